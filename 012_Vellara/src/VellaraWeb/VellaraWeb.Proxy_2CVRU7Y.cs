namespace Vellara.VellaraWeb {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DictLine))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MessageStatus))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderStatus))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Message))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Order))]
    [System.Web.Services.WebServiceBindingAttribute(Name="sessBinding", Namespace="urn:ws100-api")]
    public class sessBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback sessOpenOperationCompleted;
        
        private System.Threading.SendOrPostCallback sessCloseOperationCompleted;
        
        private System.Threading.SendOrPostCallback sessGetServerTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback sessGetAllowedUnitsOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public sessBinding() {
            this.Url = "http://203.0.113.10/ws/?srv=sess";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event sessOpenCompletedEventHandler sessOpenCompleted;
        
        /// <remarks/>
        public event sessCloseCompletedEventHandler sessCloseCompleted;
        
        /// <remarks/>
        public event sessGetServerTimeCompletedEventHandler sessGetServerTimeCompleted;
        
        /// <remarks/>
        public event sessGetAllowedUnitsCompletedEventHandler sessGetAllowedUnitsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#sessOpen", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string sessOpen(string clientname, string username, string pwhash) {
            object[] results = this.Invoke("sessOpen", new object[] {
                        clientname,
                        username,
                        pwhash});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void sessOpenAsync(string clientname, string username, string pwhash) {
            this.sessOpenAsync(clientname, username, pwhash, null);
        }
        
        /// <remarks/>
        public void sessOpenAsync(string clientname, string username, string pwhash, object userState) {
            if ((this.sessOpenOperationCompleted == null)) {
                this.sessOpenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsessOpenOperationCompleted);
            }
            this.InvokeAsync("sessOpen", new object[] {
                        clientname,
                        username,
                        pwhash}, this.sessOpenOperationCompleted, userState);
        }
        
        private void OnsessOpenOperationCompleted(object arg) {
            if ((this.sessOpenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sessOpenCompleted(this, new sessOpenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#sessClose", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool sessClose(string sessionId) {
            object[] results = this.Invoke("sessClose", new object[] {
                        sessionId});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void sessCloseAsync(string sessionId) {
            this.sessCloseAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void sessCloseAsync(string sessionId, object userState) {
            if ((this.sessCloseOperationCompleted == null)) {
                this.sessCloseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsessCloseOperationCompleted);
            }
            this.InvokeAsync("sessClose", new object[] {
                        sessionId}, this.sessCloseOperationCompleted, userState);
        }
        
        private void OnsessCloseOperationCompleted(object arg) {
            if ((this.sessCloseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sessCloseCompleted(this, new sessCloseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#sessGetServerTime", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string sessGetServerTime(string sessionId) {
            object[] results = this.Invoke("sessGetServerTime", new object[] {
                        sessionId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void sessGetServerTimeAsync(string sessionId) {
            this.sessGetServerTimeAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void sessGetServerTimeAsync(string sessionId, object userState) {
            if ((this.sessGetServerTimeOperationCompleted == null)) {
                this.sessGetServerTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsessGetServerTimeOperationCompleted);
            }
            this.InvokeAsync("sessGetServerTime", new object[] {
                        sessionId}, this.sessGetServerTimeOperationCompleted, userState);
        }
        
        private void OnsessGetServerTimeOperationCompleted(object arg) {
            if ((this.sessGetServerTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sessGetServerTimeCompleted(this, new sessGetServerTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#sessGetAllowedUnits", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string sessGetAllowedUnits(string sessionId) {
            object[] results = this.Invoke("sessGetAllowedUnits", new object[] {
                        sessionId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void sessGetAllowedUnitsAsync(string sessionId) {
            this.sessGetAllowedUnitsAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void sessGetAllowedUnitsAsync(string sessionId, object userState) {
            if ((this.sessGetAllowedUnitsOperationCompleted == null)) {
                this.sessGetAllowedUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsessGetAllowedUnitsOperationCompleted);
            }
            this.InvokeAsync("sessGetAllowedUnits", new object[] {
                        sessionId}, this.sessGetAllowedUnitsOperationCompleted, userState);
        }
        
        private void OnsessGetAllowedUnitsOperationCompleted(object arg) {
            if ((this.sessGetAllowedUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sessGetAllowedUnitsCompleted(this, new sessGetAllowedUnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
