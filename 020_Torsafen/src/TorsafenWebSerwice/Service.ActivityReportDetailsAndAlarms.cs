/*
 * Calls a remote SOAP service over HTTP to fetch activity report details, a trailer activity
 * report and alarm messages, with one set of members for each server method and version. Each
 * operation has a blocking method that sends the login and selection through Invoke and returns
 * the first result. Each also has a pair of Async overloads that start the same call through
 * InvokeAsync. Each asynchronous call reports back through a private handler, which turns the
 * framework's completion arguments into operation-specific event arguments and raises that
 * operation's Completed event. Warning 1591, about missing XML documentation, is silenced here and
 * restored at the end.
 */
#pragma warning disable 1591

namespace Torsafen.TorsafenWebSerwice {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdatePlanning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Planning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Trip_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Place_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Job_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Product_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Product))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Job))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Place))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Trip))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubGroupBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeoFence))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcoAssistantItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Person_V6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Person_V5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Person_V4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Person_V3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Person_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Person))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Document_V7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Dispatcher))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BalanceBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Destination))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VehicleIdentifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeoFenceResult_v3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportSelection_V6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TachoReadoutIdentifier))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TachoReadoutSelection))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ActivityReportItem_V12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalibrationBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViaPoint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViaRoute))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vehicle_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Trailer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NextStopBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Vehicle))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TextMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InboxInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PathBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlarmMessageResult_V3[]))]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        

        /// <remarks/>
        public void Get_ActivityReportDetail_V8Async(Login Login, ActivityReportSelectionDetail_V2 ActivityReportSelection) {
            // Passes a null userState, so the completion event carries no caller token. To tell
            // apart or cancel several pending V8 calls, use the overload that takes userState.
            this.Get_ActivityReportDetail_V8Async(Login, ActivityReportSelection, null);
        }
        
        /// <remarks/>
        public void Get_ActivityReportDetail_V8Async(Login Login, ActivityReportSelectionDetail_V2 ActivityReportSelection, object userState) {
            // The callback delegate is created only on the first asynchronous V8 call on this
            // instance. It is then kept in the field, and every later call reuses that one
            // delegate.
            if ((this.Get_ActivityReportDetail_V8OperationCompleted == null)) {
                this.Get_ActivityReportDetail_V8OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ActivityReportDetail_V8OperationCompleted);
            }
            // Starts the call without blocking the caller. The name string must match a SOAP
            // method declared on this class, and the argument array must follow that method's
            // parameter order, because the protocol maps the values by position onto the request
            // elements. A non-null userState must differ from that of any call still pending on
            // this instance.
            this.InvokeAsync("Get_ActivityReportDetail_V8", new object[] {
                        Login,
                        ActivityReportSelection}, this.Get_ActivityReportDetail_V8OperationCompleted, userState);
        }
        
        // Called through the SendOrPostCallback when the V8 call finishes. If a synchronization
        // context was current when the call started, such as a UI thread's, the handler runs on
        // that context.
        private void OnGet_ActivityReportDetail_V8OperationCompleted(object arg) {
            // With no subscriber to the Completed event, the outcome is dropped, including any
            // error, so subscribers must be attached before the call is started.
            if ((this.Get_ActivityReportDetail_V8Completed != null)) {
                // The object posted back by InvokeAsync is an InvokeCompletedEventArgs; the cast
                // gives access to the results array, the error, the cancelled flag and the
                // caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Rewraps those four values in the V8-specific argument type so subscribers get a
                // typed result. When Error is set or Cancelled is true, the results cannot be
                // relied on.
                this.Get_ActivityReportDetail_V8Completed(this, new Get_ActivityReportDetail_V8CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // Binds the method to the V9 SOAP action in document/literal wrapped style. The request
        // body is one element named after the method in the given namespace, with Login and
        // ActivityReportSelection as its children, and the response is unwrapped the same way.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_ActivityReportDetail_V9", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetActivityReportDetailResult_V9 Get_ActivityReportDetail_V9(Login Login, ActivityReportSelectionDetail_V3 ActivityReportSelection) {
            // Blocks the calling thread until the reply arrives or the call fails. A SOAP fault
            // from the server is thrown from here as a SoapException, and an HTTP failure
            // typically as a WebException.
            object[] results = this.Invoke("Get_ActivityReportDetail_V9", new object[] {
                        Login,
                        ActivityReportSelection});
            // A wrapped response carries a single return value, so results[0] holds it; the cast
            // matches the V9 result type declared as this method's return type.
            return ((GetActivityReportDetailResult_V9)(results[0]));
        }
        
        /// <remarks/>
        public void Get_ActivityReportDetail_V9Async(Login Login, ActivityReportSelectionDetail_V3 ActivityReportSelection) {
            // Same shortcut as the other operations: the call is started with no userState.
            this.Get_ActivityReportDetail_V9Async(Login, ActivityReportSelection, null);
        }
        
        /// <remarks/>
        public void Get_ActivityReportDetail_V9Async(Login Login, ActivityReportSelectionDetail_V3 ActivityReportSelection, object userState) {
            // V9 keeps its own callback field, separate from V8's, so completions of the two
            // versions never go to the wrong handler.
            if ((this.Get_ActivityReportDetail_V9OperationCompleted == null)) {
                this.Get_ActivityReportDetail_V9OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ActivityReportDetail_V9OperationCompleted);
            }
            // The name passed here must stay identical to the one in the blocking V9 method. A
            // mismatch would send the request to a different server operation or fail to find the
            // method.
            this.InvokeAsync("Get_ActivityReportDetail_V9", new object[] {
                        Login,
                        ActivityReportSelection}, this.Get_ActivityReportDetail_V9OperationCompleted, userState);
        }
        
        private void OnGet_ActivityReportDetail_V9OperationCompleted(object arg) {
            // Without a subscriber to the V9 Completed event, the reply and any error are
            // discarded.
            if ((this.Get_ActivityReportDetail_V9Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The V9 argument type receives the raw results array; which typed result its
                // subscribers see is decided by that type, not here.
                this.Get_ActivityReportDetail_V9Completed(this, new Get_ActivityReportDetail_V9CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // V10 and V11 take the same ActivityReportSelectionDetail_V4 selection type. One selection
        // object can be sent to either, and only the SOAP action and the result type differ.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_ActivityReportDetail_V10", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetActivityReportDetailResult_V10 Get_ActivityReportDetail_V10(Login Login, ActivityReportSelectionDetail_V4 ActivityReportSelection) {
            // Blocks until V10 answers; the login and selection are serialized in this order as
            // children of the wrapper element.
            object[] results = this.Invoke("Get_ActivityReportDetail_V10", new object[] {
                        Login,
                        ActivityReportSelection});
            // The V10 reply is read from the first slot of the results array, the only return
            // value of a wrapped call.
            return ((GetActivityReportDetailResult_V10)(results[0]));
        }
        
        /// <remarks/>
        public void Get_ActivityReportDetail_V10Async(Login Login, ActivityReportSelectionDetail_V4 ActivityReportSelection) {
            this.Get_ActivityReportDetail_V10Async(Login, ActivityReportSelection, null);
        }
        
        /// <remarks/>
        public void Get_ActivityReportDetail_V10Async(Login Login, ActivityReportSelectionDetail_V4 ActivityReportSelection, object userState) {
            // The delegate is created once per client instance and shared by every later
            // asynchronous V10 call.
            if ((this.Get_ActivityReportDetail_V10OperationCompleted == null)) {
                this.Get_ActivityReportDetail_V10OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ActivityReportDetail_V10OperationCompleted);
            }
            // Each pending call is tracked by its userState, which is also the value CancelAsync
            // takes to cancel that call.
            this.InvokeAsync("Get_ActivityReportDetail_V10", new object[] {
                        Login,
                        ActivityReportSelection}, this.Get_ActivityReportDetail_V10OperationCompleted, userState);
        }
        
        private void OnGet_ActivityReportDetail_V10OperationCompleted(object arg) {
            // Checked before building the event arguments, so with no listener nothing is
            // allocated and the outcome is ignored.
            if ((this.Get_ActivityReportDetail_V10Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_ActivityReportDetail_V10Completed(this, new Get_ActivityReportDetail_V10CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_ActivityReportDetail_V11", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetActivityReportDetailResult_V11 Get_ActivityReportDetail_V11(Login Login, ActivityReportSelectionDetail_V4 ActivityReportSelection) {
            // Same request shape as V10, but sent to the V11 action. The reply is deserialized
            // into the V11 result type, so the two versions cannot share a result object.
            object[] results = this.Invoke("Get_ActivityReportDetail_V11", new object[] {
                        Login,
                        ActivityReportSelection});
            // The cast turns the untyped first result into the V11 type declared by this method.
            return ((GetActivityReportDetailResult_V11)(results[0]));
        }
        
        /// <remarks/>
        public void Get_ActivityReportDetail_V11Async(Login Login, ActivityReportSelectionDetail_V4 ActivityReportSelection) {
            this.Get_ActivityReportDetail_V11Async(Login, ActivityReportSelection, null);
        }
        
        /// <remarks/>
        public void Get_ActivityReportDetail_V11Async(Login Login, ActivityReportSelectionDetail_V4 ActivityReportSelection, object userState) {
            // V11 has its own lazily created callback field.
            if ((this.Get_ActivityReportDetail_V11OperationCompleted == null)) {
                this.Get_ActivityReportDetail_V11OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ActivityReportDetail_V11OperationCompleted);
            }
            // Starts the V11 call with the same argument order as the blocking method.
            this.InvokeAsync("Get_ActivityReportDetail_V11", new object[] {
                        Login,
                        ActivityReportSelection}, this.Get_ActivityReportDetail_V11OperationCompleted, userState);
        }
        
        private void OnGet_ActivityReportDetail_V11OperationCompleted(object arg) {
            if ((this.Get_ActivityReportDetail_V11Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises V11's own Completed event. Subscribers to other versions' events are not
                // told about this call.
                this.Get_ActivityReportDetail_V11Completed(this, new Get_ActivityReportDetail_V11CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        // Binds the trailer report to its own action. Its parameter carries the name
        // ActivityTrailerReportSelection, which becomes the child element name in the wrapped
        // request.
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_ActivityTrailerReport", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetActivityTrailerReportResult Get_ActivityTrailerReport(Login Login, ActivityTrailerReportSelection ActivityTrailerReportSelection) {
            // Blocks until the trailer report returns. Faults and HTTP errors are thrown from here
            // as for the other blocking calls.
            object[] results = this.Invoke("Get_ActivityTrailerReport", new object[] {
                        Login,
                        ActivityTrailerReportSelection});
            // The single wrapped return value is cast to the trailer report result type.
            return ((GetActivityTrailerReportResult)(results[0]));
        }
        
        /// <remarks/>
        public void Get_ActivityTrailerReportAsync(Login Login, ActivityTrailerReportSelection ActivityTrailerReportSelection) {
            // Starts the trailer report with a null userState.
            this.Get_ActivityTrailerReportAsync(Login, ActivityTrailerReportSelection, null);
        }
        
        /// <remarks/>
        public void Get_ActivityTrailerReportAsync(Login Login, ActivityTrailerReportSelection ActivityTrailerReportSelection, object userState) {
            // The trailer report's callback delegate is built on first use and reused afterwards.
            if ((this.Get_ActivityTrailerReportOperationCompleted == null)) {
                this.Get_ActivityTrailerReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ActivityTrailerReportOperationCompleted);
            }
            // The trailer report runs asynchronously. The name string must match the blocking
            // trailer method so the same SOAP binding is used.
            this.InvokeAsync("Get_ActivityTrailerReport", new object[] {
                        Login,
                        ActivityTrailerReportSelection}, this.Get_ActivityTrailerReportOperationCompleted, userState);
        }
        
        private void OnGet_ActivityTrailerReportOperationCompleted(object arg) {
            // Without a subscriber to the trailer report's Completed event, the finished call goes
            // unreported.
            if ((this.Get_ActivityTrailerReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancellation flag and userState into the trailer-specific
                // argument type.
                this.Get_ActivityTrailerReportCompleted(this, new Get_ActivityTrailerReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_ActivityReportDetail_V12", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetActivityReportDetailResult_V12 Get_ActivityReportDetail_V12(
                    Login Login, 
                    ActivityReportSelectionDetail_V5 ActivityReportSelection) {
            // V12 is the only detail version here that takes ActivityReportSelectionDetail_V5. It
            // blocks until its reply arrives.
            object[] results = this.Invoke("Get_ActivityReportDetail_V12", new object[] {
                        Login,
                        ActivityReportSelection});
            // Returns the first, and in wrapped style the only, result, cast to the V12 type.
            return ((GetActivityReportDetailResult_V12)(results[0]));
        }
        
        /// <remarks/>
        public void Get_ActivityReportDetail_V12Async(Login Login, ActivityReportSelectionDetail_V5 ActivityReportSelection) {
            this.Get_ActivityReportDetail_V12Async(Login, ActivityReportSelection, null);
        }
        
        /// <remarks/>
        public void Get_ActivityReportDetail_V12Async(Login Login, ActivityReportSelectionDetail_V5 ActivityReportSelection, object userState) {
            // V12 keeps a separate lazily created callback field.
            if ((this.Get_ActivityReportDetail_V12OperationCompleted == null)) {
                this.Get_ActivityReportDetail_V12OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ActivityReportDetail_V12OperationCompleted);
            }
            // Starts the V12 call. Reusing the userState of another call that is still pending on
            // this instance makes the framework reject the call.
            this.InvokeAsync("Get_ActivityReportDetail_V12", new object[] {
                        Login,
                        ActivityReportSelection}, this.Get_ActivityReportDetail_V12OperationCompleted, userState);
        }
        
        private void OnGet_ActivityReportDetail_V12OperationCompleted(object arg) {
            // A V12 completion with no listener is dropped, including any error.
            if ((this.Get_ActivityReportDetail_V12Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_ActivityReportDetail_V12Completed(this, new Get_ActivityReportDetail_V12CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_AlarmMessages", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAlarmMessage Get_AlarmMessages(Login Login, AlarmMessageSelection AlarmMessageSelection) {
            // The first alarm version sends the plain AlarmMessageSelection. V2, V3 and V4 send
            // that same selection type, so one selection object can be passed to any of them.
            object[] results = this.Invoke("Get_AlarmMessages", new object[] {
                        Login,
                        AlarmMessageSelection});
            // The reply is cast to GetAlarmMessage, the result type of this first version.
            return ((GetAlarmMessage)(results[0]));
        }
        
        /// <remarks/>
        public void Get_AlarmMessagesAsync(Login Login, AlarmMessageSelection AlarmMessageSelection) {
            this.Get_AlarmMessagesAsync(Login, AlarmMessageSelection, null);
        }
        
        /// <remarks/>
        public void Get_AlarmMessagesAsync(Login Login, AlarmMessageSelection AlarmMessageSelection, object userState) {
            // The alarm callback delegate is created once per instance.
            if ((this.Get_AlarmMessagesOperationCompleted == null)) {
                this.Get_AlarmMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_AlarmMessagesOperationCompleted);
            }
            // Starts the alarm query without blocking; the outcome arrives only through the
            // Completed event.
            this.InvokeAsync("Get_AlarmMessages", new object[] {
                        Login,
                        AlarmMessageSelection}, this.Get_AlarmMessagesOperationCompleted, userState);
        }
        
        private void OnGet_AlarmMessagesOperationCompleted(object arg) {
            // No subscriber means the alarm results and any error are silently lost.
            if ((this.Get_AlarmMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_AlarmMessagesCompleted(this, new Get_AlarmMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_AlarmMessages_V2", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAlarmMessage_v2 Get_AlarmMessages_V2(Login Login, AlarmMessageSelection AlarmMessageSelection) {
            // Same request as the first version, but sent to the V2 action and read back as
            // GetAlarmMessage_v2.
            object[] results = this.Invoke("Get_AlarmMessages_V2", new object[] {
                        Login,
                        AlarmMessageSelection});
            // The cast names GetAlarmMessage_v2 with a lower-case v, exactly as that type is
            // spelled.
            return ((GetAlarmMessage_v2)(results[0]));
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V2Async(Login Login, AlarmMessageSelection AlarmMessageSelection) {
            this.Get_AlarmMessages_V2Async(Login, AlarmMessageSelection, null);
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V2Async(Login Login, AlarmMessageSelection AlarmMessageSelection, object userState) {
            if ((this.Get_AlarmMessages_V2OperationCompleted == null)) {
                this.Get_AlarmMessages_V2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_AlarmMessages_V2OperationCompleted);
            }
            // Starts V2 with its own callback field, separate from the first version's.
            this.InvokeAsync("Get_AlarmMessages_V2", new object[] {
                        Login,
                        AlarmMessageSelection}, this.Get_AlarmMessages_V2OperationCompleted, userState);
        }
        
        private void OnGet_AlarmMessages_V2OperationCompleted(object arg) {
            if ((this.Get_AlarmMessages_V2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_AlarmMessages_V2Completed(this, new Get_AlarmMessages_V2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_AlarmMessages_V3", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAlarmMessage_V3 Get_AlarmMessages_V3(Login Login, AlarmMessageSelection AlarmMessageSelection) {
            // Sends to the V3 action with the unchanged selection type and deserializes into
            // GetAlarmMessage_V3.
            object[] results = this.Invoke("Get_AlarmMessages_V3", new object[] {
                        Login,
                        AlarmMessageSelection});
            return ((GetAlarmMessage_V3)(results[0]));
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V3Async(Login Login, AlarmMessageSelection AlarmMessageSelection) {
            this.Get_AlarmMessages_V3Async(Login, AlarmMessageSelection, null);
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V3Async(Login Login, AlarmMessageSelection AlarmMessageSelection, object userState) {
            if ((this.Get_AlarmMessages_V3OperationCompleted == null)) {
                this.Get_AlarmMessages_V3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_AlarmMessages_V3OperationCompleted);
            }
            // Starts the V3 call. A userState, if given, identifies this call for CancelAsync and
            // in the completion arguments.
            this.InvokeAsync("Get_AlarmMessages_V3", new object[] {
                        Login,
                        AlarmMessageSelection}, this.Get_AlarmMessages_V3OperationCompleted, userState);
        }
        
        private void OnGet_AlarmMessages_V3OperationCompleted(object arg) {
            if ((this.Get_AlarmMessages_V3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_AlarmMessages_V3Completed(this, new Get_AlarmMessages_V3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_AlarmMessages_V4", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAlarmMessage_V4 Get_AlarmMessages_V4(Login Login, AlarmMessageSelection AlarmMessageSelection, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> OnlyVisiblePopups) {
            // V4 adds OnlyVisiblePopups as a third request element. Because the parameter is
            // marked IsNullable, a null flag is sent as an element marked nil instead of being
            // left out, and the server decides what that means.
            object[] results = this.Invoke("Get_AlarmMessages_V4", new object[] {
                        Login,
                        AlarmMessageSelection,
                        OnlyVisiblePopups});
            // The V4 reply is read from the first result slot into GetAlarmMessage_V4.
            return ((GetAlarmMessage_V4)(results[0]));
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V4Async(Login Login, AlarmMessageSelection AlarmMessageSelection, System.Nullable<bool> OnlyVisiblePopups) {
            // The flag is passed through unchanged, null included, and only userState defaults to
            // null.
            this.Get_AlarmMessages_V4Async(Login, AlarmMessageSelection, OnlyVisiblePopups, null);
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V4Async(Login Login, AlarmMessageSelection AlarmMessageSelection, System.Nullable<bool> OnlyVisiblePopups, object userState) {
            if ((this.Get_AlarmMessages_V4OperationCompleted == null)) {
                this.Get_AlarmMessages_V4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_AlarmMessages_V4OperationCompleted);
            }
            // The flag must stay third in the argument array, in the same position as in the
            // blocking V4 method, because the values are mapped by position.
            this.InvokeAsync("Get_AlarmMessages_V4", new object[] {
                        Login,
                        AlarmMessageSelection,
                        OnlyVisiblePopups}, this.Get_AlarmMessages_V4OperationCompleted, userState);
        }
        
        private void OnGet_AlarmMessages_V4OperationCompleted(object arg) {
            if ((this.Get_AlarmMessages_V4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the V4-specific event; its arguments carry the results array as returned,
                // without reading the flag again.
                this.Get_AlarmMessages_V4Completed(this, new Get_AlarmMessages_V4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_AlarmMessages_V5", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAlarmMessage_V5 Get_AlarmMessages_V5(Login Login, AlarmMessageSelection_V2 AlarmMessageSelection) {
            // V5 switches to AlarmMessageSelection_V2 and returns GetAlarmMessage_V5.
            object[] results = this.Invoke("Get_AlarmMessages_V5", new object[] {
                        Login,
                        AlarmMessageSelection});
            return ((GetAlarmMessage_V5)(results[0]));
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V5Async(Login Login, AlarmMessageSelection_V2 AlarmMessageSelection) {
            this.Get_AlarmMessages_V5Async(Login, AlarmMessageSelection, null);
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V5Async(Login Login, AlarmMessageSelection_V2 AlarmMessageSelection, object userState) {
            if ((this.Get_AlarmMessages_V5OperationCompleted == null)) {
                this.Get_AlarmMessages_V5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_AlarmMessages_V5OperationCompleted);
            }
            // Starts V5 asynchronously with its own lazily created callback.
            this.InvokeAsync("Get_AlarmMessages_V5", new object[] {
                        Login,
                        AlarmMessageSelection}, this.Get_AlarmMessages_V5OperationCompleted, userState);
        }
        
        private void OnGet_AlarmMessages_V5OperationCompleted(object arg) {
            if ((this.Get_AlarmMessages_V5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_AlarmMessages_V5Completed(this, new Get_AlarmMessages_V5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_AlarmMessages_V6", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAlarmMessage_V5 Get_AlarmMessages_V6(Login Login, AlarmMessageSelection_V3 AlarmMessageSelection) {
            // V6 takes AlarmMessageSelection_V3 but returns the same GetAlarmMessage_V5 type as
            // V5. Code that reads V5 replies can read V6 replies unchanged.
            object[] results = this.Invoke("Get_AlarmMessages_V6", new object[] {
                        Login,
                        AlarmMessageSelection});
            // The cast is to GetAlarmMessage_V5, matching this method's declared return type even
            // though the action is V6.
            return ((GetAlarmMessage_V5)(results[0]));
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V6Async(Login Login, AlarmMessageSelection_V3 AlarmMessageSelection) {
            this.Get_AlarmMessages_V6Async(Login, AlarmMessageSelection, null);
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V6Async(Login Login, AlarmMessageSelection_V3 AlarmMessageSelection, object userState) {
            if ((this.Get_AlarmMessages_V6OperationCompleted == null)) {
                this.Get_AlarmMessages_V6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_AlarmMessages_V6OperationCompleted);
            }
            // The V6 call gets its own callback field and Completed event, although its result
            // type is shared with V5.
            this.InvokeAsync("Get_AlarmMessages_V6", new object[] {
                        Login,
                        AlarmMessageSelection}, this.Get_AlarmMessages_V6OperationCompleted, userState);
        }
        
        private void OnGet_AlarmMessages_V6OperationCompleted(object arg) {
            if ((this.Get_AlarmMessages_V6Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_AlarmMessages_V6Completed(this, new Get_AlarmMessages_V6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_AlarmMessages_V7", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_AlarmMessages_V7 Get_AlarmMessages_V7(Login Login, AlarmMessageSelection_V7 AlarmMessageSelection) {
            // V7 both takes and returns types whose names end in V7. The return type shares the
            // method's own name, Get_AlarmMessages_V7.
            object[] results = this.Invoke("Get_AlarmMessages_V7", new object[] {
                        Login,
                        AlarmMessageSelection});
            // The cast names the type Get_AlarmMessages_V7, not this method, and converts the
            // first result slot to it.
            return ((Get_AlarmMessages_V7)(results[0]));
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V7Async(Login Login, AlarmMessageSelection_V7 AlarmMessageSelection) {
            this.Get_AlarmMessages_V7Async(Login, AlarmMessageSelection, null);
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V7Async(Login Login, AlarmMessageSelection_V7 AlarmMessageSelection, object userState) {
            if ((this.Get_AlarmMessages_V7OperationCompleted == null)) {
                this.Get_AlarmMessages_V7OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_AlarmMessages_V7OperationCompleted);
            }
            // Starts V7. The outcome is reported only through the V7 Completed event.
            this.InvokeAsync("Get_AlarmMessages_V7", new object[] {
                        Login,
                        AlarmMessageSelection}, this.Get_AlarmMessages_V7OperationCompleted, userState);
        }
        
        private void OnGet_AlarmMessages_V7OperationCompleted(object arg) {
            if ((this.Get_AlarmMessages_V7Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_AlarmMessages_V7Completed(this, new Get_AlarmMessages_V7CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_AlarmMessages_V8", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_AlarmMessages_V8 Get_AlarmMessages_V8(Login Login, AlarmMessageSelection_V8 AlarmMessageSelection) {
            // V8 and V9 both send AlarmMessageSelection_V8, so one selection object can be passed
            // to either. They differ in action name and result type.
            object[] results = this.Invoke("Get_AlarmMessages_V8", new object[] {
                        Login,
                        AlarmMessageSelection});
            // The V8 reply is cast to the type Get_AlarmMessages_V8, which shares the method's
            // name.
            return ((Get_AlarmMessages_V8)(results[0]));
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V8Async(Login Login, AlarmMessageSelection_V8 AlarmMessageSelection) {
            this.Get_AlarmMessages_V8Async(Login, AlarmMessageSelection, null);
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V8Async(Login Login, AlarmMessageSelection_V8 AlarmMessageSelection, object userState) {
            if ((this.Get_AlarmMessages_V8OperationCompleted == null)) {
                this.Get_AlarmMessages_V8OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_AlarmMessages_V8OperationCompleted);
            }
            // Starts V8 with the selection in second position, matching the blocking method's
            // parameter order.
            this.InvokeAsync("Get_AlarmMessages_V8", new object[] {
                        Login,
                        AlarmMessageSelection}, this.Get_AlarmMessages_V8OperationCompleted, userState);
        }
        
        private void OnGet_AlarmMessages_V8OperationCompleted(object arg) {
            if ((this.Get_AlarmMessages_V8Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_AlarmMessages_V8Completed(this, new Get_AlarmMessages_V8CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_AlarmMessages_V9", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_AlarmMessages_V9 Get_AlarmMessages_V9(Login Login, AlarmMessageSelection_V8 AlarmMessageSelection) {
            // Sends the same selection type as V8 to the V9 action and reads the reply as the type
            // Get_AlarmMessages_V9.
            object[] results = this.Invoke("Get_AlarmMessages_V9", new object[] {
                        Login,
                        AlarmMessageSelection});
            // Takes the single wrapped result from results[0] and casts it to the V9 type.
            return ((Get_AlarmMessages_V9)(results[0]));
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V9Async(Login Login, AlarmMessageSelection_V8 AlarmMessageSelection) {
            this.Get_AlarmMessages_V9Async(Login, AlarmMessageSelection, null);
        }
        
        /// <remarks/>
        public void Get_AlarmMessages_V9Async(Login Login, AlarmMessageSelection_V8 AlarmMessageSelection, object userState) {
            // The last operation here also creates its delegate once and reuses it for later V9
            // calls on this instance.
            if ((this.Get_AlarmMessages_V9OperationCompleted == null)) {
                this.Get_AlarmMessages_V9OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_AlarmMessages_V9OperationCompleted);
            }
            // Starts V9. The name string must equal the one in the blocking V9 method so both
            // reach the same server operation.
            this.InvokeAsync("Get_AlarmMessages_V9", new object[] {
                        Login,
                        AlarmMessageSelection}, this.Get_AlarmMessages_V9OperationCompleted, userState);
        }
        
        private void OnGet_AlarmMessages_V9OperationCompleted(object arg) {
            // With no subscriber to the V9 Completed event, the finished call is ignored and any
            // error goes unseen.
            if ((this.Get_AlarmMessages_V9Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes all four completion values to the V9 argument type, whose subscribers
                // must check Error and Cancelled before using the result.
                this.Get_AlarmMessages_V9Completed(this, new Get_AlarmMessages_V9CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
