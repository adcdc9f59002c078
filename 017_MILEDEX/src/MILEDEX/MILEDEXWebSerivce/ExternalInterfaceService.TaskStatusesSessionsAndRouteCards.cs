/*
 * Wraps calls to a remote SOAP service. The operations send attribute and transportation route
 * data, fetch and commit task statuses, loadings, route cards and their tasks and attributes,
 * synchronize a driver list, and log a user in and a session off. Most operations come as three
 * pieces: a blocking method, an asynchronous method with an optional userState, and a completion
 * handler. A blocking method packs its arguments into an object array in the service's parameter
 * order, calls Invoke, and casts element 0 of the reply. An async method creates its
 * SendOrPostCallback once, caches it in a per-operation field and hands it to InvokeAsync. That
 * callback later raises the matching Completed event.
 */
namespace MILEDEX.MILEDEXWebSerivce {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    

    public partial class ExternalInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts SendAttributeInformation without blocking. userState is handed back unchanged in
        /// the completion event, so callers can tell overlapping calls apart. The arguments are
        /// sent in the order session id, device ids, and that order must match the service's
        /// parameter order.
        /// </summary>
        public void SendAttributeInformationAsync(long lngSessionId, int[] arrIdDevices, object userState) {
            // The callback delegate is built only on the first async call and kept in the field.
            // Every later SendAttributeInformationAsync call, from any caller, reuses the same
            // delegate instance.
            if ((this.SendAttributeInformationOperationCompleted == null)) {
                this.SendAttributeInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendAttributeInformationOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply arrives, fails or is cancelled, it posts
            // the cached callback with an InvokeCompletedEventArgs as its argument.
            this.InvokeAsync("SendAttributeInformation", new object[] {
                        lngSessionId,
                        arrIdDevices}, this.SendAttributeInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once a SendAttributeInformation
        /// call finishes. It turns the generic completion data into the operation-specific event.
        /// </summary>
        private void OnSendAttributeInformationOperationCompleted(object arg) {
            // If nobody has subscribed to SendAttributeInformationCompleted, the handler does
            // nothing. The result, and any error or cancellation, is then dropped without notice.
            if ((this.SendAttributeInformationCompleted != null)) {
                // The cast is valid because InvokeAsync always passes InvokeCompletedEventArgs to
                // the callback given to it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across as they are. A
                // subscriber must check Error and Cancelled itself before using the results.
                this.SendAttributeInformationCompleted(this, new SendAttributeInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute sets the SOAPAction value and the request and response namespaces. Literal
        /// use means the XML follows the service's schema rather than SOAP encoding. Wrapped style
        /// places the parameters inside one element named after the operation.
        /// SendTransportationRoute sends a session id, a route identifier carried as a string and a
        /// device id. The session id is passed by ref because the service returns a value for it
        /// alongside the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/SendTransportationRoute", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsSendTransportationRouteResult SendTransportationRoute(ref long lngSessionId, string intIdTransportationRoute, int intIdDevice) {
            // Invoke blocks until the reply is read. It returns the return value first and then
            // the ref and out parameters in declaration order. Faults and transport errors surface
            // as exceptions here, and in that case neither lngSessionId nor the return value is
            // touched.
            object[] results = this.Invoke("SendTransportationRoute", new object[] {
                        lngSessionId,
                        intIdTransportationRoute,
                        intIdDevice});
            // Element 1 is the session id that comes back with the response, and it overwrites the
            // caller's variable. For example, if the reply holds 57, a caller's lngSessionId of 42
            // becomes 57. The id is written before the result cast below runs, so a failed cast
            // still leaves the updated id in place.
            lngSessionId = ((long)(results[1]));
            // Element 0 is the operation's return value. The cast throws InvalidCastException if
            // the reply deserialized to another type.
            return ((clsSendTransportationRouteResult)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so completion handlers cannot tell
        /// concurrent calls started this way apart.
        /// </summary>
        public void SendTransportationRouteAsync(long lngSessionId, string intIdTransportationRoute, int intIdDevice) {
            this.SendTransportationRouteAsync(lngSessionId, intIdTransportationRoute, intIdDevice, null);
        }
        
        /// <summary>
        /// Unlike the blocking version, the session id is passed here by value. A session id sent
        /// back by the service cannot reach the caller's variable and can only be read from the
        /// completion event's Results.
        /// </summary>
        public void SendTransportationRouteAsync(long lngSessionId, string intIdTransportationRoute, int intIdDevice, object userState) {
            // Same lazy, cached delegate pattern as the other operations. The field belongs to
            // SendTransportationRoute only, so different operations never share a callback.
            if ((this.SendTransportationRouteOperationCompleted == null)) {
                this.SendTransportationRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendTransportationRouteOperationCompleted);
            }
            // The argument order (session id, route identifier, device id) matches the blocking
            // call and must stay in step with it.
            this.InvokeAsync("SendTransportationRoute", new object[] {
                        lngSessionId,
                        intIdTransportationRoute,
                        intIdDevice}, this.SendTransportationRouteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for SendTransportationRouteAsync. The Results array handed on here
        /// holds the return value at index 0 and the returned session id at index 1.
        /// </summary>
        private void OnSendTransportationRouteOperationCompleted(object arg) {
            // With no subscriber attached, the completion is ignored, including any error or
            // cancellation.
            if ((this.SendTransportationRouteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised on whatever context InvokeAsync posted to. Handlers that
                // touch UI objects therefore depend on the async call having been started on the
                // thread that owns them.
                this.SendTransportationRouteCompleted(this, new SendTransportationRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetTaskStatusesEx is the date-ranged form of GetTaskStatuses and returns the same result
        /// type. It sends the session id, a force-fetch-all flag, a from and to date, and the
        /// selected device ids. The shown code does not check that the from date precedes the to
        /// date, or that the device array is non-empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetTaskStatusesEx", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsTaskStatusesExportResult GetTaskStatusesEx(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            // The DateTime values are serialized by XmlSerializer in their own Kind. Local, UTC
            // and unspecified values can therefore reach the service with different time-zone
            // information.
            object[] results = this.Invoke("GetTaskStatusesEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices});
            // Only element 0 is read, because this operation has no ref or out parameters.
            return ((clsTaskStatusesExportResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, like the other short Async overloads.
        /// </summary>
        public void GetTaskStatusesExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            this.GetTaskStatusesExAsync(lngSessionId, boolForceFetchAll, dtaDateFrom, dtaDateTo, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetTaskStatusesEx. The five arguments must keep the same order as
        /// in the blocking method.
        /// </summary>
        public void GetTaskStatusesExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, object userState) {
            // The delegate is created once per client instance and then reused for every
            // GetTaskStatusesEx async call.
            if ((this.GetTaskStatusesExOperationCompleted == null)) {
                this.GetTaskStatusesExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskStatusesExOperationCompleted);
            }
            // The device array is sent as given. If the caller changes the array after this
            // returns, the request may see the change, because serialization can happen after the
            // method returns.
            this.InvokeAsync("GetTaskStatusesEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices}, this.GetTaskStatusesExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted callback for GetTaskStatusesEx. It repackages the completion data for
        /// GetTaskStatusesExCompleted subscribers.
        /// </summary>
        private void OnGetTaskStatusesExOperationCompleted(object arg) {
            // Skips raising the event when the handler list is empty.
            if ((this.GetTaskStatusesExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments carry the raw Results array. The typed result is expected at
                // index 0, just as in the blocking call.
                this.GetTaskStatusesExCompleted(this, new GetTaskStatusesExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetTaskStatuses takes only the session id and the selected device ids. It has no date
        /// range or force flag, yet shares clsTaskStatusesExportResult with GetTaskStatusesEx.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetTaskStatuses", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsTaskStatusesExportResult GetTaskStatuses(long lngSessionId, int[] arrSelectedDevices) {
            // Blocks the calling thread for the whole HTTP round trip, so a slow service stalls
            // the caller.
            object[] results = this.Invoke("GetTaskStatuses", new object[] {
                        lngSessionId,
                        arrSelectedDevices});
            // Casts the single return value. A null from the service comes back as null instead of
            // throwing.
            return ((clsTaskStatusesExportResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for the async form.
        /// </summary>
        public void GetTaskStatusesAsync(long lngSessionId, int[] arrSelectedDevices) {
            this.GetTaskStatusesAsync(lngSessionId, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetTaskStatuses, using the same argument order as the blocking
        /// call.
        /// </summary>
        public void GetTaskStatusesAsync(long lngSessionId, int[] arrSelectedDevices, object userState) {
            // Creates the GetTaskStatuses callback on first use, and only then.
            if ((this.GetTaskStatusesOperationCompleted == null)) {
                this.GetTaskStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskStatusesOperationCompleted);
            }
            // Hands the request and cached callback to InvokeAsync, which returns before any
            // network I/O finishes.
            this.InvokeAsync("GetTaskStatuses", new object[] {
                        lngSessionId,
                        arrSelectedDevices}, this.GetTaskStatusesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetTaskStatuses, raised once per finished async call.
        /// </summary>
        private void OnGetTaskStatusesOperationCompleted(object arg) {
            // Without subscribers the outcome is dropped.
            if ((this.GetTaskStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the sender as this client, so one handler can serve several
                // client instances.
                this.GetTaskStatusesCompleted(this, new GetTaskStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CommitTaskStatuses sends a session id with an array of long ids and returns a
        /// clsCommitResult. The same result type is used by CommitLoadings, CommitRouteCard,
        /// CommitRouteCardTask and CommitRouteCardTaskAttribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitTaskStatuses", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitTaskStatuses(long lngSessionId, long[] arrIdTaskStatusesStatuses) {
            // The id array is serialized element by element in its given order. The shown code
            // does not remove duplicates or reject empty arrays.
            object[] results = this.Invoke("CommitTaskStatuses", new object[] {
                        lngSessionId,
                        arrIdTaskStatusesStatuses});
            // Element 0 holds the commit result.
            return ((clsCommitResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no userState.
        /// </summary>
        public void CommitTaskStatusesAsync(long lngSessionId, long[] arrIdTaskStatusesStatuses) {
            this.CommitTaskStatusesAsync(lngSessionId, arrIdTaskStatusesStatuses, null);
        }
        
        /// <summary>
        /// Asynchronous form of CommitTaskStatuses.
        /// </summary>
        public void CommitTaskStatusesAsync(long lngSessionId, long[] arrIdTaskStatusesStatuses, object userState) {
            // The delegate is built once and cached for later CommitTaskStatuses async calls.
            if ((this.CommitTaskStatusesOperationCompleted == null)) {
                this.CommitTaskStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitTaskStatusesOperationCompleted);
            }
            // Session id first, then the id array, the same order the blocking call uses.
            this.InvokeAsync("CommitTaskStatuses", new object[] {
                        lngSessionId,
                        arrIdTaskStatusesStatuses}, this.CommitTaskStatusesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through the posted callback when a CommitTaskStatuses async call ends.
        /// </summary>
        private void OnCommitTaskStatusesOperationCompleted(object arg) {
            // Nothing happens when no CommitTaskStatusesCompleted handler is attached.
            if ((this.CommitTaskStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion data is wrapped without inspection, so errors reach the handler
                // through the Error property and not as a thrown exception.
                this.CommitTaskStatusesCompleted(this, new CommitTaskStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SynchronizeDriverDatabase sends an array of struDriver values. XmlArrayItemAttribute
        /// with IsNullable set to false tells XmlSerializer that array items are never written as
        /// nil elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/SynchronizeDriverDatabase", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsSynchronizeDriverResult SynchronizeDriverDatabase(long lngSessionId, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] struDriver[] arrDriverDatabaseToSynchronize) {
            // Because struDriver is a value type, the array elements cannot be null; only the
            // array reference itself can be.
            object[] results = this.Invoke("SynchronizeDriverDatabase", new object[] {
                        lngSessionId,
                        arrDriverDatabaseToSynchronize});
            // Casts the reply to clsSynchronizeDriverResult.
            return ((clsSynchronizeDriverResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void SynchronizeDriverDatabaseAsync(long lngSessionId, struDriver[] arrDriverDatabaseToSynchronize) {
            this.SynchronizeDriverDatabaseAsync(lngSessionId, arrDriverDatabaseToSynchronize, null);
        }
        
        /// <summary>
        /// Asynchronous form. The XmlArrayItem setting on the blocking method still shapes the
        /// request XML, because InvokeAsync serializes by operation name.
        /// </summary>
        public void SynchronizeDriverDatabaseAsync(long lngSessionId, struDriver[] arrDriverDatabaseToSynchronize, object userState) {
            // The SynchronizeDriverDatabase callback is created once and reused.
            if ((this.SynchronizeDriverDatabaseOperationCompleted == null)) {
                this.SynchronizeDriverDatabaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSynchronizeDriverDatabaseOperationCompleted);
            }
            // The operation name string must match the blocking method's name. InvokeAsync finds
            // the serialization settings by that name.
            this.InvokeAsync("SynchronizeDriverDatabase", new object[] {
                        lngSessionId,
                        arrDriverDatabaseToSynchronize}, this.SynchronizeDriverDatabaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted once a SynchronizeDriverDatabase async call finishes.
        /// </summary>
        private void OnSynchronizeDriverDatabaseOperationCompleted(object arg) {
            // An absent handler means the outcome is discarded.
            if ((this.SynchronizeDriverDatabaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState to
                // SynchronizeDriverDatabaseCompleted subscribers.
                this.SynchronizeDriverDatabaseCompleted(this, new SynchronizeDriverDatabaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// LoginUser sends a user name and password as plain string parameters in the SOAP body. It
        /// returns a long, the same type every other operation here takes as its first argument,
        /// lngSessionId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/LoginUser", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long LoginUser(string strUser, string strPass) {
            // Only the request body is built here. Transport settings such as the URL and timeout
            // come from the base SoapHttpClientProtocol properties.
            object[] results = this.Invoke("LoginUser", new object[] {
                        strUser,
                        strPass});
            // The unboxing cast needs element 0 to be a boxed long. A null there throws
            // NullReferenceException, and another boxed type throws InvalidCastException.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void LoginUserAsync(string strUser, string strPass) {
            this.LoginUserAsync(strUser, strPass, null);
        }
        
        /// <summary>
        /// Asynchronous form of LoginUser.
        /// </summary>
        public void LoginUserAsync(string strUser, string strPass, object userState) {
            // Lazily creates and caches the LoginUser callback.
            if ((this.LoginUserOperationCompleted == null)) {
                this.LoginUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUserOperationCompleted);
            }
            // User name then password, the same order as the blocking method.
            this.InvokeAsync("LoginUser", new object[] {
                        strUser,
                        strPass}, this.LoginUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for LoginUserAsync.
        /// </summary>
        private void OnLoginUserOperationCompleted(object arg) {
            // Without subscribers the returned value is lost, because the async path is the only
            // way it reaches the caller.
            if ((this.LoginUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The long result stays boxed inside Results[0] of the event arguments.
                this.LoginUserCompleted(this, new LoginUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// LogOffSession takes only the session id and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/LogOffSession", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LogOffSession(long lngSessionId) {
            // The single-element array still goes through Invoke like the others.
            object[] results = this.Invoke("LogOffSession", new object[] {
                        lngSessionId});
            // A null string from the service passes through the cast as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void LogOffSessionAsync(long lngSessionId) {
            this.LogOffSessionAsync(lngSessionId, null);
        }
        
        /// <summary>
        /// Asynchronous form of LogOffSession.
        /// </summary>
        public void LogOffSessionAsync(long lngSessionId, object userState) {
            // Creates the LogOffSession callback on first use only.
            if ((this.LogOffSessionOperationCompleted == null)) {
                this.LogOffSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogOffSessionOperationCompleted);
            }
            // Sends only the session id.
            this.InvokeAsync("LogOffSession", new object[] {
                        lngSessionId}, this.LogOffSessionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted when a LogOffSession async call ends.
        /// </summary>
        private void OnLogOffSessionOperationCompleted(object arg) {
            // Without a handler the outcome is not reported.
            if ((this.LogOffSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises LogOffSessionCompleted with the wrapped completion data.
                this.LogOffSessionCompleted(this, new LogOffSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetRouteCard uses the same five-parameter shape as GetTaskStatusesEx: session id,
        /// force-fetch-all flag, date range and device ids. It returns clsRouteCardExportResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetRouteCard", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRouteCardExportResult GetRouteCard(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            // Arguments go in declaration order. Swapping the two dates here would swap them on
            // the wire, because nothing in the shown code orders them.
            object[] results = this.Invoke("GetRouteCard", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices});
            // Casts element 0 to the route card result.
            return ((clsRouteCardExportResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRouteCardAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            this.GetRouteCardAsync(lngSessionId, boolForceFetchAll, dtaDateFrom, dtaDateTo, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetRouteCard.
        /// </summary>
        public void GetRouteCardAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, object userState) {
            // The GetRouteCard callback is created once and kept in its field.
            if ((this.GetRouteCardOperationCompleted == null)) {
                this.GetRouteCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRouteCardOperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("GetRouteCard", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices}, this.GetRouteCardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetRouteCardAsync.
        /// </summary>
        private void OnGetRouteCardOperationCompleted(object arg) {
            // No subscribers, no notification.
            if ((this.GetRouteCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetRouteCardCompleted with the copied completion fields.
                this.GetRouteCardCompleted(this, new GetRouteCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetRouteCardTask has the same request shape as GetRouteCard but returns
        /// clsRouteCardTaskExportResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetRouteCardTask", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRouteCardTaskExportResult GetRouteCardTask(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            // Blocks until the reply is deserialized.
            object[] results = this.Invoke("GetRouteCardTask", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices});
            // Element 0 is the typed result.
            return ((clsRouteCardTaskExportResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void GetRouteCardTaskAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            this.GetRouteCardTaskAsync(lngSessionId, boolForceFetchAll, dtaDateFrom, dtaDateTo, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetRouteCardTask.
        /// </summary>
        public void GetRouteCardTaskAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, object userState) {
            // Lazily creates the GetRouteCardTask callback.
            if ((this.GetRouteCardTaskOperationCompleted == null)) {
                this.GetRouteCardTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRouteCardTaskOperationCompleted);
            }
            // Arguments are in the same order as the blocking method.
            this.InvokeAsync("GetRouteCardTask", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices}, this.GetRouteCardTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted when a GetRouteCardTask async call finishes.
        /// </summary>
        private void OnGetRouteCardTaskOperationCompleted(object arg) {
            // The event is skipped when nothing is subscribed.
            if ((this.GetRouteCardTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome for GetRouteCardTaskCompleted handlers.
                this.GetRouteCardTaskCompleted(this, new GetRouteCardTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetRouteCardTaskAttribute uses the same five-parameter request and returns
        /// clsRouteCardTaskAttributeExportResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetRouteCardTaskAttribute", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRouteCardTaskAttributeExportResult GetRouteCardTaskAttribute(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            // Sends the request and waits for the reply.
            object[] results = this.Invoke("GetRouteCardTaskAttribute", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices});
            // Casts element 0 to the attribute export result.
            return ((clsRouteCardTaskAttributeExportResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetRouteCardTaskAttributeAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            this.GetRouteCardTaskAttributeAsync(lngSessionId, boolForceFetchAll, dtaDateFrom, dtaDateTo, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetRouteCardTaskAttribute.
        /// </summary>
        public void GetRouteCardTaskAttributeAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, object userState) {
            // Creates the callback once per client instance.
            if ((this.GetRouteCardTaskAttributeOperationCompleted == null)) {
                this.GetRouteCardTaskAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRouteCardTaskAttributeOperationCompleted);
            }
            // Keeps the blocking method's argument order.
            this.InvokeAsync("GetRouteCardTaskAttribute", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices}, this.GetRouteCardTaskAttributeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetRouteCardTaskAttributeAsync.
        /// </summary>
        private void OnGetRouteCardTaskAttributeOperationCompleted(object arg) {
            // Ignored when no handler is attached.
            if ((this.GetRouteCardTaskAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetRouteCardTaskAttributeCompleted.
                this.GetRouteCardTaskAttributeCompleted(this, new GetRouteCardTaskAttributeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetLoadingsWithAttributes takes only the session id. It has no date range or device
        /// filter, unlike the route card fetches.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetLoadingsWithAttributes", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsLoadingWithAttributeExportResult GetLoadingsWithAttributes(long lngSessionId) {
            // A one-argument request wrapped in the operation element.
            object[] results = this.Invoke("GetLoadingsWithAttributes", new object[] {
                        lngSessionId});
            // Element 0 is cast to clsLoadingWithAttributeExportResult.
            return ((clsLoadingWithAttributeExportResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void GetLoadingsWithAttributesAsync(long lngSessionId) {
            this.GetLoadingsWithAttributesAsync(lngSessionId, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetLoadingsWithAttributes.
        /// </summary>
        public void GetLoadingsWithAttributesAsync(long lngSessionId, object userState) {
            // Lazily creates the callback for this operation.
            if ((this.GetLoadingsWithAttributesOperationCompleted == null)) {
                this.GetLoadingsWithAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoadingsWithAttributesOperationCompleted);
            }
            // Sends only the session id.
            this.InvokeAsync("GetLoadingsWithAttributes", new object[] {
                        lngSessionId}, this.GetLoadingsWithAttributesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted when a GetLoadingsWithAttributes async call ends.
        /// </summary>
        private void OnGetLoadingsWithAttributesOperationCompleted(object arg) {
            // Dropped when there are no subscribers.
            if ((this.GetLoadingsWithAttributesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetLoadingsWithAttributesCompleted with the wrapped data.
                this.GetLoadingsWithAttributesCompleted(this, new GetLoadingsWithAttributesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CommitLoadings sends long loading ids with the session id and returns the shared
        /// clsCommitResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitLoadings", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitLoadings(long lngSessionId, long[] arrIdLoadings) {
            // The ids are serialized in the given order, without deduplication in the shown code.
            object[] results = this.Invoke("CommitLoadings", new object[] {
                        lngSessionId,
                        arrIdLoadings});
            // Casts element 0 to clsCommitResult.
            return ((clsCommitResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CommitLoadingsAsync(long lngSessionId, long[] arrIdLoadings) {
            this.CommitLoadingsAsync(lngSessionId, arrIdLoadings, null);
        }
        
        /// <summary>
        /// Asynchronous form of CommitLoadings.
        /// </summary>
        public void CommitLoadingsAsync(long lngSessionId, long[] arrIdLoadings, object userState) {
            // Creates the CommitLoadings callback once.
            if ((this.CommitLoadingsOperationCompleted == null)) {
                this.CommitLoadingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitLoadingsOperationCompleted);
            }
            // Session id, then the id array.
            this.InvokeAsync("CommitLoadings", new object[] {
                        lngSessionId,
                        arrIdLoadings}, this.CommitLoadingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for CommitLoadingsAsync.
        /// </summary>
        private void OnCommitLoadingsOperationCompleted(object arg) {
            // Without a handler the commit outcome goes unreported.
            if ((this.CommitLoadingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises CommitLoadingsCompleted.
                this.CommitLoadingsCompleted(this, new CommitLoadingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetRouteCardTaskStatus follows the five-parameter fetch shape and returns
        /// clsRouteCardTaskStatusExportResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetRouteCardTaskStatus", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRouteCardTaskStatusExportResult GetRouteCardTaskStatus(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            // Sends the request and waits for the reply.
            object[] results = this.Invoke("GetRouteCardTaskStatus", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices});
            // Casts element 0 to the task status export result.
            return ((clsRouteCardTaskStatusExportResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void GetRouteCardTaskStatusAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            this.GetRouteCardTaskStatusAsync(lngSessionId, boolForceFetchAll, dtaDateFrom, dtaDateTo, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetRouteCardTaskStatus.
        /// </summary>
        public void GetRouteCardTaskStatusAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, object userState) {
            // Lazily creates and caches the callback.
            if ((this.GetRouteCardTaskStatusOperationCompleted == null)) {
                this.GetRouteCardTaskStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRouteCardTaskStatusOperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("GetRouteCardTaskStatus", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices}, this.GetRouteCardTaskStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted when a GetRouteCardTaskStatus async call completes.
        /// </summary>
        private void OnGetRouteCardTaskStatusOperationCompleted(object arg) {
            // Skipped when nothing listens.
            if ((this.GetRouteCardTaskStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetRouteCardTaskStatusCompleted.
                this.GetRouteCardTaskStatusCompleted(this, new GetRouteCardTaskStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CommitRouteCard sends route card ids and returns clsCommitResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitRouteCard", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitRouteCard(long lngSessionId, long[] arrIdRouteCards) {
            // A two-element argument array: session id and id list.
            object[] results = this.Invoke("CommitRouteCard", new object[] {
                        lngSessionId,
                        arrIdRouteCards});
            // Element 0 is the commit result.
            return ((clsCommitResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CommitRouteCardAsync(long lngSessionId, long[] arrIdRouteCards) {
            this.CommitRouteCardAsync(lngSessionId, arrIdRouteCards, null);
        }
        
        /// <summary>
        /// Asynchronous form of CommitRouteCard.
        /// </summary>
        public void CommitRouteCardAsync(long lngSessionId, long[] arrIdRouteCards, object userState) {
            // Creates the CommitRouteCard callback once.
            if ((this.CommitRouteCardOperationCompleted == null)) {
                this.CommitRouteCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitRouteCardOperationCompleted);
            }
            // Passes the cached callback and userState to InvokeAsync.
            this.InvokeAsync("CommitRouteCard", new object[] {
                        lngSessionId,
                        arrIdRouteCards}, this.CommitRouteCardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for CommitRouteCardAsync.
        /// </summary>
        private void OnCommitRouteCardOperationCompleted(object arg) {
            // Ignored without subscribers.
            if ((this.CommitRouteCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises CommitRouteCardCompleted.
                this.CommitRouteCardCompleted(this, new CommitRouteCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CommitRouteCardTask sends route card task ids and returns clsCommitResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitRouteCardTask", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitRouteCardTask(long lngSessionId, long[] arrIdRouteCardTasks) {
            // Blocks for the round trip.
            object[] results = this.Invoke("CommitRouteCardTask", new object[] {
                        lngSessionId,
                        arrIdRouteCardTasks});
            // Casts element 0 to clsCommitResult.
            return ((clsCommitResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void CommitRouteCardTaskAsync(long lngSessionId, long[] arrIdRouteCardTasks) {
            this.CommitRouteCardTaskAsync(lngSessionId, arrIdRouteCardTasks, null);
        }
        
        /// <summary>
        /// Asynchronous form of CommitRouteCardTask.
        /// </summary>
        public void CommitRouteCardTaskAsync(long lngSessionId, long[] arrIdRouteCardTasks, object userState) {
            // Lazily creates the callback.
            if ((this.CommitRouteCardTaskOperationCompleted == null)) {
                this.CommitRouteCardTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitRouteCardTaskOperationCompleted);
            }
            // Session id, then the task id array.
            this.InvokeAsync("CommitRouteCardTask", new object[] {
                        lngSessionId,
                        arrIdRouteCardTasks}, this.CommitRouteCardTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for CommitRouteCardTaskAsync.
        /// </summary>
        private void OnCommitRouteCardTaskOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.CommitRouteCardTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises CommitRouteCardTaskCompleted.
                this.CommitRouteCardTaskCompleted(this, new CommitRouteCardTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CommitRouteCardTaskAttribute sends attribute ids under the parameter name
        /// arrIdRouteCardTastAttributes. With literal wrapped style, that name becomes the XML
        /// element name, so renaming it changes the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitRouteCardTaskAttribute", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitRouteCardTaskAttribute(long lngSessionId, long[] arrIdRouteCardTastAttributes) {
            // Sends the request and waits.
            object[] results = this.Invoke("CommitRouteCardTaskAttribute", new object[] {
                        lngSessionId,
                        arrIdRouteCardTastAttributes});
            // Casts element 0 to clsCommitResult.
            return ((clsCommitResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CommitRouteCardTaskAttributeAsync(long lngSessionId, long[] arrIdRouteCardTastAttributes) {
            this.CommitRouteCardTaskAttributeAsync(lngSessionId, arrIdRouteCardTastAttributes, null);
        }
        
        /// <summary>
        /// Asynchronous form of CommitRouteCardTaskAttribute. Its completion goes through the
        /// callback stored in CommitRouteCardTaskAttributeOperationCompleted.
        /// </summary>
        public void CommitRouteCardTaskAttributeAsync(long lngSessionId, long[] arrIdRouteCardTastAttributes, object userState) {
            // Creates that callback on first use and reuses it afterwards.
            if ((this.CommitRouteCardTaskAttributeOperationCompleted == null)) {
                this.CommitRouteCardTaskAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitRouteCardTaskAttributeOperationCompleted);
            }
            // Passes the session id and attribute ids, the cached callback and userState to
            // InvokeAsync.
            this.InvokeAsync("CommitRouteCardTaskAttribute", new object[] {
                        lngSessionId,
                        arrIdRouteCardTastAttributes}, this.CommitRouteCardTaskAttributeOperationCompleted, userState);
        }
    }
}
