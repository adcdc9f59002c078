namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class RemainingPeriods : TransientVO {
        
        private int remainingPeriodField;
        
        private int remainingWorkingPeriodField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int remainingPeriod {
            get {
                return this.remainingPeriodField;
            }
            set {
                this.remainingPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int remainingWorkingPeriod {
            get {
                return this.remainingWorkingPeriodField;
            }
            set {
                this.remainingWorkingPeriodField = value;
            }
        }
    }
}
