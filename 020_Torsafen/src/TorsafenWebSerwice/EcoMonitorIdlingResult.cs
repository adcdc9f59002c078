namespace Torsafen.TorsafenWebSerwice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorIdlingResult
    {
        private int? numberOfLongIdlingField;
        
        private double? fuelConsumptionIdlingField;
        
        private double? durationIdlingField;
        
        private double? durationIdlingPercentageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? NumberOfLongIdling
        {
            get
            {
                return this.numberOfLongIdlingField;
            }
            set
            {
                this.numberOfLongIdlingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? FuelConsumptionIdling
        {
            get
            {
                return this.fuelConsumptionIdlingField;
            }
            set
            {
                this.fuelConsumptionIdlingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DurationIdling
        {
            get
            {
                return this.durationIdlingField;
            }
            set
            {
                this.durationIdlingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DurationIdlingPercentage
        {
            get
            {
                return this.durationIdlingPercentageField;
            }
            set
            {
                this.durationIdlingPercentageField = value;
            }
        }
    }
}
