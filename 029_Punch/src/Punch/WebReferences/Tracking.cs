// Web reference "tracking": the SOAP proxy of the fleet-service Tracking endpoint (document/literal, bare
// request/response wrappers), written from the calls Punch.Punch makes; no WSDL is in the repository.
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Punch.tracking
{
    [WebServiceBinding(Name = "TrackingServiceSoapBinding", Namespace = TrackingService.Ns)]
    [DesignerCategory("code")]
    public partial class TrackingService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Namespace of the binding, the two root elements and the four types; child elements are
        /// written unqualified, so only the roots carry it.
        /// </summary>
        public const string Ns = "http://www.trimbletl.com/fleet-service/tracking";

        /// <summary>
        /// Empty SOAPAction; Bare style makes the pollTraces object itself the body element, with
        /// no operation wrapper around it, and the reply is read from the pollTracesResponse
        /// element.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("pollTracesResponse", Namespace = Ns)]
        public pollTracesResponse pollTraces([XmlElement(Namespace = Ns)] pollTraces pollTraces)
        {
            // Invoke serializes the argument, posts it to Url and returns the decoded out values,
            // with the return value at index 0; a SOAP fault comes back as an exception, not a
            // null.
            return (pollTracesResponse)Invoke("pollTraces", new object[] { pollTraces })[0];
        }
    }

    [XmlType(Namespace = TrackingService.Ns)]
    public partial class TraceData
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string terminalId;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int type;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime time;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal latitude;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal longitude;
    }

    [XmlType(Namespace = TrackingService.Ns)]
    public partial class pollTraces
    {
        /// <summary>
        /// A null customer or mark is left out of the request, since the element is not nullable.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string mark;
    }

    [XmlType(Namespace = TrackingService.Ns)]
    public partial class tracePollResult
    {
        /// <summary>
        /// Flat array: each trace is its own traces element with no wrapper element; the field may
        /// be null when none arrive.
        /// </summary>
        [XmlElement("traces", Form = XmlSchemaForm.Unqualified)] public TraceData[] traces;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string mark;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool more;
    }

    [XmlType(Namespace = TrackingService.Ns)]
    public partial class pollTracesResponse
    {
        /// <summary>
        /// The reply element is named return, a C# keyword, hence the @ identifier.
        /// </summary>
        [XmlElement("return", Form = XmlSchemaForm.Unqualified)] public tracePollResult @return;
    }
}
