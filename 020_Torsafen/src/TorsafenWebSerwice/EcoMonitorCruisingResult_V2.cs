namespace Torsafen.TorsafenWebSerwice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorCruisingResult_V2 : EcoMonitorCruisingResult
    {
        private double? distanceOnCruiseControlPercentageField;
        
        private double? avgFuelConsumptionCruiseControlInLiterPer100kmField;
        
        private double? avgFuelConsumptionCruiseControlInkmPerLiterField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DistanceOnCruiseControlPercentage
        {
            get
            {
                return this.distanceOnCruiseControlPercentageField;
            }
            set
            {
                this.distanceOnCruiseControlPercentageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? AvgFuelConsumptionCruiseControlInLiterPer100km
        {
            get
            {
                return this.avgFuelConsumptionCruiseControlInLiterPer100kmField;
            }
            set
            {
                this.avgFuelConsumptionCruiseControlInLiterPer100kmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? AvgFuelConsumptionCruiseControlInkmPerLiter
        {
            get
            {
                return this.avgFuelConsumptionCruiseControlInkmPerLiterField;
            }
            set
            {
                this.avgFuelConsumptionCruiseControlInkmPerLiterField = value;
            }
        }
    }
}
