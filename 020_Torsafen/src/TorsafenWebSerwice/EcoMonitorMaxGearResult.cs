namespace Torsafen.TorsafenWebSerwice
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorMaxGearResult {
        
        private double distanceInKilometersField;
        
        private double topSpeedTotalFuelUsageField;
        
        private double fuelConsumptionInLiterPer100KmField;
        
        private double fuelConsumptionInKmPerLiterField;
        
        private int durationInSecField;
        
        /// <remarks/>
        public double DistanceInKilometers {
            get {
                return this.distanceInKilometersField;
            }
            set {
                this.distanceInKilometersField = value;
            }
        }
        
        /// <remarks/>
        public double TopSpeedTotalFuelUsage {
            get {
                return this.topSpeedTotalFuelUsageField;
            }
            set {
                this.topSpeedTotalFuelUsageField = value;
            }
        }
        
        /// <remarks/>
        public double FuelConsumptionInLiterPer100Km {
            get {
                return this.fuelConsumptionInLiterPer100KmField;
            }
            set {
                this.fuelConsumptionInLiterPer100KmField = value;
            }
        }
        
        /// <remarks/>
        public double FuelConsumptionInKmPerLiter {
            get {
                return this.fuelConsumptionInKmPerLiterField;
            }
            set {
                this.fuelConsumptionInKmPerLiterField = value;
            }
        }
        
        /// <remarks/>
        public int DurationInSec {
            get {
                return this.durationInSecField;
            }
            set {
                this.durationInSecField = value;
            }
        }
    }
}
