namespace Torsafen.TorsafenWebSerwice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class PersonInsert_V2 : Person_V2 {
        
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
    public partial class PersonResult_V4 : Person_V2 {
        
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

        private LastVehicleInfo_V3 lastVehicleInfoField;

        /// <remarks/>
        public LastVehicleInfo_V3 LastVehicleInfo {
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

        private IdentifierPerson_V2 responsibleField;

        /// <remarks/>
        public IdentifierPerson_V2 Responsible {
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

        private string formattedNameField;

        /// <remarks/>
        public string FormattedName {
            get {
                return this.formattedNameField;
            }
            set {
                this.formattedNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class PersonResult_V3 : Person_V2 {
        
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

        private LastVehicleInfo_V2 lastVehicleInfoField;

        /// <remarks/>
        public LastVehicleInfo_V2 LastVehicleInfo {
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

        private IdentifierPerson_V2 responsibleField;

        /// <remarks/>
        public IdentifierPerson_V2 Responsible {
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

        private string formattedNameField;

        /// <remarks/>
        public string FormattedName {
            get {
                return this.formattedNameField;
            }
            set {
                this.formattedNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class PersonResult_V2 : Person_V2 {
        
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
