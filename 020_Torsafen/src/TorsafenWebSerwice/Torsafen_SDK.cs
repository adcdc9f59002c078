namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class AlarmThresholds {
        
        private System.Nullable<decimal> totalAxleLoadInTonneField;
        
        private System.Nullable<int> speedField;
        
        private System.Nullable<decimal> tyrePressureMaximumInBarField;
        
        private System.Nullable<decimal> tyrePressureMinimumInBarField;
        
        private System.Nullable<int> tyreTemperatureMaximumInCField;
        
        private TyreStatus tyreStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalAxleLoadInTonne {
            get {
                return this.totalAxleLoadInTonneField;
            }
            set {
                this.totalAxleLoadInTonneField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TyrePressureMaximumInBar {
            get {
                return this.tyrePressureMaximumInBarField;
            }
            set {
                this.tyrePressureMaximumInBarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TyrePressureMinimumInBar {
            get {
                return this.tyrePressureMinimumInBarField;
            }
            set {
                this.tyrePressureMinimumInBarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TyreTemperatureMaximumInC {
            get {
                return this.tyreTemperatureMaximumInCField;
            }
            set {
                this.tyreTemperatureMaximumInCField = value;
            }
        }
        
        public TyreStatus TyreStatus {
            get {
                return this.tyreStatusField;
            }
            set {
                this.tyreStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TyreStatus {
        
        private System.Nullable<bool> hasErrorIndicatorField;
        
        private System.Nullable<bool> hasExtremeOverPressureField;
        
        private System.Nullable<bool> hasExtremeUnderPressureField;
        
        private System.Nullable<bool> hasOverPressureField;
        
        private System.Nullable<bool> hasUnderPressureField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasErrorIndicator {
            get {
                return this.hasErrorIndicatorField;
            }
            set {
                this.hasErrorIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasExtremeOverPressure {
            get {
                return this.hasExtremeOverPressureField;
            }
            set {
                this.hasExtremeOverPressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasExtremeUnderPressure {
            get {
                return this.hasExtremeUnderPressureField;
            }
            set {
                this.hasExtremeUnderPressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasOverPressure {
            get {
                return this.hasOverPressureField;
            }
            set {
                this.hasOverPressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasUnderPressure {
            get {
                return this.hasUnderPressureField;
            }
            set {
                this.hasUnderPressureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class InfringementCodeItem {
        
        private Infringement infringementField;
        
        public Infringement Infringement {
            get {
                return this.infringementField;
            }
            set {
                this.infringementField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InfringementReport))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class Infringement {
        
        private string codeField;
        
        private string nameField;
        
        private string internalCodeField;
        
        private string descriptionField;
        
        private ClassItem[] classListField;
        
        private string standardField;
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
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
        
        public string InternalCode {
            get {
                return this.internalCodeField;
            }
            set {
                this.internalCodeField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public ClassItem[] ClassList {
            get {
                return this.classListField;
            }
            set {
                this.classListField = value;
            }
        }
        
        public string Standard {
            get {
                return this.standardField;
            }
            set {
                this.standardField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ClassItem {
        
        private string classField;
        
        private string amountOfFineField;
        
        private string seriousnessField;
        
        public string Class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
            }
        }
        
        public string AmountOfFine {
            get {
                return this.amountOfFineField;
            }
            set {
                this.amountOfFineField = value;
            }
        }
        
        public string Seriousness {
            get {
                return this.seriousnessField;
            }
            set {
                this.seriousnessField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class InfringementReport : Infringement {
        
        private string objectField;
        
        private string informationField;
        
        private System.DateTime startDateTimeField;
        
        private System.DateTime endDateTimeField;
        
        private string valueField;
        
        public string Object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }
        
        public string Information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }
        
        public System.DateTime StartDateTime {
            get {
                return this.startDateTimeField;
            }
            set {
                this.startDateTimeField = value;
            }
        }
        
        public System.DateTime EndDateTime {
            get {
                return this.endDateTimeField;
            }
            set {
                this.endDateTimeField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class InfringementReportItem {
        
        private InfringementReport infringementReportField;
        
        private System.Nullable<System.DateTime> synchronizationDateField;
        
        private IdentifierPerson driverField;
        
        public InfringementReport InfringementReport {
            get {
                return this.infringementReportField;
            }
            set {
                this.infringementReportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> SynchronizationDate {
            get {
                return this.synchronizationDateField;
            }
            set {
                this.synchronizationDateField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlInclude(typeof(TrailerResult_V6))]
    [System.Xml.Serialization.XmlInclude(typeof(TrailerResult_V7))]
    [System.Xml.Serialization.XmlInclude(typeof(TrailerResult_V5))]
    [System.Xml.Serialization.XmlInclude(typeof(TrailerResult_V2))]
    [System.Xml.Serialization.XmlInclude(typeof(InterfaceTrailerResult_V3))]
    [System.Xml.Serialization.XmlInclude(typeof(TrailerResult))]
    public abstract partial class Trailer {
        
        private string trailerIDField;
        
        private string lastVehicleCodeField;
        
        private string trailerExternalCodeField;
        
        private string licensePlateField;
        
        private string shortNameField;
        
        private System.Nullable<bool> inactiveField;
        
        private System.Nullable<bool> canBusConnectionField;
        
        private string pictureField;
        
        private string pictureSerializedField;
        
        private TrailerEngineInfo engineInfoField;
        
        private TrailerTechnicalInfo technicalInfoField;
        
        private TrailerLoadInfo loadInfoField;
        
        private TrailerComfortInfo comfortInfoField;
        
        public string TrailerID {
            get {
                return this.trailerIDField;
            }
            set {
                this.trailerIDField = value;
            }
        }
        
        public string LastVehicleCode {
            get {
                return this.lastVehicleCodeField;
            }
            set {
                this.lastVehicleCodeField = value;
            }
        }
        
        public string TrailerExternalCode {
            get {
                return this.trailerExternalCodeField;
            }
            set {
                this.trailerExternalCodeField = value;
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
        
        public string Picture {
            get {
                return this.pictureField;
            }
            set {
                this.pictureField = value;
            }
        }
        
        public string PictureSerialized {
            get {
                return this.pictureSerializedField;
            }
            set {
                this.pictureSerializedField = value;
            }
        }
        
        public TrailerEngineInfo EngineInfo {
            get {
                return this.engineInfoField;
            }
            set {
                this.engineInfoField = value;
            }
        }
        
        public TrailerTechnicalInfo TechnicalInfo {
            get {
                return this.technicalInfoField;
            }
            set {
                this.technicalInfoField = value;
            }
        }
        
        public TrailerLoadInfo LoadInfo {
            get {
                return this.loadInfoField;
            }
            set {
                this.loadInfoField = value;
            }
        }
        
        public TrailerComfortInfo ComfortInfo {
            get {
                return this.comfortInfoField;
            }
            set {
                this.comfortInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlInclude(typeof(TrailerResult_V7))]
    public partial class TrailerResult_V6 : Trailer {

        private string trailerRecognitionField;

        private long trailerTorsafenIDField;

        private System.Nullable<System.DateTime> modifiedField;

        private System.Nullable<int> currentKmsField;

        private System.Nullable<int> fuelLevelField;

        private System.Nullable<int> fuelLevelIndexField;

        private System.Nullable<int> refrigeratorIndexField;

        private PositionResult positionField;

        private Activity activityField;

        private System.Nullable<bool> activityCompletedField;

        private IdentifierPerson_V2 driverField;

        private IdentifierPerson_V2 coDriverField;

        private IdentifierVehicleResult_V2 vehicleField;

        private TrailerObcInfo_V2 obcInfoField;

        private TrailerETAInfo eTAInfoField;

        private TrailerTemperatureInfo_V2 temperatureInfoField;

        private TrailerInfoFields infoFieldsField;

        private TrailerCostInfo vehicleCostInfoField;

        private NextStopResult nextStopInfoField;

        private string formattedTrailerNameField;

        private UpdateDatesItem[] updateDatesListField;

        public string TrailerRecognition {
            get {
                return this.trailerRecognitionField;
            }
            set {
                this.trailerRecognitionField = value;
            }
        }

        public long TrailerTorsafenID {
            get {
                return this.trailerTorsafenIDField;
            }
            set {
                this.trailerTorsafenIDField = value;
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

        public PositionResult Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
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

        public IdentifierVehicleResult_V2 Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }

        public TrailerObcInfo_V2 ObcInfo {
            get {
                return this.obcInfoField;
            }
            set {
                this.obcInfoField = value;
            }
        }

        public TrailerETAInfo ETAInfo {
            get {
                return this.eTAInfoField;
            }
            set {
                this.eTAInfoField = value;
            }
        }

        public TrailerTemperatureInfo_V2 TemperatureInfo {
            get {
                return this.temperatureInfoField;
            }
            set {
                this.temperatureInfoField = value;
            }
        }

        public TrailerInfoFields InfoFields {
            get {
                return this.infoFieldsField;
            }
            set {
                this.infoFieldsField = value;
            }
        }

        public TrailerCostInfo VehicleCostInfo {
            get {
                return this.vehicleCostInfoField;
            }
            set {
                this.vehicleCostInfoField = value;
            }
        }

        public NextStopResult NextStopInfo {
            get {
                return this.nextStopInfoField;
            }
            set {
                this.nextStopInfoField = value;
            }
        }

        public string FormattedTrailerName {
            get {
                return this.formattedTrailerNameField;
            }
            set {
                this.formattedTrailerNameField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TrailerResult_V7 : TrailerResult_V6 {
        
        private AlarmThresholds alarmThresholdsField;
        
        private string autoFilterField;
        
        private GenericItem_V1[] genericItemListField;
        
        public AlarmThresholds AlarmThresholds {
            get {
                return this.alarmThresholdsField;
            }
            set {
                this.alarmThresholdsField = value;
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
        
        public GenericItem_V1[] GenericItemList {
            get {
                return this.genericItemListField;
            }
            set {
                this.genericItemListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TrailerResult_V5 : Trailer {
        
        private string trailerRecognitionField;
        
        private long trailerTorsafenIDField;
        
        private System.Nullable<System.DateTime> modifiedField;
        
        private System.Nullable<int> currentKmsField;
        
        private System.Nullable<int> fuelLevelField;
        
        private System.Nullable<int> fuelLevelIndexField;
        
        private System.Nullable<int> refrigeratorIndexField;
        
        private PositionResult positionField;
        
        private Activity activityField;
        
        private System.Nullable<bool> activityCompletedField;
        
        private IdentifierPerson_V2 driverField;
        
        private IdentifierPerson_V2 coDriverField;
        
        private IdentifierVehicleResult_V2 vehicleField;
        
        private TrailerObcInfo_V2 obcInfoField;
        
        private TrailerETAInfo eTAInfoField;
        
        private TrailerTemperatureInfo_V2 temperatureInfoField;
        
        private TrailerInfoFields infoFieldsField;
        
        private TrailerUpdateDates updateDatesField;
        
        private TrailerCostInfo vehicleCostInfoField;
        
        private NextStopResult nextStopInfoField;
        
        private string formattedTrailerNameField;
        
        public string TrailerRecognition {
            get {
                return this.trailerRecognitionField;
            }
            set {
                this.trailerRecognitionField = value;
            }
        }
        
        public long TrailerTorsafenID {
            get {
                return this.trailerTorsafenIDField;
            }
            set {
                this.trailerTorsafenIDField = value;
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
        
        public PositionResult Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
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
        
        public IdentifierVehicleResult_V2 Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        public TrailerObcInfo_V2 ObcInfo {
            get {
                return this.obcInfoField;
            }
            set {
                this.obcInfoField = value;
            }
        }
        
        public TrailerETAInfo ETAInfo {
            get {
                return this.eTAInfoField;
            }
            set {
                this.eTAInfoField = value;
            }
        }
        
        public TrailerTemperatureInfo_V2 TemperatureInfo {
            get {
                return this.temperatureInfoField;
            }
            set {
                this.temperatureInfoField = value;
            }
        }
        
        public TrailerInfoFields InfoFields {
            get {
                return this.infoFieldsField;
            }
            set {
                this.infoFieldsField = value;
            }
        }
        
        public TrailerUpdateDates UpdateDates {
            get {
                return this.updateDatesField;
            }
            set {
                this.updateDatesField = value;
            }
        }
        
        public TrailerCostInfo VehicleCostInfo {
            get {
                return this.vehicleCostInfoField;
            }
            set {
                this.vehicleCostInfoField = value;
            }
        }
        
        public NextStopResult NextStopInfo {
            get {
                return this.nextStopInfoField;
            }
            set {
                this.nextStopInfoField = value;
            }
        }
        
        public string FormattedTrailerName {
            get {
                return this.formattedTrailerNameField;
            }
            set {
                this.formattedTrailerNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlInclude(typeof(InterfaceTrailerResult_V3))]
    public partial class TrailerResult_V2 : Trailer {
        
        private long trailerTorsafenIDField;
        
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
        
        private IdentifierVehicleResult_V2 vehicleField;
        
        private TrailerObcInfo obcInfoField;
        
        private TrailerETAInfo eTAInfoField;
        
        private TrailerTemperatureInfo_V2 temperatureInfoField;
        
        private TrailerInfoFields infoFieldsField;
        
        private TrailerUpdateDates updateDatesField;
        
        private TrailerCostInfo vehicleCostInfoField;
        
        private NextStopResult nextStopInfoField;
        
        private string formattedTrailerNameField;
        
        public long TrailerTorsafenID {
            get {
                return this.trailerTorsafenIDField;
            }
            set {
                this.trailerTorsafenIDField = value;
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
        
        public IdentifierResult Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }
        
        public PositionResult Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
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
        
        public IdentifierVehicleResult_V2 Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        public TrailerObcInfo ObcInfo {
            get {
                return this.obcInfoField;
            }
            set {
                this.obcInfoField = value;
            }
        }
        
        public TrailerETAInfo ETAInfo {
            get {
                return this.eTAInfoField;
            }
            set {
                this.eTAInfoField = value;
            }
        }
        
        public TrailerTemperatureInfo_V2 TemperatureInfo {
            get {
                return this.temperatureInfoField;
            }
            set {
                this.temperatureInfoField = value;
            }
        }
        
        public TrailerInfoFields InfoFields {
            get {
                return this.infoFieldsField;
            }
            set {
                this.infoFieldsField = value;
            }
        }
        
        public TrailerUpdateDates UpdateDates {
            get {
                return this.updateDatesField;
            }
            set {
                this.updateDatesField = value;
            }
        }
        
        public TrailerCostInfo VehicleCostInfo {
            get {
                return this.vehicleCostInfoField;
            }
            set {
                this.vehicleCostInfoField = value;
            }
        }
        
        public NextStopResult NextStopInfo {
            get {
                return this.nextStopInfoField;
            }
            set {
                this.nextStopInfoField = value;
            }
        }
        
        public string FormattedTrailerName {
            get {
                return this.formattedTrailerNameField;
            }
            set {
                this.formattedTrailerNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class InterfaceTrailerResult_V3 : TrailerResult_V2 {
        
        private string trailerRecognitionField;
        
        public string TrailerRecognition {
            get {
                return this.trailerRecognitionField;
            }
            set {
                this.trailerRecognitionField = value;
            }
        }
    }
}
