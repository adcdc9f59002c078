namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PalletReportItem))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ExtraInfo {
        private System.Nullable<System.DateTime> dateField;

        private string infoField;

        private System.Nullable<long> infoIDField;

        private string typeCodeField;

        private string typeCodeDescriptionField;

        private string exportField;

        private System.Nullable<int> loadedField;

        private System.Nullable<int> unloadedField;

        private Activity activityField;

        private PlanningItem tripField;

        private PlanningItem placeField;

        private PlanningItem jobField;

        private PlanningItem productField;

        private IdentifierVehicleResult vehicleField;

        private IdentifierPerson driverField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }

        public string Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> InfoID {
            get {
                return this.infoIDField;
            }
            set {
                this.infoIDField = value;
            }
        }

        public string TypeCode {
            get {
                return this.typeCodeField;
            }
            set {
                this.typeCodeField = value;
            }
        }

        public string TypeCodeDescription {
            get {
                return this.typeCodeDescriptionField;
            }
            set {
                this.typeCodeDescriptionField = value;
            }
        }

        public string Export {
            get {
                return this.exportField;
            }
            set {
                this.exportField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Loaded {
            get {
                return this.loadedField;
            }
            set {
                this.loadedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Unloaded {
            get {
                return this.unloadedField;
            }
            set {
                this.unloadedField = value;
            }
        }

        public Activity Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }

        public PlanningItem Trip {
            get {
                return this.tripField;
            }
            set {
                this.tripField = value;
            }
        }

        public PlanningItem Place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
            }
        }

        public PlanningItem Job {
            get {
                return this.jobField;
            }
            set {
                this.jobField = value;
            }
        }

        public PlanningItem Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }

        public IdentifierVehicleResult Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }

        public IdentifierPerson Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
    }
}
