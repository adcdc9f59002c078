/*
 * Client-side SOAP calls that send trailer updates, fetch infringement reports and infringement
 * codes, and query vehicles through many numbered variants of one remote service, each offered as
 * a blocking call and as an event-based asynchronous call. Every operation repeats one pattern:
 * the blocking method packs Login and one request object into an array, passes it to the inherited
 * Invoke and casts the first returned element. The Async pair instead calls InvokeAsync with a
 * per-operation callback that is created on first use, and that callback later wraps the
 * framework's completion data in an operation-specific event argument and raises the matching
 * Completed event. The XmlInclude list on the class tells the XML serializer which derived types
 * may appear in messages where a base type is declared. Callback fields and events belong to the
 * client instance, so every call made through the same Service object shares them.
 */
namespace Torsafen.TorsafenWebSerwice {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdatePlanning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Planning))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Trip_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Place_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Job_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Product_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Person_V6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Person_V5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Person_V4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Person_V3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Person_V2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Trip))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Product))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Place))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Job))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Person))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubGroupBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EcoAssistantItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GeoFence))]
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
        
        
        

        
        
        
        
        
        

        


        
        
        

        // Starts the trailer update without blocking; the outcome arrives only through the
        // Update_Trailer_V2Completed event. userState is handed back unchanged in the event
        // arguments, so a caller with several overlapping calls can tell them apart.
        public void Update_Trailer_V2Async(Login Login, VehicleUpdate TrailerUpdate, object userState) {
            // The callback delegate is built on the first async call and kept in a field of this
            // instance, so later calls reuse the same delegate instead of allocating a new one
            // each time.
            if ((this.Update_Trailer_V2OperationCompleted == null)) {
                this.Update_Trailer_V2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdate_Trailer_V2OperationCompleted);
            }
            // The string names the synchronous method on this class whose SOAP attributes and
            // parameter list the base class uses to build the message. The array is serialized by
            // position, so Login must stay first and the update second.
            this.InvokeAsync("Update_Trailer_V2", new object[] {
                        Login,
                        TrailerUpdate}, this.Update_Trailer_V2OperationCompleted, userState);
        }
        
        // Runs when InvokeAsync finishes. The framework posts it through the synchronization
        // context that was current when the call started, so with a UI context it runs on the UI
        // thread.
        private void OnUpdate_Trailer_V2OperationCompleted(object arg) {
            // If nobody has subscribed, the outcome is dropped, errors included: nothing is thrown
            // and the caller never learns whether the update failed.
            if ((this.Update_Trailer_V2Completed != null)) {
                // The cast holds because the framework passes InvokeCompletedEventArgs to every
                // callback given to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same array a blocking call would return. Error, Cancelled and
                // UserState pass through unchanged, so a failed or cancelled call reaches the
                // handler with the same flags it had.
                this.Update_Trailer_V2Completed(this, new Update_Trailer_V2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Update_Trailer_V3", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Update_Trailer_V3(Login Login, InterfaceTrailerUpdate TrailerUpdate) {
            // Blocks the calling thread until the response is parsed. A SOAP fault from the server
            // surfaces as a SoapException and a transport failure as a WebException, so in those
            // cases no ResultInfo is returned.
            object[] results = this.Invoke("Update_Trailer_V3", new object[] {
                        Login,
                        TrailerUpdate});
            // Element 0 holds the return value from the wrapped response element. The method has
            // no out parameters, so nothing else is read. A null element casts to null instead of
            // throwing, while an element of another type would throw InvalidCastException.
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Update_Trailer_V3Async(Login Login, InterfaceTrailerUpdate TrailerUpdate) {
            // Passing null as the state means every call started through this overload reaches the
            // Completed handler with a null UserState, so such calls cannot be told apart there.
            this.Update_Trailer_V3Async(Login, TrailerUpdate, null);
        }
        
        /// <remarks/>
        public void Update_Trailer_V3Async(Login Login, InterfaceTrailerUpdate TrailerUpdate, object userState) {
            // Each operation has its own cached callback field. Sharing one would send V3 results
            // to the V2 event and its argument type.
            if ((this.Update_Trailer_V3OperationCompleted == null)) {
                this.Update_Trailer_V3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdate_Trailer_V3OperationCompleted);
            }
            // This operation takes InterfaceTrailerUpdate, while the V2 path takes VehicleUpdate.
            // The operation string must match this method, or the request would be built from
            // another method's parameter list and would not match the arguments.
            this.InvokeAsync("Update_Trailer_V3", new object[] {
                        Login,
                        TrailerUpdate}, this.Update_Trailer_V3OperationCompleted, userState);
        }
        
        // Same wrapping as the V2 handler, but it builds Update_Trailer_V3CompletedEventArgs, so
        // handlers of this event receive the V3 result shape.
        private void OnUpdate_Trailer_V3OperationCompleted(object arg) {
            if ((this.Update_Trailer_V3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed on is this client instance, so one handler attached to several
                // clients can tell which client finished.
                this.Update_Trailer_V3Completed(this, new Update_Trailer_V3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_InfringementReport", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_InfringementReportResult Get_InfringementReport(Login Login, InfringementReportSelection InfringementReportSelection) {
            // The selection object is serialized as the second child of the wrapped request
            // element in the service namespace. Its members decide which report rows the service
            // returns, and a null selection is still sent as a parameter.
            object[] results = this.Invoke("Get_InfringementReport", new object[] {
                        Login,
                        InfringementReportSelection});
            // The return value is the first array entry. A response whose result element
            // deserializes to another type would make this cast throw instead of returning a
            // partial report.
            return ((Get_InfringementReportResult)(results[0]));
        }
        
        /// <remarks/>
        public void Get_InfringementReportAsync(Login Login, InfringementReportSelection InfringementReportSelection) {
            // Convenience overload: it forwards to the three-argument version with a null state,
            // so both paths share the same callback and event.
            this.Get_InfringementReportAsync(Login, InfringementReportSelection, null);
        }
        
        /// <remarks/>
        public void Get_InfringementReportAsync(Login Login, InfringementReportSelection InfringementReportSelection, object userState) {
            // Lazily creates the report callback, so an instance that never requests a report
            // asynchronously never allocates it.
            if ((this.Get_InfringementReportOperationCompleted == null)) {
                this.Get_InfringementReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_InfringementReportOperationCompleted);
            }
            // The same Login and selection objects are passed by reference into the pending call.
            // Changing them before the request is serialized can change what is sent.
            this.InvokeAsync("Get_InfringementReport", new object[] {
                        Login,
                        InfringementReportSelection}, this.Get_InfringementReportOperationCompleted, userState);
        }
        
        // Invoked once per asynchronous report request, whether it succeeded, failed or was
        // cancelled.
        private void OnGet_InfringementReportOperationCompleted(object arg) {
            // Checking for subscribers first avoids a NullReferenceException when no one listens,
            // but it also means an unobserved failure is lost silently.
            if ((this.Get_InfringementReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Get_InfringementReportCompletedEventArgs receives the raw results array and does
                // its own typing of element 0, so this handler never casts the report itself.
                this.Get_InfringementReportCompleted(this, new Get_InfringementReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_InfringementCodes", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_InfringementCodesResult Get_InfringementCodes(Login Login, InfringementCodeSelection InfringementCodeSelection) {
            // Sends an InfringementCodeSelection alongside Login; the reply is a
            // Get_InfringementCodesResult, separate from the report call above even though both go
            // to the same service.
            object[] results = this.Invoke("Get_InfringementCodes", new object[] {
                        Login,
                        InfringementCodeSelection});
            // The cast mirrors the declared return type. Changing the return type without changing
            // the server contract would make every call fail at this cast.
            return ((Get_InfringementCodesResult)(results[0]));
        }
        
        /// <remarks/>
        public void Get_InfringementCodesAsync(Login Login, InfringementCodeSelection InfringementCodeSelection) {
            // Forwards with a null state, for callers that run one code lookup at a time and need
            // no correlation.
            this.Get_InfringementCodesAsync(Login, InfringementCodeSelection, null);
        }
        
        /// <remarks/>
        public void Get_InfringementCodesAsync(Login Login, InfringementCodeSelection InfringementCodeSelection, object userState) {
            // The code-lookup callback is kept apart from the report callback, so a code result
            // can never arrive through the report event.
            if ((this.Get_InfringementCodesOperationCompleted == null)) {
                this.Get_InfringementCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_InfringementCodesOperationCompleted);
            }
            // The operation name, the request array and the callback must all belong to the same
            // operation. A mismatch between the string and the callback would raise the wrong
            // event type with a results array it does not expect.
            this.InvokeAsync("Get_InfringementCodes", new object[] {
                        Login,
                        InfringementCodeSelection}, this.Get_InfringementCodesOperationCompleted, userState);
        }
        
        // Translates the generic completion into the codes-specific event. Its argument keeps the
        // untyped results array from the framework.
        private void OnGet_InfringementCodesOperationCompleted(object arg) {
            if ((this.Get_InfringementCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The user state given to Get_InfringementCodesAsync comes back here unchanged,
                // which is the only link between a request and its completion.
                this.Get_InfringementCodesCompleted(this, new Get_InfringementCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Vehicles", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetVehicleResult Get_Vehicles(Login Login, VehicleSelection VehicleSelection) {
            // Oldest vehicle query shown: VehicleSelection in, GetVehicleResult out. The numbered
            // variants below differ only in the request and result types they use and in the
            // operation name.
            object[] results = this.Invoke("Get_Vehicles", new object[] {
                        Login,
                        VehicleSelection});
            // Element 0 is the whole vehicle result object. Any collection inside it comes from
            // deserializing the response, not from this client.
            return ((GetVehicleResult)(results[0]));
        }
        
        /// <remarks/>
        public void Get_VehiclesAsync(Login Login, VehicleSelection VehicleSelection) {
            // Same forwarding as the other two-argument overloads, so Get_VehiclesCompleted is
            // raised whichever overload starts the call.
            this.Get_VehiclesAsync(Login, VehicleSelection, null);
        }
        
        /// <remarks/>
        public void Get_VehiclesAsync(Login Login, VehicleSelection VehicleSelection, object userState) {
            // Callback creation is not guarded by a lock. Two threads starting the first call
            // together may each create a delegate, and both delegates point to the same handler.
            if ((this.Get_VehiclesOperationCompleted == null)) {
                this.Get_VehiclesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_VehiclesOperationCompleted);
            }
            // InvokeAsync returns as soon as the request is queued. Exceptions from the remote
            // call do not escape here; they arrive in the Error member of the completion.
            this.InvokeAsync("Get_Vehicles", new object[] {
                        Login,
                        VehicleSelection}, this.Get_VehiclesOperationCompleted, userState);
        }
        
        // Runs after the plain vehicle query finishes and feeds the Get_VehiclesCompleted event.
        private void OnGet_VehiclesOperationCompleted(object arg) {
            if ((this.Get_VehiclesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The wrapped arguments carry Cancelled, so a handler can separate a call the
                // caller cancelled from one that failed with an error.
                this.Get_VehiclesCompleted(this, new Get_VehiclesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Vehicles_V2", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetVehicleResult_With_NextStop_Info Get_Vehicles_V2(Login Login, VehicleSelection_With_NextStop_Info VehicleSelection) {
            // V2 takes VehicleSelection_With_NextStop_Info and returns
            // GetVehicleResult_With_NextStop_Info. The parameter is still named VehicleSelection,
            // so the element name in the request stays the same as in the first variant.
            object[] results = this.Invoke("Get_Vehicles_V2", new object[] {
                        Login,
                        VehicleSelection});
            // The cast targets the next-stop result type, so code written for GetVehicleResult
            // cannot consume this return value without conversion.
            return ((GetVehicleResult_With_NextStop_Info)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Vehicles_V2Async(Login Login, VehicleSelection_With_NextStop_Info VehicleSelection) {
            // Forwards with a null state to the overload that carries one.
            this.Get_Vehicles_V2Async(Login, VehicleSelection, null);
        }
        
        /// <remarks/>
        public void Get_Vehicles_V2Async(Login Login, VehicleSelection_With_NextStop_Info VehicleSelection, object userState) {
            // Each numbered variant keeps a separate callback field, so V2 completions raise only
            // Get_Vehicles_V2Completed.
            if ((this.Get_Vehicles_V2OperationCompleted == null)) {
                this.Get_Vehicles_V2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Vehicles_V2OperationCompleted);
            }
            // The operation name string picks the SOAP action and wrapper element through this
            // class's V2 method attributes, so it must track the method name exactly, suffix
            // included.
            this.InvokeAsync("Get_Vehicles_V2", new object[] {
                        Login,
                        VehicleSelection}, this.Get_Vehicles_V2OperationCompleted, userState);
        }
        
        // Handler for the V2 vehicle query; it only wraps and forwards.
        private void OnGet_Vehicles_V2OperationCompleted(object arg) {
            if ((this.Get_Vehicles_V2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds Get_Vehicles_V2CompletedEventArgs from the untyped results array; no
                // result type is checked at this point.
                this.Get_Vehicles_V2Completed(this, new Get_Vehicles_V2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Vehicles_V3", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetVehicleResult_V3 Get_Vehicles_V3(Login Login, VehicleSelection_With_NextStop_Info VehicleSelection) {
            // V3 sends the same selection type as V2 but declares GetVehicleResult_V3 as its
            // result, so the same request can come back in a different response shape depending on
            // the operation called.
            object[] results = this.Invoke("Get_Vehicles_V3", new object[] {
                        Login,
                        VehicleSelection});
            // If the server's V3 reply does not deserialize to GetVehicleResult_V3, this cast
            // throws instead of returning a V2-shaped object.
            return ((GetVehicleResult_V3)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Vehicles_V3Async(Login Login, VehicleSelection_With_NextStop_Info VehicleSelection) {
            // State-less overload; forwards null as userState.
            this.Get_Vehicles_V3Async(Login, VehicleSelection, null);
        }
        
        /// <remarks/>
        public void Get_Vehicles_V3Async(Login Login, VehicleSelection_With_NextStop_Info VehicleSelection, object userState) {
            // Lazily builds the V3 callback on first asynchronous use from this instance.
            if ((this.Get_Vehicles_V3OperationCompleted == null)) {
                this.Get_Vehicles_V3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Vehicles_V3OperationCompleted);
            }
            // V3 completions flow through their own callback and event, even though the request
            // type is the same as V2's.
            this.InvokeAsync("Get_Vehicles_V3", new object[] {
                        Login,
                        VehicleSelection}, this.Get_Vehicles_V3OperationCompleted, userState);
        }
        
        // Completion handler for V3; a missing subscriber drops the result.
        private void OnGet_Vehicles_V3OperationCompleted(object arg) {
            if ((this.Get_Vehicles_V3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the framework's results, error, cancellation flag and state unchanged
                // into the V3 argument type.
                this.Get_Vehicles_V3Completed(this, new Get_Vehicles_V3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Vehicles_V4", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetVehicleResult_V5 Get_Vehicles_V4(Login Login, VehicleSelection_With_NextStop_Info_And_VehicleProfile VehicleSelection) {
            // V4 switches to VehicleSelection_With_NextStop_Info_And_VehicleProfile and declares
            // GetVehicleResult_V5 as its return type. The result type's suffix does not follow the
            // operation's number, so callers must use the type the signature shows.
            object[] results = this.Invoke("Get_Vehicles_V4", new object[] {
                        Login,
                        VehicleSelection});
            // The cast is to GetVehicleResult_V5, matching the declared return type, not a type
            // named after the V4 operation.
            return ((GetVehicleResult_V5)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Vehicles_V4Async(Login Login, VehicleSelection_With_NextStop_Info_And_VehicleProfile VehicleSelection) {
            // Forwards with a null state object.
            this.Get_Vehicles_V4Async(Login, VehicleSelection, null);
        }
        
        /// <remarks/>
        public void Get_Vehicles_V4Async(Login Login, VehicleSelection_With_NextStop_Info_And_VehicleProfile VehicleSelection, object userState) {
            // V4 has its own callback field, separate from V5 and V6, which take the same request
            // type.
            if ((this.Get_Vehicles_V4OperationCompleted == null)) {
                this.Get_Vehicles_V4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Vehicles_V4OperationCompleted);
            }
            // Three operations share this request type, so the operation string is the only thing
            // that decides which server method and result shape are used.
            this.InvokeAsync("Get_Vehicles_V4", new object[] {
                        Login,
                        VehicleSelection}, this.Get_Vehicles_V4OperationCompleted, userState);
        }
        
        // Raises Get_Vehicles_V4Completed when the V4 call finishes.
        private void OnGet_Vehicles_V4OperationCompleted(object arg) {
            if ((this.Get_Vehicles_V4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array inside the event arguments holds the GetVehicleResult_V5
                // instance the synchronous path would have cast.
                this.Get_Vehicles_V4Completed(this, new Get_Vehicles_V4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Vehicles_V5", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetVehicleResult_V6 Get_Vehicles_V5(Login Login, VehicleSelection_With_NextStop_Info_And_VehicleProfile VehicleSelection) {
            // V5 reuses the V4 request type and returns GetVehicleResult_V6, one suffix ahead of
            // its operation number, as V4 does.
            object[] results = this.Invoke("Get_Vehicles_V5", new object[] {
                        Login,
                        VehicleSelection});
            // Cast to GetVehicleResult_V6 as the signature declares.
            return ((GetVehicleResult_V6)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Vehicles_V5Async(Login Login, VehicleSelection_With_NextStop_Info_And_VehicleProfile VehicleSelection) {
            // Forwards with a null state object.
            this.Get_Vehicles_V5Async(Login, VehicleSelection, null);
        }
        
        /// <remarks/>
        public void Get_Vehicles_V5Async(Login Login, VehicleSelection_With_NextStop_Info_And_VehicleProfile VehicleSelection, object userState) {
            // Cached V5 callback, created on first use.
            if ((this.Get_Vehicles_V5OperationCompleted == null)) {
                this.Get_Vehicles_V5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Vehicles_V5OperationCompleted);
            }
            // Starts the V5 operation. The callback field passed here must be the V5 one so that
            // the V5 event fires.
            this.InvokeAsync("Get_Vehicles_V5", new object[] {
                        Login,
                        VehicleSelection}, this.Get_Vehicles_V5OperationCompleted, userState);
        }
        
        // Completion handler for V5.
        private void OnGet_Vehicles_V5OperationCompleted(object arg) {
            if ((this.Get_Vehicles_V5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in Get_Vehicles_V5CompletedEventArgs for the V5 event.
                this.Get_Vehicles_V5Completed(this, new Get_Vehicles_V5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Vehicles_V6", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetVehicleResult_V4 Get_Vehicles_V6(Login Login, VehicleSelection_With_NextStop_Info_And_VehicleProfile VehicleSelection) {
            // V6 takes the same request type as V4 and V5 but returns GetVehicleResult_V4. Result
            // type suffixes here do not increase with the operation number: V4 returns _V5, V5
            // returns _V6 and V6 returns _V4.
            object[] results = this.Invoke("Get_Vehicles_V6", new object[] {
                        Login,
                        VehicleSelection});
            // Cast to GetVehicleResult_V4. The declared types, not the numbering, decide which
            // class callers receive.
            return ((GetVehicleResult_V4)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Vehicles_V6Async(Login Login, VehicleSelection_With_NextStop_Info_And_VehicleProfile VehicleSelection) {
            // Forwards with a null state object.
            this.Get_Vehicles_V6Async(Login, VehicleSelection, null);
        }
        
        /// <remarks/>
        public void Get_Vehicles_V6Async(Login Login, VehicleSelection_With_NextStop_Info_And_VehicleProfile VehicleSelection, object userState) {
            // V6 callback, created lazily and kept for this instance.
            if ((this.Get_Vehicles_V6OperationCompleted == null)) {
                this.Get_Vehicles_V6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Vehicles_V6OperationCompleted);
            }
            // Sends the V6 request, which has the same shape as the V4 and V5 requests.
            this.InvokeAsync("Get_Vehicles_V6", new object[] {
                        Login,
                        VehicleSelection}, this.Get_Vehicles_V6OperationCompleted, userState);
        }
        
        // Completion handler for V6.
        private void OnGet_Vehicles_V6OperationCompleted(object arg) {
            if ((this.Get_Vehicles_V6Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw outcome to Get_Vehicles_V6CompletedEventArgs.
                this.Get_Vehicles_V6Completed(this, new Get_Vehicles_V6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Vehicles_V7", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterfaceGetVehicleResult_V7 Get_Vehicles_V7(Login Login, InterfaceVehicleSelection_V2 VehicleSelection) {
            // From V7 on, request and result types carry an Interface prefix: V7 takes
            // InterfaceVehicleSelection_V2 and returns InterfaceGetVehicleResult_V7.
            object[] results = this.Invoke("Get_Vehicles_V7", new object[] {
                        Login,
                        VehicleSelection});
            // Element 0 is cast to InterfaceGetVehicleResult_V7. Here the result suffix matches
            // the operation number again.
            return ((InterfaceGetVehicleResult_V7)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Vehicles_V7Async(Login Login, InterfaceVehicleSelection_V2 VehicleSelection) {
            // Forwards with a null state object.
            this.Get_Vehicles_V7Async(Login, VehicleSelection, null);
        }
        
        /// <remarks/>
        public void Get_Vehicles_V7Async(Login Login, InterfaceVehicleSelection_V2 VehicleSelection, object userState) {
            // Cached V7 callback.
            if ((this.Get_Vehicles_V7OperationCompleted == null)) {
                this.Get_Vehicles_V7OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Vehicles_V7OperationCompleted);
            }
            // Starts the V7 operation with the InterfaceVehicleSelection_V2 request.
            this.InvokeAsync("Get_Vehicles_V7", new object[] {
                        Login,
                        VehicleSelection}, this.Get_Vehicles_V7OperationCompleted, userState);
        }
        
        // Completion handler for V7.
        private void OnGet_Vehicles_V7OperationCompleted(object arg) {
            if ((this.Get_Vehicles_V7Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the V7 outcome for subscribers of Get_Vehicles_V7Completed.
                this.Get_Vehicles_V7Completed(this, new Get_Vehicles_V7CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Vehicles_V8", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterfaceGetVehicleResult_V8 Get_Vehicles_V8(Login Login, InterfaceVehicleSelection_V3 VehicleSelection) {
            // V8 moves to InterfaceVehicleSelection_V3 and returns InterfaceGetVehicleResult_V8.
            object[] results = this.Invoke("Get_Vehicles_V8", new object[] {
                        Login,
                        VehicleSelection});
            // Cast to the V8 result type. A null element yields null.
            return ((InterfaceGetVehicleResult_V8)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Vehicles_V8Async(Login Login, InterfaceVehicleSelection_V3 VehicleSelection) {
            // Forwards with a null state object.
            this.Get_Vehicles_V8Async(Login, VehicleSelection, null);
        }
        
        /// <remarks/>
        public void Get_Vehicles_V8Async(Login Login, InterfaceVehicleSelection_V3 VehicleSelection, object userState) {
            // Cached V8 callback.
            if ((this.Get_Vehicles_V8OperationCompleted == null)) {
                this.Get_Vehicles_V8OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Vehicles_V8OperationCompleted);
            }
            // Starts the V8 operation; V9 sends the same request type through a different
            // operation string.
            this.InvokeAsync("Get_Vehicles_V8", new object[] {
                        Login,
                        VehicleSelection}, this.Get_Vehicles_V8OperationCompleted, userState);
        }
        
        // Completion handler for V8.
        private void OnGet_Vehicles_V8OperationCompleted(object arg) {
            if ((this.Get_Vehicles_V8Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises Get_Vehicles_V8Completed with the wrapped outcome.
                this.Get_Vehicles_V8Completed(this, new Get_Vehicles_V8CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Vehicles_V9", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterfaceGetVehicleResult_V9 Get_Vehicles_V9(Login Login, InterfaceVehicleSelection_V3 VehicleSelection) {
            // V9 sends the same InterfaceVehicleSelection_V3 as V8 but expects
            // InterfaceGetVehicleResult_V9, so moving from V8 to V9 changes only how the reply is
            // read.
            object[] results = this.Invoke("Get_Vehicles_V9", new object[] {
                        Login,
                        VehicleSelection});
            // Cast to InterfaceGetVehicleResult_V9.
            return ((InterfaceGetVehicleResult_V9)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Vehicles_V9Async(Login Login, InterfaceVehicleSelection_V3 VehicleSelection) {
            // Forwards with a null state object.
            this.Get_Vehicles_V9Async(Login, VehicleSelection, null);
        }
        
        /// <remarks/>
        public void Get_Vehicles_V9Async(Login Login, InterfaceVehicleSelection_V3 VehicleSelection, object userState) {
            // Cached V9 callback.
            if ((this.Get_Vehicles_V9OperationCompleted == null)) {
                this.Get_Vehicles_V9OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Vehicles_V9OperationCompleted);
            }
            // Starts the V9 operation.
            this.InvokeAsync("Get_Vehicles_V9", new object[] {
                        Login,
                        VehicleSelection}, this.Get_Vehicles_V9OperationCompleted, userState);
        }
        
        // Completion handler for V9.
        private void OnGet_Vehicles_V9OperationCompleted(object arg) {
            if ((this.Get_Vehicles_V9Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises Get_Vehicles_V9Completed.
                this.Get_Vehicles_V9Completed(this, new Get_Vehicles_V9CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Vehicles_V10", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterfaceGetVehicleResult_V10 Get_Vehicles_V10(Login Login, InterfaceVehicleSelection_V4 VehicleSelection) {
            // V10 takes InterfaceVehicleSelection_V4, which V11 also uses, and returns
            // InterfaceGetVehicleResult_V10.
            object[] results = this.Invoke("Get_Vehicles_V10", new object[] {
                        Login,
                        VehicleSelection});
            // Cast to InterfaceGetVehicleResult_V10.
            return ((InterfaceGetVehicleResult_V10)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Vehicles_V10Async(Login Login, InterfaceVehicleSelection_V4 VehicleSelection) {
            // Forwards with a null state object.
            this.Get_Vehicles_V10Async(Login, VehicleSelection, null);
        }
        
        /// <remarks/>
        public void Get_Vehicles_V10Async(Login Login, InterfaceVehicleSelection_V4 VehicleSelection, object userState) {
            // Cached V10 callback.
            if ((this.Get_Vehicles_V10OperationCompleted == null)) {
                this.Get_Vehicles_V10OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Vehicles_V10OperationCompleted);
            }
            // Starts the V10 operation.
            this.InvokeAsync("Get_Vehicles_V10", new object[] {
                        Login,
                        VehicleSelection}, this.Get_Vehicles_V10OperationCompleted, userState);
        }
        
        // Completion handler for V10.
        private void OnGet_Vehicles_V10OperationCompleted(object arg) {
            if ((this.Get_Vehicles_V10Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises Get_Vehicles_V10Completed.
                this.Get_Vehicles_V10Completed(this, new Get_Vehicles_V10CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Vehicles_V11", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterfaceGetVehicleResult_V11 Get_Vehicles_V11(Login Login, InterfaceVehicleSelection_V4 VehicleSelection) {
            // V11 reuses InterfaceVehicleSelection_V4 and returns InterfaceGetVehicleResult_V11.
            object[] results = this.Invoke("Get_Vehicles_V11", new object[] {
                        Login,
                        VehicleSelection});
            // Cast to InterfaceGetVehicleResult_V11.
            return ((InterfaceGetVehicleResult_V11)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Vehicles_V11Async(Login Login, InterfaceVehicleSelection_V4 VehicleSelection) {
            // Forwards with a null state object.
            this.Get_Vehicles_V11Async(Login, VehicleSelection, null);
        }
        
        /// <remarks/>
        public void Get_Vehicles_V11Async(Login Login, InterfaceVehicleSelection_V4 VehicleSelection, object userState) {
            // Cached V11 callback.
            if ((this.Get_Vehicles_V11OperationCompleted == null)) {
                this.Get_Vehicles_V11OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Vehicles_V11OperationCompleted);
            }
            // Starts the V11 operation.
            this.InvokeAsync("Get_Vehicles_V11", new object[] {
                        Login,
                        VehicleSelection}, this.Get_Vehicles_V11OperationCompleted, userState);
        }
        
        // Completion handler for V11.
        private void OnGet_Vehicles_V11OperationCompleted(object arg) {
            if ((this.Get_Vehicles_V11Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises Get_Vehicles_V11Completed.
                this.Get_Vehicles_V11Completed(this, new Get_Vehicles_V11CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Vehicles_V12", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterfaceGetVehicleResult_V12 Get_Vehicles_V12(Login Login, InterfaceVehicleSelection_V5 VehicleSelection) {
            // V12 takes InterfaceVehicleSelection_V5 and returns InterfaceGetVehicleResult_V12.
            object[] results = this.Invoke("Get_Vehicles_V12", new object[] {
                        Login,
                        VehicleSelection});
            // Cast to InterfaceGetVehicleResult_V12.
            return ((InterfaceGetVehicleResult_V12)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Vehicles_V12Async(Login Login, InterfaceVehicleSelection_V5 VehicleSelection) {
            // Forwards with a null state object.
            this.Get_Vehicles_V12Async(Login, VehicleSelection, null);
        }
        
        /// <remarks/>
        public void Get_Vehicles_V12Async(Login Login, InterfaceVehicleSelection_V5 VehicleSelection, object userState) {
            // Cached V12 callback.
            if ((this.Get_Vehicles_V12OperationCompleted == null)) {
                this.Get_Vehicles_V12OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Vehicles_V12OperationCompleted);
            }
            // Starts the V12 operation.
            this.InvokeAsync("Get_Vehicles_V12", new object[] {
                        Login,
                        VehicleSelection}, this.Get_Vehicles_V12OperationCompleted, userState);
        }
        
        // Completion handler for V12.
        private void OnGet_Vehicles_V12OperationCompleted(object arg) {
            if ((this.Get_Vehicles_V12Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises Get_Vehicles_V12Completed.
                this.Get_Vehicles_V12Completed(this, new Get_Vehicles_V12CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Vehicles_V13", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InterfaceGetVehicleResult_V13 Get_Vehicles_V13(Login Login, InterfaceVehicleSelection_V6 VehicleSelection) {
            // V13 takes InterfaceVehicleSelection_V6 and returns InterfaceGetVehicleResult_V13.
            // Like every blocking call here, it holds the calling thread until the reply is parsed
            // or an exception is thrown.
            object[] results = this.Invoke("Get_Vehicles_V13", new object[] {
                        Login,
                        VehicleSelection});
            // Cast to InterfaceGetVehicleResult_V13. A null element casts to null.
            return ((InterfaceGetVehicleResult_V13)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Vehicles_V13Async(Login Login, InterfaceVehicleSelection_V6 VehicleSelection) {
            // Forwards to the three-argument V13 overload with a null state, following the same
            // pattern as the other operations.
            this.Get_Vehicles_V13Async(Login, VehicleSelection, null);
        }
    }
}
