namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobItemResult_V3))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class JobItemResult_V2 : Job {
        private IdentifierPerson_V2 driverField;

        private IdentifierVehicleResult_V2 vehicleField;

        private string authorField;

        private string driverInfoField;

        private System.Nullable<enumTransferStatus> statusField;

        private System.Nullable<enumSynchronisationStatus> externalSynchStatusField;

        private ProductIdentifier[] productsField;

        private System.Nullable<System.DateTime> modificationDateField;

        private IdentifierPerson_V2 coDriverField;

        public IdentifierPerson_V2 Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }

        public IdentifierVehicleResult_V2 Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }

        public string Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
            }
        }

        public string DriverInfo {
            get {
                return this.driverInfoField;
            }
            set {
                this.driverInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumTransferStatus> Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumSynchronisationStatus> ExternalSynchStatus {
            get {
                return this.externalSynchStatusField;
            }
            set {
                this.externalSynchStatusField = value;
            }
        }

        public ProductIdentifier[] Products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
            }
        }

        public IdentifierPerson_V2 CoDriver {
            get {
                return this.coDriverField;
            }
            set {
                this.coDriverField = value;
            }
        }
    }
}
