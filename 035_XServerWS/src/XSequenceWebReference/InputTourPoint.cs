namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class InputTourPoint : TransientVO {
        
        private int stopIDField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int stopID {
            get {
                return this.stopIDField;
            }
            set {
                this.stopIDField = value;
            }
        }
    }
}
