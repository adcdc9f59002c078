namespace Torsafen.TorsafenWebSerwice
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorEngineLoadZoneResult {
        
        private System.Nullable<double> greenPercentageField;
        
        private System.Nullable<double> yellowPercentageField;
        
        private System.Nullable<double> redPercentageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> GreenPercentage {
            get {
                return this.greenPercentageField;
            }
            set {
                this.greenPercentageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> YellowPercentage {
            get {
                return this.yellowPercentageField;
            }
            set {
                this.yellowPercentageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> RedPercentage {
            get {
                return this.redPercentageField;
            }
            set {
                this.redPercentageField = value;
            }
        }
    }
}
