namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class PlaceInsert : Place {
        private Geofencing geofencingField;

        private Position positionField;

        private JobInsert[] jobsField;

        private ProductInsert[] productsField;

        private IdentifierViaRoute viaRouteField;

        private ViaRouteInsert viaRouteInsertField;

        private Customer customerField;

        private Shipper shipperField;

        private string addressDescriptionField;

        private System.Nullable<double> salesPriceField;

        private PlanningConfig planningConfigField;

        private System.Nullable<bool> removeViaRoutesOrViaPointsField;

        public Geofencing Geofencing {
            get {
                return this.geofencingField;
            }
            set {
                this.geofencingField = value;
            }
        }

        public Position Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }

        public JobInsert[] Jobs {
            get {
                return this.jobsField;
            }
            set {
                this.jobsField = value;
            }
        }

        public ProductInsert[] Products {
            get {
                return this.productsField;
            }
            set {
                this.productsField = value;
            }
        }

        public IdentifierViaRoute ViaRoute {
            get {
                return this.viaRouteField;
            }
            set {
                this.viaRouteField = value;
            }
        }

        public ViaRouteInsert ViaRouteInsert {
            get {
                return this.viaRouteInsertField;
            }
            set {
                this.viaRouteInsertField = value;
            }
        }

        public Customer Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }

        public Shipper Shipper {
            get {
                return this.shipperField;
            }
            set {
                this.shipperField = value;
            }
        }

        public string AddressDescription {
            get {
                return this.addressDescriptionField;
            }
            set {
                this.addressDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> SalesPrice {
            get {
                return this.salesPriceField;
            }
            set {
                this.salesPriceField = value;
            }
        }

        public PlanningConfig PlanningConfig {
            get {
                return this.planningConfigField;
            }
            set {
                this.planningConfigField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> RemoveViaRoutesOrViaPoints {
            get {
                return this.removeViaRoutesOrViaPointsField;
            }
            set {
                this.removeViaRoutesOrViaPointsField = value;
            }
        }
    }
}
