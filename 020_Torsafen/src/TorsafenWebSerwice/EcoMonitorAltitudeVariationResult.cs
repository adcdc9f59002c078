namespace Torsafen.TorsafenWebSerwice
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorAltitudeVariationResult {
        
        private System.Nullable<double> variationPercentageField;
        
        private System.Nullable<double> averageAxleWeightInTonneField;
        
        private System.Nullable<double> elevationGainInMetersField;
        
        private System.Nullable<double> elevationLossInMetersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> VariationPercentage {
            get {
                return this.variationPercentageField;
            }
            set {
                this.variationPercentageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> AverageAxleWeightInTonne {
            get {
                return this.averageAxleWeightInTonneField;
            }
            set {
                this.averageAxleWeightInTonneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> ElevationGainInMeters {
            get {
                return this.elevationGainInMetersField;
            }
            set {
                this.elevationGainInMetersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> ElevationLossInMeters {
            get {
                return this.elevationLossInMetersField;
            }
            set {
                this.elevationLossInMetersField = value;
            }
        }
    }
}
