namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class RestRule : TransientVO {
        
        private RemainingPeriods firstShiftField;
        
        private int maxShiftWorkingPeriodField;
        
        private int minStopPeriodForRestField;
        
        private int restPeriodField;
        
        private int shiftPeriodField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RemainingPeriods firstShift {
            get {
                return this.firstShiftField;
            }
            set {
                this.firstShiftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxShiftWorkingPeriod {
            get {
                return this.maxShiftWorkingPeriodField;
            }
            set {
                this.maxShiftWorkingPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int minStopPeriodForRest {
            get {
                return this.minStopPeriodForRestField;
            }
            set {
                this.minStopPeriodForRestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int restPeriod {
            get {
                return this.restPeriodField;
            }
            set {
                this.restPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int shiftPeriod {
            get {
                return this.shiftPeriodField;
            }
            set {
                this.shiftPeriodField = value;
            }
        }
    }
}
