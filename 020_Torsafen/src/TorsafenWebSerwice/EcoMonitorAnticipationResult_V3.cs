namespace Torsafen.TorsafenWebSerwice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorAnticipationResult_V3 : EcoMonitorAnticipationResult_V2
    {
        private double? brakeFuelConsumptionField;
        
        private double? fuelConsumptionRetarderField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? BrakeFuelConsumption
        {
            get
            {
                return this.brakeFuelConsumptionField;
            }
            set
            {
                this.brakeFuelConsumptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? FuelConsumptionRetarder
        {
            get
            {
                return this.fuelConsumptionRetarderField;
            }
            set
            {
                this.fuelConsumptionRetarderField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcoMonitorAnticipationResult_V3))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorAnticipationResult_V2
    {
        private int? numberOfStopsField;
        
        private int? numberOfBrakesField;
        
        private int? numberOfPanicBrakesField;
        
        private double? distanceByBrakesField;
        
        private double? durationByBrakesField;
        
        private double? durationByRetarderField;
        
        private double? durationHighRPMnoFuelField;
        
        private double? durationHighRPMField;
        
        private double? distanceByRetarderField;
        
        private double? distanceHighRPMnoFuelField;
        
        private int? numberOfHarshAccelerationsField;
        
        private double? durationHarshAccelerationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? NumberOfStops
        {
            get
            {
                return this.numberOfStopsField;
            }
            set
            {
                this.numberOfStopsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? NumberOfBrakes
        {
            get
            {
                return this.numberOfBrakesField;
            }
            set
            {
                this.numberOfBrakesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? NumberOfPanicBrakes
        {
            get
            {
                return this.numberOfPanicBrakesField;
            }
            set
            {
                this.numberOfPanicBrakesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DistanceByBrakes
        {
            get
            {
                return this.distanceByBrakesField;
            }
            set
            {
                this.distanceByBrakesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DurationByBrakes
        {
            get
            {
                return this.durationByBrakesField;
            }
            set
            {
                this.durationByBrakesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DurationByRetarder
        {
            get
            {
                return this.durationByRetarderField;
            }
            set
            {
                this.durationByRetarderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DurationHighRPMnoFuel
        {
            get
            {
                return this.durationHighRPMnoFuelField;
            }
            set
            {
                this.durationHighRPMnoFuelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DurationHighRPM
        {
            get
            {
                return this.durationHighRPMField;
            }
            set
            {
                this.durationHighRPMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DistanceByRetarder
        {
            get
            {
                return this.distanceByRetarderField;
            }
            set
            {
                this.distanceByRetarderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DistanceHighRPMnoFuel
        {
            get
            {
                return this.distanceHighRPMnoFuelField;
            }
            set
            {
                this.distanceHighRPMnoFuelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? NumberOfHarshAccelerations
        {
            get
            {
                return this.numberOfHarshAccelerationsField;
            }
            set
            {
                this.numberOfHarshAccelerationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? DurationHarshAcceleration
        {
            get
            {
                return this.durationHarshAccelerationField;
            }
            set
            {
                this.durationHarshAccelerationField = value;
            }
        }
    }
}
