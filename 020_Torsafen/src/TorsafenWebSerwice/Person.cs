namespace Torsafen.TorsafenWebSerwice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersonUpdate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersonInsert))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersonResult))]
    public abstract partial class Person {
        
        private System.Nullable<int> smartCardNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SmartCardNumber {
            get {
                return this.smartCardNumberField;
            }
            set {
                this.smartCardNumberField = value;
            }
        }

        private string personIDField;

        /// <remarks/>
        public string PersonID {
            get {
                return this.personIDField;
            }
            set {
                this.personIDField = value;
            }
        }

        private string personExternalCodeField;

        /// <remarks/>
        public string PersonExternalCode {
            get {
                return this.personExternalCodeField;
            }
            set {
                this.personExternalCodeField = value;
            }
        }

        private string personInternalCodeField;

        /// <remarks/>
        public string PersonInternalCode {
            get {
                return this.personInternalCodeField;
            }
            set {
                this.personInternalCodeField = value;
            }
        }

        private string descriptionField;

        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        private System.Nullable<bool> inactiveField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Inactive {
            get {
                return this.inactiveField;
            }
            set {
                this.inactiveField = value;
            }
        }

        private string languageField;

        /// <remarks/>
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }

        private string filterField;

        /// <remarks/>
        public string Filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }

        private string firstnameField;

        /// <remarks/>
        public string Firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }

        private string lastnameField;

        /// <remarks/>
        public string Lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
            }
        }

        private string shortnameField;

        /// <remarks/>
        public string Shortname {
            get {
                return this.shortnameField;
            }
            set {
                this.shortnameField = value;
            }
        }

        private string pictureField;

        /// <remarks/>
        public string Picture {
            get {
                return this.pictureField;
            }
            set {
                this.pictureField = value;
            }
        }

        private string pictureSerializedField;

        /// <remarks/>
        public string PictureSerialized {
            get {
                return this.pictureSerializedField;
            }
            set {
                this.pictureSerializedField = value;
            }
        }

        private PersonTechnicalInfo technicalInfoField;

        /// <remarks/>
        public PersonTechnicalInfo TechnicalInfo {
            get {
                return this.technicalInfoField;
            }
            set {
                this.technicalInfoField = value;
            }
        }

        private PersonPrivateInfo privateInfoField;

        /// <remarks/>
        public PersonPrivateInfo PrivateInfo {
            get {
                return this.privateInfoField;
            }
            set {
                this.privateInfoField = value;
            }
        }

        private PersonContactInfo contactInfoField;

        /// <remarks/>
        public PersonContactInfo ContactInfo {
            get {
                return this.contactInfoField;
            }
            set {
                this.contactInfoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class PersonUpdate : Person {
        
        private IdentifierSite siteField;

        /// <remarks/>
        public IdentifierSite Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }

        private Identifier responsibleField;

        /// <remarks/>
        public Identifier Responsible {
            get {
                return this.responsibleField;
            }
            set {
                this.responsibleField = value;
            }
        }

        private Identifier driverToUpdateField;

        /// <remarks/>
        public Identifier DriverToUpdate {
            get {
                return this.driverToUpdateField;
            }
            set {
                this.driverToUpdateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class PersonInsert : Person {
        
        private IdentifierSite siteField;
        
        /// <remarks/>
        public IdentifierSite Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }
        
        private Identifier responsibleField;
        
        /// <remarks/>
        public Identifier Responsible {
            get {
                return this.responsibleField;
            }
            set {
                this.responsibleField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class PersonResult : Person {
        
        private long personTorsafenIDField;

        /// <remarks/>
        public long PersonTorsafenID {
            get {
                return this.personTorsafenIDField;
            }
            set {
                this.personTorsafenIDField = value;
            }
        }

        private System.Nullable<System.DateTime> modificationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Modification {
            get {
                return this.modificationField;
            }
            set {
                this.modificationField = value;
            }
        }

        private LastVehicleInfo lastVehicleInfoField;

        /// <remarks/>
        public LastVehicleInfo LastVehicleInfo {
            get {
                return this.lastVehicleInfoField;
            }
            set {
                this.lastVehicleInfoField = value;
            }
        }

        private System.Nullable<int> totalKmsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TotalKms {
            get {
                return this.totalKmsField;
            }
            set {
                this.totalKmsField = value;
            }
        }

        private IdentifierResult siteField;

        /// <remarks/>
        public IdentifierResult Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }

        private IdentifierPerson responsibleField;

        /// <remarks/>
        public IdentifierPerson Responsible {
            get {
                return this.responsibleField;
            }
            set {
                this.responsibleField = value;
            }
        }

        private TachoCardInfo tachoCardInfoField;

        /// <remarks/>
        public TachoCardInfo TachoCardInfo {
            get {
                return this.tachoCardInfoField;
            }
            set {
                this.tachoCardInfoField = value;
            }
        }

        private PersonRegistrations registrationsField;

        /// <remarks/>
        public PersonRegistrations Registrations {
            get {
                return this.registrationsField;
            }
            set {
                this.registrationsField = value;
            }
        }
    }
}
