/*
 * Calls the Poczta Polska e-nadawca SOAP service through a proxy derived from
 * SoapHttpClientProtocol, with one blocking method and a pair of event-based async methods per
 * operation. Each blocking method packs its arguments, in declaration order, into an object array
 * and passes it to Invoke under the operation's name. It then casts the returned array by
 * position: slot 0 is the return value and the out parameters follow in order. Each async pair
 * funnels into one overload that creates the operation's SendOrPostCallback field on first use and
 * starts InvokeAsync. When the call ends, that callback turns the base class's
 * InvokeCompletedEventArgs into the operation's own event-args type and raises the matching
 * Completed event, if anyone subscribed.
 */
namespace wsPocztexIntf.webAPI4PP {
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void getGuidAsync(int ilosc, object userState) {
            // The delegate is created only on the first async getGuid call and then stored in the
            // field, so later calls reuse the same instance instead of allocating a new one each
            // time.
            if ((this.getGuidOperationCompleted == null)) {
                this.getGuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGuidOperationCompleted);
            }
            // InvokeAsync returns at once without waiting for the response. The string must match
            // the name of a method on this class that carries the SOAP attribute, because the base
            // class finds the operation by that name. The one-element array has to line up with
            // that method's parameters by position.
            this.InvokeAsync("getGuid", new object[] {
                        ilosc}, this.getGuidOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class runs this callback when the getGuid call finishes, succeeds, fails or is
        /// cancelled. It is posted through the synchronization context captured when the call
        /// started, so on a UI thread the event is raised there.
        /// </summary>
        private void OngetGuidOperationCompleted(object arg) {
            // If no handler is attached to the event, the result and any error are silently
            // dropped, and nothing reports the outcome of the call.
            if ((this.getGuidCompleted != null)) {
                // The untyped argument is always the base class's InvokeCompletedEventArgs, which
                // carries the raw result array, the exception, the cancel flag and the caller's
                // token.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw values are forwarded unchanged to the operation-specific args type. A
                // failed call therefore reaches the handler through the Error property rather than
                // as a thrown exception.
                this.getGuidCompleted(this, new getGuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getKierunki", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("kierunek", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public kierunekType[] getKierunki([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string plan, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string prefixKodPocztowy, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // Blocks until the service answers. A SOAP fault surfaces as an exception thrown from
            // Invoke, while errors the service reports in its body come back through the error out
            // array. The request carries plan first and prefixKodPocztowy second, the same order
            // as the parameter list.
            object[] results = this.Invoke("getKierunki", new object[] {
                        plan,
                        prefixKodPocztowy});
            // The response holds the return element and one out element, so results has two slots:
            // the directions at index 0 and the errors at index 1.
            error = ((errorType[])(results[1]));
            // The cast fails at run time if the service's answer is deserialized into anything
            // other than this array type. A null slot, when no element came back, passes through
            // as null.
            return ((kierunekType[])(results[0]));
        }
        
        /// <remarks/>
        public void getKierunkiAsync(string plan, string prefixKodPocztowy) {
            // This convenience overload passes a null userState. Handlers cannot tell such calls
            // apart by token, so pass a distinct userState when several getKierunki calls can be
            // in flight at once.
            this.getKierunkiAsync(plan, prefixKodPocztowy, null);
        }
        
        /// <remarks/>
        public void getKierunkiAsync(string plan, string prefixKodPocztowy, object userState) {
            // The completion delegate is built lazily here and shared by every async getKierunki
            // call made on this proxy instance.
            if ((this.getKierunkiOperationCompleted == null)) {
                this.getKierunkiOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetKierunkiOperationCompleted);
            }
            // Uses the same argument order as the blocking getKierunki, so both paths serialize an
            // identical request.
            this.InvokeAsync("getKierunki", new object[] {
                        plan,
                        prefixKodPocztowy}, this.getKierunkiOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class's result array is not unpacked here. The getKierunki event args receive
        /// it whole and are left to pick out the directions and errors by index.
        /// </summary>
        private void OngetKierunkiOperationCompleted(object arg) {
            // Without a subscriber to getKierunkiCompleted, the async call still goes out to the
            // service, but its outcome is discarded.
            if ((this.getKierunkiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passing sender as this lets one handler serve several proxy instances and still
                // tell which one completed.
                this.getKierunkiCompleted(this, new getKierunkiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getKierunkiInfo", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("lastUpdate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime getKierunkiInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string plan, [System.Xml.Serialization.XmlElementAttribute("usluga", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out uslugiType[] usluga, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // Sends only plan. The answer fills three slots, for example [lastUpdate, usluga[],
            // error[]]: the declared return value first, then the out parameters in the order they
            // are declared.
            object[] results = this.Invoke("getKierunkiInfo", new object[] {
                        plan});
            // Index 1 holds the services list because usluga is the first out parameter.
            // Reordering the out parameters without changing these indexes would cast the wrong
            // element.
            usluga = ((uslugiType[])(results[1]));
            // Index 2 holds the errors, the second out parameter, so the response of this
            // operation always yields a three-element array.
            error = ((errorType[])(results[2]));
            // Unboxes the lastUpdate value. Its XML data type is date, so only the calendar day is
            // read and the time of day in the result is midnight.
            return ((System.DateTime)(results[0]));
        }
        
        /// <remarks/>
        public void getKierunkiInfoAsync(string plan) {
            // Delegates to the userState overload with null, so completions of this overload carry
            // no token in UserState.
            this.getKierunkiInfoAsync(plan, null);
        }
        
        /// <remarks/>
        public void getKierunkiInfoAsync(string plan, object userState) {
            // The delegate field for getKierunkiInfo is filled once and then reused on every later
            // call.
            if ((this.getKierunkiInfoOperationCompleted == null)) {
                this.getKierunkiInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetKierunkiInfoOperationCompleted);
            }
            // Starts the request with the single plan argument. The caller later reads lastUpdate,
            // usluga and error from the completed args, not from out parameters.
            this.InvokeAsync("getKierunkiInfo", new object[] {
                        plan}, this.getKierunkiInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised after the getKierunkiInfo call ends. The three-slot result array travels
        /// unchanged inside the typed event args.
        /// </summary>
        private void OngetKierunkiInfoOperationCompleted(object arg) {
            // Checked before the cast and the allocation, so when no one listens the callback does
            // no work beyond this test.
            if ((this.getKierunkiInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error are copied as they are. Handlers should check them before
                // touching any result property.
                this.getKierunkiInfoCompleted(this, new getKierunkiInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEPOStatus", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("epo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public przesylkaEPOType[] getEPOStatus([System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool endedOnly, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlAttributeAttribute()] bool withBioepo, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlAttributeAttribute()] bool withBioepoSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // All five values go in the same order as the parameters. withBioepoSpecified is
            // ignored by the serializer as its own element, but under the XmlSerializer Specified
            // convention it decides whether the withBioepo attribute is written. With
            // withBioepoSpecified false, withBioepo is left out of the request even when it is
            // true.
            object[] results = this.Invoke("getEPOStatus", new object[] {
                        guid,
                        endedOnly,
                        idEnvelope,
                        withBioepo,
                        withBioepoSpecified});
            // The return array sits at index 0 and the single out parameter at index 1.
            error = ((errorType[])(results[1]));
            // Gives back the status records for the requested guids; endedOnly and idEnvelope only
            // shape what the service selects.
            return ((przesylkaEPOType[])(results[0]));
        }
        
        /// <remarks/>
        public void getEPOStatusAsync(string[] guid, bool endedOnly, int idEnvelope, bool withBioepo, bool withBioepoSpecified) {
            // Passes a null token; every parameter, including the Specified flag, is still
            // forwarded unchanged.
            this.getEPOStatusAsync(guid, endedOnly, idEnvelope, withBioepo, withBioepoSpecified, null);
        }
        
        /// <remarks/>
        public void getEPOStatusAsync(string[] guid, bool endedOnly, int idEnvelope, bool withBioepo, bool withBioepoSpecified, object userState) {
            // The getEPOStatus callback field is initialized on first use so the same delegate
            // serves all later async calls.
            if ((this.getEPOStatusOperationCompleted == null)) {
                this.getEPOStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEPOStatusOperationCompleted);
            }
            // Keeps the five-argument order of the blocking getEPOStatus. Dropping
            // withBioepoSpecified or moving it would misalign the positional mapping.
            this.InvokeAsync("getEPOStatus", new object[] {
                        guid,
                        endedOnly,
                        idEnvelope,
                        withBioepo,
                        withBioepoSpecified}, this.getEPOStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished getEPOStatus call into a getEPOStatusCompleted event for whoever
        /// subscribed.
        /// </summary>
        private void OngetEPOStatusOperationCompleted(object arg) {
            // A missing subscriber means the statuses fetched by this call are never seen by any
            // code.
            if ((this.getEPOStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the two-slot array of statuses and errors as it was
                // returned.
                this.getEPOStatusCompleted(this, new getEPOStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/setEnvelopeBuforDataNadania", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] setEnvelopeBuforDataNadania([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime dataNadania) {
            // dataNadania is serialized with the date data type, so only its calendar day is sent.
            // A value at 14:30 and the same day at midnight produce identical requests.
            object[] results = this.Invoke("setEnvelopeBuforDataNadania", new object[] {
                        dataNadania});
            // This operation has no out parameters, so the single slot holds the returned error
            // list.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void setEnvelopeBuforDataNadaniaAsync(System.DateTime dataNadania) {
            // Forwards the date with a null token to the full async overload.
            this.setEnvelopeBuforDataNadaniaAsync(dataNadania, null);
        }
        
        /// <remarks/>
        public void setEnvelopeBuforDataNadaniaAsync(System.DateTime dataNadania, object userState) {
            // The delegate for setEnvelopeBuforDataNadania is created lazily and then reused
            // across calls.
            if ((this.setEnvelopeBuforDataNadaniaOperationCompleted == null)) {
                this.setEnvelopeBuforDataNadaniaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetEnvelopeBuforDataNadaniaOperationCompleted);
            }
            // Sends the date the same way as the blocking method, so the time of day is lost here
            // as well.
            this.InvokeAsync("setEnvelopeBuforDataNadania", new object[] {
                        dataNadania}, this.setEnvelopeBuforDataNadaniaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of setEnvelopeBuforDataNadania. Any errors the service listed are
        /// inside the result array, separate from a transport or fault Error.
        /// </summary>
        private void OnsetEnvelopeBuforDataNadaniaOperationCompleted(object arg) {
            // A subscriber is needed even for this write-only call to learn whether the service
            // accepted the date.
            if ((this.setEnvelopeBuforDataNadaniaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error list stays inside Results; only exceptions thrown during the call
                // populate the Error property.
                this.setEnvelopeBuforDataNadaniaCompleted(this, new setEnvelopeBuforDataNadaniaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getUbezpieczeniaInfo", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("poziomyUbezpieczenia", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ubezpieczeniaInfoType[] getUbezpieczeniaInfo() {
            // An empty object array is passed because the operation takes no parameters; the
            // response carries only the insurance levels at index 0.
            object[] results = this.Invoke("getUbezpieczeniaInfo", new object[0]);
            // With nothing else in the response, index 0 is the whole answer.
            return ((ubezpieczeniaInfoType[])(results[0]));
        }
        
        /// <remarks/>
        public void getUbezpieczeniaInfoAsync() {
            // The parameterless overload exists only to supply a null userState.
            this.getUbezpieczeniaInfoAsync(null);
        }
        
        /// <remarks/>
        public void getUbezpieczeniaInfoAsync(object userState) {
            // Lazily builds and keeps the getUbezpieczeniaInfo completion delegate.
            if ((this.getUbezpieczeniaInfoOperationCompleted == null)) {
                this.getUbezpieczeniaInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUbezpieczeniaInfoOperationCompleted);
            }
            // Sends no arguments, the same as the blocking getUbezpieczeniaInfo.
            this.InvokeAsync("getUbezpieczeniaInfo", new object[0], this.getUbezpieczeniaInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the getUbezpieczeniaInfo request.
        /// </summary>
        private void OngetUbezpieczeniaInfoOperationCompleted(object arg) {
            // Skips all work when getUbezpieczeniaInfoCompleted has no handler attached.
            if ((this.getUbezpieczeniaInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the single-slot result so the handler can read the insurance levels
                // through the typed args.
                this.getUbezpieczeniaInfoCompleted(this, new getUbezpieczeniaInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/isMiejscowa", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("trasaResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public trasaResponseType[] isMiejscowa([System.Xml.Serialization.XmlElementAttribute("trasaRequest", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] trasaRequestType[] trasaRequest) {
            // Sends the whole trasaRequest array as one argument. The response array comes back at
            // index 0.
            object[] results = this.Invoke("isMiejscowa", new object[] {
                        trasaRequest});
            // Only one slot is returned, since the operation declares no out parameters.
            return ((trasaResponseType[])(results[0]));
        }
        
        /// <remarks/>
        public void isMiejscowaAsync(trasaRequestType[] trasaRequest) {
            // Uses a null userState for isMiejscowa calls started through this overload.
            this.isMiejscowaAsync(trasaRequest, null);
        }
        
        /// <remarks/>
        public void isMiejscowaAsync(trasaRequestType[] trasaRequest, object userState) {
            // The isMiejscowa delegate field is assigned once and reused by every later
            // asynchronous call.
            if ((this.isMiejscowaOperationCompleted == null)) {
                this.isMiejscowaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisMiejscowaOperationCompleted);
            }
            // The request array is passed by reference into the argument list and serialized when
            // the message is built.
            this.InvokeAsync("isMiejscowa", new object[] {
                        trasaRequest}, this.isMiejscowaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked when the isMiejscowa call has finished or failed.
        /// </summary>
        private void OnisMiejscowaOperationCompleted(object arg) {
            // Nothing is raised, and the response is lost, if isMiejscowaCompleted has no
            // subscribers.
            if ((this.isMiejscowaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw single-slot array to the isMiejscowa typed args.
                this.isMiejscowaCompleted(this, new isMiejscowaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getBlankietPobraniaByGuids", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("content", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public addressLabelContent[] getBlankietPobraniaByGuids([System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool idBuforSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // idBuforSpecified follows the XmlSerializer Specified convention: when false, the
            // idBufor element is omitted from the request. For example, idBufor 7 with
            // idBuforSpecified false sends only the guids.
            object[] results = this.Invoke("getBlankietPobraniaByGuids", new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified});
            // The errors come back at index 1 because error is the only out parameter.
            error = ((errorType[])(results[1]));
            // Index 0 holds the label contents returned for the requested guids.
            return ((addressLabelContent[])(results[0]));
        }
        
        /// <remarks/>
        public void getBlankietPobraniaByGuidsAsync(string[] guid, int idBufor, bool idBuforSpecified) {
            // Keeps the idBufor and idBuforSpecified pair together and adds a null token.
            this.getBlankietPobraniaByGuidsAsync(guid, idBufor, idBuforSpecified, null);
        }
        
        /// <remarks/>
        public void getBlankietPobraniaByGuidsAsync(string[] guid, int idBufor, bool idBuforSpecified, object userState) {
            // The getBlankietPobraniaByGuids delegate is built on the first async call and reused
            // afterwards.
            if ((this.getBlankietPobraniaByGuidsOperationCompleted == null)) {
                this.getBlankietPobraniaByGuidsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBlankietPobraniaByGuidsOperationCompleted);
            }
            // The argument order, guid, idBufor, then the Specified flag, must stay identical to
            // the blocking method's.
            this.InvokeAsync("getBlankietPobraniaByGuids", new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified}, this.getBlankietPobraniaByGuidsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once the getBlankietPobraniaByGuids call is done, successful or not.
        /// </summary>
        private void OngetBlankietPobraniaByGuidsOperationCompleted(object arg) {
            // When no handler is attached, the label contents are downloaded and then dropped.
            if ((this.getBlankietPobraniaByGuidsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The two-slot array of contents and errors is forwarded whole to the typed args.
                this.getBlankietPobraniaByGuidsCompleted(this, new getBlankietPobraniaByGuidsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getAccountList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("account", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public accountType[] getAccountList() {
            // Takes no arguments; the accounts arrive at index 0 of the result.
            object[] results = this.Invoke("getAccountList", new object[0]);
            // Returns the account list exactly as deserialized, which is null if the response had
            // no account elements.
            return ((accountType[])(results[0]));
        }
        
        /// <remarks/>
        public void getAccountListAsync() {
            // Adds the default null token.
            this.getAccountListAsync(null);
        }
        
        /// <remarks/>
        public void getAccountListAsync(object userState) {
            // The getAccountList delegate is created only once per proxy instance.
            if ((this.getAccountListOperationCompleted == null)) {
                this.getAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAccountListOperationCompleted);
            }
            // Starts the call with an empty argument array, matching the blocking form.
            this.InvokeAsync("getAccountList", new object[0], this.getAccountListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the getAccountList request.
        /// </summary>
        private void OngetAccountListOperationCompleted(object arg) {
            // Completion is dropped unless getAccountListCompleted has a handler.
            if ((this.getAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the single-slot account list.
                this.getAccountListCompleted(this, new getAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createAccount", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] createAccount([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] accountType account) {
            // The account object is sent as the only argument, and the reply carries only errors.
            object[] results = this.Invoke("createAccount", new object[] {
                        account});
            // The errors sit in slot 0 because they are this operation's return value.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void createAccountAsync(accountType account) {
            // Passes the account along with a null token.
            this.createAccountAsync(account, null);
        }
        
        /// <remarks/>
        public void createAccountAsync(accountType account, object userState) {
            // Lazily creates the createAccount delegate, reused on repeat calls.
            if ((this.createAccountOperationCompleted == null)) {
                this.createAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateAccountOperationCompleted);
            }
            // Same single-argument payload as the blocking createAccount.
            this.InvokeAsync("createAccount", new object[] {
                        account}, this.createAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Finishes an async createAccount call.
        /// </summary>
        private void OncreateAccountOperationCompleted(object arg) {
            // Unless someone subscribes, nothing learns whether the account creation succeeded.
            if ((this.createAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error list in Results and any exception in Error both reach the handler
                // through the typed args.
                this.createAccountCompleted(this, new createAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateAccount", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] updateAccount([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] accountType account) {
            // Sends the account as the single argument and receives only the error list.
            object[] results = this.Invoke("updateAccount", new object[] {
                        account});
            // Slot 0 holds the errors, since there are no out parameters.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void updateAccountAsync(accountType account) {
            // Uses a null userState.
            this.updateAccountAsync(account, null);
        }
        
        /// <remarks/>
        public void updateAccountAsync(accountType account, object userState) {
            // The updateAccount delegate is built once and then reused.
            if ((this.updateAccountOperationCompleted == null)) {
                this.updateAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateAccountOperationCompleted);
            }
            // The argument array mirrors the blocking updateAccount.
            this.InvokeAsync("updateAccount", new object[] {
                        account}, this.updateAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for updateAccount.
        /// </summary>
        private void OnupdateAccountOperationCompleted(object arg) {
            // The outcome is discarded when updateAccountCompleted has no subscriber.
            if ((this.updateAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the errors and status flags unchanged.
                this.updateAccountCompleted(this, new updateAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getProfilList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("profil", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public profilType[] getProfilList() {
            // Takes no arguments; slot 0 carries the profiles.
            object[] results = this.Invoke("getProfilList", new object[0]);
            // The cast yields null when the service returned no profil elements.
            return ((profilType[])(results[0]));
        }
        
        /// <remarks/>
        public void getProfilListAsync() {
            // Overload that adds a null userState.
            this.getProfilListAsync(null);
        }
        
        /// <remarks/>
        public void getProfilListAsync(object userState) {
            // The getProfilList delegate is assigned once per proxy instance.
            if ((this.getProfilListOperationCompleted == null)) {
                this.getProfilListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProfilListOperationCompleted);
            }
            // Empty argument array, as in the blocking form.
            this.InvokeAsync("getProfilList", new object[0], this.getProfilListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when the profile list request finishes.
        /// </summary>
        private void OngetProfilListOperationCompleted(object arg) {
            // Profiles are dropped if no handler is attached.
            if ((this.getProfilListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the single-slot profile array to the typed args.
                this.getProfilListCompleted(this, new getProfilListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createProfil", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] createProfil([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] profilType profil) {
            // Sends one profile object and gets back only the error list.
            object[] results = this.Invoke("createProfil", new object[] {
                        profil});
            // Slot 0 is the returned errors.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void createProfilAsync(profilType profil) {
            // Adds a null token.
            this.createProfilAsync(profil, null);
        }
        
        /// <remarks/>
        public void createProfilAsync(profilType profil, object userState) {
            // The createProfil delegate is created lazily and shared across calls.
            if ((this.createProfilOperationCompleted == null)) {
                this.createProfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateProfilOperationCompleted);
            }
            // Mirrors the blocking createProfil argument list.
            this.InvokeAsync("createProfil", new object[] {
                        profil}, this.createProfilOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for createProfil.
        /// </summary>
        private void OncreateProfilOperationCompleted(object arg) {
            // Without a subscriber, success or failure of the creation goes unreported.
            if ((this.createProfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results and status to the typed args.
                this.createProfilCompleted(this, new createProfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateProfil", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] updateProfil([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] profilType profil) {
            // Same shape as createProfil: one profile in, the error list out at slot 0.
            object[] results = this.Invoke("updateProfil", new object[] {
                        profil});
            // Returns the error array from slot 0.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void updateProfilAsync(profilType profil) {
            // Passes a null token.
            this.updateProfilAsync(profil, null);
        }
        
        /// <remarks/>
        public void updateProfilAsync(profilType profil, object userState) {
            // The updateProfil delegate is assigned on first use.
            if ((this.updateProfilOperationCompleted == null)) {
                this.updateProfilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateProfilOperationCompleted);
            }
            // Sends the profile exactly as the blocking updateProfil does.
            this.InvokeAsync("updateProfil", new object[] {
                        profil}, this.updateProfilOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of updateProfil.
        /// </summary>
        private void OnupdateProfilOperationCompleted(object arg) {
            // Results are ignored when updateProfilCompleted has no handler.
            if ((this.updateProfilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the result array unchanged.
                this.updateProfilCompleted(this, new updateProfilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addReklamacje", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] addReklamacje([System.Xml.Serialization.XmlElementAttribute("reklamowanaPrzesylka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] reklamowanaPrzesylkaType[] reklamowanaPrzesylka, [System.Xml.Serialization.XmlElementAttribute("reklamacjaInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out reklamacjaInfoType[] reklamacjaInfo) {
            // Unlike most operations here, the error list is the return value at slot 0 and
            // reklamacjaInfo is the out parameter at slot 1, for example [errors, infos].
            object[] results = this.Invoke("addReklamacje", new object[] {
                        reklamowanaPrzesylka});
            // Reading index 1 here relies on reklamacjaInfo being the only out parameter; the
            // order follows the declaration, not the element names.
            reklamacjaInfo = ((reklamacjaInfoType[])(results[1]));
            // Slot 0 carries the errors because they are the declared return value.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void addReklamacjeAsync(reklamowanaPrzesylkaType[] reklamowanaPrzesylka) {
            // Adds a null userState for the complaint submission.
            this.addReklamacjeAsync(reklamowanaPrzesylka, null);
        }
        
        /// <remarks/>
        public void addReklamacjeAsync(reklamowanaPrzesylkaType[] reklamowanaPrzesylka, object userState) {
            // The addReklamacje delegate is created once and reused.
            if ((this.addReklamacjeOperationCompleted == null)) {
                this.addReklamacjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddReklamacjeOperationCompleted);
            }
            // Sends the complaint array as the single argument, the same as the blocking call.
            this.InvokeAsync("addReklamacje", new object[] {
                        reklamowanaPrzesylka}, this.addReklamacjeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when the addReklamacje call ends.
        /// </summary>
        private void OnaddReklamacjeOperationCompleted(object arg) {
            // If no one subscribes, both the errors and the complaint info returned by the service
            // are lost.
            if ((this.addReklamacjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the two-slot array of errors and complaint info.
                this.addReklamacjeCompleted(this, new addReklamacjeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addZalacznikDoReklamacji", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] addZalacznikDoReklamacji([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string idReklamacja, [System.Xml.Serialization.XmlElementAttribute("zalacznik", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] zalacznikDoReklamacjiType[] zalacznik) {
            // The complaint id goes first and the attachments second, the same order as the
            // parameters. The reply holds only the error list.
            object[] results = this.Invoke("addZalacznikDoReklamacji", new object[] {
                        idReklamacja,
                        zalacznik});
            // The single result slot holds the returned errors.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void addZalacznikDoReklamacjiAsync(string idReklamacja, zalacznikDoReklamacjiType[] zalacznik) {
            // Forwards both arguments with a null userState to the overload that takes a token.
            this.addZalacznikDoReklamacjiAsync(idReklamacja, zalacznik, null);
        }
    }
}
