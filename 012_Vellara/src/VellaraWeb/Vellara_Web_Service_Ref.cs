namespace Vellara.VellaraWeb {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="dictBinding", Namespace="urn:ws100-api")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DictLine))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Order))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Message))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderStatus))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MessageStatus))]
    public class dictBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback dictSendOperationCompleted;
        
        private System.Threading.SendOrPostCallback dictStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback dictGetActiveForUnitsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public dictBinding() {
            this.Url = "http://203.0.113.10/ws/?srv=dict";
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
        
        public event dictSendCompletedEventHandler dictSendCompleted;
        
        public event dictStatusCompletedEventHandler dictStatusCompleted;
        
        public event dictGetActiveForUnitsCompletedEventHandler dictGetActiveForUnitsCompleted;

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#dictSend", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int dictSend(string sessionId, int unitId, int dictType, string function, string display, string dictEntries) {
            object[] results = this.Invoke("dictSend", new object[] {
                        sessionId,
                        unitId,
                        dictType,
                        function,
                        display,
                        dictEntries});
            return ((int)(results[0]));
        }
        
        public void dictSendAsync(string sessionId, int unitId, int dictType, string function, string display, string dictEntries) {
            this.dictSendAsync(sessionId, unitId, dictType, function, display, dictEntries, null);
        }
        
        public void dictSendAsync(string sessionId, int unitId, int dictType, string function, string display, string dictEntries, object userState) {
            if ((this.dictSendOperationCompleted == null)) {
                this.dictSendOperationCompleted = new System.Threading.SendOrPostCallback(this.OndictSendOperationCompleted);
            }
            this.InvokeAsync("dictSend", new object[] {
                        sessionId,
                        unitId,
                        dictType,
                        function,
                        display,
                        dictEntries}, this.dictSendOperationCompleted, userState);
        }
        
        private void OndictSendOperationCompleted(object arg) {
            if ((this.dictSendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dictSendCompleted(this, new dictSendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#dictStatus", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int dictStatus(string sessionId, int groupId) {
            object[] results = this.Invoke("dictStatus", new object[] {
                        sessionId,
                        groupId});
            return ((int)(results[0]));
        }
        
        public void dictStatusAsync(string sessionId, int groupId) {
            this.dictStatusAsync(sessionId, groupId, null);
        }
        
        public void dictStatusAsync(string sessionId, int groupId, object userState) {
            if ((this.dictStatusOperationCompleted == null)) {
                this.dictStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OndictStatusOperationCompleted);
            }
            this.InvokeAsync("dictStatus", new object[] {
                        sessionId,
                        groupId}, this.dictStatusOperationCompleted, userState);
        }
        
        private void OndictStatusOperationCompleted(object arg) {
            if ((this.dictStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dictStatusCompleted(this, new dictStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#dictGetActiveForUnits", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public DictLine[] dictGetActiveForUnits(string sessionId, string unitIds) {
            object[] results = this.Invoke("dictGetActiveForUnits", new object[] {
                        sessionId,
                        unitIds});
            return ((DictLine[])(results[0]));
        }
        
        public void dictGetActiveForUnitsAsync(string sessionId, string unitIds) {
            this.dictGetActiveForUnitsAsync(sessionId, unitIds, null);
        }
        
        public void dictGetActiveForUnitsAsync(string sessionId, string unitIds, object userState) {
            if ((this.dictGetActiveForUnitsOperationCompleted == null)) {
                this.dictGetActiveForUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndictGetActiveForUnitsOperationCompleted);
            }
            this.InvokeAsync("dictGetActiveForUnits", new object[] {
                        sessionId,
                        unitIds}, this.dictGetActiveForUnitsOperationCompleted, userState);
        }
        
        private void OndictGetActiveForUnitsOperationCompleted(object arg) {
            if ((this.dictGetActiveForUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dictGetActiveForUnitsCompleted(this, new dictGetActiveForUnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="confBinding", Namespace="urn:ws100-api")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DictLine))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Order))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Message))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderStatus))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(MessageStatus))]
    public class confBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback confTankCalibrateOperationCompleted;
        
        private System.Threading.SendOrPostCallback confGetTankGraphOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public confBinding() {
            this.Url = "http://203.0.113.10/ws/?srv=conf";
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
        
        public event confTankCalibrateCompletedEventHandler confTankCalibrateCompleted;
        
        public event confGetTankGraphCompletedEventHandler confGetTankGraphCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#confTankCalibrate", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string confTankCalibrate(string sessionId, int unitId, int tankId, string volts, string fuelLevels) {
            object[] results = this.Invoke("confTankCalibrate", new object[] {
                        sessionId,
                        unitId,
                        tankId,
                        volts,
                        fuelLevels});
            return ((string)(results[0]));
        }
        
        public void confTankCalibrateAsync(string sessionId, int unitId, int tankId, string volts, string fuelLevels) {
            this.confTankCalibrateAsync(sessionId, unitId, tankId, volts, fuelLevels, null);
        }
        
        public void confTankCalibrateAsync(string sessionId, int unitId, int tankId, string volts, string fuelLevels, object userState) {
            if ((this.confTankCalibrateOperationCompleted == null)) {
                this.confTankCalibrateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconfTankCalibrateOperationCompleted);
            }
            this.InvokeAsync("confTankCalibrate", new object[] {
                        sessionId,
                        unitId,
                        tankId,
                        volts,
                        fuelLevels}, this.confTankCalibrateOperationCompleted, userState);
        }
        
        private void OnconfTankCalibrateOperationCompleted(object arg) {
            if ((this.confTankCalibrateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.confTankCalibrateCompleted(this, new confTankCalibrateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:ws100-api#confGetTankGraph", RequestNamespace="urn:ws100-api", ResponseNamespace="urn:ws100-api")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string confGetTankGraph(string sessionId, int unitId, int tankId) {
            object[] results = this.Invoke("confGetTankGraph", new object[] {
                        sessionId,
                        unitId,
                        tankId});
            return ((string)(results[0]));
        }
        
        public void confGetTankGraphAsync(string sessionId, int unitId, int tankId) {
            this.confGetTankGraphAsync(sessionId, unitId, tankId, null);
        }
        
        public void confGetTankGraphAsync(string sessionId, int unitId, int tankId, object userState) {
            if ((this.confGetTankGraphOperationCompleted == null)) {
                this.confGetTankGraphOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconfGetTankGraphOperationCompleted);
            }
            this.InvokeAsync("confGetTankGraph", new object[] {
                        sessionId,
                        unitId,
                        tankId}, this.confGetTankGraphOperationCompleted, userState);
        }
        
        private void OnconfGetTankGraphOperationCompleted(object arg) {
            if ((this.confGetTankGraphCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.confGetTankGraphCompleted(this, new confGetTankGraphCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:ws100-api")]
    public class UnitStatus {
        
        private int unit_idField;
        
        private string sys_timestampField;
        
        private string timedateField;
        
        private float latitudeField;
        
        private float longitudeField;
        
        private int velocityField;
        
        private int directionField;
        
        private int rpmField;
        
        private string positionerrorField;
        
        private string last_good_timedateField;
        
        private float last_good_latitudeField;
        
        private float last_good_longitudeField;
        
        public int unit_id {
            get {
                return this.unit_idField;
            }
            set {
                this.unit_idField = value;
            }
        }
        
        public string sys_timestamp {
            get {
                return this.sys_timestampField;
            }
            set {
                this.sys_timestampField = value;
            }
        }
        
        public string timedate {
            get {
                return this.timedateField;
            }
            set {
                this.timedateField = value;
            }
        }
        
        public float latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        public float longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        public int velocity {
            get {
                return this.velocityField;
            }
            set {
                this.velocityField = value;
            }
        }
        
        public int direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
        
        public int rpm {
            get {
                return this.rpmField;
            }
            set {
                this.rpmField = value;
            }
        }
        
        public string positionerror {
            get {
                return this.positionerrorField;
            }
            set {
                this.positionerrorField = value;
            }
        }
        
        public string last_good_timedate {
            get {
                return this.last_good_timedateField;
            }
            set {
                this.last_good_timedateField = value;
            }
        }
        
        public float last_good_latitude {
            get {
                return this.last_good_latitudeField;
            }
            set {
                this.last_good_latitudeField = value;
            }
        }
        
        public float last_good_longitude {
            get {
                return this.last_good_longitudeField;
            }
            set {
                this.last_good_longitudeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:ws100-api")]
    public class DictLine {
        
        private string sys_timestampField;
        
        private int sys_group_idField;
        
        private int sys_msg_typeField;
        
        private int sys_line_idField;
        
        private int unit_idField;
        
        private string bodyField;
        
        private int functionField;
        
        private int displayField;
        
        private int sys_statusField;
        
        public string sys_timestamp {
            get {
                return this.sys_timestampField;
            }
            set {
                this.sys_timestampField = value;
            }
        }
        
        public int sys_group_id {
            get {
                return this.sys_group_idField;
            }
            set {
                this.sys_group_idField = value;
            }
        }
        
        public int sys_msg_type {
            get {
                return this.sys_msg_typeField;
            }
            set {
                this.sys_msg_typeField = value;
            }
        }
        
        public int sys_line_id {
            get {
                return this.sys_line_idField;
            }
            set {
                this.sys_line_idField = value;
            }
        }
        
        public int unit_id {
            get {
                return this.unit_idField;
            }
            set {
                this.unit_idField = value;
            }
        }
        
        public string body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        public int function {
            get {
                return this.functionField;
            }
            set {
                this.functionField = value;
            }
        }
        
        public int display {
            get {
                return this.displayField;
            }
            set {
                this.displayField = value;
            }
        }
        
        public int sys_status {
            get {
                return this.sys_statusField;
            }
            set {
                this.sys_statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:ws100-api")]
    public class Order {
        
        private string sys_timestampField;
        
        private int sys_ord_idField;
        
        private int sys_msg_typeField;
        
        private int sys_ord_ref_idField;
        
        private int unit_idField;
        
        private string timestampField;
        
        private string senderField;
        
        private string bodyField;
        
        private int sys_statusField;
        
        private int work_typeField;
        
        private int weightField;
        
        private int quantityField;
        
        private string mail_date_timeField;
        
        public string sys_timestamp {
            get {
                return this.sys_timestampField;
            }
            set {
                this.sys_timestampField = value;
            }
        }
        
        public int sys_ord_id {
            get {
                return this.sys_ord_idField;
            }
            set {
                this.sys_ord_idField = value;
            }
        }
        
        public int sys_msg_type {
            get {
                return this.sys_msg_typeField;
            }
            set {
                this.sys_msg_typeField = value;
            }
        }
        
        public int sys_ord_ref_id {
            get {
                return this.sys_ord_ref_idField;
            }
            set {
                this.sys_ord_ref_idField = value;
            }
        }
        
        public int unit_id {
            get {
                return this.unit_idField;
            }
            set {
                this.unit_idField = value;
            }
        }
        
        public string timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        public string sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
        
        public string body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        public int sys_status {
            get {
                return this.sys_statusField;
            }
            set {
                this.sys_statusField = value;
            }
        }
        
        public int work_type {
            get {
                return this.work_typeField;
            }
            set {
                this.work_typeField = value;
            }
        }
        
        public int weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        public int quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        public string mail_date_time {
            get {
                return this.mail_date_timeField;
            }
            set {
                this.mail_date_timeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:ws100-api")]
    public class OrderStatus {
        
        private int sys_ord_idField;
        
        private int sys_statusField;
        
        public int sys_ord_id {
            get {
                return this.sys_ord_idField;
            }
            set {
                this.sys_ord_idField = value;
            }
        }
        
        public int sys_status {
            get {
                return this.sys_statusField;
            }
            set {
                this.sys_statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:ws100-api")]
    public class Message {
        
        private string sys_timestampField;
        
        private int sys_msg_idField;
        
        private int sys_msg_typeField;
        
        private int sys_msg_ref_idField;
        
        private int unit_idField;
        
        private string senderField;
        
        private string bodyField;
        
        private int sys_statusField;
        
        private string mail_date_timeField;
        
        public string sys_timestamp {
            get {
                return this.sys_timestampField;
            }
            set {
                this.sys_timestampField = value;
            }
        }
        
        public int sys_msg_id {
            get {
                return this.sys_msg_idField;
            }
            set {
                this.sys_msg_idField = value;
            }
        }
        
        public int sys_msg_type {
            get {
                return this.sys_msg_typeField;
            }
            set {
                this.sys_msg_typeField = value;
            }
        }
        
        public int sys_msg_ref_id {
            get {
                return this.sys_msg_ref_idField;
            }
            set {
                this.sys_msg_ref_idField = value;
            }
        }
        
        public int unit_id {
            get {
                return this.unit_idField;
            }
            set {
                this.unit_idField = value;
            }
        }
        
        public string sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
        
        public string body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        public int sys_status {
            get {
                return this.sys_statusField;
            }
            set {
                this.sys_statusField = value;
            }
        }
        
        public string mail_date_time {
            get {
                return this.mail_date_timeField;
            }
            set {
                this.mail_date_timeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:ws100-api")]
    public class MessageStatus {
        
        private int sys_msg_idField;
        
        private int sys_statusField;
        
        public int sys_msg_id {
            get {
                return this.sys_msg_idField;
            }
            set {
                this.sys_msg_idField = value;
            }
        }
        
        public int sys_status {
            get {
                return this.sys_statusField;
            }
            set {
                this.sys_statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:ws100-api")]
    public class UnitStatusExt {
        
        private int unit_idField;
        
        private string sys_timestampField;
        
        private string timedateField;
        
        private float latitudeField;
        
        private float longitudeField;
        
        private string positionerrorField;
        
        private string last_good_timedateField;
        
        private float last_good_latitudeField;
        
        private float last_good_longitudeField;
        
        private int velocityField;
        
        private int directionField;
        
        private string ignitionField;
        
        private string doorField;
        
        private string in3Field;
        
        private string in4Field;
        
        private string in7Field;
        
        private string in8Field;
        
        private string in9Field;
        
        private string out1Field;
        
        private string out2Field;
        
        private string out3Field;
        
        private string out4Field;
        
        private float analoginputField;
        
        private float tank1Field;
        
        private float tank2Field;
        
        private int tank1typeField;
        
        private int tank2typeField;
        
        private float fuel1Field;
        
        private float fuel2Field;
        
        private int totalfuelusedField;
        
        private int rpmField;
        
        private int distanceField;
        
        private int distancetypeField;
        
        private int dynamicsField;
        
        private int digitherm1Field;
        
        private int digitherm2Field;
        
        private int digitherm3Field;
        
        private int digitherm4Field;
        
        private int digitherm5Field;
        
        private int digitherm6Field;
        
        private string driver_idField;
        
        private string trailer_idField;
        
        private int gsmsignallevelField;
        
        private string lcdconnectedField;
        
        public int unit_id {
            get {
                return this.unit_idField;
            }
            set {
                this.unit_idField = value;
            }
        }
        
        public string sys_timestamp {
            get {
                return this.sys_timestampField;
            }
            set {
                this.sys_timestampField = value;
            }
        }
        
        public string timedate {
            get {
                return this.timedateField;
            }
            set {
                this.timedateField = value;
            }
        }
        
        public float latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        public float longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        public string positionerror {
            get {
                return this.positionerrorField;
            }
            set {
                this.positionerrorField = value;
            }
        }
        
        public string last_good_timedate {
            get {
                return this.last_good_timedateField;
            }
            set {
                this.last_good_timedateField = value;
            }
        }
        
        public float last_good_latitude {
            get {
                return this.last_good_latitudeField;
            }
            set {
                this.last_good_latitudeField = value;
            }
        }
        
        public float last_good_longitude {
            get {
                return this.last_good_longitudeField;
            }
            set {
                this.last_good_longitudeField = value;
            }
        }
        
        public int velocity {
            get {
                return this.velocityField;
            }
            set {
                this.velocityField = value;
            }
        }
        
        public int direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
        
        public string ignition {
            get {
                return this.ignitionField;
            }
            set {
                this.ignitionField = value;
            }
        }
        
        public string door {
            get {
                return this.doorField;
            }
            set {
                this.doorField = value;
            }
        }
        
        public string in3 {
            get {
                return this.in3Field;
            }
            set {
                this.in3Field = value;
            }
        }
        
        public string in4 {
            get {
                return this.in4Field;
            }
            set {
                this.in4Field = value;
            }
        }
        
        public string in7 {
            get {
                return this.in7Field;
            }
            set {
                this.in7Field = value;
            }
        }
        
        public string in8 {
            get {
                return this.in8Field;
            }
            set {
                this.in8Field = value;
            }
        }
        
        public string in9 {
            get {
                return this.in9Field;
            }
            set {
                this.in9Field = value;
            }
        }
        
        public string out1 {
            get {
                return this.out1Field;
            }
            set {
                this.out1Field = value;
            }
        }
        
        public string out2 {
            get {
                return this.out2Field;
            }
            set {
                this.out2Field = value;
            }
        }
        
        public string out3 {
            get {
                return this.out3Field;
            }
            set {
                this.out3Field = value;
            }
        }
        
        public string out4 {
            get {
                return this.out4Field;
            }
            set {
                this.out4Field = value;
            }
        }
        
        public float analoginput {
            get {
                return this.analoginputField;
            }
            set {
                this.analoginputField = value;
            }
        }
        
        public float tank1 {
            get {
                return this.tank1Field;
            }
            set {
                this.tank1Field = value;
            }
        }
        
        public float tank2 {
            get {
                return this.tank2Field;
            }
            set {
                this.tank2Field = value;
            }
        }
        
        public int tank1type {
            get {
                return this.tank1typeField;
            }
            set {
                this.tank1typeField = value;
            }
        }
        
        public int tank2type {
            get {
                return this.tank2typeField;
            }
            set {
                this.tank2typeField = value;
            }
        }
        
        public float fuel1 {
            get {
                return this.fuel1Field;
            }
            set {
                this.fuel1Field = value;
            }
        }
        
        public float fuel2 {
            get {
                return this.fuel2Field;
            }
            set {
                this.fuel2Field = value;
            }
        }
        
        public int totalfuelused {
            get {
                return this.totalfuelusedField;
            }
            set {
                this.totalfuelusedField = value;
            }
        }
        
        public int rpm {
            get {
                return this.rpmField;
            }
            set {
                this.rpmField = value;
            }
        }
        
        public int distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        public int distancetype {
            get {
                return this.distancetypeField;
            }
            set {
                this.distancetypeField = value;
            }
        }
        
        public int dynamics {
            get {
                return this.dynamicsField;
            }
            set {
                this.dynamicsField = value;
            }
        }
        
        public int digitherm1 {
            get {
                return this.digitherm1Field;
            }
            set {
                this.digitherm1Field = value;
            }
        }
        
        public int digitherm2 {
            get {
                return this.digitherm2Field;
            }
            set {
                this.digitherm2Field = value;
            }
        }
        
        public int digitherm3 {
            get {
                return this.digitherm3Field;
            }
            set {
                this.digitherm3Field = value;
            }
        }
        
        public int digitherm4 {
            get {
                return this.digitherm4Field;
            }
            set {
                this.digitherm4Field = value;
            }
        }
        
        public int digitherm5 {
            get {
                return this.digitherm5Field;
            }
            set {
                this.digitherm5Field = value;
            }
        }
        
        public int digitherm6 {
            get {
                return this.digitherm6Field;
            }
            set {
                this.digitherm6Field = value;
            }
        }
        
        public string driver_id {
            get {
                return this.driver_idField;
            }
            set {
                this.driver_idField = value;
            }
        }
        
        public string trailer_id {
            get {
                return this.trailer_idField;
            }
            set {
                this.trailer_idField = value;
            }
        }
        
        public int gsmsignallevel {
            get {
                return this.gsmsignallevelField;
            }
            set {
                this.gsmsignallevelField = value;
            }
        }
        
        public string lcdconnected {
            get {
                return this.lcdconnectedField;
            }
            set {
                this.lcdconnectedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sessOpenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal sessOpenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sessCloseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal sessCloseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}
