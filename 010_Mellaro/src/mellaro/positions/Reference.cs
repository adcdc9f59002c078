/*
 * Client proxy for the positions SOAP service, built on SoapHttpClientProtocol. Webservice uses
 * ReportPositions to seed a starting position id and QueryQueue to page positions after that id.
 * Each operation has a blocking form returning a DataSet and an Async form whose Completed event
 * delivers the same result. The Customer header is sent with each request, and error and timestamp
 * headers are filled from each response. The address comes from application settings, and a
 * localhost address on port 1024 or above switches to the current Windows credentials unless
 * credentials were set explicitly.
 */
namespace Mellaro.mellaro.positions {
    using System.Data;
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="PositionsSoap", Namespace="http://www.mecfleet.com/API/")]
    public partial class Positions : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Customer header with company, user and password, sent on every request; Webservice
        /// refreshes it before each call.
        /// </summary>
        private Customer customerValueField;
        
        /// <summary>
        /// Error header filled from each response, replaced by the next call.
        /// </summary>
        private ErrorCode errorCodeValueField;
        
        /// <summary>
        /// Timestamp header filled from each response.
        /// </summary>
        private Timestamp timestampValueField;
        
        /// <summary>
        /// One callback per operation, each created on the first Async call of that operation.
        /// </summary>
        private System.Threading.SendOrPostCallback GetLastPositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReportPositionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryQueueOperationCompleted;
        
        /// <summary>
        /// Set once credentials were chosen deliberately; while false, moving to a remote Url
        /// switches default credentials off.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Positions() {
            // Assigned through the property so the local-address rule in the setter applies to the
            // initial address.
            this.Url = global::Mellaro.Properties.Settings.Default.Mellaro_mellaro_positions_Positions;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                // The property marks the choice explicit, so this line clears the flag again and a
                // later move to a remote address can still undo it.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a remote starting address credentials are treated as chosen, so Url changes
                // leave them alone.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public Customer CustomerValue
        {
            get {
                // The protocol reads this header through the SoapHeader attribute that names
                // CustomerValue.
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
                // Default credentials are cleared only when leaving a local address for a remote
                // one with no explicit choice; localhost on 8080 to a remote host clears them,
                // remote to remote does nothing.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                // Stored after the check, because the check needs the previous address.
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
                // Any assignment through this property marks the choice as explicit.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetLastPositionCompletedEventHandler GetLastPositionCompleted;
        
        /// <remarks/>
        public event ReportPositionsCompletedEventHandler ReportPositionsCompleted;
        
        /// <remarks/>
        public event QueryQueueCompletedEventHandler QueryQueueCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ErrorCodeValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("TimestampValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CustomerValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mecfleet.com/API/GetLastPosition", RequestNamespace="http://www.mecfleet.com/API/", ResponseNamespace="http://www.mecfleet.com/API/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetLastPosition(int objectId) {
            // Sends one object id and blocks for its last-position response.
            object[] results = this.Invoke("GetLastPosition", new object[] {
                        objectId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetLastPositionAsync(int objectId) {
            // Starts GetLastPosition without waiting; the result arrives through
            // GetLastPositionCompleted.
            this.GetLastPositionAsync(objectId, null);
        }
        
        /// <remarks/>
        public void GetLastPositionAsync(int objectId, object userState) {
            if ((this.GetLastPositionOperationCompleted == null)) {
                // Created on first use and reused for later calls.
                this.GetLastPositionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastPositionOperationCompleted);
            }
            this.InvokeAsync("GetLastPosition", new object[] {
                        objectId}, this.GetLastPositionOperationCompleted, userState);
        }
        
        private void OnGetLastPositionOperationCompleted(object arg) {
            if ((this.GetLastPositionCompleted != null)) {
                // Wraps the protocol's completion data for handlers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastPositionCompleted(this, new GetLastPositionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ErrorCodeValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("TimestampValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CustomerValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mecfleet.com/API/ReportPositions", RequestNamespace="http://www.mecfleet.com/API/", ResponseNamespace="http://www.mecfleet.com/API/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ReportPositions(int objectId, int startIndex, int pageSize, System.DateTime startDate, System.DateTime endDate) {
            // Arguments are sent in this order, object id, start index, page size and the two
            // dates; Webservice passes start 0, size 1 and the last 24 hours.
            object[] results = this.Invoke("ReportPositions", new object[] {
                        objectId,
                        startIndex,
                        pageSize,
                        startDate,
                        endDate});
            // Element 0 is the report DataSet; Webservice reads its first table for a POSITION_ID.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ReportPositionsAsync(int objectId, int startIndex, int pageSize, System.DateTime startDate, System.DateTime endDate) {
            // Starts ReportPositions without waiting, with a null user state.
            this.ReportPositionsAsync(objectId, startIndex, pageSize, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void ReportPositionsAsync(int objectId, int startIndex, int pageSize, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.ReportPositionsOperationCompleted == null)) {
                // Separate callback so report results reach ReportPositionsCompleted.
                this.ReportPositionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReportPositionsOperationCompleted);
            }
            this.InvokeAsync("ReportPositions", new object[] {
                        objectId,
                        startIndex,
                        pageSize,
                        startDate,
                        endDate}, this.ReportPositionsOperationCompleted, userState);
        }
        
        private void OnReportPositionsOperationCompleted(object arg) {
            // With no subscriber the finished report, including any error, is dropped.
            if ((this.ReportPositionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReportPositionsCompleted(this, new ReportPositionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ErrorCodeValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("TimestampValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.Out)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CustomerValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.mecfleet.com/API/QueryQueue", RequestNamespace="http://www.mecfleet.com/API/", ResponseNamespace="http://www.mecfleet.com/API/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet QueryQueue(long lastPositionId, int pageSize) {
            // Sends the position id to continue from as a long and the page size, blocking until
            // the response; Webservice passes a size of at least 200 or a default of 1000.
            object[] results = this.Invoke("QueryQueue", new object[] {
                        lastPositionId,
                        pageSize});
            // Element 0 is the queue DataSet, which Webservice returns as XML.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void QueryQueueAsync(long lastPositionId, int pageSize) {
            // Starts QueryQueue without waiting; the page arrives through QueryQueueCompleted.
            this.QueryQueueAsync(lastPositionId, pageSize, null);
        }
        
        /// <remarks/>
        public void QueryQueueAsync(long lastPositionId, int pageSize, object userState) {
            if ((this.QueryQueueOperationCompleted == null)) {
                // Created once and reused by every later QueryQueueAsync call.
                this.QueryQueueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryQueueOperationCompleted);
            }
            this.InvokeAsync("QueryQueue", new object[] {
                        lastPositionId,
                        pageSize}, this.QueryQueueOperationCompleted, userState);
        }
        
        private void OnQueryQueueOperationCompleted(object arg) {
            if ((this.QueryQueueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the page through QueryQueueCompletedEventArgs.Result, which throws
                // if the call failed.
                this.QueryQueueCompleted(this, new QueryQueueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Cancels a pending Async call started with the same userState object.
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // A null or empty address is never local.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A malformed address throws UriFormatException here.
            System.Uri wsUri = new System.Uri(url);
            // Local means host localhost in any letter case and port 1024 or above; localhost on
            // 8080 qualifies, localhost on 80 does not.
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
    public partial class GetLastPositionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Raw results of the finished GetLastPosition call.
        /// </summary>
        private object[] results;
        
        internal GetLastPositionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Throws for a failed or cancelled call before returning element 0.
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReportPositionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Raw results of the finished ReportPositions call.
        /// </summary>
        private object[] results;
        
        internal ReportPositionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Rethrows a failed call's error wrapped, or throws if cancelled, before exposing
                // the DataSet.
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class QueryQueueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Raw results of the finished QueryQueue call; element 0 is the page.
        /// </summary>
        private object[] results;
        
        internal QueryQueueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Result is readable only after a successful, uncancelled call.
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetLastPositionCompletedEventHandler(object sender, GetLastPositionCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void ReportPositionsCompletedEventHandler(object sender, ReportPositionsCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void QueryQueueCompletedEventHandler(object sender, QueryQueueCompletedEventArgs e);
}
