namespace Torsafen.TorsafenWebSerwice
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorReportSelection {
        
        private Identifier[] driversField;
        
        private DateTimeRangeSelection dateTimeRangeSelectionField;
        
        private bool includeRecordsWithoutDriverField;
        
        /// <remarks/>
        public Identifier[] Drivers {
            get {
                return this.driversField;
            }
            set {
                this.driversField = value;
            }
        }
        
        /// <remarks/>
        public DateTimeRangeSelection DateTimeRangeSelection {
            get {
                return this.dateTimeRangeSelectionField;
            }
            set {
                this.dateTimeRangeSelectionField = value;
            }
        }
        
        /// <remarks/>
        public bool IncludeRecordsWithoutDriver {
            get {
                return this.includeRecordsWithoutDriverField;
            }
            set {
                this.includeRecordsWithoutDriverField = value;
            }
        }
    }
}
