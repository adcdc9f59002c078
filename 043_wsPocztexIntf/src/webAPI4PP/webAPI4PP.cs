namespace wsPocztexIntf.webAPI4PP
{
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class globalExpresType : przesylkaRejestrowanaType {
        
        private ubezpieczenieType ubezpieczenieField;
        
        private potwierdzenieDoreczeniaType potwierdzenieDoreczeniaField;

        private deklaracjaCelna2Type deklaracjaCelna2Field;
        
        private sposobDoreczeniaType sposobDoreczeniaField;

        private int masaField;
        
        private bool masaFieldSpecified;
        
        private bool posteRestanteField;
        
        private bool posteRestanteFieldSpecified;
        
        private string zawartoscField;

        private kategoriaType kategoriaField;
        
        private bool kategoriaFieldSpecified;

        private string numerPrzesylkiKlientaField;
        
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
        public potwierdzenieDoreczeniaType potwierdzenieDoreczenia {
            get {
                return this.potwierdzenieDoreczeniaField;
            }
            set {
                this.potwierdzenieDoreczeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deklaracjaCelna2Type deklaracjaCelna2 {
            get {
                return this.deklaracjaCelna2Field;
            }
            set {
                this.deklaracjaCelna2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sposobDoreczeniaType sposobDoreczenia {
            get {
                return this.sposobDoreczeniaField;
            }
            set {
                this.sposobDoreczeniaField = value;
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
        public bool posteRestante {
            get {
                return this.posteRestanteField;
            }
            set {
                this.posteRestanteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool posteRestanteSpecified {
            get {
                return this.posteRestanteFieldSpecified;
            }
            set {
                this.posteRestanteFieldSpecified = value;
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
        public kategoriaType kategoria {
            get {
                return this.kategoriaField;
            }
            set {
                this.kategoriaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kategoriaSpecified {
            get {
                return this.kategoriaFieldSpecified;
            }
            set {
                this.kategoriaFieldSpecified = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class uslugaPaczkowaType : przesylkaRejestrowanaType {
        
        private pobranieType pobranieField;
        
        private potwierdzenieDoreczeniaType potwierdzenieDoreczeniaField;
        
        private object[] itemsField;

        private potwierdzenieOdbioruPaczkowaType potwierdzenieOdbioruField;
        
        private ubezpieczenieType ubezpieczenieField;
        
        private zwrotDokumentowPaczkowaType zwrotDokumentowField;

        private bool zwrotDokumentowFieldSpecified;

        private doreczenieUslugaPocztowaType doreczenieField;

        private EPOType epoField;

        private zasadySpecjalneEnum zasadySpecjalneField;
        
        private bool zasadySpecjalneFieldSpecified;

        private int masaField;
        
        private bool masaFieldSpecified;
        
        private int wartoscField;
        
        private bool wartoscFieldSpecified;
        
        private bool ponadgabarytField;
        
        private bool ponadgabarytFieldSpecified;
        
        private string zawartoscField;
        
        private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceField;
        
        private bool sprawdzenieZawartosciPrzesylkiPrzezOdbiorceFieldSpecified;
        
        private bool ostroznieField;
        
        private bool ostroznieFieldSpecified;
        
        private uiszczaOplateType uiszczaOplateField;
        
        private bool uiszczaOplateFieldSpecified;
        
        private terminPaczkowaType terminField;
        
        private bool terminFieldSpecified;
        
        private opakowaniePocztowaType opakowanieField;
        
        private bool opakowanieFieldSpecified;
        
        private string numerPrzesylkiKlientaField;
        
        private string numerTransakcjiOdbioruField;
        
        private gabarytType gabarytField;

        private bool gabarytFieldSpecified;
        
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
        public potwierdzenieDoreczeniaType potwierdzenieDoreczenia {
            get {
                return this.potwierdzenieDoreczeniaField;
            }
            set {
                this.potwierdzenieDoreczeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("urzadWydaniaEPrzesylki", typeof(urzadWydaniaEPrzesylkiType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("subPrzesylka", typeof(subUslugaPaczkowaType), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        public potwierdzenieOdbioruPaczkowaType potwierdzenieOdbioru {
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
        public zwrotDokumentowPaczkowaType zwrotDokumentow {
            get {
                return this.zwrotDokumentowField;
            }
            set {
                this.zwrotDokumentowField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zwrotDokumentowSpecified {
            get {
                return this.zwrotDokumentowFieldSpecified;
            }
            set {
                this.zwrotDokumentowFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public doreczenieUslugaPocztowaType doreczenie {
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
        public terminPaczkowaType termin {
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
        public opakowaniePocztowaType opakowanie {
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public gabarytType gabaryt {
            get {
                return this.gabarytField;
            }
            set {
                this.gabarytField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gabarytSpecified {
            get {
                return this.gabarytFieldSpecified;
            }
            set {
                this.gabarytFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class przesylkaPaletowaType : przesylkaRejestrowanaType {
        
        private adresType miejsceOdbioruField;
        
        private adresType miejsceDoreczeniaField;
        
        private paletaType paletaField;
        
        private platnikType platnikField;
        
        private pobranieType pobranieField;
        
        private subPrzesylkaPaletowaType[] subPaletaField;
        
        private daneSentType[] daneSentField;
        
        private awizacjaType awizacjaField;
        
        private string zawartoscField;
        
        private int masaField;

        private bool masaFieldSpecified;
        
        private System.DateTime dataZaladunkuField;
        
        private bool dataZaladunkuFieldSpecified;
        
        private System.DateTime dataDostawyField;
        
        private bool dataDostawyFieldSpecified;
        
        private int wartoscField;
        
        private bool wartoscFieldSpecified;
        
        private int iloscZwracanychPaletEURField;
        
        private bool iloscZwracanychPaletEURFieldSpecified;
        
        private string zalaczonaFVField;
        
        private string zalaczonyWZField;
        
        private string zalaczoneInneField;
        
        private string zwracanaFVField;
        
        private string zwracanyWZField;
        
        private string zwracaneInneField;
        
        private string powiadomienieNadawcyField;
        
        private eSposobPowiadomieniaType powiadomienieOdbiorcyField;
        
        private bool powiadomienieOdbiorcyFieldSpecified;
        
        private bool dostawaWSoboteField;
        
        private bool dostawaWSoboteFieldSpecified;
        
        private bool przygotowanieDokumentowPrzewozowychField;
        
        private bool przygotowanieDokumentowPrzewozowychFieldSpecified;
        
        private bool dostawaSamochodemDedykowanymField;
        
        private bool dostawaSamochodemDedykowanymFieldSpecified;
        
        private bool zmianaDanychAdresowychField;
        
        private bool zmianaDanychAdresowychFieldSpecified;
        
        private bool ustalenieTerminuDostawyField;
        
        private bool ustalenieTerminuDostawyFieldSpecified;
        
        private bool samochodZWindaField;
        
        private bool samochodZWindaFieldSpecified;
        
        private bool zabranieOpakowaniaField;
        
        private bool zabranieOpakowaniaFieldSpecified;
        
        private bool wniesienieField;
        
        private bool wniesienieFieldSpecified;
        
        private bool awizoSMSField;
        
        private bool awizoSMSFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public adresType miejsceOdbioru {
            get {
                return this.miejsceOdbioruField;
            }
            set {
                this.miejsceOdbioruField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public adresType miejsceDoreczenia {
            get {
                return this.miejsceDoreczeniaField;
            }
            set {
                this.miejsceDoreczeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public paletaType paleta {
            get {
                return this.paletaField;
            }
            set {
                this.paletaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public platnikType platnik {
            get {
                return this.platnikField;
            }
            set {
                this.platnikField = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlElementAttribute("subPaleta", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public subPrzesylkaPaletowaType[] subPaleta {
            get {
                return this.subPaletaField;
            }
            set {
                this.subPaletaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("daneSent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public daneSentType[] daneSent {
            get {
                return this.daneSentField;
            }
            set {
                this.daneSentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public awizacjaType awizacja {
            get {
                return this.awizacjaField;
            }
            set {
                this.awizacjaField = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime dataZaladunku {
            get {
                return this.dataZaladunkuField;
            }
            set {
                this.dataZaladunkuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataZaladunkuSpecified {
            get {
                return this.dataZaladunkuFieldSpecified;
            }
            set {
                this.dataZaladunkuFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime dataDostawy {
            get {
                return this.dataDostawyField;
            }
            set {
                this.dataDostawyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataDostawySpecified {
            get {
                return this.dataDostawyFieldSpecified;
            }
            set {
                this.dataDostawyFieldSpecified = value;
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
        public int iloscZwracanychPaletEUR {
            get {
                return this.iloscZwracanychPaletEURField;
            }
            set {
                this.iloscZwracanychPaletEURField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iloscZwracanychPaletEURSpecified {
            get {
                return this.iloscZwracanychPaletEURFieldSpecified;
            }
            set {
                this.iloscZwracanychPaletEURFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zalaczonaFV {
            get {
                return this.zalaczonaFVField;
            }
            set {
                this.zalaczonaFVField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zalaczonyWZ {
            get {
                return this.zalaczonyWZField;
            }
            set {
                this.zalaczonyWZField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zalaczoneInne {
            get {
                return this.zalaczoneInneField;
            }
            set {
                this.zalaczoneInneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zwracanaFV {
            get {
                return this.zwracanaFVField;
            }
            set {
                this.zwracanaFVField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zwracanyWZ {
            get {
                return this.zwracanyWZField;
            }
            set {
                this.zwracanyWZField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string zwracaneInne {
            get {
                return this.zwracaneInneField;
            }
            set {
                this.zwracaneInneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string powiadomienieNadawcy {
            get {
                return this.powiadomienieNadawcyField;
            }
            set {
                this.powiadomienieNadawcyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public eSposobPowiadomieniaType powiadomienieOdbiorcy {
            get {
                return this.powiadomienieOdbiorcyField;
            }
            set {
                this.powiadomienieOdbiorcyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool powiadomienieOdbiorcySpecified {
            get {
                return this.powiadomienieOdbiorcyFieldSpecified;
            }
            set {
                this.powiadomienieOdbiorcyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool dostawaWSobote {
            get {
                return this.dostawaWSoboteField;
            }
            set {
                this.dostawaWSoboteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dostawaWSoboteSpecified {
            get {
                return this.dostawaWSoboteFieldSpecified;
            }
            set {
                this.dostawaWSoboteFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool przygotowanieDokumentowPrzewozowych {
            get {
                return this.przygotowanieDokumentowPrzewozowychField;
            }
            set {
                this.przygotowanieDokumentowPrzewozowychField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool przygotowanieDokumentowPrzewozowychSpecified {
            get {
                return this.przygotowanieDokumentowPrzewozowychFieldSpecified;
            }
            set {
                this.przygotowanieDokumentowPrzewozowychFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool dostawaSamochodemDedykowanym {
            get {
                return this.dostawaSamochodemDedykowanymField;
            }
            set {
                this.dostawaSamochodemDedykowanymField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dostawaSamochodemDedykowanymSpecified {
            get {
                return this.dostawaSamochodemDedykowanymFieldSpecified;
            }
            set {
                this.dostawaSamochodemDedykowanymFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zmianaDanychAdresowych {
            get {
                return this.zmianaDanychAdresowychField;
            }
            set {
                this.zmianaDanychAdresowychField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zmianaDanychAdresowychSpecified {
            get {
                return this.zmianaDanychAdresowychFieldSpecified;
            }
            set {
                this.zmianaDanychAdresowychFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ustalenieTerminuDostawy {
            get {
                return this.ustalenieTerminuDostawyField;
            }
            set {
                this.ustalenieTerminuDostawyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ustalenieTerminuDostawySpecified {
            get {
                return this.ustalenieTerminuDostawyFieldSpecified;
            }
            set {
                this.ustalenieTerminuDostawyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool samochodZWinda {
            get {
                return this.samochodZWindaField;
            }
            set {
                this.samochodZWindaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool samochodZWindaSpecified {
            get {
                return this.samochodZWindaFieldSpecified;
            }
            set {
                this.samochodZWindaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zabranieOpakowania {
            get {
                return this.zabranieOpakowaniaField;
            }
            set {
                this.zabranieOpakowaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zabranieOpakowaniaSpecified {
            get {
                return this.zabranieOpakowaniaFieldSpecified;
            }
            set {
                this.zabranieOpakowaniaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool wniesienie {
            get {
                return this.wniesienieField;
            }
            set {
                this.wniesienieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wniesienieSpecified {
            get {
                return this.wniesienieFieldSpecified;
            }
            set {
                this.wniesienieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool awizoSMS {
            get {
                return this.awizoSMSField;
            }
            set {
                this.awizoSMSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool awizoSMSSpecified {
            get {
                return this.awizoSMSFieldSpecified;
            }
            set {
                this.awizoSMSFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class EMSType : przesylkaRejestrowanaType {
        
        private ubezpieczenieType ubezpieczenieField;
        
        private deklaracjaCelnaType deklaracjaCelnaField;
        
        private potwierdzenieDoreczeniaType potwierdzenieDoreczeniaField;

        private deklaracjaCelna2Type deklaracjaCelna2Field;
        
        private string sposobNadaniaInterconnectField;
        
        private sposobDoreczeniaType sposobDoreczeniaField;
        
        private EMSTypOpakowaniaType typOpakowaniaField;
        
        private bool typOpakowaniaFieldSpecified;
        
        private int masaField;
        
        private bool masaFieldSpecified;
        
        private bool zalaczoneDokumentyField;
        
        private bool zalaczoneDokumentyFieldSpecified;

        private string numerPrzesylkiKlientaField;
        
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
        public deklaracjaCelnaType deklaracjaCelna {
            get {
                return this.deklaracjaCelnaField;
            }
            set {
                this.deklaracjaCelnaField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deklaracjaCelna2Type deklaracjaCelna2 {
            get {
                return this.deklaracjaCelna2Field;
            }
            set {
                this.deklaracjaCelna2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sposobNadaniaInterconnect {
            get {
                return this.sposobNadaniaInterconnectField;
            }
            set {
                this.sposobNadaniaInterconnectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sposobDoreczeniaType sposobDoreczenia {
            get {
                return this.sposobDoreczeniaField;
            }
            set {
                this.sposobDoreczeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMSTypOpakowaniaType typOpakowania {
            get {
                return this.typOpakowaniaField;
            }
            set {
                this.typOpakowaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typOpakowaniaSpecified {
            get {
                return this.typOpakowaniaFieldSpecified;
            }
            set {
                this.typOpakowaniaFieldSpecified = value;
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
        public bool zalaczoneDokumenty {
            get {
                return this.zalaczoneDokumentyField;
            }
            set {
                this.zalaczoneDokumentyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zalaczoneDokumentySpecified {
            get {
                return this.zalaczoneDokumentyFieldSpecified;
            }
            set {
                this.zalaczoneDokumentyFieldSpecified = value;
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
    }
}
