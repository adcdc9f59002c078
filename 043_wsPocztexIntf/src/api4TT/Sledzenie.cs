/*
 * Defines the object shapes that XmlSerializer reads from and writes to the SOAP messages of a
 * tracking service, along with event-argument classes that deliver asynchronous results. Komunikat
 * carries an array of Przesylka and a status. Each Przesylka can hold DanePrzesylki, which links
 * to two Jednostka objects (with SzczDaneJednostki and GodzinyPracy), to a Procedura with
 * PrzesylkaPowiazana entries, and to a Zdarzenie array whose items may carry a Jednostka and a
 * Przyczyna. Each completion class keeps the raw result array and exposes element 0 as a typed
 * Result, but only after checking for an error or cancellation.
 */
namespace wsPocztexIntf.api4TT {
    /// <summary>
    /// Reply object handed out by wersjaCompletedEventArgs.Result. AnonymousType=true maps it to an
    /// unnamed complex type, so it is matched through its enclosing element and namespace rather
    /// than by a type name.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sledzenie.pocztapolska.pl")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class wersjaResponse {
        
        private string returnField;
        
        /// <summary>
        /// The @ lets the C# keyword return serve as the property name, so the XML element keeps
        /// that name. IsNullable=true writes a null string as an element marked xsi:nil instead of
        /// leaving it out. On reading, a nil element and an absent one both leave null.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
    }
    
    /// <summary>
    /// Completion data whose Result is a wersjaResponse. The base AsyncCompletedEventArgs holds the
    /// error, the cancelled flag and the caller's user state.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class wersjaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Raw result array of the call. Only index 0 is ever read, and only by Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code in this assembly can build one. The array reference is stored as
        /// given.
        /// </summary>
        internal wersjaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public wersjaResponse Result {
            get {
                // Throws TargetInvocationException wrapping Error if the call failed, or
                // InvalidOperationException if it was cancelled. Because of this check, results is
                // read only for a call that completed normally.
                this.RaiseExceptionIfNecessary();
                // A null first element gives a null Result. An element of any other type makes
                // this cast throw InvalidCastException.
                return ((wersjaResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Result type of four completion classes: sprawdzPrzesylki, sprawdzPrzesylkiPl,
    /// sprawdzPrzesylkiOdDo and sprawdzPrzesylkiOdDoPl. It is a named type in the second XML
    /// namespace, unlike the two anonymous response wrappers.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.sledzenie.pocztapolska.pl/xsd")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Komunikat {
        
        private Przesylka[] przesylkiField;
        
        private int statusField;
        
        private bool statusFieldSpecified;
        
        /// <summary>
        /// Serialized as a przesylki wrapper that holds one przesylka element per item. A null
        /// array becomes a nil wrapper, and an empty array becomes a wrapper with no children.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("przesylka")]
        public Przesylka[] przesylki {
            get {
                return this.przesylkiField;
            }
            set {
                this.przesylkiField = value;
            }
        }
        
        /// <summary>
        /// A value type, so it always holds something. If the element is missing after
        /// deserialization, this stays 0 and statusSpecified stays false.
        /// </summary>
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer writes status only when this flag is true, and sets the flag to true when
        /// it reads a status element. XmlIgnore keeps the flag itself out of the XML. Check it
        /// before trusting a 0 in status.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Completion data whose Result is a Komunikat. It uses the same check-then-cast steps as the
    /// other completion classes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sprawdzPrzesylkiPlCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal sprawdzPrzesylkiPlCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Komunikat Result {
            get {
                // Reading Result on a failed or cancelled call throws here instead of returning a
                // partial Komunikat.
                this.RaiseExceptionIfNecessary();
                return ((Komunikat)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// One item of Komunikat.przesylki, and also the whole Result of
    /// sprawdzPrzesylkeCompletedEventArgs and sprawdzPrzesylkePlCompletedEventArgs. It pairs numer
    /// and status with optional DanePrzesylki.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.sledzenie.pocztapolska.pl/xsd")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Przesylka {
        
        private DanePrzesylki danePrzesylkiField;
        
        private string numerField;
        
        private int statusField;
        
        private bool statusFieldSpecified;
        
        /// <summary>
        /// Null when the reply carries no detail for this item, whether the element was nil or
        /// missing. Test it before walking into zdarzenia or the Jednostka references.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DanePrzesylki danePrzesylki {
            get {
                return this.danePrzesylkiField;
            }
            set {
                this.danePrzesylkiField = value;
            }
        }
        
        /// <summary>
        /// Kept as a string, so its text round-trips unchanged, including any leading zeros.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string numer {
            get {
                return this.numerField;
            }
            set {
                this.numerField = value;
            }
        }
        
        /// <summary>
        /// Follows the same omitted-means-0 rule as Komunikat.status. A reply without a status
        /// element leaves 0 here and statusSpecified false.
        /// </summary>
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <summary>
        /// Set this to true before serializing a Przesylka you built yourself. Otherwise status is
        /// dropped from the output even when it is nonzero.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Completion data whose Result is one Przesylka rather than a Komunikat.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sprawdzPrzesylkePlCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal sprawdzPrzesylkePlCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Przesylka Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null first element yields a null Przesylka, with no exception.
                return ((Przesylka)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion data that delivers a Komunikat, passing through the same error check before the
    /// cast.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sprawdzPrzesylkiOdDoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal sprawdzPrzesylkiOdDoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Komunikat Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Komunikat)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Anonymous wrapper in the first namespace that carries a single int as its return element.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sledzenie.pocztapolska.pl")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class maksymalnaLiczbaPrzesylekResponse {
        
        private int returnField;
        
        private bool returnFieldSpecified;
        
        /// <summary>
        /// No IsNullable here, because an int cannot be nil. A reply that lacks the element reads
        /// as 0, and only returnSpecified shows whether that 0 was sent.
        /// </summary>
        public int @return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
            }
        }
        
        /// <summary>
        /// False unless the return element was actually read, which separates a real 0 from a
        /// missing value.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool returnSpecified {
            get {
                return this.returnFieldSpecified;
            }
            set {
                this.returnFieldSpecified = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class maksymalnaLiczbaPrzesylekCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal maksymalnaLiczbaPrzesylekCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public maksymalnaLiczbaPrzesylekResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((maksymalnaLiczbaPrzesylekResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion data whose Result is a single Przesylka, delivered after the same error and
    /// cancel check.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sprawdzPrzesylkeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal sprawdzPrzesylkeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Przesylka Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Przesylka)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Same shape as sprawdzPrzesylkiOdDoCompletedEventArgs. Both deliver a Komunikat.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sprawdzPrzesylkiOdDoPlCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal sprawdzPrzesylkiOdDoPlCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Komunikat Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Komunikat)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Completion data whose result is a bare string with no wrapper type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class witajCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal witajCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casts straight to string, since no response object sits in between. A null
                // element gives a null string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Another completion class that delivers a Komunikat through the same error check and cast.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sprawdzPrzesylkiCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal sprawdzPrzesylkiCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Komunikat Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Komunikat)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Two nullable strings, kod and nazwa, reached through Zdarzenie.przyczyna.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.sledzenie.pocztapolska.pl/xsd")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Przyczyna {
        
        private string kodField;
        
        private string nazwaField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
    }
    
    /// <summary>
    /// One entry of DanePrzesylki.zdarzenia. It groups czas, an optional Jednostka, kod and nazwa,
    /// a konczace flag and an optional Przyczyna.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.sledzenie.pocztapolska.pl/xsd")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Zdarzenie {
        
        private string czasField;
        
        private Jednostka jednostkaField;
        
        private string kodField;
        
        private bool konczaceField;
        
        private bool konczaceFieldSpecified;
        
        private string nazwaField;
        
        private Przyczyna przyczynaField;
        
        /// <summary>
        /// czas is a plain string, not a DateTime, so XmlSerializer does no date parsing. Whatever
        /// text arrives is kept as is, and any conversion is left to the caller.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string czas {
            get {
                return this.czasField;
            }
            set {
                this.czasField = value;
            }
        }
        
        /// <summary>
        /// May be null. Its Jednostka type is shared with DanePrzesylki.urzadNadania and
        /// urzadPrzezn.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jednostka jednostka {
            get {
                return this.jednostkaField;
            }
            set {
                this.jednostkaField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        /// <summary>
        /// A missing element leaves false here, which cannot be told apart from an explicit false
        /// unless konczaceSpecified is read.
        /// </summary>
        public bool konczace {
            get {
                return this.konczaceField;
            }
            set {
                this.konczaceField = value;
            }
        }
        
        /// <summary>
        /// konczace is written only while this is true. The reader sets it to true when a konczace
        /// element is present.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool konczaceSpecified {
            get {
                return this.konczaceFieldSpecified;
            }
            set {
                this.konczaceFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <summary>
        /// Null when the event carries no Przyczyna.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Przyczyna przyczyna {
            get {
                return this.przyczynaField;
            }
            set {
                this.przyczynaField = value;
            }
        }
    }
    
    /// <summary>
    /// Holds nazwa plus an optional SzczDaneJednostki block.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.sledzenie.pocztapolska.pl/xsd")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Jednostka {
        
        private SzczDaneJednostki daneSzczegoloweField;
        
        private string nazwaField;
        
        /// <summary>
        /// Null when the reply gives only nazwa. Test it before reading any of its fields or its
        /// godzinyPracy.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public SzczDaneJednostki daneSzczegolowe {
            get {
                return this.daneSzczegoloweField;
            }
            set {
                this.daneSzczegoloweField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
    }
    
    /// <summary>
    /// Detail block of a Jednostka. It has the strings miejscowosc, nrDomu, nrLokalu, pna and
    /// ulica, two float values (dlGeogr and szerGeogr), each with a Specified flag, and an optional
    /// GodzinyPracy.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.sledzenie.pocztapolska.pl/xsd")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SzczDaneJednostki {
        
        private float dlGeogrField;
        
        private bool dlGeogrFieldSpecified;
        private GodzinyPracy godzinyPracyField;
        
        private string miejscowoscField;
        
        private string nrDomuField;
        
        private string nrLokaluField;
        
        private string pnaField;
        
        private float szerGeogrField;
        
        private bool szerGeogrFieldSpecified;
        
        private string ulicaField;
        
        /// <summary>
        /// Stored as a float, which keeps about seven significant digits. For example, 52.2296756
        /// is held as roughly 52.22968, so any finer precision in the reply is lost.
        /// </summary>
        public float dlGeogr {
            get {
                return this.dlGeogrField;
            }
            set {
                this.dlGeogrField = value;
            }
        }
        
        /// <summary>
        /// dlGeogr is left out of the output while this is false. Reading sets it only when dlGeogr
        /// appears, so a 0 with this flag false means no value was sent.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dlGeogrSpecified {
            get {
                return this.dlGeogrFieldSpecified;
            }
            set {
                this.dlGeogrFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Null when the element is absent or nil.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GodzinyPracy godzinyPracy {
            get {
                return this.godzinyPracyField;
            }
            set {
                this.godzinyPracyField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
        
        /// <summary>
        /// Kept as a string, so its text keeps any leading zeros exactly.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pna {
            get {
                return this.pnaField;
            }
            set {
                this.pnaField = value;
            }
        }
        
        /// <summary>
        /// Same float precision and Specified rule as dlGeogr. Check szerGeogrSpecified before
        /// treating a 0 as real.
        /// </summary>
        public float szerGeogr {
            get {
                return this.szerGeogrField;
            }
            set {
                this.szerGeogrField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool szerGeogrSpecified {
            get {
                return this.szerGeogrFieldSpecified;
            }
            set {
                this.szerGeogrFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
    }
    
    /// <summary>
    /// Three GodzinyZUwagami slots (dniRobocze, niedzISw and soboty), each of which can be null
    /// independently.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.sledzenie.pocztapolska.pl/xsd")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GodzinyPracy {
        
        private GodzinyZUwagami dniRoboczeField;
        
        private GodzinyZUwagami niedzISwField;
        
        private GodzinyZUwagami sobotyField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GodzinyZUwagami dniRobocze {
            get {
                return this.dniRoboczeField;
            }
            set {
                this.dniRoboczeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GodzinyZUwagami niedzISw {
            get {
                return this.niedzISwField;
            }
            set {
                this.niedzISwField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public GodzinyZUwagami soboty {
            get {
                return this.sobotyField;
            }
            set {
                this.sobotyField = value;
            }
        }
    }
    
    /// <summary>
    /// Pairs godziny with uwagi. Both are strings, so no time parsing takes place.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.sledzenie.pocztapolska.pl/xsd")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GodzinyZUwagami {
        
        private string godzinyField;
        
        private string uwagiField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string godziny {
            get {
                return this.godzinyField;
            }
            set {
                this.godzinyField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
            }
        }
    }
    
    /// <summary>
    /// Wraps a single string, nrPrzesylkiPowiazanej, as one item of Procedura.przesylkiPowiazane.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.sledzenie.pocztapolska.pl/xsd")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PrzesylkaPowiazana {
        
        private string nrPrzesylkiPowiazanejField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nrPrzesylkiPowiazanej {
            get {
                return this.nrPrzesylkiPowiazanejField;
            }
            set {
                this.nrPrzesylkiPowiazanejField = value;
            }
        }
    }
    
    /// <summary>
    /// Reached through DanePrzesylki.proceduraSerwis. It holds three nullable strings and an array
    /// of PrzesylkaPowiazana.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.sledzenie.pocztapolska.pl/xsd")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Procedura {
        
        private string kodField;
        
        private string kopertaFirmowaField;
        
        private string nazwaField;
        
        private PrzesylkaPowiazana[] przesylkiPowiazaneField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string kopertaFirmowa {
            get {
                return this.kopertaFirmowaField;
            }
            set {
                this.kopertaFirmowaField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <summary>
        /// Serialized as a przesylkiPowiazane wrapper with one przesylkaPowiazana child per item.
        /// Null and empty arrays follow the same nil-versus-empty rule as Komunikat.przesylki.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("przesylkaPowiazana")]
        public PrzesylkaPowiazana[] przesylkiPowiazane {
            get {
                return this.przesylkiPowiazaneField;
            }
            set {
                this.przesylkiPowiazaneField = value;
            }
        }
    }
    
    /// <summary>
    /// Detail of one Przesylka. dataNadania, masa and zakonczonoObsluge are optional values with
    /// Specified flags. It also has string fields such as numer and format, two Jednostka
    /// references, a Procedura and the zdarzenia array.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.sledzenie.pocztapolska.pl/xsd")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DanePrzesylki {
        
        /// <summary>
        /// This field is both nullable and paired with a Specified flag. When dataNadaniaSpecified
        /// is false, the element is left out entirely. When it is true, a null value is written as
        /// a nil element. Check both before use.
        /// </summary>
        private System.Nullable<System.DateTime> dataNadaniaField;
        
        private bool dataNadaniaFieldSpecified;
        
        private string formatField;
        
        private string kodKrajuNadaniaField;
        
        private string kodKrajuPrzeznField;
        
        private string kodRodzPrzesField;
        
        private string krajNadaniaField;
        
        private string krajPrzeznField;
        
        private System.Nullable<float> masaField;
        
        private bool masaFieldSpecified;
        
        private string numerField;
        
        private Procedura proceduraSerwisField;
        
        private string rodzPrzesField;
        
        private Jednostka urzadNadaniaField;
        
        private Jednostka urzadPrzeznField;
        
        private bool zakonczonoObslugeField;
        
        private bool zakonczonoObslugeFieldSpecified;
        
        private Zdarzenie[] zdarzeniaField;
        
        /// <summary>
        /// DataType date makes XmlSerializer write only the date part. A value at 14:30 is sent
        /// without its time, and a value read back has midnight as its time of day.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> dataNadania {
            get {
                return this.dataNadaniaField;
            }
            set {
                this.dataNadaniaField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataNadaniaSpecified {
            get {
                return this.dataNadaniaFieldSpecified;
            }
            set {
                this.dataNadaniaFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string kodKrajuNadania {
            get {
                return this.kodKrajuNadaniaField;
            }
            set {
                this.kodKrajuNadaniaField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string kodKrajuPrzezn {
            get {
                return this.kodKrajuPrzeznField;
            }
            set {
                this.kodKrajuPrzeznField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string kodRodzPrzes {
            get {
                return this.kodRodzPrzesField;
            }
            set {
                this.kodRodzPrzesField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string krajNadania {
            get {
                return this.krajNadaniaField;
            }
            set {
                this.krajNadaniaField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string krajPrzezn {
            get {
                return this.krajPrzeznField;
            }
            set {
                this.krajPrzeznField = value;
            }
        }
        
        /// <summary>
        /// Nullable float with a Specified flag, following the same rules as dataNadania. As a
        /// float, it holds about seven significant digits.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> masa {
            get {
                return this.masaField;
            }
            set {
                this.masaField = value;
            }
        }
        
        /// <summary>
        /// False means masa was not in the reply. Even when it is true, masa may still be null from
        /// a nil element.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool masaSpecified {
            get {
                return this.masaFieldSpecified;
            }
            set {
                this.masaFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string numer {
            get {
                return this.numerField;
            }
            set {
                this.numerField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Procedura proceduraSerwis {
            get {
                return this.proceduraSerwisField;
            }
            set {
                this.proceduraSerwisField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string rodzPrzes {
            get {
                return this.rodzPrzesField;
            }
            set {
                this.rodzPrzesField = value;
            }
        }
        
        /// <summary>
        /// May be null, and its daneSzczegolowe may be null in turn, so nested reads need a check
        /// at each level. urzadPrzezn below follows the same rule.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jednostka urzadNadania {
            get {
                return this.urzadNadaniaField;
            }
            set {
                this.urzadNadaniaField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Jednostka urzadPrzezn {
            get {
                return this.urzadPrzeznField;
            }
            set {
                this.urzadPrzeznField = value;
            }
        }
        
        /// <summary>
        /// Non-nullable bool. A missing element reads as false, with zakonczonoObslugeSpecified
        /// left false.
        /// </summary>
        public bool zakonczonoObsluge {
            get {
                return this.zakonczonoObslugeField;
            }
            set {
                this.zakonczonoObslugeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zakonczonoObslugeSpecified {
            get {
                return this.zakonczonoObslugeFieldSpecified;
            }
            set {
                this.zakonczonoObslugeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Serialized as a zdarzenia wrapper with zdarzenie children. The array keeps the order in
        /// which the elements appear in the XML.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("zdarzenie")]
        public Zdarzenie[] zdarzenia {
            get {
                return this.zdarzeniaField;
            }
            set {
                this.zdarzeniaField = value;
            }
        }
    }
}
