namespace Torsafen.TorsafenWebSerwice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorPtoResult
    {
        private int? numberOfPtoField;
        
        private double? fuelConsumptionPtoDrivingField;
        
        private double? fuelConsumptionPtoStandStillField;
        
        private double? durationPtoDrivingField;
        
        private double? durationPtoStandStillField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? NumberOfPto
        {
            get
            {
                return this.numberOfPtoField;
            }
            set
            {
                this.numberOfPtoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? FuelConsumptionPtoDriving
        {
            get
            {
                return this.fuelConsumptionPtoDrivingField;
            }
            set
            {
                this.fuelConsumptionPtoDrivingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? FuelConsumptionPtoStandStill
        {
            get
            {
                return this.fuelConsumptionPtoStandStillField;
            }
            set
            {
                this.fuelConsumptionPtoStandStillField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DurationPtoDriving
        {
            get
            {
                return this.durationPtoDrivingField;
            }
            set
            {
                this.durationPtoDrivingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DurationPtoStandStill
        {
            get
            {
                return this.durationPtoStandStillField;
            }
            set
            {
                this.durationPtoStandStillField = value;
            }
        }
    }
}
