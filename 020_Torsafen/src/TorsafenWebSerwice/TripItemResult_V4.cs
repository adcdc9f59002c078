namespace Torsafen.TorsafenWebSerwice {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TripItemResult_V5))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class TripItemResult_V4 : Trip {
        
        private IdentifierPerson_V2 driverField;
        
        private IdentifierVehicleResult_V2 vehicleField;
        
        private string authorField;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private System.Nullable<System.DateTime> endDateField;
        
        private System.Nullable<System.DateTime> modificationDateField;
        
        private enumPlanningStatus statusField;
        
        private System.Nullable<enumTransferStatus> transferStatusField;
        
        private System.Nullable<enumSynchronisationStatus> externalSynchStatusField;
        
        private System.Nullable<enumCancelStatus> cancelStatusField;
        
        private PlaceIdentifier_V2[] placesField;
        
        private TachoActivity[] tachoActivitiesField;
        
        private Registration_v2[] registrationsField;
        
        private long torsafenTripIDField;
        
        private IdentifierPerson_V2 coDriverField;
        
        public IdentifierPerson_V2 Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }
        
        public IdentifierVehicleResult_V2 Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }
        
        public string Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
            }
        }
        
        public enumPlanningStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumTransferStatus> TransferStatus {
            get {
                return this.transferStatusField;
            }
            set {
                this.transferStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumSynchronisationStatus> ExternalSynchStatus {
            get {
                return this.externalSynchStatusField;
            }
            set {
                this.externalSynchStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumCancelStatus> CancelStatus {
            get {
                return this.cancelStatusField;
            }
            set {
                this.cancelStatusField = value;
            }
        }
        
        public PlaceIdentifier_V2[] Places {
            get {
                return this.placesField;
            }
            set {
                this.placesField = value;
            }
        }
        
        public TachoActivity[] TachoActivities {
            get {
                return this.tachoActivitiesField;
            }
            set {
                this.tachoActivitiesField = value;
            }
        }
        
        public Registration_v2[] Registrations {
            get {
                return this.registrationsField;
            }
            set {
                this.registrationsField = value;
            }
        }
        
        public long TorsafenTripID {
            get {
                return this.torsafenTripIDField;
            }
            set {
                this.torsafenTripIDField = value;
            }
        }
        
        public IdentifierPerson_V2 CoDriver {
            get {
                return this.coDriverField;
            }
            set {
                this.coDriverField = value;
            }
        }
    }
}
