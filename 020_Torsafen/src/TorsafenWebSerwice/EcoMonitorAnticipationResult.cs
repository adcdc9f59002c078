namespace Torsafen.TorsafenWebSerwice
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorAnticipationResult {
        
        private System.Nullable<int> numberOfStopsField;
        
        private System.Nullable<int> numberOfBrakesField;
        
        private System.Nullable<int> numberOfPanicBrakesField;
        
        private System.Nullable<double> distanceByBrakesField;
        
        private System.Nullable<double> durationByBrakesField;
        
        private System.Nullable<double> durationByRetarderField;
        
        private System.Nullable<double> durationHighRPMnoFuelField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NumberOfStops {
            get {
                return this.numberOfStopsField;
            }
            set {
                this.numberOfStopsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NumberOfBrakes {
            get {
                return this.numberOfBrakesField;
            }
            set {
                this.numberOfBrakesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NumberOfPanicBrakes {
            get {
                return this.numberOfPanicBrakesField;
            }
            set {
                this.numberOfPanicBrakesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> DistanceByBrakes {
            get {
                return this.distanceByBrakesField;
            }
            set {
                this.distanceByBrakesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> DurationByBrakes {
            get {
                return this.durationByBrakesField;
            }
            set {
                this.durationByBrakesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> DurationByRetarder {
            get {
                return this.durationByRetarderField;
            }
            set {
                this.durationByRetarderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> DurationHighRPMnoFuel {
            get {
                return this.durationHighRPMnoFuelField;
            }
            set {
                this.durationHighRPMnoFuelField = value;
            }
        }
    }
}
