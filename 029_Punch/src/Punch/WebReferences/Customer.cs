// Web reference "customer": the SOAP proxy of the fleet-service Customer endpoint (document/literal, bare
// request wrapper), written from the calls Punch.Punch makes; no WSDL is in the repository.
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Punch.customer
{
    [WebServiceBinding(Name = "CustomerServiceSoapBinding", Namespace = CustomerService.Ns)]
    [DesignerCategory("code")]
    public partial class CustomerService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Shared by the binding attribute, each response wrapper element and every XmlType below.
        /// Editing it renames the namespace of all of them on the wire.
        /// </summary>
        public const string Ns = "http://www.trimbletl.com/fleet-service/customer";

        /// <summary>
        /// Uses an empty SOAPAction, literal use and bare style. The findAllDrivers argument object
        /// is written straight into the SOAP body as an element of that name in Ns. The response
        /// body element holds repeated unqualified return children, and each is read into one
        /// DriverData.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlArray("findAllDriversResponse", Namespace = Ns)]
        [return: XmlArrayItem("return", Form = XmlSchemaForm.Unqualified)]
        public DriverData[] findAllDrivers([XmlElement(Namespace = Ns)] findAllDrivers findAllDrivers)
        {
            // Invoke returns the out values as an object array whose index 0 is the return value.
            // A SOAP fault surfaces as a SoapException instead of a result.
            return (DriverData[])Invoke("findAllDrivers", new object[] { findAllDrivers })[0];
        }

        /// <summary>
        /// Same wire pattern as findAllDrivers, with UnitData items inside findAllUnitsResponse.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlArray("findAllUnitsResponse", Namespace = Ns)]
        [return: XmlArrayItem("return", Form = XmlSchemaForm.Unqualified)]
        public UnitData[] findAllUnits([XmlElement(Namespace = Ns)] findAllUnits findAllUnits)
        {
            return (UnitData[])Invoke("findAllUnits", new object[] { findAllUnits })[0];
        }

        /// <summary>
        /// Same wire pattern again, with ExternalDeviceData items inside
        /// findAllExternalDevicesResponse.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlArray("findAllExternalDevicesResponse", Namespace = Ns)]
        [return: XmlArrayItem("return", Form = XmlSchemaForm.Unqualified)]
        public ExternalDeviceData[] findAllExternalDevices([XmlElement(Namespace = Ns)] findAllExternalDevices findAllExternalDevices)
        {
            return (ExternalDeviceData[])Invoke("findAllExternalDevices", new object[] { findAllExternalDevices })[0];
        }
    }

    [XmlType(Namespace = CustomerService.Ns)]
    public partial class DriverData
    {
        /// <summary>
        /// Unqualified form means these child elements carry no namespace, even though the type
        /// itself lives in Ns.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string id;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string firstName;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string lastName;
        /// <summary>
        /// A plain bool is always written. If the element is absent from a response, the field
        /// keeps its default of false.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool enabled;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string cardId;
    }

    [XmlType(Namespace = CustomerService.Ns)]
    public partial class UnitData
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string id;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string assetType;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool enabled;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string name;
    }

    [XmlType(Namespace = CustomerService.Ns)]
    public partial class ExternalDeviceData
    {
        /// <summary>
        /// serialId and the later id are separate elements, and both are read as plain strings.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string serialId;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string assetType;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool enabled;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string name;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string id;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string description;
    }

    [XmlType(Namespace = CustomerService.Ns)]
    public partial class findAllDrivers { public string customer; }

    [XmlType(Namespace = CustomerService.Ns)]
    public partial class findAllUnits { public string customer; }

    [XmlType(Namespace = CustomerService.Ns)]
    public partial class findAllExternalDevices { public string customer; }
}
