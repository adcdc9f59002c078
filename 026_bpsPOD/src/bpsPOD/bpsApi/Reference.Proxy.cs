// The parts of the "bpsApi" web reference (WebCon BPS 8.3 Webservice_8_3.svc, WCF basicHttpBinding, SOAP 1.1
// document/literal, namespace http://services.webcon.pl/BPS/Version/8/3) that Reference.cs lacks: the proxy class with
// the two operations bps.sendAttachment calls, and the types NewElement, ExistingElement and StartWorkFlowParams name.
// Written from their uses; the reference's WSDL is not in the repository.
namespace bpsPOD.bpsApi {
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "BasicHttpBinding_BPSWebservice", Namespace = "http://services.webcon.pl/BPS/Version/8/3")]
    [DesignerCategory("code")]
    public partial class BasicHttpBinding_BPSWebservice : SoapHttpClientProtocol {
        /// <summary>
        /// Shared by the SOAPAction strings and the request and response namespaces below. It has
        /// to be a const to appear in attribute arguments.
        /// </summary>
        const string Ns = "http://services.webcon.pl/BPS/Version/8/3";

        public BasicHttpBinding_BPSWebservice() {
            // The address comes from the application's settings, and Url can still be overwritten
            // on an instance before a call.
            this.Url = global::bpsPOD.Properties.Settings.Default.bpsPOD_bpsApi_Webservice_8_3;
        }

        /// <summary>
        /// The SOAPAction is Ns plus /BPSWebservice/GetNewElement. IsNullable on the return means
        /// an xsi:nil reply element yields null instead of an empty NewElement.
        /// </summary>
        [SoapDocumentMethod(Ns + "/BPSWebservice/GetNewElement", RequestNamespace = Ns, ResponseNamespace = Ns,
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public NewElement GetNewElement([XmlElement(IsNullable = true)] GetNewElementParams parameters) {
            // Because of IsNullable, a null parameters object is written as an xsi:nil element
            // rather than left out.
            object[] results = this.Invoke("GetNewElement", new object[] { parameters });
            // results[0] is the parsed return element.
            return ((NewElement)(results[0]));
        }

        /// <summary>
        /// Same binding shape as GetNewElement: wrapped literal, one parameters element, and the
        /// action under /BPSWebservice/.
        /// </summary>
        [SoapDocumentMethod(Ns + "/BPSWebservice/StartWorkFlow", RequestNamespace = Ns, ResponseNamespace = Ns,
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public ExistingElement StartWorkFlow([XmlElement(IsNullable = true)] StartWorkFlowParams parameters) {
            object[] results = this.Invoke("StartWorkFlow", new object[] { parameters });
            // The parsed return element, or null when the reply marks it nil.
            return ((ExistingElement)(results[0]));
        }
    }

    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")]
    public partial class Attachment {
        /// <summary>
        /// The bytes travel as base64 text, so the whole file content is held in memory both when
        /// sending and when receiving.
        /// </summary>
        [XmlElement(DataType = "base64Binary", IsNullable = true)]
        public byte[] Content;
        [XmlElement(IsNullable = true)]
        public string Description;
        [XmlElement(IsNullable = true)]
        public string FileName;
        [XmlElement(IsNullable = true)]
        public string FileType;
        /// <summary>
        /// Pairs with IdSpecified below. The serializer writes Id only when IdSpecified is true,
        /// and sets IdSpecified when it reads a reply that contains Id.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public int? Id;
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. Leaving it false omits Id even when Id
        /// has a value.
        /// </summary>
        [XmlIgnore]
        public bool IdSpecified;
    }

    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")]
    public partial class TextAttribute {
        /// <summary>
        /// The only member declared among the attribute classes here; the others are empty and
        /// serialize with no child elements.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string Value;
    }

    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")] public partial class BoolAttribute { }
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")] public partial class ChooseAttribute { }
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")] public partial class CommentAttribute { }
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")] public partial class Comments { }
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")] public partial class DateTimeAttribute { }
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")] public partial class DecimalAttribute { }
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")] public partial class HyperLinkAttribute { }
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")] public partial class IntegerAttribute { }
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")] public partial class PeopleAttribute { }
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")] public partial class PickerAttribute { }
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")] public partial class SubelementAttribute { }
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")] public partial class TreeAttribute { }
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")] public partial class Person { }
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")] public partial class AssignedPerson { }

    /// <summary>
    /// Each member travels as its name, so renaming one changes the text sent and expected.
    /// </summary>
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")]
    public enum ElementStatuses { Active, Finished }

    /// <summary>
    /// Serialized by member name, like ElementStatuses.
    /// </summary>
    [XmlType(Namespace = "http://services.webcon.pl/BPS/Version/8/3")]
    public enum MoveToNextStepStatus { Success, Failure }
}
