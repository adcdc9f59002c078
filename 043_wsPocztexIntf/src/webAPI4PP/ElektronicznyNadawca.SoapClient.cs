namespace wsPocztexIntf.webAPI4PP {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
   
    
    /// <remarks/>
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
    }
}
