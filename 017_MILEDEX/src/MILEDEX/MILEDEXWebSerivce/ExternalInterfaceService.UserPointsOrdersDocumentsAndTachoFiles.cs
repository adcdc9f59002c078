/*
 * Client-side SOAP proxy methods that call a remote service for user points, transportation orders
 * and their tasks, documents, tachograph DDD files and rented route jobs. Each remote operation
 * can be called two ways. The blocking way calls the base class Invoke and casts the returned
 * object array. The Async way calls InvokeAsync and reports back later through a Completed event.
 * On the async path, the public method creates a SendOrPostCallback once and caches it, the base
 * class calls it when the reply arrives, and the private handler wraps the raw results in typed
 * event args. The method-name strings, the order of each argument array and the parameter names
 * must match the SOAP attribute and the server contract, because the base class maps arguments by
 * position and serializes them under those names.
 */
namespace MILEDEX.MILEDEXWebSerivce {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Xml;
    
    
    public partial class ExternalInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the GetUserPointsIds call and returns at once, without waiting for the reply.
        /// userState is handed back unchanged in the completion event args, so a caller with
        /// several calls in flight can tell which reply belongs to which call.
        /// </summary>
        public void GetUserPointsIdsAsync(long lngSessionId, object userState) {
            // The callback delegate is created on first use and kept in the field, so later calls
            // reuse one delegate instead of allocating a new one. Every Async method below follows
            // the same lazy pattern.
            if ((this.GetUserPointsIdsOperationCompleted == null)) {
                this.GetUserPointsIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPointsIdsOperationCompleted);
            }
            // InvokeAsync serializes the arguments in this order, sends the request, and later
            // calls the cached callback with an InvokeCompletedEventArgs. Errors from the
            // transport or from a SOAP fault arrive in that object's Error rather than being
            // thrown here.
            this.InvokeAsync("GetUserPointsIds", new object[] {
                        lngSessionId}, this.GetUserPointsIdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the raw completion object from the base class and turns it into the typed event
        /// for this operation.
        /// </summary>
        private void OnGetUserPointsIdsOperationCompleted(object arg) {
            // If nobody has subscribed to the Completed event, the reply is silently dropped. That
            // includes any error, so an Async call with no subscriber gives no sign of failure.
            if ((this.GetUserPointsIdsCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs as the callback
                // argument, which is why the unchecked cast is used.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same object array that the blocking Invoke returns: the return
                // value is at index 0, followed by any ref parameters. The typed args read the
                // result from it.
                this.GetUserPointsIdsCompleted(this, new GetUserPointsIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal with Wrapped parameters: the request body is one element named after
        /// the operation in the given namespace, with one child element per parameter, named after
        /// that parameter. Renaming lngSessionId or userPointIdArr therefore changes the XML sent.
        /// The first string is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetUserPointsById", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsUserPointArrayResult GetUserPointsById(long lngSessionId, int[] userPointIdArr) {
            // Invoke blocks until the reply is parsed. It finds this method's SOAP metadata from
            // the name string, so that string must equal the decorated method's name. A server
            // fault is thrown as SoapException.
            object[] results = this.Invoke("GetUserPointsById", new object[] {
                        lngSessionId,
                        userPointIdArr});
            // If the response carries no result element, index 0 is null, and the cast lets null
            // through to the caller rather than throwing.
            return ((clsUserPointArrayResult)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Use the three-argument overload when
        /// concurrent calls must be told apart in the event.
        /// </summary>
        public void GetUserPointsByIdAsync(long lngSessionId, int[] userPointIdArr) {
            this.GetUserPointsByIdAsync(lngSessionId, userPointIdArr, null);
        }
        
        /// <summary>
        /// Async counterpart of GetUserPointsById. The id array is read when the request is
        /// serialized, so changing it before the call completes risks sending altered ids.
        /// </summary>
        public void GetUserPointsByIdAsync(long lngSessionId, int[] userPointIdArr, object userState) {
            if ((this.GetUserPointsByIdOperationCompleted == null)) {
                this.GetUserPointsByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPointsByIdOperationCompleted);
            }
            // The argument order here must match the parameter order of the synchronous
            // GetUserPointsById, because the base class serializes by position against that
            // method's signature.
            this.InvokeAsync("GetUserPointsById", new object[] {
                        lngSessionId,
                        userPointIdArr}, this.GetUserPointsByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserPointsByIdCompleted only when a handler is attached. Otherwise the reply
        /// is discarded, including any error.
        /// </summary>
        private void OnGetUserPointsByIdOperationCompleted(object arg) {
            if ((this.GetUserPointsByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object is built on the context the call was started from, as arranged
                // by InvokeAsync, so UI handlers can touch controls directly.
                this.GetUserPointsByIdCompleted(this, new GetUserPointsByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped document/literal layout as GetUserPointsById, but the lookup is by string
        /// external ids instead of int ids. Both return the same result type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetUserPointsByExternalId", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsUserPointArrayResult GetUserPointsByExternalId(long lngSessionId, string[] userPointExtIdArr) {
            // A null entry in the string array is serialized by XmlSerializer without a value. How
            // the server matches such an entry is decided remotely.
            object[] results = this.Invoke("GetUserPointsByExternalId", new object[] {
                        lngSessionId,
                        userPointExtIdArr});
            // Null passes straight through the cast, so callers must check the result before using
            // it.
            return ((clsUserPointArrayResult)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState. The event args will carry null as UserState.
        /// </summary>
        public void GetUserPointsByExternalIdAsync(long lngSessionId, string[] userPointExtIdArr) {
            this.GetUserPointsByExternalIdAsync(lngSessionId, userPointExtIdArr, null);
        }
        
        /// <summary>
        /// Caches the completion callback on first use, then starts the external-id lookup without
        /// blocking.
        /// </summary>
        public void GetUserPointsByExternalIdAsync(long lngSessionId, string[] userPointExtIdArr, object userState) {
            if ((this.GetUserPointsByExternalIdOperationCompleted == null)) {
                this.GetUserPointsByExternalIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPointsByExternalIdOperationCompleted);
            }
            this.InvokeAsync("GetUserPointsByExternalId", new object[] {
                        lngSessionId,
                        userPointExtIdArr}, this.GetUserPointsByExternalIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw results, error, cancel flag and userState into
        /// GetUserPointsByExternalIdCompletedEventArgs, but only if a handler is attached.
        /// </summary>
        private void OnGetUserPointsByExternalIdOperationCompleted(object arg) {
            if ((this.GetUserPointsByExternalIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPointsByExternalIdCompleted(this, new GetUserPointsByExternalIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as UpdateTaskStatus below but without the device id argument. The two are separate
        /// server operations with their own SOAPAction, not one method with an optional parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/UpdateTaskStatusNoDevice", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateTaskStatusNoDevice(long lngSessionId, long lngTaskId, int intNewTaskStatusId, System.DateTime dtaChangeDate) {
            // dtaChangeDate is written as xs:dateTime by XmlSerializer, and its DateTimeKind
            // decides whether a zone offset or Z is included. Passing Local versus Utc values can
            // therefore shift the time the server records.
            object[] results = this.Invoke("UpdateTaskStatusNoDevice", new object[] {
                        lngSessionId,
                        lngTaskId,
                        intNewTaskStatusId,
                        dtaChangeDate});
            // The server's reply is a plain string. Null comes back unchanged if the response
            // element is empty or missing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null userState to the full overload.
        /// </summary>
        public void UpdateTaskStatusNoDeviceAsync(long lngSessionId, long lngTaskId, int intNewTaskStatusId, System.DateTime dtaChangeDate) {
            this.UpdateTaskStatusNoDeviceAsync(lngSessionId, lngTaskId, intNewTaskStatusId, dtaChangeDate, null);
        }
        
        /// <summary>
        /// Non-blocking status change. The four arguments are placed in the same order the
        /// synchronous method uses, which the serializer relies on.
        /// </summary>
        public void UpdateTaskStatusNoDeviceAsync(long lngSessionId, long lngTaskId, int intNewTaskStatusId, System.DateTime dtaChangeDate, object userState) {
            if ((this.UpdateTaskStatusNoDeviceOperationCompleted == null)) {
                this.UpdateTaskStatusNoDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskStatusNoDeviceOperationCompleted);
            }
            this.InvokeAsync("UpdateTaskStatusNoDevice", new object[] {
                        lngSessionId,
                        lngTaskId,
                        intNewTaskStatusId,
                        dtaChangeDate}, this.UpdateTaskStatusNoDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateTaskStatusNoDeviceCompleted when subscribed. A caller that relies on the
        /// returned string must subscribe before calling the Async method, because a reply that
        /// arrives with no handler is lost.
        /// </summary>
        private void OnUpdateTaskStatusNoDeviceOperationCompleted(object arg) {
            if ((this.UpdateTaskStatusNoDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTaskStatusNoDeviceCompleted(this, new UpdateTaskStatusNoDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Status update with an extra intDeviceId element after dtaChangeDate. The element order
        /// in the request follows the parameter order of this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/UpdateTaskStatus", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateTaskStatus(long lngSessionId, long lngTaskId, int intNewTaskStatusId, System.DateTime dtaChangeDate, int intDeviceId) {
            // Five arguments in declaration order. Inserting or reordering parameters without
            // matching this array would misalign the XML sent.
            object[] results = this.Invoke("UpdateTaskStatus", new object[] {
                        lngSessionId,
                        lngTaskId,
                        intNewTaskStatusId,
                        dtaChangeDate,
                        intDeviceId});
            // Returns the server's string reply, or null when the response element is empty or
            // missing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void UpdateTaskStatusAsync(long lngSessionId, long lngTaskId, int intNewTaskStatusId, System.DateTime dtaChangeDate, int intDeviceId) {
            this.UpdateTaskStatusAsync(lngSessionId, lngTaskId, intNewTaskStatusId, dtaChangeDate, intDeviceId, null);
        }
        
        /// <summary>
        /// Async form of UpdateTaskStatus, with the same five arguments and the same order.
        /// </summary>
        public void UpdateTaskStatusAsync(long lngSessionId, long lngTaskId, int intNewTaskStatusId, System.DateTime dtaChangeDate, int intDeviceId, object userState) {
            if ((this.UpdateTaskStatusOperationCompleted == null)) {
                this.UpdateTaskStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskStatusOperationCompleted);
            }
            // The cached UpdateTaskStatusOperationCompleted delegate receives the outcome. The
            // caller's thread is not blocked.
            this.InvokeAsync("UpdateTaskStatus", new object[] {
                        lngSessionId,
                        lngTaskId,
                        intNewTaskStatusId,
                        dtaChangeDate,
                        intDeviceId}, this.UpdateTaskStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds UpdateTaskStatusCompletedEventArgs from the raw invoke args, and only when a
        /// handler exists.
        /// </summary>
        private void OnUpdateTaskStatusOperationCompleted(object arg) {
            if ((this.UpdateTaskStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTaskStatusCompleted(this, new UpdateTaskStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// lngSessionId is both sent and returned, so after this call the caller's variable holds
        /// whatever session id the server sent back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/RegisterTransportationOrderNoDevice", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRegisterTransportationOrderResult RegisterTransportationOrderNoDevice(ref long lngSessionId, struOrder objTransportationOrder) {
            // Only the two input values are sent. The ref parameter still goes out as a normal
            // request element.
            object[] results = this.Invoke("RegisterTransportationOrderNoDevice", new object[] {
                        lngSessionId,
                        objTransportationOrder});
            // For ref parameters Invoke appends their returned values after the return value, so
            // index 1 is the new session id. If that slot is null, unboxing to long throws
            // NullReferenceException.
            lngSessionId = ((long)(results[1]));
            // The return value is read from index 0 after the session id has already been written
            // back, so the caller's id is updated even if this result is null.
            return ((clsRegisterTransportationOrderResult)(results[0]));
        }
        
        /// <summary>
        /// The Async form takes the session id by value, so the caller's variable is never updated.
        /// The returned id can only be read from the Results array passed to the event args, at
        /// index 1.
        /// </summary>
        public void RegisterTransportationOrderNoDeviceAsync(long lngSessionId, struOrder objTransportationOrder) {
            this.RegisterTransportationOrderNoDeviceAsync(lngSessionId, objTransportationOrder, null);
        }
        
        /// <summary>
        /// Starts the order registration without blocking. The order object is serialized when the
        /// request is built, not when this method returns.
        /// </summary>
        public void RegisterTransportationOrderNoDeviceAsync(long lngSessionId, struOrder objTransportationOrder, object userState) {
            if ((this.RegisterTransportationOrderNoDeviceOperationCompleted == null)) {
                this.RegisterTransportationOrderNoDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterTransportationOrderNoDeviceOperationCompleted);
            }
            this.InvokeAsync("RegisterTransportationOrderNoDevice", new object[] {
                        lngSessionId,
                        objTransportationOrder}, this.RegisterTransportationOrderNoDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the full Results array, which also holds the returned session id, into the typed
        /// event args.
        /// </summary>
        private void OnRegisterTransportationOrderNoDeviceOperationCompleted(object arg) {
            if ((this.RegisterTransportationOrderNoDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterTransportationOrderNoDeviceCompleted(this, new RegisterTransportationOrderNoDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one order by its external string id. Like the registration call, it rewrites
        /// the caller's session id from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetTransportationOrderByExternalId", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsGetTransportationOrderResult GetTransportationOrderByExternalId(ref long lngSessionId, string strExternalId) {
            // The external id is sent as a string element. A null strExternalId leaves that
            // element without a value, and the server decides how to handle it.
            object[] results = this.Invoke("GetTransportationOrderByExternalId", new object[] {
                        lngSessionId,
                        strExternalId});
            // Index 1 holds the echoed session id because lngSessionId is a ref parameter.
            // Unboxing fails if the server omits it.
            lngSessionId = ((long)(results[1]));
            // Both order lookups share this result type. Only the key type and the operation name
            // differ.
            return ((clsGetTransportationOrderResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload. The session id here is a copy and is not updated.
        /// </summary>
        public void GetTransportationOrderByExternalIdAsync(long lngSessionId, string strExternalId) {
            this.GetTransportationOrderByExternalIdAsync(lngSessionId, strExternalId, null);
        }
        
        /// <summary>
        /// Starts the external-id order lookup. The returned session id is only available through
        /// the event's raw results at index 1.
        /// </summary>
        public void GetTransportationOrderByExternalIdAsync(long lngSessionId, string strExternalId, object userState) {
            if ((this.GetTransportationOrderByExternalIdOperationCompleted == null)) {
                this.GetTransportationOrderByExternalIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransportationOrderByExternalIdOperationCompleted);
            }
            this.InvokeAsync("GetTransportationOrderByExternalId", new object[] {
                        lngSessionId,
                        strExternalId}, this.GetTransportationOrderByExternalIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTransportationOrderByExternalIdCompleted when subscribed. Without a subscriber
        /// the reply and any error are discarded.
        /// </summary>
        private void OnGetTransportationOrderByExternalIdOperationCompleted(object arg) {
            if ((this.GetTransportationOrderByExternalIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransportationOrderByExternalIdCompleted(this, new GetTransportationOrderByExternalIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as the external-id lookup but keyed by an int order id, with the same rewriting of
        /// the caller's session id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetTransportationOrderById", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsGetTransportationOrderResult GetTransportationOrderById(ref long lngSessionId, int intOrderId) {
            // Sends the session id and the numeric order id, in that order.
            object[] results = this.Invoke("GetTransportationOrderById", new object[] {
                        lngSessionId,
                        intOrderId});
            // The session id comes back at index 1, after the return value at index 0.
            lngSessionId = ((long)(results[1]));
            // A null result passes through the cast, so the caller has to check it.
            return ((clsGetTransportationOrderResult)(results[0]));
        }
        
        /// <summary>
        /// Overload with null userState. lngSessionId is passed by value and is not updated.
        /// </summary>
        public void GetTransportationOrderByIdAsync(long lngSessionId, int intOrderId) {
            this.GetTransportationOrderByIdAsync(lngSessionId, intOrderId, null);
        }
        
        /// <summary>
        /// Async lookup by numeric order id. It uses the same cache-then-invoke pattern as every
        /// Async method here.
        /// </summary>
        public void GetTransportationOrderByIdAsync(long lngSessionId, int intOrderId, object userState) {
            if ((this.GetTransportationOrderByIdOperationCompleted == null)) {
                this.GetTransportationOrderByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransportationOrderByIdOperationCompleted);
            }
            this.InvokeAsync("GetTransportationOrderById", new object[] {
                        lngSessionId,
                        intOrderId}, this.GetTransportationOrderByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in GetTransportationOrderByIdCompletedEventArgs, but only when
        /// a handler is attached.
        /// </summary>
        private void OnGetTransportationOrderByIdOperationCompleted(object arg) {
            if ((this.GetTransportationOrderByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransportationOrderByIdCompleted(this, new GetTransportationOrderByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session id and returns a result object that is meant to carry order ids.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetOrdersIds", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsOrderIdArrayResult GetOrdersIds(long lngSessionId) {
            // Single-argument call. The session id is the whole request body inside the wrapper
            // element.
            object[] results = this.Invoke("GetOrdersIds", new object[] {
                        lngSessionId});
            // Null passes through if the response has no result element.
            return ((clsOrderIdArrayResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of GetOrdersIdsAsync.
        /// </summary>
        public void GetOrdersIdsAsync(long lngSessionId) {
            this.GetOrdersIdsAsync(lngSessionId, null);
        }
        
        /// <summary>
        /// Starts the order-id listing without blocking.
        /// </summary>
        public void GetOrdersIdsAsync(long lngSessionId, object userState) {
            if ((this.GetOrdersIdsOperationCompleted == null)) {
                this.GetOrdersIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrdersIdsOperationCompleted);
            }
            this.InvokeAsync("GetOrdersIds", new object[] {
                        lngSessionId}, this.GetOrdersIdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetOrdersIdsCompleted only if subscribed.
        /// </summary>
        private void OnGetOrdersIdsOperationCompleted(object arg) {
            if ((this.GetOrdersIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOrdersIdsCompleted(this, new GetOrdersIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsNullable=false on the array items means a null entry in arrAttributes is left out of
        /// the XML instead of being written as an xsi:nil element, so the server sees fewer items
        /// than the array length.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/UpdateTaskAttributes", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateTaskAttributes(long lngSessionId, long lngTaskId, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] struTaskAttribute[] arrAttributes, System.DateTime dtaChangeDate) {
            // The attribute array goes third, between the task id and the change date, matching
            // the parameter order.
            object[] results = this.Invoke("UpdateTaskAttributes", new object[] {
                        lngSessionId,
                        lngTaskId,
                        arrAttributes,
                        dtaChangeDate});
            // Returns the server's string reply, or null if it is missing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with null userState. The Async signature has no XmlArrayItem attribute because
        /// serialization is driven by the synchronous method's metadata.
        /// </summary>
        public void UpdateTaskAttributesAsync(long lngSessionId, long lngTaskId, struTaskAttribute[] arrAttributes, System.DateTime dtaChangeDate) {
            this.UpdateTaskAttributesAsync(lngSessionId, lngTaskId, arrAttributes, dtaChangeDate, null);
        }
        
        /// <summary>
        /// Async attribute update. The array is read during serialization, so it should not be
        /// changed while the call is in flight.
        /// </summary>
        public void UpdateTaskAttributesAsync(long lngSessionId, long lngTaskId, struTaskAttribute[] arrAttributes, System.DateTime dtaChangeDate, object userState) {
            if ((this.UpdateTaskAttributesOperationCompleted == null)) {
                this.UpdateTaskAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskAttributesOperationCompleted);
            }
            // The argument order must match UpdateTaskAttributes exactly. The base class applies
            // the item rule from the synchronous method to position three.
            this.InvokeAsync("UpdateTaskAttributes", new object[] {
                        lngSessionId,
                        lngTaskId,
                        arrAttributes,
                        dtaChangeDate}, this.UpdateTaskAttributesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateTaskAttributesCompleted when subscribed. The string reply sits in the raw
        /// Results at index 0.
        /// </summary>
        private void OnUpdateTaskAttributesOperationCompleted(object arg) {
            if ((this.UpdateTaskAttributesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTaskAttributesCompleted(this, new UpdateTaskAttributesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an order id, a device id and a change date. The order id is an int here, while the
        /// task calls use long task ids.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/UpdateOrderDevice", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateOrderDevice(long lngSessionId, int intOrderId, int intIdDevice, System.DateTime dtaChangeDate) {
            // Four arguments in declaration order. intIdDevice is serialized under that exact
            // name.
            object[] results = this.Invoke("UpdateOrderDevice", new object[] {
                        lngSessionId,
                        intOrderId,
                        intIdDevice,
                        dtaChangeDate});
            // Returns the server's string reply, or null if it is missing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void UpdateOrderDeviceAsync(long lngSessionId, int intOrderId, int intIdDevice, System.DateTime dtaChangeDate) {
            this.UpdateOrderDeviceAsync(lngSessionId, intOrderId, intIdDevice, dtaChangeDate, null);
        }
        
        /// <summary>
        /// Starts the order-device update without blocking.
        /// </summary>
        public void UpdateOrderDeviceAsync(long lngSessionId, int intOrderId, int intIdDevice, System.DateTime dtaChangeDate, object userState) {
            if ((this.UpdateOrderDeviceOperationCompleted == null)) {
                this.UpdateOrderDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOrderDeviceOperationCompleted);
            }
            // The cached UpdateOrderDeviceOperationCompleted delegate receives the outcome.
            this.InvokeAsync("UpdateOrderDevice", new object[] {
                        lngSessionId,
                        intOrderId,
                        intIdDevice,
                        dtaChangeDate}, this.UpdateOrderDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateOrderDeviceCompleted only when a handler is attached.
        /// </summary>
        private void OnUpdateOrderDeviceOperationCompleted(object arg) {
            if ((this.UpdateOrderDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateOrderDeviceCompleted(this, new UpdateOrderDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as UpdateOrderDevice minus the device id: session, order id and
        /// change date.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/ClearOrderDevice", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ClearOrderDevice(long lngSessionId, int intOrderId, System.DateTime dtaChangeDate) {
            // Three arguments, in the same order as the parameters.
            object[] results = this.Invoke("ClearOrderDevice", new object[] {
                        lngSessionId,
                        intOrderId,
                        dtaChangeDate});
            // Returns the server's string reply, or null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void ClearOrderDeviceAsync(long lngSessionId, int intOrderId, System.DateTime dtaChangeDate) {
            this.ClearOrderDeviceAsync(lngSessionId, intOrderId, dtaChangeDate, null);
        }
        
        /// <summary>
        /// Async form of ClearOrderDevice.
        /// </summary>
        public void ClearOrderDeviceAsync(long lngSessionId, int intOrderId, System.DateTime dtaChangeDate, object userState) {
            if ((this.ClearOrderDeviceOperationCompleted == null)) {
                this.ClearOrderDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearOrderDeviceOperationCompleted);
            }
            this.InvokeAsync("ClearOrderDevice", new object[] {
                        lngSessionId,
                        intOrderId,
                        dtaChangeDate}, this.ClearOrderDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ClearOrderDeviceCompleted when subscribed. An error with no subscriber goes
        /// unseen.
        /// </summary>
        private void OnClearOrderDeviceOperationCompleted(object arg) {
            if ((this.ClearOrderDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearOrderDeviceCompleted(this, new ClearOrderDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an int array of device ids and returns an export result. How a null array differs
        /// from an empty one is decided by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetDocuments", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsDocumentsExportResult GetDocuments(long lngSessionId, int[] arrSelectedDevices) {
            // The device array is sent as a wrapped list element named arrSelectedDevices.
            object[] results = this.Invoke("GetDocuments", new object[] {
                        lngSessionId,
                        arrSelectedDevices});
            // Null passes through the cast if no result element came back.
            return ((clsDocumentsExportResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetDocumentsAsync(long lngSessionId, int[] arrSelectedDevices) {
            this.GetDocumentsAsync(lngSessionId, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// Starts the document export without blocking.
        /// </summary>
        public void GetDocumentsAsync(long lngSessionId, int[] arrSelectedDevices, object userState) {
            if ((this.GetDocumentsOperationCompleted == null)) {
                this.GetDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentsOperationCompleted);
            }
            this.InvokeAsync("GetDocuments", new object[] {
                        lngSessionId,
                        arrSelectedDevices}, this.GetDocumentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDocumentsCompleted only if a handler is attached.
        /// </summary>
        private void OnGetDocumentsOperationCompleted(object arg) {
            if ((this.GetDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentsCompleted(this, new GetDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes long document ids, a different numeric type from the int device ids used to fetch
        /// documents, so ids from the export must be passed here without narrowing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitDocuments", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitDocuments(long lngSessionId, long[] arrIdDocuments) {
            // Sends the session id followed by the id array.
            object[] results = this.Invoke("CommitDocuments", new object[] {
                        lngSessionId,
                        arrIdDocuments});
            // Same result type as CommitTachoDDDFiles. Only the operation name and the id array
            // differ.
            return ((clsCommitResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void CommitDocumentsAsync(long lngSessionId, long[] arrIdDocuments) {
            this.CommitDocumentsAsync(lngSessionId, arrIdDocuments, null);
        }
        
        /// <summary>
        /// Async commit of document ids.
        /// </summary>
        public void CommitDocumentsAsync(long lngSessionId, long[] arrIdDocuments, object userState) {
            if ((this.CommitDocumentsOperationCompleted == null)) {
                this.CommitDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitDocumentsOperationCompleted);
            }
            this.InvokeAsync("CommitDocuments", new object[] {
                        lngSessionId,
                        arrIdDocuments}, this.CommitDocumentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CommitDocumentsCompleted when subscribed.
        /// </summary>
        private void OnCommitDocumentsOperationCompleted(object arg) {
            if ((this.CommitDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CommitDocumentsCompleted(this, new CommitDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter shares its name with its enum type. XmlSerializer writes an enum as its
        /// XML name rather than its numeric value, so renaming an enum member changes what is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetTachoDDDFiles", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsTachoFilesExportResult GetTachoDDDFiles(long lngSessionId, enuTachoFileType enuTachoFileType, int[] arrSelectedDevices) {
            // Three arguments: session, file type, then device ids, in that exact order.
            object[] results = this.Invoke("GetTachoDDDFiles", new object[] {
                        lngSessionId,
                        enuTachoFileType,
                        arrSelectedDevices});
            // Null passes through if the response has no result element.
            return ((clsTachoFilesExportResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetTachoDDDFilesAsync(long lngSessionId, enuTachoFileType enuTachoFileType, int[] arrSelectedDevices) {
            this.GetTachoDDDFilesAsync(lngSessionId, enuTachoFileType, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// Async tachograph file export with the same three-argument order.
        /// </summary>
        public void GetTachoDDDFilesAsync(long lngSessionId, enuTachoFileType enuTachoFileType, int[] arrSelectedDevices, object userState) {
            if ((this.GetTachoDDDFilesOperationCompleted == null)) {
                this.GetTachoDDDFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTachoDDDFilesOperationCompleted);
            }
            this.InvokeAsync("GetTachoDDDFiles", new object[] {
                        lngSessionId,
                        enuTachoFileType,
                        arrSelectedDevices}, this.GetTachoDDDFilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTachoDDDFilesCompleted only when a handler is attached.
        /// </summary>
        private void OnGetTachoDDDFilesOperationCompleted(object arg) {
            if ((this.GetTachoDDDFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTachoDDDFilesCompleted(this, new GetTachoDDDFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors CommitDocuments but for tachograph file ids, which are also long values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitTachoDDDFiles", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitTachoDDDFiles(long lngSessionId, long[] arrIdTachoFiles) {
            // Sends the session id and the file id array.
            object[] results = this.Invoke("CommitTachoDDDFiles", new object[] {
                        lngSessionId,
                        arrIdTachoFiles});
            // Returns the shared commit result type, or null if it is absent.
            return ((clsCommitResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void CommitTachoDDDFilesAsync(long lngSessionId, long[] arrIdTachoFiles) {
            this.CommitTachoDDDFilesAsync(lngSessionId, arrIdTachoFiles, null);
        }
        
        /// <summary>
        /// Async commit of tachograph file ids.
        /// </summary>
        public void CommitTachoDDDFilesAsync(long lngSessionId, long[] arrIdTachoFiles, object userState) {
            if ((this.CommitTachoDDDFilesOperationCompleted == null)) {
                this.CommitTachoDDDFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitTachoDDDFilesOperationCompleted);
            }
            this.InvokeAsync("CommitTachoDDDFiles", new object[] {
                        lngSessionId,
                        arrIdTachoFiles}, this.CommitTachoDDDFilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CommitTachoDDDFilesCompleted when subscribed.
        /// </summary>
        private void OnCommitTachoDDDFilesOperationCompleted(object arg) {
            if ((this.CommitTachoDDDFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CommitTachoDDDFilesCompleted(this, new CommitTachoDDDFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session id and returns a simplified route card activity result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetRentedRouteJobs", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRouteCardActivitySimplifiedResult GetRentedRouteJobs(long lngSessionId) {
            // Single-argument request.
            object[] results = this.Invoke("GetRentedRouteJobs", new object[] {
                        lngSessionId});
            // Null passes through the cast if the result element is missing.
            return ((clsRouteCardActivitySimplifiedResult)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void GetRentedRouteJobsAsync(long lngSessionId) {
            this.GetRentedRouteJobsAsync(lngSessionId, null);
        }
        
        /// <summary>
        /// Starts the rented route jobs request without blocking.
        /// </summary>
        public void GetRentedRouteJobsAsync(long lngSessionId, object userState) {
            if ((this.GetRentedRouteJobsOperationCompleted == null)) {
                this.GetRentedRouteJobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRentedRouteJobsOperationCompleted);
            }
            this.InvokeAsync("GetRentedRouteJobs", new object[] {
                        lngSessionId}, this.GetRentedRouteJobsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetRentedRouteJobsCompleted only when a handler is attached.
        /// </summary>
        private void OnGetRentedRouteJobsOperationCompleted(object arg) {
            if ((this.GetRentedRouteJobsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRentedRouteJobsCompleted(this, new GetRentedRouteJobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
