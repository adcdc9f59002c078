namespace Torsafen.TorsafenWebSerwice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class InterfaceVehicleResult_V11 {
        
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
        
        private VehicleETAInfo eTAInfoField;
        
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
        
        public VehicleETAInfo ETAInfo {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class InterfaceVehicleResult_V10 {
        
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
        
        private VehicleETAInfo eTAInfoField;
        
        private TemperatureInfoItem[] temperatureInfoListField;
        
        private InfoFieldItem[] infoFieldListField;
        
        private UpdateDatesItem[] updateDatesListField;
        
        private NextStopResult_V3 nextStopInfoField;
        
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
        
        public VehicleETAInfo ETAInfo {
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
        
        public NextStopResult_V3 NextStopInfo {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class InterfaceVehicleResult_V9 {
        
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
        
        private VehicleETAInfo eTAInfoField;
        
        private TemperatureInfoItem[] temperatureInfoListField;
        
        private InfoFieldItem[] infoFieldListField;
        
        private UpdateDatesItem[] updateDatesListField;
        
        private NextStopResult_V2 nextStopInfoField;
        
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
        
        public VehicleETAInfo ETAInfo {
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
        
        public NextStopResult_V2 NextStopInfo {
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
