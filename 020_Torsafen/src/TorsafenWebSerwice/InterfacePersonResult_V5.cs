namespace Torsafen.TorsafenWebSerwice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfacePersonResult_V6))]
    public partial class InterfacePersonResult_V5 : Person_V3 {
        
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

        private InterfaceTachoCardInfo_V2 tachoCardInfoField;

        /// <remarks/>
        public InterfaceTachoCardInfo_V2 TachoCardInfo {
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
    public partial class InterfacePersonResult_V6 : InterfacePersonResult_V5 {
        
        private UpdateDatesItem[] updateDatesListField;
        
        /// <remarks/>
        public UpdateDatesItem[] UpdateDatesList {
            get {
                return this.updateDatesListField;
            }
            set {
                this.updateDatesListField = value;
            }
        }
    }
}
