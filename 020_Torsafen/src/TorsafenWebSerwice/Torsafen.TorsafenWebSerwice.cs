namespace Torsafen.TorsafenWebSerwice {
    [System.Xml.Serialization.XmlInclude(typeof(LastVehicleInfo_V3))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class LastVehicleInfo_V2 {
        
        private IdentifierVehicleResult_V2 lastVehicleField;
        
        private System.Nullable<System.DateTime> dateLastVehicleField;
        
        private Position positionField;
        
        public IdentifierVehicleResult_V2 LastVehicle {
            get {
                return this.lastVehicleField;
            }
            set {
                this.lastVehicleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DateLastVehicle {
            get {
                return this.dateLastVehicleField;
            }
            set {
                this.dateLastVehicleField = value;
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
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfacePersonResult_V8 : Person_V5 {
        
        private long personTorsafenIdField;
        
        private UpdateDatesItem[] updateDatesListField;
        
        private System.Nullable<System.DateTime> modificationField;
        
        private LastVehicleInfo_V3 lastVehicleInfoField;
        
        private InterfaceTachoCardInfo_V3 tachoCardInfoField;
        
        private string formattedNameField;
        
        public long PersonTorsafenId {
            get {
                return this.personTorsafenIdField;
            }
            set {
                this.personTorsafenIdField = value;
            }
        }
        
        public UpdateDatesItem[] UpdateDatesList {
            get {
                return this.updateDatesListField;
            }
            set {
                this.updateDatesListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Modification {
            get {
                return this.modificationField;
            }
            set {
                this.modificationField = value;
            }
        }
        
        public LastVehicleInfo_V3 LastVehicleInfo {
            get {
                return this.lastVehicleInfoField;
            }
            set {
                this.lastVehicleInfoField = value;
            }
        }
        
        public InterfaceTachoCardInfo_V3 TachoCardInfo {
            get {
                return this.tachoCardInfoField;
            }
            set {
                this.tachoCardInfoField = value;
            }
        }
        
        public string FormattedName {
            get {
                return this.formattedNameField;
            }
            set {
                this.formattedNameField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlInclude(typeof(PersonSelection_V5))]
    [System.Xml.Serialization.XmlInclude(typeof(PersonSelection_V6))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class PersonSelection_V4 {
        
        private System.Nullable<bool> includeContactInfoField;
        
        private System.Nullable<bool> includeGroupsField;
        
        private System.Nullable<bool> includeInactiveDriversField;
        
        private System.Nullable<bool> includeLastVehicleInfoField;
        
        private System.Nullable<bool> includeLicenseInfoField;
        
        private System.Nullable<bool> includeTachoCardInfoField;
        
        private System.Nullable<bool> includeUpdateDatesField;

        private System.Nullable<bool> includeHRInfoField;
        
        private Identifier[] personsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeContactInfo {
            get {
                return this.includeContactInfoField;
            }
            set {
                this.includeContactInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeGroups {
            get {
                return this.includeGroupsField;
            }
            set {
                this.includeGroupsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeInactiveDrivers {
            get {
                return this.includeInactiveDriversField;
            }
            set {
                this.includeInactiveDriversField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeLastVehicleInfo {
            get {
                return this.includeLastVehicleInfoField;
            }
            set {
                this.includeLastVehicleInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeLicenseInfo {
            get {
                return this.includeLicenseInfoField;
            }
            set {
                this.includeLicenseInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeTachoCardInfo {
            get {
                return this.includeTachoCardInfoField;
            }
            set {
                this.includeTachoCardInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeUpdateDates {
            get {
                return this.includeUpdateDatesField;
            }
            set {
                this.includeUpdateDatesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeHRInfo {
            get {
                return this.includeHRInfoField;
            }
            set {
                this.includeHRInfoField = value;
            }
        }

        public Identifier[] Persons {
            get {
                return this.personsField;
            }
            set {
                this.personsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlInclude(typeof(PersonSelection_V6))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class PersonSelection_V5 : PersonSelection_V4 {
        
        private GenericFilter genericFilterField;
        
        private System.Nullable<bool> includeMyTorsafenInfoField;
        
        public GenericFilter GenericFilter {
            get {
                return this.genericFilterField;
            }
            set {
                this.genericFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeMyTorsafenInfo {
            get {
                return this.includeMyTorsafenInfoField;
            }
            set {
                this.includeMyTorsafenInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class GenericFilter {
        
        private string[] genericFilterItemField;
        
        public string[] GenericFilterItem {
            get {
                return this.genericFilterItemField;
            }
            set {
                this.genericFilterItemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class PersonSelection_V6 : PersonSelection_V5 {
        
        private System.Nullable<bool> includeSocialInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeSocialInfo {
            get {
                return this.includeSocialInfoField;
            }
            set {
                this.includeSocialInfoField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlInclude(typeof(InterfacePersonResult_V7))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public abstract class Person_V4 {

        private System.Nullable<int> smartCardNumberField;
        private string personIDField;
        private string personExternalCodeField;
        private string personInternalCodeField;
        private string descriptionField;
        private System.Nullable<bool> inactiveField;
        private string languageField;
        private string filterField;
        private string firstnameField;
        private string lastnameField;
        private string shortnameField;
        private string pictureField;
        private string pictureSerializedField;
        private PersonTechnicalInfo technicalInfoField;

        private PersonPrivateInfo privateInfoField;

        private InterfacePersonContactInfo_V4 contactInfoField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SmartCardNumber {
            get {
                return this.smartCardNumberField;
            }
            set {
                this.smartCardNumberField = value;
            }
        }

        public string PersonID {
            get {
                return this.personIDField;
            }
            set {
                this.personIDField = value;
            }
        }

        public string PersonExternalCode {
            get {
                return this.personExternalCodeField;
            }
            set {
                this.personExternalCodeField = value;
            }
        }

        public string PersonInternalCode {
            get {
                return this.personInternalCodeField;
            }
            set {
                this.personInternalCodeField = value;
            }
        }

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Inactive {
            get {
                return this.inactiveField;
            }
            set {
                this.inactiveField = value;
            }
        }

        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }

        public string Filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }

        public string Firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }

        public string Lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
            }
        }

        public string Shortname {
            get {
                return this.shortnameField;
            }
            set {
                this.shortnameField = value;
            }
        }

        public string Picture {
            get {
                return this.pictureField;
            }
            set {
                this.pictureField = value;
            }
        }

        public string PictureSerialized {
            get {
                return this.pictureSerializedField;
            }
            set {
                this.pictureSerializedField = value;
            }
        }

        public PersonTechnicalInfo TechnicalInfo {
            get {
                return this.technicalInfoField;
            }
            set {
                this.technicalInfoField = value;
            }
        }

        public PersonPrivateInfo PrivateInfo {
            get {
                return this.privateInfoField;
            }
            set {
                this.privateInfoField = value;
            }
        }
        
        public InterfacePersonContactInfo_V4 ContactInfo {
            get {
                return this.contactInfoField;
            }
            set {
                this.contactInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class PersonTechnicalInfo {
        
        private System.Nullable<enumSexType> sexTypeField;
        
        private string passwordField;
        
        private string antiTheftPasswordField;
        
        private string pincodeField;
        
        private System.Nullable<bool> hasMedicalCertificateField;
        
        private System.Nullable<System.DateTime> medicalCertificateField;
        
        private string pensionNrField;
        
        private string rijksregisterNrField;
        
        private string syscardNrField;
        
        private System.Nullable<enumCivilState> civilStateField;
        
        private string driverLicenseField;
        
        private System.Nullable<System.DateTime> driverLicenseValidField;
        
        private System.Nullable<System.DateTime> employedField;
        
        private System.Nullable<System.DateTime> resignedField;
        
        private System.Nullable<bool> fuelPumpReadField;
        
        private System.Nullable<bool> aDRCertificateField;
        
        private System.Nullable<System.DateTime> aDRCertificateValidField;

        private System.Nullable<bool> applyGeneralCardInformationField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumSexType> SexType {
            get {
                return this.sexTypeField;
            }
            set {
                this.sexTypeField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public string AntiTheftPassword {
            get {
                return this.antiTheftPasswordField;
            }
            set {
                this.antiTheftPasswordField = value;
            }
        }
        
        public string Pincode {
            get {
                return this.pincodeField;
            }
            set {
                this.pincodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasMedicalCertificate {
            get {
                return this.hasMedicalCertificateField;
            }
            set {
                this.hasMedicalCertificateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> MedicalCertificate {
            get {
                return this.medicalCertificateField;
            }
            set {
                this.medicalCertificateField = value;
            }
        }
        
        public string PensionNr {
            get {
                return this.pensionNrField;
            }
            set {
                this.pensionNrField = value;
            }
        }
        
        public string RijksregisterNr {
            get {
                return this.rijksregisterNrField;
            }
            set {
                this.rijksregisterNrField = value;
            }
        }
        
        public string SyscardNr {
            get {
                return this.syscardNrField;
            }
            set {
                this.syscardNrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<enumCivilState> CivilState {
            get {
                return this.civilStateField;
            }
            set {
                this.civilStateField = value;
            }
        }
        
        public string DriverLicense {
            get {
                return this.driverLicenseField;
            }
            set {
                this.driverLicenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DriverLicenseValid {
            get {
                return this.driverLicenseValidField;
            }
            set {
                this.driverLicenseValidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Employed {
            get {
                return this.employedField;
            }
            set {
                this.employedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Resigned {
            get {
                return this.resignedField;
            }
            set {
                this.resignedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FuelPumpRead {
            get {
                return this.fuelPumpReadField;
            }
            set {
                this.fuelPumpReadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ADRCertificate {
            get {
                return this.aDRCertificateField;
            }
            set {
                this.aDRCertificateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ADRCertificateValid {
            get {
                return this.aDRCertificateValidField;
            }
            set {
                this.aDRCertificateValidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ApplyGeneralCardInformation {
            get {
                return this.applyGeneralCardInformationField;
            }
            set {
                this.applyGeneralCardInformationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class PersonPrivateInfo {
        
        private System.Nullable<System.DateTime> birthdayField;
        
        private System.Nullable<System.DateTime> birthdaySpouseField;
        
        private System.Nullable<int> countOfChildrenField;
        
        private string professionSpouseField;
        
        private string nameSpouseField;
        
        private string zipcodeOfBirthCityField;
        
        private string countryCodeOfBirthCityField;
        
        private string zipcodeOfBirthCitySpouseField;
        
        private string countryCodeOfBirthCitySpouseField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> BirthdaySpouse {
            get {
                return this.birthdaySpouseField;
            }
            set {
                this.birthdaySpouseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CountOfChildren {
            get {
                return this.countOfChildrenField;
            }
            set {
                this.countOfChildrenField = value;
            }
        }
        
        public string ProfessionSpouse {
            get {
                return this.professionSpouseField;
            }
            set {
                this.professionSpouseField = value;
            }
        }
        
        public string NameSpouse {
            get {
                return this.nameSpouseField;
            }
            set {
                this.nameSpouseField = value;
            }
        }
        
        public string ZipcodeOfBirthCity {
            get {
                return this.zipcodeOfBirthCityField;
            }
            set {
                this.zipcodeOfBirthCityField = value;
            }
        }
        
        public string CountryCodeOfBirthCity {
            get {
                return this.countryCodeOfBirthCityField;
            }
            set {
                this.countryCodeOfBirthCityField = value;
            }
        }
        
        public string ZipcodeOfBirthCitySpouse {
            get {
                return this.zipcodeOfBirthCitySpouseField;
            }
            set {
                this.zipcodeOfBirthCitySpouseField = value;
            }
        }
        
        public string CountryCodeOfBirthCitySpouse {
            get {
                return this.countryCodeOfBirthCitySpouseField;
            }
            set {
                this.countryCodeOfBirthCitySpouseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfacePersonResult_V7 : Person_V4 {
        
        private UpdateDatesItem[] updateDatesListField;
        
        private long personTorsafenIDField;
        
        private System.Nullable<System.DateTime> modificationField;
        
        private LastVehicleInfo_V3 lastVehicleInfoField;
        
        private System.Nullable<int> totalKmsField;
        
        private IdentifierResult siteField;
        
        private IdentifierPerson_V2 responsibleField;
        
        private InterfaceTachoCardInfo_V2 tachoCardInfoField;
        
        private PersonRegistrations registrationsField;
        
        private string formattedNameField;
        
        public UpdateDatesItem[] UpdateDatesList {
            get {
                return this.updateDatesListField;
            }
            set {
                this.updateDatesListField = value;
            }
        }
        
        public long PersonTorsafenID {
            get {
                return this.personTorsafenIDField;
            }
            set {
                this.personTorsafenIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Modification {
            get {
                return this.modificationField;
            }
            set {
                this.modificationField = value;
            }
        }
        
        public LastVehicleInfo_V3 LastVehicleInfo {
            get {
                return this.lastVehicleInfoField;
            }
            set {
                this.lastVehicleInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TotalKms {
            get {
                return this.totalKmsField;
            }
            set {
                this.totalKmsField = value;
            }
        }
        
        public IdentifierResult Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }
        
        public IdentifierPerson_V2 Responsible {
            get {
                return this.responsibleField;
            }
            set {
                this.responsibleField = value;
            }
        }
        
        public InterfaceTachoCardInfo_V2 TachoCardInfo {
            get {
                return this.tachoCardInfoField;
            }
            set {
                this.tachoCardInfoField = value;
            }
        }
        
        public PersonRegistrations Registrations {
            get {
                return this.registrationsField;
            }
            set {
                this.registrationsField = value;
            }
        }
        
        public string FormattedName {
            get {
                return this.formattedNameField;
            }
            set {
                this.formattedNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfaceTachoCardInfo_V2 {
        
        private string cardIdField;
        
        private Country countryOfIssueField;
        
        private bool tachoLoginEnabledField;
        
        private System.Nullable<System.DateTime> expirationDateField;
        
        public string CardId {
            get {
                return this.cardIdField;
            }
            set {
                this.cardIdField = value;
            }
        }
        
        public Country CountryOfIssue {
            get {
                return this.countryOfIssueField;
            }
            set {
                this.countryOfIssueField = value;
            }
        }
        
        public bool TachoLoginEnabled {
            get {
                return this.tachoLoginEnabledField;
            }
            set {
                this.tachoLoginEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class PersonRegistrations {
        
        private System.Nullable<System.DateTime> registrationLastSMSField;
        
        private System.Nullable<System.DateTime> registrationLastTachoField;
        
        private System.Nullable<long> registrationLastSMSIDField;
        
        private System.Nullable<long> registrationLastTachoIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RegistrationLastSMS {
            get {
                return this.registrationLastSMSField;
            }
            set {
                this.registrationLastSMSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> RegistrationLastTacho {
            get {
                return this.registrationLastTachoField;
            }
            set {
                this.registrationLastTachoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> RegistrationLastSMSID {
            get {
                return this.registrationLastSMSIDField;
            }
            set {
                this.registrationLastSMSIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> RegistrationLastTachoID {
            get {
                return this.registrationLastTachoIDField;
            }
            set {
                this.registrationLastTachoIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfaceTachoCardInfoUpdate {
        
        private string cardIdField;
        
        private string countryOfIssueCodeField;
        
        private bool tachoLoginEnabledField;
        
        private System.Nullable<System.DateTime> expirationDateField;
        
        public string CardId {
            get {
                return this.cardIdField;
            }
            set {
                this.cardIdField = value;
            }
        }
        
        public string CountryOfIssueCode {
            get {
                return this.countryOfIssueCodeField;
            }
            set {
                this.countryOfIssueCodeField = value;
            }
        }
        
        public bool TachoLoginEnabled {
            get {
                return this.tachoLoginEnabledField;
            }
            set {
                this.tachoLoginEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfaceTachoCardInfoInsert {
        
        private string cardIdField;
        
        private string countryOfIssueCodeField;
        
        private bool tachoLoginEnabledField;
        
        private System.Nullable<System.DateTime> expirationDateField;
        
        public string CardId {
            get {
                return this.cardIdField;
            }
            set {
                this.cardIdField = value;
            }
        }
        
        public string CountryOfIssueCode {
            get {
                return this.countryOfIssueCodeField;
            }
            set {
                this.countryOfIssueCodeField = value;
            }
        }
        
        public bool TachoLoginEnabled {
            get {
                return this.tachoLoginEnabledField;
            }
            set {
                this.tachoLoginEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlInclude(typeof(InterfacePersonUpdate_V3))]
    [System.Xml.Serialization.XmlInclude(typeof(InterfacePersonInsert_V3))]
    [System.Xml.Serialization.XmlInclude(typeof(InterfacePersonResult_V5))]
    [System.Xml.Serialization.XmlInclude(typeof(InterfacePersonResult_V6))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public abstract class Person_V3 {
        
        private System.Nullable<int> smartCardNumberField;
        
        private string personIDField;
        
        private string personExternalCodeField;
        
        private string personInternalCodeField;
        
        private string descriptionField;
        
        private System.Nullable<bool> inactiveField;
        
        private string languageField;
        
        private string filterField;
        
        private string firstnameField;
        
        private string lastnameField;
        
        private string shortnameField;
        
        private string pictureField;
        
        private string pictureSerializedField;
        
        private PersonTechnicalInfo technicalInfoField;
        
        private PersonPrivateInfo privateInfoField;
        
        private InterfacePersonContactInfo_V3 contactInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> SmartCardNumber {
            get {
                return this.smartCardNumberField;
            }
            set {
                this.smartCardNumberField = value;
            }
        }
        
        public string PersonID {
            get {
                return this.personIDField;
            }
            set {
                this.personIDField = value;
            }
        }
        
        public string PersonExternalCode {
            get {
                return this.personExternalCodeField;
            }
            set {
                this.personExternalCodeField = value;
            }
        }
        
        public string PersonInternalCode {
            get {
                return this.personInternalCodeField;
            }
            set {
                this.personInternalCodeField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Inactive {
            get {
                return this.inactiveField;
            }
            set {
                this.inactiveField = value;
            }
        }
        
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public string Filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
        
        public string Firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }
        
        public string Lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
            }
        }
        
        public string Shortname {
            get {
                return this.shortnameField;
            }
            set {
                this.shortnameField = value;
            }
        }
        
        public string Picture {
            get {
                return this.pictureField;
            }
            set {
                this.pictureField = value;
            }
        }
        
        public string PictureSerialized {
            get {
                return this.pictureSerializedField;
            }
            set {
                this.pictureSerializedField = value;
            }
        }
        
        public PersonTechnicalInfo TechnicalInfo {
            get {
                return this.technicalInfoField;
            }
            set {
                this.technicalInfoField = value;
            }
        }
        
        public PersonPrivateInfo PrivateInfo {
            get {
                return this.privateInfoField;
            }
            set {
                this.privateInfoField = value;
            }
        }
        
        public InterfacePersonContactInfo_V3 ContactInfo {
            get {
                return this.contactInfoField;
            }
            set {
                this.contactInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfacePersonUpdate_V3 : Person_V3 {
        
        private IdentifierSite siteField;
        
        private Identifier responsibleField;
        
        private InterfaceTachoCardInfoUpdate tachoCardInfoField;
        
        private Identifier driverToUpdateField;
        
        private MyTorsafenUpdateInfo myTorsafenLinkField;
        
        public IdentifierSite Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }
        
        public Identifier Responsible {
            get {
                return this.responsibleField;
            }
            set {
                this.responsibleField = value;
            }
        }
        
        public InterfaceTachoCardInfoUpdate TachoCardInfo {
            get {
                return this.tachoCardInfoField;
            }
            set {
                this.tachoCardInfoField = value;
            }
        }
        
        public Identifier DriverToUpdate {
            get {
                return this.driverToUpdateField;
            }
            set {
                this.driverToUpdateField = value;
            }
        }
        
        public MyTorsafenUpdateInfo MyTorsafenLink {
            get {
                return this.myTorsafenLinkField;
            }
            set {
                this.myTorsafenLinkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://torsafen.org")]
    public class InterfacePersonInsert_V3 : Person_V3 {
        
        private IdentifierSite siteField;
        
        private Identifier responsibleField;
        
        private InterfaceTachoCardInfoInsert tachoCardInfoField;
        
        private MyTorsafenInfo myTorsafenLinkField;
        
        public IdentifierSite Site {
            get {
                return this.siteField;
            }
            set {
                this.siteField = value;
            }
        }
        
        public Identifier Responsible {
            get {
                return this.responsibleField;
            }
            set {
                this.responsibleField = value;
            }
        }
        
        public InterfaceTachoCardInfoInsert TachoCardInfo {
            get {
                return this.tachoCardInfoField;
            }
            set {
                this.tachoCardInfoField = value;
            }
        }
        
        public MyTorsafenInfo MyTorsafenLink {
            get {
                return this.myTorsafenLinkField;
            }
            set {
                this.myTorsafenLinkField = value;
            }
        }
    }
}
