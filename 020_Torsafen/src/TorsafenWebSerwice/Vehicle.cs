namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrailerTechnicalInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleTechnicalInfo {
        
        private string descriptionField;
        
        private System.Nullable<bool> kmsCounterField;
        
        private string brandCodeField;
        
        private string materialTypeCodeField;
        
        private System.Nullable<ConsumptionType> consumptionTypeField;
        
        private System.Nullable<System.DateTime> licenseDateField;
        
        private string licenseDescriptionField;
        
        private System.Nullable<int> purchasePriceField;
        
        private System.Nullable<bool> refrigeratorField;
        
        private System.Nullable<int> refrigeratorIndexFirstUseField;
        
        private System.Nullable<int> fuelIndexFirstUseField;
        
        private System.Nullable<int> kmsCountFirstUseField;
        
        private System.Nullable<bool> fuelCounterField;
        
        private string chassisDescriptionField;
        
        private string chassisNumberField;
        
        private System.Nullable<double> pHNumberField;
        
        private System.Nullable<int> tareWeightField;
        
        private System.Nullable<System.DateTime> constructionDateField;
        
        private System.Nullable<bool> elevatorField;
        
        private System.Nullable<int> kmsMaintenance_canbusField;
        
        private System.Nullable<int> kmsMaintenance_user_definedField;
        
        private string fuelTankCodeField;
        
        private System.Nullable<System.DateTime> indutyDateField;
        
        private System.Nullable<System.DateTime> outOfDutyField;
        
        private decimal co2EmissionFactorField;
        
        private bool co2EmissionFactorFieldSpecified;
        
        private System.Nullable<FuelType> fuelTypeField;
        
        private bool fuelTypeFieldSpecified;
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> KmsCounter {
            get {
                return this.kmsCounterField;
            }
            set {
                this.kmsCounterField = value;
            }
        }
        
        /// <remarks/>
        public string BrandCode {
            get {
                return this.brandCodeField;
            }
            set {
                this.brandCodeField = value;
            }
        }
        
        /// <remarks/>
        public string MaterialTypeCode {
            get {
                return this.materialTypeCodeField;
            }
            set {
                this.materialTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ConsumptionType> ConsumptionType {
            get {
                return this.consumptionTypeField;
            }
            set {
                this.consumptionTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LicenseDate {
            get {
                return this.licenseDateField;
            }
            set {
                this.licenseDateField = value;
            }
        }
        
        /// <remarks/>
        public string LicenseDescription {
            get {
                return this.licenseDescriptionField;
            }
            set {
                this.licenseDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PurchasePrice {
            get {
                return this.purchasePriceField;
            }
            set {
                this.purchasePriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Refrigerator {
            get {
                return this.refrigeratorField;
            }
            set {
                this.refrigeratorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RefrigeratorIndexFirstUse {
            get {
                return this.refrigeratorIndexFirstUseField;
            }
            set {
                this.refrigeratorIndexFirstUseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FuelIndexFirstUse {
            get {
                return this.fuelIndexFirstUseField;
            }
            set {
                this.fuelIndexFirstUseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> KmsCountFirstUse {
            get {
                return this.kmsCountFirstUseField;
            }
            set {
                this.kmsCountFirstUseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FuelCounter {
            get {
                return this.fuelCounterField;
            }
            set {
                this.fuelCounterField = value;
            }
        }
        
        /// <remarks/>
        public string ChassisDescription {
            get {
                return this.chassisDescriptionField;
            }
            set {
                this.chassisDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string ChassisNumber {
            get {
                return this.chassisNumberField;
            }
            set {
                this.chassisNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> PHNumber {
            get {
                return this.pHNumberField;
            }
            set {
                this.pHNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TareWeight {
            get {
                return this.tareWeightField;
            }
            set {
                this.tareWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ConstructionDate {
            get {
                return this.constructionDateField;
            }
            set {
                this.constructionDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Elevator {
            get {
                return this.elevatorField;
            }
            set {
                this.elevatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> KmsMaintenance_canbus {
            get {
                return this.kmsMaintenance_canbusField;
            }
            set {
                this.kmsMaintenance_canbusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> KmsMaintenance_user_defined {
            get {
                return this.kmsMaintenance_user_definedField;
            }
            set {
                this.kmsMaintenance_user_definedField = value;
            }
        }
        
        /// <remarks/>
        public string FuelTankCode {
            get {
                return this.fuelTankCodeField;
            }
            set {
                this.fuelTankCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> IndutyDate {
            get {
                return this.indutyDateField;
            }
            set {
                this.indutyDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> OutOfDuty {
            get {
                return this.outOfDutyField;
            }
            set {
                this.outOfDutyField = value;
            }
        }
        
        /// <remarks/>
        public decimal Co2EmissionFactor {
            get {
                return this.co2EmissionFactorField;
            }
            set {
                this.co2EmissionFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Co2EmissionFactorSpecified {
            get {
                return this.co2EmissionFactorFieldSpecified;
            }
            set {
                this.co2EmissionFactorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<FuelType> FuelType {
            get {
                return this.fuelTypeField;
            }
            set {
                this.fuelTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FuelTypeSpecified {
            get {
                return this.fuelTypeFieldSpecified;
            }
            set {
                this.fuelTypeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class TrailerTechnicalInfo : VehicleTechnicalInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrailerLoadInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleLoadInfo {
        
        private System.Nullable<int> loadCapacityWeightField;
        
        private System.Nullable<double> loadCapacityVolumnField;
        
        private System.Nullable<double> loadHeightField;
        
        private System.Nullable<double> loadLengthField;
        
        private System.Nullable<double> loadWidthField;
        
        private System.Nullable<int> maxAllowedMassField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LoadCapacityWeight {
            get {
                return this.loadCapacityWeightField;
            }
            set {
                this.loadCapacityWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> LoadCapacityVolumn {
            get {
                return this.loadCapacityVolumnField;
            }
            set {
                this.loadCapacityVolumnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> LoadHeight {
            get {
                return this.loadHeightField;
            }
            set {
                this.loadHeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> LoadLength {
            get {
                return this.loadLengthField;
            }
            set {
                this.loadLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> LoadWidth {
            get {
                return this.loadWidthField;
            }
            set {
                this.loadWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MaxAllowedMass {
            get {
                return this.maxAllowedMassField;
            }
            set {
                this.maxAllowedMassField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class TrailerLoadInfo : VehicleLoadInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrailerComfortInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleComfortInfo {
        
        private System.Nullable<bool> aircoField;
        
        private System.Nullable<bool> barField;
        
        private System.Nullable<bool> toiletField;
        
        private System.Nullable<int> seatsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Airco {
            get {
                return this.aircoField;
            }
            set {
                this.aircoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Bar {
            get {
                return this.barField;
            }
            set {
                this.barField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Toilet {
            get {
                return this.toiletField;
            }
            set {
                this.toiletField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Seats {
            get {
                return this.seatsField;
            }
            set {
                this.seatsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class TrailerComfortInfo : VehicleComfortInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfaceVehicleResult_V7 : Vehicle_V2 {
        
        private IdentifierTrailerResult trailerField;
        
        private VehicleProfileResult vehicleProfileField;
        
        private long vehicleTorsafenIDField;
        
        private string lastTrailerCodeField;
        
        private System.Nullable<System.DateTime> modifiedField;
        
        private System.Nullable<int> currentKmsField;
        
        private System.Nullable<int> fuelLevelField;
        
        private System.Nullable<int> fuelLevelIndexField;
        
        private System.Nullable<int> refrigeratorIndexField;
        
        private IdentifierResult siteField;
        
        private PositionResult positionField;
        
        private Activity activityField;
        
        private System.Nullable<bool> activityCompletedField;
        
        private IdentifierPerson_V2 driverField;
        
        private IdentifierPerson_V2 coDriverField;
        
        private VehicleObcInfo obcInfoField;
        
        private VehicleETAInfo eTAInfoField;
        
        private VehicleTemperatureInfo_V2 temperatureInfoField;
        
        private VehicleInfoFields infoFieldsField;
        
        private VehicleUpdateDates updateDatesField;
        
        private VehicleCostInfo vehicleCostInfoField;
        
        private NextStopResult nextStopInfoField;
        
        private string formattedNameField;
        
        private int maintenanceField;
        
        private int remainingField;
        
        private string gSMNumberField;
        
        private string homebaseNumberField;
        
        private VehicleCategory categoryField;
        
        private VehicleGeneralDiagnostics vehicleGeneralDiagnosticsField;
        
        private VehicleCANDiagnostics vehicleCANDiagnosticsField;
        
        private VehicleCommunicationDiagnostics vehicleCommunicationDiagnosticsField;
        
        private VehicleConfigurationDiagnostics vehicleConfigurationDiagnosticsField;
        
        private VehicleDigiDownloadDiagnostics vehicleDigiDownloadDiagnosticsField;
        
        private VehicleDocScanDiagnostics vehicleDocScanDiagnosticsField;
        
        private VehicleEcoDiagnostics vehicleEcoDiagnosticsField;
        
        private VehicleEngineDiagnostics vehicleEngineDiagnosticsField;
        
        private VehicleGPRSDiagnostics vehicleGPRSDiagnosticsField;
        
        private VehicleHardwareDiagnostics vehicleHardwareDiagnosticsField;
        
        private VehicleIdentificationDiagnostics vehicleIdentificationDiagnosticsField;
        
        private VehicleMapDiagnostics vehicleMapDiagnosticsField;
        
        private VehiclePositionDiagnostics vehiclePositionDiagnosticsField;
        
        private VehicleTachoDiagnostics vehicleTachoDiagnosticsField;
        
        private VehicleTimeDiagnostics vehicleTimeDiagnosticsField;
        
        private VehicleStateDiagnostics vehicleStateDiagnosticsField;
        
        private InterfaceTextMessageResult lastTextMessageInboxField;
        
        private InterfaceTextMessageResult lastTextMessageOutboxField;
        
        private InterfaceAlarmMessageResult lastAlarmMessageField;
        
        private InterfaceBlockedVehicleResult blockedVehicleInfoField;
        
        private string autoFilterField;
        
        private VehicleCompanyCard companyCardInfoField;
        
        /// <remarks/>
        public IdentifierTrailerResult Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
        
        /// <remarks/>
        public VehicleProfileResult VehicleProfile {
            get {
                return this.vehicleProfileField;
            }
            set {
                this.vehicleProfileField = value;
            }
        }
        
        /// <remarks/>
        public long VehicleTorsafenID {
            get {
                return this.vehicleTorsafenIDField;
            }
            set {
                this.vehicleTorsafenIDField = value;
            }
        }
        
        /// <remarks/>
        public string LastTrailerCode {
            get {
                return this.lastTrailerCodeField;
            }
            set {
                this.lastTrailerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Modified {
            get {
                return this.modifiedField;
            }
            set {
                this.modifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CurrentKms {
            get {
                return this.currentKmsField;
            }
            set {
                this.currentKmsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FuelLevel {
            get {
                return this.fuelLevelField;
            }
            set {
                this.fuelLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> FuelLevelIndex {
            get {
                return this.fuelLevelIndexField;
            }
            set {
                this.fuelLevelIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> RefrigeratorIndex {
            get {
                return this.refrigeratorIndexField;
            }
            set {
                this.refrigeratorIndexField = value;
            }
        }
        
        /// <remarks/>
        public IdentifierResult Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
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
        public Activity Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ActivityCompleted {
            get {
                return this.activityCompletedField;
            }
            set {
                this.activityCompletedField = value;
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
        public IdentifierPerson_V2 CoDriver {
            get {
                return this.coDriverField;
            }
            set {
                this.coDriverField = value;
            }
        }
        
        /// <remarks/>
        public VehicleObcInfo ObcInfo {
            get {
                return this.obcInfoField;
            }
            set {
                this.obcInfoField = value;
            }
        }
        
        /// <remarks/>
        public VehicleETAInfo ETAInfo {
            get {
                return this.eTAInfoField;
            }
            set {
                this.eTAInfoField = value;
            }
        }
        
        /// <remarks/>
        public VehicleTemperatureInfo_V2 TemperatureInfo {
            get {
                return this.temperatureInfoField;
            }
            set {
                this.temperatureInfoField = value;
            }
        }
        
        /// <remarks/>
        public VehicleInfoFields InfoFields {
            get {
                return this.infoFieldsField;
            }
            set {
                this.infoFieldsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleUpdateDates UpdateDates {
            get {
                return this.updateDatesField;
            }
            set {
                this.updateDatesField = value;
            }
        }
        
        /// <remarks/>
        public VehicleCostInfo VehicleCostInfo {
            get {
                return this.vehicleCostInfoField;
            }
            set {
                this.vehicleCostInfoField = value;
            }
        }
        
        /// <remarks/>
        public NextStopResult NextStopInfo {
            get {
                return this.nextStopInfoField;
            }
            set {
                this.nextStopInfoField = value;
            }
        }
        
        /// <remarks/>
        public string FormattedName {
            get {
                return this.formattedNameField;
            }
            set {
                this.formattedNameField = value;
            }
        }
        
        /// <remarks/>
        public int Maintenance {
            get {
                return this.maintenanceField;
            }
            set {
                this.maintenanceField = value;
            }
        }
        
        /// <remarks/>
        public int Remaining {
            get {
                return this.remainingField;
            }
            set {
                this.remainingField = value;
            }
        }
        
        /// <remarks/>
        public string GSMNumber {
            get {
                return this.gSMNumberField;
            }
            set {
                this.gSMNumberField = value;
            }
        }
        
        /// <remarks/>
        public string HomebaseNumber {
            get {
                return this.homebaseNumberField;
            }
            set {
                this.homebaseNumberField = value;
            }
        }
        
        /// <remarks/>
        public VehicleCategory Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        public VehicleGeneralDiagnostics VehicleGeneralDiagnostics {
            get {
                return this.vehicleGeneralDiagnosticsField;
            }
            set {
                this.vehicleGeneralDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleCANDiagnostics VehicleCANDiagnostics {
            get {
                return this.vehicleCANDiagnosticsField;
            }
            set {
                this.vehicleCANDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleCommunicationDiagnostics VehicleCommunicationDiagnostics {
            get {
                return this.vehicleCommunicationDiagnosticsField;
            }
            set {
                this.vehicleCommunicationDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleConfigurationDiagnostics VehicleConfigurationDiagnostics {
            get {
                return this.vehicleConfigurationDiagnosticsField;
            }
            set {
                this.vehicleConfigurationDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleDigiDownloadDiagnostics VehicleDigiDownloadDiagnostics {
            get {
                return this.vehicleDigiDownloadDiagnosticsField;
            }
            set {
                this.vehicleDigiDownloadDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleDocScanDiagnostics VehicleDocScanDiagnostics {
            get {
                return this.vehicleDocScanDiagnosticsField;
            }
            set {
                this.vehicleDocScanDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleEcoDiagnostics VehicleEcoDiagnostics {
            get {
                return this.vehicleEcoDiagnosticsField;
            }
            set {
                this.vehicleEcoDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleEngineDiagnostics VehicleEngineDiagnostics {
            get {
                return this.vehicleEngineDiagnosticsField;
            }
            set {
                this.vehicleEngineDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleGPRSDiagnostics VehicleGPRSDiagnostics {
            get {
                return this.vehicleGPRSDiagnosticsField;
            }
            set {
                this.vehicleGPRSDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleHardwareDiagnostics VehicleHardwareDiagnostics {
            get {
                return this.vehicleHardwareDiagnosticsField;
            }
            set {
                this.vehicleHardwareDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleIdentificationDiagnostics VehicleIdentificationDiagnostics {
            get {
                return this.vehicleIdentificationDiagnosticsField;
            }
            set {
                this.vehicleIdentificationDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleMapDiagnostics VehicleMapDiagnostics {
            get {
                return this.vehicleMapDiagnosticsField;
            }
            set {
                this.vehicleMapDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehiclePositionDiagnostics VehiclePositionDiagnostics {
            get {
                return this.vehiclePositionDiagnosticsField;
            }
            set {
                this.vehiclePositionDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleTachoDiagnostics VehicleTachoDiagnostics {
            get {
                return this.vehicleTachoDiagnosticsField;
            }
            set {
                this.vehicleTachoDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleTimeDiagnostics VehicleTimeDiagnostics {
            get {
                return this.vehicleTimeDiagnosticsField;
            }
            set {
                this.vehicleTimeDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public VehicleStateDiagnostics VehicleStateDiagnostics {
            get {
                return this.vehicleStateDiagnosticsField;
            }
            set {
                this.vehicleStateDiagnosticsField = value;
            }
        }
        
        /// <remarks/>
        public InterfaceTextMessageResult LastTextMessageInbox {
            get {
                return this.lastTextMessageInboxField;
            }
            set {
                this.lastTextMessageInboxField = value;
            }
        }
        
        /// <remarks/>
        public InterfaceTextMessageResult LastTextMessageOutbox {
            get {
                return this.lastTextMessageOutboxField;
            }
            set {
                this.lastTextMessageOutboxField = value;
            }
        }
        
        /// <remarks/>
        public InterfaceAlarmMessageResult LastAlarmMessage {
            get {
                return this.lastAlarmMessageField;
            }
            set {
                this.lastAlarmMessageField = value;
            }
        }
        
        /// <remarks/>
        public InterfaceBlockedVehicleResult BlockedVehicleInfo {
            get {
                return this.blockedVehicleInfoField;
            }
            set {
                this.blockedVehicleInfoField = value;
            }
        }
        
        /// <remarks/>
        public string AutoFilter {
            get {
                return this.autoFilterField;
            }
            set {
                this.autoFilterField = value;
            }
        }
        
        /// <remarks/>
        public VehicleCompanyCard CompanyCardInfo {
            get {
                return this.companyCardInfoField;
            }
            set {
                this.companyCardInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrailerObcInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleObcInfo {
        
        private string softwareBehaviourField;
        
        private string softwareVersionField;
        
        private string instructionSetVersionField;
        
        private VehicleSoftwareInformation planningfeaturesField;
        
        private System.Nullable<int> updateProgressField;
        
        private string responseImageField;
        
        private System.Nullable<int> iBCField;
        
        private string modemChannelIDField;
        
        private System.Nullable<enumDeviceType> deviceTypeField;
        
        /// <remarks/>
        public string SoftwareBehaviour {
            get {
                return this.softwareBehaviourField;
            }
            set {
                this.softwareBehaviourField = value;
            }
        }
        
        /// <remarks/>
        public string SoftwareVersion {
            get {
                return this.softwareVersionField;
            }
            set {
                this.softwareVersionField = value;
            }
        }
        
        /// <remarks/>
        public string InstructionSetVersion {
            get {
                return this.instructionSetVersionField;
            }
            set {
                this.instructionSetVersionField = value;
            }
        }
        
        /// <remarks/>
        public VehicleSoftwareInformation Planningfeatures {
            get {
                return this.planningfeaturesField;
            }
            set {
                this.planningfeaturesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> UpdateProgress {
            get {
                return this.updateProgressField;
            }
            set {
                this.updateProgressField = value;
            }
        }
        
        /// <remarks/>
        public string ResponseImage {
            get {
                return this.responseImageField;
            }
            set {
                this.responseImageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IBC {
            get {
                return this.iBCField;
            }
            set {
                this.iBCField = value;
            }
        }
        
        /// <remarks/>
        public string ModemChannelID {
            get {
                return this.modemChannelIDField;
            }
            set {
                this.modemChannelIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumDeviceType> DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class TrailerObcInfo : VehicleObcInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrailerTemperatureInfo_V2))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleTemperatureInfo_V2 {
        
        private System.Nullable<float> temperature1Field;
        
        private System.Nullable<float> temperature2Field;
        
        private System.Nullable<float> temperature3Field;
        
        private System.Nullable<float> temperature4Field;
        
        private System.Nullable<float> temperature5Field;
        
        private System.Nullable<float> temperature6Field;
        
        private System.Nullable<System.DateTime> temperature1DateTimeField;
        
        private System.Nullable<System.DateTime> temperature2DateTimeField;
        
        private System.Nullable<System.DateTime> temperature3DateTimeField;
        
        private System.Nullable<System.DateTime> temperature4DateTimeField;
        
        private System.Nullable<System.DateTime> temperature5DateTimeField;
        
        private System.Nullable<System.DateTime> temperature6DateTimeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> Temperature1 {
            get {
                return this.temperature1Field;
            }
            set {
                this.temperature1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> Temperature2 {
            get {
                return this.temperature2Field;
            }
            set {
                this.temperature2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> Temperature3 {
            get {
                return this.temperature3Field;
            }
            set {
                this.temperature3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> Temperature4 {
            get {
                return this.temperature4Field;
            }
            set {
                this.temperature4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> Temperature5 {
            get {
                return this.temperature5Field;
            }
            set {
                this.temperature5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> Temperature6 {
            get {
                return this.temperature6Field;
            }
            set {
                this.temperature6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Temperature1DateTime {
            get {
                return this.temperature1DateTimeField;
            }
            set {
                this.temperature1DateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Temperature2DateTime {
            get {
                return this.temperature2DateTimeField;
            }
            set {
                this.temperature2DateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Temperature3DateTime {
            get {
                return this.temperature3DateTimeField;
            }
            set {
                this.temperature3DateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Temperature4DateTime {
            get {
                return this.temperature4DateTimeField;
            }
            set {
                this.temperature4DateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Temperature5DateTime {
            get {
                return this.temperature5DateTimeField;
            }
            set {
                this.temperature5DateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Temperature6DateTime {
            get {
                return this.temperature6DateTimeField;
            }
            set {
                this.temperature6DateTimeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class TrailerTemperatureInfo_V2 : VehicleTemperatureInfo_V2 {
    }
}
