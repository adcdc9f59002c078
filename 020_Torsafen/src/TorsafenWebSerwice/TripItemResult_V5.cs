namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TripItemResult_V5 : TripItemResult_V4 {
        
        private enumTripStatus tripStatusField;
        
        public enumTripStatus TripStatus {
            get {
                return this.tripStatusField;
            }
            set {
                this.tripStatusField = value;
            }
        }
    }
}
