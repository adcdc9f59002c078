#pragma warning disable 1591

namespace Torsafen.TorsafenWebSerwice {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class TrailerResult : Trailer {
        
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

        private TrailerTemperatureInfo temperatureInfoField;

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

        public TrailerTemperatureInfo TemperatureInfo {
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
    public class EcoAssistantSetting {
        
        private System.Nullable<byte> anticipationLevelWarningField;
        
        private System.Nullable<uint> idlingLevelWarningInSecField;
        
        private System.Nullable<ushort> warningLevelRPMField;
        
        private System.Nullable<byte> speedWarningLevelInKmHField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> AnticipationLevelWarning {
            get {
                return this.anticipationLevelWarningField;
            }
            set {
                this.anticipationLevelWarningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<uint> IdlingLevelWarningInSec {
            get {
                return this.idlingLevelWarningInSecField;
            }
            set {
                this.idlingLevelWarningInSecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> WarningLevelRPM {
            get {
                return this.warningLevelRPMField;
            }
            set {
                this.warningLevelRPMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> SpeedWarningLevelInKmH {
            get {
                return this.speedWarningLevelInKmHField;
            }
            set {
                this.speedWarningLevelInKmHField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoMonitorSetting {
        
        private EcoVersion ecoVersionField;
        
        private System.Nullable<byte> harshAccelerationThresholdField;
        
        private System.Nullable<byte> torqueThresholdInPercentField;
        
        private System.Nullable<ushort> fuelThresholdInLitersHourField;
        
        private System.Nullable<ushort> greenZoneLowRPMField;
        
        private System.Nullable<ushort> greenZoneHighRPMField;
        
        private System.Nullable<ushort> fuelRateEcoRollInLitersHourField;
        
        private System.Nullable<ushort> rpmEcoRollField;
        
        private bool fuelDistanceField;

        private bool rpmRangesField;

        private bool highEngineloadField;

        public EcoVersion EcoVersion {
            get {
                return this.ecoVersionField;
            }
            set {
                this.ecoVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> HarshAccelerationThreshold {
            get {
                return this.harshAccelerationThresholdField;
            }
            set {
                this.harshAccelerationThresholdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> TorqueThresholdInPercent {
            get {
                return this.torqueThresholdInPercentField;
            }
            set {
                this.torqueThresholdInPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> FuelThresholdInLitersHour {
            get {
                return this.fuelThresholdInLitersHourField;
            }
            set {
                this.fuelThresholdInLitersHourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> GreenZoneLowRPM {
            get {
                return this.greenZoneLowRPMField;
            }
            set {
                this.greenZoneLowRPMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> GreenZoneHighRPM {
            get {
                return this.greenZoneHighRPMField;
            }
            set {
                this.greenZoneHighRPMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> FuelRateEcoRollInLitersHour {
            get {
                return this.fuelRateEcoRollInLitersHourField;
            }
            set {
                this.fuelRateEcoRollInLitersHourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> RpmEcoRoll {
            get {
                return this.rpmEcoRollField;
            }
            set {
                this.rpmEcoRollField = value;
            }
        }

        public bool FuelDistance {
            get {
                return this.fuelDistanceField;
            }
            set {
                this.fuelDistanceField = value;
            }
        }
        
        public bool RpmRanges {
            get {
                return this.rpmRangesField;
            }
            set {
                this.rpmRangesField = value;
            }
        }

        public bool HighEngineload {
            get {
                return this.highEngineloadField;
            }
            set {
                this.highEngineloadField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class Common {
        
        private System.Nullable<byte> anticipationThresholdField;
        
        private System.Nullable<uint> idlingThresholdInSecField;
        
        private System.Nullable<ushort> rPMThresholdField;
        
        private System.Nullable<byte> speedThresholdInKmHField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> AnticipationThreshold {
            get {
                return this.anticipationThresholdField;
            }
            set {
                this.anticipationThresholdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<uint> IdlingThresholdInSec {
            get {
                return this.idlingThresholdInSecField;
            }
            set {
                this.idlingThresholdInSecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> RPMThreshold {
            get {
                return this.rPMThresholdField;
            }
            set {
                this.rPMThresholdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<byte> SpeedThresholdInKmH {
            get {
                return this.speedThresholdInKmHField;
            }
            set {
                this.speedThresholdInKmHField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoSettings {
        
        private EcoActivation ecoActiveField;
        
        private EcoSettingsFuelType fuelTypeField;
        
        private Common commonField;
        
        private EcoMonitorSetting ecoMonitorSettingField;
        
        private EcoAssistantSetting ecoAssistantSettingField;
        
        public EcoActivation EcoActive {
            get {
                return this.ecoActiveField;
            }
            set {
                this.ecoActiveField = value;
            }
        }
        
        public EcoSettingsFuelType FuelType {
            get {
                return this.fuelTypeField;
            }
            set {
                this.fuelTypeField = value;
            }
        }
        
        public Common Common {
            get {
                return this.commonField;
            }
            set {
                this.commonField = value;
            }
        }
        
        public EcoMonitorSetting EcoMonitorSetting {
            get {
                return this.ecoMonitorSettingField;
            }
            set {
                this.ecoMonitorSettingField = value;
            }
        }
        
        public EcoAssistantSetting EcoAssistantSetting {
            get {
                return this.ecoAssistantSettingField;
            }
            set {
                this.ecoAssistantSettingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleResult_V3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleResult_V5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleResult_V6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleResult_With_NextStop_Info))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleUpdate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceTrailerUpdate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleResult))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public abstract class Vehicle {
        
        private string vehicleIDField;
        
        private string vehicleExternalCodeField;
        
        private string licensePlateField;
        
        private string shortNameField;
        
        private System.Nullable<bool> inactiveField;
        
        private System.Nullable<bool> canBusConnectionField;
        
        private string pictureField;
        
        private string pictureSerializedField;

        private VehicleEngineInfo engineInfoField;

        private VehicleTechnicalInfo technicalInfoField;

        private VehicleLoadInfo loadInfoField;

        private VehicleComfortInfo comfortInfoField;
        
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

        public VehicleEngineInfo EngineInfo {
            get {
                return this.engineInfoField;
            }
            set {
                this.engineInfoField = value;
            }
        }

        public VehicleTechnicalInfo TechnicalInfo {
            get {
                return this.technicalInfoField;
            }
            set {
                this.technicalInfoField = value;
            }
        }

        public VehicleLoadInfo LoadInfo {
            get {
                return this.loadInfoField;
            }
            set {
                this.loadInfoField = value;
            }
        }

        public VehicleComfortInfo ComfortInfo {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleResult_V5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleResult_V6))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleResult_V3 : Vehicle {
        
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

        private VehicleTemperatureInfo temperatureInfoField;

        private VehicleInfoFields infoFieldsField;

        private VehicleUpdateDates updateDatesField;

        private VehicleCostInfo vehicleCostInfoField;

        private NextStopResult nextStopInfoField;
        
        private string formattedNameField;
        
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
        
        public VehicleObcInfo ObcInfo {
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

        public VehicleTemperatureInfo TemperatureInfo {
            get {
                return this.temperatureInfoField;
            }
            set {
                this.temperatureInfoField = value;
            }
        }

        public VehicleInfoFields InfoFields {
            get {
                return this.infoFieldsField;
            }
            set {
                this.infoFieldsField = value;
            }
        }
        
        public VehicleUpdateDates UpdateDates {
            get {
                return this.updateDatesField;
            }
            set {
                this.updateDatesField = value;
            }
        }
        
        public VehicleCostInfo VehicleCostInfo {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleResult_V6))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleResult_V5 : VehicleResult_V3 {
        
        private VehicleProfileResult vehicleProfileField;
        
        public VehicleProfileResult VehicleProfile {
            get {
                return this.vehicleProfileField;
            }
            set {
                this.vehicleProfileField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleResult_V6 : VehicleResult_V5 {
        
        private IdentifierTrailerResult trailerField;
        
        public IdentifierTrailerResult Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleResult_With_NextStop_Info : Vehicle {
        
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
        
        private IdentifierPerson driverField;
        
        private IdentifierPerson coDriverField;
        
        private VehicleObcInfo obcInfoField;
        
        private VehicleETAInfo eTAInfoField;
        
        private VehicleTemperatureInfo temperatureInfoField;
        
        private VehicleInfoFields infoFieldsField;
        
        private VehicleUpdateDates updateDatesField;
        
        private VehicleCostInfo vehicleCostInfoField;

        private NextStopResult nextStopInfoField;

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
        
        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        public IdentifierPerson CoDriver {
            get {
                return this.coDriverField;
            }
            set {
                this.coDriverField = value;
            }
        }
        
        public VehicleObcInfo ObcInfo {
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
        
        public VehicleTemperatureInfo TemperatureInfo {
            get {
                return this.temperatureInfoField;
            }
            set {
                this.temperatureInfoField = value;
            }
        }
        
        public VehicleInfoFields InfoFields {
            get {
                return this.infoFieldsField;
            }
            set {
                this.infoFieldsField = value;
            }
        }
        
        public VehicleUpdateDates UpdateDates {
            get {
                return this.updateDatesField;
            }
            set {
                this.updateDatesField = value;
            }
        }
        
        public VehicleCostInfo VehicleCostInfo {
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceTrailerUpdate))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class VehicleUpdate : Vehicle {
        
        private IdentifierSite siteField;
        
        private System.Nullable<int> belgianManureBankCodeField;
        
        private System.Nullable<System.DateTime> purchaseField;
        
        private System.Nullable<bool> rentedField;
        
        private System.Nullable<bool> rentStatusField;
        
        private IdentifierVehicle vehicleToUpdateField;
        
        private VehicleProfile vehicleProfileField;
        
        private string modemChannelIdField;
        
        private string autoFilterField;
        
        private System.Nullable<ObcType> typeOfObcField;
        
        private System.Nullable<VehicleCategory> categoryField;
        
        private string gsmNumberField;
        
        private string homebaseNumberField;
        
        private string companyCardField;

        private int instructionSetNumberField;

        private string deviceSerialField;

        private EcoSettings ecoSettingsField;

        private string extraInformationField;
        
        public IdentifierSite Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BelgianManureBankCode {
            get {
                return this.belgianManureBankCodeField;
            }
            set {
                this.belgianManureBankCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Purchase {
            get {
                return this.purchaseField;
            }
            set {
                this.purchaseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Rented {
            get {
                return this.rentedField;
            }
            set {
                this.rentedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> RentStatus {
            get {
                return this.rentStatusField;
            }
            set {
                this.rentStatusField = value;
            }
        }
        
        public IdentifierVehicle VehicleToUpdate {
            get {
                return this.vehicleToUpdateField;
            }
            set {
                this.vehicleToUpdateField = value;
            }
        }
        
        public VehicleProfile VehicleProfile {
            get {
                return this.vehicleProfileField;
            }
            set {
                this.vehicleProfileField = value;
            }
        }
        
        public string ModemChannelId {
            get {
                return this.modemChannelIdField;
            }
            set {
                this.modemChannelIdField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ObcType> TypeOfObc {
            get {
                return this.typeOfObcField;
            }
            set {
                this.typeOfObcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<VehicleCategory> Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public string GsmNumber {
            get {
                return this.gsmNumberField;
            }
            set {
                this.gsmNumberField = value;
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
        
        public string CompanyCard {
            get {
                return this.companyCardField;
            }
            set {
                this.companyCardField = value;
            }
        }

        public int InstructionSetNumber {
            get {
                return this.instructionSetNumberField;
            }
            set {
                this.instructionSetNumberField = value;
            }
        }

        public string DeviceSerial {
            get {
                return this.deviceSerialField;
            }
            set {
                this.deviceSerialField = value;
            }
        }

        public EcoSettings EcoSettings {
            get {
                return this.ecoSettingsField;
            }
            set {
                this.ecoSettingsField = value;
            }
        }

        public string ExtraInformation {
            get {
                return this.extraInformationField;
            }
            set {
                this.extraInformationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfaceTrailerUpdate : VehicleUpdate {
        
        private string trailerRecognitionField;
        
        private AlarmThresholds alarmThresholdsField;
        
        private string vinNumberField;
        
        public string TrailerRecognition {
            get {
                return this.trailerRecognitionField;
            }
            set {
                this.trailerRecognitionField = value;
            }
        }
        
        public AlarmThresholds AlarmThresholds {
            get {
                return this.alarmThresholdsField;
            }
            set {
                this.alarmThresholdsField = value;
            }
        }
        
        public string VinNumber {
            get {
                return this.vinNumberField;
            }
            set {
                this.vinNumberField = value;
            }
        }
    }
}

#pragma warning restore 1591
