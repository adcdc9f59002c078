// The client of DPD's UCS event tracking SOAP service (web reference ws_dpd_ucsweb_event), in the form
// wsdl.exe /urlkey gives it, with only what DPD.cs uses. The address comes from the host config's
// appSettings key "dpd.ws_dpd_ucsweb_event.UCSEvents" when present.
namespace dpd.ws_dpd_ucsweb_event {
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UCSEventsSoap", Namespace="http://tempuri.org/")]
    public partial class UCSEvents : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public UCSEvents() {
            System.Configuration.KeyValueConfigurationElement urlSetting = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["dpd.ws_dpd_ucsweb_event.UCSEvents"];
            if ((urlSetting != null)) {
                this.Url = urlSetting.Value;
            }
            else {
                this.Url = "https://ucsweb.dpd.com.pl/ws_dpd_ucsweb_event/UCSEvents.asmx";
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EventDailyInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlNode EventDailyInfo(string login, string password, System.DateTime eventDate, string klientSymbol) {
            object[] results = this.Invoke("EventDailyInfo", new object[] { login, password, eventDate, klientSymbol });
            return ((System.Xml.XmlNode)(results[0]));
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EventDailyInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal EventDailyInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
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
