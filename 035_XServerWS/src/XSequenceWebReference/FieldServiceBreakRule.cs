namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class FieldServiceBreakRule : TransientVO {
        
        private RemainingPeriods firstBreakField;
        
        private int breakPeriodField;
        
        private int maxBreakDrivingPeriodField;
        
        private int minBreakPeriodField;
        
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
        public int maxBreakDrivingPeriod {
            get {
                return this.maxBreakDrivingPeriodField;
            }
            set {
                this.maxBreakDrivingPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int minBreakPeriod {
            get {
                return this.minBreakPeriodField;
            }
            set {
                this.minBreakPeriodField = value;
            }
        }
    }
}
