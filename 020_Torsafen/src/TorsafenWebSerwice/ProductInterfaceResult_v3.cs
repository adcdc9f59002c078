namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ProductInterfaceResult_v3 : ProductInterfaceResult_v2 {
        private enumCheckOffType checkoffTypeField;

        public enumCheckOffType CheckoffType {
            get {
                return this.checkoffTypeField;
            }
            set {
                this.checkoffTypeField = value;
            }
        }
    }
}
