namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class JobInterfaceResult_v3 : Job {
        private string authorField;

        private System.Nullable<enumTransferStatus> statusField;

        private System.Nullable<int> exportField;

        private System.Nullable<bool> createdbyDriverField;

        private System.Nullable<enumSynchronisationStatus> externalSynchStatusField;

        private Transfer transferField;

        private Anomaly[] anomaliesField;

        private ExtraInfo[] palletInfosField;

        private ExtraInfo[] extraInfosField;

        private System.Nullable<enumCancelStatus> cancelStatusField;

        private System.Nullable<System.DateTime> modificationDateField;

        private System.Nullable<int> modificationNumberField;

        private ProductInterfaceResult_v3[] productsField;

        private System.Nullable<long> modificationIDField;

        public string Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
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
        public System.Nullable<int> Export {
            get {
                return this.exportField;
            }
            set {
                this.exportField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CreatedbyDriver {
            get {
                return this.createdbyDriverField;
            }
            set {
                this.createdbyDriverField = value;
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

        public Transfer Transfer {
            get {
                return this.transferField;
            }
            set {
                this.transferField = value;
            }
        }

        public Anomaly[] Anomalies {
            get {
                return this.anomaliesField;
            }
            set {
                this.anomaliesField = value;
            }
        }

        public ExtraInfo[] PalletInfos {
            get {
                return this.palletInfosField;
            }
            set {
                this.palletInfosField = value;
            }
        }

        public ExtraInfo[] ExtraInfos {
            get {
                return this.extraInfosField;
            }
            set {
                this.extraInfosField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumCancelStatus> CancelStatus {
            get {
                return this.cancelStatusField;
            }
            set {
                this.cancelStatusField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ModificationNumber {
            get {
                return this.modificationNumberField;
            }
            set {
                this.modificationNumberField = value;
            }
        }

        public ProductInterfaceResult_v3[] Products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> ModificationID {
            get {
                return this.modificationIDField;
            }
            set {
                this.modificationIDField = value;
            }
        }
    }
}
