namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobInsert))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobItemResult_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobItemResult_V3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobInterfaceResult_v3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobInterfaceResult_v2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobItemResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobItemResult_V4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobResult))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public abstract partial class Job {
        private System.Nullable<int> orderSeqField;

        private string jobIdField;

        private string driverDisplayField;

        private string commentField;

        private System.Nullable<int> customNrField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> OrderSeq {
            get {
                return this.orderSeqField;
            }
            set {
                this.orderSeqField = value;
            }
        }

        public string JobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
            }
        }

        public string DriverDisplay {
            get {
                return this.driverDisplayField;
            }
            set {
                this.driverDisplayField = value;
            }
        }

        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CustomNr {
            get {
                return this.customNrField;
            }
            set {
                this.customNrField = value;
            }
        }
    }
}
