namespace Torsafen.TorsafenWebSerwice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersonSelection_V3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PersonSelection_V2))]
    public partial class PersonSelection {
        
        private DateTimeRangeSelection dateTimeRangeField;

        /// <remarks/>
        public DateTimeRangeSelection DateTimeRange {
            get {
                return this.dateTimeRangeField;
            }
            set {
                this.dateTimeRangeField = value;
            }
        }

        private DateTimeSelection selectionFromTodayField;

        /// <remarks/>
        public DateTimeSelection SelectionFromToday {
            get {
                return this.selectionFromTodayField;
            }
            set {
                this.selectionFromTodayField = value;
            }
        }

        private System.Nullable<bool> includeContactInfoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeContactInfo {
            get {
                return this.includeContactInfoField;
            }
            set {
                this.includeContactInfoField = value;
            }
        }

        private System.Nullable<bool> includePrivateInfoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludePrivateInfo {
            get {
                return this.includePrivateInfoField;
            }
            set {
                this.includePrivateInfoField = value;
            }
        }

        private System.Nullable<bool> includeTechnicalInfoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeTechnicalInfo {
            get {
                return this.includeTechnicalInfoField;
            }
            set {
                this.includeTechnicalInfoField = value;
            }
        }

        private System.Nullable<bool> includeTotalKmsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeTotalKms {
            get {
                return this.includeTotalKmsField;
            }
            set {
                this.includeTotalKmsField = value;
            }
        }
        
        private System.Nullable<bool> includeLastVehicleInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeLastVehicleInfo {
            get {
                return this.includeLastVehicleInfoField;
            }
            set {
                this.includeLastVehicleInfoField = value;
            }
        }
        
        private System.Nullable<bool> includeSiteInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeSiteInfo {
            get {
                return this.includeSiteInfoField;
            }
            set {
                this.includeSiteInfoField = value;
            }
        }
        
        private System.Nullable<bool> includePictureField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludePicture {
            get {
                return this.includePictureField;
            }
            set {
                this.includePictureField = value;
            }
        }
        
        private System.Nullable<bool> includeResponsibleField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeResponsible {
            get {
                return this.includeResponsibleField;
            }
            set {
                this.includeResponsibleField = value;
            }
        }

        private System.Nullable<bool> includeTachoCardInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeTachoCardInfo {
            get {
                return this.includeTachoCardInfoField;
            }
            set {
                this.includeTachoCardInfoField = value;
            }
        }
        
        private Identifier[] personsField;
        
        /// <remarks/>
        public Identifier[] Persons {
            get {
                return this.personsField;
            }
            set {
                this.personsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class PersonSelection_V3 : PersonSelection {
        
        private System.Nullable<bool> includeInactiveDriversField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeInactiveDrivers {
            get {
                return this.includeInactiveDriversField;
            }
            set {
                this.includeInactiveDriversField = value;
            }
        }

        private System.Nullable<bool> includeUpdateDatesField;

        /// <remarks/>     
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeUpdateDates {
            get {
                return this.includeUpdateDatesField;
            }
            set {
                this.includeUpdateDatesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public partial class PersonSelection_V2 : PersonSelection {
        
        private System.Nullable<bool> excludeInactiveDriversField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ExcludeInactiveDrivers {
            get {
                return this.excludeInactiveDriversField;
            }
            set {
                this.excludeInactiveDriversField = value;
            }
        }
    }
}
