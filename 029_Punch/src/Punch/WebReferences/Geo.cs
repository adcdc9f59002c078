// Web reference "geo": the SOAP proxy of the fleet-service Geo endpoint (document/literal, bare request
// wrapper), written from the calls Punch.Punch makes; no WSDL is in the repository.
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Punch.geo
{
    [WebServiceBinding(Name = "GeoServiceSoapBinding", Namespace = GeoService.Ns)]
    [DesignerCategory("code")]
    public partial class GeoService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Namespace for the binding, the response element and every type in this file.
        /// </summary>
        public const string Ns = "http://www.trimbletl.com/fleet-service/geo";

        /// <summary>
        /// The matchCoordinates argument becomes the body element. The reply
        /// matchCoordinatesResponse holds repeated unqualified return children, and each is read
        /// into one AddressMatchData.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlArray("matchCoordinatesResponse", Namespace = Ns)]
        [return: XmlArrayItem("return", Form = XmlSchemaForm.Unqualified)]
        public AddressMatchData[] matchCoordinates([XmlElement(Namespace = Ns)] matchCoordinates matchCoordinates)
        {
            // Index 0 of the object array from Invoke is the match array; a SOAP fault throws a
            // SoapException instead.
            return (AddressMatchData[])Invoke("matchCoordinates", new object[] { matchCoordinates })[0];
        }
    }

    [XmlType(Namespace = GeoService.Ns)]
    public partial class CoordinateData
    {
        /// <summary>
        /// decimal keeps the digits of the xs:decimal text exactly, which float cannot guarantee.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal latitude;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal longitude;
    }

    [XmlType(Namespace = GeoService.Ns)]
    public partial class AddressMatchData
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string country;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string postalCode;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string city;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string street;
        /// <summary>
        /// The matched address carries its own coordinates as decimals next to its text fields.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal latitude;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal longitude;
    }

    [XmlType(Namespace = GeoService.Ns)]
    public partial class matchCoordinates
    {
        /// <summary>
        /// Serialized as flat repeated coordinateData elements, so a whole batch of positions goes
        /// out in one call.
        /// </summary>
        [XmlElement("coordinateData", Form = XmlSchemaForm.Unqualified)] public CoordinateData[] coordinateData;
    }
}
