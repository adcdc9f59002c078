namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ProductIdentifier {
        private int torsafenProductIDField;

        private string productIDField;

        public int TorsafenProductID {
            get {
                return this.torsafenProductIDField;
            }
            set {
                this.torsafenProductIDField = value;
            }
        }

        public string ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
    }
}
