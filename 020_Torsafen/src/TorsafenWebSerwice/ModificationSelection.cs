namespace Torsafen.TorsafenWebSerwice
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class ModificationSelection {
        
        private long idField;
        
        private int maxAmountInReturnField;

        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public int MaxAmountInReturn {
            get {
                return this.maxAmountInReturnField;
            }
            set {
                this.maxAmountInReturnField = value;
            }
        }
    }
}
