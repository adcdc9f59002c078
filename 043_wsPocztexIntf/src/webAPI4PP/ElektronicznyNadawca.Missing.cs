// Pieces of the e-Nadawca proxy (wsdl.exe output) that the partial files name but do not hold:
// the *CompletedEventHandler delegates, the *CompletedEventArgs classes and the XSD types, each with only
// what the proxy files use. Enumerations hold the schema values the code or its callers name; one that no
// code names holds the single value NIEZNANY, as the serializer needs one (the schema is not in the repo).
namespace wsPocztexIntf.webAPI4PP {

    /// <summary>
    /// Completion handler for addOdwolanieDoReklamacji. It receives the sender and an args object
    /// derived from AsyncCompletedEventArgs. A handler should read e.Error and e.Cancelled before
    /// anything else in e, since a failed or cancelled call still reaches the handler through the
    /// same signature. Every delegate below has this two-parameter shape and differs only in its
    /// args type.
    /// </summary>
    public delegate void addOdwolanieDoReklamacjiCompletedEventHandler(object sender, addOdwolanieDoReklamacjiCompletedEventArgs e);
    /// <summary>
    /// The args type here is addReklamacjeCompletedEventArgs, so Error, Cancelled and UserState
    /// come from the base class and the stored results travel inside the same object.
    /// </summary>
    public delegate void addReklamacjeCompletedEventHandler(object sender, addReklamacjeCompletedEventArgs e);
    public delegate void addRozbieznoscDoZapowiedziFakturCompletedEventHandler(object sender, addRozbieznoscDoZapowiedziFakturCompletedEventArgs e);
    public delegate void addShipmentCompletedEventHandler(object sender, addShipmentCompletedEventArgs e);
    public delegate void addZalacznikDoReklamacjiCompletedEventHandler(object sender, addZalacznikDoReklamacjiCompletedEventArgs e);
    public delegate void cancelReklamacjaCompletedEventHandler(object sender, cancelReklamacjaCompletedEventArgs e);
    /// <summary>
    /// changePassword's handler takes the base AsyncCompletedEventArgs itself, so e holds no result
    /// value at all. Success shows only as e.Error being null and e.Cancelled being false, and
    /// UserState is the single way to tell concurrent calls apart.
    /// </summary>
    public delegate void changePasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void clearEnvelopeCompletedEventHandler(object sender, clearEnvelopeCompletedEventArgs e);
    public delegate void clearEnvelopeByGuidsCompletedEventHandler(object sender, clearEnvelopeByGuidsCompletedEventArgs e);
    /// <summary>
    /// createAccount's handler gets a typed args object. The object carries the raw results array
    /// handed to its constructor, and its exception, cancelled and userState values are exposed
    /// through the base class.
    /// </summary>
    public delegate void createAccountCompletedEventHandler(object sender, createAccountCompletedEventArgs e);
    public delegate void createEnvelopeBuforCompletedEventHandler(object sender, createEnvelopeBuforCompletedEventArgs e);
    public delegate void createProfilCompletedEventHandler(object sender, createProfilCompletedEventArgs e);
    public delegate void createShopEZwrotyCompletedEventHandler(object sender, createShopEZwrotyCompletedEventArgs e);
    public delegate void deleteShopEZwrotyCompletedEventHandler(object sender, deleteShopEZwrotyCompletedEventArgs e);
    /// <summary>
    /// downloadIWDContent's handler takes the base AsyncCompletedEventArgs like changePassword's,
    /// so the handler can read only Error, Cancelled and UserState.
    /// </summary>
    public delegate void downloadIWDContentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getAccountListCompletedEventHandler(object sender, getAccountListCompletedEventArgs e);
    /// <summary>
    /// The by-GUID label call uses plain AsyncCompletedEventArgs. The non-GUID label calls on the
    /// next lines use their own args classes, so a handler written for one of them cannot be reused
    /// for this one without changing its parameter type.
    /// </summary>
    public delegate void getAddresLabelByGuidCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getAddresLabelByGuidCompactCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// A delegate is not assignable to another with a different args parameter, even when both args
    /// classes have the same members. A method written for getAddressLabelCompletedEventHandler
    /// therefore cannot be attached here directly.
    /// </summary>
    public delegate void getAddresLabelCompactCompletedEventHandler(object sender, getAddresLabelCompactCompletedEventArgs e);
    public delegate void getAddressLabelCompletedEventHandler(object sender, getAddressLabelCompletedEventArgs e);
    public delegate void getBlankietPobraniaByGuidsCompletedEventHandler(object sender, getBlankietPobraniaByGuidsCompletedEventArgs e);
    public delegate void getEPOStatusCompletedEventHandler(object sender, getEPOStatusCompletedEventArgs e);
    public delegate void getEZDOCompletedEventHandler(object sender, getEZDOCompletedEventArgs e);
    /// <summary>
    /// getEZDOList's args class exposes a typed Result of EZDOPakietType[]. A handler can read
    /// e.Result, which throws instead of returning when the call failed or was cancelled.
    /// </summary>
    public delegate void getEZDOListCompletedEventHandler(object sender, getEZDOListCompletedEventArgs e);
    public delegate void getEnvelopeBuforCompletedEventHandler(object sender, getEnvelopeBuforCompletedEventArgs e);
    public delegate void getEnvelopeBuforListCompletedEventHandler(object sender, getEnvelopeBuforListCompletedEventArgs e);
    public delegate void getEnvelopeContentFullCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getEnvelopeContentShortCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getEnvelopeListCompletedEventHandler(object sender, getEnvelopeListCompletedEventArgs e);
    public delegate void getEnvelopeStatusCompletedEventHandler(object sender, getEnvelopeStatusCompletedEventArgs e);
    public delegate void getFirmowaPocztaBookCompletedEventHandler(object sender, getFirmowaPocztaBookCompletedEventArgs e);
    public delegate void getGuidCompletedEventHandler(object sender, getGuidCompletedEventArgs e);
    public delegate void getJednostkaOrganizacyjnaCompletedEventHandler(object sender, getJednostkaOrganizacyjnaCompletedEventArgs e);
    /// <summary>
    /// getKarty's handler, like the other handlers that take AsyncCompletedEventArgs directly, can
    /// learn only the outcome (Error, Cancelled) and the caller's UserState.
    /// </summary>
    public delegate void getKartyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getKierunkiCompletedEventHandler(object sender, getKierunkiCompletedEventArgs e);
    public delegate void getKierunkiInfoCompletedEventHandler(object sender, getKierunkiInfoCompletedEventArgs e);
    /// <summary>
    /// getListaPowodowReklamacji's args expose Result as kategoriePowodowReklamacjiType[]. Reading
    /// it follows the same throw-before-cast rule as the other typed Result properties in this
    /// namespace.
    /// </summary>
    public delegate void getListaPowodowReklamacjiCompletedEventHandler(object sender, getListaPowodowReklamacjiCompletedEventArgs e);
    public delegate void getListaZgodEZwrotowCompletedEventHandler(object sender, getListaZgodEZwrotowCompletedEventArgs e);
    public delegate void getOutboxBookCompletedEventHandler(object sender, getOutboxBookCompletedEventArgs e);
    public delegate void getPaczkaKorzysciInfoCompletedEventHandler(object sender, getPaczkaKorzysciInfoCompletedEventArgs e);
    public delegate void getPasswordExpiredDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getPlacowkiPocztoweCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getPrintForParcelCompletedEventHandler(object sender, getPrintForParcelCompletedEventArgs e);
    public delegate void getProfilListCompletedEventHandler(object sender, getProfilListCompletedEventArgs e);
    public delegate void getReklamacjeCompletedEventHandler(object sender, getReklamacjeCompletedEventArgs e);
    /// <summary>
    /// getShopEZwrotyList's args expose Result as shopEZwrotyInfoType[]. A null array element in
    /// results comes back as null, so a handler should check for null before iterating.
    /// </summary>
    public delegate void getShopEZwrotyListCompletedEventHandler(object sender, getShopEZwrotyListCompletedEventArgs e);
    public delegate void getUbezpieczeniaInfoCompletedEventHandler(object sender, getUbezpieczeniaInfoCompletedEventArgs e);
    public delegate void getUrzedyNadaniaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getUrzedyWydajaceEPrzesylkiCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void getWplatyCKPCompletedEventHandler(object sender, getWplatyCKPCompletedEventArgs e);
    public delegate void getZapowiedziFakturCompletedEventHandler(object sender, getZapowiedziFakturCompletedEventArgs e);
    /// <summary>
    /// hello's handler takes plain AsyncCompletedEventArgs, so a completed call is visible only as
    /// the absence of Error and Cancelled.
    /// </summary>
    public delegate void helloCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void isMiejscowaCompletedEventHandler(object sender, isMiejscowaCompletedEventArgs e);
    public delegate void isObszarMiastoCompletedEventHandler(object sender, isObszarMiastoCompletedEventArgs e);
    public delegate void moveShipmentsCompletedEventHandler(object sender, moveShipmentsCompletedEventArgs e);
    public delegate void sendEnvelopeCompletedEventHandler(object sender, sendEnvelopeCompletedEventArgs e);
    /// <summary>
    /// setAktywnaKarta's handler also uses the base args type, so a handler cannot read any value
    /// returned by that call through e.
    /// </summary>
    public delegate void setAktywnaKartaCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void setEnvelopeBuforDataNadaniaCompletedEventHandler(object sender, setEnvelopeBuforDataNadaniaCompletedEventArgs e);
    public delegate void setJednostkaOrganizacyjnaCompletedEventHandler(object sender, setJednostkaOrganizacyjnaCompletedEventArgs e);
    public delegate void setStatusZgodyNaEZwrotCompletedEventHandler(object sender, setStatusZgodyNaEZwrotCompletedEventArgs e);
    public delegate void updateAccountCompletedEventHandler(object sender, updateAccountCompletedEventArgs e);
    public delegate void updateEnvelopeBuforCompletedEventHandler(object sender, updateEnvelopeBuforCompletedEventArgs e);
    public delegate void updateProfilCompletedEventHandler(object sender, updateProfilCompletedEventArgs e);
    public delegate void updateShopEZwrotyCompletedEventHandler(object sender, updateShopEZwrotyCompletedEventArgs e);
    /// <summary>
    /// uploadIWDContent pairs with downloadIWDContent: both handlers use the base args type, so
    /// neither carries a typed result.
    /// </summary>
    public delegate void uploadIWDContentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void wyslijLinkaOStatusieEZwrotuCompletedEventHandler(object sender, wyslijLinkaOStatusieEZwrotuCompletedEventArgs e);
    /// <summary>
    /// zamowKurier's handler receives zamowKurieraCompletedEventArgs. That type is built the same
    /// way as every other args class below, from a results array plus the three base-class values.
    /// </summary>
    public delegate void zamowKurieraCompletedEventHandler(object sender, zamowKurieraCompletedEventArgs e);

    public partial class addOdwolanieDoReklamacjiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the results array exactly as the constructor received it. This stores a reference,
        /// not a copy, so changes made to that array afterwards by the code that built it show
        /// through here.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly can create these args. The exception, cancelled
        /// and userState values go straight to AsyncCompletedEventArgs, which exposes them as
        /// Error, Cancelled and UserState. A non-null exception or cancelled set to true makes
        /// RaiseExceptionIfNecessary throw when it is called.
        /// </summary>
        internal addOdwolanieDoReklamacjiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            // No check is made on the array. A null or empty results is stored as it is and only
            // matters once something indexes it.
            this.results = results;
        }
    }
    public partial class addReklamacjeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Same constructor pattern: results kept by reference, the other three arguments forwarded
        /// to the base class unchanged.
        /// </summary>
        internal addReklamacjeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class addRozbieznoscDoZapowiedziFakturCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal addRozbieznoscDoZapowiedziFakturCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class addZalacznikDoReklamacjiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal addZalacznikDoReklamacjiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class cancelReklamacjaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal cancelReklamacjaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class clearEnvelopeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal clearEnvelopeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class clearEnvelopeByGuidsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal clearEnvelopeByGuidsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class createAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Like every constructor in this list, it does not look at exception or cancelled itself.
        /// Those values are acted on only when base-class code runs RaiseExceptionIfNecessary.
        /// </summary>
        internal createAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class createEnvelopeBuforCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createEnvelopeBuforCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class createProfilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createProfilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class createShopEZwrotyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal createShopEZwrotyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class deleteShopEZwrotyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal deleteShopEZwrotyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getAccountListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getAccountListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getAddresLabelCompactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getAddresLabelCompactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getAddressLabelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getAddressLabelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getBlankietPobraniaByGuidsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getBlankietPobraniaByGuidsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getEPOStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getEPOStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getEZDOCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getEZDOCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getEZDOListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Stores the array whose element 0 the Result property below casts to EZDOPakietType[].
        /// Whoever builds these args must place that array, or null, at index 0.
        /// </summary>
        internal getEZDOListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// RaiseExceptionIfNecessary runs first. Reading Result after a failed call throws
        /// TargetInvocationException with e.Error inside, and after a cancelled call it throws
        /// InvalidOperationException; only then is results[0] cast. A null results throws
        /// NullReferenceException, an empty one throws IndexOutOfRangeException, and an element of
        /// another type throws InvalidCastException. Example: results = { new EZDOPakietType[3] }
        /// returns that same three-element array, not a copy.
        /// </summary>
        public EZDOPakietType[] Result { get { this.RaiseExceptionIfNecessary(); return ((EZDOPakietType[])(this.results[0])); } }
    }
    public partial class getEnvelopeBuforCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getEnvelopeBuforCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getEnvelopeBuforListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getEnvelopeBuforListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getEnvelopeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getEnvelopeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getEnvelopeStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getEnvelopeStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getFirmowaPocztaBookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getFirmowaPocztaBookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getGuidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getGuidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getJednostkaOrganizacyjnaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getJednostkaOrganizacyjnaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getKierunkiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getKierunkiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getKierunkiInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getKierunkiInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getListaPowodowReklamacjiCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The array stored here feeds the Result property below, which reads only index 0.
        /// </summary>
        internal getListaPowodowReklamacjiCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Same order as getEZDOList's Result: check for error or cancellation, then cast element
        /// 0. If results[0] is null the property returns null rather than an empty array, so
        /// callers that loop over the result must test for null.
        /// </summary>
        public kategoriePowodowReklamacjiType[] Result { get { this.RaiseExceptionIfNecessary(); return ((kategoriePowodowReklamacjiType[])(this.results[0])); } }
    }
    public partial class getListaZgodEZwrotowCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getListaZgodEZwrotowCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getOutboxBookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getOutboxBookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getPaczkaKorzysciInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPaczkaKorzysciInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getPrintForParcelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getPrintForParcelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getProfilListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getProfilListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getReklamacjeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getReklamacjeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getShopEZwrotyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Element 0 of this array is what Result returns, cast to shopEZwrotyInfoType[].
        /// </summary>
        internal getShopEZwrotyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Throws before touching results when Error is set or Cancelled is true. Otherwise it
        /// returns results[0] cast to shopEZwrotyInfoType[]. Example: results = { null } returns
        /// null, and results = { new shopEZwrotyInfoType[0] } returns an empty array.
        /// </summary>
        public shopEZwrotyInfoType[] Result { get { this.RaiseExceptionIfNecessary(); return ((shopEZwrotyInfoType[])(this.results[0])); } }
    }
    public partial class getUbezpieczeniaInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getUbezpieczeniaInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getWplatyCKPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getWplatyCKPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class getZapowiedziFakturCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal getZapowiedziFakturCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class isMiejscowaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// isMiejscowa's args follow the shared pattern. Its results array is kept unchanged for
        /// whatever reads it.
        /// </summary>
        internal isMiejscowaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class isObszarMiastoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal isObszarMiastoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class moveShipmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal moveShipmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class sendEnvelopeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// sendEnvelope's args store results the same way. An exception passed in here surfaces
        /// later as e.Error on the base class.
        /// </summary>
        internal sendEnvelopeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class setEnvelopeBuforDataNadaniaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal setEnvelopeBuforDataNadaniaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class setJednostkaOrganizacyjnaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal setJednostkaOrganizacyjnaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class setStatusZgodyNaEZwrotCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal setStatusZgodyNaEZwrotCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class updateAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal updateAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class updateEnvelopeBuforCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal updateEnvelopeBuforCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class updateProfilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal updateProfilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class updateShopEZwrotyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal updateShopEZwrotyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class wyslijLinkaOStatusieEZwrotuCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal wyslijLinkaOStatusieEZwrotuCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class zamowKurieraCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The last args class uses the same constructor shape: results kept by reference, the
        /// other three values handed to AsyncCompletedEventArgs.
        /// </summary>
        internal zamowKurieraCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    /// <summary>
    /// XmlType puts the enum in the service's XML namespace, which XmlSerializer uses when it names
    /// this type. NIEZNANY is the only member and has value 0. Any field of this type therefore
    /// holds NIEZNANY by default and is written as that text, while reading any other text for it
    /// makes XmlSerializer throw InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum EMSTypOpakowaniaType { NIEZNANY }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class EPOExtendedType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class EZDOPakietType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class EZDOPrzesylkaType { }
    /// <summary>
    /// Members are numerNadania = 0, startDate = 1 and stopDate = 2. With no XmlEnum attributes,
    /// XmlSerializer writes and reads each member's own name as text, so renaming a member changes
    /// what goes on the wire. An unset field of this type holds numerNadania.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum ItemsChoiceType { numerNadania, startDate, stopDate }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class PrintResultType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class PrintType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class accountType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class adresKorespondencyjny { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class awizacjaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class czynnoscUpustowaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class daneSentType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class deklaracjaCelna2Type { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class deklaracjaCelnaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class doreczenieBiznesowaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class doreczenieUslugaPocztowaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class ePrzesylkaType { }
    /// <summary>
    /// SMS = 0 and EMAIL = 1. A field of this type that is never assigned holds SMS, not "no
    /// notification", so code that means neither has to express that some other way.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum eSposobPowiadomieniaType { SMS, EMAIL }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class envelopeInfoType { }
    /// <summary>
    /// Values follow declaration order: WYSLANY = 0 through BLEDNY = 4. XML text uses the member
    /// names, so reordering the members leaves serialized data unchanged but shifts any integer
    /// casts or stored numbers. An unset field reads WYSLANY.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum envelopeStatusType { WYSLANY, DOSTARCZONY, PRZYJETY, WALIDOWANY, BLEDNY }
    /// <summary>
    /// S = 0, M = 1 and L = 2. The names are written to XML exactly as spelled, so a response
    /// carrying any other text for this type makes XmlSerializer throw on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum formatType { S, M, L }
    /// <summary>
    /// XS = 0 up to XXL = 5. Comparing values numerically matches declaration order only, and an
    /// unset field holds XS.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum gabarytBiznesowaType { XS, S, M, L, XL, XXL }
    /// <summary>
    /// GABARYT_A = 0 and GABARYT_B = 1. An unset field therefore defaults to GABARYT_A, and the
    /// underscore spelling is what goes into the XML text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum gabarytType { GABARYT_A, GABARYT_B }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class infoPaczkaKorzysciType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class jednostkaOrganizacyjnaType { }
    /// <summary>
    /// EKONOMICZNA = 0 and PRIORYTETOWA = 1. A field that is never assigned is sent as EKONOMICZNA.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum kategoriaType { EKONOMICZNA, PRIORYTETOWA }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class kategoriePowodowReklamacjiType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class kierunekType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class listBiznesowyType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class listZwyklyFirmowyType { }
    /// <summary>
    /// NADAWCA = 0 and URZAD_NADANIA = 1. The member names, underscores included, are the XML text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum miejsceOdbioruType { NADAWCA, URZAD_NADANIA }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class obszarAdresowyResponseType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class obszarAdresowyType { }
    /// <summary>
    /// NIEZNANY is the only value, so this type can only ever hold or send NIEZNANY. Reading any
    /// other text into it throws.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum oczekiwanaGodzinaDoreczeniaUslugiType { NIEZNANY }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class oczekujeNaZgodeEZwrotType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class odbiorPrzesylkiOdNadawcyType { }
    /// <summary>
    /// NIEZNANY is the only value, with the same single-value rule as the enum above: it is both
    /// the default and the only text accepted on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum opakowanieKurierskaType { NIEZNANY }
    /// <summary>
    /// Holds NIEZNANY alone. Assigning any other integer through a cast compiles, but XmlSerializer
    /// cannot write a value that has no named member.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum opakowaniePocztowaType { NIEZNANY }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class opakowanieType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class oplacaOdbiorcaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class paczkaPocztowaPLUSType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class paczkaPocztowaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class paletaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class placowkaPocztowaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class platnikType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class pocztexKrajowyType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class potwierdzenieOdbioruBiznesowaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class potwierdzenieOdbioruKurierskaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class potwierdzenieOdbioruPaczkowaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class przesylkaEPOType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class przesylkaHandlowaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class przesylkaListowaZadeklarowanaWartoscType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class przesylkaNaWarunkachSzczegolnychType { }
    /// <summary>
    /// XmlInclude registers listZwyklyType and przesylkaZagranicznaType with XmlSerializer. An
    /// instance of either, held in a member typed as this class or its base, is then written with
    /// an xsi:type attribute and read back as the same subclass. The class is abstract, so it
    /// cannot be created directly. It is also not partial like its neighbours, so this must be its
    /// only declaration.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")][System.Xml.Serialization.XmlIncludeAttribute(typeof(listZwyklyType))][System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaZagranicznaType))]
    public abstract class przesylkaNieRejestrowanaType : przesylkaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class przesylkaNierejestrowanaKrajowaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class przesylkaPobraniowaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class reklamacjaInfoType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class reklamacjaRozpatrzonaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class reklamowaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class reklamowanaPrzesylkaType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class relatedToAllegroType { }
    /// <summary>
    /// STANDARD = 0 and PRECJOZA = 1. An unset field holds STANDARD.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum rodzajUbezpieczeniaType { STANDARD, PRECJOZA }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class shopEZwrotyInfoType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class shopEZwrotyType { }
    /// <summary>
    /// NIEZNANY only, so it is both the default and the only text this type can carry in either
    /// direction.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum sposobDoreczeniaPotwierdzeniaType { NIEZNANY }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class sposobDoreczeniaType { }
    /// <summary>
    /// Single member NIEZNANY with value 0. Any response text other than NIEZNANY for this type
    /// fails deserialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum sposobNadaniaType { NIEZNANY }
    /// <summary>
    /// PRZEKAZ = 0 and RACHUNEK_BANKOWY = 1. An unset field means PRZEKAZ, so code that picks
    /// between the two must assign the value explicitly whenever the default is not intended.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum sposobPobraniaType { PRZEKAZ, RACHUNEK_BANKOWY }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class statusPaczkaKorzysciType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class statusZgodyEZwrotNameType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class statusZgodyEZwrotType { }
    /// <summary>
    /// NIEZNANY only, with the same single-value behaviour as the other one-member enums here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum terminKurierskaType { NIEZNANY }
    /// <summary>
    /// PACZKA_24 = 0, PACZKA_48 = 1 and PACZKA_EXTRA_24 = 2. The XML text is the full member name,
    /// so PACZKA_EXTRA_24 is written exactly as spelled. An unset field defaults to PACZKA_24.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum terminPaczkowaType { PACZKA_24, PACZKA_48, PACZKA_EXTRA_24 }
    /// <summary>
    /// NIEZNANY only: the default value and the one text this enum accepts when reading.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum terminRodzajPlusType { NIEZNANY }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class trasaRequestType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class trasaResponseType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class ubezpieczeniaInfoType { }
    /// <summary>
    /// NADAWCA = 0 and ADRESAT = 1. A field left unset says the sender pays, since NADAWCA is the
    /// zero value.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum uiszczaOplateType { NADAWCA, ADRESAT }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class urzadWydaniaEPrzesylkiType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class uslugiType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class wplataCKPType { }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class zalacznikDoReklamacjiType { }
    /// <summary>
    /// ADMINISTRACYJNA = 0 and WYBORCZA = 1. As with the others, these names are what appear in the
    /// XML, and an unset field holds ADMINISTRACYJNA.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum zasadySpecjalneEnum { ADMINISTRACYJNA, WYBORCZA }
    /// <summary>
    /// NIEZNANY only. Deserializing any other text into this type throws InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum zwrotDokumentowBiznesowaType { NIEZNANY }
    /// <summary>
    /// NIEZNANY only, the same rule as the enum above.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum zwrotDokumentowKurierskaType { NIEZNANY }
    /// <summary>
    /// NIEZNANY only. Like the other single-value enums, it gives these fields a named value for
    /// XmlSerializer to write and read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public enum zwrotDokumentowPaczkowaType { NIEZNANY }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class zwrotType { }
}
