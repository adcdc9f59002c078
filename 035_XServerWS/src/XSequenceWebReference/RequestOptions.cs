namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public class RequestOptions : TransientVO {
        
        private GeometryEncoding[] wrappedResponseGeometryField;
        
        private CoordFormat coordFormatField;
        
        private string profileField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public GeometryEncoding[] wrappedResponseGeometry {
            get {
                return this.wrappedResponseGeometryField;
            }
            set {
                this.wrappedResponseGeometryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CoordFormat coordFormat {
            get {
                return this.coordFormatField;
            }
            set {
                this.coordFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
    }
}
