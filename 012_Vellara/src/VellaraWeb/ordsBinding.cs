namespace Vellara.VellaraWeb {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DictLine))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderStatus))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Order))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Message))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MessageStatus))]
    [System.Web.Services.WebServiceBindingAttribute(Name="ordsBinding", Namespace="urn:ws100-api")]
    public class ordsBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ordSendOperationCompleted;
        
        private System.Threading.SendOrPostCallback ordStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ordStatusForOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback ordSetArchiveStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ordStatusForSenderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ordStatusForUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ordGetForSenderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ordGetForUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ordGetArchiveForSenderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ordGetArchiveForUnitsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ordsBinding() {
            this.Url = "http://203.0.113.10/ws/?srv=ords";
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
        public event ordSendCompletedEventHandler ordSendCompleted;
        /// <remarks/>
        public event ordStatusCompletedEventHandler ordStatusCompleted;
        /// <remarks/>
        public event ordStatusForOrdersCompletedEventHandler ordStatusForOrdersCompleted;
        /// <remarks/>
        public event ordSetArchiveStatusCompletedEventHandler ordSetArchiveStatusCompleted;
        /// <remarks/>
        public event ordStatusForSenderCompletedEventHandler ordStatusForSenderCompleted;
        /// <remarks/>
        public event ordStatusForUnitsCompletedEventHandler ordStatusForUnitsCompleted;
        /// <remarks/>
        public event ordGetForSenderCompletedEventHandler ordGetForSenderCompleted;
        /// <remarks/>
        public event ordGetForUnitsCompletedEventHandler ordGetForUnitsCompleted;
        /// <remarks/>
        public event ordGetArchiveForSenderCompletedEventHandler ordGetArchiveForSenderCompleted;
        /// <remarks/>
        public event ordGetArchiveForUnitsCompletedEventHandler ordGetArchiveForUnitsCompleted;
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#ordSend", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int ordSend(string sessionId, int unitId, int workType, int weight, int quantity, string sender, string body, int validSeconds) {
            object[] results = this.Invoke("ordSend", new object[] {
                        sessionId,
                        unitId,
                        workType,
                        weight,
                        quantity,
                        sender,
                        body,
                        validSeconds});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ordSendAsync(string sessionId, int unitId, int workType, int weight, int quantity, string sender, string body, int validSeconds) {
            this.ordSendAsync(sessionId, unitId, workType, weight, quantity, sender, body, validSeconds, null);
        }
        
        /// <remarks/>
        public void ordSendAsync(string sessionId, int unitId, int workType, int weight, int quantity, string sender, string body, int validSeconds, object userState) {
            if ((this.ordSendOperationCompleted == null)) {
                this.ordSendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnordSendOperationCompleted);
            }
            this.InvokeAsync("ordSend", new object[] {
                        sessionId,
                        unitId,
                        workType,
                        weight,
                        quantity,
                        sender,
                        body,
                        validSeconds}, this.ordSendOperationCompleted, userState);
        }
        
        private void OnordSendOperationCompleted(object arg) {
            if ((this.ordSendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ordSendCompleted(this, new ordSendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#ordStatus", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int ordStatus(string sessionId, int sysOrdId) {
            object[] results = this.Invoke("ordStatus", new object[] {
                        sessionId,
                        sysOrdId});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ordStatusAsync(string sessionId, int sysOrdId) {
            this.ordStatusAsync(sessionId, sysOrdId, null);
        }
        
        /// <remarks/>
        public void ordStatusAsync(string sessionId, int sysOrdId, object userState) {
            if ((this.ordStatusOperationCompleted == null)) {
                this.ordStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnordStatusOperationCompleted);
            }
            this.InvokeAsync("ordStatus", new object[] {
                        sessionId,
                        sysOrdId}, this.ordStatusOperationCompleted, userState);
        }
        
        private void OnordStatusOperationCompleted(object arg) {
            if ((this.ordStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ordStatusCompleted(this, new ordStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#ordStatusForOrders", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public OrderStatus[] ordStatusForOrders(string sessionId, string sysOrdIds) {
            object[] results = this.Invoke("ordStatusForOrders", new object[] {
                        sessionId,
                        sysOrdIds});
            return ((OrderStatus[])(results[0]));
        }
        
        /// <remarks/>
        public void ordStatusForOrdersAsync(string sessionId, string sysOrdIds) {
            this.ordStatusForOrdersAsync(sessionId, sysOrdIds, null);
        }
        
        /// <remarks/>
        public void ordStatusForOrdersAsync(string sessionId, string sysOrdIds, object userState) {
            if ((this.ordStatusForOrdersOperationCompleted == null)) {
                this.ordStatusForOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnordStatusForOrdersOperationCompleted);
            }
            this.InvokeAsync("ordStatusForOrders", new object[] {
                        sessionId,
                        sysOrdIds}, this.ordStatusForOrdersOperationCompleted, userState);
        }
        
        private void OnordStatusForOrdersOperationCompleted(object arg) {
            if ((this.ordStatusForOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ordStatusForOrdersCompleted(this, new ordStatusForOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#ordSetArchiveStatus", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string ordSetArchiveStatus(string sessionId, string sysOrdIds) {
            object[] results = this.Invoke("ordSetArchiveStatus", new object[] {
                        sessionId,
                        sysOrdIds});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ordSetArchiveStatusAsync(string sessionId, string sysOrdIds) {
            this.ordSetArchiveStatusAsync(sessionId, sysOrdIds, null);
        }
        
        /// <remarks/>
        public void ordSetArchiveStatusAsync(string sessionId, string sysOrdIds, object userState) {
            if ((this.ordSetArchiveStatusOperationCompleted == null)) {
                this.ordSetArchiveStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnordSetArchiveStatusOperationCompleted);
            }
            this.InvokeAsync("ordSetArchiveStatus", new object[] {
                        sessionId,
                        sysOrdIds}, this.ordSetArchiveStatusOperationCompleted, userState);
        }
        
        private void OnordSetArchiveStatusOperationCompleted(object arg) {
            if ((this.ordSetArchiveStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ordSetArchiveStatusCompleted(this, new ordSetArchiveStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#ordStatusForSender", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public OrderStatus[] ordStatusForSender(string sessionId, string sender, string startDate, string endDate) {
            object[] results = this.Invoke("ordStatusForSender", new object[] {
                        sessionId,
                        sender,
                        startDate,
                        endDate});
            return ((OrderStatus[])(results[0]));
        }
        
        /// <remarks/>
        public void ordStatusForSenderAsync(string sessionId, string sender, string startDate, string endDate) {
            this.ordStatusForSenderAsync(sessionId, sender, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void ordStatusForSenderAsync(string sessionId, string sender, string startDate, string endDate, object userState) {
            if ((this.ordStatusForSenderOperationCompleted == null)) {
                this.ordStatusForSenderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnordStatusForSenderOperationCompleted);
            }
            this.InvokeAsync("ordStatusForSender", new object[] {
                        sessionId,
                        sender,
                        startDate,
                        endDate}, this.ordStatusForSenderOperationCompleted, userState);
        }
        
        private void OnordStatusForSenderOperationCompleted(object arg) {
            if ((this.ordStatusForSenderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ordStatusForSenderCompleted(this, new ordStatusForSenderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#ordStatusForUnits", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public OrderStatus[] ordStatusForUnits(string sessionId, string unitIds, string startDate, string endDate) {
            object[] results = this.Invoke("ordStatusForUnits", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate});
            return ((OrderStatus[])(results[0]));
        }
        
        /// <remarks/>
        public void ordStatusForUnitsAsync(string sessionId, string unitIds, string startDate, string endDate) {
            this.ordStatusForUnitsAsync(sessionId, unitIds, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void ordStatusForUnitsAsync(string sessionId, string unitIds, string startDate, string endDate, object userState) {
            if ((this.ordStatusForUnitsOperationCompleted == null)) {
                this.ordStatusForUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnordStatusForUnitsOperationCompleted);
            }
            this.InvokeAsync("ordStatusForUnits", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate}, this.ordStatusForUnitsOperationCompleted, userState);
        }
        
        private void OnordStatusForUnitsOperationCompleted(object arg) {
            if ((this.ordStatusForUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ordStatusForUnitsCompleted(this, new ordStatusForUnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#ordGetForSender", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Order[] ordGetForSender(string sessionId, string sender, string startDate, string endDate) {
            object[] results = this.Invoke("ordGetForSender", new object[] {
                        sessionId,
                        sender,
                        startDate,
                        endDate});
            return ((Order[])(results[0]));
        }
        
        /// <remarks/>
        public void ordGetForSenderAsync(string sessionId, string sender, string startDate, string endDate) {
            this.ordGetForSenderAsync(sessionId, sender, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void ordGetForSenderAsync(string sessionId, string sender, string startDate, string endDate, object userState) {
            if ((this.ordGetForSenderOperationCompleted == null)) {
                this.ordGetForSenderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnordGetForSenderOperationCompleted);
            }
            this.InvokeAsync("ordGetForSender", new object[] {
                        sessionId,
                        sender,
                        startDate,
                        endDate}, this.ordGetForSenderOperationCompleted, userState);
        }
        
        private void OnordGetForSenderOperationCompleted(object arg) {
            if ((this.ordGetForSenderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ordGetForSenderCompleted(this, new ordGetForSenderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#ordGetForUnits", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Order[] ordGetForUnits(string sessionId, string unitIds, string startDate, string endDate) {
            object[] results = this.Invoke("ordGetForUnits", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate});
            return ((Order[])(results[0]));
        }
        
        /// <remarks/>
        public void ordGetForUnitsAsync(string sessionId, string unitIds, string startDate, string endDate) {
            this.ordGetForUnitsAsync(sessionId, unitIds, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void ordGetForUnitsAsync(string sessionId, string unitIds, string startDate, string endDate, object userState) {
            if ((this.ordGetForUnitsOperationCompleted == null)) {
                this.ordGetForUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnordGetForUnitsOperationCompleted);
            }
            this.InvokeAsync("ordGetForUnits", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate}, this.ordGetForUnitsOperationCompleted, userState);
        }
        
        private void OnordGetForUnitsOperationCompleted(object arg) {
            if ((this.ordGetForUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ordGetForUnitsCompleted(this, new ordGetForUnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#ordGetArchiveForSender", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Order[] ordGetArchiveForSender(string sessionId, string sender, string startDate, string endDate) {
            object[] results = this.Invoke("ordGetArchiveForSender", new object[] {
                        sessionId,
                        sender,
                        startDate,
                        endDate});
            return ((Order[])(results[0]));
        }
        
        /// <remarks/>
        public void ordGetArchiveForSenderAsync(string sessionId, string sender, string startDate, string endDate) {
            this.ordGetArchiveForSenderAsync(sessionId, sender, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void ordGetArchiveForSenderAsync(string sessionId, string sender, string startDate, string endDate, object userState) {
            if ((this.ordGetArchiveForSenderOperationCompleted == null)) {
                this.ordGetArchiveForSenderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnordGetArchiveForSenderOperationCompleted);
            }
            this.InvokeAsync("ordGetArchiveForSender", new object[] {
                        sessionId,
                        sender,
                        startDate,
                        endDate}, this.ordGetArchiveForSenderOperationCompleted, userState);
        }
        
        private void OnordGetArchiveForSenderOperationCompleted(object arg) {
            if ((this.ordGetArchiveForSenderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ordGetArchiveForSenderCompleted(this, new ordGetArchiveForSenderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#ordGetArchiveForUnits", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Order[] ordGetArchiveForUnits(string sessionId, string unitIds, string startDate, string endDate) {
            object[] results = this.Invoke("ordGetArchiveForUnits", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate});
            return ((Order[])(results[0]));
        }
        
        /// <remarks/>
        public void ordGetArchiveForUnitsAsync(string sessionId, string unitIds, string startDate, string endDate) {
            this.ordGetArchiveForUnitsAsync(sessionId, unitIds, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void ordGetArchiveForUnitsAsync(string sessionId, string unitIds, string startDate, string endDate, object userState) {
            if ((this.ordGetArchiveForUnitsOperationCompleted == null)) {
                this.ordGetArchiveForUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnordGetArchiveForUnitsOperationCompleted);
            }
            this.InvokeAsync("ordGetArchiveForUnits", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate}, this.ordGetArchiveForUnitsOperationCompleted, userState);
        }
        
        private void OnordGetArchiveForUnitsOperationCompleted(object arg) {
            if ((this.ordGetArchiveForUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ordGetArchiveForUnitsCompleted(this, new ordGetArchiveForUnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
