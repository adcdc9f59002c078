/*
 * Sends dispatcher queries, inserts, updates and deletes, distance report summary requests and
 * scanned document requests to a SOAP web service, with one group of methods per remote operation.
 * Each group has a blocking method that calls Invoke and casts the first element of the returned
 * array. It also has two Async overloads that start the same call through InvokeAsync and report
 * back through a private callback, which raises the matching Completed event. Each operation's
 * callback delegate is built on first asynchronous use and kept in a field for later calls. The
 * XmlInclude list on the class lets the XmlSerializer write and read the listed derived types
 * wherever a base type is declared.
 */
namespace Torsafen.TorsafenWebSerwice {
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Dispatchers_V3", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDispatcherResult_V3 Get_Dispatchers_V3(Login Login, DispatcherSelection DispatcherSelection) {
            // Invoke serializes the array entries in order as the wrapped request parameters, so
            // their order must follow this method's parameter list. The operation name string must
            // match the method carrying the SoapDocument attribute. The call blocks until the
            // response arrives and surfaces a SOAP fault as an exception.
            object[] results = this.Invoke("Get_Dispatchers_V3", new object[] {
                        Login,
                        DispatcherSelection});
            // The single return value sits at index zero; the cast relies on the serializer having
            // built the declared GetDispatcherResult_V3 from the response body.
            return ((GetDispatcherResult_V3)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Dispatchers_V3Async(Login Login, DispatcherSelection DispatcherSelection) {
            // Passing a null state means the Completed event reports a null UserState, so callers
            // running several requests at once should use the three-argument overload to tell the
            // results apart.
            this.Get_Dispatchers_V3Async(Login, DispatcherSelection, null);
        }
        
        /// <remarks/>
        public void Get_Dispatchers_V3Async(Login Login, DispatcherSelection DispatcherSelection, object userState) {
            // The delegate is built lazily and cached in the field, so repeated async calls reuse
            // one callback instead of allocating a new one each time.
            if ((this.Get_Dispatchers_V3OperationCompleted == null)) {
                this.Get_Dispatchers_V3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Dispatchers_V3OperationCompleted);
            }
            // InvokeAsync returns at once and does not block. When the request finishes, the
            // cached callback is posted through the synchronization context captured at this call,
            // so a UI caller gets the result on its own thread.
            this.InvokeAsync("Get_Dispatchers_V3", new object[] {
                        Login,
                        DispatcherSelection}, this.Get_Dispatchers_V3OperationCompleted, userState);
        }
        
