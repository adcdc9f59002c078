namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class SubSequence : TransientVO {
        
        private int predPosField;
        
        private int succPosField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int predPos {
            get {
                return this.predPosField;
            }
            set {
                this.predPosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int succPos {
            get {
                return this.succPosField;
            }
            set {
                this.succPosField = value;
            }
        }
    }
}
