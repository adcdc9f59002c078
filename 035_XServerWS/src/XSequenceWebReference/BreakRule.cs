namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class BreakRule : TransientVO {
        
        private RemainingPeriods firstBreakField;
        
        private int breakPeriodField;
        
        private int firstMinBreakPeriodField;
        
        private int furtherMinBreakPeriodField;
        
        private int maxBreakWorkingPeriodField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemainingPeriods firstBreak {
            get {
                return this.firstBreakField;
            }
            set {
                this.firstBreakField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int breakPeriod {
            get {
                return this.breakPeriodField;
            }
            set {
                this.breakPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int firstMinBreakPeriod {
            get {
                return this.firstMinBreakPeriodField;
            }
            set {
                this.firstMinBreakPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int furtherMinBreakPeriod {
            get {
                return this.furtherMinBreakPeriodField;
            }
            set {
                this.furtherMinBreakPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxBreakWorkingPeriod {
            get {
                return this.maxBreakWorkingPeriodField;
            }
            set {
                this.maxBreakWorkingPeriodField = value;
            }
        }
    }
}