        // Receives the completion state produced by InvokeAsync and forwards it to subscribers of
        // Get_Dispatchers_V3Completed.
        private void OnGet_Dispatchers_V3OperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped, including any error, so a handler must
            // be attached before calling the Async method for the result to be seen at all.
            if ((this.Get_Dispatchers_V3Completed != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which is why this
                // cast holds for completions posted by it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass into the typed event args
                // unchanged; when Error is set it holds what the blocking call would have thrown.
                this.Get_Dispatchers_V3Completed(this, new Get_Dispatchers_V3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Insert_Dispatcher", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Insert_Dispatcher(Login Login, DispatcherInsert DispatcherInsert) {
            // Sends the login and the new dispatcher record; this first insert version answers
            // with a ResultInfo rather than the InsertDispatcherResult returned by the later
            // insert versions.
            object[] results = this.Invoke("Insert_Dispatcher", new object[] {
                        Login,
                        DispatcherInsert});
            // Index zero carries the return value because the operation declares no out or ref
            // parameters that would take later slots in the array.
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Insert_DispatcherAsync(Login Login, DispatcherInsert DispatcherInsert) {
            // Forwards with a null state, as every two-argument Async overload in this class does.
            this.Insert_DispatcherAsync(Login, DispatcherInsert, null);
        }
        
        /// <remarks/>
        public void Insert_DispatcherAsync(Login Login, DispatcherInsert DispatcherInsert, object userState) {
            // Each operation keeps its own callback field, so completions of different operations
            // are routed to their own events even when they run at the same time.
            if ((this.Insert_DispatcherOperationCompleted == null)) {
                this.Insert_DispatcherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsert_DispatcherOperationCompleted);
            }
            // The operation name here must match the one the synchronous method passes, since both
            // resolve to the same SOAP action through the method attribute.
            this.InvokeAsync("Insert_Dispatcher", new object[] {
                        Login,
                        DispatcherInsert}, this.Insert_DispatcherOperationCompleted, userState);
        }
        
        // Runs on the context captured when Insert_DispatcherAsync was called, not on the thread
        // that did the network work.
        private void OnInsert_DispatcherOperationCompleted(object arg) {
            if ((this.Insert_DispatcherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw result array, so subscribers read the ResultInfo
                // without casting the object array themselves.
                this.Insert_DispatcherCompleted(this, new Insert_DispatcherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Insert_Dispatcher_V2", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InsertDispatcherResult Insert_Dispatcher_V2(Login Login, DispatcherInsert_V2 DispatcherInsert) {
            // Takes a DispatcherInsert_V2 body and returns an InsertDispatcherResult. With the
            // wrapped literal style, the parameter name DispatcherInsert becomes the element name
            // on the wire, so renaming the parameter would change the request the service
            // receives.
            object[] results = this.Invoke("Insert_Dispatcher_V2", new object[] {
                        Login,
                        DispatcherInsert});
            // InsertDispatcherResult is also the return type of Update_Dispatcher_V2,
            // Insert_Dispatcher_V3 and Update_Dispatcher_V3, so code handling that result can
            // serve all four calls.
            return ((InsertDispatcherResult)(results[0]));
        }
        
        /// <remarks/>
        public void Insert_Dispatcher_V2Async(Login Login, DispatcherInsert_V2 DispatcherInsert) {
            // A null state cannot be told apart from another null-state call in the Completed
            // handler.
            this.Insert_Dispatcher_V2Async(Login, DispatcherInsert, null);
        }
        
        /// <remarks/>
        public void Insert_Dispatcher_V2Async(Login Login, DispatcherInsert_V2 DispatcherInsert, object userState) {
            // Lazily created on the first asynchronous V2 insert and reused afterwards.
            if ((this.Insert_Dispatcher_V2OperationCompleted == null)) {
                this.Insert_Dispatcher_V2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsert_Dispatcher_V2OperationCompleted);
            }
            // The request array holds the login first and the record second, matching the order
            // the synchronous V2 insert uses.
            this.InvokeAsync("Insert_Dispatcher_V2", new object[] {
                        Login,
                        DispatcherInsert}, this.Insert_Dispatcher_V2OperationCompleted, userState);
        }
        
        // Called once per finished asynchronous V2 insert, whether it succeeded, failed or was
        // cancelled.
        private void OnInsert_Dispatcher_V2OperationCompleted(object arg) {
            if ((this.Insert_Dispatcher_V2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers should check Error and Cancelled before reading the result from the
                // typed args.
                this.Insert_Dispatcher_V2Completed(this, new Insert_Dispatcher_V2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Update_Dispatcher", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInfo Update_Dispatcher(Login Login, DispatcherInsert DispatcherInsert) {
            // Sends the same DispatcherInsert type that Insert_Dispatcher uses, so an update here
            // carries the full insert record shape and returns a ResultInfo like the first insert.
            object[] results = this.Invoke("Update_Dispatcher", new object[] {
                        Login,
                        DispatcherInsert});
            // The cast is to ResultInfo, so a caller moving to Update_Dispatcher_V2 must also
            // change the result type it handles.
            return ((ResultInfo)(results[0]));
        }
        
        /// <remarks/>
        public void Update_DispatcherAsync(Login Login, DispatcherInsert DispatcherInsert) {
            // Keeps the two-argument form for callers that do not need to match responses to
            // requests.
            this.Update_DispatcherAsync(Login, DispatcherInsert, null);
        }
        
        /// <remarks/>
        public void Update_DispatcherAsync(Login Login, DispatcherInsert DispatcherInsert, object userState) {
            // Same lazy caching as the other operations, using the field dedicated to
            // Update_Dispatcher.
            if ((this.Update_DispatcherOperationCompleted == null)) {
                this.Update_DispatcherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdate_DispatcherOperationCompleted);
            }
            // The userState travels with the request and comes back untouched in the Completed
            // event args.
            this.InvokeAsync("Update_Dispatcher", new object[] {
                        Login,
                        DispatcherInsert}, this.Update_DispatcherOperationCompleted, userState);
        }
        
        // Bridges the untyped completion for Update_Dispatcher into its typed event.
        private void OnUpdate_DispatcherOperationCompleted(object arg) {
            if ((this.Update_DispatcherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event sender is this client instance, so a handler shared by several clients
                // can tell them apart by sender.
                this.Update_DispatcherCompleted(this, new Update_DispatcherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Update_Dispatcher_V2", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InsertDispatcherResult Update_Dispatcher_V2(Login Login, DispatcherUpdate DispatcherUpdate) {
            // This second update version takes a dedicated DispatcherUpdate type instead of
            // reusing the insert record and answers with InsertDispatcherResult.
            object[] results = this.Invoke("Update_Dispatcher_V2", new object[] {
                        Login,
                        DispatcherUpdate});
            // Note the asymmetry: the V2 update returns the insert result type, not ResultInfo.
            return ((InsertDispatcherResult)(results[0]));
        }
        
        /// <remarks/>
        public void Update_Dispatcher_V2Async(Login Login, DispatcherUpdate DispatcherUpdate) {
            // Delegates to the overload below with no state object.
            this.Update_Dispatcher_V2Async(Login, DispatcherUpdate, null);
        }
        
        /// <remarks/>
        public void Update_Dispatcher_V2Async(Login Login, DispatcherUpdate DispatcherUpdate, object userState) {
            // Created on first use and kept for all later asynchronous V2 updates on this
            // instance.
            if ((this.Update_Dispatcher_V2OperationCompleted == null)) {
                this.Update_Dispatcher_V2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdate_Dispatcher_V2OperationCompleted);
            }
            // Parameter order in the array must stay login first and update record second to match
            // the wrapped request the service expects.
            this.InvokeAsync("Update_Dispatcher_V2", new object[] {
                        Login,
                        DispatcherUpdate}, this.Update_Dispatcher_V2OperationCompleted, userState);
        }
        
        // Forwards the V2 update completion only when a handler is attached.
        private void OnUpdate_Dispatcher_V2OperationCompleted(object arg) {
            if ((this.Update_Dispatcher_V2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error of a failed asynchronous update arrives here instead of being thrown
                // to the caller of the Async method.
                this.Update_Dispatcher_V2Completed(this, new Update_Dispatcher_V2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Delete_Dispatcher", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExecutionResult Delete_Dispatcher(Login Login, Identifier Identifier) {
            // Deletes by Identifier alone and returns an ExecutionResult, a result type that no
            // insert or update call in this class uses.
            object[] results = this.Invoke("Delete_Dispatcher", new object[] {
                        Login,
                        Identifier});
            // A caller has to read the ExecutionResult to learn whether the delete took effect,
            // since only a SOAP fault raises an exception.
            return ((ExecutionResult)(results[0]));
        }
        
        /// <remarks/>
        public void Delete_DispatcherAsync(Login Login, Identifier Identifier) {
            // Same null-state forwarding as the other two-argument overloads.
            this.Delete_DispatcherAsync(Login, Identifier, null);
        }
        
        /// <remarks/>
        public void Delete_DispatcherAsync(Login Login, Identifier Identifier, object userState) {
            // Lazily creates the delete callback the first time an asynchronous delete starts.
            if ((this.Delete_DispatcherOperationCompleted == null)) {
                this.Delete_DispatcherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelete_DispatcherOperationCompleted);
            }
            // Sends login and identifier in that order as the wrapped delete request.
            this.InvokeAsync("Delete_Dispatcher", new object[] {
                        Login,
                        Identifier}, this.Delete_DispatcherOperationCompleted, userState);
        }
        
        // Routes the delete completion to its own event.
        private void OnDelete_DispatcherOperationCompleted(object arg) {
            if ((this.Delete_DispatcherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion for subscribers of Delete_DispatcherCompleted.
                this.Delete_DispatcherCompleted(this, new Delete_DispatcherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Dispatchers_V4", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDispatcherResult_V4 Get_Dispatchers_V4(Login Login, DispatcherUserSelection DispatcherSelection) {
            // Filters with a DispatcherUserSelection, but the parameter keeps the name
            // DispatcherSelection used by V3. The element sent therefore has the same name in both
            // versions while carrying a different content type.
            object[] results = this.Invoke("Get_Dispatchers_V4", new object[] {
                        Login,
                        DispatcherSelection});
            // Returns GetDispatcherResult_V4, so switching from V3 changes both the selection type
            // sent and the result type read.
            return ((GetDispatcherResult_V4)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Dispatchers_V4Async(Login Login, DispatcherUserSelection DispatcherSelection) {
            // Starts the V4 query without a state object.
            this.Get_Dispatchers_V4Async(Login, DispatcherSelection, null);
        }
        
        /// <remarks/>
        public void Get_Dispatchers_V4Async(Login Login, DispatcherUserSelection DispatcherSelection, object userState) {
            // The V4 query has its own callback field, separate from V3, so both versions can be
            // in flight together.
            if ((this.Get_Dispatchers_V4OperationCompleted == null)) {
                this.Get_Dispatchers_V4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Dispatchers_V4OperationCompleted);
            }
            // Sends the selection under the name used by the synchronous V4 call so both reach the
            // same remote operation.
            this.InvokeAsync("Get_Dispatchers_V4", new object[] {
                        Login,
                        DispatcherSelection}, this.Get_Dispatchers_V4OperationCompleted, userState);
        }
        
        // Converts the V4 query completion into its typed event.
        private void OnGet_Dispatchers_V4OperationCompleted(object arg) {
            if ((this.Get_Dispatchers_V4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the GetDispatcherResult_V4 response when Error is null and
                // Cancelled is false.
                this.Get_Dispatchers_V4Completed(this, new Get_Dispatchers_V4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Insert_Dispatcher_V3", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InsertDispatcherResult Insert_Dispatcher_V3(Login Login, DispatcherInsert_V3 DispatcherInsert) {
            // The third insert version takes DispatcherInsert_V3 and still returns the shared
            // InsertDispatcherResult.
            object[] results = this.Invoke("Insert_Dispatcher_V3", new object[] {
                        Login,
                        DispatcherInsert});
            // The result type matches the V2 insert, so only the request body differs between
            // these two versions.
            return ((InsertDispatcherResult)(results[0]));
        }
        
        /// <remarks/>
        public void Insert_Dispatcher_V3Async(Login Login, DispatcherInsert_V3 DispatcherInsert) {
            // Forwards with a null state.
            this.Insert_Dispatcher_V3Async(Login, DispatcherInsert, null);
        }
        
        /// <remarks/>
        public void Insert_Dispatcher_V3Async(Login Login, DispatcherInsert_V3 DispatcherInsert, object userState) {
            // Built once, then reused for every later asynchronous V3 insert on this client.
            if ((this.Insert_Dispatcher_V3OperationCompleted == null)) {
                this.Insert_Dispatcher_V3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsert_Dispatcher_V3OperationCompleted);
            }
            // Parameter order follows the synchronous V3 insert exactly.
            this.InvokeAsync("Insert_Dispatcher_V3", new object[] {
                        Login,
                        DispatcherInsert}, this.Insert_Dispatcher_V3OperationCompleted, userState);
        }
        
        // Handles the V3 insert completion on the caller's captured context.
        private void OnInsert_Dispatcher_V3OperationCompleted(object arg) {
            if ((this.Insert_Dispatcher_V3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the error, cancellation flag and state through unchanged.
                this.Insert_Dispatcher_V3Completed(this, new Insert_Dispatcher_V3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Update_Dispatcher_V3", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InsertDispatcherResult Update_Dispatcher_V3(Login Login, DispatcherUpdate_V2 DispatcherUpdate) {
            // Update_Dispatcher_V3 takes DispatcherUpdate_V2, so the method version and the body
            // type version differ by one, and the element name remains DispatcherUpdate.
            object[] results = this.Invoke("Update_Dispatcher_V3", new object[] {
                        Login,
                        DispatcherUpdate});
            // Casts to the same InsertDispatcherResult as the other versioned insert and update
            // calls.
            return ((InsertDispatcherResult)(results[0]));
        }
        
        /// <remarks/>
        public void Update_Dispatcher_V3Async(Login Login, DispatcherUpdate_V2 DispatcherUpdate) {
            // Starts the V3 update with no state object.
            this.Update_Dispatcher_V3Async(Login, DispatcherUpdate, null);
        }
        
        /// <remarks/>
        public void Update_Dispatcher_V3Async(Login Login, DispatcherUpdate_V2 DispatcherUpdate, object userState) {
            // Lazily caches the V3 update callback.
            if ((this.Update_Dispatcher_V3OperationCompleted == null)) {
                this.Update_Dispatcher_V3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdate_Dispatcher_V3OperationCompleted);
            }
            // The login and update body go out as a wrapped Update_Dispatcher_V3 request.
            this.InvokeAsync("Update_Dispatcher_V3", new object[] {
                        Login,
                        DispatcherUpdate}, this.Update_Dispatcher_V3OperationCompleted, userState);
        }
        
        // Forwards the V3 update outcome if anyone is listening.
        private void OnUpdate_Dispatcher_V3OperationCompleted(object arg) {
            if ((this.Update_Dispatcher_V3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The response is available only through the typed args built here.
                this.Update_Dispatcher_V3Completed(this, new Update_Dispatcher_V3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_DistanceReportSummary", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDistanceReport Get_DistanceReportSummary(Login Login, DistanceReportSelection DistanceReportSelection) {
            // Requests a distance report summary for the given selection; this first version reads
            // the response as GetDistanceReport.
            object[] results = this.Invoke("Get_DistanceReportSummary", new object[] {
                        Login,
                        DistanceReportSelection});
            // Versions one and two send the same DistanceReportSelection but deserialize into
            // different result types, so the version called decides the shape of the data
            // returned.
            return ((GetDistanceReport)(results[0]));
        }
        
        /// <remarks/>
        public void Get_DistanceReportSummaryAsync(Login Login, DistanceReportSelection DistanceReportSelection) {
            // Null-state form of the asynchronous summary request.
            this.Get_DistanceReportSummaryAsync(Login, DistanceReportSelection, null);
        }
        
        /// <remarks/>
        public void Get_DistanceReportSummaryAsync(Login Login, DistanceReportSelection DistanceReportSelection, object userState) {
            // Created on first use of the asynchronous summary call.
            if ((this.Get_DistanceReportSummaryOperationCompleted == null)) {
                this.Get_DistanceReportSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_DistanceReportSummaryOperationCompleted);
            }
            // Sends the same login and selection pair as the blocking summary method.
            this.InvokeAsync("Get_DistanceReportSummary", new object[] {
                        Login,
                        DistanceReportSelection}, this.Get_DistanceReportSummaryOperationCompleted, userState);
        }
        
        // Delivers the summary completion to its event.
        private void OnGet_DistanceReportSummaryOperationCompleted(object arg) {
            if ((this.Get_DistanceReportSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the GetDistanceReport through the typed args.
                this.Get_DistanceReportSummaryCompleted(this, new Get_DistanceReportSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_DistanceReportSummary_V2", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDistanceReport_v2 Get_DistanceReportSummary_V2(Login Login, DistanceReportSelection DistanceReportSelection) {
            // Second summary version: same selection type as version one, but the result type is
            // GetDistanceReport_v2, spelled with a lower-case v.
            object[] results = this.Invoke("Get_DistanceReportSummary_V2", new object[] {
                        Login,
                        DistanceReportSelection});
            // The cast uses that lower-case spelling, which is a distinct type from the
            // upper-case-named results.
            return ((GetDistanceReport_v2)(results[0]));
        }
        
        /// <remarks/>
        public void Get_DistanceReportSummary_V2Async(Login Login, DistanceReportSelection DistanceReportSelection) {
            // Forwards to the state-taking overload with null.
            this.Get_DistanceReportSummary_V2Async(Login, DistanceReportSelection, null);
        }
        
        /// <remarks/>
        public void Get_DistanceReportSummary_V2Async(Login Login, DistanceReportSelection DistanceReportSelection, object userState) {
            // Separate callback field, so this version's completions never reach the version-one
            // event.
            if ((this.Get_DistanceReportSummary_V2OperationCompleted == null)) {
                this.Get_DistanceReportSummary_V2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_DistanceReportSummary_V2OperationCompleted);
            }
            // The operation name selects the V2 summary on the service.
            this.InvokeAsync("Get_DistanceReportSummary_V2", new object[] {
                        Login,
                        DistanceReportSelection}, this.Get_DistanceReportSummary_V2OperationCompleted, userState);
        }
        
        // Hands the V2 summary completion to its subscribers.
        private void OnGet_DistanceReportSummary_V2OperationCompleted(object arg) {
            if ((this.Get_DistanceReportSummary_V2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results and status for the V2 summary event.
                this.Get_DistanceReportSummary_V2Completed(this, new Get_DistanceReportSummary_V2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_DistanceReportSummary_V3", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDistanceReport_V3 Get_DistanceReportSummary_V3(Login Login, DistanceReportSelection_V2 DistanceReportSelection) {
            // Third summary version takes DistanceReportSelection_V2, the only summary call here
            // with a newer selection type, and returns GetDistanceReport_V3.
            object[] results = this.Invoke("Get_DistanceReportSummary_V3", new object[] {
                        Login,
                        DistanceReportSelection});
            // The V3 response is read as GetDistanceReport_V3.
            return ((GetDistanceReport_V3)(results[0]));
        }
        
        /// <remarks/>
        public void Get_DistanceReportSummary_V3Async(Login Login, DistanceReportSelection_V2 DistanceReportSelection) {
            // No state object is attached to this request.
            this.Get_DistanceReportSummary_V3Async(Login, DistanceReportSelection, null);
        }
        
        /// <remarks/>
        public void Get_DistanceReportSummary_V3Async(Login Login, DistanceReportSelection_V2 DistanceReportSelection, object userState) {
            // Lazily creates the V3 summary callback.
            if ((this.Get_DistanceReportSummary_V3OperationCompleted == null)) {
                this.Get_DistanceReportSummary_V3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_DistanceReportSummary_V3OperationCompleted);
            }
            // Sends the newer selection type under the element name DistanceReportSelection.
            this.InvokeAsync("Get_DistanceReportSummary_V3", new object[] {
                        Login,
                        DistanceReportSelection}, this.Get_DistanceReportSummary_V3OperationCompleted, userState);
        }
        
        // Routes the V3 summary outcome to its event.
        private void OnGet_DistanceReportSummary_V3OperationCompleted(object arg) {
            if ((this.Get_DistanceReportSummary_V3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the GetDistanceReport_V3 when the call succeeded.
                this.Get_DistanceReportSummary_V3Completed(this, new Get_DistanceReportSummary_V3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Scanned_Document", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetScannedDocument Get_Scanned_Document(Login Login, ScannedDocumentSelection scannedDocumentSelection) {
            // Fetches scanned documents matching the selection. The parameter name
            // scannedDocumentSelection starts lower-case, and that exact spelling becomes the
            // request element name, unlike the capitalized names used by the other operations.
            object[] results = this.Invoke("Get_Scanned_Document", new object[] {
                        Login,
                        scannedDocumentSelection});
            // The four scanned-document versions all send a ScannedDocumentSelection and differ
            // only in the result type cast here.
            return ((GetScannedDocument)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Scanned_DocumentAsync(Login Login, ScannedDocumentSelection scannedDocumentSelection) {
            // Starts the document request without a state object.
            this.Get_Scanned_DocumentAsync(Login, scannedDocumentSelection, null);
        }
        
        /// <remarks/>
        public void Get_Scanned_DocumentAsync(Login Login, ScannedDocumentSelection scannedDocumentSelection, object userState) {
            // Created the first time an asynchronous document request starts.
            if ((this.Get_Scanned_DocumentOperationCompleted == null)) {
                this.Get_Scanned_DocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Scanned_DocumentOperationCompleted);
            }
            // Keeps the lower-case parameter name's value in the second slot, after the login.
            this.InvokeAsync("Get_Scanned_Document", new object[] {
                        Login,
                        scannedDocumentSelection}, this.Get_Scanned_DocumentOperationCompleted, userState);
        }
        
        // Forwards the document completion to subscribers.
        private void OnGet_Scanned_DocumentOperationCompleted(object arg) {
            if ((this.Get_Scanned_DocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the GetScannedDocument from these typed args.
                this.Get_Scanned_DocumentCompleted(this, new Get_Scanned_DocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Scanned_Document_V2", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetScannedDocument_V2 Get_Scanned_Document_V2(Login Login, ScannedDocumentSelection scannedDocumentSelection) {
            // Second document version reads the response as GetScannedDocument_V2 from the same
            // selection.
            object[] results = this.Invoke("Get_Scanned_Document_V2", new object[] {
                        Login,
                        scannedDocumentSelection});
            // Only this cast separates this version from the first on the client side.
            return ((GetScannedDocument_V2)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Scanned_Document_V2Async(Login Login, ScannedDocumentSelection scannedDocumentSelection) {
            // Null-state overload for the V2 document request.
            this.Get_Scanned_Document_V2Async(Login, scannedDocumentSelection, null);
        }
        
        /// <remarks/>
        public void Get_Scanned_Document_V2Async(Login Login, ScannedDocumentSelection scannedDocumentSelection, object userState) {
            // Lazily caches the V2 document callback.
            if ((this.Get_Scanned_Document_V2OperationCompleted == null)) {
                this.Get_Scanned_Document_V2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Scanned_Document_V2OperationCompleted);
            }
            // Selects the V2 operation by name while sending the same selection.
            this.InvokeAsync("Get_Scanned_Document_V2", new object[] {
                        Login,
                        scannedDocumentSelection}, this.Get_Scanned_Document_V2OperationCompleted, userState);
        }
        
        // Delivers the V2 document completion.
        private void OnGet_Scanned_Document_V2OperationCompleted(object arg) {
            if ((this.Get_Scanned_Document_V2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status and result pass through to the typed args.
                this.Get_Scanned_Document_V2Completed(this, new Get_Scanned_Document_V2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Scanned_Document_V3", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetScannedDocument_V3 Get_Scanned_Document_V3(Login Login, ScannedDocumentSelection scannedDocumentSelection) {
            // Third document version returns GetScannedDocument_V3 for the same selection type.
            object[] results = this.Invoke("Get_Scanned_Document_V3", new object[] {
                        Login,
                        scannedDocumentSelection});
            // Reads the response as the V3 document result.
            return ((GetScannedDocument_V3)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Scanned_Document_V3Async(Login Login, ScannedDocumentSelection scannedDocumentSelection) {
            // Starts the V3 document request without state.
            this.Get_Scanned_Document_V3Async(Login, scannedDocumentSelection, null);
        }
        
        /// <remarks/>
        public void Get_Scanned_Document_V3Async(Login Login, ScannedDocumentSelection scannedDocumentSelection, object userState) {
            // Built on first use and reused for later V3 document requests.
            if ((this.Get_Scanned_Document_V3OperationCompleted == null)) {
                this.Get_Scanned_Document_V3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Scanned_Document_V3OperationCompleted);
            }
            // The request carries login and selection under the V3 operation name.
            this.InvokeAsync("Get_Scanned_Document_V3", new object[] {
                        Login,
                        scannedDocumentSelection}, this.Get_Scanned_Document_V3OperationCompleted, userState);
        }
        
        // Routes the V3 document completion to its event.
        private void OnGet_Scanned_Document_V3OperationCompleted(object arg) {
            if ((this.Get_Scanned_Document_V3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the V3 document outcome for subscribers.
                this.Get_Scanned_Document_V3Completed(this, new Get_Scanned_Document_V3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Scanned_Document_V4", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetScannedDocument_V4 Get_Scanned_Document_V4(Login Login, ScannedDocumentSelection scannedDocumentSelection) {
            // Fourth document version returns GetScannedDocument_V4, again from the unchanged
            // selection type.
            object[] results = this.Invoke("Get_Scanned_Document_V4", new object[] {
                        Login,
                        scannedDocumentSelection});
            // Reads the response as the V4 document result.
            return ((GetScannedDocument_V4)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Scanned_Document_V4Async(Login Login, ScannedDocumentSelection scannedDocumentSelection) {
            // Null-state form of the V4 document request.
            this.Get_Scanned_Document_V4Async(Login, scannedDocumentSelection, null);
        }
        
        /// <remarks/>
        public void Get_Scanned_Document_V4Async(Login Login, ScannedDocumentSelection scannedDocumentSelection, object userState) {
            // Lazily creates the V4 document callback, bound to
            // OnGet_Scanned_Document_V4OperationCompleted.
            if ((this.Get_Scanned_Document_V4OperationCompleted == null)) {
                this.Get_Scanned_Document_V4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Scanned_Document_V4OperationCompleted);
            }
            // Sends the V4 document request; its completion is posted to the cached callback on
            // the captured context.
            this.InvokeAsync("Get_Scanned_Document_V4", new object[] {
                        Login,
                        scannedDocumentSelection}, this.Get_Scanned_Document_V4OperationCompleted, userState);
        }
    }
}
