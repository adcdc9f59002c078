// The client of the Synetia data SOAP service, in the form wsdl.exe /urlkey gives it, with only the
// operation Webservice calls (getLatestMeasuresByDate) and its data class. The address comes from the
// host's appSettings key "Synetia.synetia.data" when present.
namespace Synetia.synetia.data {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="dataSoapBinding", Namespace="urn:synetia")]
    public partial class data : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Created on the first asynchronous call and kept for every later one. InvokeAsync hands
        /// it back when the reply, fault or cancellation arrives, so it is the route to
        /// OngetLatestMeasuresByDateOperationCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback getLatestMeasuresByDateOperationCompleted;

        /// <summary>
        /// Url is set only here, once per instance. Changing the appSettings value afterwards does
        /// not move an existing proxy, but assigning Url on the instance before a call does.
        /// </summary>
        public data() {
            // The host config is opened as a file: under Mono, AppSettings reads nothing in a second
            // application domain once System.Web.Services has loaded its own section.
            System.Configuration.KeyValueConfigurationElement urlSetting = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["Synetia.synetia.data"];
            // Settings[...] gives null when the key is absent, which is the only case in which the
            // default address below is used; a present key is taken as it stands.
            if ((urlSetting != null)) {
                this.Url = urlSetting.Value;
            }
            else {
                // Without a configured key the proxy falls back to this fixed address.
                this.Url = "https://synetia/ws/data";
            }
        }

        /// <summary>
        /// Raised only from OngetLatestMeasuresByDateOperationCompleted after a
        /// getLatestMeasuresByDateAsync call. A completion that finds no handler attached is
        /// dropped, so subscribe before starting the call.
        /// </summary>
        public event getLatestMeasuresByDateCompletedEventHandler getLatestMeasuresByDateCompleted;

        /// <summary>
        /// Sends the SOAPAction urn:synetia/getLatestMeasuresByDate and wraps the four arguments in
        /// one getLatestMeasuresByDate element of namespace urn:synetia; the array is read from the
        /// return children of the response wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:synetia/getLatestMeasuresByDate", RequestNamespace="urn:synetia", ResponseNamespace="urn:synetia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return")]
        public measure[] getLatestMeasuresByDate(string token, [System.Xml.Serialization.XmlElementAttribute("assets")] string[] assets, System.DateTime dateFrom, System.DateTime dateTo) {
            // The array's order must match the method's parameters, because Invoke pairs values
            // with parameters by position; reordering one without the other sends values under the
            // wrong element names.
            object[] results = this.Invoke("getLatestMeasuresByDate", new object[] {
                        token,
                        assets,
                        dateFrom,
                        dateTo});
            // Invoke puts the operation's return value in the first slot, so results[0] holds the
            // measure array.
            return ((measure[])(results[0]));
        }

        /// <summary>
        /// Starts the call with a null user state, so the completions of overlapping calls started
        /// this way cannot be told apart by UserState.
        /// </summary>
        public void getLatestMeasuresByDateAsync(string token, string[] assets, System.DateTime dateFrom, System.DateTime dateTo) {
            this.getLatestMeasuresByDateAsync(token, assets, dateFrom, dateTo, null);
        }

        /// <summary>
        /// Returns at once. The result reaches getLatestMeasuresByDateCompleted, userState comes
        /// back in the event arguments, and CancelAsync uses it as the key to find this call.
        /// </summary>
        public void getLatestMeasuresByDateAsync(string token, string[] assets, System.DateTime dateFrom, System.DateTime dateTo, object userState) {
            // Lazy creation, so a proxy used only synchronously never allocates the callback.
            if ((this.getLatestMeasuresByDateOperationCompleted == null)) {
                this.getLatestMeasuresByDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLatestMeasuresByDateOperationCompleted);
            }
            // Passes the same arguments in the same order as the synchronous call. The framework
            // runs the request and later invokes the stored callback.
            this.InvokeAsync("getLatestMeasuresByDate", new object[] {
                        token,
                        assets,
                        dateFrom,
                        dateTo}, this.getLatestMeasuresByDateOperationCompleted, userState);
        }

        /// <summary>
        /// arg is the framework's InvokeCompletedEventArgs. Handlers run in the context that was
        /// current when the call was started, such as a forms UI thread, because InvokeAsync
        /// captures that context.
        /// </summary>
        private void OngetLatestMeasuresByDateOperationCompleted(object arg) {
            if ((this.getLatestMeasuresByDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // arguments, so the handler sees exactly what the framework reported.
                this.getLatestMeasuresByDateCompleted(this, new getLatestMeasuresByDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Hides the base method only to expose it on this type. A cancelled call still completes
        /// and raises the event with Cancelled set, so Result must not be read then.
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
    public partial class measure {

        /// <summary>
        /// Backing fields of the serialized properties. A property whose element is missing from
        /// the reply keeps its type's default: null, DateTime.MinValue or 0.
        /// </summary>
        private string assetIdField;

        private System.DateTime dateField;

        private double latitudeField;

        private double longitudeField;

        private double speedField;

        /// <summary>
        /// Each public property is read and written as an element of the same name in namespace
        /// urn:synetia, so renaming a property breaks its mapping to the reply.
        /// </summary>
        public string assetId {
            get { return this.assetIdField; }
            set { this.assetIdField = value; }
        }

        /// <summary>
        /// The serializer parses this from the element's xs:dateTime text.
        /// </summary>
        public System.DateTime date {
            get { return this.dateField; }
            set { this.dateField = value; }
        }

        /// <summary>
        /// These are plain doubles and no range is checked here, so any value the reply carries is
        /// kept as is.
        /// </summary>
        public double latitude {
            get { return this.latitudeField; }
            set { this.latitudeField = value; }
        }

        public double longitude {
            get { return this.longitudeField; }
            set { this.longitudeField = value; }
        }

        public double speed {
            get { return this.speedField; }
            set { this.speedField = value; }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getLatestMeasuresByDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// The framework's result array, kept as received; only its first slot is ever read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly, such as the proxy's completion method, can
        /// create these arguments.
        /// </summary>
        internal getLatestMeasuresByDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// RaiseExceptionIfNecessary throws before anything is returned: a
        /// TargetInvocationException wrapping Error if the call failed, or an
        /// InvalidOperationException if it was cancelled. Check Error and Cancelled before reading
        /// Result.
        /// </summary>
        public measure[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The first slot holds the same return value the synchronous call returns.
                return ((measure[])(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class addDataToAssetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Same pattern as getLatestMeasuresByDateCompletedEventArgs, except that Result is an
        /// untyped object the handler must cast.
        /// </summary>
        internal addDataToAssetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Throws like the typed Result when the call failed or was cancelled.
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
    public partial class getLatestMeasuresByNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Same shape as the class above: it stores the raw results and exposes only their first
        /// slot.
        /// </summary>
        internal getLatestMeasuresByNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The handler must cast this untyped value itself.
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
    public partial class getLatestMeasuresByPastHoursCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Same pattern again: raw results kept, first slot returned as an object.
        /// </summary>
        internal getLatestMeasuresByPastHoursCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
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
    public partial class getLatestPositionForAllAssetsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Same pattern; Result throws on error or cancellation before returning results[0].
        /// </summary>
        internal getLatestPositionForAllAssetsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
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
    public partial class getLatestPositionForAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Same pattern; no typed result is declared for this operation.
        /// </summary>
        internal getLatestPositionForAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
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
    public partial class getLatestPositionsByDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Same pattern; the caller casts results[0].
        /// </summary>
        internal getLatestPositionsByDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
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
    public partial class getLatestPositionsByNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Same pattern; Result is untyped.
        /// </summary>
        internal getLatestPositionsByNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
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
    public partial class getLatestPositionsByPastHoursCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Same pattern as the other completion arguments in this namespace.
        /// </summary>
        internal getLatestPositionsByPastHoursCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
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
}
