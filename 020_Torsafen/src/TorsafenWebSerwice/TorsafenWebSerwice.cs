namespace Torsafen.TorsafenWebSerwice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Consultation_V2))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.example")]
    public class Consultation {
        
        private Activity activityField;
        
        private System.Nullable<System.DateTime> arrivalDateField;
        
        private System.Nullable<System.DateTime> leavingDateField;
        
        private System.Nullable<System.DateTime> modificationDateField;
        
        private System.Nullable<int> kmField;
        
        private System.Nullable<int> consultationIDField;
        
        private PlaceIdentifier placeField;
        
        private TripIdentifier tripField;
        
        private IdentifierVehicleResult vehicleField;
        
        private IdentifierPerson driverField;
        
        private Position positionField;
        
        public Activity Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LeavingDate {
            get {
                return this.leavingDateField;
            }
            set {
                this.leavingDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Km {
            get {
                return this.kmField;
            }
            set {
                this.kmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ConsultationID {
            get {
                return this.consultationIDField;
            }
            set {
                this.consultationIDField = value;
            }
        }
        
        public PlaceIdentifier Place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
            }
        }
        
        public TripIdentifier Trip {
            get {
                return this.tripField;
            }
            set {
                this.tripField = value;
            }
        }
        
        public IdentifierVehicleResult Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommentHistoricalResult_V4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommentHistoricalResult_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommentHistoricalResult_V3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommentHistoricalResult))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://torsafen.example")]
    public class Comment {
        
        private System.Nullable<System.DateTime> commentDateField;
        
        private string commentInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CommentDate {
            get {
                return this.commentDateField;
            }
            set {
                this.commentDateField = value;
            }
        }
        
        public string CommentInfo {
            get {
                return this.commentInfoField;
            }
            set {
                this.commentInfoField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://torsafen.example")]
    public class CommentHistoricalResult_V4 : Comment {
        
        private System.Nullable<System.DateTime> synchronizationDateField;
        
        private PlaceIdentifier_V4 placeField;
        
        private IdentifierVehicleResult_V2 vehicleField;
        
        private IdentifierPerson_V2 driverField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> SynchronizationDate {
            get {
                return this.synchronizationDateField;
            }
            set {
                this.synchronizationDateField = value;
            }
        }
        
        public PlaceIdentifier_V4 Place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
            }
        }
        
        public IdentifierVehicleResult_V2 Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        public IdentifierPerson_V2 Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommentHistoricalResult_V3))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://torsafen.example")]
    public class CommentHistoricalResult_V2 : Comment {
        
        private PlaceIdentifier placeField;
        
        private IdentifierVehicleResult_V2 vehicleField;
        
        private IdentifierPerson_V2 driverField;
        
        private IdentifierPerson_V2 coDriverField;
        
        public PlaceIdentifier Place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
            }
        }
        
        public IdentifierVehicleResult_V2 Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        public IdentifierPerson_V2 Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        public IdentifierPerson_V2 CoDriver {
            get {
                return this.coDriverField;
            }
            set {
                this.coDriverField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://torsafen.example")]
    public class CommentHistoricalResult_V3 : CommentHistoricalResult_V2 {
        
        private System.Nullable<System.DateTime> modificationDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://torsafen.example")]
    public class CommentHistoricalResult : Comment {
        
        private PlaceIdentifier placeField;
        
        private IdentifierVehicleResult vehicleField;
        
        private IdentifierPerson driverField;
        
        public PlaceIdentifier Place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
            }
        }
        
        public IdentifierVehicleResult Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://torsafen.example")]
    public class PlaceIdentifier_V4 {
        
        private long torsafenIdField;
        
        private string placeIdField;
        
        public long TorsafenId {
            get {
                return this.torsafenIdField;
            }
            set {
                this.torsafenIdField = value;
            }
        }
        
        public string PlaceId {
            get {
                return this.placeIdField;
            }
            set {
                this.placeIdField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://torsafen.example")]
    public class PlaceInterfaceResult_v3 : Place {
        
        private enumPlanningStatus statusField;
        
        private string authorField;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private System.Nullable<System.DateTime> modificationDateField;
        
        private System.Nullable<int> modificationNumberField;
        
        private string sessionIDField;
        
        private System.Nullable<int> exportField;
        
        private System.Nullable<System.DateTime> readDateTimeField;
        
        private string driverInfoField;
        
        private System.Nullable<System.DateTime> alarmDateTimeField;
        
        private System.Nullable<enumSynchronisationStatus> externalSynchStatusField;
        
        private string formatField;
        
        private System.Nullable<bool> createdByDriverField;
        
        private Position positionField;
        
        private GeofencingResult geofencingField;
        
        private Consultation_V2[] consultationsField;
        
        private Anomaly[] anomaliesField;
        
        private ExtraInfo[] palletInfosField;
        
        private ExtraInfo[] extraInfosField;
        
        private Comment[] commentsField;
        
        private System.Nullable<enumCancelStatus> cancelStatusField;
        
        private Transfer transferField;
        
        private Document[] documentsField;
        
        private JobInterfaceResult_v3[] jobsField;
        
        private ProductInterfaceResult_v3[] productsField;
        
        private TachoActivity[] tachoActivitiesField;
        
        private string addressDescriptionField;
        
        private ViaRouteItemResult viaRouteField;
        
        private Customer customerField;
        
        private Shipper shipperField;
        
        private System.Nullable<long> modificationIDField;
        
        public enumPlanningStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ModificationNumber {
            get {
                return this.modificationNumberField;
            }
            set {
                this.modificationNumberField = value;
            }
        }
        
        public string SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Export {
            get {
                return this.exportField;
            }
            set {
                this.exportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReadDateTime {
            get {
                return this.readDateTimeField;
            }
            set {
                this.readDateTimeField = value;
            }
        }
        
        public string DriverInfo {
            get {
                return this.driverInfoField;
            }
            set {
                this.driverInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AlarmDateTime {
            get {
                return this.alarmDateTimeField;
            }
            set {
                this.alarmDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumSynchronisationStatus> ExternalSynchStatus {
            get {
                return this.externalSynchStatusField;
            }
            set {
                this.externalSynchStatusField = value;
            }
        }
        
        public string Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CreatedByDriver {
            get {
                return this.createdByDriverField;
            }
            set {
                this.createdByDriverField = value;
            }
        }
        
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public GeofencingResult Geofencing {
            get {
                return this.geofencingField;
            }
            set {
                this.geofencingField = value;
            }
        }
        
        public Consultation_V2[] Consultations {
            get {
                return this.consultationsField;
            }
            set {
                this.consultationsField = value;
            }
        }
        
        public Anomaly[] Anomalies {
            get {
                return this.anomaliesField;
            }
            set {
                this.anomaliesField = value;
            }
        }
        
        public ExtraInfo[] PalletInfos {
            get {
                return this.palletInfosField;
            }
            set {
                this.palletInfosField = value;
            }
        }
        
        public ExtraInfo[] ExtraInfos {
            get {
                return this.extraInfosField;
            }
            set {
                this.extraInfosField = value;
            }
        }
        
        public Comment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumCancelStatus> CancelStatus {
            get {
                return this.cancelStatusField;
            }
            set {
                this.cancelStatusField = value;
            }
        }
        
        public Transfer Transfer {
            get {
                return this.transferField;
            }
            set {
                this.transferField = value;
            }
        }
        
        public Document[] Documents {
            get {
                return this.documentsField;
            }
            set {
                this.documentsField = value;
            }
        }
        
        public JobInterfaceResult_v3[] Jobs {
            get {
                return this.jobsField;
            }
            set {
                this.jobsField = value;
            }
        }
        
        public ProductInterfaceResult_v3[] Products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }
        
        public TachoActivity[] TachoActivities {
            get {
                return this.tachoActivitiesField;
            }
            set {
                this.tachoActivitiesField = value;
            }
        }
        
        public string AddressDescription {
            get {
                return this.addressDescriptionField;
            }
            set {
                this.addressDescriptionField = value;
            }
        }
        
        public ViaRouteItemResult ViaRoute {
            get {
                return this.viaRouteField;
            }
            set {
                this.viaRouteField = value;
            }
        }
        
        public Customer Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        public Shipper Shipper {
            get {
                return this.shipperField;
            }
            set {
                this.shipperField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> ModificationID {
            get {
                return this.modificationIDField;
            }
            set {
                this.modificationIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.example")]
    public class PlaceInterfaceResult_v2 : Place {
        
        private enumPlanningStatus statusField;
        
        private string authorField;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private System.Nullable<System.DateTime> modificationDateField;
        
        private System.Nullable<int> modificationNumberField;
        
        private string sessionIDField;
        
        private System.Nullable<int> exportField;
        
        private System.Nullable<System.DateTime> readDateTimeField;
        
        private string driverInfoField;
        
        private System.Nullable<System.DateTime> alarmDateTimeField;
        
        private System.Nullable<enumSynchronisationStatus> externalSynchStatusField;
        
        private string formatField;
        
        private System.Nullable<bool> createdByDriverField;
        
        private Position positionField;
        
        private GeofencingResult geofencingField;
        
        private Consultation_V2[] consultationsField;
        
        private Anomaly[] anomaliesField;
        
        private ExtraInfo[] palletInfosField;
        
        private ExtraInfo[] extraInfosField;
        
        private Comment[] commentsField;
        
        private System.Nullable<enumCancelStatus> cancelStatusField;
        
        private Transfer transferField;
        
        private Document[] documentsField;
        
        private JobInterfaceResult_v2[] jobsField;
        
        private ProductInterfaceResult_v2[] productsField;
        
        private TachoActivity[] tachoActivitiesField;
        
        private string addressDescriptionField;
        
        private ViaRouteItemResult viaRouteField;
        
        private Customer customerField;
        
        private Shipper shipperField;
        
        private System.Nullable<long> modificationIDField;

        public enumPlanningStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ModificationNumber {
            get {
                return this.modificationNumberField;
            }
            set {
                this.modificationNumberField = value;
            }
        }
        
        public string SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Export {
            get {
                return this.exportField;
            }
            set {
                this.exportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ReadDateTime {
            get {
                return this.readDateTimeField;
            }
            set {
                this.readDateTimeField = value;
            }
        }
        
        public string DriverInfo {
            get {
                return this.driverInfoField;
            }
            set {
                this.driverInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AlarmDateTime {
            get {
                return this.alarmDateTimeField;
            }
            set {
                this.alarmDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumSynchronisationStatus> ExternalSynchStatus {
            get {
                return this.externalSynchStatusField;
            }
            set {
                this.externalSynchStatusField = value;
            }
        }
        
        public string Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CreatedByDriver {
            get {
                return this.createdByDriverField;
            }
            set {
                this.createdByDriverField = value;
            }
        }
        
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public GeofencingResult Geofencing {
            get {
                return this.geofencingField;
            }
            set {
                this.geofencingField = value;
            }
        }
        
        public Consultation_V2[] Consultations {
            get {
                return this.consultationsField;
            }
            set {
                this.consultationsField = value;
            }
        }
        
        public Anomaly[] Anomalies {
            get {
                return this.anomaliesField;
            }
            set {
                this.anomaliesField = value;
            }
        }
        
        public ExtraInfo[] PalletInfos {
            get {
                return this.palletInfosField;
            }
            set {
                this.palletInfosField = value;
            }
        }
        
        public ExtraInfo[] ExtraInfos {
            get {
                return this.extraInfosField;
            }
            set {
                this.extraInfosField = value;
            }
        }
        
        public Comment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumCancelStatus> CancelStatus {
            get {
                return this.cancelStatusField;
            }
            set {
                this.cancelStatusField = value;
            }
        }
        
        public Transfer Transfer {
            get {
                return this.transferField;
            }
            set {
                this.transferField = value;
            }
        }
        
        public Document[] Documents {
            get {
                return this.documentsField;
            }
            set {
                this.documentsField = value;
            }
        }
        
        public JobInterfaceResult_v2[] Jobs {
            get {
                return this.jobsField;
            }
            set {
                this.jobsField = value;
            }
        }
        
        public ProductInterfaceResult_v2[] Products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }
        
        public TachoActivity[] TachoActivities {
            get {
                return this.tachoActivitiesField;
            }
            set {
                this.tachoActivitiesField = value;
            }
        }
        
        public string AddressDescription {
            get {
                return this.addressDescriptionField;
            }
            set {
                this.addressDescriptionField = value;
            }
        }
        
        public ViaRouteItemResult ViaRoute {
            get {
                return this.viaRouteField;
            }
            set {
                this.viaRouteField = value;
            }
        }
        
        public Customer Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        public Shipper Shipper {
            get {
                return this.shipperField;
            }
            set {
                this.shipperField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> ModificationID {
            get {
                return this.modificationIDField;
            }
            set {
                this.modificationIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlaceItemResult_v2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlanningPlaceItemResult))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class PlaceItemResult : Place {
        
        private IdentifierPerson driverField;
        
        private IdentifierVehicleResult vehicleField;
        
        private string authorField;
        
        private System.Nullable<System.DateTime> modificationDateField;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private enumPlanningStatus statusField;
        
        private System.Nullable<enumTransferStatus> transferStatusField;
        
        private System.Nullable<enumSynchronisationStatus> externalSynchStatusField;
        
        private System.Nullable<enumCancelStatus> cancelStatusField;
        
        private ProductIdentifier[] productsField;
        
        private JobIdentifier[] jobsField;
        
        private Document[] documentsField;
        
        private TachoActivity[] tachoActivitiesField;
        
        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        public IdentifierVehicleResult Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        public string Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public enumPlanningStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumTransferStatus> TransferStatus {
            get {
                return this.transferStatusField;
            }
            set {
                this.transferStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumSynchronisationStatus> ExternalSynchStatus {
            get {
                return this.externalSynchStatusField;
            }
            set {
                this.externalSynchStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumCancelStatus> CancelStatus {
            get {
                return this.cancelStatusField;
            }
            set {
                this.cancelStatusField = value;
            }
        }
        
        public ProductIdentifier[] Products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }
        
        public JobIdentifier[] Jobs {
            get {
                return this.jobsField;
            }
            set {
                this.jobsField = value;
            }
        }
        
        public Document[] Documents {
            get {
                return this.documentsField;
            }
            set {
                this.documentsField = value;
            }
        }
        
        public TachoActivity[] TachoActivities {
            get {
                return this.tachoActivitiesField;
            }
            set {
                this.tachoActivitiesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.example")]
    public class PlaceItemResult_v2 : PlaceItemResult {
        
        private long torsafenPlaceIDField;
        
        private string placeCodeField;
        
        private Position positionField;
        
        private ViaRouteItemResult viaRouteField;
        
        private CustomerResult customerField;
        
        private ShipperResult shipperField;
        
        public long TorsafenPlaceID {
            get {
                return this.torsafenPlaceIDField;
            }
            set {
                this.torsafenPlaceIDField = value;
            }
        }
        
        public string PlaceCode {
            get {
                return this.placeCodeField;
            }
            set {
                this.placeCodeField = value;
            }
        }
        
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public ViaRouteItemResult ViaRoute {
            get {
                return this.viaRouteField;
            }
            set {
                this.viaRouteField = value;
            }
        }
        
        public CustomerResult Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        public ShipperResult Shipper {
            get {
                return this.shipperField;
            }
            set {
                this.shipperField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.example")]
    public class PlanningPlaceItemResult : PlaceItemResult {
        
        private CustomerResult_V2 customerField;
        
        private ShipperResult_V2 shipperField;
        
        private System.Nullable<double> salesPriceField;
        
        private string addressDescriptionField;
        
        public CustomerResult_V2 Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        public ShipperResult_V2 Shipper {
            get {
                return this.shipperField;
            }
            set {
                this.shipperField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> SalesPrice {
            get {
                return this.salesPriceField;
            }
            set {
                this.salesPriceField = value;
            }
        }
        
        public string AddressDescription {
            get {
                return this.addressDescriptionField;
            }
            set {
                this.addressDescriptionField = value;
            }
        }
    }
}
