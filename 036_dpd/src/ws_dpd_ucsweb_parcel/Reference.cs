// The client of DPD's UCS parcel tracking SOAP service (web reference ws_dpd_ucsweb_parcel), in the form
// wsdl.exe /urlkey gives it, with only what DPD.cs uses. The address comes from the host config's
// appSettings key "dpd.ws_dpd_ucsweb_parcel.UCSParcels" when present.
namespace dpd.ws_dpd_ucsweb_parcel {
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UCSParcelsSoap", Namespace="http://tempuri.org/")]
    public partial class UCSParcels : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public UCSParcels() {
            System.Configuration.KeyValueConfigurationElement urlSetting = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["dpd.ws_dpd_ucsweb_parcel.UCSParcels"];
            if ((urlSetting != null)) {
                this.Url = urlSetting.Value;
            }
            else {
                this.Url = "https://ucsweb.dpd.com.pl/ws_dpd_ucsweb_parcel/UCSParcels.asmx";
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ParcelInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ParcelInfo(string login, string password, string parcelNumber) {
            object[] results = this.Invoke("ParcelInfo", new object[] { login, password, parcelNumber });
            return ((System.Xml.XmlNode)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ParcelDailyInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode ParcelDailyInfo(string login, string password, System.DateTime parcelDate) {
            object[] results = this.Invoke("ParcelDailyInfo", new object[] { login, password, parcelDate });
            return ((System.Xml.XmlNode)(results[0]));
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ParcelInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal ParcelInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }
}
