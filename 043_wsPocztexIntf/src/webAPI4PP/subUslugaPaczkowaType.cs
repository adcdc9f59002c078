namespace wsPocztexIntf.webAPI4PP {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class subUslugaPaczkowaType : przesylkaType {
        
        private pobranieType pobranieField;
        
        private ubezpieczenieType ubezpieczenieField;
        
        private string numerNadaniaField;
        
        private int masaField;
        
        private bool masaFieldSpecified;
        
        private int wartoscField;
        
        private bool wartoscFieldSpecified;
        
        private bool ostroznieField;
        
        private bool ostroznieFieldSpecified;
        
        private opakowaniePocztowaType opakowanieField;
        
        private bool opakowanieFieldSpecified;
        
        private bool ponadgabarytField;
        
        private bool ponadgabarytFieldSpecified;
        
        private string numerPrzesylkiKlientaField;
        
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
        public ubezpieczenieType ubezpieczenie {
            get {
                return this.ubezpieczenieField;
            }
            set {
                this.ubezpieczenieField = value;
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
}
