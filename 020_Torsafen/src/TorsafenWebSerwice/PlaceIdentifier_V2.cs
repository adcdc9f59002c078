namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class PlaceIdentifier_V2 {
        
        private long torsafenPlaceIDField;
        
        private string placeIDField;
        
        private CustomerResult customerField;
        
        private ShipperResult shipperField;
        
        public long TorsafenPlaceID {
            get {
                return this.torsafenPlaceIDField;
            }
            set {
                this.torsafenPlaceIDField = value;
            }
        }
        
        public string PlaceID {
            get {
                return this.placeIDField;
            }
            set {
                this.placeIDField = value;
            }
        }
        
        public CustomerResult Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        public ShipperResult Shipper {
            get {
                return this.shipperField;
            }
            set {
                this.shipperField = value;
            }
        }
    }
}
