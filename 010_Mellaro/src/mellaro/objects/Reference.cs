/*
 * Client proxy for the objects SOAP service, built on SoapHttpClientProtocol. Each operation comes
 * as a blocking method that returns the first result as a DataSet, plus an Async pair. The Async
 * pair starts the call, and when it finishes a matching Completed event is raised with an
 * event-args object holding the results. The CustomerValue header goes out with every request,
 * while ErrorCodeValue and TimestampValue are filled from each response. The service address comes
 * from application settings, and a localhost address on a high port switches the client to the
 * current Windows credentials.
 */
namespace Mellaro.mellaro.objects {
    using System.Data;
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="ObjectsSoap", Namespace="http://www.mecfleet.com/API/")]
    public partial class Objects : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Customer header sent with each request; callers must set it before calling, since it
        /// carries company, user and password.
        /// </summary>
        private Customer customerValueField;
        
        /// <summary>
        /// ErrorCode header taken from the last response and replaced by every later one.
        /// </summary>
        private ErrorCode errorCodeValueField;
        
        /// <summary>
        /// Timestamp header taken from the last response.
        /// </summary>
        private Timestamp timestampValueField;
        
        /// <summary>
        /// Completion callbacks are created lazily, one per operation, on the first Async call and
        /// reused after that.
        /// </summary>
        private System.Threading.SendOrPostCallback ListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTemperatureInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAzymuthInfoOperationCompleted;
        
        /// <summary>
        /// Records whether UseDefaultCredentials was chosen deliberately, which decides whether a
        /// later Url change may switch it off.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Objects() {
            // Assigns through the Url property, so the local-address rule in its setter applies to
            // the initial address too.
            this.Url = global::Mellaro.Properties.Settings.Default.Mellaro_mellaro_objects_Objects;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // Setting through the property marks the choice as explicit, so the next line
                // resets the flag; that lets a later move to a remote URL switch default
                // credentials off again.
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a remote starting address the flag is set, so later Url changes never touch
                // credentials.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public Customer CustomerValue
        {
            get {
                // The property only stores the header object; the protocol finds it through the
                // SoapHeader attributes that name this property.
                return this.customerValueField;
            }
            set {
                this.customerValueField = value;
            }
        }
        
        /// <remarks/>
        public ErrorCode ErrorCodeValue
        {
            get {
                // Read after a blocking call to see the error header the service returned.
                return this.errorCodeValueField;
            }
            set {
                this.errorCodeValueField = value;
            }
        }
        
        /// <remarks/>
        public Timestamp TimestampValue
        {
            get {
                // Read after a call to get the service's timestamp header.
                return this.timestampValueField;
            }
            set {
                this.timestampValueField = value;
            }
        }
        
        /// <remarks/>
        public new string Url
        {
            get {
                return base.Url;
            }
            set {
                // Default credentials are dropped only when moving from a local address to a
                // remote one and nobody set them explicitly; going from localhost on port 8080 to
                // a remote host turns them off.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                // The new address is stored after the check, because the check compares the old
                // address with the new one.
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials
        {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // Any assignment, even of the current value, counts as an explicit choice.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ListCompletedEventHandler ListCompleted;
        
        /// <remarks/>
        public event GetLastDataCompletedEventHandler GetLastDataCompleted;
        
        /// <remarks/>
        public event GetTemperatureInfoCompletedEventHandler GetTemperatureInfoCompleted;

        /// <remarks/>
        public event GetAzymuthInfoCompletedEventHandler GetAzymuthInfoCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ErrorCodeValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("TimestampValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CustomerValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mecfleet.com/API/List", RequestNamespace="http://www.mecfleet.com/API/", ResponseNamespace="http://www.mecfleet.com/API/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet List(int startIndex, int pageSize) {
            // Invoke finds this method by name to read its SOAP attributes, posts startIndex and
            // pageSize, and blocks until the response arrives; SOAP faults and transport errors
            // surface as exceptions.
            object[] results = this.Invoke("List", new object[] {
                        startIndex,
                        pageSize});
            // The one return value is element 0; a null response gives null rather than an
            // exception.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ListAsync(int startIndex, int pageSize) {
            // Starts the call and returns at once; the outcome arrives through ListCompleted.
            this.ListAsync(startIndex, pageSize, null);
        }
        
        /// <remarks/>
        public void ListAsync(int startIndex, int pageSize, object userState) {
            // Created only on the first ListAsync call and then reused for every later one.
            if ((this.ListOperationCompleted == null)) {
                this.ListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListOperationCompleted);
            }
            // The callback runs when the response arrives; userState is passed through unchanged
            // so handlers and CancelAsync can tell calls apart.
            this.InvokeAsync("List", new object[] {
                        startIndex,
                        pageSize}, this.ListOperationCompleted, userState);
        }
        
        private void OnListOperationCompleted(object arg) {
            // With no subscriber the finished result, including any error, is dropped.
            if ((this.ListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancel flag and user state so handlers read the data
                // through ListCompletedEventArgs.Result.
                this.ListCompleted(this, new ListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ErrorCodeValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("TimestampValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CustomerValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mecfleet.com/API/GetLastData", RequestNamespace="http://www.mecfleet.com/API/", ResponseNamespace="http://www.mecfleet.com/API/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetLastData(int objectId) {
            // Sends the object id and blocks for the last-data response.
            object[] results = this.Invoke("GetLastData", new object[] {
                        objectId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetLastDataAsync(int objectId) {
            // Starts GetLastData without waiting; the DataSet comes back through
            // GetLastDataCompleted.
            this.GetLastDataAsync(objectId, null);
        }
        
        /// <remarks/>
        public void GetLastDataAsync(int objectId, object userState) {
            if ((this.GetLastDataOperationCompleted == null)) {
                // Kept per operation so each Async call routes to its own event.
                this.GetLastDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastDataOperationCompleted);
            }
            this.InvokeAsync("GetLastData", new object[] {
                        objectId}, this.GetLastDataOperationCompleted, userState);
        }
        
        private void OnGetLastDataOperationCompleted(object arg) {
            if ((this.GetLastDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the DataSet through GetLastDataCompletedEventArgs.Result, which
                // throws if the call failed.
                this.GetLastDataCompleted(this, new GetLastDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ErrorCodeValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("TimestampValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CustomerValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mecfleet.com/API/GetTemperatureInfo", RequestNamespace="http://www.mecfleet.com/API/", ResponseNamespace="http://www.mecfleet.com/API/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetTemperatureInfo(int objectId) {
            // Blocks on the temperature-info call for a single object id.
            object[] results = this.Invoke("GetTemperatureInfo", new object[] {
                        objectId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetTemperatureInfoAsync(int objectId) {
            this.GetTemperatureInfoAsync(objectId, null);
        }
        
        /// <remarks/>
        public void GetTemperatureInfoAsync(int objectId, object userState) {
            if ((this.GetTemperatureInfoOperationCompleted == null)) {
                // Same lazy, once-only creation as for the other operations.
                this.GetTemperatureInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTemperatureInfoOperationCompleted);
            }
            this.InvokeAsync("GetTemperatureInfo", new object[] {
                        objectId}, this.GetTemperatureInfoOperationCompleted, userState);
        }
        
        private void OnGetTemperatureInfoOperationCompleted(object arg) {
            if ((this.GetTemperatureInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The arguments object carries the raw results array and any error of the finished
                // call.
                this.GetTemperatureInfoCompleted(this, new GetTemperatureInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ErrorCodeValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("TimestampValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CustomerValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mecfleet.com/API/GetAzymuthInfo", RequestNamespace="http://www.mecfleet.com/API/", ResponseNamespace="http://www.mecfleet.com/API/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAzymuthInfo(int objectId)
        {
            // The name must match this method's own name, since Invoke uses it to find the method
            // and its SOAP action attribute.
            object[] results = this.Invoke("GetAzymuthInfo", new object[] {
                        objectId});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetAzymuthInfoAsync(int objectId)
        {
            this.GetAzymuthInfoAsync(objectId, null);
        }

        /// <remarks/>
        public void GetAzymuthInfoAsync(int objectId, object userState)
        {
            if ((this.GetAzymuthInfoOperationCompleted == null))
            {
                // Created on the first GetAzymuthInfoAsync call and reused afterwards.
                this.GetAzymuthInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAzymuthInfoOperationCompleted);
            }
            this.InvokeAsync("GetAzymuthInfo", new object[] {
                        objectId}, this.GetAzymuthInfoOperationCompleted, userState);
        }

        private void OnGetAzymuthInfoOperationCompleted(object arg)
        {
            if ((this.GetAzymuthInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when a handler is attached.
                this.GetAzymuthInfoCompleted(this, new GetAzymuthInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Cancels a pending Async call that was started with the same userState object.
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // A null or empty address is never treated as local.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A malformed address throws UriFormatException here, out of the constructor or the
            // Url setter.
            System.Uri wsUri = new System.Uri(url);
            // Local means host localhost in any letter case with port 1024 or above; localhost on
            // 8080 is local, while localhost on port 80 or another host on 8080 is not.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Raw results array from the finished call; element 0 holds the DataSet.
        /// </summary>
        private object[] results;
        
        internal ListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Throws if the call failed or was cancelled, so Result can be read only after a
                // success.
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLastDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results array kept as received from the protocol.
        /// </summary>
        private object[] results;
        
        internal GetLastDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // A failed call's error is rethrown wrapped, and a cancelled call throws, before
                // any data is exposed.
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTemperatureInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Element 0 of this array is the temperature DataSet.
        /// </summary>
        private object[] results;
        
        internal GetTemperatureInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Reading Result on a failed or cancelled call throws instead of returning null.
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAzymuthInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the results of the finished GetAzymuthInfo call.
        /// </summary>
        private object[] results;
        
        internal GetAzymuthInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Checks for an error or cancellation first, then casts element 0.
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void ListCompletedEventHandler(object sender, ListCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetLastDataCompletedEventHandler(object sender, GetLastDataCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetTemperatureInfoCompletedEventHandler(object sender, GetTemperatureInfoCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetAzymuthInfoCompletedEventHandler(object sender, GetAzymuthInfoCompletedEventArgs e);
}
