namespace Torsafen.TorsafenWebSerwice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorDataResult
    {
        private double? distanceField;
        
        private double? durationField;
        
        private double? durationDrivingField;
        
        private double? fuelConsumptionField;
        
        private double? fuelConsumptionAverageField;
        
        private double? rpmAverageField;
        
        private double? co2EmissionAverageField;
        
        private double? speedAverageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? Duration
        {
            get
            {
                return this.durationField;
            }
            set
            {
                this.durationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DurationDriving
        {
            get
            {
                return this.durationDrivingField;
            }
            set
            {
                this.durationDrivingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? FuelConsumption
        {
            get
            {
                return this.fuelConsumptionField;
            }
            set
            {
                this.fuelConsumptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? FuelConsumptionAverage
        {
            get
            {
                return this.fuelConsumptionAverageField;
            }
            set
            {
                this.fuelConsumptionAverageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? RpmAverage
        {
            get
            {
                return this.rpmAverageField;
            }
            set
            {
                this.rpmAverageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? Co2EmissionAverage
        {
            get
            {
                return this.co2EmissionAverageField;
            }
            set
            {
                this.co2EmissionAverageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? SpeedAverage
        {
            get
            {
                return this.speedAverageField;
            }
            set
            {
                this.speedAverageField = value;
            }
        }
    }
}
