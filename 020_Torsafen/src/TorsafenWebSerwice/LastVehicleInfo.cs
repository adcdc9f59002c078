namespace Torsafen.TorsafenWebSerwice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class LastVehicleInfo {
        
        private IdentifierVehicleResult lastVehicleField;

        /// <remarks/>
        public IdentifierVehicleResult LastVehicle {
            get {
                return this.lastVehicleField;
            }
            set {
                this.lastVehicleField = value;
            }
        }

        private System.Nullable<System.DateTime> dateLastVehicleField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateLastVehicle {
            get {
                return this.dateLastVehicleField;
            }
            set {
                this.dateLastVehicleField = value;
            }
        }

        private Position positionField;

        /// <remarks/>
        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
}
