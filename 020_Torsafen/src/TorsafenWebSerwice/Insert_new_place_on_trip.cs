namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class Insert_new_place_on_trip : UpdatePlanning {
        private string tripIDField;

        private PlaceInsert[] placesField;

        public string TripID {
            get {
                return this.tripIDField;
            }
            set {
                this.tripIDField = value;
            }
        }

        public PlaceInsert[] Places {
            get {
                return this.placesField;
            }
            set {
                this.placesField = value;
            }
        }
    }
}
