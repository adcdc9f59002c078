namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.xserver.ptvag.com")]
    public class MultiPoint : EncodedGeometry {
        
        private PlainMultiPoint multiPointField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PlainMultiPoint multiPoint {
            get {
                return this.multiPointField;
            }
            set {
                this.multiPointField = value;
            }
        }
    }
}
