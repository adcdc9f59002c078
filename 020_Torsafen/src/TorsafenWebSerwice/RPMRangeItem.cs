namespace Torsafen.TorsafenWebSerwice
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class RPMRangeItem {
        
        private string rpmField;
        
        private double distanceInKmField;
        
        private double totalFuelConsumptionInLiterField;
        
        private double fuelConsumptionInLiterPer100kmField;
        
        private double fuelConsumptionInkmPerLiterField;
        
        /// <remarks/>
        public string Rpm {
            get {
                return this.rpmField;
            }
            set {
                this.rpmField = value;
            }
        }
        
        /// <remarks/>
        public double DistanceInKm {
            get {
                return this.distanceInKmField;
            }
            set {
                this.distanceInKmField = value;
            }
        }
        
        /// <remarks/>
        public double TotalFuelConsumptionInLiter {
            get {
                return this.totalFuelConsumptionInLiterField;
            }
            set {
                this.totalFuelConsumptionInLiterField = value;
            }
        }
        
        /// <remarks/>
        public double FuelConsumptionInLiterPer100km {
            get {
                return this.fuelConsumptionInLiterPer100kmField;
            }
            set {
                this.fuelConsumptionInLiterPer100kmField = value;
            }
        }
        
        /// <remarks/>
        public double FuelConsumptionInkmPerLiter {
            get {
                return this.fuelConsumptionInkmPerLiterField;
            }
            set {
                this.fuelConsumptionInkmPerLiterField = value;
            }
        }
    }
}
