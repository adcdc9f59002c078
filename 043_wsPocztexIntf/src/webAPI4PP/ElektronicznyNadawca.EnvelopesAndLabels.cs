/*
 * Exposes a set of SOAP operations as methods of a partial SoapHttpClientProtocol client. The
 * operations cover buffers, shipment moves, envelope lists and statuses, and label and book PDFs.
 * Most operations come as a set of four members. A synchronous method packs its parameters into an
 * object array, calls Invoke and unpacks the results by position. Two Async overloads follow,
 * where the shorter passes a null userState to the longer, which caches a SendOrPostCallback and
 * calls InvokeAsync. A private completion method wraps InvokeCompletedEventArgs in typed args and
 * raises the matching event. Each operation has its own cached callback field and its own event.
 * Every results array holds the return value first, then the out parameters in declaration order.
 */
namespace wsPocztexIntf.webAPI4PP {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The Specified flag and the int travel as separate entries, and the array order must
        /// match the parameter order of the sendEnvelope declaration. If urzadNadaniaSpecified or
        /// idBuforSpecified is false, the serializer leaves that element out of the request.
        /// </summary>
        public void sendEnvelopeAsync(int urzadNadania, bool urzadNadaniaSpecified, pakietType[] pakiet, int idBufor, bool idBuforSpecified, profilType profil, object userState) {
            // The callback delegate is created on first use and cached in the field, so repeated
            // async calls share one delegate instead of allocating a new one each time.
            if ((this.sendEnvelopeOperationCompleted == null)) {
                // The delegate wraps an instance method, so the cached callback is bound to this
                // client. If two first calls both see null, each builds a delegate around the same
                // method, and whichever one stays in the field behaves the same.
                this.sendEnvelopeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendEnvelopeOperationCompleted);
            }
            // InvokeAsync returns at once. The cached callback runs later on the synchronization
            // context that was current when this call was made.
            this.InvokeAsync("sendEnvelope", new object[] {
                        urzadNadania,
                        urzadNadaniaSpecified,
                        pakiet,
                        idBufor,
                        idBuforSpecified,
                        profil}, this.sendEnvelopeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for every sendEnvelopeAsync call. If nothing is attached to the field checked
        /// here, the result, including any exception, is discarded without notice.
        /// </summary>
        private void OnsendEnvelopeOperationCompleted(object arg) {
            // The event is read only when the completion runs, not when InvokeAsync is called. A
            // handler attached after starting the call but before it finishes still receives this
            // result.
            if ((this.sendEnvelopeCompleted != null)) {
                // The argument is always the InvokeCompletedEventArgs built by InvokeAsync. The
                // cast exposes Results, Error, Cancelled and the caller's UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results may be null when Error is set, so consumers must check Error before
                // reading typed results from the event args.
                this.sendEnvelopeCompleted(this, new sendEnvelopeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute makes this a wrapped, literal document call. The request is one element
        /// named after the operation in the service namespace, holding unqualified child elements.
        /// idBuforSpecified carries XmlIgnore, so it is never written as an element of its own. The
        /// serializer pairs it with idBufor by name and omits idBufor when the flag is false. The
        /// reply's repeated przesylka elements become the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeBufor", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("przesylka", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public przesylkaType[] getEnvelopeBufor([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool idBuforSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // The parameter list must follow the method signature. Invoke maps array entries to
            // parameters by position, not by name.
            object[] results = this.Invoke("getEnvelopeBufor", new object[] {
                        idBufor,
                        idBuforSpecified});
            // Service-level errors come back in this array, while a SOAP fault is thrown by Invoke
            // instead. Callers should therefore look at error even when the call returns normally.
            error = ((errorType[])(results[1]));
            // The return value is always at index 0 and the out parameters follow it, which is why
            // error is read from index 1.
            return ((przesylkaType[])(results[0]));
        }
        
        /// <remarks/>
        public void getEnvelopeBuforAsync(int idBufor, bool idBuforSpecified) {
            // A null userState means the completion event's UserState is null. Overlapping calls
            // started this way cannot be told apart in the handler.
            this.getEnvelopeBuforAsync(idBufor, idBuforSpecified, null);
        }
        
        /// <remarks/>
        public void getEnvelopeBuforAsync(int idBufor, bool idBuforSpecified, object userState) {
            // Same lazy caching of the callback as the other async methods. It is created at most
            // once per client instance.
            if ((this.getEnvelopeBuforOperationCompleted == null)) {
                // This field is shared by every getEnvelopeBufor async call on this client. Only
                // the userState passed in separates one call's completion from another's.
                this.getEnvelopeBuforOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnvelopeBuforOperationCompleted);
            }
            // The arguments mirror the synchronous getEnvelopeBufor call. Results reach the
            // completion handler as object[] in the same order, return value first.
            this.InvokeAsync("getEnvelopeBufor", new object[] {
                        idBufor,
                        idBuforSpecified}, this.getEnvelopeBuforOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion args wrap the raw Results array. The typed args are expected to apply the
        /// same index layout as the synchronous method.
        /// </summary>
        private void OngetEnvelopeBuforOperationCompleted(object arg) {
            // The typed args are built only when getEnvelopeBuforCompleted has at least one
            // subscriber. This is the same gate as in the sendEnvelope completion method.
            if ((this.getEnvelopeBuforCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this client instance, so one handler attached to several clients
                // can tell them apart by sender.
                this.getEnvelopeBuforCompleted(this, new getEnvelopeBuforCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request has no child elements: the body is an empty getEnvelopeBuforList wrapper in
        /// the service namespace. The reply's repeated bufor elements become the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeBuforList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("bufor", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public buforType[] getEnvelopeBuforList([System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // The operation takes no request parameters, so an empty array is sent rather than
            // null.
            object[] results = this.Invoke("getEnvelopeBuforList", new object[0]);
            // Index 1 holds the out error list because the return value takes index 0. Read it
            // before trusting the returned buffer list.
            error = ((errorType[])(results[1]));
            // A null entry casts to a null array rather than throwing, so a reply without bufor
            // elements does not raise an exception here.
            return ((buforType[])(results[0]));
        }
        
        /// <remarks/>
        public void getEnvelopeBuforListAsync() {
            // The list operation takes no arguments, so this overload only adds a null userState.
            this.getEnvelopeBuforListAsync(null);
        }
        
        /// <remarks/>
        public void getEnvelopeBuforListAsync(object userState) {
            // The callback is built on the first list request on this client and reused for every
            // later one.
            if ((this.getEnvelopeBuforListOperationCompleted == null)) {
                this.getEnvelopeBuforListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnvelopeBuforListOperationCompleted);
            }
            // As with the synchronous call, an empty argument array is sent for this parameterless
            // operation.
            this.InvokeAsync("getEnvelopeBuforList", new object[0], this.getEnvelopeBuforListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Results array handed to the typed args uses the synchronous layout: buffers at 0 and
        /// errors at 1.
        /// </summary>
        private void OngetEnvelopeBuforListOperationCompleted(object arg) {
            if ((this.getEnvelopeBuforListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Error property carries any exception raised during the call. A SOAP fault
                // that the synchronous method would throw arrives here instead.
                this.getEnvelopeBuforListCompleted(this, new getEnvelopeBuforListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each buforType in the argument is written as its own bufor element, so an array of three
        /// sends three elements in one request. The reply's createdBufor elements are deserialized
        /// into new objects. The returned array is separate from the bufor argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createEnvelopeBufor", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("createdBufor", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public buforType[] createEnvelopeBufor([System.Xml.Serialization.XmlElementAttribute("bufor", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] buforType[] bufor, [System.Xml.Serialization.XmlElementAttribute("error", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error)
        {
            // The whole array goes as a single argument. Several buffers can be created in one
            // request.
            object[] results = this.Invoke("createEnvelopeBufor", new object[] {
                        bufor});
            // An out parameter must be assigned before the method returns, so error is set from
            // index 1 before the created list is returned.
            error = ((errorType[])(results[1]));
            // The created buffers come from index 0. A reply with no createdBufor elements casts
            // here to a null array rather than failing.
            return ((buforType[])(results[0]));
        }
        
        /// <remarks/>
        public void createEnvelopeBuforAsync(buforType[] bufor) {
            // The one-argument overload adds a null userState, like every short Async overload in
            // this class.
            this.createEnvelopeBuforAsync(bufor, null);
        }
        
        /// <remarks/>
        public void createEnvelopeBuforAsync(buforType[] bufor, object userState) {
            if ((this.createEnvelopeBuforOperationCompleted == null)) {
                // The callback is built once per client and shared by every createEnvelopeBufor
                // async call.
                this.createEnvelopeBuforOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateEnvelopeBuforOperationCompleted);
            }
            // The buffer array is wrapped in a one-element object array on purpose. Array
            // covariance would let buforType[] pass directly as the argument list, and each buffer
            // would then be taken as a separate parameter.
            this.InvokeAsync("createEnvelopeBufor", new object[] {
                        bufor}, this.createEnvelopeBuforOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args receive Results with the created buffers at 0 and errors at 1, the same
        /// indexes the synchronous method reads.
        /// </summary>
        private void OncreateEnvelopeBuforOperationCompleted(object arg) {
            if ((this.createEnvelopeBuforCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped through the base class's CancelAsync
                // with this call's userState.
                this.createEnvelopeBuforCompleted(this, new createEnvelopeBuforCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike createEnvelopeBufor, this reply carries only repeated error elements. They become
        /// the return value, and no out parameter exists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/updateEnvelopeBufor", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] updateEnvelopeBufor([System.Xml.Serialization.XmlElementAttribute("bufor", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] buforType[] bufor) {
            // The buffer array is again wrapped as the single parameter, for the same covariance
            // reason as in createEnvelopeBufor.
            object[] results = this.Invoke("updateEnvelopeBufor", new object[] {
                        bufor});
            // With no out parameters, index 0 holds the error list.
            return ((errorType[])(results[0]));
        }

        /// <remarks/>
        public void updateEnvelopeBuforAsync(buforType[] bufor) {
            // This forwards with a null userState to the overload that starts the call.
            this.updateEnvelopeBuforAsync(bufor, null);
        }

        /// <remarks/>
        public void updateEnvelopeBuforAsync(buforType[] bufor, object userState) {
            if ((this.updateEnvelopeBuforOperationCompleted == null)) {
                // The callback is built once per client and reused for every updateEnvelopeBufor
                // async call.
                this.updateEnvelopeBuforOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateEnvelopeBuforOperationCompleted);
            }
            // The completion delivers the error list at Results[0], matching the synchronous
            // updateEnvelopeBufor.
            this.InvokeAsync("updateEnvelopeBufor", new object[] {
                        bufor}, this.updateEnvelopeBuforOperationCompleted, userState);
        }

        /// <summary>
        /// For this operation the typed args wrap a one-entry Results array that holds the error
        /// list.
        /// </summary>
        private void OnupdateEnvelopeBuforOperationCompleted(object arg) {
            if ((this.updateEnvelopeBuforCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.updateEnvelopeBuforCompleted(this, new updateEnvelopeBuforCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <summary>
        /// Each string in guid becomes its own guid element in the request, followed by idBufor.
        /// idBufor is left out when idBuforSpecified is false, so the guids are then sent without a
        /// buffer id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/clearEnvelopeByGuids", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] clearEnvelopeByGuids([System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool idBuforSpecified) {
            // The array has three entries in parameter order and includes the Specified flag. The
            // flag still needs its slot even though it never appears as an element.
            object[] results = this.Invoke("clearEnvelopeByGuids", new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified});
            // The error list is returned directly. There is no separate success value for this
            // operation.
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void clearEnvelopeByGuidsAsync(string[] guid, int idBufor, bool idBuforSpecified) {
            // This overload forwards all three values unchanged and adds a null userState.
            this.clearEnvelopeByGuidsAsync(guid, idBufor, idBuforSpecified, null);
        }
        
        /// <remarks/>
        public void clearEnvelopeByGuidsAsync(string[] guid, int idBufor, bool idBuforSpecified, object userState) {
            if ((this.clearEnvelopeByGuidsOperationCompleted == null)) {
                // The callback is built once and reused for every clearEnvelopeByGuids async call
                // on this client.
                this.clearEnvelopeByGuidsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnclearEnvelopeByGuidsOperationCompleted);
            }
            // The argument order matches clearEnvelopeByGuids: guid first, then idBufor and its
            // Specified flag.
            this.InvokeAsync("clearEnvelopeByGuids", new object[] {
                        guid,
                        idBufor,
                        idBuforSpecified}, this.clearEnvelopeByGuidsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args wrap Results with the error list at index 0, since the operation has no
        /// out parameters.
        /// </summary>
        private void OnclearEnvelopeByGuidsOperationCompleted(object arg) {
            if ((this.clearEnvelopeByGuidsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.clearEnvelopeByGuidsCompleted(this, new clearEnvelopeByGuidsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply's retval element becomes the bool result, and errors travel separately as an
        /// out parameter. A caller therefore gets both an outcome flag and an error list. idBufor
        /// is omitted from the request when idBuforSpecified is false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/clearEnvelope", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("retval", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool clearEnvelope([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool idBuforSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // The request has two slots, idBufor and its Specified flag, in signature order.
            object[] results = this.Invoke("clearEnvelope", new object[] {
                        idBufor,
                        idBuforSpecified});
            // The error list sits at index 1 because the bool return value takes index 0.
            error = ((errorType[])(results[1]));
            // The unboxing cast assumes Invoke placed a bool at index 0, which holds for a normal
            // return. A SOAP fault throws before this line is reached.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void clearEnvelopeAsync(int idBufor, bool idBuforSpecified) {
            // This overload passes a null userState.
            this.clearEnvelopeAsync(idBufor, idBuforSpecified, null);
        }
        
        /// <remarks/>
        public void clearEnvelopeAsync(int idBufor, bool idBuforSpecified, object userState) {
            if ((this.clearEnvelopeOperationCompleted == null)) {
                // The callback is built once and reused for every clearEnvelope async call on this
                // client.
                this.clearEnvelopeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnclearEnvelopeOperationCompleted);
            }
            // The arguments mirror the synchronous clearEnvelope. Results reach the completion
            // with retval at 0 and errors at 1.
            this.InvokeAsync("clearEnvelope", new object[] {
                        idBufor,
                        idBuforSpecified}, this.clearEnvelopeOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args wrap Results in the synchronous layout, so the bool outcome and the error
        /// list sit at the same indexes there.
        /// </summary>
        private void OnclearEnvelopeOperationCompleted(object arg) {
            if ((this.clearEnvelopeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.clearEnvelopeCompleted(this, new clearEnvelopeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request sends idBuforFrom, then idBuforTo, then one guid element per entry in guid.
        /// The returned strings are read from the reply's repeated notMovedGuid elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/moveShipments", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("notMovedGuid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] moveShipments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBuforFrom, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBuforTo, [System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guid, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // Both buffer ids are sent as plain ints with no Specified flags, so they are always
            // written, even when zero.
            object[] results = this.Invoke("moveShipments", new object[] {
                        idBuforFrom,
                        idBuforTo,
                        guid});
            // Errors sit at index 1, after the string array return value.
            error = ((errorType[])(results[1]));
            // A reply with no notMovedGuid elements gives a null entry here. It casts to a null
            // array without throwing.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void moveShipmentsAsync(int idBuforFrom, int idBuforTo, string[] guid) {
            // This overload passes a null userState.
            this.moveShipmentsAsync(idBuforFrom, idBuforTo, guid, null);
        }
        
        /// <remarks/>
        public void moveShipmentsAsync(int idBuforFrom, int idBuforTo, string[] guid, object userState) {
            if ((this.moveShipmentsOperationCompleted == null)) {
                // The callback is built once and reused for every moveShipments async call on this
                // client.
                this.moveShipmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmoveShipmentsOperationCompleted);
            }
            // The argument order is source buffer, target buffer, then the guid list. Swapping the
            // two ids would move shipments the other way.
            this.InvokeAsync("moveShipments", new object[] {
                        idBuforFrom,
                        idBuforTo,
                        guid}, this.moveShipmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args wrap Results with the notMovedGuid strings at 0 and errors at 1.
        /// </summary>
        private void OnmoveShipmentsOperationCompleted(object arg) {
            if ((this.moveShipmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.moveShipmentsCompleted(this, new moveShipmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A single envelope id goes in. Label content objects come back from repeated content
        /// elements, and errors arrive as an out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getAddressLabel", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("content", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public addressLabelContent[] getAddressLabel([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // idEnvelope has no Specified flag, so it is always written, even when it is zero.
            object[] results = this.Invoke("getAddressLabel", new object[] {
                        idEnvelope});
            // Errors come from index 1, after the content array at index 0.
            error = ((errorType[])(results[1]));
            return ((addressLabelContent[])(results[0]));
        }
        
        /// <remarks/>
        public void getAddressLabelAsync(int idEnvelope) {
            // This overload passes a null userState.
            this.getAddressLabelAsync(idEnvelope, null);
        }
        
        /// <remarks/>
        public void getAddressLabelAsync(int idEnvelope, object userState) {
            if ((this.getAddressLabelOperationCompleted == null)) {
                // The callback is built once and reused for every getAddressLabel async call on
                // this client.
                this.getAddressLabelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAddressLabelOperationCompleted);
            }
            // Results reach the completion with content at 0 and errors at 1, the layout the
            // synchronous method reads.
            this.InvokeAsync("getAddressLabel", new object[] {
                        idEnvelope}, this.getAddressLabelOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args for this operation wrap the label content array and the error list in
        /// that order.
        /// </summary>
        private void OngetAddressLabelOperationCompleted(object arg) {
            if ((this.getAddressLabelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAddressLabelCompleted(this, new getAddressLabelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The pdfContent element is typed base64Binary, so the serializer decodes its text into
        /// the returned byte array. The whole document is held in memory at once.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getAddresLabelCompact", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pdfContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] getAddresLabelCompact([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // The operation name must match the SOAP action string exactly, including its
            // spelling, because Invoke looks the method up by this name and reads its
            // SoapDocumentMethod attribute.
            object[] results = this.Invoke("getAddresLabelCompact", new object[] {
                        idEnvelope});
            // Errors come from index 1, after the PDF bytes at index 0.
            error = ((errorType[])(results[1]));
            // A null entry casts to a null byte array, so test the result before writing it out.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void getAddresLabelCompactAsync(int idEnvelope) {
            // This overload passes a null userState.
            this.getAddresLabelCompactAsync(idEnvelope, null);
        }
        
        /// <remarks/>
        public void getAddresLabelCompactAsync(int idEnvelope, object userState) {
            if ((this.getAddresLabelCompactOperationCompleted == null)) {
                // The callback is built once and reused for every compact label async call on this
                // client.
                this.getAddresLabelCompactOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAddresLabelCompactOperationCompleted);
            }
            // The method name given here must be the same string used by the synchronous call. The
            // base class uses it to find that method's SOAP attributes.
            this.InvokeAsync("getAddresLabelCompact", new object[] {
                        idEnvelope}, this.getAddresLabelCompactOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args wrap the decoded PDF bytes at 0 and errors at 1.
        /// </summary>
        private void OngetAddresLabelCompactOperationCompleted(object arg) {
            if ((this.getAddresLabelCompactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAddresLabelCompactCompleted(this, new getAddresLabelCompactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The includeNierejestrowane element is written only when includeNierejestrowaneSpecified
        /// is true. For example, (5, true, false) sends just idEnvelope 5, while (5, false, true)
        /// sends the id and an explicit false. The reply's base64 pdfContent is decoded into the
        /// returned bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getOutboxBook", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pdfContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] getOutboxBook([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool includeNierejestrowane, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool includeNierejestrowaneSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // The three values must keep signature order. The Specified flag sits right after the
            // value it controls.
            object[] results = this.Invoke("getOutboxBook", new object[] {
                        idEnvelope,
                        includeNierejestrowane,
                        includeNierejestrowaneSpecified});
            // Errors come from index 1, after the PDF bytes.
            error = ((errorType[])(results[1]));
            // As with the other PDF operations, a null entry casts to a null byte array rather
            // than throwing.
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        public void getOutboxBookAsync(int idEnvelope, bool includeNierejestrowane, bool includeNierejestrowaneSpecified) {
            // This overload forwards the value and its Specified flag unchanged and adds a null
            // userState.
            this.getOutboxBookAsync(idEnvelope, includeNierejestrowane, includeNierejestrowaneSpecified, null);
        }
        
        /// <remarks/>
        public void getOutboxBookAsync(int idEnvelope, bool includeNierejestrowane, bool includeNierejestrowaneSpecified, object userState) {
            if ((this.getOutboxBookOperationCompleted == null)) {
                // The callback is built once and reused for every getOutboxBook async call on this
                // client.
                this.getOutboxBookOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOutboxBookOperationCompleted);
            }
            // The arguments keep signature order, so the Specified flag still follows the value it
            // controls.
            this.InvokeAsync("getOutboxBook", new object[] {
                        idEnvelope,
                        includeNierejestrowane,
                        includeNierejestrowaneSpecified}, this.getOutboxBookOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args wrap the PDF bytes at 0 and errors at 1.
        /// </summary>
        private void OngetOutboxBookOperationCompleted(object arg) {
            if ((this.getOutboxBookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOutboxBookCompleted(this, new getOutboxBookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This has the same shape as getOutboxBook without the optional flag. One envelope id goes
        /// in, base64 pdfContent comes out as bytes, and errors arrive as an out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getFirmowaPocztaBook", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pdfContent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] getFirmowaPocztaBook([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            // The only request element is idEnvelope, which is always written.
            object[] results = this.Invoke("getFirmowaPocztaBook", new object[] {
                        idEnvelope});
            error = ((errorType[])(results[1]));
            // A null entry here yields a null byte array without an exception.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void getFirmowaPocztaBookAsync(int idEnvelope) {
            // This overload passes a null userState.
            this.getFirmowaPocztaBookAsync(idEnvelope, null);
        }
        
        /// <remarks/>
        public void getFirmowaPocztaBookAsync(int idEnvelope, object userState) {
            if ((this.getFirmowaPocztaBookOperationCompleted == null)) {
                // The callback is built once and reused for every getFirmowaPocztaBook async call
                // on this client.
                this.getFirmowaPocztaBookOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFirmowaPocztaBookOperationCompleted);
            }
            this.InvokeAsync("getFirmowaPocztaBook", new object[] {
                        idEnvelope}, this.getFirmowaPocztaBookOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args wrap the PDF bytes at 0 and errors at 1.
        /// </summary>
        private void OngetFirmowaPocztaBookOperationCompleted(object arg) {
            if ((this.getFirmowaPocztaBookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFirmowaPocztaBookCompleted(this, new getFirmowaPocztaBookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All results of this void method come back through out parameters.
        /// envelopeStatusSpecified carries XmlIgnore, so the serializer sets it from whether an
        /// envelopeStatus element appeared, not from an element of its own.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeStatus", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getEnvelopeStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idEnvelope, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out envelopeStatusType envelopeStatus, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out bool envelopeStatusSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            object[] results = this.Invoke("getEnvelopeStatus", new object[] {
                        idEnvelope});
            // With a Wrapped response, Invoke returns the return value first and then the out
            // parameters in declaration order. Here there is no return value, so index 0 is the
            // status, 1 its Specified flag and 2 the error list.
            envelopeStatus = ((envelopeStatusType)(results[0]));
            // When this is false the response carried no status element, and envelopeStatus then
            // holds only the enum's default value.
            envelopeStatusSpecified = ((bool)(results[1]));
            // Errors sit at index 2, after the two status outputs. Adding or reordering out
            // parameters would shift this index.
            error = ((errorType[])(results[2]));
        }
        
        /// <remarks/>
        public void getEnvelopeStatusAsync(int idEnvelope) {
            // This overload passes a null userState.
            this.getEnvelopeStatusAsync(idEnvelope, null);
        }
        
        /// <remarks/>
        public void getEnvelopeStatusAsync(int idEnvelope, object userState) {
            if ((this.getEnvelopeStatusOperationCompleted == null)) {
                // The callback is built once and reused for every getEnvelopeStatus async call on
                // this client.
                this.getEnvelopeStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnvelopeStatusOperationCompleted);
            }
            // The completion Results follow the synchronous layout: status at 0, its Specified
            // flag at 1 and errors at 2.
            this.InvokeAsync("getEnvelopeStatus", new object[] {
                        idEnvelope}, this.getEnvelopeStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args wrap a three-entry Results array. A handler must check the Specified
        /// value before trusting the status.
        /// </summary>
        private void OngetEnvelopeStatusOperationCompleted(object arg) {
            if ((this.getEnvelopeStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnvelopeStatusCompleted(this, new getEnvelopeStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both dates are written as xs:date values. The reply's repeated envelopes elements form
        /// the result. There is no error out parameter, so service problems can only surface as
        /// SOAP faults thrown by Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getEnvelopeList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("envelopes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public envelopeInfoType[] getEnvelopeList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime startDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")] System.DateTime endDate) {
            // The dates are passed in the same order as the method parameters. Swapping them in
            // this array would send the range reversed.
            object[] results = this.Invoke("getEnvelopeList", new object[] {
                        startDate,
                        endDate});
            // Only index 0 is read, since the signature has no out parameters. A reply with no
            // envelopes elements casts to a null array here.
            return ((envelopeInfoType[])(results[0]));
        }

        /// <remarks/>
        public void getEnvelopeListAsync(System.DateTime startDate, System.DateTime endDate) {
            // This overload passes a null userState.
            this.getEnvelopeListAsync(startDate, endDate, null);
        }
        
        /// <remarks/>
        public void getEnvelopeListAsync(System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.getEnvelopeListOperationCompleted == null)) {
                // The callback is built once and reused for every getEnvelopeList async call on
                // this client.
                this.getEnvelopeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnvelopeListOperationCompleted);
            }
            // DataType "date" applies here too, so the time portion of both dates is not sent.
            this.InvokeAsync("getEnvelopeList", new object[] {
                        startDate,
                        endDate}, this.getEnvelopeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args wrap a one-entry Results array holding the envelope list.
        /// </summary>
        private void OngetEnvelopeListOperationCompleted(object arg) {
            if ((this.getEnvelopeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error pass through unchanged from the base class. A handler should
                // test them before reading the typed result.
                this.getEnvelopeListCompleted(this, new getEnvelopeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
