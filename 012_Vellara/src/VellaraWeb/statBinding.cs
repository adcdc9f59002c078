namespace Vellara.VellaraWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="statBinding", Namespace="urn:ws100-api")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DictLine))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Order))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderStatus))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Message))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MessageStatus))]
    public class statBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback statGetLastForUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback statGetLastForUnitsExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback statGetRangeForUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback statGetRangeForUnitsExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback statGetTimestampedForUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback statGetTimestampedForUnitExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback statGetLastForAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback statGetLastForAllExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback statGetRangeForAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback statGetRangeForAllExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback statGetLastForUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback statGetLastForUnitExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback statGetRangeForUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback statGetRangeForUnitExtOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public statBinding() {
            this.Url = "http://203.0.113.10/ws/?srv=stat";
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
        public event statGetLastForUnitsCompletedEventHandler statGetLastForUnitsCompleted;
        
        /// <remarks/>
        public event statGetLastForUnitsExtCompletedEventHandler statGetLastForUnitsExtCompleted;
        
        /// <remarks/>
        public event statGetRangeForUnitsCompletedEventHandler statGetRangeForUnitsCompleted;
        
        /// <remarks/>
        public event statGetRangeForUnitsExtCompletedEventHandler statGetRangeForUnitsExtCompleted;
        
        /// <remarks/>
        public event statGetTimestampedForUnitCompletedEventHandler statGetTimestampedForUnitCompleted;
        
        /// <remarks/>
        public event statGetTimestampedForUnitExtCompletedEventHandler statGetTimestampedForUnitExtCompleted;
        
        /// <remarks/>
        public event statGetLastForAllCompletedEventHandler statGetLastForAllCompleted;
        
        /// <remarks/>
        public event statGetLastForAllExtCompletedEventHandler statGetLastForAllExtCompleted;
        
        /// <remarks/>
        public event statGetRangeForAllCompletedEventHandler statGetRangeForAllCompleted;
        
        /// <remarks/>
        public event statGetRangeForAllExtCompletedEventHandler statGetRangeForAllExtCompleted;
        
        /// <remarks/>
        public event statGetLastForUnitCompletedEventHandler statGetLastForUnitCompleted;
        
        /// <remarks/>
        public event statGetLastForUnitExtCompletedEventHandler statGetLastForUnitExtCompleted;
        
        /// <remarks/>
        public event statGetRangeForUnitCompletedEventHandler statGetRangeForUnitCompleted;
        
        /// <remarks/>
        public event statGetRangeForUnitExtCompletedEventHandler statGetRangeForUnitExtCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#statGetLastForUnits", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public UnitStatus[] statGetLastForUnits(string sessionId, string unitIds) {
            object[] results = this.Invoke("statGetLastForUnits", new object[] {
                        sessionId,
                        unitIds});
            return ((UnitStatus[])(results[0]));
        }
        
        /// <remarks/>
        public void statGetLastForUnitsAsync(string sessionId, string unitIds) {
            this.statGetLastForUnitsAsync(sessionId, unitIds, null);
        }
        
        /// <remarks/>
        public void statGetLastForUnitsAsync(string sessionId, string unitIds, object userState) {
            if ((this.statGetLastForUnitsOperationCompleted == null)) {
                this.statGetLastForUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstatGetLastForUnitsOperationCompleted);
            }
            this.InvokeAsync("statGetLastForUnits", new object[] {
                        sessionId,
                        unitIds}, this.statGetLastForUnitsOperationCompleted, userState);
        }
        
        private void OnstatGetLastForUnitsOperationCompleted(object arg) {
            if ((this.statGetLastForUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.statGetLastForUnitsCompleted(this, new statGetLastForUnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#statGetLastForUnitsExt", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public UnitStatusExt[] statGetLastForUnitsExt(string sessionId, string unitIds) {
            object[] results = this.Invoke("statGetLastForUnitsExt", new object[] {
                        sessionId,
                        unitIds});
            return ((UnitStatusExt[])(results[0]));
        }
        
        /// <remarks/>
        public void statGetLastForUnitsExtAsync(string sessionId, string unitIds) {
            this.statGetLastForUnitsExtAsync(sessionId, unitIds, null);
        }
        
        /// <remarks/>
        public void statGetLastForUnitsExtAsync(string sessionId, string unitIds, object userState) {
            if ((this.statGetLastForUnitsExtOperationCompleted == null)) {
                this.statGetLastForUnitsExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstatGetLastForUnitsExtOperationCompleted);
            }
            this.InvokeAsync("statGetLastForUnitsExt", new object[] {
                        sessionId,
                        unitIds}, this.statGetLastForUnitsExtOperationCompleted, userState);
        }
        
        private void OnstatGetLastForUnitsExtOperationCompleted(object arg) {
            if ((this.statGetLastForUnitsExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.statGetLastForUnitsExtCompleted(this, new statGetLastForUnitsExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#statGetRangeForUnits", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string statGetRangeForUnits(string sessionId, string unitIds, string startDate, string endDate) {
            object[] results = this.Invoke("statGetRangeForUnits", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void statGetRangeForUnitsAsync(string sessionId, string unitIds, string startDate, string endDate) {
            this.statGetRangeForUnitsAsync(sessionId, unitIds, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void statGetRangeForUnitsAsync(string sessionId, string unitIds, string startDate, string endDate, object userState) {
            if ((this.statGetRangeForUnitsOperationCompleted == null)) {
                this.statGetRangeForUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstatGetRangeForUnitsOperationCompleted);
            }
            this.InvokeAsync("statGetRangeForUnits", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate}, this.statGetRangeForUnitsOperationCompleted, userState);
        }
        
        private void OnstatGetRangeForUnitsOperationCompleted(object arg) {
            if ((this.statGetRangeForUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.statGetRangeForUnitsCompleted(this, new statGetRangeForUnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#statGetRangeForUnitsExt", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string statGetRangeForUnitsExt(string sessionId, string unitIds, string startDate, string endDate) {
            object[] results = this.Invoke("statGetRangeForUnitsExt", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void statGetRangeForUnitsExtAsync(string sessionId, string unitIds, string startDate, string endDate) {
            this.statGetRangeForUnitsExtAsync(sessionId, unitIds, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void statGetRangeForUnitsExtAsync(string sessionId, string unitIds, string startDate, string endDate, object userState) {
            if ((this.statGetRangeForUnitsExtOperationCompleted == null)) {
                this.statGetRangeForUnitsExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstatGetRangeForUnitsExtOperationCompleted);
            }
            this.InvokeAsync("statGetRangeForUnitsExt", new object[] {
                        sessionId,
                        unitIds,
                        startDate,
                        endDate}, this.statGetRangeForUnitsExtOperationCompleted, userState);
        }
        
        private void OnstatGetRangeForUnitsExtOperationCompleted(object arg) {
            if ((this.statGetRangeForUnitsExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.statGetRangeForUnitsExtCompleted(this, new statGetRangeForUnitsExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#statGetTimestampedForUnit", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public UnitStatus statGetTimestampedForUnit(string sessionId, int unitId, string eventDate) {
            object[] results = this.Invoke("statGetTimestampedForUnit", new object[] {
                        sessionId,
                        unitId,
                        eventDate});
            return ((UnitStatus)(results[0]));
        }
        
        /// <remarks/>
        public void statGetTimestampedForUnitAsync(string sessionId, int unitId, string eventDate) {
            this.statGetTimestampedForUnitAsync(sessionId, unitId, eventDate, null);
        }
        
        /// <remarks/>
        public void statGetTimestampedForUnitAsync(string sessionId, int unitId, string eventDate, object userState) {
            if ((this.statGetTimestampedForUnitOperationCompleted == null)) {
                this.statGetTimestampedForUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstatGetTimestampedForUnitOperationCompleted);
            }
            this.InvokeAsync("statGetTimestampedForUnit", new object[] {
                        sessionId,
                        unitId,
                        eventDate}, this.statGetTimestampedForUnitOperationCompleted, userState);
        }
        
        private void OnstatGetTimestampedForUnitOperationCompleted(object arg) {
            if ((this.statGetTimestampedForUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.statGetTimestampedForUnitCompleted(this, new statGetTimestampedForUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#statGetTimestampedForUnitExt", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public UnitStatusExt statGetTimestampedForUnitExt(string sessionId, int unitId, string eventDate) {
            object[] results = this.Invoke("statGetTimestampedForUnitExt", new object[] {
                        sessionId,
                        unitId,
                        eventDate});
            return ((UnitStatusExt)(results[0]));
        }
        
        /// <remarks/>
        public void statGetTimestampedForUnitExtAsync(string sessionId, int unitId, string eventDate) {
            this.statGetTimestampedForUnitExtAsync(sessionId, unitId, eventDate, null);
        }
        
        /// <remarks/>
        public void statGetTimestampedForUnitExtAsync(string sessionId, int unitId, string eventDate, object userState) {
            if ((this.statGetTimestampedForUnitExtOperationCompleted == null)) {
                this.statGetTimestampedForUnitExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstatGetTimestampedForUnitExtOperationCompleted);
            }
            this.InvokeAsync("statGetTimestampedForUnitExt", new object[] {
                        sessionId,
                        unitId,
                        eventDate}, this.statGetTimestampedForUnitExtOperationCompleted, userState);
        }
        
        private void OnstatGetTimestampedForUnitExtOperationCompleted(object arg) {
            if ((this.statGetTimestampedForUnitExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.statGetTimestampedForUnitExtCompleted(this, new statGetTimestampedForUnitExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#statGetLastForAll", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public UnitStatus[] statGetLastForAll(string sessionId) {
            object[] results = this.Invoke("statGetLastForAll", new object[] {
                        sessionId});
            return ((UnitStatus[])(results[0]));
        }
        
        /// <remarks/>
        public void statGetLastForAllAsync(string sessionId) {
            this.statGetLastForAllAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void statGetLastForAllAsync(string sessionId, object userState) {
            if ((this.statGetLastForAllOperationCompleted == null)) {
                this.statGetLastForAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstatGetLastForAllOperationCompleted);
            }
            this.InvokeAsync("statGetLastForAll", new object[] {
                        sessionId}, this.statGetLastForAllOperationCompleted, userState);
        }
        
        private void OnstatGetLastForAllOperationCompleted(object arg) {
            if ((this.statGetLastForAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.statGetLastForAllCompleted(this, new statGetLastForAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#statGetLastForAllExt", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public UnitStatusExt[] statGetLastForAllExt(string sessionId) {
            object[] results = this.Invoke("statGetLastForAllExt", new object[] {
                        sessionId});
            return ((UnitStatusExt[])(results[0]));
        }
        
        /// <remarks/>
        public void statGetLastForAllExtAsync(string sessionId) {
            this.statGetLastForAllExtAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void statGetLastForAllExtAsync(string sessionId, object userState) {
            if ((this.statGetLastForAllExtOperationCompleted == null)) {
                this.statGetLastForAllExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstatGetLastForAllExtOperationCompleted);
            }
            this.InvokeAsync("statGetLastForAllExt", new object[] {
                        sessionId}, this.statGetLastForAllExtOperationCompleted, userState);
        }
        
        private void OnstatGetLastForAllExtOperationCompleted(object arg) {
            if ((this.statGetLastForAllExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.statGetLastForAllExtCompleted(this, new statGetLastForAllExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#statGetRangeForAll", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string statGetRangeForAll(string sessionId, string startDate, string endDate) {
            object[] results = this.Invoke("statGetRangeForAll", new object[] {
                        sessionId,
                        startDate,
                        endDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void statGetRangeForAllAsync(string sessionId, string startDate, string endDate) {
            this.statGetRangeForAllAsync(sessionId, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void statGetRangeForAllAsync(string sessionId, string startDate, string endDate, object userState) {
            if ((this.statGetRangeForAllOperationCompleted == null)) {
                this.statGetRangeForAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstatGetRangeForAllOperationCompleted);
            }
            this.InvokeAsync("statGetRangeForAll", new object[] {
                        sessionId,
                        startDate,
                        endDate}, this.statGetRangeForAllOperationCompleted, userState);
        }
        
        private void OnstatGetRangeForAllOperationCompleted(object arg) {
            if ((this.statGetRangeForAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.statGetRangeForAllCompleted(this, new statGetRangeForAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#statGetRangeForAllExt", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string statGetRangeForAllExt(string sessionId, string startDate, string endDate) {
            object[] results = this.Invoke("statGetRangeForAllExt", new object[] {
                        sessionId,
                        startDate,
                        endDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void statGetRangeForAllExtAsync(string sessionId, string startDate, string endDate) {
            this.statGetRangeForAllExtAsync(sessionId, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void statGetRangeForAllExtAsync(string sessionId, string startDate, string endDate, object userState) {
            if ((this.statGetRangeForAllExtOperationCompleted == null)) {
                this.statGetRangeForAllExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstatGetRangeForAllExtOperationCompleted);
            }
            this.InvokeAsync("statGetRangeForAllExt", new object[] {
                        sessionId,
                        startDate,
                        endDate}, this.statGetRangeForAllExtOperationCompleted, userState);
        }
        
        private void OnstatGetRangeForAllExtOperationCompleted(object arg) {
            if ((this.statGetRangeForAllExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.statGetRangeForAllExtCompleted(this, new statGetRangeForAllExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#statGetLastForUnit", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public UnitStatus statGetLastForUnit(string sessionId, int unitId) {
            object[] results = this.Invoke("statGetLastForUnit", new object[] {
                        sessionId,
                        unitId});
            return ((UnitStatus)(results[0]));
        }
        
        /// <remarks/>
        public void statGetLastForUnitAsync(string sessionId, int unitId) {
            this.statGetLastForUnitAsync(sessionId, unitId, null);
        }
        
        /// <remarks/>
        public void statGetLastForUnitAsync(string sessionId, int unitId, object userState) {
            if ((this.statGetLastForUnitOperationCompleted == null)) {
                this.statGetLastForUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstatGetLastForUnitOperationCompleted);
            }
            this.InvokeAsync("statGetLastForUnit", new object[] {
                        sessionId,
                        unitId}, this.statGetLastForUnitOperationCompleted, userState);
        }
        
        private void OnstatGetLastForUnitOperationCompleted(object arg) {
            if ((this.statGetLastForUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.statGetLastForUnitCompleted(this, new statGetLastForUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#statGetLastForUnitExt", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public UnitStatusExt statGetLastForUnitExt(string sessionId, int unitId) {
            object[] results = this.Invoke("statGetLastForUnitExt", new object[] {
                        sessionId,
                        unitId});
            return ((UnitStatusExt)(results[0]));
        }
        
        /// <remarks/>
        public void statGetLastForUnitExtAsync(string sessionId, int unitId) {
            this.statGetLastForUnitExtAsync(sessionId, unitId, null);
        }
        
        /// <remarks/>
        public void statGetLastForUnitExtAsync(string sessionId, int unitId, object userState) {
            if ((this.statGetLastForUnitExtOperationCompleted == null)) {
                this.statGetLastForUnitExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstatGetLastForUnitExtOperationCompleted);
            }
            this.InvokeAsync("statGetLastForUnitExt", new object[] {
                        sessionId,
                        unitId}, this.statGetLastForUnitExtOperationCompleted, userState);
        }
        
        private void OnstatGetLastForUnitExtOperationCompleted(object arg) {
            if ((this.statGetLastForUnitExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.statGetLastForUnitExtCompleted(this, new statGetLastForUnitExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#statGetRangeForUnit", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string statGetRangeForUnit(string sessionId, int unitId, string startDate, string endDate) {
            object[] results = this.Invoke("statGetRangeForUnit", new object[] {
                        sessionId,
                        unitId,
                        startDate,
                        endDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void statGetRangeForUnitAsync(string sessionId, int unitId, string startDate, string endDate) {
            this.statGetRangeForUnitAsync(sessionId, unitId, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void statGetRangeForUnitAsync(string sessionId, int unitId, string startDate, string endDate, object userState) {
            if ((this.statGetRangeForUnitOperationCompleted == null)) {
                this.statGetRangeForUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstatGetRangeForUnitOperationCompleted);
            }
            this.InvokeAsync("statGetRangeForUnit", new object[] {
                        sessionId,
                        unitId,
                        startDate,
                        endDate}, this.statGetRangeForUnitOperationCompleted, userState);
        }
        
        private void OnstatGetRangeForUnitOperationCompleted(object arg) {
            if ((this.statGetRangeForUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.statGetRangeForUnitCompleted(this, new statGetRangeForUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#statGetRangeForUnitExt", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string statGetRangeForUnitExt(string sessionId, int unitId, string startDate, string endDate) {
            object[] results = this.Invoke("statGetRangeForUnitExt", new object[] {
                        sessionId,
                        unitId,
                        startDate,
                        endDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void statGetRangeForUnitExtAsync(string sessionId, int unitId, string startDate, string endDate) {
            this.statGetRangeForUnitExtAsync(sessionId, unitId, startDate, endDate, null);
        }
        
        /// <remarks/>
        public void statGetRangeForUnitExtAsync(string sessionId, int unitId, string startDate, string endDate, object userState) {
            if ((this.statGetRangeForUnitExtOperationCompleted == null)) {
                this.statGetRangeForUnitExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstatGetRangeForUnitExtOperationCompleted);
            }
            this.InvokeAsync("statGetRangeForUnitExt", new object[] {
                        sessionId,
                        unitId,
                        startDate,
                        endDate}, this.statGetRangeForUnitExtOperationCompleted, userState);
        }
        
        private void OnstatGetRangeForUnitExtOperationCompleted(object arg) {
            if ((this.statGetRangeForUnitExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.statGetRangeForUnitExtCompleted(this, new statGetRangeForUnitExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
