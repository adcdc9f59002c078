namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class JobItemResult_V4 : JobItemResult {
        private System.Nullable<enumCancelStatus> cancelStatusField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumCancelStatus> CancelStatus {
            get {
                return this.cancelStatusField;
            }
            set {
                this.cancelStatusField = value;
            }
        }
    }
}
