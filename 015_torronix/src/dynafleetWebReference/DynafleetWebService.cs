namespace torronix.dynafleetWebReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_NotificationTO {
        
        private bool deletedAlarmField;
        
        private bool deletedCustomerField;
        
        private bool deletedDTMAlarmField;
        
        private bool deletedDriverField;
        
        private bool deletedFormMessageField;
        
        private bool deletedMessageField;
        
        private bool deletedOrderField;
        
        private bool deletedPOIField;
        
        private bool deletedServicePlanField;
        
        private bool deletedUserField;
        
        private bool deletedVehicleField;
        
        private bool modifiedCustomerField;
        
        private bool modifiedDriverField;
        
        private bool modifiedOrderField;
        
        private bool modifiedOrderItemField;
        
        private bool modifiedPOIField;
        
        private bool modifiedServicePlanField;
        
        private bool modifiedUserField;
        
        private bool modifiedVehicleField;
        
        private bool newAlarmField;
        
        private bool newCDPDownloadSendstatusField;
        
        private bool newDTMAlarmField;
        
        private bool newDTMAlarmSetupSendstatusField;
        
        private bool newDriverDataField;
        
        private bool newFormMessageField;
        
        private bool newFormMessageSendStatusField;
        
        private bool newMessageField;
        
        private bool newMessageSendStatusField;
        
        private bool newTrackingDataField;
        
        private bool newTrackingSetUpSendstatusField;
        
        private bool newVehicleReportDataField;
        
        private bool orderMarkedAsReadField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deletedAlarm {
            get {
                return this.deletedAlarmField;
            }
            set {
                this.deletedAlarmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deletedCustomer {
            get {
                return this.deletedCustomerField;
            }
            set {
                this.deletedCustomerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deletedDTMAlarm {
            get {
                return this.deletedDTMAlarmField;
            }
            set {
                this.deletedDTMAlarmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deletedDriver {
            get {
                return this.deletedDriverField;
            }
            set {
                this.deletedDriverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deletedFormMessage {
            get {
                return this.deletedFormMessageField;
            }
            set {
                this.deletedFormMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deletedMessage {
            get {
                return this.deletedMessageField;
            }
            set {
                this.deletedMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deletedOrder {
            get {
                return this.deletedOrderField;
            }
            set {
                this.deletedOrderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deletedPOI {
            get {
                return this.deletedPOIField;
            }
            set {
                this.deletedPOIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deletedServicePlan {
            get {
                return this.deletedServicePlanField;
            }
            set {
                this.deletedServicePlanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deletedUser {
            get {
                return this.deletedUserField;
            }
            set {
                this.deletedUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deletedVehicle {
            get {
                return this.deletedVehicleField;
            }
            set {
                this.deletedVehicleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool modifiedCustomer {
            get {
                return this.modifiedCustomerField;
            }
            set {
                this.modifiedCustomerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool modifiedDriver {
            get {
                return this.modifiedDriverField;
            }
            set {
                this.modifiedDriverField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool modifiedOrder {
            get {
                return this.modifiedOrderField;
            }
            set {
                this.modifiedOrderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool modifiedOrderItem {
            get {
                return this.modifiedOrderItemField;
            }
            set {
                this.modifiedOrderItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool modifiedPOI {
            get {
                return this.modifiedPOIField;
            }
            set {
                this.modifiedPOIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool modifiedServicePlan {
            get {
                return this.modifiedServicePlanField;
            }
            set {
                this.modifiedServicePlanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool modifiedUser {
            get {
                return this.modifiedUserField;
            }
            set {
                this.modifiedUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool modifiedVehicle {
            get {
                return this.modifiedVehicleField;
            }
            set {
                this.modifiedVehicleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool newAlarm {
            get {
                return this.newAlarmField;
            }
            set {
                this.newAlarmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool newCDPDownloadSendstatus {
            get {
                return this.newCDPDownloadSendstatusField;
            }
            set {
                this.newCDPDownloadSendstatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool newDTMAlarm {
            get {
                return this.newDTMAlarmField;
            }
            set {
                this.newDTMAlarmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool newDTMAlarmSetupSendstatus {
            get {
                return this.newDTMAlarmSetupSendstatusField;
            }
            set {
                this.newDTMAlarmSetupSendstatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool newDriverData {
            get {
                return this.newDriverDataField;
            }
            set {
                this.newDriverDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool newFormMessage {
            get {
                return this.newFormMessageField;
            }
            set {
                this.newFormMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool newFormMessageSendStatus {
            get {
                return this.newFormMessageSendStatusField;
            }
            set {
                this.newFormMessageSendStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool newMessage {
            get {
                return this.newMessageField;
            }
            set {
                this.newMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool newMessageSendStatus {
            get {
                return this.newMessageSendStatusField;
            }
            set {
                this.newMessageSendStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool newTrackingData {
            get {
                return this.newTrackingDataField;
            }
            set {
                this.newTrackingDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool newTrackingSetUpSendstatus {
            get {
                return this.newTrackingSetUpSendstatusField;
            }
            set {
                this.newTrackingSetUpSendstatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool newVehicleReportData {
            get {
                return this.newVehicleReportDataField;
            }
            set {
                this.newVehicleReportDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool orderMarkedAsRead {
            get {
                return this.orderMarkedAsReadField;
            }
            set {
                this.orderMarkedAsReadField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wirelesscar.com/dynafleet/api/types")]
    public partial class checkNotificationFlagsResponse {
        
        private Api_NotificationTO resultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Api_NotificationTO result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wirelesscar.com/dynafleet/api/types")]
    public partial class checkNotificationFlags {
        
        private Api_SessionId api_SessionId_1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Api_SessionId Api_SessionId_1 {
            get {
                return this.api_SessionId_1Field;
            }
            set {
                this.api_SessionId_1Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wirelesscar.com/dynafleet/api/types")]
    public partial class makeManualDownloadResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_ReportMakeManualDownloadTO {
        
        private Api_SessionId sessionIdField;
        
        private Api_VehicleId vehicleIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Api_SessionId sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Api_VehicleId vehicleId {
            get {
                return this.vehicleIdField;
            }
            set {
                this.vehicleIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wirelesscar.com/dynafleet/api/types")]
    public partial class makeManualDownload {
        
        private Api_ReportMakeManualDownloadTO api_ReportMakeManualDownloadTO_1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Api_ReportMakeManualDownloadTO Api_ReportMakeManualDownloadTO_1 {
            get {
                return this.api_ReportMakeManualDownloadTO_1Field;
            }
            set {
                this.api_ReportMakeManualDownloadTO_1Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wirelesscar.com/dynafleet/api/types")]
    public partial class getVehicleReportDataExtendedResponse {
        
        private Api_VehicleDataExtendedTO resultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Api_VehicleDataExtendedTO result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_VehicleDataExtendedTO {
        
        private Api_VehicleDataEntryExtendedTO[] dataEntriesField;
        
        private Api_VehicleId vehicleIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dataEntries", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Api_VehicleDataEntryExtendedTO[] dataEntries {
            get {
                return this.dataEntriesField;
            }
            set {
                this.dataEntriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Api_VehicleId vehicleId {
            get {
                return this.vehicleIdField;
            }
            set {
                this.vehicleIdField = value;
            }
        }
    }
}
