namespace Torsafen.TorsafenWebSerwice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class ReeferCommand {
        
        private ReeferCommandType reeferCommandTypeField;
        
        private IdentifierVehicle trailerField;
        
        private IdentifierVehicle vehicleField;
        
        private int zoneField;
        
        private string valueField;

        public ReeferCommandType ReeferCommandType {
            get {
                return this.reeferCommandTypeField;
            }
            set {
                this.reeferCommandTypeField = value;
            }
        }

        public IdentifierVehicle Trailer {
            get {
                return this.trailerField;
            }
            set {
                this.trailerField = value;
            }
        }

        public IdentifierVehicle Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }

        public int Zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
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
    public class EcoPerformanceProfile_V2 {
        
        private int idField;
        
        private string nameField;
        
        private EcoPerformanceProfileDetails profileDetailsField;

        public int Id {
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

        public EcoPerformanceProfileDetails ProfileDetails {
            get {
                return this.profileDetailsField;
            }
            set {
                this.profileDetailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoPerformanceProfileDetails {
        
        private EcoPerformanceProfileParameter averageFuelConsumptionField;
        
        private EcoPerformanceProfileParameter averageSpeedField;
        
        private EcoPerformanceProfileParameter durationIdlingField;
        
        private EcoPerformanceProfileParameter highRpmField;
        
        private EcoPerformanceProfileParameter overspeedingField;
        
        private EcoPerformanceProfileParameter distanceCoastingField;
        
        private EcoPerformanceProfileParameter panicBraking100KmField;
        
        private EcoPerformanceProfileParameter retarderField;
        
        private EcoPerformanceProfileParameter cruiseControlField;
        
        private EcoPerformanceProfileParameter stopsPer100KmField;
        
        private EcoPerformanceProfileParameter brakingPer100KmField;
        
        private EcoPerformanceProfileParameter gearingInGreenspotField;
        
        private EcoPerformanceProfileParameter topSpeedFluctuationsField;
        
        private EcoPerformanceProfileParameter redRpmField;
        
        private decimal scoreOnTargetField;

        public EcoPerformanceProfileParameter AverageFuelConsumption {
            get {
                return this.averageFuelConsumptionField;
            }
            set {
                this.averageFuelConsumptionField = value;
            }
        }

        public EcoPerformanceProfileParameter AverageSpeed {
            get {
                return this.averageSpeedField;
            }
            set {
                this.averageSpeedField = value;
            }
        }

        public EcoPerformanceProfileParameter DurationIdling {
            get {
                return this.durationIdlingField;
            }
            set {
                this.durationIdlingField = value;
            }
        }

        public EcoPerformanceProfileParameter HighRpm {
            get {
                return this.highRpmField;
            }
            set {
                this.highRpmField = value;
            }
        }

        public EcoPerformanceProfileParameter Overspeeding {
            get {
                return this.overspeedingField;
            }
            set {
                this.overspeedingField = value;
            }
        }

        public EcoPerformanceProfileParameter DistanceCoasting {
            get {
                return this.distanceCoastingField;
            }
            set {
                this.distanceCoastingField = value;
            }
        }

        public EcoPerformanceProfileParameter PanicBraking100Km {
            get {
                return this.panicBraking100KmField;
            }
            set {
                this.panicBraking100KmField = value;
            }
        }

        public EcoPerformanceProfileParameter Retarder {
            get {
                return this.retarderField;
            }
            set {
                this.retarderField = value;
            }
        }

        public EcoPerformanceProfileParameter CruiseControl {
            get {
                return this.cruiseControlField;
            }
            set {
                this.cruiseControlField = value;
            }
        }

        public EcoPerformanceProfileParameter StopsPer100Km {
            get {
                return this.stopsPer100KmField;
            }
            set {
                this.stopsPer100KmField = value;
            }
        }

        public EcoPerformanceProfileParameter BrakingPer100Km {
            get {
                return this.brakingPer100KmField;
            }
            set {
                this.brakingPer100KmField = value;
            }
        }

        public EcoPerformanceProfileParameter GearingInGreenspot {
            get {
                return this.gearingInGreenspotField;
            }
            set {
                this.gearingInGreenspotField = value;
            }
        }

        public EcoPerformanceProfileParameter TopSpeedFluctuations {
            get {
                return this.topSpeedFluctuationsField;
            }
            set {
                this.topSpeedFluctuationsField = value;
            }
        }

        public EcoPerformanceProfileParameter RedRpm {
            get {
                return this.redRpmField;
            }
            set {
                this.redRpmField = value;
            }
        }

        public decimal ScoreOnTarget {
            get {
                return this.scoreOnTargetField;
            }
            set {
                this.scoreOnTargetField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoPerformanceProfileParameter {
        
        private decimal targetField;
        
        private decimal sensitivityField;
        
        private decimal weightField;

        public decimal Target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }

        public decimal Sensitivity {
            get {
                return this.sensitivityField;
            }
            set {
                this.sensitivityField = value;
            }
        }

        public decimal Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EngineloadRPMItemsPerDriver {
        
        private int driverTechnicalNumberField;
        
        private EngineloadRPMItem[] engineloadRPMListField;

        public int DriverTechnicalNumber {
            get {
                return this.driverTechnicalNumberField;
            }
            set {
                this.driverTechnicalNumberField = value;
            }
        }

        public EngineloadRPMItem[] EngineloadRPMList {
            get {
                return this.engineloadRPMListField;
            }
            set {
                this.engineloadRPMListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EngineloadRPMItem {
        
        private string engineLoadInPercentField;
        
        private RPMAndDurationItem[] rPMAndDurationListField;

        public string EngineLoadInPercent {
            get {
                return this.engineLoadInPercentField;
            }
            set {
                this.engineLoadInPercentField = value;
            }
        }

        public RPMAndDurationItem[] RPMAndDurationList {
            get {
                return this.rPMAndDurationListField;
            }
            set {
                this.rPMAndDurationListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class RPMAndDurationItem {
        
        private string rPMField;
        
        private int durationInSecField;
        
        private double distanceInKmField;
        
        private double fuelConsumptionInLiterPer100kmField;
        
        private double fuelConsumptionInkmPerLiterField;

        public string RPM {
            get {
                return this.rPMField;
            }
            set {
                this.rPMField = value;
            }
        }

        public int DurationInSec {
            get {
                return this.durationInSecField;
            }
            set {
                this.durationInSecField = value;
            }
        }

        public double DistanceInKm {
            get {
                return this.distanceInKmField;
            }
            set {
                this.distanceInKmField = value;
            }
        }

        public double FuelConsumptionInLiterPer100km {
            get {
                return this.fuelConsumptionInLiterPer100kmField;
            }
            set {
                this.fuelConsumptionInLiterPer100kmField = value;
            }
        }

        public double FuelConsumptionInkmPerLiter {
            get {
                return this.fuelConsumptionInkmPerLiterField;
            }
            set {
                this.fuelConsumptionInkmPerLiterField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoPerformanceProfile {
        
        private int idField;
        
        private string nameField;

        public int Id {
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoPerformanceScore {
        
        private System.Nullable<decimal> scoreFuelConsumptionField;
        
        private System.Nullable<decimal> scoreAverageSpeedField;
        
        private System.Nullable<decimal> scoreIdlingField;
        
        private System.Nullable<decimal> scoreHighRpmField;
        
        private System.Nullable<decimal> scoreOverspeedingField;
        
        private System.Nullable<decimal> scoreCoastingField;
        
        private System.Nullable<decimal> scorePanicBrakingField;
        
        private System.Nullable<decimal> scoreDurationRetarderField;
        
        private System.Nullable<decimal> scoreDistanceCruiseControlField;
        
        private System.Nullable<decimal> scoreStops100KmField;
        
        private System.Nullable<decimal> scoreBraking100KmField;
        
        private System.Nullable<decimal> scoreGearingInGreenSpotField;
        
        private System.Nullable<decimal> scoreTopSpeedFluctuationsField;
        
        private System.Nullable<decimal> scoreRedRpmField;
        
        private System.Nullable<decimal> totalScoreField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ScoreFuelConsumption {
            get {
                return this.scoreFuelConsumptionField;
            }
            set {
                this.scoreFuelConsumptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ScoreAverageSpeed {
            get {
                return this.scoreAverageSpeedField;
            }
            set {
                this.scoreAverageSpeedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ScoreIdling {
            get {
                return this.scoreIdlingField;
            }
            set {
                this.scoreIdlingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ScoreHighRpm {
            get {
                return this.scoreHighRpmField;
            }
            set {
                this.scoreHighRpmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ScoreOverspeeding {
            get {
                return this.scoreOverspeedingField;
            }
            set {
                this.scoreOverspeedingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ScoreCoasting {
            get {
                return this.scoreCoastingField;
            }
            set {
                this.scoreCoastingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ScorePanicBraking {
            get {
                return this.scorePanicBrakingField;
            }
            set {
                this.scorePanicBrakingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ScoreDurationRetarder {
            get {
                return this.scoreDurationRetarderField;
            }
            set {
                this.scoreDurationRetarderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ScoreDistanceCruiseControl {
            get {
                return this.scoreDistanceCruiseControlField;
            }
            set {
                this.scoreDistanceCruiseControlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ScoreStops100Km {
            get {
                return this.scoreStops100KmField;
            }
            set {
                this.scoreStops100KmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ScoreBraking100Km {
            get {
                return this.scoreBraking100KmField;
            }
            set {
                this.scoreBraking100KmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ScoreGearingInGreenSpot {
            get {
                return this.scoreGearingInGreenSpotField;
            }
            set {
                this.scoreGearingInGreenSpotField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ScoreTopSpeedFluctuations {
            get {
                return this.scoreTopSpeedFluctuationsField;
            }
            set {
                this.scoreTopSpeedFluctuationsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ScoreRedRpm {
            get {
                return this.scoreRedRpmField;
            }
            set {
                this.scoreRedRpmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TotalScore {
            get {
                return this.totalScoreField;
            }
            set {
                this.totalScoreField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoPerformanceData {
        
        private System.Nullable<decimal> averageCO2Field;
        
        private System.Nullable<decimal> averageFuelConsumptionField;
        
        private System.Nullable<decimal> averageSpeedField;
        
        private System.Nullable<decimal> durationIdlingField;
        
        private System.Nullable<decimal> highRpmField;
        
        private System.Nullable<decimal> overspeedingField;
        
        private System.Nullable<decimal> coastingField;
        
        private System.Nullable<decimal> panicBrakingField;
        
        private System.Nullable<decimal> durationRetarderField;
        
        private System.Nullable<decimal> distanceCruiseControlField;
        
        private System.Nullable<decimal> stops100KmField;
        
        private System.Nullable<decimal> braking100KmField;
        
        private System.Nullable<decimal> gearingInGreenSpotField;
        
        private System.Nullable<decimal> topSpeedFluctuationsField;
        
        private System.Nullable<decimal> redRpmField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AverageCO2 {
            get {
                return this.averageCO2Field;
            }
            set {
                this.averageCO2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AverageFuelConsumption {
            get {
                return this.averageFuelConsumptionField;
            }
            set {
                this.averageFuelConsumptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AverageSpeed {
            get {
                return this.averageSpeedField;
            }
            set {
                this.averageSpeedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DurationIdling {
            get {
                return this.durationIdlingField;
            }
            set {
                this.durationIdlingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> HighRpm {
            get {
                return this.highRpmField;
            }
            set {
                this.highRpmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Overspeeding {
            get {
                return this.overspeedingField;
            }
            set {
                this.overspeedingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Coasting {
            get {
                return this.coastingField;
            }
            set {
                this.coastingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PanicBraking {
            get {
                return this.panicBrakingField;
            }
            set {
                this.panicBrakingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DurationRetarder {
            get {
                return this.durationRetarderField;
            }
            set {
                this.durationRetarderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> DistanceCruiseControl {
            get {
                return this.distanceCruiseControlField;
            }
            set {
                this.distanceCruiseControlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Stops100Km {
            get {
                return this.stops100KmField;
            }
            set {
                this.stops100KmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Braking100Km {
            get {
                return this.braking100KmField;
            }
            set {
                this.braking100KmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> GearingInGreenSpot {
            get {
                return this.gearingInGreenSpotField;
            }
            set {
                this.gearingInGreenSpotField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TopSpeedFluctuations {
            get {
                return this.topSpeedFluctuationsField;
            }
            set {
                this.topSpeedFluctuationsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> RedRpm {
            get {
                return this.redRpmField;
            }
            set {
                this.redRpmField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoPerformanceInfo {
        
        private System.Nullable<decimal> ecoDistanceField;
        
        private System.Nullable<int> ecoDrivingTimeField;
        
        private System.Nullable<decimal> averageAxleWeightField;
        
        private System.Nullable<decimal> altitudeVariationsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> EcoDistance {
            get {
                return this.ecoDistanceField;
            }
            set {
                this.ecoDistanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> EcoDrivingTime {
            get {
                return this.ecoDrivingTimeField;
            }
            set {
                this.ecoDrivingTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AverageAxleWeight {
            get {
                return this.averageAxleWeightField;
            }
            set {
                this.averageAxleWeightField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> AltitudeVariations {
            get {
                return this.altitudeVariationsField;
            }
            set {
                this.altitudeVariationsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoPerformanceReport {
        
        private IdentifierPerson driverField;
        
        private EcoPerformanceInfo ecoPerformanceInfoField;
        
        private EcoPerformanceData ecoPerformanceDataField;
        
        private EcoPerformanceScore ecoPerformanceScoreField;

        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }

        public EcoPerformanceInfo EcoPerformanceInfo {
            get {
                return this.ecoPerformanceInfoField;
            }
            set {
                this.ecoPerformanceInfoField = value;
            }
        }

        public EcoPerformanceData EcoPerformanceData {
            get {
                return this.ecoPerformanceDataField;
            }
            set {
                this.ecoPerformanceDataField = value;
            }
        }

        public EcoPerformanceScore EcoPerformanceScore {
            get {
                return this.ecoPerformanceScoreField;
            }
            set {
                this.ecoPerformanceScoreField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoPerformanceProfileSelection {
        
        private System.Nullable<int> idField;
        
        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Id {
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoPerformanceSelection {
        
        private Identifier[] driversField;
        
        private GroupIdentifier driverGroupField;
        
        private DateTimeRangeSelection dateTimeRangeSelectionField;
        
        private EcoPerformanceProfileSelection profileField;

        public Identifier[] Drivers {
            get {
                return this.driversField;
            }
            set {
                this.driversField = value;
            }
        }

        public GroupIdentifier DriverGroup {
            get {
                return this.driverGroupField;
            }
            set {
                this.driverGroupField = value;
            }
        }

        public DateTimeRangeSelection DateTimeRangeSelection {
            get {
                return this.dateTimeRangeSelectionField;
            }
            set {
                this.dateTimeRangeSelectionField = value;
            }
        }

        public EcoPerformanceProfileSelection Profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class GroupIdentifier {
        
        private string groupCodeField;
        
        private string subgroupCodeField;

        public string GroupCode {
            get {
                return this.groupCodeField;
            }
            set {
                this.groupCodeField = value;
            }
        }

        public string SubgroupCode {
            get {
                return this.subgroupCodeField;
            }
            set {
                this.subgroupCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcoAssistantDayItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcoAssistantWeekItem))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoAssistantItem {
        
        private int speedPenaltiesField;
        
        private int rpmPenaltiesField;
        
        private int anticipationPenaltiesField;
        
        private int idlingPenaltiesField;
        
        private int totalPenaltiesField;

        public int SpeedPenalties {
            get {
                return this.speedPenaltiesField;
            }
            set {
                this.speedPenaltiesField = value;
            }
        }

        public int RpmPenalties {
            get {
                return this.rpmPenaltiesField;
            }
            set {
                this.rpmPenaltiesField = value;
            }
        }

        public int AnticipationPenalties {
            get {
                return this.anticipationPenaltiesField;
            }
            set {
                this.anticipationPenaltiesField = value;
            }
        }

        public int IdlingPenalties {
            get {
                return this.idlingPenaltiesField;
            }
            set {
                this.idlingPenaltiesField = value;
            }
        }

        public int TotalPenalties {
            get {
                return this.totalPenaltiesField;
            }
            set {
                this.totalPenaltiesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoAssistantDayItem : EcoAssistantItem {
        
        private System.DateTime dayField;
        
        private System.Nullable<System.DateTime> lastDeviceDateTimeField;
        
        private int distanceField;

        public System.DateTime Day {
            get {
                return this.dayField;
            }
            set {
                this.dayField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastDeviceDateTime {
            get {
                return this.lastDeviceDateTimeField;
            }
            set {
                this.lastDeviceDateTimeField = value;
            }
        }

        public int Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoAssistantWeekItem : EcoAssistantItem {
        
        private EcoAssistantDayItem[] ecoAssistantDaysField;
        
        private int distanceField;

        public EcoAssistantDayItem[] EcoAssistantDays {
            get {
                return this.ecoAssistantDaysField;
            }
            set {
                this.ecoAssistantDaysField = value;
            }
        }

        public int Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class EcoAssistantSelection {
        
        private Identifier driverField;

        public Identifier Driver {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetEcoScoreReportItem_V2))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class GetEcoScoreReportItem {
        
        private IdentifierPerson driverField;
        
        private System.DateTime dateField;
        
        private System.Nullable<int> totalScoreField;
        
        private System.Nullable<int> anticipationField;
        
        private System.Nullable<int> gearingField;
        
        private System.Nullable<int> idlingField;
        
        private System.Nullable<int> technologyField;
        
        private System.Nullable<int> accelerationField;

        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }

        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TotalScore {
            get {
                return this.totalScoreField;
            }
            set {
                this.totalScoreField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Anticipation {
            get {
                return this.anticipationField;
            }
            set {
                this.anticipationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Gearing {
            get {
                return this.gearingField;
            }
            set {
                this.gearingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Idling {
            get {
                return this.idlingField;
            }
            set {
                this.idlingField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Technology {
            get {
                return this.technologyField;
            }
            set {
                this.technologyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Acceleration {
            get {
                return this.accelerationField;
            }
            set {
                this.accelerationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class GetEcoScoreReportItem_V2 : GetEcoScoreReportItem {
        
        private System.DateTime registrationDateField;

        public System.DateTime RegistrationDate {
            get {
                return this.registrationDateField;
            }
            set {
                this.registrationDateField = value;
            }
        }
    }
}
