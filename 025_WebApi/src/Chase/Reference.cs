namespace WebApi.Chase {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public partial class PositiveInformationSummary : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int providersCountField;
        
        private int paidObligationsCountField;
        
        private decimal averagePaidDebtField;
        
        private int averagePaymentTimeInDaysField;
        
        private decimal sumPaidDebtField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ProvidersCount {
            get {
                return this.providersCountField;
            }
            set {
                this.providersCountField = value;
                this.RaisePropertyChanged("ProvidersCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int PaidObligationsCount {
            get {
                return this.paidObligationsCountField;
            }
            set {
                this.paidObligationsCountField = value;
                this.RaisePropertyChanged("PaidObligationsCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal AveragePaidDebt {
            get {
                return this.averagePaidDebtField;
            }
            set {
                this.averagePaidDebtField = value;
                this.RaisePropertyChanged("AveragePaidDebt");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int AveragePaymentTimeInDays {
            get {
                return this.averagePaymentTimeInDaysField;
            }
            set {
                this.averagePaymentTimeInDaysField = value;
                this.RaisePropertyChanged("AveragePaymentTimeInDays");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal SumPaidDebt {
            get {
                return this.sumPaidDebtField;
            }
            set {
                this.sumPaidDebtField = value;
                this.RaisePropertyChanged("SumPaidDebt");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public partial class Summary : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int informationCountField;
        
        private int oInformationCountField;
        
        private int dInformationCountField;
        
        private int debtorsCountField;
        
        private int creditorsCountField;
        
        private Money totalArrearsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int InformationCount {
            get {
                return this.informationCountField;
            }
            set {
                this.informationCountField = value;
                this.RaisePropertyChanged("InformationCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int OInformationCount {
            get {
                return this.oInformationCountField;
            }
            set {
                this.oInformationCountField = value;
                this.RaisePropertyChanged("OInformationCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int DInformationCount {
            get {
                return this.dInformationCountField;
            }
            set {
                this.dInformationCountField = value;
                this.RaisePropertyChanged("DInformationCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int DebtorsCount {
            get {
                return this.debtorsCountField;
            }
            set {
                this.debtorsCountField = value;
                this.RaisePropertyChanged("DebtorsCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int CreditorsCount {
            get {
                return this.creditorsCountField;
            }
            set {
                this.creditorsCountField = value;
                this.RaisePropertyChanged("CreditorsCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Money TotalArrears {
            get {
                return this.totalArrearsField;
            }
            set {
                this.totalArrearsField = value;
                this.RaisePropertyChanged("TotalArrears");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public partial class Requester : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;
        
        private string loginFullNameField;
        
        private string loginNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Consumer", typeof(ConsumerMin), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("LegalPerson", typeof(LegalPersonMin), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Entrepreneur", typeof(EntrepreneurMin), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LoginFullName {
            get {
                return this.loginFullNameField;
            }
            set {
                this.loginFullNameField = value;
                this.RaisePropertyChanged("LoginFullName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string LoginName {
            get {
                return this.loginNameField;
            }
            set {
                this.loginNameField = value;
                this.RaisePropertyChanged("LoginName");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public partial class SearchCriterion : object, System.ComponentModel.INotifyPropertyChanged {
        
        private NonConsumerIdentityNumber nonConsumerIdentityNumberField;
        
        private ConsumerIdentityNumber consumerIdentityNumberField;
        
        private string nameField;
        
        private System.DateTime authorizationDateField;
        
        private bool authorizationDateFieldSpecified;

        private bool authorizationDateSpecified1Field;

        private System.DateTime actAuthorizationDateField;

        private bool actAuthorizationDateFieldSpecified;

        private bool actAuthorizationDateSpecified1Field;

        private SearchType searchTypeField;

        private SearchCriterionType searchCriterionTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NonConsumerIdentityNumber NonConsumerIdentityNumber {
            get {
                return this.nonConsumerIdentityNumberField;
            }
            set {
                this.nonConsumerIdentityNumberField = value;
                this.RaisePropertyChanged("NonConsumerIdentityNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ConsumerIdentityNumber ConsumerIdentityNumber {
            get {
                return this.consumerIdentityNumberField;
            }
            set {
                this.consumerIdentityNumberField = value;
                this.RaisePropertyChanged("ConsumerIdentityNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime AuthorizationDate {
            get {
                return this.authorizationDateField;
            }
            set {
                this.authorizationDateField = value;
                this.RaisePropertyChanged("AuthorizationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthorizationDateSpecified {
            get {
                return this.authorizationDateFieldSpecified;
            }
            set {
                this.authorizationDateFieldSpecified = value;
                this.RaisePropertyChanged("AuthorizationDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AuthorizationDateSpecified", Order=4)]
        public bool AuthorizationDateSpecified1 {
            get {
                return this.authorizationDateSpecified1Field;
            }
            set {
                this.authorizationDateSpecified1Field = value;
                this.RaisePropertyChanged("AuthorizationDateSpecified1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.DateTime ActAuthorizationDate {
            get {
                return this.actAuthorizationDateField;
            }
            set {
                this.actAuthorizationDateField = value;
                this.RaisePropertyChanged("ActAuthorizationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActAuthorizationDateSpecified {
            get {
                return this.actAuthorizationDateFieldSpecified;
            }
            set {
                this.actAuthorizationDateFieldSpecified = value;
                this.RaisePropertyChanged("ActAuthorizationDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ActAuthorizationDateSpecified", Order=6)]
        public bool ActAuthorizationDateSpecified1 {
            get {
                return this.actAuthorizationDateSpecified1Field;
            }
            set {
                this.actAuthorizationDateSpecified1Field = value;
                this.RaisePropertyChanged("ActAuthorizationDateSpecified1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SearchType SearchType {
            get {
                return this.searchTypeField;
            }
            set {
                this.searchTypeField = value;
                this.RaisePropertyChanged("SearchType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SearchCriterionType SearchCriterionType {
            get {
                return this.searchCriterionTypeField;
            }
            set {
                this.searchCriterionTypeField = value;
                this.RaisePropertyChanged("SearchCriterionType");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Faults")]
    public partial class EntityNotFoundFault : DefaultFault {
        
        private string entityIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EntityId {
            get {
                return this.entityIdField;
            }
            set {
                this.entityIdField = value;
                this.RaisePropertyChanged("EntityId");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Faults")]
    public partial class ValidationFault : DefaultFault {
        
        private ValidationFaultDetail[] detailsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Detail")]
        public ValidationFaultDetail[] Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
                this.RaisePropertyChanged("Details");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Faults")]
    public partial class SchemaValidationFault : DefaultFault {
        
        private SchemaValidationFaultDetail[] detailsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Detail")]
        public SchemaValidationFaultDetail[] Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
                this.RaisePropertyChanged("Details");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InformationDisclosureResponse", WrapperNamespace="http://krd.pl/Chase3.1/Dto", IsWrapped=true)]
    public partial class InformationDisclosureResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://krd.pl/Authorization/Response")]
        public ResponseAuthorizationHeader Authorization;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://krd.pl/Chase3.1/Dto", Order=0)]
        public DisclosureReport DisclosureReport;
        
        public InformationDisclosureResponse() {
        }
        
        public InformationDisclosureResponse(ResponseAuthorizationHeader Authorization, DisclosureReport DisclosureReport) {
            this.Authorization = Authorization;
            this.DisclosureReport = DisclosureReport;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchConsumerRequest", WrapperNamespace="http://krd.pl/Chase3.1/Dto", IsWrapped=true)]
    public partial class SearchConsumerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://krd.pl/Authorization")]
        public RequestAuthorizationHeader Authorization;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://krd.pl/Chase3.1/Dto", Order=0)]
        public string Number;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://krd.pl/Chase3.1/Dto", Order=1)]
        public ConsumerNumberType NumberType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://krd.pl/Chase3.1/Dto", Order=2)]
        public System.DateTime AuthorizationDate;
        
        public SearchConsumerRequest() {
        }
        
        public SearchConsumerRequest(RequestAuthorizationHeader Authorization, string Number, ConsumerNumberType NumberType, System.DateTime AuthorizationDate) {
            this.Authorization = Authorization;
            this.Number = Number;
            this.NumberType = NumberType;
            this.AuthorizationDate = AuthorizationDate;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchNonConsumerRequest", WrapperNamespace="http://krd.pl/Chase3.1/Dto", IsWrapped=true)]
    public partial class SearchNonConsumerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://krd.pl/Authorization")]
        public RequestAuthorizationHeader Authorization;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://krd.pl/Chase3.1/Dto", Order=0)]
        public string Number;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://krd.pl/Chase3.1/Dto", Order=1)]
        public NonConsumerNumberType NumberType;
        
        public SearchNonConsumerRequest() {
        }
        
        public SearchNonConsumerRequest(RequestAuthorizationHeader Authorization, string Number, NonConsumerNumberType NumberType) {
            this.Authorization = Authorization;
            this.Number = Number;
            this.NumberType = NumberType;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DisclosureReportRequest", WrapperNamespace="http://krd.pl/Chase3.1/Dto", IsWrapped=true)]
    public partial class DisclosureReportRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://krd.pl/Authorization")]
        public RequestAuthorizationHeader Authorization;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://krd.pl/Chase3.1/Dto", Order=0)]
        public string ReportNumber;
        
        public DisclosureReportRequest() {
        }
        
        public DisclosureReportRequest(RequestAuthorizationHeader Authorization, string ReportNumber) {
            this.Authorization = Authorization;
            this.ReportNumber = ReportNumber;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Authorization")]
    [System.FlagsAttribute()]
    public enum AuthorizationType {
        
        /// <remarks/>
        LoginAndPassword = 1,
        
        /// <remarks/>
        LoginAndPasswordHash = 2,
        
        /// <remarks/>
        Ticket = 4,
        
        /// <remarks/>
        Certificate = 8,
        
        /// <remarks/>
        CertificateWithCredentials = 16,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public enum ConsumerNumberType {
        
        /// <remarks/>
        Pesel = 0,
        
        /// <remarks/>
        OtherNumber = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public enum Currency {

        /// <remarks/>
        AED = 0,

        /// <remarks/>
        AFA = 1,

        /// <remarks/>
        ALL = 2,

        /// <remarks/>
        AMD = 3,

        /// <remarks/>
        ANG = 4,

        /// <remarks/>
        AOA = 5,

        /// <remarks/>
        ARS = 6,

        /// <remarks/>
        AUD = 7,

        /// <remarks/>
        AWG = 8,

        /// <remarks/>
        AZM = 9,

        /// <remarks/>
        BAM = 10,

        /// <remarks/>
        BBD = 11,

        /// <remarks/>
        BDT = 12,

        /// <remarks/>
        BGN = 13,

        /// <remarks/>
        BHD = 14,

        /// <remarks/>
        BIF = 15,

        /// <remarks/>
        BMD = 16,

        /// <remarks/>
        BND = 17,

        /// <remarks/>
        BOB = 18,

        /// <remarks/>
        BRL = 19,

        /// <remarks/>
        BSD = 20,

        /// <remarks/>
        BTN = 21,

        /// <remarks/>
        BWP = 22,

        /// <remarks/>
        BYR = 23,

        /// <remarks/>
        BZD = 24,

        /// <remarks/>
        CAD = 25,

        /// <remarks/>
        CDF = 26,

        /// <remarks/>
        CHF = 27,

        /// <remarks/>
        CLP = 28,

        /// <remarks/>
        CNY = 29,

        /// <remarks/>
        COP = 30,

        /// <remarks/>
        CRC = 31,

        /// <remarks/>
        CSD = 32,

        /// <remarks/>
        CUP = 33,

        /// <remarks/>
        CVE = 34,

        /// <remarks/>
        CYP = 35,

        /// <remarks/>
        CZK = 36,

        /// <remarks/>
        DJF = 37,

        /// <remarks/>
        DKK = 38,

        /// <remarks/>
        DOP = 39,

        /// <remarks/>
        DZD = 40,

        /// <remarks/>
        EEK = 41,

        /// <remarks/>
        EGP = 42,

        /// <remarks/>
        ERN = 43,

        /// <remarks/>
        ETB = 44,

        /// <remarks/>
        EUR = 45,

        /// <remarks/>
        FJD = 46,

        /// <remarks/>
        FKP = 47,

        /// <remarks/>
        GBP = 48,

        /// <remarks/>
        GEL = 49,

        /// <remarks/>
        GGP = 50,

        /// <remarks/>
        GHC = 51,

        /// <remarks/>
        GIP = 52,

        /// <remarks/>
        GMD = 53,

        /// <remarks/>
        GNF = 54,

        /// <remarks/>
        GTQ = 55,

        /// <remarks/>
        GYD = 56,

        /// <remarks/>
        HKD = 57,

        /// <remarks/>
        HNL = 58,

        /// <remarks/>
        HRK = 59,

        /// <remarks/>
        HTG = 60,

        /// <remarks/>
        HUF = 61,

        /// <remarks/>
        IDR = 62,

        /// <remarks/>
        ILS = 63,

        /// <remarks/>
        IMP = 64,

        /// <remarks/>
        INR = 65,

        /// <remarks/>
        IQD = 66,

        /// <remarks/>
        IRR = 67,

        /// <remarks/>
        ISK = 68,

        /// <remarks/>
        JEP = 69,

        /// <remarks/>
        JMD = 70,

        /// <remarks/>
        JOD = 71,

        /// <remarks/>
        JPY = 72,

        /// <remarks/>
        KES = 73,

        /// <remarks/>
        KGS = 74,

        /// <remarks/>
        KHR = 75,

        /// <remarks/>
        KMF = 76,

        /// <remarks/>
        KPW = 77,

        /// <remarks/>
        KRW = 78,

        /// <remarks/>
        KWD = 79,

        /// <remarks/>
        KYD = 80,

        /// <remarks/>
        KZT = 81,

        /// <remarks/>
        LAK = 82,

        /// <remarks/>
        LBP = 83,

        /// <remarks/>
        LKR = 84,

        /// <remarks/>
        LRD = 85,

        /// <remarks/>
        LSL = 86,

        /// <remarks/>
        LTL = 87,

        /// <remarks/>
        LVL = 88,

        /// <remarks/>
        LYD = 89,

        /// <remarks/>
        MAD = 90,

        /// <remarks/>
        MDL = 91,

        /// <remarks/>
        MGA = 92,

        /// <remarks/>
        MKD = 93,

        /// <remarks/>
        MMK = 94,

        /// <remarks/>
        MNT = 95,

        /// <remarks/>
        MOP = 96,

        /// <remarks/>
        MRO = 97,

        /// <remarks/>
        MTL = 98,

        /// <remarks/>
        MUR = 99,

        /// <remarks/>
        MVR = 100,

        /// <remarks/>
        MWK = 101,

        /// <remarks/>
        MXN = 102,

        /// <remarks/>
        MYR = 103,

        /// <remarks/>
        MZM = 104,

        /// <remarks/>
        NAD = 105,

        /// <remarks/>
        NGN = 106,

        /// <remarks/>
        NIO = 107,

        /// <remarks/>
        NOK = 108,

        /// <remarks/>
        NPR = 109,

        /// <remarks/>
        NZD = 110,

        /// <remarks/>
        OMR = 111,

        /// <remarks/>
        PAB = 112,

        /// <remarks/>
        PEN = 113,

        /// <remarks/>
        PGK = 114,

        /// <remarks/>
        PHP = 115,

        /// <remarks/>
        PKR = 116,

        /// <remarks/>
        PLN = 117,

        /// <remarks/>
        PYG = 118,

        /// <remarks/>
        QAR = 119,

        /// <remarks/>
        ROL = 120,

        /// <remarks/>
        RUR = 121,

        /// <remarks/>
        RWF = 122,

        /// <remarks/>
        SAR = 123,

        /// <remarks/>
        SBD = 124,

        /// <remarks/>
        SCR = 125,

        /// <remarks/>
        SDD = 126,

        /// <remarks/>
        SEK = 127,

        /// <remarks/>
        SGD = 128,

        /// <remarks/>
        SHP = 129,

        /// <remarks/>
        SIT = 130,

        /// <remarks/>
        SKK = 131,

        /// <remarks/>
        SLL = 132,

        /// <remarks/>
        SOS = 133,

        /// <remarks/>
        SPL = 134,

        /// <remarks/>
        SRD = 135,

        /// <remarks/>
        STD = 136,

        /// <remarks/>
        SVC = 137,

        /// <remarks/>
        SYP = 138,

        /// <remarks/>
        SZL = 139,

        /// <remarks/>
        THB = 140,

        /// <remarks/>
        TJS = 141,

        /// <remarks/>
        TMM = 142,

        /// <remarks/>
        TND = 143,

        /// <remarks/>
        TOP = 144,

        /// <remarks/>
        TRL = 145,

        /// <remarks/>
        TTD = 146,

        /// <remarks/>
        TVD = 147,

        /// <remarks/>
        TWD = 148,

        /// <remarks/>
        TZS = 149,

        /// <remarks/>
        UAH = 150,

        /// <remarks/>
        UGX = 151,

        /// <remarks/>
        USD = 152,

        /// <remarks/>
        UYU = 153,

        /// <remarks/>
        UZS = 154,

        /// <remarks/>
        VEB = 155,

        /// <remarks/>
        VND = 156,

        /// <remarks/>
        VUV = 157,

        /// <remarks/>
        WST = 158,

        /// <remarks/>
        XAF = 159,

        /// <remarks/>
        XAG = 160,

        /// <remarks/>
        XAU = 161,

        /// <remarks/>
        XCD = 162,

        /// <remarks/>
        XDR = 163,

        /// <remarks/>
        XOF = 164,

        /// <remarks/>
        XPD = 165,

        /// <remarks/>
        XPF = 166,

        /// <remarks/>
        XPT = 167,

        /// <remarks/>
        YER = 168,

        /// <remarks/>
        ZAR = 169,

        /// <remarks/>
        ZMK = 170,

        /// <remarks/>
        ZWD = 171,

        /// <remarks/>
        NotSet = 172,

        /// <remarks/>
        RON = 173,

        /// <remarks/>
        RUB = 174,

        /// <remarks/>
        TRY = 175,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://krd.pl/Chase3.1", ConfigurationName="Chase.ISearch")]
    public interface ISearch {
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DefaultFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(DefaultFault), Action="http://krd.pl/Chase3.1/ISearch/SearchConsumerDefaultFault", Name="DefaultFault", Namespace="http://krd.pl/Chase3.1/Fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://krd.pl/Chase3.1/ISearch/SearchConsumerValidationFault", Name="ValidationFault", Namespace="http://krd.pl/Chase3.1/Fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SchemaValidationFault), Action="http://krd.pl/Chase3.1/ISearch/SearchConsumerSchemaValidationFault", Name="SchemaValidationFault", Namespace="http://krd.pl/Chase3.1/Fault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Entity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://krd.pl/Chase3.1/ISearch/SearchConsumer", ReplyAction="http://krd.pl/Chase3.1/ISearch/SearchConsumerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityFault), Action="http://krd.pl/Chase3.1/ISearch/SearchConsumerSecurityFault", Name="SecurityFault", Namespace="http://krd.pl/Chase3.1/Fault")]
        InformationDisclosureResponse SearchConsumer(SearchConsumerRequest request);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DefaultFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(DefaultFault), Action="http://krd.pl/Chase3.1/ISearch/SearchNonConsumerDefaultFault", Name="DefaultFault", Namespace="http://krd.pl/Chase3.1/Fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SchemaValidationFault), Action="http://krd.pl/Chase3.1/ISearch/SearchNonConsumerSchemaValidationFault", Name="SchemaValidationFault", Namespace="http://krd.pl/Chase3.1/Fault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Entity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://krd.pl/Chase3.1/ISearch/SearchNonConsumer", ReplyAction="http://krd.pl/Chase3.1/ISearch/SearchNonConsumerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityFault), Action="http://krd.pl/Chase3.1/ISearch/SearchNonConsumerSecurityFault", Name="SecurityFault", Namespace="http://krd.pl/Chase3.1/Fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://krd.pl/Chase3.1/ISearch/SearchNonConsumerValidationFault", Name="ValidationFault", Namespace="http://krd.pl/Chase3.1/Fault")]
        InformationDisclosureResponse SearchNonConsumer(SearchNonConsumerRequest request);

        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DefaultFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(DefaultFault), Action="http://krd.pl/Chase3.1/ISearch/GetDisclosureReportDefaultFault", Name="DefaultFault", Namespace="http://krd.pl/Chase3.1/Fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationFault), Action="http://krd.pl/Chase3.1/ISearch/GetDisclosureReportValidationFault", Name="ValidationFault", Namespace="http://krd.pl/Chase3.1/Fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(EntityNotFoundFault), Action="http://krd.pl/Chase3.1/ISearch/GetDisclosureReportEntityNotFoundFault", Name="EntityNotFoundFault", Namespace="http://krd.pl/Chase3.1/Fault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SchemaValidationFault), Action="http://krd.pl/Chase3.1/ISearch/GetDisclosureReportSchemaValidationFault", Name="SchemaValidationFault", Namespace="http://krd.pl/Chase3.1/Fault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DefaultFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Entity))]
        [System.ServiceModel.OperationContractAttribute(Action="http://krd.pl/Chase3.1/ISearch/GetDisclosureReport", ReplyAction="http://krd.pl/Chase3.1/ISearch/GetDisclosureReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(SecurityFault), Action="http://krd.pl/Chase3.1/ISearch/GetDisclosureReportSecurityFault", Name="SecurityFault", Namespace="http://krd.pl/Chase3.1/Fault")]
        InformationDisclosureResponse GetDisclosureReport(DisclosureReportRequest request);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public enum NonConsumerNumberType {
        
        /// <remarks/>
        TaxId = 0,
        
        /// <remarks/>
        OtherNumber = 1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public enum ObligationType {
        
        /// <remarks/>
        Other = 0,
        
        /// <remarks/>
        Invoice = 1,
        
        /// <remarks/>
        Bill = 2,
        
        /// <remarks/>
        Contract = 3,
        
        /// <remarks/>
        StipulatedPenalty = 4,
        
        /// <remarks/>
        InterestNote = 5,
        
        /// <remarks/>
        Bond = 6,
        
        /// <remarks/>
        DebtAcknowledgment = 7,
        
        /// <remarks/>
        Agreement = 8,
        
        /// <remarks/>
        CourtDecision = 9,
        
        /// <remarks/>
        WritOfExecution = 10,
        
        /// <remarks/>
        LegalCosts = 11,
        
        /// <remarks/>
        ExecutionCosts = 12,
        
        /// <remarks/>
        Alimony = 13,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public enum SearchCriterionType {
        
        /// <remarks/>
        Pesel = 0,
        
        /// <remarks/>
        TaxId = 1,
        
        /// <remarks/>
        Name = 2,
        
        /// <remarks/>
        OtherThanPesel = 3,
        
        /// <remarks/>
        OtherThanTaxId = 4,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://krd.pl/Chase3.1/Dto")]
    public enum SearchType {
        
        /// <remarks/>
        RegularSearch = 0,
        
        /// <remarks/>
        SelfSearch = 1,
    }
}
