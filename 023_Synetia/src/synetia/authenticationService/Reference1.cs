// The client of the Synetia authenticationService SOAP service, in the form wsdl.exe /urlkey gives it,
// with only the operation Webservice calls (getToken). The address comes from the host config's appSettings
// key "Synetia.synetia.authenticationService" when present.
namespace Synetia.synetia.authenticationService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="authenticationServiceSoapBinding", Namespace="urn:synetia")]
    public partial class authenticationService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Built on the first getTokenAsync call and reused after that; it forwards each completion
        /// to OngetTokenOperationCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback getTokenOperationCompleted;

        /// <summary>
        /// Only a missing key falls back to the built-in endpoint; an empty value is used as it is.
        /// </summary>
        public authenticationService() {
            // The host config is opened as a file: under Mono, AppSettings reads nothing in a second
            // application domain once System.Web.Services has loaded its own section.
            System.Configuration.KeyValueConfigurationElement urlSetting = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["Synetia.synetia.authenticationService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting.Value;
            }
            else {
                this.Url = "https://synetia/ws/authenticationService";
            }
        }

        public event getTokenCompletedEventHandler getTokenCompleted;

        /// <summary>
        /// The request element getToken in the service namespace carries username, password and
        /// applicationId children in that order. The token comes back as the text of the return
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:synetia/getToken", RequestNamespace="urn:synetia", ResponseNamespace="urn:synetia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public string getToken(string username, string password, string applicationId) {
            // Blocks until the reply arrives. A SOAP fault or a network failure throws, and
            // Webservice.Login catches it. The values must follow the parameter order, because
            // Invoke matches them by position.
            object[] results = this.Invoke("getToken", new object[] {
                        username,
                        password,
                        applicationId});
            return ((string)(results[0]));
        }

        public void getTokenAsync(string username, string password, string applicationId) {
            this.getTokenAsync(username, password, applicationId, null);
        }

        /// <summary>
        /// Starts the call without waiting; the result arrives through getTokenCompleted.
        /// </summary>
        public void getTokenAsync(string username, string password, string applicationId, object userState) {
            if ((this.getTokenOperationCompleted == null)) {
                this.getTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTokenOperationCompleted);
            }
            this.InvokeAsync("getToken", new object[] {
                        username,
                        password,
                        applicationId}, this.getTokenOperationCompleted, userState);
        }

        /// <summary>
        /// If nothing has subscribed to getTokenCompleted, the finished call's result is discarded.
        /// </summary>
        private void OngetTokenOperationCompleted(object arg) {
            if ((this.getTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTokenCompleted(this, new getTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Cancels the pending getTokenAsync call started with this userState. 'new' hides the base
        /// method and forwards to it.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Throws the call's error, or InvalidOperationException after a cancellation, before
        /// reading results[0] as the token string.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getMinutesLeftCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getMinutesLeftCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Unlike getTokenCompletedEventArgs, this returns results[0] untyped. The constructor is
        /// internal, so only this assembly creates these args.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return this.results[0];
            }
        }
    }
}
