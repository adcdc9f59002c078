namespace Torsafen.TorsafenWebSerwice
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcoMonitorCruisingResult_V2))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorCruisingResult {
        
        private System.Nullable<double> distanceOnCruiseControlField;
        
        private System.Nullable<double> durationOnCruiseControlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> DistanceOnCruiseControl {
            get {
                return this.distanceOnCruiseControlField;
            }
            set {
                this.distanceOnCruiseControlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> DurationOnCruiseControl {
            get {
                return this.durationOnCruiseControlField;
            }
            set {
                this.durationOnCruiseControlField = value;
            }
        }
    }
}
