namespace Torsafen.TorsafenWebSerwice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorGreenSpotResult
    {
        private double? distanceGreenSpotField;
        
        private double? durationGreenSpotField;
        
        private double? fuelConsumptionGreenSpotField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DistanceGreenSpot
        {
            get
            {
                return this.distanceGreenSpotField;
            }
            set
            {
                this.distanceGreenSpotField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DurationGreenSpot
        {
            get
            {
                return this.durationGreenSpotField;
            }
            set
            {
                this.durationGreenSpotField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? FuelConsumptionGreenSpot
        {
            get
            {
                return this.fuelConsumptionGreenSpotField;
            }
            set
            {
                this.fuelConsumptionGreenSpotField = value;
            }
        }
    }
}
