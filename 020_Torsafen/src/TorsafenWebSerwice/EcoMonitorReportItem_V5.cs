namespace Torsafen.TorsafenWebSerwice
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorReportItem_V5 : EcoMonitorReportItem_V4 {
        
        private GreenspotGearingResult greenspotGearingResultField;
        
        private DurationRPMResult durationRPMResultField;
        
        private TopspeedResult topspeedResultField;
        
        /// <remarks/>
        public GreenspotGearingResult GreenspotGearingResult {
            get {
                return this.greenspotGearingResultField;
            }
            set {
                this.greenspotGearingResultField = value;
            }
        }
        
        /// <remarks/>
        public DurationRPMResult DurationRPMResult {
            get {
                return this.durationRPMResultField;
            }
            set {
                this.durationRPMResultField = value;
            }
        }
        
        /// <remarks/>
        public TopspeedResult TopspeedResult {
            get {
                return this.topspeedResultField;
            }
            set {
                this.topspeedResultField = value;
            }
        }
    }
}
