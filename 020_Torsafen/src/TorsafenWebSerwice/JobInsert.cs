namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class JobInsert : Job {
        private ProductInsert[] productsField;

        private PlanningConfig planningConfigField;

        public ProductInsert[] Products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }

        public PlanningConfig PlanningConfig {
            get {
                return this.planningConfigField;
            }
            set {
                this.planningConfigField = value;
            }
        }
    }
}
