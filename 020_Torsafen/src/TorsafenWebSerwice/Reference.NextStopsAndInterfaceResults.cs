namespace Torsafen.TorsafenWebSerwice {

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NextStopResult_V4))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class NextStopResult_V3 : NextStopResult_V2 {
        
        private PlaceIdentifier placeField;

        private TripIdentifier tripField;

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
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NextStopInsert))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NextStopResult_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NextStopResult_V3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NextStopResult_V4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NextStopResult))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class NextStopBase {
        
        private string destinationNameField;
        
        private string externalDestinationNameField;
        
        private System.Nullable<System.DateTime> plannedTimeOfArrivalField;
        
        private NextStopPosition destinationPositionField;
        
        public string DestinationName {
            get {
                return this.destinationNameField;
            }
            set {
                this.destinationNameField = value;
            }
        }
        
        public string ExternalDestinationName {
            get {
                return this.externalDestinationNameField;
            }
            set {
                this.externalDestinationNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> PlannedTimeOfArrival {
            get {
                return this.plannedTimeOfArrivalField;
            }
            set {
                this.plannedTimeOfArrivalField = value;
            }
        }
        
        public NextStopPosition DestinationPosition {
            get {
                return this.destinationPositionField;
            }
            set {
                this.destinationPositionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class NextStopCreationInfo {
        
        private System.DateTime dateField;
        
        private System.Nullable<CreationSource> creatorSourceField;
        
        private IdentifierPerson dispatcherField;
        
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<CreationSource> CreatorSource {
            get {
                return this.creatorSourceField;
            }
            set {
                this.creatorSourceField = value;
            }
        }
        
        public IdentifierPerson Dispatcher {
            get {
                return this.dispatcherField;
            }
            set {
                this.dispatcherField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NextStopResult_V3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NextStopResult_V4))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class NextStopResult_V2 : NextStopBase {
        
        private System.Nullable<System.DateTime> estimatedTimeOfArrivalField;
        
        private System.Nullable<System.DateTime> calculationDateField;
        
        private System.Nullable<int> remainingSecondsField;
        
        private System.Nullable<float> remainingKilometersField;
        
        private System.Nullable<bool> hasAlarmField;
        
        private NextStopCreationInfo creationInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EstimatedTimeOfArrival {
            get {
                return this.estimatedTimeOfArrivalField;
            }
            set {
                this.estimatedTimeOfArrivalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CalculationDate {
            get {
                return this.calculationDateField;
            }
            set {
                this.calculationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RemainingSeconds {
            get {
                return this.remainingSecondsField;
            }
            set {
                this.remainingSecondsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> RemainingKilometers {
            get {
                return this.remainingKilometersField;
            }
            set {
                this.remainingKilometersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasAlarm {
            get {
                return this.hasAlarmField;
            }
            set {
                this.hasAlarmField = value;
            }
        }
        
        public NextStopCreationInfo CreationInfo {
            get {
                return this.creationInfoField;
            }
            set {
                this.creationInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class NextStopInsert : NextStopBase {
        
        private IdentifierVehicle vehicleField;
        
        private string placeIdField;
        
        public IdentifierVehicle Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class NextStopResult : NextStopBase {
        
        private System.Nullable<System.DateTime> estimatedTimeOfArrivalField;
        
        private System.Nullable<System.DateTime> calculationDateField;
        
        private System.Nullable<int> remainingSecondsField;
        
        private System.Nullable<int> remainingMetersField;
        
        private System.Nullable<bool> hasAlarmField;
        
        private NextStopCreationInfo creationInfoField;
        
        private PlaceIdentifier placeField;
        
        private TripIdentifier tripField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EstimatedTimeOfArrival {
            get {
                return this.estimatedTimeOfArrivalField;
            }
            set {
                this.estimatedTimeOfArrivalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CalculationDate {
            get {
                return this.calculationDateField;
            }
            set {
                this.calculationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RemainingSeconds {
            get {
                return this.remainingSecondsField;
            }
            set {
                this.remainingSecondsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RemainingMeters {
            get {
                return this.remainingMetersField;
            }
            set {
                this.remainingMetersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasAlarm {
            get {
                return this.hasAlarmField;
            }
            set {
                this.hasAlarmField = value;
            }
        }
        
        public NextStopCreationInfo CreationInfo {
            get {
                return this.creationInfoField;
            }
            set {
                this.creationInfoField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfaceTextMessageResult {
        
        private long textMessageTorsafenIDField;
        
        private System.Nullable<System.DateTime> creationDateField;
        
        private string messageField;
        
        public long TextMessageTorsafenID {
            get {
                return this.textMessageTorsafenIDField;
            }
            set {
                this.textMessageTorsafenIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfaceAlarmMessageResult {
        
        private long alarmMessageTorsafenIDField;
        
        private System.Nullable<System.DateTime> creationDateField;
        
        private string messageField;
        
        private string alarmMessageTypeField;
        
        public long AlarmMessageTorsafenID {
            get {
                return this.alarmMessageTorsafenIDField;
            }
            set {
                this.alarmMessageTorsafenIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public string AlarmMessageType {
            get {
                return this.alarmMessageTypeField;
            }
            set {
                this.alarmMessageTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfaceBlockedVehicleResult {
        
        private System.DateTime dateField;
        
        private bool activatedField;
        
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public bool Activated {
            get {
                return this.activatedField;
            }
            set {
                this.activatedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleCompanyCard {
        
        private System.Nullable<long> cardIdField;
        
        private string cardNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> CardId {
            get {
                return this.cardIdField;
            }
            set {
                this.cardIdField = value;
            }
        }
        
        public string CardName {
            get {
                return this.cardNameField;
            }
            set {
                this.cardNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class DiagnosticItem {
        
        private string idField;
        
        private string nameField;
        
        private string valueField;
        
        private System.Nullable<System.DateTime> dateLastUpdateField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateLastUpdate {
            get {
                return this.dateLastUpdateField;
            }
            set {
                this.dateLastUpdateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class CurrentTrip {
        
        private string tripIDField;
        
        private string driverDisplayField;
        
        private System.Nullable<System.DateTime> startTimeField;
        
        private System.Nullable<enumTripStatus> tripStatusField;
        
        public string TripID {
            get {
                return this.tripIDField;
            }
            set {
                this.tripIDField = value;
            }
        }
        
        public string DriverDisplay {
            get {
                return this.driverDisplayField;
            }
            set {
                this.driverDisplayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumTripStatus> TripStatus {
            get {
                return this.tripStatusField;
            }
            set {
                this.tripStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class LastPlace {
        
        private string placeIDField;
        
        private string driverDisplayField;
        
        private string statusField;
        
        private System.Nullable<System.DateTime> startTimeField;
        
        private System.Nullable<System.DateTime> stopTimeField;
        
        private System.Nullable<enumPlaceStatus> placeStatusField;
        
        public string PlaceID {
            get {
                return this.placeIDField;
            }
            set {
                this.placeIDField = value;
            }
        }
        
        public string DriverDisplay {
            get {
                return this.driverDisplayField;
            }
            set {
                this.driverDisplayField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StopTime {
            get {
                return this.stopTimeField;
            }
            set {
                this.stopTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumPlaceStatus> PlaceStatus {
            get {
                return this.placeStatusField;
            }
            set {
                this.placeStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class RemoteDigitalTachoDownload {
        
        private System.Nullable<System.DateTime> lastSuccesfullDownloadField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastSuccesfullDownload {
            get {
                return this.lastSuccesfullDownloadField;
            }
            set {
                this.lastSuccesfullDownloadField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfaceVehicleResult_V12 {
        
        private string vehicleFleetNumberField;
        
        private TruckGroups groupsField;
        
        private ExtraTruckInfo extraTruckInfoField;
        
        private string vehicleIDField;
        
        private string vehicleExternalCodeField;
        
        private string licensePlateField;
        
        private string shortNameField;
        
        private System.Nullable<bool> inactiveField;
        
        private System.Nullable<bool> canBusConnectionField;
        
        private IdentifierTrailerResult trailerField;
        
        private VehicleProfileResult vehicleProfileField;
        
        private long vehicleTorsafenIDField;
        
        private string lastTrailerCodeField;
        
        private System.Nullable<System.DateTime> modifiedField;
        
        private System.Nullable<int> currentKmsField;
        
        private System.Nullable<int> fuelLevelField;
        
        private System.Nullable<int> fuelLevelIndexField;
        
        private System.Nullable<int> refrigeratorIndexField;
        
        private PositionResult_V4 positionField;
        
        private System.Nullable<int> speedField;
        
        private Activity activityField;
        
        private System.Nullable<bool> activityCompletedField;
        
        private IdentifierPerson_V2 driverField;
        
        private IdentifierPerson_V2 coDriverField;
        
        private VehicleObcInfo_V2 obcInfoField;
        
        private VehicleETAInfo_V2 eTAInfoField;
        
        private TemperatureInfoItem[] temperatureInfoListField;
        
        private InfoFieldItem[] infoFieldListField;
        
        private UpdateDatesItem[] updateDatesListField;
        
        private NextStopResult_V4 nextStopInfoField;
        
        private int maintenanceField;
        
        private int remainingField;
        
        private string gSMNumberDeviceField;
        
        private string homebaseNumberField;
        
        private InterfaceTextMessageResult lastTextMessageInboxField;
        
        private InterfaceTextMessageResult lastTextMessageOutboxField;
        
        private InterfaceAlarmMessageResult lastAlarmMessageField;
        
        private InterfaceBlockedVehicleResult blockedVehicleInfoField;
        
        private string autoFilterField;
        
        private VehicleCompanyCard companyCardInfoField;
        
        private DiagnosticItem[] diagnosticItemListField;
        
        private CurrentTrip currentTripField;
        
        private LastPlace lastPlaceField;
        
        private RemoteDigitalTachoDownload remoteDigitalTachoDownloadField;
        
        private string formattedNameField;
        
        public string VehicleFleetNumber {
            get {
                return this.vehicleFleetNumberField;
            }
            set {
                this.vehicleFleetNumberField = value;
            }
        }
        
        public TruckGroups Groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }
        
        public ExtraTruckInfo ExtraTruckInfo {
            get {
                return this.extraTruckInfoField;
            }
            set {
                this.extraTruckInfoField = value;
            }
        }
        
        public string VehicleID {
            get {
                return this.vehicleIDField;
            }
            set {
                this.vehicleIDField = value;
            }
        }
        
        public string VehicleExternalCode {
            get {
                return this.vehicleExternalCodeField;
            }
            set {
                this.vehicleExternalCodeField = value;
            }
        }
        
        public string LicensePlate {
            get {
                return this.licensePlateField;
            }
            set {
                this.licensePlateField = value;
            }
        }
        
        public string ShortName {
            get {
                return this.shortNameField;
            }
            set {
                this.shortNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Inactive {
            get {
                return this.inactiveField;
            }
            set {
                this.inactiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CanBusConnection {
            get {
                return this.canBusConnectionField;
            }
            set {
                this.canBusConnectionField = value;
            }
        }
        
        public IdentifierTrailerResult Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        public VehicleProfileResult VehicleProfile {
            get {
                return this.vehicleProfileField;
            }
            set {
                this.vehicleProfileField = value;
            }
        }
        
        public long VehicleTorsafenID {
            get {
                return this.vehicleTorsafenIDField;
            }
            set {
                this.vehicleTorsafenIDField = value;
            }
        }
        
        public string LastTrailerCode {
            get {
                return this.lastTrailerCodeField;
            }
            set {
                this.lastTrailerCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Modified {
            get {
                return this.modifiedField;
            }
            set {
                this.modifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CurrentKms {
            get {
                return this.currentKmsField;
            }
            set {
                this.currentKmsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FuelLevel {
            get {
                return this.fuelLevelField;
            }
            set {
                this.fuelLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FuelLevelIndex {
            get {
                return this.fuelLevelIndexField;
            }
            set {
                this.fuelLevelIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RefrigeratorIndex {
            get {
                return this.refrigeratorIndexField;
            }
            set {
                this.refrigeratorIndexField = value;
            }
        }
        
        public PositionResult_V4 Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        public Activity Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ActivityCompleted {
            get {
                return this.activityCompletedField;
            }
            set {
                this.activityCompletedField = value;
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
        
        public VehicleObcInfo_V2 ObcInfo {
            get {
                return this.obcInfoField;
            }
            set {
                this.obcInfoField = value;
            }
        }
        
        public VehicleETAInfo_V2 ETAInfo {
            get {
                return this.eTAInfoField;
            }
            set {
                this.eTAInfoField = value;
            }
        }
        
        public TemperatureInfoItem[] TemperatureInfoList {
            get {
                return this.temperatureInfoListField;
            }
            set {
                this.temperatureInfoListField = value;
            }
        }
        
        public InfoFieldItem[] InfoFieldList {
            get {
                return this.infoFieldListField;
            }
            set {
                this.infoFieldListField = value;
            }
        }
        
        public UpdateDatesItem[] UpdateDatesList {
            get {
                return this.updateDatesListField;
            }
            set {
                this.updateDatesListField = value;
            }
        }
        
        public NextStopResult_V4 NextStopInfo {
            get {
                return this.nextStopInfoField;
            }
            set {
                this.nextStopInfoField = value;
            }
        }
        
        public int Maintenance {
            get {
                return this.maintenanceField;
            }
            set {
                this.maintenanceField = value;
            }
        }
        
        public int Remaining {
            get {
                return this.remainingField;
            }
            set {
                this.remainingField = value;
            }
        }
        
        public string GSMNumberDevice {
            get {
                return this.gSMNumberDeviceField;
            }
            set {
                this.gSMNumberDeviceField = value;
            }
        }
        
        public string HomebaseNumber {
            get {
                return this.homebaseNumberField;
            }
            set {
                this.homebaseNumberField = value;
            }
        }
        
        public InterfaceTextMessageResult LastTextMessageInbox {
            get {
                return this.lastTextMessageInboxField;
            }
            set {
                this.lastTextMessageInboxField = value;
            }
        }
        
        public InterfaceTextMessageResult LastTextMessageOutbox {
            get {
                return this.lastTextMessageOutboxField;
            }
            set {
                this.lastTextMessageOutboxField = value;
            }
        }
        
        public InterfaceAlarmMessageResult LastAlarmMessage {
            get {
                return this.lastAlarmMessageField;
            }
            set {
                this.lastAlarmMessageField = value;
            }
        }
        
        public InterfaceBlockedVehicleResult BlockedVehicleInfo {
            get {
                return this.blockedVehicleInfoField;
            }
            set {
                this.blockedVehicleInfoField = value;
            }
        }
        
        public string AutoFilter {
            get {
                return this.autoFilterField;
            }
            set {
                this.autoFilterField = value;
            }
        }
        
        public VehicleCompanyCard CompanyCardInfo {
            get {
                return this.companyCardInfoField;
            }
            set {
                this.companyCardInfoField = value;
            }
        }
        
        public DiagnosticItem[] DiagnosticItemList {
            get {
                return this.diagnosticItemListField;
            }
            set {
                this.diagnosticItemListField = value;
            }
        }
        
        public CurrentTrip CurrentTrip {
            get {
                return this.currentTripField;
            }
            set {
                this.currentTripField = value;
            }
        }
        
        public LastPlace LastPlace {
            get {
                return this.lastPlaceField;
            }
            set {
                this.lastPlaceField = value;
            }
        }
        
        public RemoteDigitalTachoDownload RemoteDigitalTachoDownload {
            get {
                return this.remoteDigitalTachoDownloadField;
            }
            set {
                this.remoteDigitalTachoDownloadField = value;
            }
        }
        
        public string FormattedName {
            get {
                return this.formattedNameField;
            }
            set {
                this.formattedNameField = value;
            }
        }
    }
}
