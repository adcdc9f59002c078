// The pieces of the Cytarex FkApi web reference that FkApi.cs and SM_CYTAREX use but that are not in the
// repository: the data types of the FkApi operations (with the members SM_CYTAREX reads or sets; the
// others are named by the operations only), the completion delegates and their event arguments.
namespace SM_CYTAREX_WS.cytarexSoap {

    /// <summary>
    /// Abstract base of document identifiers: XmlInclude registers IdDokumentuCytarex so the
    /// serializer can write a derived instance where the base is declared, tagging it with
    /// xsi:type; an unregistered derived type makes serialization throw.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdDokumentuCytarex))]
    public abstract class IdDokumentuBase {
        /// <summary>
        /// IsNullable sends a null Id as an element marked xsi:nil instead of leaving it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Id { get; set; }
    }

    /// <summary>
    /// Same scheme for contractor identifiers, with two registered kinds; the xsi:type on the
    /// element tells the service which kind of Id it receives.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdKontrahentaZewnetrzne))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdKontrahentaNip))]
    public abstract class IdKontrahentaBase {
        /// <summary>
        /// Also written as a nil element when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Id { get; set; }
    }

    /// <summary>
    /// Declares nothing; only its type name, emitted as xsi:type, sets it apart from the other
    /// contractor identifier.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class IdKontrahentaNip : IdKontrahentaBase {
    }

    /// <summary>
    /// Values travel as their member names; text from the service that matches neither name makes
    /// deserialization throw, and renaming a member changes what is sent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public enum RodzajDokumentu {
        /// <summary>
        /// Serialized as the text FakturaSprzedazy; its numeric value is not used on the wire.
        /// </summary>
        FakturaSprzedazy,
        FakturaZakupu,
    }

    /// <summary>
    /// An unsettled document; the amount is its only declared member, and other elements in the
    /// reply are skipped on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class NierozliczonyDokument {
        /// <summary>
        /// decimal keeps the amount exact, so 0.10 stays 0.10 rather than becoming a binary
        /// approximation.
        /// </summary>
        public decimal DoZaplaty { get; set; }

        /// <summary>
        /// XmlIgnore keeps the flag off the wire; under the Specified convention, DoZaplaty is
        /// written only when this is true and is set true on read when the element arrived, so
        /// false with 0 means no amount came back.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DoZaplatySpecified { get; set; }
    }

    /// <summary>
    /// Result and data types with no declared members: they serialize as empty elements, and any
    /// content the service returns is dropped on read, so only the type reaches the caller.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class WynikDodajDokument {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class WynikRejestrujZaplate {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class KontrahentFk {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class DokumentFk {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class ZaplataDokumentu {
    }

    /// <summary>
    /// Empty like the others, so a version reply yields an instance but no details.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class WynikWersja {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class RejestrFk {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class WynikZapiszDoRejestruVat {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class NaglowekRv {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class StawkaVat {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class DekretRv {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class WynikZapiszDoRejestruProstego {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class NaglowekRp {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class DekretRp {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class WynikSaldoKonta {
    }

    /// <summary>
    /// Empty as well; a reply of this type gives the caller an instance with nothing to read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    public class DaneUzytkownikaCytarex {
    }

    /// <summary>
    /// Handler raised when an asynchronous NierozliczoneDokumenty call ends; every operation below
    /// has the same pairing of delegate and args class.
    /// </summary>
    public delegate void NierozliczoneDokumentyCompletedEventHandler(object sender, NierozliczoneDokumentyCompletedEventArgs e);

    public partial class NierozliczoneDokumentyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// The call's out values in message order; slot 0 is the return value.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly creates it; the base keeps the error, the
        /// cancelled flag and userState.
        /// </summary>
        internal NierozliczoneDokumentyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public NierozliczonyDokument[] Result {
            get {
                // Throws InvalidOperationException if the call was cancelled, or
                // TargetInvocationException wrapping Error if it failed, before the array is
                // touched; check Cancelled and Error first to avoid it.
                this.RaiseExceptionIfNecessary();
                // A reference cast, so a null slot gives a null array rather than an exception.
                return ((NierozliczonyDokument[])(this.results[0]));
            }
        }
    }

    public delegate void DodajDokumentCompletedEventHandler(object sender, DodajDokumentCompletedEventArgs e);

    public partial class DodajDokumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same layout as above: slot 0 holds the single result.
        /// </summary>
        private object[] results;

        internal DodajDokumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WynikDodajDokument Result {
            get {
                // Guarded like every Result getter here: reading it after a failure throws instead
                // of returning a value.
                this.RaiseExceptionIfNecessary();
                return ((WynikDodajDokument)(this.results[0]));
            }
        }
    }

    public delegate void RejestrujKpKwCompletedEventHandler(object sender, RejestrujKpKwCompletedEventArgs e);

    public partial class RejestrujKpKwCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds slot 0 as object; the getter below casts it to string.
        /// </summary>
        private object[] results;

        internal RejestrujKpKwCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// RejestrujKpKw hands back a bare string rather than a result object.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void RejestrujZaplateCompletedEventHandler(object sender, RejestrujZaplateCompletedEventArgs e);

    public partial class RejestrujZaplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Built by the proxy with the results array, error and state from the finished call.
        /// </summary>
        internal RejestrujZaplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A null slot comes back as null, as with the other reference-typed results.
        /// </summary>
        public WynikRejestrujZaplate Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WynikRejestrujZaplate)(this.results[0]));
            }
        }
    }

    public delegate void WartoscDokumentuCompletedEventHandler(object sender, WartoscDokumentuCompletedEventArgs e);

    public partial class WartoscDokumentuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// The results array needs two slots here, value then flag, or the getters below fail.
        /// </summary>
        internal WartoscDokumentuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The (decimal) cast unboxes slot 0, so unlike the reference-typed results, a null slot
        /// would throw rather than give null.
        /// </summary>
        public decimal WartoscDokumentuResult {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }

        /// <summary>
        /// The proxy returns the value's Specified flag as a second out value in slot 1; false
        /// means the amount was absent and WartoscDokumentuResult is just 0.
        /// </summary>
        public bool WartoscDokumentuResultSpecified {
            get {
                // Guarded too, so reading the flag after a failure throws just as reading the
                // value does.
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
    }

    public delegate void KontrahentDokumentuCompletedEventHandler(object sender, KontrahentDokumentuCompletedEventArgs e);

    public partial class KontrahentDokumentuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal KontrahentDokumentuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// KontrahentFk has no declared members, so the instance only tells whether the reply had
        /// one.
        /// </summary>
        public KontrahentFk Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((KontrahentFk)(this.results[0]));
            }
        }
    }

    public delegate void SzczegolyDokumentuCompletedEventHandler(object sender, SzczegolyDokumentuCompletedEventArgs e);

    public partial class SzczegolyDokumentuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SzczegolyDokumentuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public DokumentFk Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DokumentFk)(this.results[0]));
            }
        }
    }

    public delegate void ZaplatyDokumentuCompletedEventHandler(object sender, ZaplatyDokumentuCompletedEventArgs e);

    public partial class ZaplatyDokumentuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal ZaplatyDokumentuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same array type as ZaplatyKontrahenta below, so one handler body can serve both payment
        /// lookups.
        /// </summary>
        public ZaplataDokumentu[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ZaplataDokumentu[])(this.results[0]));
            }
        }
    }

    public delegate void ZaplatyKontrahentaCompletedEventHandler(object sender, ZaplatyKontrahentaCompletedEventArgs e);

    public partial class ZaplatyKontrahentaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal ZaplatyKontrahentaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Mirrors ZaplatyDokumentu; only the operation that raised it differs.
        /// </summary>
        public ZaplataDokumentu[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ZaplataDokumentu[])(this.results[0]));
            }
        }
    }

    public delegate void TypyOperacjiCompletedEventHandler(object sender, TypyOperacjiCompletedEventArgs e);

    public partial class TypyOperacjiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal TypyOperacjiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Plain string array from slot 0; null if the slot is null.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    public delegate void WersjaCompletedEventHandler(object sender, WersjaCompletedEventArgs e);

    public partial class WersjaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal WersjaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WynikWersja Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WynikWersja)(this.results[0]));
            }
        }
    }

    public delegate void DokumentyFkApiCompletedEventHandler(object sender, DokumentyFkApiCompletedEventArgs e);

    public partial class DokumentyFkApiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal DokumentyFkApiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// An array of the same DokumentFk type that SzczegolyDokumentu returns singly.
        /// </summary>
        public DokumentFk[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DokumentFk[])(this.results[0]));
            }
        }
    }

    public delegate void RejestryCompletedEventHandler(object sender, RejestryCompletedEventArgs e);

    public partial class RejestryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal RejestryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// RejestrFk[] from slot 0, guarded like the rest.
        /// </summary>
        public RejestrFk[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RejestrFk[])(this.results[0]));
            }
        }
    }

    public delegate void ZapiszDoRejestruVatCompletedEventHandler(object sender, ZapiszDoRejestruVatCompletedEventArgs e);

    public partial class ZapiszDoRejestruVatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal ZapiszDoRejestruVatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The VAT register save and the simple register save report through separate, memberless
        /// result types.
        /// </summary>
        public WynikZapiszDoRejestruVat Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WynikZapiszDoRejestruVat)(this.results[0]));
            }
        }
    }

    public delegate void ZapiszDoRejestruProstegoCompletedEventHandler(object sender, ZapiszDoRejestruProstegoCompletedEventArgs e);

    public partial class ZapiszDoRejestruProstegoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Same constructor shape as every args class: results, error, cancelled, userState.
        /// </summary>
        private object[] results;

        internal ZapiszDoRejestruProstegoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WynikZapiszDoRejestruProstego Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WynikZapiszDoRejestruProstego)(this.results[0]));
            }
        }
    }

    public delegate void SaldoKontaCompletedEventHandler(object sender, SaldoKontaCompletedEventArgs e);

    public partial class SaldoKontaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal SaldoKontaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Read after the guard; a null slot gives null.
        /// </summary>
        public WynikSaldoKonta Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WynikSaldoKonta)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the asynchronous LogowanieUzytkownikaCytarex call; e.Result holds the returned
    /// object once the guard passes.
    /// </summary>
    public delegate void LogowanieUzytkownikaCytarexCompletedEventHandler(object sender, LogowanieUzytkownikaCytarexCompletedEventArgs e);

    public partial class LogowanieUzytkownikaCytarexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal LogowanieUzytkownikaCytarexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Last of the pairs; like the others, it reads slot 0 only after the error and
        /// cancellation check.
        /// </summary>
        public DaneUzytkownikaCytarex Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DaneUzytkownikaCytarex)(this.results[0]));
            }
        }
    }
}
