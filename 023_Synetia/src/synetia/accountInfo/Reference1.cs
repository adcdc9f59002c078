// The client of the Synetia accountInfo SOAP service, in the form wsdl.exe /urlkey gives it, with only
// the operation Webservice calls (getAssetsInfo) and its data class. The address comes from the host's
// appSettings key "Synetia.synetia.accountInfo" when present.
namespace Synetia.synetia.accountInfo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="accountInfoSoapBinding", Namespace="urn:synetia")]
    public partial class accountInfo : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Created on the first asynchronous call and reused after that; it routes each completion
        /// into OngetAssetsInfoOperationCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback getAssetsInfoOperationCompleted;

        /// <summary>
        /// Chooses the endpoint once, at construction, and setting Url later still overrides it.
        /// </summary>
        public accountInfo() {
            // The host config is opened as a file: under Mono, AppSettings reads nothing in a second
            // application domain once System.Web.Services has loaded its own section.
            System.Configuration.KeyValueConfigurationElement urlSetting = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["Synetia.synetia.accountInfo"];
            // Only a missing key selects the built-in address. A key with an empty value sets Url
            // to that empty string.
            if ((urlSetting != null)) {
                this.Url = urlSetting.Value;
            }
            else {
                this.Url = "https://synetia/ws/accountInfo";
            }
        }

        /// <summary>
        /// Raised when getAssetsInfoAsync finishes, whether it succeeded, failed or was cancelled.
        /// Handlers read the outcome from the event args.
        /// </summary>
        public event getAssetsInfoCompletedEventHandler getAssetsInfoCompleted;

        /// <summary>
        /// The call is document/literal and wrapped. The request is a getAssetsInfo element in the
        /// service namespace with a token child, sent with the SOAPAction given here, and the array
        /// is read back from the response's return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:synetia/getAssetsInfo", RequestNamespace="urn:synetia", ResponseNamespace="urn:synetia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public asset[] getAssetsInfo(string token) {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or a transport
            // failure; Webservice.getAssetsInfo catches that. results[0] holds the single return
            // value, which can be null.
            object[] results = this.Invoke("getAssetsInfo", new object[] {
                        token});
            return ((asset[])(results[0]));
        }

        /// <summary>
        /// Behaves like the two-argument overload with a null userState.
        /// </summary>
        public void getAssetsInfoAsync(string token) {
            this.getAssetsInfoAsync(token, null);
        }

        /// <summary>
        /// userState tells concurrent calls apart in the completion event, and CancelAsync uses it
        /// to pick which call to stop.
        /// </summary>
        public void getAssetsInfoAsync(string token, object userState) {
            // The null check makes the callback a single allocation per client instance.
            if ((this.getAssetsInfoOperationCompleted == null)) {
                this.getAssetsInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAssetsInfoOperationCompleted);
            }
            this.InvokeAsync("getAssetsInfo", new object[] {
                        token}, this.getAssetsInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Runs as the completion callback. With no handler subscribed, the result is dropped.
        /// Otherwise the InvokeCompletedEventArgs fields are copied into typed args, so handlers
        /// get Result as asset[].
        /// </summary>
        private void OngetAssetsInfoOperationCompleted(object arg) {
            if ((this.getAssetsInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAssetsInfoCompleted(this, new getAssetsInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// 'new' hides the base method under the same name and forwards to it, cancelling the
        /// pending call started with that userState.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:synetia")]
    public partial class asset {

        /// <summary>
        /// Each property maps to a child element of the same name (id, name or registration) in the
        /// service namespace. An absent element leaves its property null.
        /// </summary>
        private string idField;

        private string nameField;

        private string registrationField;

        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }

        public string name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        public string registration {
            get { return this.registrationField; }
            set { this.registrationField = value; }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAssetsInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the invocation's result array, whose index 0 is the operation's return value.
        /// </summary>
        private object[] results;

        internal getAssetsInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public asset[] Result {
            get {
                // Throws TargetInvocationException wrapping Error when the call failed, and
                // InvalidOperationException when it was cancelled, before any result is read.
                this.RaiseExceptionIfNecessary();
                // A null entry casts to null, so a successful call with no assets can still yield
                // null here.
                return ((asset[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAgentsInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Follows the same pattern as getAssetsInfoCompletedEventArgs, but exposes the result
        /// untyped. The constructor is internal, so only code in this assembly creates these args.
        /// </summary>
        internal getAgentsInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getApplicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// The array is kept as passed in rather than copied, so Result reads index 0 afresh on
        /// each access.
        /// </summary>
        private object[] results;

        internal getApplicationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDriversInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getDriversInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result returns results[0] as object, so a caller must cast it to the concrete type
        /// itself.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getGroupsInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getGroupsInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getSensorCategoriesInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSensorCategoriesInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// As in the other args classes, reading Result after a failed or cancelled call throws
        /// instead of returning a value.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getStatesInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getStatesInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getSurveillancesInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSurveillancesInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getZonesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getZonesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The same untyped pattern: index 0 of the stored array, after the error and cancellation
        /// check.
        /// </summary>
        public object Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((object)(this.results[0]));
            }
        }
    }
}
