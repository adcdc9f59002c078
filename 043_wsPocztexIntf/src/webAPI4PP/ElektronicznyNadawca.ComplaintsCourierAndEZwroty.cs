/*
 * Forwards calls to remote SOAP operations such as getReklamacje, zamowKuriera, getEZDO and
 * setStatusZgodyNaEZwrot through the SoapHttpClientProtocol base class. Most operations come as a
 * blocking method plus an event-based asynchronous pair. A blocking method packs its arguments
 * into an object array in parameter order and calls Invoke with its own method name, so the base
 * class can read the SOAP and XML attributes on that method. It then casts the returned array,
 * where element 0 is the return value and any out values follow in declaration order. An Async
 * method lazily creates one SendOrPostCallback per operation, keeps it in a field for reuse and
 * passes it with the arguments and userState to InvokeAsync. When the call ends, the matching
 * On...OperationCompleted method wraps the outcome in operation-specific event args and raises
 * that operation's Completed event if it has subscribers.
 */
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System;
using System.Xml.Serialization;
namespace wsPocztexIntf.webAPI4PP {
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the addZalacznikDoReklamacji request and returns at once without waiting for the
        /// server; the outcome is reported only through the addZalacznikDoReklamacjiCompleted
        /// event, which receives userState unchanged so a caller with several calls in flight can
        /// tell them apart.
        /// </summary>
        public void addZalacznikDoReklamacjiAsync(string idReklamacja, zalacznikDoReklamacjiType[] zalacznik, object userState) {
            // The callback delegate is built on the first asynchronous call and stored, so every
            // later call for this operation reuses the same instance instead of allocating a new
            // one.
            if ((this.addZalacznikDoReklamacjiOperationCompleted == null)) {
                this.addZalacznikDoReklamacjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddZalacznikDoReklamacjiOperationCompleted);
            }
            // The name string must equal the name of this class's method that carries the
            // operation's SOAP attributes, because the base class looks up serialization metadata
            // by that name; the array must list the arguments in that method's parameter order.
            this.InvokeAsync("addZalacznikDoReklamacji", new object[] {
                        idReklamacja,
                        zalacznik}, this.addZalacznikDoReklamacjiOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync delivers this callback through the synchronization context captured when the
        /// call began, so for a caller on a UI thread the Completed event is raised on that thread.
        /// </summary>
        private void OnaddZalacznikDoReklamacjiOperationCompleted(object arg) {
            // With no subscriber the finished call is dropped, including any error it carried.
            if ((this.addZalacznikDoReklamacjiCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs here; its Results array
                // follows the same layout as in the blocking methods, return value first and out
                // values after it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are handed through unchanged, so handlers should
                // check Error and Cancelled before they use the results.
                this.addZalacznikDoReklamacjiCompleted(this, new addZalacznikDoReklamacjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped style: the request is one wrapper element named after the
        /// operation with each parameter as a child element, and the response items are read from
        /// repeated reklamacja elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getReklamacje", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reklamacja", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public reklamacjaRozpatrzonaType[] getReklamacje([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime dataRozpatrzenia) {
            // Invoke blocks until the response arrives; a SOAP fault from the server surfaces as a
            // SoapException rather than as a returned value.
            object[] results = this.Invoke("getReklamacje", new object[] {
                        dataRozpatrzenia});
            // Only the return value exists for this operation, so results holds it at index 0.
            return ((reklamacjaRozpatrzonaType[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void getReklamacjeAsync(System.DateTime dataRozpatrzenia) {
            this.getReklamacjeAsync(dataRozpatrzenia, null);
        }
        
        /// <summary>
        /// Same asynchronous pattern as the other operations; only one SendOrPostCallback exists
        /// for getReklamacje, however many calls are started.
        /// </summary>
        public void getReklamacjeAsync(System.DateTime dataRozpatrzenia, object userState) {
            if ((this.getReklamacjeOperationCompleted == null)) {
                this.getReklamacjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetReklamacjeOperationCompleted);
            }
            this.InvokeAsync("getReklamacje", new object[] {
                        dataRozpatrzenia}, this.getReklamacjeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's generic completion data into getReklamacjeCompletedEventArgs
        /// for subscribers of getReklamacjeCompleted.
        /// </summary>
        private void OngetReklamacjeOperationCompleted(object arg) {
            if ((this.getReklamacjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReklamacjeCompleted(this, new getReklamacjeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response carries two lists read from one reply: repeated error elements as the
        /// return value and repeated reklamacjaInfo elements as the out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addOdwolanieDoReklamacji", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] addOdwolanieDoReklamacji([System.Xml.Serialization.XmlElementAttribute("reklamacja", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] reklamowanaPrzesylkaType[] reklamacja, [System.Xml.Serialization.XmlElementAttribute("reklamacjaInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out reklamacjaInfoType[] reklamacjaInfo) {
            // Out parameters are never part of the request, so only reklamacja is sent.
            object[] results = this.Invoke("addOdwolanieDoReklamacji", new object[] {
                        reklamacja});
            // Out values follow the return value in results, so reklamacjaInfo comes from index 1
            // while the errors sit at index 0.
            reklamacjaInfo = ((reklamacjaInfoType[])(results[1]));
            return ((errorType[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void addOdwolanieDoReklamacjiAsync(reklamowanaPrzesylkaType[] reklamacja) {
            this.addOdwolanieDoReklamacjiAsync(reklamacja, null);
        }
        
        public void addOdwolanieDoReklamacjiAsync(reklamowanaPrzesylkaType[] reklamacja, object userState) {
            if ((this.addOdwolanieDoReklamacjiOperationCompleted == null)) {
                this.addOdwolanieDoReklamacjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddOdwolanieDoReklamacjiOperationCompleted);
            }
            this.InvokeAsync("addOdwolanieDoReklamacji", new object[] {
                        reklamacja}, this.addOdwolanieDoReklamacjiOperationCompleted, userState);
        }
        
        /// <summary>
        /// The out value reklamacjaInfo is not a separate argument here; it travels inside
        /// invokeArgs.Results at index 1 for the event args to expose.
        /// </summary>
        private void OnaddOdwolanieDoReklamacjiOperationCompleted(object arg) {
            if ((this.addOdwolanieDoReklamacjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addOdwolanieDoReklamacjiCompleted(this, new addOdwolanieDoReklamacjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/cancelReklamacja", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] cancelReklamacja([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idRelkamacja) {
            // The int is boxed into the argument array; the serializer writes it as a plain
            // integer element.
            object[] results = this.Invoke("cancelReklamacja", new object[] {
                        idRelkamacja});
            return ((errorType[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void cancelReklamacjaAsync(int idRelkamacja) {
            this.cancelReklamacjaAsync(idRelkamacja, null);
        }
        
        public void cancelReklamacjaAsync(int idRelkamacja, object userState) {
            if ((this.cancelReklamacjaOperationCompleted == null)) {
                this.cancelReklamacjaOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelReklamacjaOperationCompleted);
            }
            this.InvokeAsync("cancelReklamacja", new object[] {
                        idRelkamacja}, this.cancelReklamacjaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for cancelReklamacja; the result is the same errorType
        /// array the blocking call returns.
        /// </summary>
        private void OncancelReklamacjaOperationCompleted(object arg) {
            if ((this.cancelReklamacjaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelReklamacjaCompleted(this, new cancelReklamacjaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation takes no input, so the request wrapper element has no children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getListaPowodowReklamacji", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("kategoriePowodowReklamacji", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kategoriePowodowReklamacjiType[] getListaPowodowReklamacji() {
            // An empty array, not null, is passed to show there are no arguments.
            object[] results = this.Invoke("getListaPowodowReklamacji", new object[0]);
            return ((kategoriePowodowReklamacjiType[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void getListaPowodowReklamacjiAsync() {
            this.getListaPowodowReklamacjiAsync(null);
        }
        
        public void getListaPowodowReklamacjiAsync(object userState) {
            if ((this.getListaPowodowReklamacjiOperationCompleted == null)) {
                this.getListaPowodowReklamacjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetListaPowodowReklamacjiOperationCompleted);
            }
            // As with the blocking call, an empty argument array is sent, with the shared callback
            // and the caller's userState.
            this.InvokeAsync("getListaPowodowReklamacji", new object[0], this.getListaPowodowReklamacjiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for getListaPowodowReklamacji and raises its event if
        /// subscribed.
        /// </summary>
        private void OngetListaPowodowReklamacjiOperationCompleted(object arg) {
            if ((this.getListaPowodowReklamacjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getListaPowodowReklamacjiCompleted(this, new getListaPowodowReklamacjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each repeated zapowiedzFakturyZipFile element holds one base64-encoded file; three such
        /// elements become a byte[][] of length 3, one decoded byte array per file.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getZapowiedziFaktur", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("zapowiedzFakturyZipFile", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[][] getZapowiedziFaktur([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime data) {
            object[] results = this.Invoke("getZapowiedziFaktur", new object[] {
                        data});
            // The outer array is in response order, and each inner array is the raw decoded
            // content of one file.
            return ((byte[][])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void getZapowiedziFakturAsync(System.DateTime data) {
            this.getZapowiedziFakturAsync(data, null);
        }
        
        public void getZapowiedziFakturAsync(System.DateTime data, object userState) {
            if ((this.getZapowiedziFakturOperationCompleted == null)) {
                this.getZapowiedziFakturOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetZapowiedziFakturOperationCompleted);
            }
            this.InvokeAsync("getZapowiedziFaktur", new object[] {
                        data}, this.getZapowiedziFakturOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for getZapowiedziFaktur; the decoded files reach
        /// subscribers inside the event args.
        /// </summary>
        private void OngetZapowiedziFakturOperationCompleted(object arg) {
            if ((this.getZapowiedziFakturCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getZapowiedziFakturCompleted(this, new getZapowiedziFakturCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each entry of rozbieznosciZipFile becomes its own rozbieznosciZipFile element with the
        /// bytes base64-encoded, so the encoded request body is roughly a third larger than the
        /// combined file sizes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addRozbieznoscDoZapowiedziFaktur", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] addRozbieznoscDoZapowiedziFaktur([System.Xml.Serialization.XmlElementAttribute("rozbieznosciZipFile", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")] byte[][] rozbieznosciZipFile) {
            // The whole jagged array is passed as one argument; the serializer expands it into
            // repeated elements.
            object[] results = this.Invoke("addRozbieznoscDoZapowiedziFaktur", new object[] {
                        rozbieznosciZipFile});
            return ((errorType[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void addRozbieznoscDoZapowiedziFakturAsync(byte[][] rozbieznosciZipFile) {
            this.addRozbieznoscDoZapowiedziFakturAsync(rozbieznosciZipFile, null);
        }
        
        public void addRozbieznoscDoZapowiedziFakturAsync(byte[][] rozbieznosciZipFile, object userState) {
            if ((this.addRozbieznoscDoZapowiedziFakturOperationCompleted == null)) {
                this.addRozbieznoscDoZapowiedziFakturOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddRozbieznoscDoZapowiedziFakturOperationCompleted);
            }
            this.InvokeAsync("addRozbieznoscDoZapowiedziFaktur", new object[] {
                        rozbieznosciZipFile}, this.addRozbieznoscDoZapowiedziFakturOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for addRozbieznoscDoZapowiedziFaktur and raises its event
        /// if subscribed.
        /// </summary>
        private void OnaddRozbieznoscDoZapowiedziFakturOperationCompleted(object arg) {
            if ((this.addRozbieznoscDoZapowiedziFakturCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addRozbieznoscDoZapowiedziFakturCompleted(this, new addRozbieznoscDoZapowiedziFakturCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/zamowKuriera", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] zamowKuriera([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] adresType miejsceOdbioru, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] adresType nadawca, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string oczekiwanaDataOdbioru, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string oczekiwanaGodzinaOdbioru, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string szacowanaIloscPrzeslek, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string szacowanaLacznaMasaPrzesylek) {
            // The six arguments must stay in this order, the method's parameter order, because the
            // base class pairs array entries with parameters by position.
            object[] results = this.Invoke("zamowKuriera", new object[] {
                        miejsceOdbioru,
                        nadawca,
                        oczekiwanaDataOdbioru,
                        oczekiwanaGodzinaOdbioru,
                        szacowanaIloscPrzeslek,
                        szacowanaLacznaMasaPrzesylek});
            // Only the errorType array comes back; the courier order returns no other data here.
            return ((errorType[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void zamowKurieraAsync(adresType miejsceOdbioru, adresType nadawca, string oczekiwanaDataOdbioru, string oczekiwanaGodzinaOdbioru, string szacowanaIloscPrzeslek, string szacowanaLacznaMasaPrzesylek) {
            this.zamowKurieraAsync(miejsceOdbioru, nadawca, oczekiwanaDataOdbioru, oczekiwanaGodzinaOdbioru, szacowanaIloscPrzeslek, szacowanaLacznaMasaPrzesylek, null);
        }
        
        /// <summary>
        /// Takes the same six values as the blocking call, in the same order, plus userState.
        /// </summary>
        public void zamowKurieraAsync(adresType miejsceOdbioru, adresType nadawca, string oczekiwanaDataOdbioru, string oczekiwanaGodzinaOdbioru, string szacowanaIloscPrzeslek, string szacowanaLacznaMasaPrzesylek, object userState) {
            if ((this.zamowKurieraOperationCompleted == null)) {
                this.zamowKurieraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnzamowKurieraOperationCompleted);
            }
            // The argument order here must match the blocking zamowKuriera signature, since that
            // method's metadata drives serialization.
            this.InvokeAsync("zamowKuriera", new object[] {
                        miejsceOdbioru,
                        nadawca,
                        oczekiwanaDataOdbioru,
                        oczekiwanaGodzinaOdbioru,
                        szacowanaIloscPrzeslek,
                        szacowanaLacznaMasaPrzesylek}, this.zamowKurieraOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for zamowKuriera and raises its event if subscribed.
        /// </summary>
        private void OnzamowKurieraOperationCompleted(object arg) {
            if ((this.zamowKurieraCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zamowKurieraCompleted(this, new zamowKurieraCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEZDO", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("adres", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public adresType getEZDO([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEZDOPakiet, [System.Xml.Serialization.XmlElementAttribute("przesylka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out EZDOPrzesylkaType[] przesylka, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error, [System.Xml.Serialization.XmlAttributeAttribute()] out string numerKD, [System.Xml.Serialization.XmlAttributeAttribute()] out string numerEZDO) {
            // Only idEZDOPakiet is sent; the four out values exist only in the response.
            object[] results = this.Invoke("getEZDO", new object[] {
                        idEZDOPakiet});
            // Out values follow the return value in declaration order: przesylka at index 1, error
            // at 2, numerKD at 3 and numerEZDO at 4, with the adres return value at 0.
            przesylka = ((EZDOPrzesylkaType[])(results[1]));
            error = ((errorType[])(results[2]));
            numerKD = ((string)(results[3]));
            numerEZDO = ((string)(results[4]));
            // The return value is read last, after every out parameter has been assigned.
            return ((adresType)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void getEZDOAsync(int idEZDOPakiet) {
            this.getEZDOAsync(idEZDOPakiet, null);
        }
        
        public void getEZDOAsync(int idEZDOPakiet, object userState) {
            if ((this.getEZDOOperationCompleted == null)) {
                this.getEZDOOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEZDOOperationCompleted);
            }
            this.InvokeAsync("getEZDO", new object[] {
                        idEZDOPakiet}, this.getEZDOOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for getEZDO; the four out values stay inside Results at
        /// indexes 1 to 4 for the event args.
        /// </summary>
        private void OngetEZDOOperationCompleted(object arg) {
            if ((this.getEZDOCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEZDOCompleted(this, new getEZDOCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEZDOList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("EZDOPakiet", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EZDOPakietType[] getEZDOList() {
            // No arguments are sent; the reply is a list of repeated EZDOPakiet elements.
            object[] results = this.Invoke("getEZDOList", new object[0]);
            return ((EZDOPakietType[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void getEZDOListAsync() {
            this.getEZDOListAsync(null);
        }
        
        public void getEZDOListAsync(object userState) {
            if ((this.getEZDOListOperationCompleted == null)) {
                this.getEZDOListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEZDOListOperationCompleted);
            }
            this.InvokeAsync("getEZDOList", new object[0], this.getEZDOListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for getEZDOList and raises its event if subscribed.
        /// </summary>
        private void OngetEZDOListOperationCompleted(object arg) {
            if ((this.getEZDOListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEZDOListCompleted(this, new getEZDOListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getWplatyCKP", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wplaty", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public wplataCKPType[] getWplatyCKP([System.Xml.Serialization.XmlElementAttribute("stopDate", typeof(System.DateTime), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")] [System.Xml.Serialization.XmlElementAttribute("numerNadania", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlElementAttribute("startDate", typeof(System.DateTime), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] object[] Items, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")] ItemsChoiceType[] ItemsElementName, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // Both parallel arrays are passed so the serializer can pair each value with its
            // element name.
            object[] results = this.Invoke("getWplatyCKP", new object[] {
                        Items,
                        ItemsElementName});
            // The error list is the out value at index 1, after the payments at index 0.
            error = ((errorType[])(results[1]));
            return ((wplataCKPType[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void getWplatyCKPAsync(object[] Items, ItemsChoiceType[] ItemsElementName) {
            this.getWplatyCKPAsync(Items, ItemsElementName, null);
        }
        
        /// <summary>
        /// The same pairing rule as the blocking call applies to Items and ItemsElementName here.
        /// </summary>
        public void getWplatyCKPAsync(object[] Items, ItemsChoiceType[] ItemsElementName, object userState) {
            if ((this.getWplatyCKPOperationCompleted == null)) {
                this.getWplatyCKPOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWplatyCKPOperationCompleted);
            }
            this.InvokeAsync("getWplatyCKP", new object[] {
                        Items,
                        ItemsElementName}, this.getWplatyCKPOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for getWplatyCKP; the out error list stays inside Results
        /// at index 1.
        /// </summary>
        private void OngetWplatyCKPOperationCompleted(object arg) {
            if ((this.getWplatyCKPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWplatyCKPCompleted(this, new getWplatyCKPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateShopEZwroty", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] updateShopEZwroty([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] shopEZwrotyType shop) {
            // The shop object is serialized as passed, according to its own XML attributes.
            object[] results = this.Invoke("updateShopEZwroty", new object[] {
                        shop});
            return ((errorType[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void updateShopEZwrotyAsync(shopEZwrotyType shop) {
            this.updateShopEZwrotyAsync(shop, null);
        }
        
        public void updateShopEZwrotyAsync(shopEZwrotyType shop, object userState) {
            if ((this.updateShopEZwrotyOperationCompleted == null)) {
                this.updateShopEZwrotyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateShopEZwrotyOperationCompleted);
            }
            this.InvokeAsync("updateShopEZwroty", new object[] {
                        shop}, this.updateShopEZwrotyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for updateShopEZwroty and raises its event if subscribed.
        /// </summary>
        private void OnupdateShopEZwrotyOperationCompleted(object arg) {
            if ((this.updateShopEZwrotyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateShopEZwrotyCompleted(this, new updateShopEZwrotyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getListaZgodEZwrotow", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("lista", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public oczekujeNaZgodeEZwrotType[] getListaZgodEZwrotow([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] statusZgodyEZwrotNameType status, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool statusSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // statusSpecified travels in the argument array only to steer whether status is
            // serialized; it is not written as an element of its own.
            object[] results = this.Invoke("getListaZgodEZwrotow", new object[] {
                        status,
                        statusSpecified});
            // The error list is the out value at index 1, and the lista entries are the return
            // value at index 0.
            error = ((errorType[])(results[1]));
            return ((oczekujeNaZgodeEZwrotType[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState; the statusSpecified rule of the
        /// blocking call applies here too.
        /// </summary>
        public void getListaZgodEZwrotowAsync(statusZgodyEZwrotNameType status, bool statusSpecified) {
            this.getListaZgodEZwrotowAsync(status, statusSpecified, null);
        }
        
        public void getListaZgodEZwrotowAsync(statusZgodyEZwrotNameType status, bool statusSpecified, object userState) {
            if ((this.getListaZgodEZwrotowOperationCompleted == null)) {
                this.getListaZgodEZwrotowOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetListaZgodEZwrotowOperationCompleted);
            }
            this.InvokeAsync("getListaZgodEZwrotow", new object[] {
                        status,
                        statusSpecified}, this.getListaZgodEZwrotowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for getListaZgodEZwrotow and raises its event if
        /// subscribed.
        /// </summary>
        private void OngetListaZgodEZwrotowOperationCompleted(object arg) {
            if ((this.getListaZgodEZwrotowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getListaZgodEZwrotowCompleted(this, new getListaZgodEZwrotowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/setStatusZgodyNaEZwrot", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] setStatusZgodyNaEZwrot([System.Xml.Serialization.XmlElementAttribute("statusZgody", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] statusZgodyEZwrotType[] statusZgody) {
            // The whole array is passed as one argument and expanded into repeated elements by the
            // serializer.
            object[] results = this.Invoke("setStatusZgodyNaEZwrot", new object[] {
                        statusZgody});
            return ((errorType[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void setStatusZgodyNaEZwrotAsync(statusZgodyEZwrotType[] statusZgody) {
            this.setStatusZgodyNaEZwrotAsync(statusZgody, null);
        }
        
        public void setStatusZgodyNaEZwrotAsync(statusZgodyEZwrotType[] statusZgody, object userState) {
            if ((this.setStatusZgodyNaEZwrotOperationCompleted == null)) {
                this.setStatusZgodyNaEZwrotOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStatusZgodyNaEZwrotOperationCompleted);
            }
            this.InvokeAsync("setStatusZgodyNaEZwrot", new object[] {
                        statusZgody}, this.setStatusZgodyNaEZwrotOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for setStatusZgodyNaEZwrot; the event args carry the same
        /// error list the blocking call returns, alongside Error, Cancelled and UserState.
        /// </summary>
        private void OnsetStatusZgodyNaEZwrotOperationCompleted(object arg) {
            if ((this.setStatusZgodyNaEZwrotCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStatusZgodyNaEZwrotCompleted(this, new setStatusZgodyNaEZwrotCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
