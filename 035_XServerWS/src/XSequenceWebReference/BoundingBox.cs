namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public class BoundingBox : TransientVO {
        
        private Point leftTopField;
        
        private Point rightBottomField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Point leftTop {
            get {
                return this.leftTopField;
            }
            set {
                this.leftTopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Point rightBottom {
            get {
                return this.rightBottomField;
            }
            set {
                this.rightBottomField = value;
            }
        }
    }
}
