namespace wsPocztexIntf.webAPI4PP {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class listWartosciowyKrajowyType : przesylkaRejestrowanaType {
        
        private bool posteRestanteField;
        
        private bool posteRestanteFieldSpecified;
        
        private int wartoscField;
        
        private bool wartoscFieldSpecified;
        
        private int iloscPotwierdzenOdbioruField;
        
        private bool iloscPotwierdzenOdbioruFieldSpecified;
        
        private kategoriaType kategoriaField;
        
        private bool kategoriaFieldSpecified;
        
        private formatType formatField;
        
        private bool formatFieldSpecified;
        
        private int masaField;
        
        private bool masaFieldSpecified;
        
        private string numerWewnetrznyPrzesylkiField;
        
        private bool egzemplarzBibliotecznyField;
        
        private bool egzemplarzBibliotecznyFieldSpecified;
        
        private bool dlaOciemnialychField;
        
        private bool dlaOciemnialychFieldSpecified;
        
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
        public int iloscPotwierdzenOdbioru {
            get {
                return this.iloscPotwierdzenOdbioruField;
            }
            set {
                this.iloscPotwierdzenOdbioruField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iloscPotwierdzenOdbioruSpecified {
            get {
                return this.iloscPotwierdzenOdbioruFieldSpecified;
            }
            set {
                this.iloscPotwierdzenOdbioruFieldSpecified = value;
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
        public formatType format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool formatSpecified {
            get {
                return this.formatFieldSpecified;
            }
            set {
                this.formatFieldSpecified = value;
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
        public string numerWewnetrznyPrzesylki {
            get {
                return this.numerWewnetrznyPrzesylkiField;
            }
            set {
                this.numerWewnetrznyPrzesylkiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool egzemplarzBiblioteczny {
            get {
                return this.egzemplarzBibliotecznyField;
            }
            set {
                this.egzemplarzBibliotecznyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool egzemplarzBibliotecznySpecified {
            get {
                return this.egzemplarzBibliotecznyFieldSpecified;
            }
            set {
                this.egzemplarzBibliotecznyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool dlaOciemnialych {
            get {
                return this.dlaOciemnialychField;
            }
            set {
                this.dlaOciemnialychField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dlaOciemnialychSpecified {
            get {
                return this.dlaOciemnialychFieldSpecified;
            }
            set {
                this.dlaOciemnialychFieldSpecified = value;
            }
        }
    }
}
