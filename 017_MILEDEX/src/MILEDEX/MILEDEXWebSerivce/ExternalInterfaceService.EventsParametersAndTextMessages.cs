/*
 * Provides SOAP client calls to a service for device locations, events, route parts, parameters
 * and text messages, most of them in three forms. A blocking method packs its arguments into an
 * object array in declared order, passes it to the base class Invoke with the operation name, and
 * casts slot 0 of the reply. An async method stores a SendOrPostCallback in a field for that
 * operation the first time it runs, then calls InvokeAsync; its short overload only adds a null
 * userState. A private handler turns InvokeCompletedEventArgs into the operation's typed completed
 * event. Every call takes a session id first, and the two blocking text senders take it by ref.
 */
namespace MILEDEX.MILEDEXWebSerivce {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ExternalInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SOAP action and both namespaces must match the service's contract exactly; a
        /// mismatch gives a SOAP fault, not a compile error. Literal use with the wrapped style
        /// means each parameter name becomes an element name on the wire, so renaming a parameter
        /// changes the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetLocationByDate", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsSingleLocationExportResult GetLocationByDate(long lngSessionId, int intIdDevice, System.DateTime dtaLocationDate) {
            // Invoke blocks until the reply arrives or the timeout of the base class expires. A
            // SOAP fault is thrown as SoapException and a transport failure as WebException;
            // nothing here catches either one.
            object[] results = this.Invoke("GetLocationByDate", new object[] {
                        lngSessionId,
                        intIdDevice,
                        dtaLocationDate});
            // Slot 0 holds the deserialized return element. If the reply has no such element, the
            // cast yields null rather than throwing, so callers should test the result.
            return ((clsSingleLocationExportResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. With two of these calls in flight at once, the completed events
        /// cannot be told apart.
        /// </summary>
        public void GetLocationByDateAsync(long lngSessionId, int intIdDevice, System.DateTime dtaLocationDate) {
            // Delegating keeps the callback setup and the InvokeAsync call in the four-argument
            // overload only, so a change there covers both async entry points for this operation.
            this.GetLocationByDateAsync(lngSessionId, intIdDevice, dtaLocationDate, null);
        }
        
        /// <summary>
        /// The SendOrPostCallback is made once on first use and kept for all later calls.
        /// SoapHttpClientProtocol posts it through the captured synchronization context, so the
        /// completed event is raised on the caller's context, the UI thread in a forms app.
        /// </summary>
        public void GetLocationByDateAsync(long lngSessionId, int intIdDevice, System.DateTime dtaLocationDate, object userState) {
            // The delegate must exist before InvokeAsync reads the field below. Because it is
            // created here and not in a constructor, an instance that never starts this operation
            // asynchronously never builds one.
            if ((this.GetLocationByDateOperationCompleted == null)) {
                // The delegate is bound to this instance, so every completion for this proxy runs
                // the handler on the same object that started the call.
                this.GetLocationByDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocationByDateOperationCompleted);
            }
            // The names in the object array are not sent; only their order is, and it must match
            // the declared parameters of this method, because the proxy maps slot by slot.
            // Reordering the array silently swaps values of the same type.
            this.InvokeAsync("GetLocationByDate", new object[] {
                        lngSessionId,
                        intIdDevice,
                        dtaLocationDate}, this.GetLocationByDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per InvokeAsync call. If no handler is attached, the result, including any
        /// error, is dropped without a trace. Reading Result in the event args when Error is set or
        /// Cancelled is true throws.
        /// </summary>
        private void OnGetLocationByDateOperationCompleted(object arg) {
            // The event is read only at completion time, so a handler attached after the call
            // started but before the reply arrived still receives it.
            if ((this.GetLocationByDateCompleted != null)) {
                // The argument is always the InvokeCompletedEventArgs that the protocol built for
                // this call, so the cast holds for every callback set up above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. The userState
                // passed to the async call is the only way to tell apart several calls of the same
                // method that are in flight at once.
                this.GetLocationByDateCompleted(this, new GetLocationByDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CommitLocations follows the GetLocationByDate pattern, but its second argument is an
        /// array of long ids instead of a device and a date. With the wrapped literal style, the
        /// array becomes one element with a child element per id, in the caller's order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitLocations", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitLocations(long lngSessionId, long[] arrIdLocations) {
            // Nothing here checks arrIdLocations. A null or empty array goes to Invoke as given,
            // and the service's reply decides what comes back.
            object[] results = this.Invoke("CommitLocations", new object[] {
                        lngSessionId,
                        arrIdLocations});
            // The cast runs only after the full round trip, so an InvalidCastException from an
            // unexpected reply type shows up after the request has already been sent.
            return ((clsCommitResult)(results[0]));
        }
        
        /// <summary>
        /// This form is for callers that run one CommitLocations at a time: the completed event
        /// carries a null UserState, so it cannot be matched to a particular call.
        /// </summary>
        public void CommitLocationsAsync(long lngSessionId, long[] arrIdLocations) {
            this.CommitLocationsAsync(lngSessionId, arrIdLocations, null);
        }
        
        /// <summary>
        /// userState goes to InvokeAsync unchanged and returns in the completed event args. A
        /// distinct non-null value also lets the base class CancelAsync identify this call.
        /// </summary>
        public void CommitLocationsAsync(long lngSessionId, long[] arrIdLocations, object userState) {
            if ((this.CommitLocationsOperationCompleted == null)) {
                this.CommitLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitLocationsOperationCompleted);
            }
            // The array layout, session id then ids, must stay the same as in the blocking
            // CommitLocations so that both forms send the same request.
            this.InvokeAsync("CommitLocations", new object[] {
                        lngSessionId,
                        arrIdLocations}, this.CommitLocationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This builds CommitLocationsCompletedEventArgs from the four parts of the base args. The
        /// Results array is passed whole, not just its first slot.
        /// </summary>
        private void OnCommitLocationsOperationCompleted(object arg) {
            if ((this.CommitLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CommitLocationsCompleted(this, new CommitLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetEventsEx adds a force flag and a date range to the arguments of GetEvents.
        /// XmlSerializer writes each DateTime according to its Kind, so a Utc value and a Local
        /// value with the same clock reading go out with different offsets.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetEventsEx", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsEventsExportResult GetEventsEx(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            // Nothing checks that dtaDateFrom is earlier than dtaDateTo or that arrSelectedDevices
            // has entries. Both dates are DateTime, so swapping them in this array compiles and
            // sends a reversed range.
            object[] results = this.Invoke("GetEventsEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices});
            // The plain and Ex event calls return the same clsEventsExportResult type, so code
            // that reads the result can serve both.
            return ((clsEventsExportResult)(results[0]));
        }
        
        /// <summary>
        /// The five leading arguments are forwarded unchanged, with only a null userState added.
        /// </summary>
        public void GetEventsExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            this.GetEventsExAsync(lngSessionId, boolForceFetchAll, dtaDateFrom, dtaDateTo, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// The six-argument form is the only one that touches GetEventsExOperationCompleted. This
        /// field is separate from the one for GetEvents, so the two operations never share a
        /// callback.
        /// </summary>
        public void GetEventsExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, object userState) {
            if ((this.GetEventsExOperationCompleted == null)) {
                this.GetEventsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventsExOperationCompleted);
            }
            // The bool sits second, between the session id and the dates. This layout must match
            // the blocking GetEventsEx array exactly, because both map slot by slot onto the same
            // message.
            this.InvokeAsync("GetEventsEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices}, this.GetEventsExOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs on the context captured when GetEventsExAsync was called, so a slow
        /// subscriber here holds up that thread until it returns.
        /// </summary>
        private void OnGetEventsExOperationCompleted(object arg) {
            if ((this.GetEventsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEventsExCompleted(this, new GetEventsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetEvents sends only the session id and the device list, with no date range or force
        /// flag, but returns the same type as GetEventsEx.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetEvents", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsEventsExportResult GetEvents(long lngSessionId, int[] arrSelectedDevices) {
            // The two-slot array matches the two declared parameters. A null device array is
            // handed to Invoke unchanged.
            object[] results = this.Invoke("GetEvents", new object[] {
                        lngSessionId,
                        arrSelectedDevices});
            return ((clsEventsExportResult)(results[0]));
        }
        
        public void GetEventsAsync(long lngSessionId, int[] arrSelectedDevices) {
            this.GetEventsAsync(lngSessionId, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// This uses its own field, GetEventsOperationCompleted, so completions of GetEvents raise
        /// GetEventsCompleted and never the GetEventsEx event.
        /// </summary>
        public void GetEventsAsync(long lngSessionId, int[] arrSelectedDevices, object userState) {
            if ((this.GetEventsOperationCompleted == null)) {
                this.GetEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventsOperationCompleted);
            }
            this.InvokeAsync("GetEvents", new object[] {
                        lngSessionId,
                        arrSelectedDevices}, this.GetEventsOperationCompleted, userState);
        }
        
        private void OnGetEventsOperationCompleted(object arg) {
            // With no subscriber, the GetEvents reply is dropped at this test.
            if ((this.GetEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEventsCompleted(this, new GetEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the int array is arrEventsMask, not a list of devices as in the other getters, and
        /// the reply type is clsEventsExportAddInfoResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetEventsExAddInfo", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsEventsExportAddInfoResult GetEventsExAddInfo(long lngSessionId, int[] arrEventsMask) {
            // The mask values are sent exactly as given. Nothing in the proxy maps or validates
            // the numbers in arrEventsMask.
            object[] results = this.Invoke("GetEventsExAddInfo", new object[] {
                        lngSessionId,
                        arrEventsMask});
            return ((clsEventsExportAddInfoResult)(results[0]));
        }
        
        public void GetEventsExAddInfoAsync(long lngSessionId, int[] arrEventsMask) {
            this.GetEventsExAddInfoAsync(lngSessionId, arrEventsMask, null);
        }
        
        /// <summary>
        /// This follows the shared async pattern with the mask array in slot 1, after the session
        /// id.
        /// </summary>
        public void GetEventsExAddInfoAsync(long lngSessionId, int[] arrEventsMask, object userState) {
            if ((this.GetEventsExAddInfoOperationCompleted == null)) {
                this.GetEventsExAddInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventsExAddInfoOperationCompleted);
            }
            this.InvokeAsync("GetEventsExAddInfo", new object[] {
                        lngSessionId,
                        arrEventsMask}, this.GetEventsExAddInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This forwards to GetEventsExAddInfoCompleted only. The other event operations keep their
        /// own completed events.
        /// </summary>
        private void OnGetEventsExAddInfoOperationCompleted(object arg) {
            if ((this.GetEventsExAddInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEventsExAddInfoCompleted(this, new GetEventsExAddInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetRoutePartsEx has the same five-argument shape as GetEventsEx. Only the SOAP action,
        /// the operation name and the result type clsRoutePartsExportResult differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetRoutePartsEx", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRoutePartsExportResult GetRoutePartsEx(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            // The operation name here must match the method name in the SoapDocumentMethod
            // attribute above. Invoke looks up the method's metadata by this string.
            object[] results = this.Invoke("GetRoutePartsEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices});
            // The plain and Ex route-part calls share clsRoutePartsExportResult.
            return ((clsRoutePartsExportResult)(results[0]));
        }
        
        public void GetRoutePartsExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            this.GetRoutePartsExAsync(lngSessionId, boolForceFetchAll, dtaDateFrom, dtaDateTo, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// The route-part callback field is created once and then reused by every later
        /// GetRoutePartsExAsync call on this instance.
        /// </summary>
        public void GetRoutePartsExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, object userState) {
            if ((this.GetRoutePartsExOperationCompleted == null)) {
                this.GetRoutePartsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoutePartsExOperationCompleted);
            }
            // The order must stay session id, flag, from, to, devices, the same as the blocking
            // call.
            this.InvokeAsync("GetRoutePartsEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices}, this.GetRoutePartsExOperationCompleted, userState);
        }
        
        private void OnGetRoutePartsExOperationCompleted(object arg) {
            if ((this.GetRoutePartsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRoutePartsExCompleted(this, new GetRoutePartsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetRouteParts is the short form: the session id and device list only.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetRouteParts", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRoutePartsExportResult GetRouteParts(long lngSessionId, int[] arrSelectedDevices) {
            // Only the operation name distinguishes this request from GetEvents and GetParameters,
            // which take the same two arguments.
            object[] results = this.Invoke("GetRouteParts", new object[] {
                        lngSessionId,
                        arrSelectedDevices});
            return ((clsRoutePartsExportResult)(results[0]));
        }
        
        public void GetRoutePartsAsync(long lngSessionId, int[] arrSelectedDevices) {
            this.GetRoutePartsAsync(lngSessionId, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// Both async overloads for GetRouteParts end here. The short one passes null as userState.
        /// </summary>
        public void GetRoutePartsAsync(long lngSessionId, int[] arrSelectedDevices, object userState) {
            if ((this.GetRoutePartsOperationCompleted == null)) {
                this.GetRoutePartsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoutePartsOperationCompleted);
            }
            this.InvokeAsync("GetRouteParts", new object[] {
                        lngSessionId,
                        arrSelectedDevices}, this.GetRoutePartsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises GetRoutePartsCompleted with the base args' Results, Error, Cancelled and
        /// UserState unchanged.
        /// </summary>
        private void OnGetRoutePartsOperationCompleted(object arg) {
            if ((this.GetRoutePartsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRoutePartsCompleted(this, new GetRoutePartsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CommitEvents takes event ids as long, while the getters select devices with int arrays.
        /// Passing a device array here would not compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitEvents", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitEvents(long lngSessionId, long[] arrIdEvents) {
            // Like the other commits, this sends the session id and the id array and nothing else.
            object[] results = this.Invoke("CommitEvents", new object[] {
                        lngSessionId,
                        arrIdEvents});
            // The reply is read as the same clsCommitResult used by CommitLocations,
            // CommitParameters and CommitTextMessages.
            return ((clsCommitResult)(results[0]));
        }
        
        public void CommitEventsAsync(long lngSessionId, long[] arrIdEvents) {
            this.CommitEventsAsync(lngSessionId, arrIdEvents, null);
        }
        
        /// <summary>
        /// The callback field is specific to CommitEvents. Completions for it never fire the other
        /// commit events.
        /// </summary>
        public void CommitEventsAsync(long lngSessionId, long[] arrIdEvents, object userState) {
            if ((this.CommitEventsOperationCompleted == null)) {
                this.CommitEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitEventsOperationCompleted);
            }
            this.InvokeAsync("CommitEvents", new object[] {
                        lngSessionId,
                        arrIdEvents}, this.CommitEventsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Any Error from the call reaches callers only through CommitEventsCompletedEventArgs.
        /// Nothing is thrown on this thread.
        /// </summary>
        private void OnCommitEventsOperationCompleted(object arg) {
            if ((this.CommitEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CommitEventsCompleted(this, new CommitEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetParameters is the two-argument form. GetParametersEx below returns the same
        /// clsParametersExportResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetParameters", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsParametersExportResult GetParameters(long lngSessionId, int[] arrSelectedDevices) {
            // The device array is passed through without checks.
            object[] results = this.Invoke("GetParameters", new object[] {
                        lngSessionId,
                        arrSelectedDevices});
            return ((clsParametersExportResult)(results[0]));
        }
        
        public void GetParametersAsync(long lngSessionId, int[] arrSelectedDevices) {
            this.GetParametersAsync(lngSessionId, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// This follows the shared async pattern. The operation name passed to InvokeAsync must
        /// match the name the blocking call uses.
        /// </summary>
        public void GetParametersAsync(long lngSessionId, int[] arrSelectedDevices, object userState) {
            if ((this.GetParametersOperationCompleted == null)) {
                this.GetParametersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetParametersOperationCompleted);
            }
            this.InvokeAsync("GetParameters", new object[] {
                        lngSessionId,
                        arrSelectedDevices}, this.GetParametersOperationCompleted, userState);
        }
        
        /// <summary>
        /// This forwards the completion to GetParametersCompleted when that event has a subscriber.
        /// </summary>
        private void OnGetParametersOperationCompleted(object arg) {
            if ((this.GetParametersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetParametersCompleted(this, new GetParametersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetParametersEx has the same argument shape as GetEventsEx and GetRoutePartsEx, with the
        /// force flag second and the date range third and fourth.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetParametersEx", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsParametersExportResult GetParametersEx(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            // XmlSerializer writes both DateTime values according to their Kind. Callers should
            // pass both dates with the same Kind to keep the range consistent.
            object[] results = this.Invoke("GetParametersEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices});
            return ((clsParametersExportResult)(results[0]));
        }
        
        public void GetParametersExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            this.GetParametersExAsync(lngSessionId, boolForceFetchAll, dtaDateFrom, dtaDateTo, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// The six-argument async form sets up GetParametersExOperationCompleted on first use.
        /// </summary>
        public void GetParametersExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, object userState) {
            if ((this.GetParametersExOperationCompleted == null)) {
                this.GetParametersExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetParametersExOperationCompleted);
            }
            this.InvokeAsync("GetParametersEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices}, this.GetParametersExOperationCompleted, userState);
        }
        
        /// <summary>
        /// A subscriber should check Error and Cancelled before reading the result from
        /// GetParametersExCompletedEventArgs.
        /// </summary>
        private void OnGetParametersExOperationCompleted(object arg) {
            if ((this.GetParametersExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetParametersExCompleted(this, new GetParametersExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CommitParameters takes parameter ids as a long array, in the same shape as the other
        /// three commit calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitParameters", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitParameters(long lngSessionId, long[] arrIdParameters) {
            // The ids are sent in array order, and nothing removes duplicates or skips empty
            // input.
            object[] results = this.Invoke("CommitParameters", new object[] {
                        lngSessionId,
                        arrIdParameters});
            return ((clsCommitResult)(results[0]));
        }
        
        public void CommitParametersAsync(long lngSessionId, long[] arrIdParameters) {
            this.CommitParametersAsync(lngSessionId, arrIdParameters, null);
        }
        
        /// <summary>
        /// The userState given here comes back unchanged in CommitParametersCompletedEventArgs.
        /// </summary>
        public void CommitParametersAsync(long lngSessionId, long[] arrIdParameters, object userState) {
            if ((this.CommitParametersOperationCompleted == null)) {
                this.CommitParametersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitParametersOperationCompleted);
            }
            this.InvokeAsync("CommitParameters", new object[] {
                        lngSessionId,
                        arrIdParameters}, this.CommitParametersOperationCompleted, userState);
        }
        
        private void OnCommitParametersOperationCompleted(object arg) {
            if ((this.CommitParametersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CommitParametersCompleted(this, new CommitParametersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This form sends one text to many devices through arrIdDevices. SendTextMessageEx below
        /// targets a single intDeviceId and adds order, direction, sender and priority fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/SendTextMessage", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsSendMessageResult SendTextMessage(ref long lngSessionId, string strTextMessage, int[] arrIdDevices) {
            // The request carries the caller's current session id, and the new value is written
            // back only after Invoke returns. If Invoke throws, the caller's variable keeps its
            // old value.
            object[] results = this.Invoke("SendTextMessage", new object[] {
                        lngSessionId,
                        strTextMessage,
                        arrIdDevices});
            // SendTextMessage is the only sync call here whose session id is ref: the service
            // hands a value back and it replaces the caller's. Slot 0 of the reply is the return
            // value, slot 1 the out part of lngSessionId, so swapping the indexes breaks both
            // casts.
            lngSessionId = ((long)(results[1]));
            // If the reply holds null in slot 1, the unboxing above throws NullReferenceException,
            // and this return is never reached.
            return ((clsSendMessageResult)(results[0]));
        }
        
        /// <summary>
        /// The async form takes the session id by value; the id the service returns reaches the
        /// caller only through the completed event args, never through this argument.
        /// </summary>
        public void SendTextMessageAsync(long lngSessionId, string strTextMessage, int[] arrIdDevices) {
            // The short async form passes the session id by value and adds a null userState.
            this.SendTextMessageAsync(lngSessionId, strTextMessage, arrIdDevices, null);
        }
        
        public void SendTextMessageAsync(long lngSessionId, string strTextMessage, int[] arrIdDevices, object userState) {
            if ((this.SendTextMessageOperationCompleted == null)) {
                this.SendTextMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendTextMessageOperationCompleted);
            }
            // This uses the same three-slot layout as the blocking call. Results in the completed
            // args hold both the return value and the returned session id.
            this.InvokeAsync("SendTextMessage", new object[] {
                        lngSessionId,
                        strTextMessage,
                        arrIdDevices}, this.SendTextMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// The whole Results array is passed to SendTextMessageCompletedEventArgs, so the returned
        /// session id in it reaches the subscriber.
        /// </summary>
        private void OnSendTextMessageOperationCompleted(object arg) {
            if ((this.SendTextMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendTextMessageCompleted(this, new SendTextMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// intReferencedOrderId, intPriority and intDeviceId are all int, and strTextMessage and
        /// strSendingUser are both strings. Only the order in the array below keeps each value in
        /// its own element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/SendTextMessageEx", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsSendMessageResult SendTextMessageEx(ref long lngSessionId, string strTextMessage, int intReferencedOrderId, bool boolIncomingOrderDirection, string strSendingUser, int intPriority, int intDeviceId) {
            // Seven slots go out in declared order. Null strings are handed to Invoke unchanged.
            object[] results = this.Invoke("SendTextMessageEx", new object[] {
                        lngSessionId,
                        strTextMessage,
                        intReferencedOrderId,
                        boolIncomingOrderDirection,
                        strSendingUser,
                        intPriority,
                        intDeviceId});
            // As in SendTextMessage, the session id comes back in slot 1 and overwrites the
            // caller's variable. A caller that reuses its own copy after this call keeps the old
            // value.
            lngSessionId = ((long)(results[1]));
            // This returns after lngSessionId has been overwritten. If the unboxing above throws,
            // the caller gets neither the result nor a new session id.
            return ((clsSendMessageResult)(results[0]));
        }
        
        /// <summary>
        /// The async form cannot write the returned session id back to the caller's variable,
        /// unlike the sync form above. The completed event args are the only route for it.
        /// </summary>
        public void SendTextMessageExAsync(long lngSessionId, string strTextMessage, int intReferencedOrderId, bool boolIncomingOrderDirection, string strSendingUser, int intPriority, int intDeviceId) {
            // The seven arguments are forwarded unchanged, with a null userState.
            this.SendTextMessageExAsync(lngSessionId, strTextMessage, intReferencedOrderId, boolIncomingOrderDirection, strSendingUser, intPriority, intDeviceId, null);
        }
        
        public void SendTextMessageExAsync(long lngSessionId, string strTextMessage, int intReferencedOrderId, bool boolIncomingOrderDirection, string strSendingUser, int intPriority, int intDeviceId, object userState) {
            if ((this.SendTextMessageExOperationCompleted == null)) {
                this.SendTextMessageExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendTextMessageExOperationCompleted);
            }
            // This array must keep the same seven-slot order as the blocking SendTextMessageEx,
            // because both serialize into the same message.
            this.InvokeAsync("SendTextMessageEx", new object[] {
                        lngSessionId,
                        strTextMessage,
                        intReferencedOrderId,
                        boolIncomingOrderDirection,
                        strSendingUser,
                        intPriority,
                        intDeviceId}, this.SendTextMessageExOperationCompleted, userState);
        }
        
        /// <summary>
        /// The returned session id is in invokeArgs.Results, next to the return value, and is
        /// passed on whole.
        /// </summary>
        private void OnSendTextMessageExOperationCompleted(object arg) {
            if ((this.SendTextMessageExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendTextMessageExCompleted(this, new SendTextMessageExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetTextMessagesEx adds the force flag and date range to GetTextMessages and returns
        /// clsMessagesExportResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetTextMessagesEx", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsMessagesExportResult GetTextMessagesEx(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            // The dates go out exactly as given. Nothing here checks their order or converts their
            // Kind.
            object[] results = this.Invoke("GetTextMessagesEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices});
            return ((clsMessagesExportResult)(results[0]));
        }
        
        public void GetTextMessagesExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            this.GetTextMessagesExAsync(lngSessionId, boolForceFetchAll, dtaDateFrom, dtaDateTo, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// This sets up GetTextMessagesExOperationCompleted once, then starts the call with the
        /// five values and userState.
        /// </summary>
        public void GetTextMessagesExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, object userState) {
            if ((this.GetTextMessagesExOperationCompleted == null)) {
                this.GetTextMessagesExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTextMessagesExOperationCompleted);
            }
            this.InvokeAsync("GetTextMessagesEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices}, this.GetTextMessagesExOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises GetTextMessagesExCompleted with the base args' parts unchanged.
        /// </summary>
        private void OnGetTextMessagesExOperationCompleted(object arg) {
            if ((this.GetTextMessagesExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTextMessagesExCompleted(this, new GetTextMessagesExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetTextMessages is the two-argument form and shares its result type with
        /// GetTextMessagesEx.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetTextMessages", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsMessagesExportResult GetTextMessages(long lngSessionId, int[] arrSelectedDevices) {
            // The session id and device list are the only request parts.
            object[] results = this.Invoke("GetTextMessages", new object[] {
                        lngSessionId,
                        arrSelectedDevices});
            return ((clsMessagesExportResult)(results[0]));
        }
        
        public void GetTextMessagesAsync(long lngSessionId, int[] arrSelectedDevices) {
            this.GetTextMessagesAsync(lngSessionId, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// This is the shared async pattern with the GetTextMessages field and operation name.
        /// </summary>
        public void GetTextMessagesAsync(long lngSessionId, int[] arrSelectedDevices, object userState) {
            if ((this.GetTextMessagesOperationCompleted == null)) {
                this.GetTextMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTextMessagesOperationCompleted);
            }
            this.InvokeAsync("GetTextMessages", new object[] {
                        lngSessionId,
                        arrSelectedDevices}, this.GetTextMessagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to GetTextMessagesCompleted, this returns without doing anything.
        /// </summary>
        private void OnGetTextMessagesOperationCompleted(object arg) {
            if ((this.GetTextMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTextMessagesCompleted(this, new GetTextMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CommitTextMessages takes message ids as long, like the other commit calls, and returns
        /// clsCommitResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitTextMessages", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitTextMessages(long lngSessionId, long[] arrIdMessages) {
            // The id array is sent in the caller's order without checks.
            object[] results = this.Invoke("CommitTextMessages", new object[] {
                        lngSessionId,
                        arrIdMessages});
            return ((clsCommitResult)(results[0]));
        }
        
        public void CommitTextMessagesAsync(long lngSessionId, long[] arrIdMessages) {
            this.CommitTextMessagesAsync(lngSessionId, arrIdMessages, null);
        }
        
        /// <summary>
        /// The userState lets a subscriber match this completion when several commits are in
        /// flight.
        /// </summary>
        public void CommitTextMessagesAsync(long lngSessionId, long[] arrIdMessages, object userState) {
            if ((this.CommitTextMessagesOperationCompleted == null)) {
                this.CommitTextMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitTextMessagesOperationCompleted);
            }
            this.InvokeAsync("CommitTextMessages", new object[] {
                        lngSessionId,
                        arrIdMessages}, this.CommitTextMessagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// This forwards to CommitTextMessagesCompleted, the only event raised for this operation.
        /// </summary>
        private void OnCommitTextMessagesOperationCompleted(object arg) {
            if ((this.CommitTextMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CommitTextMessagesCompleted(this, new CommitTextMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetTextMessageDeliveryStatusesEx has the same argument shape as GetTextMessagesEx, but
        /// its reply type is clsMessageDeliveryStatusExportResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetTextMessageDeliveryStatusesEx", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsMessageDeliveryStatusExportResult GetTextMessageDeliveryStatusesEx(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            // Five slots go out in the shared Ex order: session id, force flag, from, to, devices.
            object[] results = this.Invoke("GetTextMessageDeliveryStatusesEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices});
            return ((clsMessageDeliveryStatusExportResult)(results[0]));
        }
        
        /// <summary>
        /// The short form forwards the five arguments with a null userState.
        /// </summary>
        public void GetTextMessageDeliveryStatusesExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            this.GetTextMessageDeliveryStatusesExAsync(lngSessionId, boolForceFetchAll, dtaDateFrom, dtaDateTo, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// Unlike every other async pair here, this one has no private completion handler in this
        /// class; the callback it builds points to
        /// OnGetTextMessageDeliveryStatusesExOperationCompleted, which must exist for the class to
        /// compile.
        /// </summary>
        public void GetTextMessageDeliveryStatusesExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, object userState) {
            // Because the field is tested before the delegate is built, repeated async calls reuse
            // a single SendOrPostCallback instead of creating one per call.
            if ((this.GetTextMessageDeliveryStatusesExOperationCompleted == null)) {
                this.GetTextMessageDeliveryStatusesExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTextMessageDeliveryStatusesExOperationCompleted);
            }
            // As in the other Ex calls, the array order must match the blocking method so that
            // both forms send the same request.
            this.InvokeAsync("GetTextMessageDeliveryStatusesEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices}, this.GetTextMessageDeliveryStatusesExOperationCompleted, userState);
        }
    }
}
