#pragma warning disable 1591

namespace Torsafen.TorsafenWebSerwice {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextMessageOutbox_V5))]
    public partial class TextMessageOutbox_V4 : TextMessage {
        
        private System.Nullable<long> textMessageIDField;
        
        private System.Nullable<System.DateTime> deliveredDateField;
        
        private System.Nullable<System.DateTime> creationDateField;
        
        private System.Nullable<System.DateTime> modifiedDateField;
        
        private System.Nullable<System.DateTime> arrivalDateTimeField;
        
        private IdentifierVehicleResult_V2 vehicleField;
        
        private IdentifierVehicleResult_V2 trailerField;
        
        private IdentifierPerson_V2 driverField;
        
        private IdentifierPerson_V2 dispatcherField;
        
        private bool readField;
        
        private System.Nullable<System.DateTime> readDateField;
        
        private System.Nullable<enumTextMessageStatus> statusField;
        
        private System.Nullable<bool> forceOBCWakeUpField;
        
        private TextMessageInbox_V4 inboxMessageRepliedFromField;
        
        private TextMessageInbox_V4[] repliesOnOutboxMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> TextMessageID {
            get {
                return this.textMessageIDField;
            }
            set {
                this.textMessageIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DeliveredDate {
            get {
                return this.deliveredDateField;
            }
            set {
                this.deliveredDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ArrivalDateTime {
            get {
                return this.arrivalDateTimeField;
            }
            set {
                this.arrivalDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult_V2 Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult_V2 Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson_V2 Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson_V2 Dispatcher {
            get {
                return this.dispatcherField;
            }
            set {
                this.dispatcherField = value;
            }
        }
        
        /// <remarks/>
        public bool Read {
            get {
                return this.readField;
            }
            set {
                this.readField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReadDate {
            get {
                return this.readDateField;
            }
            set {
                this.readDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumTextMessageStatus> Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ForceOBCWakeUp {
            get {
                return this.forceOBCWakeUpField;
            }
            set {
                this.forceOBCWakeUpField = value;
            }
        }
        
        /// <remarks/>
        public TextMessageInbox_V4 InboxMessageRepliedFrom {
            get {
                return this.inboxMessageRepliedFromField;
            }
            set {
                this.inboxMessageRepliedFromField = value;
            }
        }
        
        /// <remarks/>
        public TextMessageInbox_V4[] RepliesOnOutboxMessage {
            get {
                return this.repliesOnOutboxMessageField;
            }
            set {
                this.repliesOnOutboxMessageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextMessageInbox_V5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextMessageInbox_V6))]
    public partial class TextMessageInbox_V4 : TextMessage {
        
        private System.Nullable<System.DateTime> readDateField;
        
        private bool readField;
        
        private System.Nullable<long> textMessageIDField;
        
        private string gsmNrField;
        
        private Activity activityField;
        
        private PositionResult positionField;
        
        private System.Nullable<long> kmVehicleField;
        
        private System.Nullable<System.DateTime> deliveredDateField;
        
        private System.Nullable<System.DateTime> creationDateField;
        
        private System.Nullable<System.DateTime> modifiedDateField;
        
        private System.Nullable<System.DateTime> arrivalDateTimeField;
        
        private System.Nullable<int> fuellevelVehicleField;
        
        private System.Nullable<double> interfaceInfoField;
        
        private IdentifierVehicleResult_V2 vehicleField;
        
        private IdentifierVehicleResult_V2 trailerField;
        
        private IdentifierPerson_V2 driverField;
        
        private TextMessageOutbox_V4 outboxMessageRepliedFromField;
        
        private bool treatedField;
        
        private TextMessageOutbox_V4[] repliesOnInboxMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReadDate {
            get {
                return this.readDateField;
            }
            set {
                this.readDateField = value;
            }
        }
        
        /// <remarks/>
        public bool Read {
            get {
                return this.readField;
            }
            set {
                this.readField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> TextMessageID {
            get {
                return this.textMessageIDField;
            }
            set {
                this.textMessageIDField = value;
            }
        }
        
        /// <remarks/>
        public string GsmNr {
            get {
                return this.gsmNrField;
            }
            set {
                this.gsmNrField = value;
            }
        }
        
        /// <remarks/>
        public Activity Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        /// <remarks/>
        public PositionResult Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> KmVehicle {
            get {
                return this.kmVehicleField;
            }
            set {
                this.kmVehicleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DeliveredDate {
            get {
                return this.deliveredDateField;
            }
            set {
                this.deliveredDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ArrivalDateTime {
            get {
                return this.arrivalDateTimeField;
            }
            set {
                this.arrivalDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FuellevelVehicle {
            get {
                return this.fuellevelVehicleField;
            }
            set {
                this.fuellevelVehicleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> InterfaceInfo {
            get {
                return this.interfaceInfoField;
            }
            set {
                this.interfaceInfoField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult_V2 Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult_V2 Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson_V2 Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        /// <remarks/>
        public TextMessageOutbox_V4 OutboxMessageRepliedFrom {
            get {
                return this.outboxMessageRepliedFromField;
            }
            set {
                this.outboxMessageRepliedFromField = value;
            }
        }
        
        /// <remarks/>
        public bool Treated {
            get {
                return this.treatedField;
            }
            set {
                this.treatedField = value;
            }
        }
        
        /// <remarks/>
        public TextMessageOutbox_V4[] RepliesOnInboxMessage {
            get {
                return this.repliesOnInboxMessageField;
            }
            set {
                this.repliesOnInboxMessageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextMessageInbox_V6))]
    public partial class TextMessageInbox_V5 : TextMessageInbox_V4 {
        
        private long modificationIDField;
        
        /// <remarks/>
        public long ModificationID {
            get {
                return this.modificationIDField;
            }
            set {
                this.modificationIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TextMessageInbox_V6 : TextMessageInbox_V5 {
        
        private GroupResult dispatcherGroupField;
        
        /// <remarks/>
        public GroupResult DispatcherGroup {
            get {
                return this.dispatcherGroupField;
            }
            set {
                this.dispatcherGroupField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TextMessageOutbox_V5 : TextMessageOutbox_V4 {
        
        private long modificationIDField;
        
        /// <remarks/>
        public long ModificationID {
            get {
                return this.modificationIDField;
            }
            set {
                this.modificationIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TextMessageOutbox_V3 : TextMessage {
        
        private System.Nullable<long> textMessageIDField;
        
        private System.Nullable<System.DateTime> deliveredDateField;
        
        private System.Nullable<System.DateTime> creationDateField;
        
        private System.Nullable<System.DateTime> modifiedDateField;
        
        private System.Nullable<System.DateTime> arrivalDateTimeField;
        
        private IdentifierVehicleResult vehicleField;
        
        private IdentifierVehicleResult trailerField;
        
        private IdentifierPerson driverField;
        
        private IdentifierPerson dispatcherField;
        
        private bool readField;
        
        private System.Nullable<System.DateTime> readDateField;
        
        private System.Nullable<enumTextMessageStatus> statusField;
        
        private System.Nullable<bool> forceOBCWakeUpField;
        
        private TextMessageInbox_V3 inboxMessageRepliedFromField;
        
        private TextMessageInbox_V3[] repliesOnOutboxMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> TextMessageID {
            get {
                return this.textMessageIDField;
            }
            set {
                this.textMessageIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DeliveredDate {
            get {
                return this.deliveredDateField;
            }
            set {
                this.deliveredDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ArrivalDateTime {
            get {
                return this.arrivalDateTimeField;
            }
            set {
                this.arrivalDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson Dispatcher {
            get {
                return this.dispatcherField;
            }
            set {
                this.dispatcherField = value;
            }
        }
        
        /// <remarks/>
        public bool Read {
            get {
                return this.readField;
            }
            set {
                this.readField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReadDate {
            get {
                return this.readDateField;
            }
            set {
                this.readDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumTextMessageStatus> Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ForceOBCWakeUp {
            get {
                return this.forceOBCWakeUpField;
            }
            set {
                this.forceOBCWakeUpField = value;
            }
        }
        
        /// <remarks/>
        public TextMessageInbox_V3 InboxMessageRepliedFrom {
            get {
                return this.inboxMessageRepliedFromField;
            }
            set {
                this.inboxMessageRepliedFromField = value;
            }
        }
        
        /// <remarks/>
        public TextMessageInbox_V3[] RepliesOnOutboxMessage {
            get {
                return this.repliesOnOutboxMessageField;
            }
            set {
                this.repliesOnOutboxMessageField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TextMessageInbox_V3 : TextMessage {
        
        private System.Nullable<System.DateTime> readDateField;
        
        private bool readField;
        
        private System.Nullable<long> textMessageIDField;
        
        private string gsmNrField;
        
        private Activity activityField;
        
        private PositionResult positionField;
        
        private System.Nullable<long> kmVehicleField;
        
        private System.Nullable<System.DateTime> deliveredDateField;
        
        private System.Nullable<System.DateTime> creationDateField;
        
        private System.Nullable<System.DateTime> modifiedDateField;
        
        private System.Nullable<System.DateTime> arrivalDateTimeField;
        
        private System.Nullable<int> fuellevelVehicleField;
        
        private System.Nullable<double> interfaceInfoField;
        
        private IdentifierVehicleResult vehicleField;
        
        private IdentifierVehicleResult trailerField;
        
        private IdentifierPerson driverField;
        
        private TextMessageOutbox_V3 outboxMessageRepliedFromField;
        
        private bool treatedField;
        
        private TextMessageOutbox_V3[] repliesOnInboxMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReadDate {
            get {
                return this.readDateField;
            }
            set {
                this.readDateField = value;
            }
        }
        
        /// <remarks/>
        public bool Read {
            get {
                return this.readField;
            }
            set {
                this.readField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> TextMessageID {
            get {
                return this.textMessageIDField;
            }
            set {
                this.textMessageIDField = value;
            }
        }
        
        /// <remarks/>
        public string GsmNr {
            get {
                return this.gsmNrField;
            }
            set {
                this.gsmNrField = value;
            }
        }
        
        /// <remarks/>
        public Activity Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        /// <remarks/>
        public PositionResult Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> KmVehicle {
            get {
                return this.kmVehicleField;
            }
            set {
                this.kmVehicleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DeliveredDate {
            get {
                return this.deliveredDateField;
            }
            set {
                this.deliveredDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ArrivalDateTime {
            get {
                return this.arrivalDateTimeField;
            }
            set {
                this.arrivalDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FuellevelVehicle {
            get {
                return this.fuellevelVehicleField;
            }
            set {
                this.fuellevelVehicleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> InterfaceInfo {
            get {
                return this.interfaceInfoField;
            }
            set {
                this.interfaceInfoField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        /// <remarks/>
        public TextMessageOutbox_V3 OutboxMessageRepliedFrom {
            get {
                return this.outboxMessageRepliedFromField;
            }
            set {
                this.outboxMessageRepliedFromField = value;
            }
        }
        
        /// <remarks/>
        public bool Treated {
            get {
                return this.treatedField;
            }
            set {
                this.treatedField = value;
            }
        }
        
        /// <remarks/>
        public TextMessageOutbox_V3[] RepliesOnInboxMessage {
            get {
                return this.repliesOnInboxMessageField;
            }
            set {
                this.repliesOnInboxMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TextMessageOutbox_V2 : TextMessage {
        
        private System.Nullable<long> textMessageIDField;
        
        private System.Nullable<System.DateTime> deliveredDateField;
        
        private System.Nullable<System.DateTime> creationDateField;
        
        private System.Nullable<System.DateTime> modifiedDateField;
        
        private System.Nullable<System.DateTime> arrivalDateTimeField;
        
        private IdentifierVehicleResult vehicleField;
        
        private IdentifierVehicleResult trailerField;
        
        private IdentifierPerson driverField;
        
        private IdentifierPerson dispatcherField;
        
        private bool readField;
        
        private System.Nullable<System.DateTime> readDateField;
        
        private System.Nullable<enumTextMessageStatus> statusField;
        
        private TextMessageInbox_V2 inboxMessageRepliedFromField;
        
        private System.Nullable<bool> forceOBCWakeUpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> TextMessageID {
            get {
                return this.textMessageIDField;
            }
            set {
                this.textMessageIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DeliveredDate {
            get {
                return this.deliveredDateField;
            }
            set {
                this.deliveredDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ArrivalDateTime {
            get {
                return this.arrivalDateTimeField;
            }
            set {
                this.arrivalDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson Dispatcher {
            get {
                return this.dispatcherField;
            }
            set {
                this.dispatcherField = value;
            }
        }
        
        /// <remarks/>
        public bool Read {
            get {
                return this.readField;
            }
            set {
                this.readField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReadDate {
            get {
                return this.readDateField;
            }
            set {
                this.readDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumTextMessageStatus> Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public TextMessageInbox_V2 InboxMessageRepliedFrom {
            get {
                return this.inboxMessageRepliedFromField;
            }
            set {
                this.inboxMessageRepliedFromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ForceOBCWakeUp {
            get {
                return this.forceOBCWakeUpField;
            }
            set {
                this.forceOBCWakeUpField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TextMessageInbox_V2 : TextMessage {
        
        private System.Nullable<System.DateTime> readDateField;
        
        private bool readField;
        
        private System.Nullable<long> textMessageIDField;
        
        private string gsmNrField;
        
        private Activity activityField;
        
        private PositionResult positionField;
        
        private System.Nullable<long> kmVehicleField;
        
        private System.Nullable<System.DateTime> deliveredDateField;
        
        private System.Nullable<System.DateTime> creationDateField;
        
        private System.Nullable<System.DateTime> modifiedDateField;
        
        private System.Nullable<System.DateTime> arrivalDateTimeField;
        
        private System.Nullable<int> fuellevelVehicleField;
        
        private System.Nullable<double> interfaceInfoField;
        
        private IdentifierVehicleResult vehicleField;
        
        private IdentifierVehicleResult trailerField;
        
        private IdentifierPerson driverField;

        private TextMessageInbox_V2[] previousRepliesField;

        private TextMessageOutbox_V2 outboxMessageRepliedFromField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReadDate {
            get {
                return this.readDateField;
            }
            set {
                this.readDateField = value;
            }
        }
        
        /// <remarks/>
        public bool Read {
            get {
                return this.readField;
            }
            set {
                this.readField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> TextMessageID {
            get {
                return this.textMessageIDField;
            }
            set {
                this.textMessageIDField = value;
            }
        }
        
        /// <remarks/>
        public string GsmNr {
            get {
                return this.gsmNrField;
            }
            set {
                this.gsmNrField = value;
            }
        }
        
        /// <remarks/>
        public Activity Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        /// <remarks/>
        public PositionResult Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> KmVehicle {
            get {
                return this.kmVehicleField;
            }
            set {
                this.kmVehicleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DeliveredDate {
            get {
                return this.deliveredDateField;
            }
            set {
                this.deliveredDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ArrivalDateTime {
            get {
                return this.arrivalDateTimeField;
            }
            set {
                this.arrivalDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FuellevelVehicle {
            get {
                return this.fuellevelVehicleField;
            }
            set {
                this.fuellevelVehicleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> InterfaceInfo {
            get {
                return this.interfaceInfoField;
            }
            set {
                this.interfaceInfoField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        /// <remarks/>
        public TextMessageInbox_V2[] PreviousReplies {
            get {
                return this.previousRepliesField;
            }
            set {
                this.previousRepliesField = value;
            }
        }

        /// <remarks/>
        public TextMessageOutbox_V2 OutboxMessageRepliedFrom {
            get {
                return this.outboxMessageRepliedFromField;
            }
            set {
                this.outboxMessageRepliedFromField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TextMessageOutbox : TextMessage {
        
        private System.Nullable<long> textMessageIDField;
        
        private System.Nullable<System.DateTime> deliveredDateField;
        
        private System.Nullable<System.DateTime> creationDateField;
        
        private System.Nullable<System.DateTime> modifiedDateField;
        
        private System.Nullable<System.DateTime> arrivalDateTimeField;
        
        private IdentifierVehicleResult vehicleField;
        
        private IdentifierVehicleResult trailerField;
        
        private IdentifierPerson driverField;
        
        private IdentifierPerson dispatcherField;
        
        private bool readField;
        
        private System.Nullable<System.DateTime> readDateField;
        
        private System.Nullable<enumTextMessageStatus> statusField;
        
        private System.Nullable<bool> forceOBCWakeUpField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> TextMessageID {
            get {
                return this.textMessageIDField;
            }
            set {
                this.textMessageIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DeliveredDate {
            get {
                return this.deliveredDateField;
            }
            set {
                this.deliveredDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ArrivalDateTime {
            get {
                return this.arrivalDateTimeField;
            }
            set {
                this.arrivalDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierVehicleResult Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierPerson Dispatcher {
            get {
                return this.dispatcherField;
            }
            set {
                this.dispatcherField = value;
            }
        }
        
        /// <remarks/>
        public bool Read {
            get {
                return this.readField;
            }
            set {
                this.readField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReadDate {
            get {
                return this.readDateField;
            }
            set {
                this.readDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumTextMessageStatus> Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ForceOBCWakeUp {
            get {
                return this.forceOBCWakeUpField;
            }
            set {
                this.forceOBCWakeUpField = value;
            }
        }
    }
}

#pragma warning restore 1591
