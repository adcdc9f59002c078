namespace Vellara.VellaraWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="msgsBinding", Namespace="urn:ws100-api")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DictLine))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Order))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderStatus))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Message))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MessageStatus))]
    public class msgsBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback msgSendOperationCompleted;
        
        private System.Threading.SendOrPostCallback msgStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback msgStatusForMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback msgSetArchiveStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback msgStatusForSenderOperationCompleted;
        
        private System.Threading.SendOrPostCallback msgStatusForUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback msgGetForSenderOperationCompleted;
        
        private System.Threading.SendOrPostCallback msgGetForUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback msgGetArchiveForSenderOperationCompleted;
        
        private System.Threading.SendOrPostCallback msgGetArchiveForUnitsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public msgsBinding() {
            this.Url = "http://203.0.113.10/ws/?srv=msgs";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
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
        public event msgSendCompletedEventHandler msgSendCompleted;
        
        /// <remarks/>
        public event msgStatusCompletedEventHandler msgStatusCompleted;
        
        /// <remarks/>
        public event msgStatusForMessagesCompletedEventHandler msgStatusForMessagesCompleted;
        
        /// <remarks/>
        public event msgSetArchiveStatusCompletedEventHandler msgSetArchiveStatusCompleted;
        
        /// <remarks/>
        public event msgStatusForSenderCompletedEventHandler msgStatusForSenderCompleted;
        
        /// <remarks/>
        public event msgStatusForUnitsCompletedEventHandler msgStatusForUnitsCompleted;
        
        /// <remarks/>
        public event msgGetForSenderCompletedEventHandler msgGetForSenderCompleted;
        
        /// <remarks/>
        public event msgGetForUnitsCompletedEventHandler msgGetForUnitsCompleted;
        
        /// <remarks/>
        public event msgGetArchiveForSenderCompletedEventHandler msgGetArchiveForSenderCompleted;
        
        /// <remarks/>
        public event msgGetArchiveForUnitsCompletedEventHandler msgGetArchiveForUnitsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#msgSend", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int msgSend(string sessionId, int unitId, string sender, string body, int validSeconds) {
            object[] results = this.Invoke("msgSend", new object[] {
                        sessionId,
                        unitId,
                        sender,
                        body,
                        validSeconds});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void msgSendAsync(string sessionId, int unitId, string sender, string body, int validSeconds) {
            this.msgSendAsync(sessionId, unitId, sender, body, validSeconds, null);
        }

        /// <remarks/>
        public void msgSendAsync(string sessionId, int unitId, string sender, string body, int validSeconds, object userState) {
            if ((this.msgSendOperationCompleted == null)) {
                this.msgSendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmsgSendOperationCompleted);
            }
            this.InvokeAsync("msgSend", new object[] {
                        sessionId,
                        unitId,
                        sender,
                        body,
                        validSeconds}, this.msgSendOperationCompleted, userState);
        }
        
        private void OnmsgSendOperationCompleted(object arg) {
            if ((this.msgSendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.msgSendCompleted(this, new msgSendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#msgStatus", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int msgStatus(string sessionId, int sysMsgId) {
            object[] results = this.Invoke("msgStatus", new object[] {
                        sessionId,
                        sysMsgId});
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void msgStatusAsync(string sessionId, int sysMsgId) {
            this.msgStatusAsync(sessionId, sysMsgId, null);
        }
        
        /// <remarks/>
        public void msgStatusAsync(string sessionId, int sysMsgId, object userState) {
            if ((this.msgStatusOperationCompleted == null)) {
                this.msgStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmsgStatusOperationCompleted);
            }
            this.InvokeAsync("msgStatus", new object[] {
                        sessionId,
                        sysMsgId}, this.msgStatusOperationCompleted, userState);
        }
        
        private void OnmsgStatusOperationCompleted(object arg) {
            if ((this.msgStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.msgStatusCompleted(this, new msgStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#msgStatusForMessages", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public MessageStatus[] msgStatusForMessages(string sessionId, string sysMsgIds) {
            object[] results = this.Invoke("msgStatusForMessages", new object[] {
                        sessionId,
                        sysMsgIds});
            return ((MessageStatus[])(results[0]));
        }

        /// <remarks/>
        public void msgStatusForMessagesAsync(string sessionId, string sysMsgIds) {
            this.msgStatusForMessagesAsync(sessionId, sysMsgIds, null);
        }
        
        /// <remarks/>
        public void msgStatusForMessagesAsync(string sessionId, string sysMsgIds, object userState) {
            if ((this.msgStatusForMessagesOperationCompleted == null)) {
                this.msgStatusForMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmsgStatusForMessagesOperationCompleted);
            }
            this.InvokeAsync("msgStatusForMessages", new object[] {
                        sessionId,
                        sysMsgIds}, this.msgStatusForMessagesOperationCompleted, userState);
        }
        
        private void OnmsgStatusForMessagesOperationCompleted(object arg) {
            if ((this.msgStatusForMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.msgStatusForMessagesCompleted(this, new msgStatusForMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#msgSetArchiveStatus", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string msgSetArchiveStatus(string sessionId, string sysMsgIds) {
            object[] results = this.Invoke("msgSetArchiveStatus", new object[] {
                        sessionId,
                        sysMsgIds});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void msgSetArchiveStatusAsync(string sessionId, string sysMsgIds) {
            this.msgSetArchiveStatusAsync(sessionId, sysMsgIds, null);
        }
        
        /// <remarks/>
        public void msgSetArchiveStatusAsync(string sessionId, string sysMsgIds, object userState) {
            if ((this.msgSetArchiveStatusOperationCompleted == null)) {
                this.msgSetArchiveStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmsgSetArchiveStatusOperationCompleted);
            }
            this.InvokeAsync("msgSetArchiveStatus", new object[] {
                        sessionId,
                        sysMsgIds}, this.msgSetArchiveStatusOperationCompleted, userState);
        }
        
        private void OnmsgSetArchiveStatusOperationCompleted(object arg) {
            if ((this.msgSetArchiveStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.msgSetArchiveStatusCompleted(this, new msgSetArchiveStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#msgStatusForSender", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public MessageStatus[] msgStatusForSender(string sessionId, string sender, string startDate, string endDate) {
            object[] results = this.Invoke("msgStatusForSender", new object[] {
                        sessionId,
                        sender,
                        startDate,
                        endDate});
            return ((MessageStatus[])(results[0]));
        }
        
        /// <remarks/>
        public void msgStatusForSenderAsync(string sessionId, string sender, string startDate, string endDate) {
            this.msgStatusForSenderAsync(sessionId, sender, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void msgStatusForSenderAsync(string sessionId, string sender, string startDate, string endDate, object userState) {
            if ((this.msgStatusForSenderOperationCompleted == null)) {
                this.msgStatusForSenderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmsgStatusForSenderOperationCompleted);
            }
            this.InvokeAsync("msgStatusForSender", new object[] {
                        sessionId,
                        sender,
                        startDate,
                        endDate}, this.msgStatusForSenderOperationCompleted, userState);
        }
        
        private void OnmsgStatusForSenderOperationCompleted(object arg) {
            if ((this.msgStatusForSenderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.msgStatusForSenderCompleted(this, new msgStatusForSenderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#msgStatusForUnits", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public MessageStatus[] msgStatusForUnits(string sessionId, string unitIds, string startDate, string endDate) {
            object[] results = this.Invoke("msgStatusForUnits", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate});
            return ((MessageStatus[])(results[0]));
        }
        
        /// <remarks/>
        public void msgStatusForUnitsAsync(string sessionId, string unitIds, string startDate, string endDate) {
            this.msgStatusForUnitsAsync(sessionId, unitIds, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void msgStatusForUnitsAsync(string sessionId, string unitIds, string startDate, string endDate, object userState) {
            if ((this.msgStatusForUnitsOperationCompleted == null)) {
                this.msgStatusForUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmsgStatusForUnitsOperationCompleted);
            }
            this.InvokeAsync("msgStatusForUnits", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate}, this.msgStatusForUnitsOperationCompleted, userState);
        }
        
        private void OnmsgStatusForUnitsOperationCompleted(object arg) {
            if ((this.msgStatusForUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.msgStatusForUnitsCompleted(this, new msgStatusForUnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#msgGetForSender", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Message[] msgGetForSender(string sessionId, string sender, string startDate, string endDate) {
            object[] results = this.Invoke("msgGetForSender", new object[] {
                        sessionId,
                        sender,
                        startDate,
                        endDate});
            return ((Message[])(results[0]));
        }
        
        /// <remarks/>
        public void msgGetForSenderAsync(string sessionId, string sender, string startDate, string endDate) {
            this.msgGetForSenderAsync(sessionId, sender, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void msgGetForSenderAsync(string sessionId, string sender, string startDate, string endDate, object userState) {
            if ((this.msgGetForSenderOperationCompleted == null)) {
                this.msgGetForSenderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmsgGetForSenderOperationCompleted);
            }
            this.InvokeAsync("msgGetForSender", new object[] {
                        sessionId,
                        sender,
                        startDate,
                        endDate}, this.msgGetForSenderOperationCompleted, userState);
        }
        
        private void OnmsgGetForSenderOperationCompleted(object arg) {
            if ((this.msgGetForSenderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.msgGetForSenderCompleted(this, new msgGetForSenderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#msgGetForUnits", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Message[] msgGetForUnits(string sessionId, string unitIds, string startDate, string endDate) {
            object[] results = this.Invoke("msgGetForUnits", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate});
            return ((Message[])(results[0]));
        }
        
        /// <remarks/>
        public void msgGetForUnitsAsync(string sessionId, string unitIds, string startDate, string endDate) {
            this.msgGetForUnitsAsync(sessionId, unitIds, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void msgGetForUnitsAsync(string sessionId, string unitIds, string startDate, string endDate, object userState) {
            if ((this.msgGetForUnitsOperationCompleted == null)) {
                this.msgGetForUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmsgGetForUnitsOperationCompleted);
            }
            this.InvokeAsync("msgGetForUnits", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate}, this.msgGetForUnitsOperationCompleted, userState);
        }
        
        private void OnmsgGetForUnitsOperationCompleted(object arg) {
            if ((this.msgGetForUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.msgGetForUnitsCompleted(this, new msgGetForUnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#msgGetArchiveForSender", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Message[] msgGetArchiveForSender(string sessionId, string sender, string startDate, string endDate) {
            object[] results = this.Invoke("msgGetArchiveForSender", new object[] {
                        sessionId,
                        sender,
                        startDate,
                        endDate});
            return ((Message[])(results[0]));
        }

        /// <remarks/>
        public void msgGetArchiveForSenderAsync(string sessionId, string sender, string startDate, string endDate) {
            this.msgGetArchiveForSenderAsync(sessionId, sender, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void msgGetArchiveForSenderAsync(string sessionId, string sender, string startDate, string endDate, object userState) {
            if ((this.msgGetArchiveForSenderOperationCompleted == null)) {
                this.msgGetArchiveForSenderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmsgGetArchiveForSenderOperationCompleted);
            }
            this.InvokeAsync("msgGetArchiveForSender", new object[] {
                        sessionId,
                        sender,
                        startDate,
                        endDate}, this.msgGetArchiveForSenderOperationCompleted, userState);
        }
        
        private void OnmsgGetArchiveForSenderOperationCompleted(object arg) {
            if ((this.msgGetArchiveForSenderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.msgGetArchiveForSenderCompleted(this, new msgGetArchiveForSenderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#msgGetArchiveForUnits", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Message[] msgGetArchiveForUnits(string sessionId, string unitIds, string startDate, string endDate) {
            object[] results = this.Invoke("msgGetArchiveForUnits", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate});
            return ((Message[])(results[0]));
        }
        
        /// <remarks/>
        public void msgGetArchiveForUnitsAsync(string sessionId, string unitIds, string startDate, string endDate) {
            this.msgGetArchiveForUnitsAsync(sessionId, unitIds, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void msgGetArchiveForUnitsAsync(string sessionId, string unitIds, string startDate, string endDate, object userState) {
            if ((this.msgGetArchiveForUnitsOperationCompleted == null)) {
                this.msgGetArchiveForUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmsgGetArchiveForUnitsOperationCompleted);
            }
            this.InvokeAsync("msgGetArchiveForUnits", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate}, this.msgGetArchiveForUnitsOperationCompleted, userState);
        }
        
        private void OnmsgGetArchiveForUnitsOperationCompleted(object arg) {
            if ((this.msgGetArchiveForUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.msgGetArchiveForUnitsCompleted(this, new msgGetArchiveForUnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
