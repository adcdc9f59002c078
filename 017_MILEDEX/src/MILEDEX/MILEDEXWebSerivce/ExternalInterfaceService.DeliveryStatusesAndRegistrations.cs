/*
 * Exposes remote SOAP operations as local methods on a client proxy: fetching and committing
 * delivery statuses, and registering or sending orders, geo zones, corridors, route cards,
 * attribute information and terminal inits. Most operations come in three forms: a blocking method
 * that packs its arguments into an object array, calls Invoke and casts the returned slots; an
 * Async pair that starts InvokeAsync with a callback field created on first use; and a private
 * handler that wraps the framework's completion data and raises the matching Completed event. Ref
 * session ids are read back from results[1] only by the blocking forms.
 */
namespace MILEDEX.MILEDEXWebSerivce {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class ExternalInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the Ex text-message status fetch. It takes the same path as every
        /// other handler here: InvokeAsync hands back an InvokeCompletedEventArgs boxed as object,
        /// and the handler repackages it into the operation-specific args type.
        /// </summary>
        private void OnGetTextMessageDeliveryStatusesExOperationCompleted(object arg) {
            // With no subscriber the finished call is dropped silently, and that includes any
            // Error it carries. A caller using the Async form must subscribe before starting the
            // call, or it learns nothing about the outcome.
            if ((this.GetTextMessageDeliveryStatusesExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. When Error is
                // set, Results holds nothing usable, so the typed args must not be read for a
                // result in that case.
                this.GetTextMessageDeliveryStatusesExCompleted(this, new GetTextMessageDeliveryStatusesExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute fixes the SOAP action and the wrapped literal layout. Invoke serializes
        /// the request element under the method name in this namespace, with the parameters as
        /// child elements, and expects the response in the same form.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetTextMessageDeliveryStatuses", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsMessageDeliveryStatusExportResult GetTextMessageDeliveryStatuses(long lngSessionId, int[] arrSelectedDevices) {
            // Invoke finds this method's serialization metadata by the name string, so the string
            // must stay equal to the C# method name. The array order must also match the parameter
            // order, because the values map to parameters by position.
            object[] results = this.Invoke("GetTextMessageDeliveryStatuses", new object[] {
                        lngSessionId,
                        arrSelectedDevices});
            // Slot 0 of the results array holds the deserialized return value. This operation has
            // no ref parameters, so no further slots are read. A SOAP fault or a transport failure
            // is thrown from Invoke before this line runs.
            return ((clsMessageDeliveryStatusExportResult)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Such calls cannot be told apart by
        /// state in the Completed event and cannot be cancelled individually through CancelAsync.
        /// </summary>
        public void GetTextMessageDeliveryStatusesAsync(long lngSessionId, int[] arrSelectedDevices) {
            this.GetTextMessageDeliveryStatusesAsync(lngSessionId, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// Returns at once. The outcome arrives later through
        /// GetTextMessageDeliveryStatusesCompleted, which the callback posts back through the
        /// synchronization context captured by InvokeAsync.
        /// </summary>
        public void GetTextMessageDeliveryStatusesAsync(long lngSessionId, int[] arrSelectedDevices, object userState) {
            // The SendOrPostCallback delegate is built once per proxy instance and reused for
            // every later call of this operation. Without the check, each call would allocate a
            // fresh delegate pointing at the same handler.
            if ((this.GetTextMessageDeliveryStatusesOperationCompleted == null)) {
                this.GetTextMessageDeliveryStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTextMessageDeliveryStatusesOperationCompleted);
            }
            // The argument order repeats the blocking method so both paths serialize identical
            // requests. A non-null userState also keys the pending call for CancelAsync, so it
            // should differ between outstanding calls.
            this.InvokeAsync("GetTextMessageDeliveryStatuses", new object[] {
                        lngSessionId,
                        arrSelectedDevices}, this.GetTextMessageDeliveryStatusesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the plain status fetch finishes. It mirrors the Ex handler and differs only in
        /// the event and args types it uses.
        /// </summary>
        private void OnGetTextMessageDeliveryStatusesOperationCompleted(object arg) {
            if ((this.GetTextMessageDeliveryStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTextMessageDeliveryStatusesCompleted(this, new GetTextMessageDeliveryStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wraps the Ex action-status fetch. It takes a date range and a force flag on top of the
        /// session id and the device list, all sent as separate wrapped elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetActionDeliveryStatusesEx", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsActionDeliveryStatusExportResult GetActionDeliveryStatusesEx(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            // Five values go out in declaration order. The DateTime values are serialized as
            // xsd:dateTime by the XML serializer, and the bool is written as a literal true or
            // false.
            object[] results = this.Invoke("GetActionDeliveryStatusesEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices});
            // Shares its result type with GetActionDeliveryStatuses, so callers can process the
            // output of both fetch variants the same way.
            return ((clsActionDeliveryStatusExportResult)(results[0]));
        }
        
        /// <summary>
        /// Drops userState to null and forwards all five operation arguments unchanged.
        /// </summary>
        public void GetActionDeliveryStatusesExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            this.GetActionDeliveryStatusesExAsync(lngSessionId, boolForceFetchAll, dtaDateFrom, dtaDateTo, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// Same lazy callback setup as the other Async methods. The date range and the force flag
        /// travel in the same positions as in the blocking call.
        /// </summary>
        public void GetActionDeliveryStatusesExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, object userState) {
            if ((this.GetActionDeliveryStatusesExOperationCompleted == null)) {
                this.GetActionDeliveryStatusesExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActionDeliveryStatusesExOperationCompleted);
            }
            // If the argument order here drifted from the blocking method's parameter order, the
            // wrong values would be serialized into the request elements.
            this.InvokeAsync("GetActionDeliveryStatusesEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices}, this.GetActionDeliveryStatusesExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetActionDeliveryStatusesExCompleted. Its Results array has the same layout the
        /// blocking call reads, with the return value in slot 0.
        /// </summary>
        private void OnGetActionDeliveryStatusesExOperationCompleted(object arg) {
            if ((this.GetActionDeliveryStatusesExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActionDeliveryStatusesExCompleted(this, new GetActionDeliveryStatusesExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action-status fetch without a date range: only the session id and the selected device
        /// ids are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetActionDeliveryStatuses", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsActionDeliveryStatusExportResult GetActionDeliveryStatuses(long lngSessionId, int[] arrSelectedDevices) {
            // A null device array is handed to the serializer as is. What the service does with an
            // absent or empty list is decided on its side.
            object[] results = this.Invoke("GetActionDeliveryStatuses", new object[] {
                        lngSessionId,
                        arrSelectedDevices});
            // The result is cast straight from slot 0. A response element of a different type
            // would fail here with an InvalidCastException.
            return ((clsActionDeliveryStatusExportResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the state-taking overload with null.
        /// </summary>
        public void GetActionDeliveryStatusesAsync(long lngSessionId, int[] arrSelectedDevices) {
            this.GetActionDeliveryStatusesAsync(lngSessionId, arrSelectedDevices, null);
        }
        
        /// <summary>
        /// Starts the plain action-status fetch without blocking the caller. Completion is reported
        /// only through GetActionDeliveryStatusesCompleted.
        /// </summary>
        public void GetActionDeliveryStatusesAsync(long lngSessionId, int[] arrSelectedDevices, object userState) {
            if ((this.GetActionDeliveryStatusesOperationCompleted == null)) {
                this.GetActionDeliveryStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActionDeliveryStatusesOperationCompleted);
            }
            this.InvokeAsync("GetActionDeliveryStatuses", new object[] {
                        lngSessionId,
                        arrSelectedDevices}, this.GetActionDeliveryStatusesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the plain action-status fetch. Nothing is raised when no handler is
        /// attached.
        /// </summary>
        private void OnGetActionDeliveryStatusesOperationCompleted(object arg) {
            if ((this.GetActionDeliveryStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetActionDeliveryStatusesCompleted(this, new GetActionDeliveryStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a list of long ids under the session. The fetch calls take int device ids instead,
        /// so the two kinds of id are not interchangeable here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitTextMessageDeliveryStatuses", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitTextMessageDeliveryStatuses(long lngSessionId, long[] arrIdMessageDeliveryStatuses) {
            // The id array goes out as one wrapped array element. The session id is passed by
            // value, so nothing is written back to the caller.
            object[] results = this.Invoke("CommitTextMessageDeliveryStatuses", new object[] {
                        lngSessionId,
                        arrIdMessageDeliveryStatuses});
            // Both commit operations return clsCommitResult taken from slot 0.
            return ((clsCommitResult)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut for the text-message commit.
        /// </summary>
        public void CommitTextMessageDeliveryStatusesAsync(long lngSessionId, long[] arrIdMessageDeliveryStatuses) {
            this.CommitTextMessageDeliveryStatusesAsync(lngSessionId, arrIdMessageDeliveryStatuses, null);
        }
        
        /// <summary>
        /// Queues the commit through InvokeAsync. Several calls may be in flight at once, and each
        /// is told apart only by its userState.
        /// </summary>
        public void CommitTextMessageDeliveryStatusesAsync(long lngSessionId, long[] arrIdMessageDeliveryStatuses, object userState) {
            if ((this.CommitTextMessageDeliveryStatusesOperationCompleted == null)) {
                this.CommitTextMessageDeliveryStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitTextMessageDeliveryStatusesOperationCompleted);
            }
            this.InvokeAsync("CommitTextMessageDeliveryStatuses", new object[] {
                        lngSessionId,
                        arrIdMessageDeliveryStatuses}, this.CommitTextMessageDeliveryStatusesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished commit into CommitTextMessageDeliveryStatusesCompletedEventArgs and
        /// raises it when a handler is present.
        /// </summary>
        private void OnCommitTextMessageDeliveryStatusesOperationCompleted(object arg) {
            if ((this.CommitTextMessageDeliveryStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CommitTextMessageDeliveryStatusesCompleted(this, new CommitTextMessageDeliveryStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Action commit. Its signature matches the text-message commit, including the parameter
        /// name arrIdMessageDeliveryStatuses, and only the SOAP action and operation name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitActionDeliveryStatuses", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitActionDeliveryStatuses(long lngSessionId, long[] arrIdMessageDeliveryStatuses) {
            // The operation name decides which server method runs. Swapping it with the
            // text-message commit would commit the ids against the wrong status list while still
            // compiling.
            object[] results = this.Invoke("CommitActionDeliveryStatuses", new object[] {
                        lngSessionId,
                        arrIdMessageDeliveryStatuses});
            return ((clsCommitResult)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full Async overload.
        /// </summary>
        public void CommitActionDeliveryStatusesAsync(long lngSessionId, long[] arrIdMessageDeliveryStatuses) {
            this.CommitActionDeliveryStatusesAsync(lngSessionId, arrIdMessageDeliveryStatuses, null);
        }
        
        /// <summary>
        /// Lazy callback creation, then a non-blocking invoke with the same two arguments as the
        /// blocking call.
        /// </summary>
        public void CommitActionDeliveryStatusesAsync(long lngSessionId, long[] arrIdMessageDeliveryStatuses, object userState) {
            if ((this.CommitActionDeliveryStatusesOperationCompleted == null)) {
                this.CommitActionDeliveryStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitActionDeliveryStatusesOperationCompleted);
            }
            this.InvokeAsync("CommitActionDeliveryStatuses", new object[] {
                        lngSessionId,
                        arrIdMessageDeliveryStatuses}, this.CommitActionDeliveryStatusesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CommitActionDeliveryStatusesCompleted with the framework's completion data
        /// unchanged.
        /// </summary>
        private void OnCommitActionDeliveryStatusesOperationCompleted(object arg) {
            if ((this.CommitActionDeliveryStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CommitActionDeliveryStatusesCompleted(this, new CommitActionDeliveryStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// From here on, the session id is a ref parameter: the server sends it back, and the
        /// method overwrites the caller's variable with the returned value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/RegisterTransportationOrder", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRegisterTransportationOrderResult RegisterTransportationOrder(ref long lngSessionId, int intIdDevice, struOrder objTransportationOrder) {
            // The current value of lngSessionId is copied into the request. Invoke then returns
            // both the result and the new session value.
            object[] results = this.Invoke("RegisterTransportationOrder", new object[] {
                        lngSessionId,
                        intIdDevice,
                        objTransportationOrder});
            // Slot 1 holds the first ref parameter as the server returned it. The write happens
            // only after Invoke succeeds, so when Invoke throws, the caller keeps the old session
            // id. For example, passing 5 and receiving 9 leaves the caller's variable at 9.
            lngSessionId = ((long)(results[1]));
            // Slot 0 holds the operation result, read after the session id has been stored.
            return ((clsRegisterTransportationOrderResult)(results[0]));
        }
        
        /// <summary>
        /// The Async form takes the session id by value, so the caller's variable is never updated.
        /// The new value can only be taken from the results carried by the Completed event.
        /// </summary>
        public void RegisterTransportationOrderAsync(long lngSessionId, int intIdDevice, struOrder objTransportationOrder) {
            this.RegisterTransportationOrderAsync(lngSessionId, intIdDevice, objTransportationOrder, null);
        }
        
        /// <summary>
        /// Starts RegisterTransportationOrder asynchronously with the device id and the order
        /// struct, which is boxed into the argument array.
        /// </summary>
        public void RegisterTransportationOrderAsync(long lngSessionId, int intIdDevice, struOrder objTransportationOrder, object userState) {
            if ((this.RegisterTransportationOrderOperationCompleted == null)) {
                this.RegisterTransportationOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterTransportationOrderOperationCompleted);
            }
            this.InvokeAsync("RegisterTransportationOrder", new object[] {
                        lngSessionId,
                        intIdDevice,
                        objTransportationOrder}, this.RegisterTransportationOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RegisterTransportationOrderCompleted. Its results keep the two-slot layout of the
        /// blocking call.
        /// </summary>
        private void OnRegisterTransportationOrderOperationCompleted(object arg) {
            if ((this.RegisterTransportationOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterTransportationOrderCompleted(this, new RegisterTransportationOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up an order by device id and an external id string, and updates the caller's
        /// session id on return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetTransportationOrder", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsGetTransportationOrderResult GetTransportationOrder(ref long lngSessionId, int intIdDevice, string strExternalOrderId) {
            // A null strExternalOrderId is passed to the serializer unchanged.
            object[] results = this.Invoke("GetTransportationOrder", new object[] {
                        lngSessionId,
                        intIdDevice,
                        strExternalOrderId});
            // Unboxing slot 1 into long requires the response to carry the session element as a
            // long.
            lngSessionId = ((long)(results[1]));
            // Returns the lookup result from slot 0.
            return ((clsGetTransportationOrderResult)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no userState.
        /// </summary>
        public void GetTransportationOrderAsync(long lngSessionId, int intIdDevice, string strExternalOrderId) {
            this.GetTransportationOrderAsync(lngSessionId, intIdDevice, strExternalOrderId, null);
        }
        
        /// <summary>
        /// Non-blocking lookup. The session id supplied here is not written back anywhere on this
        /// path.
        /// </summary>
        public void GetTransportationOrderAsync(long lngSessionId, int intIdDevice, string strExternalOrderId, object userState) {
            if ((this.GetTransportationOrderOperationCompleted == null)) {
                this.GetTransportationOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTransportationOrderOperationCompleted);
            }
            this.InvokeAsync("GetTransportationOrder", new object[] {
                        lngSessionId,
                        intIdDevice,
                        strExternalOrderId}, this.GetTransportationOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTransportationOrderCompleted when a handler exists.
        /// </summary>
        private void OnGetTransportationOrderOperationCompleted(object arg) {
            if ((this.GetTransportationOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTransportationOrderCompleted(this, new GetTransportationOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Registers a geo zone for a device, following the same ref-session pattern as the order
        /// registration.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/RegisterGeoZone", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRegisterGeoZoneResult RegisterGeoZone(ref long lngSessionId, int intIdDevice, struGeoZone objGeoZone) {
            // Sends the session, the device id and the zone struct in declaration order.
            object[] results = this.Invoke("RegisterGeoZone", new object[] {
                        lngSessionId,
                        intIdDevice,
                        objGeoZone});
            // Replaces the caller's session id with the one the server returned.
            lngSessionId = ((long)(results[1]));
            // Returns the registration result from slot 0.
            return ((clsRegisterGeoZoneResult)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload that forwards the three arguments.
        /// </summary>
        public void RegisterGeoZoneAsync(long lngSessionId, int intIdDevice, struGeoZone objGeoZone) {
            this.RegisterGeoZoneAsync(lngSessionId, intIdDevice, objGeoZone, null);
        }
        
        /// <summary>
        /// Starts RegisterGeoZone without blocking, creating the callback field on first use.
        /// </summary>
        public void RegisterGeoZoneAsync(long lngSessionId, int intIdDevice, struGeoZone objGeoZone, object userState) {
            if ((this.RegisterGeoZoneOperationCompleted == null)) {
                this.RegisterGeoZoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterGeoZoneOperationCompleted);
            }
            this.InvokeAsync("RegisterGeoZone", new object[] {
                        lngSessionId,
                        intIdDevice,
                        objGeoZone}, this.RegisterGeoZoneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for RegisterGeoZone that builds RegisterGeoZoneCompletedEventArgs.
        /// </summary>
        private void OnRegisterGeoZoneOperationCompleted(object arg) {
            if ((this.RegisterGeoZoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterGeoZoneCompleted(this, new RegisterGeoZoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a batch of route cards in a single request with no device id. The XmlArrayItem
        /// setting with IsNullable=false makes the serializer skip null entries instead of writing
        /// nil items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/RegisterRouteCards", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRegisterRouteCardListResult RegisterRouteCards(ref long lngSessionId, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] struFleetManRouteEx[] objRouteCardList) {
            // Only two values go out: the session id and the array.
            object[] results = this.Invoke("RegisterRouteCards", new object[] {
                        lngSessionId,
                        objRouteCardList});
            // Same write-back rule as the other ref operations: the new session id is stored only
            // on success.
            lngSessionId = ((long)(results[1]));
            // The result type is a list result, matching the batch of cards that was sent.
            return ((clsRegisterRouteCardListResult)(results[0]));
        }
        
        /// <summary>
        /// The Async form loses the XmlArrayItem attribute, but serialization follows the blocking
        /// method's metadata, found by name, so the array is written the same way.
        /// </summary>
        public void RegisterRouteCardsAsync(long lngSessionId, struFleetManRouteEx[] objRouteCardList) {
            this.RegisterRouteCardsAsync(lngSessionId, objRouteCardList, null);
        }
        
        /// <summary>
        /// Queues RegisterRouteCards with the same two arguments as the blocking call.
        /// </summary>
        public void RegisterRouteCardsAsync(long lngSessionId, struFleetManRouteEx[] objRouteCardList, object userState) {
            if ((this.RegisterRouteCardsOperationCompleted == null)) {
                this.RegisterRouteCardsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterRouteCardsOperationCompleted);
            }
            this.InvokeAsync("RegisterRouteCards", new object[] {
                        lngSessionId,
                        objRouteCardList}, this.RegisterRouteCardsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RegisterRouteCardsCompleted.
        /// </summary>
        private void OnRegisterRouteCardsOperationCompleted(object arg) {
            if ((this.RegisterRouteCardsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterRouteCardsCompleted(this, new RegisterRouteCardsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Registers a corridor for a device, using the same shape as RegisterGeoZone.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/RegisterCorridor", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRegisterCorridorResult RegisterCorridor(ref long lngSessionId, int intIdDevice, struCorridor objCorridor) {
            // Order: session, device, then the corridor struct.
            object[] results = this.Invoke("RegisterCorridor", new object[] {
                        lngSessionId,
                        intIdDevice,
                        objCorridor});
            // Stores the returned session id in the caller's variable.
            lngSessionId = ((long)(results[1]));
            // Corridor registration result from slot 0.
            return ((clsRegisterCorridorResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with null state.
        /// </summary>
        public void RegisterCorridorAsync(long lngSessionId, int intIdDevice, struCorridor objCorridor) {
            this.RegisterCorridorAsync(lngSessionId, intIdDevice, objCorridor, null);
        }
        
        /// <summary>
        /// Non-blocking corridor registration using a cached callback.
        /// </summary>
        public void RegisterCorridorAsync(long lngSessionId, int intIdDevice, struCorridor objCorridor, object userState) {
            if ((this.RegisterCorridorOperationCompleted == null)) {
                this.RegisterCorridorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterCorridorOperationCompleted);
            }
            this.InvokeAsync("RegisterCorridor", new object[] {
                        lngSessionId,
                        intIdDevice,
                        objCorridor}, this.RegisterCorridorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RegisterCorridorCompleted.
        /// </summary>
        private void OnRegisterCorridorOperationCompleted(object arg) {
            if ((this.RegisterCorridorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterCorridorCompleted(this, new RegisterCorridorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends attribute records together with a batch flag. As with the route cards, null array
        /// entries are left out of the XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/RegisterAttributeInformation", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsRegisterAttributeInformationResult RegisterAttributeInformation(ref long lngSessionId, bool boolBatchUpdate, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] struAttributeInformation[] objAttributeInformationList) {
            // The flag goes between the session id and the list, matching the parameter order.
            object[] results = this.Invoke("RegisterAttributeInformation", new object[] {
                        lngSessionId,
                        boolBatchUpdate,
                        objAttributeInformationList});
            // Session write-back from slot 1.
            lngSessionId = ((long)(results[1]));
            // Result from slot 0.
            return ((clsRegisterAttributeInformationResult)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut.
        /// </summary>
        public void RegisterAttributeInformationAsync(long lngSessionId, bool boolBatchUpdate, struAttributeInformation[] objAttributeInformationList) {
            this.RegisterAttributeInformationAsync(lngSessionId, boolBatchUpdate, objAttributeInformationList, null);
        }
        
        /// <summary>
        /// Starts the attribute registration asynchronously, with the flag and list in the same
        /// positions as the blocking call.
        /// </summary>
        public void RegisterAttributeInformationAsync(long lngSessionId, bool boolBatchUpdate, struAttributeInformation[] objAttributeInformationList, object userState) {
            if ((this.RegisterAttributeInformationOperationCompleted == null)) {
                this.RegisterAttributeInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterAttributeInformationOperationCompleted);
            }
            this.InvokeAsync("RegisterAttributeInformation", new object[] {
                        lngSessionId,
                        boolBatchUpdate,
                        objAttributeInformationList}, this.RegisterAttributeInformationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RegisterAttributeInformationCompleted.
        /// </summary>
        private void OnRegisterAttributeInformationOperationCompleted(object arg) {
            if ((this.RegisterAttributeInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterAttributeInformationCompleted(this, new RegisterAttributeInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a registered order to a device. The order id is a string despite its int prefix,
        /// and it is passed as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/SendTransportationOrder", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsSendTransportationOrderResult SendTransportationOrder(ref long lngSessionId, string intIdTransportationOrder, int intIdDevice) {
            // The id goes before the device id here, which is the reverse of the register methods.
            // Keep this order when editing.
            object[] results = this.Invoke("SendTransportationOrder", new object[] {
                        lngSessionId,
                        intIdTransportationOrder,
                        intIdDevice});
            // Session write-back from slot 1.
            lngSessionId = ((long)(results[1]));
            // Send result from slot 0.
            return ((clsSendTransportationOrderResult)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload, with the arguments in the same order as the blocking call.
        /// </summary>
        public void SendTransportationOrderAsync(long lngSessionId, string intIdTransportationOrder, int intIdDevice) {
            this.SendTransportationOrderAsync(lngSessionId, intIdTransportationOrder, intIdDevice, null);
        }
        
        /// <summary>
        /// Non-blocking send with the id string first and the device second.
        /// </summary>
        public void SendTransportationOrderAsync(long lngSessionId, string intIdTransportationOrder, int intIdDevice, object userState) {
            if ((this.SendTransportationOrderOperationCompleted == null)) {
                this.SendTransportationOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendTransportationOrderOperationCompleted);
            }
            this.InvokeAsync("SendTransportationOrder", new object[] {
                        lngSessionId,
                        intIdTransportationOrder,
                        intIdDevice}, this.SendTransportationOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SendTransportationOrderCompleted.
        /// </summary>
        private void OnSendTransportationOrderOperationCompleted(object arg) {
            if ((this.SendTransportationOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendTransportationOrderCompleted(this, new SendTransportationOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a zone to a device by string id, in the same layout as SendTransportationOrder.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/SendGeoZone", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsSendGeoZoneResult SendGeoZone(ref long lngSessionId, string intIdZone, int intIdDevice) {
            // The id string comes before the device id.
            object[] results = this.Invoke("SendGeoZone", new object[] {
                        lngSessionId,
                        intIdZone,
                        intIdDevice});
            // Session write-back.
            lngSessionId = ((long)(results[1]));
            // Result from slot 0.
            return ((clsSendGeoZoneResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null state.
        /// </summary>
        public void SendGeoZoneAsync(long lngSessionId, string intIdZone, int intIdDevice) {
            this.SendGeoZoneAsync(lngSessionId, intIdZone, intIdDevice, null);
        }
        
        /// <summary>
        /// Asynchronous zone send.
        /// </summary>
        public void SendGeoZoneAsync(long lngSessionId, string intIdZone, int intIdDevice, object userState) {
            if ((this.SendGeoZoneOperationCompleted == null)) {
                this.SendGeoZoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendGeoZoneOperationCompleted);
            }
            this.InvokeAsync("SendGeoZone", new object[] {
                        lngSessionId,
                        intIdZone,
                        intIdDevice}, this.SendGeoZoneOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SendGeoZoneCompleted.
        /// </summary>
        private void OnSendGeoZoneOperationCompleted(object arg) {
            if ((this.SendGeoZoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendGeoZoneCompleted(this, new SendGeoZoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a corridor to a device, in the same string-id-then-device layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/SendNavigationCorridor", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsSendNavigationCorridorResult SendNavigationCorridor(ref long lngSessionId, string intIdCorridor, int intIdDevice) {
            // The request carries the session, the corridor id and the device id, in that order.
            object[] results = this.Invoke("SendNavigationCorridor", new object[] {
                        lngSessionId,
                        intIdCorridor,
                        intIdDevice});
            // Session write-back.
            lngSessionId = ((long)(results[1]));
            // Result from slot 0.
            return ((clsSendNavigationCorridorResult)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void SendNavigationCorridorAsync(long lngSessionId, string intIdCorridor, int intIdDevice) {
            this.SendNavigationCorridorAsync(lngSessionId, intIdCorridor, intIdDevice, null);
        }
        
        /// <summary>
        /// Asynchronous corridor send.
        /// </summary>
        public void SendNavigationCorridorAsync(long lngSessionId, string intIdCorridor, int intIdDevice, object userState) {
            if ((this.SendNavigationCorridorOperationCompleted == null)) {
                this.SendNavigationCorridorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendNavigationCorridorOperationCompleted);
            }
            this.InvokeAsync("SendNavigationCorridor", new object[] {
                        lngSessionId,
                        intIdCorridor,
                        intIdDevice}, this.SendNavigationCorridorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SendNavigationCorridorCompleted.
        /// </summary>
        private void OnSendNavigationCorridorOperationCompleted(object arg) {
            if ((this.SendNavigationCorridorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendNavigationCorridorCompleted(this, new SendNavigationCorridorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an init request of a given integer type to one device. The type value is passed
        /// through as given, without any checks here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/SendRemoteTerminalInit", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsSendinitResult SendRemoteTerminalInit(ref long lngSessionId, int intIdDevice, int intInitType) {
            // Order: session, device, init type.
            object[] results = this.Invoke("SendRemoteTerminalInit", new object[] {
                        lngSessionId,
                        intIdDevice,
                        intInitType});
            // Session write-back from slot 1.
            lngSessionId = ((long)(results[1]));
            // Returns a single clsSendinitResult.
            return ((clsSendinitResult)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut.
        /// </summary>
        public void SendRemoteTerminalInitAsync(long lngSessionId, int intIdDevice, int intInitType) {
            this.SendRemoteTerminalInitAsync(lngSessionId, intIdDevice, intInitType, null);
        }
        
        /// <summary>
        /// Asynchronous init with a cached callback.
        /// </summary>
        public void SendRemoteTerminalInitAsync(long lngSessionId, int intIdDevice, int intInitType, object userState) {
            if ((this.SendRemoteTerminalInitOperationCompleted == null)) {
                this.SendRemoteTerminalInitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendRemoteTerminalInitOperationCompleted);
            }
            this.InvokeAsync("SendRemoteTerminalInit", new object[] {
                        lngSessionId,
                        intIdDevice,
                        intInitType}, this.SendRemoteTerminalInitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SendRemoteTerminalInitCompleted.
        /// </summary>
        private void OnSendRemoteTerminalInitOperationCompleted(object arg) {
            if ((this.SendRemoteTerminalInitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendRemoteTerminalInitCompleted(this, new SendRemoteTerminalInitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes many devices and returns an array of clsSendinitResult, the same type the
        /// single-device init returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/SendAttributeInformation", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsSendinitResult[] SendAttributeInformation(ref long lngSessionId, int[] arrIdDevices) {
            // Only the session and the device array are sent.
            object[] results = this.Invoke("SendAttributeInformation", new object[] {
                        lngSessionId,
                        arrIdDevices});
            // Session write-back.
            lngSessionId = ((long)(results[1]));
            // Slot 0 is cast to an array of results.
            return ((clsSendinitResult[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the state-taking overload with a null userState.
        /// </summary>
        public void SendAttributeInformationAsync(long lngSessionId, int[] arrIdDevices) {
            this.SendAttributeInformationAsync(lngSessionId, arrIdDevices, null);
        }
    }
}
