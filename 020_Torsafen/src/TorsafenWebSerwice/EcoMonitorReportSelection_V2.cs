namespace Torsafen.TorsafenWebSerwice
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class EcoMonitorReportSelection_V2 {
        
        private Identifier[] driversField;
        
        private IdentifierVehicle[] vehiclesField;
        
        private ModificationSelection modificationSelectionField;
        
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
        public IdentifierVehicle[] Vehicles {
            get {
                return this.vehiclesField;
            }
            set {
                this.vehiclesField = value;
            }
        }

        /// <remarks/>
        public ModificationSelection ModificationSelection {
            get {
                return this.modificationSelectionField;
            }
            set {
                this.modificationSelectionField = value;
            }
        }
    }
}
