namespace Torsafen.TorsafenWebSerwice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorOverSpeedingResult_V1 : EcoMonitorOverSpeedingResult
    {
        private double? distanceSpeedAboveThSpeedField;
        
        private double? consumptionSpeedAboveThSpeedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DistanceSpeedAboveThSpeed
        {
            get
            {
                return this.distanceSpeedAboveThSpeedField;
            }
            set
            {
                this.distanceSpeedAboveThSpeedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? ConsumptionSpeedAboveThSpeed
        {
            get
            {
                return this.consumptionSpeedAboveThSpeedField;
            }
            set
            {
                this.consumptionSpeedAboveThSpeedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcoMonitorOverSpeedingResult_V1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorOverSpeedingResult
    {
        private double? durationOverSpeedingField;
        
        private int? numberOfOverSpeedingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DurationOverSpeeding
        {
            get
            {
                return this.durationOverSpeedingField;
            }
            set
            {
                this.durationOverSpeedingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? NumberOfOverSpeeding
        {
            get
            {
                return this.numberOfOverSpeedingField;
            }
            set
            {
                this.numberOfOverSpeedingField = value;
            }
        }
    }
}
