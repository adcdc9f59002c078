namespace XServerWS.XSequenceWebReference {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xsequence.xserver.ptvag.com")]
    public class DistanceMatrix : TransientVO {
        
        private DistPeriod[] wrappedDistPeriodsField;
        
        private Location[] wrappedLocationsField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DistPeriod[] wrappedDistPeriods {
            get {
                return this.wrappedDistPeriodsField;
            }
            set {
                this.wrappedDistPeriodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Location[] wrappedLocations {
            get {
                return this.wrappedLocationsField;
            }
            set {
                this.wrappedLocationsField = value;
            }
        }
    }
}
