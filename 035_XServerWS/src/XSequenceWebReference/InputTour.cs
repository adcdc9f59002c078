namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class InputTour : TransientVO {
        
        private InputTourPoint[] wrappedInputTourPointsField;
        
        private SubSequence subSequenceField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public InputTourPoint[] wrappedInputTourPoints {
            get {
                return this.wrappedInputTourPointsField;
            }
            set {
                this.wrappedInputTourPointsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SubSequence subSequence {
            get {
                return this.subSequenceField;
            }
            set {
                this.subSequenceField = value;
            }
        }
    }
}
