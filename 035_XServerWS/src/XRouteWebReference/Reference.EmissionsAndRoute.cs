namespace XServerWS.XRouteWebReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class CENEmissionScenarios : TransientVO {
        
        private CENEmissions actualFuelConsumptionField;
        
        private CENEmissions basedOnHBEFAField;
        
        private CENEmissions fleetSpecificField;
        
        private CENEmissions routeSpecificField;
        
        private CENEmissions vehicleSpecificField;
        
        private CENEmissionConversionFactors[] wrappedVehicleSpecificConversionFactorsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CENEmissions actualFuelConsumption {
            get {
                return this.actualFuelConsumptionField;
            }
            set {
                this.actualFuelConsumptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CENEmissions basedOnHBEFA {
            get {
                return this.basedOnHBEFAField;
            }
            set {
                this.basedOnHBEFAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CENEmissions fleetSpecific {
            get {
                return this.fleetSpecificField;
            }
            set {
                this.fleetSpecificField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CENEmissions routeSpecific {
            get {
                return this.routeSpecificField;
            }
            set {
                this.routeSpecificField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CENEmissions vehicleSpecific {
            get {
                return this.vehicleSpecificField;
            }
            set {
                this.vehicleSpecificField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public CENEmissionConversionFactors[] wrappedVehicleSpecificConversionFactors {
            get {
                return this.wrappedVehicleSpecificConversionFactorsField;
            }
            set {
                this.wrappedVehicleSpecificConversionFactorsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AustraliaNGA2015))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CENEmissions2012))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CO2DecreeFrance2011))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UKDefra2014))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CENEmissions2011))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AustraliaNGA2011))]
    public abstract class CENEmissions : TransientVO {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class AustraliaNGA2015 : CENEmissions {
        
        private double ch4Tank2WheelField;
        
        private double co2Tank2WheelField;
        
        private double co2eTank2WheelField;
        
        private double co2eWell2TankField;
        
        private bool co2eWell2TankFieldSpecified;
        
        private double energyUseTank2WheelField;
        
        private double fuelConsumptionField;
        
        private double n2oTank2WheelField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ch4Tank2Wheel {
            get {
                return this.ch4Tank2WheelField;
            }
            set {
                this.ch4Tank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2Tank2Wheel {
            get {
                return this.co2Tank2WheelField;
            }
            set {
                this.co2Tank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2eTank2Wheel {
            get {
                return this.co2eTank2WheelField;
            }
            set {
                this.co2eTank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2eWell2Tank {
            get {
                return this.co2eWell2TankField;
            }
            set {
                this.co2eWell2TankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool co2eWell2TankSpecified {
            get {
                return this.co2eWell2TankFieldSpecified;
            }
            set {
                this.co2eWell2TankFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double energyUseTank2Wheel {
            get {
                return this.energyUseTank2WheelField;
            }
            set {
                this.energyUseTank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double fuelConsumption {
            get {
                return this.fuelConsumptionField;
            }
            set {
                this.fuelConsumptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double n2oTank2Wheel {
            get {
                return this.n2oTank2WheelField;
            }
            set {
                this.n2oTank2WheelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class CENEmissions2012 : CENEmissions {
        
        private double co2eTank2WheelField;
        
        private double co2eWell2TankField;
        
        private double co2eWell2WheelField;
        
        private double energyUseTank2WheelField;
        
        private double energyUseWell2TankField;
        
        private double energyUseWell2WheelField;
        
        private double fuelConsumptionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2eTank2Wheel {
            get {
                return this.co2eTank2WheelField;
            }
            set {
                this.co2eTank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2eWell2Tank {
            get {
                return this.co2eWell2TankField;
            }
            set {
                this.co2eWell2TankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2eWell2Wheel {
            get {
                return this.co2eWell2WheelField;
            }
            set {
                this.co2eWell2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double energyUseTank2Wheel {
            get {
                return this.energyUseTank2WheelField;
            }
            set {
                this.energyUseTank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double energyUseWell2Tank {
            get {
                return this.energyUseWell2TankField;
            }
            set {
                this.energyUseWell2TankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double energyUseWell2Wheel {
            get {
                return this.energyUseWell2WheelField;
            }
            set {
                this.energyUseWell2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double fuelConsumption {
            get {
                return this.fuelConsumptionField;
            }
            set {
                this.fuelConsumptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class UKDefra2014 : CENEmissions {
        
        private double ch4Tank2WheelField;
        
        private double co2Tank2WheelField;
        
        private double co2eTank2WheelField;
        
        private double co2eWell2WheelField;
        
        private bool co2eWell2WheelFieldSpecified;
        
        private double energyUseTank2WheelField;
        
        private double n2oTank2WheelField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ch4Tank2Wheel {
            get {
                return this.ch4Tank2WheelField;
            }
            set {
                this.ch4Tank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2Tank2Wheel {
            get {
                return this.co2Tank2WheelField;
            }
            set {
                this.co2Tank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2eTank2Wheel {
            get {
                return this.co2eTank2WheelField;
            }
            set {
                this.co2eTank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2eWell2Wheel {
            get {
                return this.co2eWell2WheelField;
            }
            set {
                this.co2eWell2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool co2eWell2WheelSpecified {
            get {
                return this.co2eWell2WheelFieldSpecified;
            }
            set {
                this.co2eWell2WheelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double energyUseTank2Wheel {
            get {
                return this.energyUseTank2WheelField;
            }
            set {
                this.energyUseTank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double n2oTank2Wheel {
            get {
                return this.n2oTank2WheelField;
            }
            set {
                this.n2oTank2WheelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class AustraliaNGA2011 : CENEmissions {
        
        private double ch4Tank2WheelField;
        
        private double co2Tank2WheelField;
        
        private double co2eTank2WheelField;
        
        private double co2eWell2TankField;
        
        private bool co2eWell2TankFieldSpecified;
        
        private double energyUseTank2WheelField;
        
        private double fuelConsumptionField;
        
        private double n2oTank2WheelField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ch4Tank2Wheel {
            get {
                return this.ch4Tank2WheelField;
            }
            set {
                this.ch4Tank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2Tank2Wheel {
            get {
                return this.co2Tank2WheelField;
            }
            set {
                this.co2Tank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2eTank2Wheel {
            get {
                return this.co2eTank2WheelField;
            }
            set {
                this.co2eTank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2eWell2Tank {
            get {
                return this.co2eWell2TankField;
            }
            set {
                this.co2eWell2TankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool co2eWell2TankSpecified {
            get {
                return this.co2eWell2TankFieldSpecified;
            }
            set {
                this.co2eWell2TankFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double energyUseTank2Wheel {
            get {
                return this.energyUseTank2WheelField;
            }
            set {
                this.energyUseTank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double fuelConsumption {
            get {
                return this.fuelConsumptionField;
            }
            set {
                this.fuelConsumptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double n2oTank2Wheel {
            get {
                return this.n2oTank2WheelField;
            }
            set {
                this.n2oTank2WheelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class CO2DecreeFrance2011 : CENEmissions {
        
        private double co2Well2TankField;
        
        private double co2Well2WheelField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2Well2Tank {
            get {
                return this.co2Well2TankField;
            }
            set {
                this.co2Well2TankField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2Well2Wheel {
            get {
                return this.co2Well2WheelField;
            }
            set {
                this.co2Well2WheelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class CENEmissions2011 : CENEmissions {
        
        private double co2Tank2WheelField;
        
        private double co2Well2WheelField;
        
        private double energyUseTank2WheelField;
        
        private double energyUseWell2WheelField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2Tank2Wheel {
            get {
                return this.co2Tank2WheelField;
            }
            set {
                this.co2Tank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double co2Well2Wheel {
            get {
                return this.co2Well2WheelField;
            }
            set {
                this.co2Well2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double energyUseTank2Wheel {
            get {
                return this.energyUseTank2WheelField;
            }
            set {
                this.energyUseTank2WheelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double energyUseWell2Wheel {
            get {
                return this.energyUseWell2WheelField;
            }
            set {
                this.energyUseWell2WheelField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class CENEmissionConversionFactors : TransientVO {
        
        private CENEmissions conversionFactorsField;
        
        private int biofuelPercentField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CENEmissions conversionFactors {
            get {
                return this.conversionFactorsField;
            }
            set {
                this.conversionFactorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int biofuelPercent {
            get {
                return this.biofuelPercentField;
            }
            set {
                this.biofuelPercentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmissionsHBEFA31))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmissionsHBEFA32))]
    public class Emissions : TransientVO {
        
        private double ammoniaField;
        
        private double benzeneField;
        
        private double carbonDioxideField;
        
        private double carbonMonoxideField;
        
        private double fuelField;
        
        private double hydrocarbonsField;
        
        private double hydrocarbonsExMethaneField;
        
        private double leadField;
        
        private double methaneField;
        
        private double nitrogenOxidesField;
        
        private double nitrousOxideField;
        
        private double particlesField;
        
        private double sulphurDioxideField;
        
        private double tolueneField;
        
        private double xyleneField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ammonia {
            get {
                return this.ammoniaField;
            }
            set {
                this.ammoniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double benzene {
            get {
                return this.benzeneField;
            }
            set {
                this.benzeneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double carbonDioxide {
            get {
                return this.carbonDioxideField;
            }
            set {
                this.carbonDioxideField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double carbonMonoxide {
            get {
                return this.carbonMonoxideField;
            }
            set {
                this.carbonMonoxideField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double fuel {
            get {
                return this.fuelField;
            }
            set {
                this.fuelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double hydrocarbons {
            get {
                return this.hydrocarbonsField;
            }
            set {
                this.hydrocarbonsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double hydrocarbonsExMethane {
            get {
                return this.hydrocarbonsExMethaneField;
            }
            set {
                this.hydrocarbonsExMethaneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double lead {
            get {
                return this.leadField;
            }
            set {
                this.leadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double methane {
            get {
                return this.methaneField;
            }
            set {
                this.methaneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double nitrogenOxides {
            get {
                return this.nitrogenOxidesField;
            }
            set {
                this.nitrogenOxidesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double nitrousOxide {
            get {
                return this.nitrousOxideField;
            }
            set {
                this.nitrousOxideField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double particles {
            get {
                return this.particlesField;
            }
            set {
                this.particlesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double sulphurDioxide {
            get {
                return this.sulphurDioxideField;
            }
            set {
                this.sulphurDioxideField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double toluene {
            get {
                return this.tolueneField;
            }
            set {
                this.tolueneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double xylene {
            get {
                return this.xyleneField;
            }
            set {
                this.xyleneField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class EmissionsHBEFA32 : Emissions {
        
        private double fossilCarbonDioxideField;
        
        private double nitrogenDioxideField;
        
        private double particleNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double fossilCarbonDioxide {
            get {
                return this.fossilCarbonDioxideField;
            }
            set {
                this.fossilCarbonDioxideField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double nitrogenDioxide {
            get {
                return this.nitrogenDioxideField;
            }
            set {
                this.nitrogenDioxideField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double particleNumber {
            get {
                return this.particleNumberField;
            }
            set {
                this.particleNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class EmissionsHBEFA31 : Emissions {
        
        private double fossilCarbonDioxideField;
        
        private double nitrogenDioxideField;
        
        private double particleNumberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double fossilCarbonDioxide {
            get {
                return this.fossilCarbonDioxideField;
            }
            set {
                this.fossilCarbonDioxideField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double nitrogenDioxide {
            get {
                return this.nitrogenDioxideField;
            }
            set {
                this.nitrogenDioxideField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double particleNumber {
            get {
                return this.particleNumberField;
            }
            set {
                this.particleNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class ExtWayPoint : WayPoint {
        
        private int exitAngleField;
        
        private int exitAngleNorthField;
        
        private int linkingDistanceField;
        
        private int linkingRouteListSegmentIdxField;
        
        private int linkingTimeField;
        
        private string manoeuvreDescField;
        
        private ManoeuvreType manoeuvreTypeField;
        
        private TurnOrient turnOrientField;
        
        private TurnWeight turnWeightField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int exitAngle {
            get {
                return this.exitAngleField;
            }
            set {
                this.exitAngleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int exitAngleNorth {
            get {
                return this.exitAngleNorthField;
            }
            set {
                this.exitAngleNorthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int linkingDistance {
            get {
                return this.linkingDistanceField;
            }
            set {
                this.linkingDistanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int linkingRouteListSegmentIdx {
            get {
                return this.linkingRouteListSegmentIdxField;
            }
            set {
                this.linkingRouteListSegmentIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int linkingTime {
            get {
                return this.linkingTimeField;
            }
            set {
                this.linkingTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string manoeuvreDesc {
            get {
                return this.manoeuvreDescField;
            }
            set {
                this.manoeuvreDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ManoeuvreType manoeuvreType {
            get {
                return this.manoeuvreTypeField;
            }
            set {
                this.manoeuvreTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TurnOrient turnOrient {
            get {
                return this.turnOrientField;
            }
            set {
                this.turnOrientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TurnWeight turnWeight {
            get {
                return this.turnWeightField;
            }
            set {
                this.turnWeightField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class ManoeuvreGroup : TransientVO {
        
        private BoundingRectangle extendField;
        
        private int fromIdxField;
        
        private int toIdxField;
        
        private ManoeuvreGroupType typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BoundingRectangle extend {
            get {
                return this.extendField;
            }
            set {
                this.extendField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int fromIdx {
            get {
                return this.fromIdxField;
            }
            set {
                this.fromIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int toIdx {
            get {
                return this.toIdxField;
            }
            set {
                this.toIdxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ManoeuvreGroupType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class BoundingRectangle : TransientVO {
        
        private Point leftBottomField;
        
        private Point rightTopField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Point leftBottom {
            get {
                return this.leftBottomField;
            }
            set {
                this.leftBottomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Point rightTop {
            get {
                return this.rightTopField;
            }
            set {
                this.rightTopField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class Route : TransientVO {
        
        private BoundingRectangle[] wrappedBoundingRectanglesField;
        
        private CENEmissionScenarios cenEmissionsField;
        
        private DynamicInfo dynamicInfoField;
        
        private Emissions emissionsField;
        
        private RouteInfo infoField;
        
        private ManoeuvreGroup[] wrappedManoeuvreGroupField;
        
        private RouteManoeuvre[] wrappedManoeuvresField;
        
        private UniqueGeoID[] wrappedNodesField;
        
        private LineString polygonField;
        
        private RouteListSegment[] wrappedSegmentsField;
        
        private WayPoint[] wrappedStationsField;
        
        private string[] wrappedTextsField;
        
        private BoundingRectangle totalRectangleField;
        
        private Emissions vehicleRelatedEmissionsField;
        
        private string binaryPathDescField;
        
        private string extSegmentsField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public BoundingRectangle[] wrappedBoundingRectangles {
            get {
                return this.wrappedBoundingRectanglesField;
            }
            set {
                this.wrappedBoundingRectanglesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CENEmissionScenarios cenEmissions {
            get {
                return this.cenEmissionsField;
            }
            set {
                this.cenEmissionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DynamicInfo dynamicInfo {
            get {
                return this.dynamicInfoField;
            }
            set {
                this.dynamicInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Emissions emissions {
            get {
                return this.emissionsField;
            }
            set {
                this.emissionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RouteInfo info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ManoeuvreGroup[] wrappedManoeuvreGroup {
            get {
                return this.wrappedManoeuvreGroupField;
            }
            set {
                this.wrappedManoeuvreGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RouteManoeuvre[] wrappedManoeuvres {
            get {
                return this.wrappedManoeuvresField;
            }
            set {
                this.wrappedManoeuvresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public UniqueGeoID[] wrappedNodes {
            get {
                return this.wrappedNodesField;
            }
            set {
                this.wrappedNodesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public LineString polygon {
            get {
                return this.polygonField;
            }
            set {
                this.polygonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RouteListSegment[] wrappedSegments {
            get {
                return this.wrappedSegmentsField;
            }
            set {
                this.wrappedSegmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public WayPoint[] wrappedStations {
            get {
                return this.wrappedStationsField;
            }
            set {
                this.wrappedStationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("String", Namespace="http://wrappertypes.service.jabba.ptvag.com", IsNullable=false)]
        public string[] wrappedTexts {
            get {
                return this.wrappedTextsField;
            }
            set {
                this.wrappedTextsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BoundingRectangle totalRectangle {
            get {
                return this.totalRectangleField;
            }
            set {
                this.totalRectangleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Emissions vehicleRelatedEmissions {
            get {
                return this.vehicleRelatedEmissionsField;
            }
            set {
                this.vehicleRelatedEmissionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string binaryPathDesc {
            get {
                return this.binaryPathDescField;
            }
            set {
                this.binaryPathDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string extSegments {
            get {
                return this.extSegmentsField;
            }
            set {
                this.extSegmentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xroute.xserver.ptvag.com")]
    public class DynamicInfo : TransientVO {
        
        private int distanceDiffField;
        
        private bool distanceDiffFieldSpecified;
        
        private int timeBenefitField;
        
        private int timeLossField;
        
        private int timeLoss2Field;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int distanceDiff {
            get {
                return this.distanceDiffField;
            }
            set {
                this.distanceDiffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool distanceDiffSpecified {
            get {
                return this.distanceDiffFieldSpecified;
            }
            set {
                this.distanceDiffFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int timeBenefit {
            get {
                return this.timeBenefitField;
            }
            set {
                this.timeBenefitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int timeLoss {
            get {
                return this.timeLossField;
            }
            set {
                this.timeLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int timeLoss2 {
            get {
                return this.timeLoss2Field;
            }
            set {
                this.timeLoss2Field = value;
            }
        }
    }
}
