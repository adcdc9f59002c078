namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductInterfaceResult_v3))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ProductInterfaceResult_v2 : ProductResult {
        private System.Nullable<long> modificationIDField;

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
