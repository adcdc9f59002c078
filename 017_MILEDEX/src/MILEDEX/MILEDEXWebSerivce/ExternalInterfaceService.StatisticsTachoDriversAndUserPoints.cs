/*
 * Wraps a set of remote SOAP operations as methods on a client proxy built on
 * SoapHttpClientProtocol. Each operation has a blocking method that passes its arguments to the
 * base class Invoke and casts the first returned value, plus a pair of Async overloads that start
 * the same request through InvokeAsync. Asynchronous replies come back through a private handler
 * that repackages the framework's InvokeCompletedEventArgs into a typed event args object and
 * raises the matching Completed event, if one is subscribed. Each operation's completion delegate
 * lives in an instance field that is created on the first asynchronous call and reused after that.
 * Every request built here carries a long session identifier as its first argument.
 */
namespace MILEDEX.MILEDEXWebSerivce {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class ExternalInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs as the SendOrPostCallback for an asynchronous CommitRouteCardTaskAttribute call.
        /// The base class passes an InvokeCompletedEventArgs typed as object, which is why the cast
        /// below is unconditional and why the parameter must stay object to match the delegate.
        /// </summary>
        private void OnCommitRouteCardTaskAttributeOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, and nothing is
            // logged or thrown. Attach the handler before starting the call so the reply is not
            // lost.
            if ((this.CommitRouteCardTaskAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the typed args so the
                // handler reads them from one object. The sender passed is this proxy instance.
                this.CommitRouteCardTaskAttributeCompleted(this, new CommitRouteCardTaskAttributeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the request body is one element named after the
        /// operation in the request namespace, with one child per parameter named exactly like the
        /// C# parameter. Renaming lngSessionId or arrIdRouteCardTaskStatuses therefore changes the
        /// XML sent. The first attribute argument is sent as the SOAPAction HTTP header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitRouteCardTaskStatus", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitRouteCardTaskStatus(long lngSessionId, long[] arrIdRouteCardTaskStatuses) {
            // Invoke finds this method by the name string, so the string must match the C# method
            // name exactly. The array is matched to the parameters by position:
            // CommitRouteCardTaskStatus(5, ids) puts 5 at index 0 for lngSessionId and ids at
            // index 1. The call blocks until the response arrives, and a SOAP fault is thrown here
            // as a SoapException.
            object[] results = this.Invoke("CommitRouteCardTaskStatus", new object[] {
                        lngSessionId,
                        arrIdRouteCardTaskStatuses});
            // An operation with one return value and no out parameters yields a one-element
            // results array, so index 0 is the reply. A nil or absent reply element comes back as
            // null rather than an exception.
            return ((clsCommitResult)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so every call started through this overload reaches the
        /// Completed handler with UserState null, and concurrent calls cannot be told apart by it.
        /// </summary>
        public void CommitRouteCardTaskStatusAsync(long lngSessionId, long[] arrIdRouteCardTaskStatuses) {
            this.CommitRouteCardTaskStatusAsync(lngSessionId, arrIdRouteCardTaskStatuses, null);
        }
        
        /// <summary>
        /// userState travels unchanged into the Completed event args. The same object can be passed
        /// to the base class CancelAsync to cancel this particular call.
        /// </summary>
        public void CommitRouteCardTaskStatusAsync(long lngSessionId, long[] arrIdRouteCardTaskStatuses, object userState) {
            // The callback delegate is created on the first asynchronous call and kept in the
            // field, so later calls reuse one instance.
            if ((this.CommitRouteCardTaskStatusOperationCompleted == null)) {
                this.CommitRouteCardTaskStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitRouteCardTaskStatusOperationCompleted);
            }
            // Returns at once, and the reply arrives later through the stored callback. The base
            // class posts that callback to the synchronization context current when the call
            // started, so in a forms application the event is raised on the thread that started
            // it.
            this.InvokeAsync("CommitRouteCardTaskStatus", new object[] {
                        lngSessionId,
                        arrIdRouteCardTaskStatuses}, this.CommitRouteCardTaskStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion side of the two overloads above. It converts the framework's generic
        /// completion arguments into CommitRouteCardTaskStatusCompletedEventArgs and raises
        /// CommitRouteCardTaskStatusCompleted.
        /// </summary>
        private void OnCommitRouteCardTaskStatusOperationCompleted(object arg) {
            if ((this.CommitRouteCardTaskStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // When Error is set or Cancelled is true, Results does not hold a usable reply, so
                // handlers should test those two values before reading the result.
                this.CommitRouteCardTaskStatusCompleted(this, new CommitRouteCardTaskStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the two DateTime parameters become child elements named datStarDate and
        /// datStopDate, serialized as xs:dateTime. The DateTime Kind decides whether and how a time
        /// zone offset is written, so Local, Utc and Unspecified values of the same clock time can
        /// reach the service differently.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetDeviceStatistic", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsDeviceStatistic GetDeviceStatistic(long lngSessionId, System.DateTime datStarDate, System.DateTime datStopDate, int intIdDevice) {
            // Order is session, range start, range end, then one device id. Both dates share a
            // type, so swapping them compiles without complaint and sends an inverted range.
            object[] results = this.Invoke("GetDeviceStatistic", new object[] {
                        lngSessionId,
                        datStarDate,
                        datStopDate,
                        intIdDevice});
            // Casts the single returned value to clsDeviceStatistic. A reply of any other type
            // fails here with an InvalidCastException rather than later in the caller.
            return ((clsDeviceStatistic)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four arguments unchanged with a null userState. Use the five-argument
        /// overload when several GetDeviceStatistic calls may be outstanding at once.
        /// </summary>
        public void GetDeviceStatisticAsync(long lngSessionId, System.DateTime datStarDate, System.DateTime datStopDate, int intIdDevice) {
            this.GetDeviceStatisticAsync(lngSessionId, datStarDate, datStopDate, intIdDevice, null);
        }
        
        /// <summary>
        /// Starts the same request as GetDeviceStatistic without blocking. A transport failure or
        /// SOAP fault reaches the handler through Error instead of being thrown to this caller.
        /// </summary>
        public void GetDeviceStatisticAsync(long lngSessionId, System.DateTime datStarDate, System.DateTime datStopDate, int intIdDevice, object userState) {
            // This field is shared by every asynchronous GetDeviceStatistic call on this instance.
            // It is assigned only once per proxy object.
            if ((this.GetDeviceStatisticOperationCompleted == null)) {
                this.GetDeviceStatisticOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeviceStatisticOperationCompleted);
            }
            // This array must list the arguments in the same order as the one in
            // GetDeviceStatistic, because the base class binds both to that method's parameters by
            // position.
            this.InvokeAsync("GetDeviceStatistic", new object[] {
                        lngSessionId,
                        datStarDate,
                        datStopDate,
                        intIdDevice}, this.GetDeviceStatisticOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDeviceStatisticCompleted with the outcome wrapped in
        /// GetDeviceStatisticCompletedEventArgs.
        /// </summary>
        private void OnGetDeviceStatisticOperationCompleted(object arg) {
            // With no handler attached the statistic reply is discarded.
            if ((this.GetDeviceStatisticCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeviceStatisticCompleted(this, new GetDeviceStatisticCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The last parameter is an int array, so one request can carry several device ids under
        /// the element name intIdDevice. Passing {3, 8} serializes as an intIdDevice element
        /// holding two int children, 3 then 8.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetDeviceStatisticFlow", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsDeviceStatisticFlow GetDeviceStatisticFlow(long lngSessionId, System.DateTime datStarDate, System.DateTime datStopDate, int[] intIdDevice) {
            // The arguments match GetDeviceStatistic except for the array at index 3. The array is
            // passed by reference and read during serialization inside this blocking call.
            object[] results = this.Invoke("GetDeviceStatisticFlow", new object[] {
                        lngSessionId,
                        datStarDate,
                        datStopDate,
                        intIdDevice});
            // The reply type is clsDeviceStatisticFlow, distinct from the single-device
            // clsDeviceStatistic, so results from the two operations cannot be cast into each
            // other.
            return ((clsDeviceStatisticFlow)(results[0]));
        }
        
        /// <summary>
        /// Convenience form that supplies null as userState.
        /// </summary>
        public void GetDeviceStatisticFlowAsync(long lngSessionId, System.DateTime datStarDate, System.DateTime datStopDate, int[] intIdDevice) {
            this.GetDeviceStatisticFlowAsync(lngSessionId, datStarDate, datStopDate, intIdDevice, null);
        }
        
        /// <summary>
        /// userState may be any object, for example the int array itself, so the handler can tell
        /// which device set a reply belongs to when several calls overlap.
        /// </summary>
        public void GetDeviceStatisticFlowAsync(long lngSessionId, System.DateTime datStarDate, System.DateTime datStopDate, int[] intIdDevice, object userState) {
            if ((this.GetDeviceStatisticFlowOperationCompleted == null)) {
                this.GetDeviceStatisticFlowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeviceStatisticFlowOperationCompleted);
            }
            // Uses the same operation name string and argument order as the blocking
            // GetDeviceStatisticFlow.
            this.InvokeAsync("GetDeviceStatisticFlow", new object[] {
                        lngSessionId,
                        datStarDate,
                        datStopDate,
                        intIdDevice}, this.GetDeviceStatisticFlowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion data into GetDeviceStatisticFlowCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnGetDeviceStatisticFlowOperationCompleted(object arg) {
            if ((this.GetDeviceStatisticFlowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised synchronously inside this callback, so a slow handler delays
                // this proxy's further completion processing on that context.
                this.GetDeviceStatisticFlowCompleted(this, new GetDeviceStatisticFlowCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single DateTime instead of a range, so the wrapped request has three children:
        /// lngSessionId, datActionDate and intIdDevice, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetDeviceStatisticInstant", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsDeviceStatisticInstant GetDeviceStatisticInstant(long lngSessionId, System.DateTime datActionDate, int intIdDevice) {
            // Three arguments in parameter order. The one date is serialized under the same Kind
            // rules as the range dates of GetDeviceStatistic.
            object[] results = this.Invoke("GetDeviceStatisticInstant", new object[] {
                        lngSessionId,
                        datActionDate,
                        intIdDevice});
            // Returns a clsDeviceStatisticInstant, or null when the reply element is nil or
            // absent.
            return ((clsDeviceStatisticInstant)(results[0]));
        }
        
        /// <summary>
        /// Supplies null as userState to the overload below.
        /// </summary>
        public void GetDeviceStatisticInstantAsync(long lngSessionId, System.DateTime datActionDate, int intIdDevice) {
            this.GetDeviceStatisticInstantAsync(lngSessionId, datActionDate, intIdDevice, null);
        }
        
        /// <summary>
        /// Non-blocking form of GetDeviceStatisticInstant. Its reply arrives through
        /// GetDeviceStatisticInstantCompleted.
        /// </summary>
        public void GetDeviceStatisticInstantAsync(long lngSessionId, System.DateTime datActionDate, int intIdDevice, object userState) {
            // The delegate is created once and then reused by every later asynchronous call to
            // this operation.
            if ((this.GetDeviceStatisticInstantOperationCompleted == null)) {
                this.GetDeviceStatisticInstantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeviceStatisticInstantOperationCompleted);
            }
            this.InvokeAsync("GetDeviceStatisticInstant", new object[] {
                        lngSessionId,
                        datActionDate,
                        intIdDevice}, this.GetDeviceStatisticInstantOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only subscribers of GetDeviceStatisticInstantCompleted see the reply.
        /// </summary>
        private void OnGetDeviceStatisticInstantOperationCompleted(object arg) {
            if ((this.GetDeviceStatisticInstantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeviceStatisticInstantCompleted(this, new GetDeviceStatisticInstantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The date parameters are named datDateFrom and datDateTo here rather than datStarDate and
        /// datStopDate. Element names come from parameter names, so each operation must keep its
        /// own spelling or the service will not bind them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetFuelLevelSamples", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsFuelLevelSample GetFuelLevelSamples(long lngSessionId, System.DateTime datDateFrom, System.DateTime datDateTo, int intIdDevice) {
            // Order is session, start, end, device id.
            object[] results = this.Invoke("GetFuelLevelSamples", new object[] {
                        lngSessionId,
                        datDateFrom,
                        datDateTo,
                        intIdDevice});
            // The reply is one clsFuelLevelSample object, not an array. Any sequence of samples is
            // reached through that object's members.
            return ((clsFuelLevelSample)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetFuelLevelSamplesAsync(long lngSessionId, System.DateTime datDateFrom, System.DateTime datDateTo, int intIdDevice) {
            this.GetFuelLevelSamplesAsync(lngSessionId, datDateFrom, datDateTo, intIdDevice, null);
        }
        
        /// <summary>
        /// Starts GetFuelLevelSamples asynchronously with the same four arguments. Errors surface
        /// only through the Completed event.
        /// </summary>
        public void GetFuelLevelSamplesAsync(long lngSessionId, System.DateTime datDateFrom, System.DateTime datDateTo, int intIdDevice, object userState) {
            if ((this.GetFuelLevelSamplesOperationCompleted == null)) {
                this.GetFuelLevelSamplesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFuelLevelSamplesOperationCompleted);
            }
            // The callback argument is the field initialised just above. Passing null there would
            // leave the reply with nowhere to go.
            this.InvokeAsync("GetFuelLevelSamples", new object[] {
                        lngSessionId,
                        datDateFrom,
                        datDateTo,
                        intIdDevice}, this.GetFuelLevelSamplesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion into GetFuelLevelSamplesCompletedEventArgs and raises
        /// GetFuelLevelSamplesCompleted.
        /// </summary>
        private void OnGetFuelLevelSamplesOperationCompleted(object arg) {
            if ((this.GetFuelLevelSamplesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFuelLevelSamplesCompleted(this, new GetFuelLevelSamplesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation in this group keyed by a string rather than a numeric id. The proxy
        /// passes the string on with no trimming or validation, so matching rules such as case are
        /// left to the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetDeviceInformationByName", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsDeviceInformation GetDeviceInformationByName(long lngSessionId, string strDeviceName) {
            // Two arguments: the session id and the device name string.
            object[] results = this.Invoke("GetDeviceInformationByName", new object[] {
                        lngSessionId,
                        strDeviceName});
            // Returns a clsDeviceInformation. Whether an unknown name yields null or a populated
            // object is decided by the service reply.
            return ((clsDeviceInformation)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetDeviceInformationByNameAsync(long lngSessionId, string strDeviceName) {
            this.GetDeviceInformationByNameAsync(lngSessionId, strDeviceName, null);
        }
        
        /// <summary>
        /// Asynchronous lookup by name. The string is carried to the service the same way as in the
        /// blocking form.
        /// </summary>
        public void GetDeviceInformationByNameAsync(long lngSessionId, string strDeviceName, object userState) {
            if ((this.GetDeviceInformationByNameOperationCompleted == null)) {
                this.GetDeviceInformationByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeviceInformationByNameOperationCompleted);
            }
            this.InvokeAsync("GetDeviceInformationByName", new object[] {
                        lngSessionId,
                        strDeviceName}, this.GetDeviceInformationByNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDeviceInformationByNameCompleted when a handler is attached, and otherwise
        /// ignores the reply.
        /// </summary>
        private void OnGetDeviceInformationByNameOperationCompleted(object arg) {
            if ((this.GetDeviceInformationByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeviceInformationByNameCompleted(this, new GetDeviceInformationByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter list is spread over several lines, but the binding is the same as for the
        /// single-line operations. The children are ordered lngSessionId, datDateFrom, datDateTo,
        /// arrIdDevice.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetDeviceWorkTime", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsDeviceWorkTime GetDeviceWorkTime(
                    long lngSessionId, 
                    System.DateTime datDateFrom, 
                    System.DateTime datDateTo, 
                    int[] arrIdDevice) {
            // arrIdDevice carries several device ids in one request. An empty array and a null
            // reference are passed to the serializer as they are.
            object[] results = this.Invoke("GetDeviceWorkTime", new object[] {
                        lngSessionId,
                        datDateFrom,
                        datDateTo,
                        arrIdDevice});
            // Returns one clsDeviceWorkTime for the whole set of devices requested.
            return ((clsDeviceWorkTime)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four arguments with a null userState.
        /// </summary>
        public void GetDeviceWorkTimeAsync(long lngSessionId, System.DateTime datDateFrom, System.DateTime datDateTo, int[] arrIdDevice) {
            this.GetDeviceWorkTimeAsync(lngSessionId, datDateFrom, datDateTo, arrIdDevice, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetDeviceWorkTime with a caller-supplied token.
        /// </summary>
        public void GetDeviceWorkTimeAsync(long lngSessionId, System.DateTime datDateFrom, System.DateTime datDateTo, int[] arrIdDevice, object userState) {
            if ((this.GetDeviceWorkTimeOperationCompleted == null)) {
                this.GetDeviceWorkTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeviceWorkTimeOperationCompleted);
            }
            this.InvokeAsync("GetDeviceWorkTime", new object[] {
                        lngSessionId,
                        datDateFrom,
                        datDateTo,
                        arrIdDevice}, this.GetDeviceWorkTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in GetDeviceWorkTimeCompletedEventArgs.
        /// </summary>
        private void OnGetDeviceWorkTimeOperationCompleted(object arg) {
            if ((this.GetDeviceWorkTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeviceWorkTimeCompleted(this, new GetDeviceWorkTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session and an array of device ids. No date range is part of this
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetTachoActivity", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsTachoActivity GetTachoActivity(long lngSessionId, 
                    int[] arrIdDevice) {
            // Two arguments: session id at index 0, device id array at index 1.
            object[] results = this.Invoke("GetTachoActivity", new object[] {
                        lngSessionId,
                        arrIdDevice});
            // Returns a clsTachoActivity.
            return ((clsTachoActivity)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetTachoActivityAsync(long lngSessionId, int[] arrIdDevice) {
            this.GetTachoActivityAsync(lngSessionId, arrIdDevice, null);
        }
        
        /// <summary>
        /// Starts GetTachoActivity without blocking. The reply comes back through
        /// GetTachoActivityCompleted.
        /// </summary>
        public void GetTachoActivityAsync(long lngSessionId, int[] arrIdDevice, object userState) {
            if ((this.GetTachoActivityOperationCompleted == null)) {
                this.GetTachoActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTachoActivityOperationCompleted);
            }
            this.InvokeAsync("GetTachoActivity", new object[] {
                        lngSessionId,
                        arrIdDevice}, this.GetTachoActivityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetTachoActivity. It converts the framework arguments into
        /// GetTachoActivityCompletedEventArgs.
        /// </summary>
        private void OnGetTachoActivityOperationCompleted(object arg) {
            if ((this.GetTachoActivityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTachoActivityCompleted(this, new GetTachoActivityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes long identifiers and returns the same clsCommitResult type as
        /// CommitRouteCardTaskStatus, so result handling code can be shared by both commit
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitTachoActivity", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitTachoActivity(long lngSessionId, long[] arrIdTachoActivity) {
            // The id array is sent as one element holding one long child per entry, in array
            // order.
            object[] results = this.Invoke("CommitTachoActivity", new object[] {
                        lngSessionId,
                        arrIdTachoActivity});
            // A clsCommitResult with whatever the service reports for the submitted ids.
            return ((clsCommitResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CommitTachoActivityAsync(long lngSessionId, long[] arrIdTachoActivity) {
            this.CommitTachoActivityAsync(lngSessionId, arrIdTachoActivity, null);
        }
        
        /// <summary>
        /// Asynchronous commit. The caller is not blocked while the service processes the ids.
        /// </summary>
        public void CommitTachoActivityAsync(long lngSessionId, long[] arrIdTachoActivity, object userState) {
            if ((this.CommitTachoActivityOperationCompleted == null)) {
                this.CommitTachoActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitTachoActivityOperationCompleted);
            }
            this.InvokeAsync("CommitTachoActivity", new object[] {
                        lngSessionId,
                        arrIdTachoActivity}, this.CommitTachoActivityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CommitTachoActivityCompleted when a handler is subscribed.
        /// </summary>
        private void OnCommitTachoActivityOperationCompleted(object arg) {
            if ((this.CommitTachoActivityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CommitTachoActivityCompleted(this, new CommitTachoActivityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Needs only the session id, so the wrapped request holds a single child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetActivityList", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsActivityList GetActivityList(long lngSessionId) {
            // One-element argument array. Adding a parameter to the method would also require
            // adding its value here in the same position.
            object[] results = this.Invoke("GetActivityList", new object[] {
                        lngSessionId});
            // Returns a clsActivityList.
            return ((clsActivityList)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetActivityListAsync(long lngSessionId) {
            this.GetActivityListAsync(lngSessionId, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetActivityList.
        /// </summary>
        public void GetActivityListAsync(long lngSessionId, object userState) {
            if ((this.GetActivityListOperationCompleted == null)) {
                this.GetActivityListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActivityListOperationCompleted);
            }
            this.InvokeAsync("GetActivityList", new object[] {
                        lngSessionId}, this.GetActivityListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the completion into GetActivityListCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetActivityListOperationCompleted(object arg) {
            if ((this.GetActivityListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActivityListCompleted(this, new GetActivityListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Selects one definition by integer intActivityId in addition to the session.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetActivityDef", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsActivityDef GetActivityDef(long lngSessionId, int intActivityId) {
            // Session id at index 0, activity id at index 1.
            object[] results = this.Invoke("GetActivityDef", new object[] {
                        lngSessionId,
                        intActivityId});
            // Returns a clsActivityDef.
            return ((clsActivityDef)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetActivityDefAsync(long lngSessionId, int intActivityId) {
            this.GetActivityDefAsync(lngSessionId, intActivityId, null);
        }
        
        /// <summary>
        /// Starts GetActivityDef asynchronously. The supplied userState is returned with the reply.
        /// </summary>
        public void GetActivityDefAsync(long lngSessionId, int intActivityId, object userState) {
            if ((this.GetActivityDefOperationCompleted == null)) {
                this.GetActivityDefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActivityDefOperationCompleted);
            }
            this.InvokeAsync("GetActivityDef", new object[] {
                        lngSessionId,
                        intActivityId}, this.GetActivityDefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetActivityDefCompleted with the typed args.
        /// </summary>
        private void OnGetActivityDefOperationCompleted(object arg) {
            if ((this.GetActivityDefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActivityDefCompleted(this, new GetActivityDefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session. Its reply type is clsRouteCardActivityResult rather than a class
        /// named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetRouteCardComplete", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRouteCardActivityResult GetRouteCardComplete(long lngSessionId) {
            // A single argument, the session id.
            object[] results = this.Invoke("GetRouteCardComplete", new object[] {
                        lngSessionId});
            // Casts to clsRouteCardActivityResult. A mismatched reply type fails the cast here.
            return ((clsRouteCardActivityResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRouteCardCompleteAsync(long lngSessionId) {
            this.GetRouteCardCompleteAsync(lngSessionId, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetRouteCardComplete.
        /// </summary>
        public void GetRouteCardCompleteAsync(long lngSessionId, object userState) {
            if ((this.GetRouteCardCompleteOperationCompleted == null)) {
                this.GetRouteCardCompleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRouteCardCompleteOperationCompleted);
            }
            this.InvokeAsync("GetRouteCardComplete", new object[] {
                        lngSessionId}, this.GetRouteCardCompleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The operation name ends in Complete, so the generated members double the word:
        /// GetRouteCardCompleteCompleted is the event and GetRouteCardCompleteOperationCompleted is
        /// the delegate field.
        /// </summary>
        private void OnGetRouteCardCompleteOperationCompleted(object arg) {
            if ((this.GetRouteCardCompleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRouteCardCompleteCompleted(this, new GetRouteCardCompleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Session-only request returning a clsDriverList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetDriverList", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsDriverList GetDriverList(long lngSessionId) {
            // One argument, the session id.
            object[] results = this.Invoke("GetDriverList", new object[] {
                        lngSessionId});
            return ((clsDriverList)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetDriverListAsync(long lngSessionId) {
            this.GetDriverListAsync(lngSessionId, null);
        }
        
        /// <summary>
        /// Starts GetDriverList without blocking.
        /// </summary>
        public void GetDriverListAsync(long lngSessionId, object userState) {
            if ((this.GetDriverListOperationCompleted == null)) {
                this.GetDriverListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDriverListOperationCompleted);
            }
            this.InvokeAsync("GetDriverList", new object[] {
                        lngSessionId}, this.GetDriverListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDriverListCompleted when a handler is attached.
        /// </summary>
        private void OnGetDriverListOperationCompleted(object arg) {
            if ((this.GetDriverListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDriverListCompleted(this, new GetDriverListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the same clsDriverList type as GetDriverList but adds boolIncludeDeleted, sent
        /// as an xs:boolean child with the value true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetDriverListEx", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsDriverList GetDriverListEx(long lngSessionId, bool boolIncludeDeleted) {
            // Session at index 0, flag at index 1.
            object[] results = this.Invoke("GetDriverListEx", new object[] {
                        lngSessionId,
                        boolIncludeDeleted});
            return ((clsDriverList)(results[0]));
        }
        
        /// <summary>
        /// Forwards both arguments with a null userState.
        /// </summary>
        public void GetDriverListExAsync(long lngSessionId, bool boolIncludeDeleted) {
            this.GetDriverListExAsync(lngSessionId, boolIncludeDeleted, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetDriverListEx. Its completion is separate from GetDriverList,
        /// with its own field and event.
        /// </summary>
        public void GetDriverListExAsync(long lngSessionId, bool boolIncludeDeleted, object userState) {
            if ((this.GetDriverListExOperationCompleted == null)) {
                this.GetDriverListExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDriverListExOperationCompleted);
            }
            this.InvokeAsync("GetDriverListEx", new object[] {
                        lngSessionId,
                        boolIncludeDeleted}, this.GetDriverListExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply in GetDriverListExCompletedEventArgs.
        /// </summary>
        private void OnGetDriverListExOperationCompleted(object arg) {
            if ((this.GetDriverListExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDriverListExCompleted(this, new GetDriverListExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Add, Remove and Update of user points share this signature and the
        /// clsUserPointArrayResult result type. Only the operation name string and SOAPAction
        /// differ, so a wrong string sends the points to a different operation with no compile-time
        /// error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/AddUserPoints", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsUserPointArrayResult AddUserPoints(long lngSessionId, struUserPoint[] arrUserPoints) {
            // Each struUserPoint in the array is serialized in order as its own element. Because
            // the elements are structs, the array holds their values at the moment of
            // serialization.
            object[] results = this.Invoke("AddUserPoints", new object[] {
                        lngSessionId,
                        arrUserPoints});
            // Returns a clsUserPointArrayResult describing the outcome for the submitted points.
            return ((clsUserPointArrayResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddUserPointsAsync(long lngSessionId, struUserPoint[] arrUserPoints) {
            this.AddUserPointsAsync(lngSessionId, arrUserPoints, null);
        }
        
        /// <summary>
        /// Asynchronous add. The reply arrives through AddUserPointsCompleted.
        /// </summary>
        public void AddUserPointsAsync(long lngSessionId, struUserPoint[] arrUserPoints, object userState) {
            if ((this.AddUserPointsOperationCompleted == null)) {
                this.AddUserPointsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserPointsOperationCompleted);
            }
            this.InvokeAsync("AddUserPoints", new object[] {
                        lngSessionId,
                        arrUserPoints}, this.AddUserPointsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddUserPointsCompleted when a handler is subscribed.
        /// </summary>
        private void OnAddUserPointsOperationCompleted(object arg) {
            if ((this.AddUserPointsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserPointsCompleted(this, new AddUserPointsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature and result type as AddUserPoints, but bound to the RemoveUserPoints
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/RemoveUserPoints", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsUserPointArrayResult RemoveUserPoints(long lngSessionId, struUserPoint[] arrUserPoints) {
            // The operation name string here must be RemoveUserPoints. It is the only thing
            // separating this request from the add and update requests.
            object[] results = this.Invoke("RemoveUserPoints", new object[] {
                        lngSessionId,
                        arrUserPoints});
            // Casts the reply to clsUserPointArrayResult.
            return ((clsUserPointArrayResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RemoveUserPointsAsync(long lngSessionId, struUserPoint[] arrUserPoints) {
            this.RemoveUserPointsAsync(lngSessionId, arrUserPoints, null);
        }
        
        /// <summary>
        /// Asynchronous remove, using its own delegate field distinct from the add and update
        /// fields.
        /// </summary>
        public void RemoveUserPointsAsync(long lngSessionId, struUserPoint[] arrUserPoints, object userState) {
            if ((this.RemoveUserPointsOperationCompleted == null)) {
                this.RemoveUserPointsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserPointsOperationCompleted);
            }
            this.InvokeAsync("RemoveUserPoints", new object[] {
                        lngSessionId,
                        arrUserPoints}, this.RemoveUserPointsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply in RemoveUserPointsCompletedEventArgs.
        /// </summary>
        private void OnRemoveUserPointsOperationCompleted(object arg) {
            if ((this.RemoveUserPointsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserPointsCompleted(this, new RemoveUserPointsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third member of the add, remove and update trio, bound to the UpdateUserPoints action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/UpdateUserPoints", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsUserPointArrayResult UpdateUserPoints(long lngSessionId, struUserPoint[] arrUserPoints) {
            // Same argument layout as the other two point operations: session id first, point
            // array second.
            object[] results = this.Invoke("UpdateUserPoints", new object[] {
                        lngSessionId,
                        arrUserPoints});
            // Returns a clsUserPointArrayResult.
            return ((clsUserPointArrayResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateUserPointsAsync(long lngSessionId, struUserPoint[] arrUserPoints) {
            this.UpdateUserPointsAsync(lngSessionId, arrUserPoints, null);
        }
        
        /// <summary>
        /// Asynchronous update of user points.
        /// </summary>
        public void UpdateUserPointsAsync(long lngSessionId, struUserPoint[] arrUserPoints, object userState) {
            if ((this.UpdateUserPointsOperationCompleted == null)) {
                this.UpdateUserPointsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserPointsOperationCompleted);
            }
            this.InvokeAsync("UpdateUserPoints", new object[] {
                        lngSessionId,
                        arrUserPoints}, this.UpdateUserPointsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateUserPointsCompleted when a handler is attached.
        /// </summary>
        private void OnUpdateUserPointsOperationCompleted(object arg) {
            if ((this.UpdateUserPointsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserPointsCompleted(this, new UpdateUserPointsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Session-only request whose reply is cast to clsUserPointIdArrayResult, a different type
        /// from the one returned by the add, remove and update operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetUserPointsIds", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsUserPointIdArrayResult GetUserPointsIds(long lngSessionId) {
            // One argument, the session id.
            object[] results = this.Invoke("GetUserPointsIds", new object[] {
                        lngSessionId});
            // Index 0 holds the single returned value, as in every other blocking method here.
            return ((clsUserPointIdArrayResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload taking userState, passing null.
        /// </summary>
        public void GetUserPointsIdsAsync(long lngSessionId) {
            this.GetUserPointsIdsAsync(lngSessionId, null);
        }
    }
}
