namespace Torsafen.TorsafenWebSerwice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorCoastingResult_V3 : EcoMonitorCoastingResult_V2
    {
        private double? fuelConsumptionCoastingField;
        
        private double? fuelConsumptionEcoRollField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? FuelConsumptionCoasting
        {
            get
            {
                return this.fuelConsumptionCoastingField;
            }
            set
            {
                this.fuelConsumptionCoastingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? FuelConsumptionEcoRoll
        {
            get
            {
                return this.fuelConsumptionEcoRollField;
            }
            set
            {
                this.fuelConsumptionEcoRollField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcoMonitorCoastingResult_V3))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorCoastingResult_V2 : EcoMonitorCoastingResult
    {
        private double? distanceEcoRollInKmField;
        
        private int? durationEcoRollInSecField;
        
        private double? distanceEcoRollInPercentageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DistanceEcoRollInKm
        {
            get
            {
                return this.distanceEcoRollInKmField;
            }
            set
            {
                this.distanceEcoRollInKmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? DurationEcoRollInSec
        {
            get
            {
                return this.durationEcoRollInSecField;
            }
            set
            {
                this.durationEcoRollInSecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DistanceEcoRollInPercentage
        {
            get
            {
                return this.distanceEcoRollInPercentageField;
            }
            set
            {
                this.distanceEcoRollInPercentageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcoMonitorCoastingResult_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcoMonitorCoastingResult_V3))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorCoastingResult
    {
        private double? distanceCoastingField;
        
        private double? durationCoastingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DistanceCoasting
        {
            get
            {
                return this.distanceCoastingField;
            }
            set
            {
                this.distanceCoastingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DurationCoasting
        {
            get
            {
                return this.durationCoastingField;
            }
            set
            {
                this.durationCoastingField = value;
            }
        }
    }
}
