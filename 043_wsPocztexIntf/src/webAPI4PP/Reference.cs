namespace wsPocztexIntf.webAPI4PP {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class uslugaKurierskaType : przesylkaRejestrowanaType {
        
        private pobranieType pobranieField;
        
        private odbiorPrzesylkiOdNadawcyType odbiorPrzesylkiOdNadawcyField;
        
        private potwierdzenieDoreczeniaType potwierdzenieDoreczeniaField;
        
        private object[] itemsField;
        
        private potwierdzenieOdbioruKurierskaType potwierdzenieOdbioruField;
        
        private ubezpieczenieType ubezpieczenieField;
        
        private zwrotDokumentowKurierskaType zwrotDokumentowField;
        
        private doreczenieUslugaKurierskaType doreczenieField;
        
        private EPOType epoField;
        
        private zasadySpecjalneEnum zasadySpecjalneField;
        
        private bool zasadySpecjalneFieldSpecified;
        
        private int masaField;
        
        private bool masaFieldSpecified;
        
        private int wartoscField;
        
        private bool wartoscFieldSpecified;
        
        private bool ponadgabarytField;
        
        private bool ponadgabarytFieldSpecified;
        
        private int odlegloscField;
        
        private bool odlegloscFieldSpecified;
        
        private string zawartoscField;
        
        private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField;
        
        private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified;
        
        private bool ostroznieField;
        
        private bool ostroznieFieldSpecified;
        
        private uiszczaOplateType uiszczaOplateField;
        
        private bool uiszczaOplateFieldSpecified;
        
        private terminKurierskaType terminField;
        
        private bool terminFieldSpecified;
        
        private opakowanieKurierskaType opakowanieField;
        
        private bool opakowanieFieldSpecified;
        
        private string numerPrzesylkiKlientaField;
        
        private string numerTransakcjiOdbioruField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public pobranieType pobranie {
            get {
                return this.pobranieField;
            }
            set {
                this.pobranieField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public odbiorPrzesylkiOdNadawcyType odbiorPrzesylkiOdNadawcy {
            get {
                return this.odbiorPrzesylkiOdNadawcyField;
            }
            set {
                this.odbiorPrzesylkiOdNadawcyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public potwierdzenieDoreczeniaType potwierdzenieDoreczenia {
            get {
                return this.potwierdzenieDoreczeniaField;
            }
            set {
                this.potwierdzenieDoreczeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("subPrzesylka", typeof(subUslugaKurierskaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("urzadWydaniaEPrzesylki", typeof(urzadWydaniaEPrzesylkiType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public potwierdzenieOdbioruKurierskaType potwierdzenieOdbioru {
            get {
                return this.potwierdzenieOdbioruField;
            }
            set {
                this.potwierdzenieOdbioruField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ubezpieczenieType ubezpieczenie {
            get {
                return this.ubezpieczenieField;
            }
            set {
                this.ubezpieczenieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public zwrotDokumentowKurierskaType zwrotDokumentow {
            get {
                return this.zwrotDokumentowField;
            }
            set {
                this.zwrotDokumentowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public doreczenieUslugaKurierskaType doreczenie {
            get {
                return this.doreczenieField;
            }
            set {
                this.doreczenieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EPOType epo {
            get {
                return this.epoField;
            }
            set {
                this.epoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public zasadySpecjalneEnum zasadySpecjalne {
            get {
                return this.zasadySpecjalneField;
            }
            set {
                this.zasadySpecjalneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zasadySpecjalneSpecified {
            get {
                return this.zasadySpecjalneFieldSpecified;
            }
            set {
                this.zasadySpecjalneFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int masa {
            get {
                return this.masaField;
            }
            set {
                this.masaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool masaSpecified {
            get {
                return this.masaFieldSpecified;
            }
            set {
                this.masaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wartoscSpecified {
            get {
                return this.wartoscFieldSpecified;
            }
            set {
                this.wartoscFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ponadgabaryt {
            get {
                return this.ponadgabarytField;
            }
            set {
                this.ponadgabarytField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ponadgabarytSpecified {
            get {
                return this.ponadgabarytFieldSpecified;
            }
            set {
                this.ponadgabarytFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int odleglosc {
            get {
                return this.odlegloscField;
            }
            set {
                this.odlegloscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool odlegloscSpecified {
            get {
                return this.odlegloscFieldSpecified;
            }
            set {
                this.odlegloscFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zawartosc {
            get {
                return this.zawartoscField;
            }
            set {
                this.zawartoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorce {
            get {
                return this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField;
            }
            set {
                this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceSpecified {
            get {
                return this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified;
            }
            set {
                this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ostroznie {
            get {
                return this.ostroznieField;
            }
            set {
                this.ostroznieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ostroznieSpecified {
            get {
                return this.ostroznieFieldSpecified;
            }
            set {
                this.ostroznieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uiszczaOplateType uiszczaOplate {
            get {
                return this.uiszczaOplateField;
            }
            set {
                this.uiszczaOplateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uiszczaOplateSpecified {
            get {
                return this.uiszczaOplateFieldSpecified;
            }
            set {
                this.uiszczaOplateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public terminKurierskaType termin {
            get {
                return this.terminField;
            }
            set {
                this.terminField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool terminSpecified {
            get {
                return this.terminFieldSpecified;
            }
            set {
                this.terminFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public opakowanieKurierskaType opakowanie {
            get {
                return this.opakowanieField;
            }
            set {
                this.opakowanieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opakowanieSpecified {
            get {
                return this.opakowanieFieldSpecified;
            }
            set {
                this.opakowanieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerPrzesylkiKlienta {
            get {
                return this.numerPrzesylkiKlientaField;
            }
            set {
                this.numerPrzesylkiKlientaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerTransakcjiOdbioru {
            get {
                return this.numerTransakcjiOdbioruField;
            }
            set {
                this.numerTransakcjiOdbioruField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pocztexKrajowyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(globalExpresType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaEZwrotPaczkaPlusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaEZwrotPaczkaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaPocztowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaEZwrotPocztexType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(uslugaKurierskaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaPocztowaPLUSType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPoleconaKrajowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaListowaZadeklarowanaWartoscType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaHandlowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(listWartosciowyKrajowyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(uslugaPaczkowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPaletowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EMSType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaFirmowaPoleconaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaZagranicznaPremiumType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaZagranicznaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaBiznesowaPlusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaBiznesowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaZadeklarowanaWartoscZagranicznaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPoleconaZagranicznaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ePrzesylkaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPobraniowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaNaWarunkachSzczegolnychType))]
    public abstract class przesylkaRejestrowanaType : przesylkaType {
        
        private adresType adresField;
        
        private adresType nadawcaField;

        private relatedToAllegroType relatedToAllegroField;
        
        private string numerNadaniaField;
        
        private string sygnaturaField;
        
        private string terminSprawyField;
        
        private string rodzajField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public adresType adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public adresType nadawca {
            get {
                return this.nadawcaField;
            }
            set {
                this.nadawcaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public relatedToAllegroType relatedToAllegro {
            get {
                return this.relatedToAllegroField;
            }
            set {
                this.relatedToAllegroField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerNadania {
            get {
                return this.numerNadaniaField;
            }
            set {
                this.numerNadaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sygnatura {
            get {
                return this.sygnaturaField;
            }
            set {
                this.sygnaturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string terminSprawy {
            get {
                return this.terminSprawyField;
            }
            set {
                this.terminSprawyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzaj {
            get {
                return this.rodzajField;
            }
            set {
                this.rodzajField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class errorType {
        
        private int errorNumberField;
        
        private string errorDescField;
        
        private string guidField;
        
        public errorType() {
            this.errorNumberField = 0;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int errorNumber {
            get {
                return this.errorNumberField;
            }
            set {
                this.errorNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string errorDesc {
            get {
                return this.errorDescField;
            }
            set {
                this.errorDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(profilType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(adresKorespondencyjny))]
    public class adresType {
        
        private string nazwaField;
        
        private string nazwa2Field;
        
        private string ulicaField;
        
        private string numerDomuField;
        
        private string numerLokaluField;
        
        private string miejscowoscField;
        
        private string kodPocztowyField;
        
        private string krajField;
        
        private string telefonField;
        
        private string emailField;

        private string mobileField;
        
        private string osobaKontaktowaField;
        
        private string nipField;

        public adresType() {
            this.krajField = "Polska";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazwa2 {
            get {
                return this.nazwa2Field;
            }
            set {
                this.nazwa2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerDomu {
            get {
                return this.numerDomuField;
            }
            set {
                this.numerDomuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerLokalu {
            get {
                return this.numerLokaluField;
            }
            set {
                this.numerLokaluField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("Polska")]
        public string kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string osobaKontaktowa {
            get {
                return this.osobaKontaktowaField;
            }
            set {
                this.osobaKontaktowaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nip {
            get {
                return this.nipField;
            }
            set {
                this.nipField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class pobranieType {
        
        private sposobPobraniaType sposobPobraniaField;
        
        private bool sposobPobraniaFieldSpecified;
        
        private int kwotaPobraniaField;
        
        private bool kwotaPobraniaFieldSpecified;
        
        private string nrbField;
        
        private string tytulemField;
        
        private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField;
        
        private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sposobPobraniaType sposobPobrania {
            get {
                return this.sposobPobraniaField;
            }
            set {
                this.sposobPobraniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sposobPobraniaSpecified {
            get {
                return this.sposobPobraniaFieldSpecified;
            }
            set {
                this.sposobPobraniaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int kwotaPobrania {
            get {
                return this.kwotaPobraniaField;
            }
            set {
                this.kwotaPobraniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kwotaPobraniaSpecified {
            get {
                return this.kwotaPobraniaFieldSpecified;
            }
            set {
                this.kwotaPobraniaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nrb {
            get {
                return this.nrbField;
            }
            set {
                this.nrbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tytulem {
            get {
                return this.tytulemField;
            }
            set {
                this.tytulemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorce {
            get {
                return this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField;
            }
            set {
                this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceSpecified {
            get {
                return this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified;
            }
            set {
                this.sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class ubezpieczenieType {
        
        private rodzajUbezpieczeniaType rodzajField;
        
        private decimal kwotaField;
        
        private bool akceptacjaOWUField;
        
        private bool akceptacjaOWUFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public rodzajUbezpieczeniaType rodzaj {
            get {
                return this.rodzajField;
            }
            set {
                this.rodzajField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal kwota {
            get {
                return this.kwotaField;
            }
            set {
                this.kwotaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool akceptacjaOWU {
            get {
                return this.akceptacjaOWUField;
            }
            set {
                this.akceptacjaOWUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool akceptacjaOWUSpecified {
            get {
                return this.akceptacjaOWUFieldSpecified;
            }
            set {
                this.akceptacjaOWUFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class doreczenieUslugaKurierskaType {
        
        private System.DateTime oczekiwanyTerminDoreczeniaField;
        
        private bool oczekiwanyTerminDoreczeniaFieldSpecified;
        
        private oczekiwanaGodzinaDoreczeniaUslugiType oczekiwanaGodzinaDoreczeniaField;
        
        private bool oczekiwanaGodzinaDoreczeniaFieldSpecified;
        
        private bool wSoboteField;
        
        private bool wSoboteFieldSpecified;
        
        private bool w90MinutField;
        
        private bool w90MinutFieldSpecified;
        
        private bool wNiedzieleLubSwietoField;
        
        private bool wNiedzieleLubSwietoFieldSpecified;
        
        private bool doRakWlasnychField;
        
        private bool doRakWlasnychFieldSpecified;
        
        private bool wGodzinachOd20Do7Field;
        
        private bool wGodzinachOd20Do7FieldSpecified;
        
        private bool po17Field;
        
        private bool po17FieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime oczekiwanyTerminDoreczenia {
            get {
                return this.oczekiwanyTerminDoreczeniaField;
            }
            set {
                this.oczekiwanyTerminDoreczeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oczekiwanyTerminDoreczeniaSpecified {
            get {
                return this.oczekiwanyTerminDoreczeniaFieldSpecified;
            }
            set {
                this.oczekiwanyTerminDoreczeniaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public oczekiwanaGodzinaDoreczeniaUslugiType oczekiwanaGodzinaDoreczenia {
            get {
                return this.oczekiwanaGodzinaDoreczeniaField;
            }
            set {
                this.oczekiwanaGodzinaDoreczeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oczekiwanaGodzinaDoreczeniaSpecified {
            get {
                return this.oczekiwanaGodzinaDoreczeniaFieldSpecified;
            }
            set {
                this.oczekiwanaGodzinaDoreczeniaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool wSobote {
            get {
                return this.wSoboteField;
            }
            set {
                this.wSoboteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wSoboteSpecified {
            get {
                return this.wSoboteFieldSpecified;
            }
            set {
                this.wSoboteFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool w90Minut {
            get {
                return this.w90MinutField;
            }
            set {
                this.w90MinutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool w90MinutSpecified {
            get {
                return this.w90MinutFieldSpecified;
            }
            set {
                this.w90MinutFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool wNiedzieleLubSwieto {
            get {
                return this.wNiedzieleLubSwietoField;
            }
            set {
                this.wNiedzieleLubSwietoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wNiedzieleLubSwietoSpecified {
            get {
                return this.wNiedzieleLubSwietoFieldSpecified;
            }
            set {
                this.wNiedzieleLubSwietoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool doRakWlasnych {
            get {
                return this.doRakWlasnychField;
            }
            set {
                this.doRakWlasnychField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool doRakWlasnychSpecified {
            get {
                return this.doRakWlasnychFieldSpecified;
            }
            set {
                this.doRakWlasnychFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool wGodzinachOd20Do7 {
            get {
                return this.wGodzinachOd20Do7Field;
            }
            set {
                this.wGodzinachOd20Do7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wGodzinachOd20Do7Specified {
            get {
                return this.wGodzinachOd20Do7FieldSpecified;
            }
            set {
                this.wGodzinachOd20Do7FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool po17 {
            get {
                return this.po17Field;
            }
            set {
                this.po17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool po17Specified {
            get {
                return this.po17FieldSpecified;
            }
            set {
                this.po17FieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class potwierdzenieDoreczeniaType {
        
        private sposobDoreczeniaPotwierdzeniaType sposobField;
        
        private bool sposobFieldSpecified;
        
        private string kontaktField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public sposobDoreczeniaPotwierdzeniaType sposob {
            get {
                return this.sposobField;
            }
            set {
                this.sposobField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sposobSpecified {
            get {
                return this.sposobFieldSpecified;
            }
            set {
                this.sposobFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kontakt {
            get {
                return this.kontaktField;
            }
            set {
                this.kontaktField = value;
            }
        }
    }
}
