namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeofencingResult))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class Geofencing {
        private System.Nullable<int> radiusField;

        private enumGeoFencingEventType geoFencingEventTypeField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Radius {
            get {
                return this.radiusField;
            }
            set {
                this.radiusField = value;
            }
        }

        public enumGeoFencingEventType GeoFencingEventType {
            get {
                return this.geoFencingEventTypeField;
            }
            set {
                this.geoFencingEventTypeField = value;
            }
        }
    }
}
