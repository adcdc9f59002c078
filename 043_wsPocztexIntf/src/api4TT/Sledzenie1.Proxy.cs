// The generated part of the Sledzenie (Poczta Polska tracking, SOAP 1.1) proxy that Sledzenie1.cs (the spy
// part) extends, with only the operation this part calls.
namespace wsPocztexIntf.api4TT {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;

    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SledzenieSoap11Binding", Namespace="http://sledzenie.pocztapolska.pl")]
    public partial class Sledzenie1 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public Sledzenie1() {
            // The endpoint address comes from application settings, so each new instance starts
            // with the configured URL; callers may still change Url afterwards.
            this.Url = global::wsPocztexIntf.Properties.Settings.Default.wsPocztexIntf_api4TT_Sledzenie;
        }

        /// <summary>
        /// Wrapped literal style sends numer as a child of a sprawdzPrzesylke element in the
        /// sledzenie namespace, with urn:sprawdzPrzesylke as the SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:sprawdzPrzesylke", RequestNamespace="http://sledzenie.pocztapolska.pl", ResponseNamespace="http://sledzenie.pocztapolska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", IsNullable=true)]
        public Przesylka sprawdzPrzesylke([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numer) {
            // Invoke blocks until the response arrives and throws when the call fails or the
            // server returns a SOAP fault.
            object[] results = this.Invoke("sprawdzPrzesylke", new object[] {
                        numer});
            // The only response value, the nullable "return" element, sits at index 0, so callers
            // must handle a null result.
            return ((Przesylka)(results[0]));
        }
    }
}
