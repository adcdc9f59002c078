/*
 * Client-side SOAP calls for reading groups and social groups, creating and updating groups,
 * adding and removing vehicles, trailers, drivers and resources in a group, and linking groups to
 * dispatchers. The blocking methods pass the Login, usually with one request object, to the base
 * class Invoke and cast the first element of the returned array to the result type. The ...Async
 * overloads send the same arguments through InvokeAsync. The finished call then comes back through
 * a SendOrPostCallback field that is created on first use and kept. A private handler wraps the
 * outcome in event args for that operation and raises its Completed event, if anyone has
 * subscribed.
 */
namespace Torsafen.TorsafenWebSerwice {
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the Get_GeoZoneEvents call without blocking and returns at once. The outcome
        /// arrives later through Get_GeoZoneEventsCompleted. The userState object is not sent to
        /// the server: it comes back unchanged in the event args, so the caller can tell
        /// overlapping calls apart, and it is the key that CancelAsync uses to cancel this call.
        /// </summary>
        public void Get_GeoZoneEventsAsync(Login Login, GeoZoneSelection GeoZoneSelection, object userState) {
            // The callback delegate is built the first time any call of this operation starts and
            // is then reused by later calls on this proxy instance. Once the field is set, this
            // check skips creating it again.
            if ((this.Get_GeoZoneEventsOperationCompleted == null)) {
                this.Get_GeoZoneEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_GeoZoneEventsOperationCompleted);
            }
            // The string must match the name of a proxy method that carries the SOAP attribute,
            // because the base class finds the operation's SOAPAction and message shape from that
            // method's name. The array order must follow that method's parameters.
            this.InvokeAsync("Get_GeoZoneEvents", new object[] {
                        Login,
                        GeoZoneSelection}, this.Get_GeoZoneEventsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class finishes a Get_GeoZoneEvents call, through the delegate passed
        /// to InvokeAsync. For calls started through InvokeAsync, this is normally on the
        /// synchronization context that was current when the call began, such as the UI thread.
        /// </summary>
        private void OnGet_GeoZoneEventsOperationCompleted(object arg) {
            // With no subscriber the outcome is thrown away, and that includes any Error. A caller
            // that needs to see failures must subscribe before starting the call.
            if ((this.Get_GeoZoneEventsCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs here, so this cast does
                // not fail for calls started through InvokeAsync above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed over as they are. If the call
                // failed or was cancelled, Error or Cancelled is set and the subscriber must check
                // them before using the result.
                this.Get_GeoZoneEventsCompleted(this, new Get_GeoZoneEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute sets the SOAPAction header and requests a document/literal message. In
        /// wrapped style the two parameters become child elements of one element named after the
        /// operation in the request namespace. The response is read back from an element in the
        /// response namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Groups", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.GetGroupResult Get_Groups(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.GroupSelection GroupSelection) {
            // Blocks the calling thread until the server replies. A SOAP fault or a transport
            // failure comes out of Invoke as an exception, not as a value in results.
            object[] results = this.Invoke("Get_Groups", new object[] {
                        Login,
                        GroupSelection});
            // Element 0 holds the return value. Any out parameters would follow it, and this
            // operation has none. An empty or nil response element gives null here, not an
            // exception. If the element were of another type, the cast would throw
            // InvalidCastException.
            return ((Torsafen.TorsafenWebSerwice.GetGroupResult)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Calls started this way cannot be told
        /// apart from each other in Get_GroupsCompleted, and none of them can be cancelled
        /// separately.
        /// </summary>
        public void Get_GroupsAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.GroupSelection GroupSelection) {
            this.Get_GroupsAsync(Login, GroupSelection, null);
        }
        
        /// <summary>
        /// Starts Get_Groups without blocking. The Login and GroupSelection objects are serialized
        /// when the request is sent, not here, so changing them after this call returns can change
        /// what goes to the server.
        /// </summary>
        public void Get_GroupsAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.GroupSelection GroupSelection, object userState) {
            // Creates the shared completion delegate the first time, as the other operations do.
            // Every Get_Groups call on this instance reports through the same handler and the same
            // event.
            if ((this.Get_GroupsOperationCompleted == null)) {
                this.Get_GroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_GroupsOperationCompleted);
            }
            // The operation name must stay the same as the one passed to Invoke in Get_Groups, so
            // that the same SOAP action and message shape are used for both.
            this.InvokeAsync("Get_Groups", new object[] {
                        Login,
                        GroupSelection}, this.Get_GroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class completion data into Get_GroupsCompletedEventArgs and raises
        /// Get_GroupsCompleted. The arg parameter is typed object only because SendOrPostCallback
        /// requires that signature.
        /// </summary>
        private void OnGet_GroupsOperationCompleted(object arg) {
            // An event with no handlers is null. Without this check, raising it after the last
            // handler unsubscribes would throw NullReferenceException.
            if ((this.Get_GroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_GroupsCompleted(this, new Get_GroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same message settings as Get_Groups, but with its own SOAPAction. The request element is
        /// GroupSelectionV2 and the response element is GetGroupResultV2, so the two versions are
        /// separate server operations and are not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Groups_V2", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.GetGroupResultV2 Get_Groups_V2(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.GroupSelectionV2 GroupSelection) {
            // The request parameter is named GroupSelection even though its type is
            // GroupSelectionV2. In wrapped style the XML element name comes from the parameter, so
            // renaming it would change the message sent to the server.
            object[] results = this.Invoke("Get_Groups_V2", new object[] {
                        Login,
                        GroupSelection});
            // Casts to the V2 result type. Element 0 is the return value, as in every blocking
            // call here.
            return ((Torsafen.TorsafenWebSerwice.GetGroupResultV2)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the three-argument overload and adds nothing else.
        /// </summary>
        public void Get_Groups_V2Async(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.GroupSelectionV2 GroupSelection) {
            this.Get_Groups_V2Async(Login, GroupSelection, null);
        }
        
        /// <summary>
        /// Starts the V2 group query without blocking and reports through Get_Groups_V2Completed,
        /// which is separate from the event used by Get_GroupsAsync.
        /// </summary>
        public void Get_Groups_V2Async(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.GroupSelectionV2 GroupSelection, object userState) {
            if ((this.Get_Groups_V2OperationCompleted == null)) {
                this.Get_Groups_V2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Groups_V2OperationCompleted);
            }
            this.InvokeAsync("Get_Groups_V2", new object[] {
                        Login,
                        GroupSelection}, this.Get_Groups_V2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Has the same shape as the other completion handlers, but builds
        /// Get_Groups_V2CompletedEventArgs so that subscribers get the V2 result type.
        /// </summary>
        private void OnGet_Groups_V2OperationCompleted(object arg) {
            if ((this.Get_Groups_V2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_Groups_V2Completed(this, new Get_Groups_V2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only the Login, so the wrapped request element has a single child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_SocialGroups", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.Get_SocialGroupsResult Get_SocialGroups(Torsafen.TorsafenWebSerwice.Login Login) {
            // The argument array has one element because this operation has one parameter. Adding
            // a parameter here without adding it to the method signature would not match what the
            // base class expects.
            object[] results = this.Invoke("Get_SocialGroups", new object[] {
                        Login});
            return ((Torsafen.TorsafenWebSerwice.Get_SocialGroupsResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Like every async start, it returns before any network work is
        /// done.
        /// </summary>
        public void Get_SocialGroupsAsync(Torsafen.TorsafenWebSerwice.Login Login) {
            this.Get_SocialGroupsAsync(Login, null);
        }
        
        /// <summary>
        /// Starts the social group query without blocking. The result, or the error, comes back in
        /// Get_SocialGroupsCompleted.
        /// </summary>
        public void Get_SocialGroupsAsync(Torsafen.TorsafenWebSerwice.Login Login, object userState) {
            if ((this.Get_SocialGroupsOperationCompleted == null)) {
                this.Get_SocialGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_SocialGroupsOperationCompleted);
            }
            this.InvokeAsync("Get_SocialGroups", new object[] {
                        Login}, this.Get_SocialGroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished social group call in Get_SocialGroupsCompletedEventArgs. Nothing
        /// happens when no handler is attached.
        /// </summary>
        private void OnGet_SocialGroupsOperationCompleted(object arg) {
            if ((this.Get_SocialGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_SocialGroupsCompleted(this, new Get_SocialGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Its own SOAP action, separate from Get_SocialGroups, even though the request takes only
        /// the Login here too.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_All_SocialGroups", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.Get_SocialGroupsResult Get_All_SocialGroups(Torsafen.TorsafenWebSerwice.Login Login) {
            // Uses the same result type, Get_SocialGroupsResult, as Get_SocialGroups, so code that
            // reads the result can serve both operations. Only the operation name sent to the
            // server differs.
            object[] results = this.Invoke("Get_All_SocialGroups", new object[] {
                        Login});
            return ((Torsafen.TorsafenWebSerwice.Get_SocialGroupsResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the full overload.
        /// </summary>
        public void Get_All_SocialGroupsAsync(Torsafen.TorsafenWebSerwice.Login Login) {
            this.Get_All_SocialGroupsAsync(Login, null);
        }
        
        /// <summary>
        /// Starts the query without blocking and completes through Get_All_SocialGroupsCompleted,
        /// which is separate from Get_SocialGroupsCompleted even though the result type is the
        /// same.
        /// </summary>
        public void Get_All_SocialGroupsAsync(Torsafen.TorsafenWebSerwice.Login Login, object userState) {
            if ((this.Get_All_SocialGroupsOperationCompleted == null)) {
                this.Get_All_SocialGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_All_SocialGroupsOperationCompleted);
            }
            this.InvokeAsync("Get_All_SocialGroups", new object[] {
                        Login}, this.Get_All_SocialGroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Get_All_SocialGroupsCompleted with the Results array, Error, Cancelled flag and
        /// UserState from the base class.
        /// </summary>
        private void OnGet_All_SocialGroupsOperationCompleted(object arg) {
            if ((this.Get_All_SocialGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_All_SocialGroupsCompleted(this, new Get_All_SocialGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Creates a group from a GroupInsert request. The reply is a general ExecutionResult, the
        /// type most of the change operations here also return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Insert_Group", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.ExecutionResult Insert_Group(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.GroupInsert GroupInsert) {
            // Sends the Login and GroupInsert as the two wrapped child elements, in the order of
            // the method's parameters.
            object[] results = this.Invoke("Insert_Group", new object[] {
                        Login,
                        GroupInsert});
            return ((Torsafen.TorsafenWebSerwice.ExecutionResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Two inserts started this way at the same time arrive at the
        /// same event with nothing in the event args that tells them apart.
        /// </summary>
        public void Insert_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.GroupInsert GroupInsert) {
            this.Insert_GroupAsync(Login, GroupInsert, null);
        }
        
        /// <summary>
        /// Starts the insert without blocking. The request is only queued when this returns, so the
        /// new group may not exist yet when the next line runs.
        /// </summary>
        public void Insert_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.GroupInsert GroupInsert, object userState) {
            if ((this.Insert_GroupOperationCompleted == null)) {
                this.Insert_GroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsert_GroupOperationCompleted);
            }
            this.InvokeAsync("Insert_Group", new object[] {
                        Login,
                        GroupInsert}, this.Insert_GroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished insert to Insert_GroupCompleted subscribers as
        /// Insert_GroupCompletedEventArgs.
        /// </summary>
        private void OnInsert_GroupOperationCompleted(object arg) {
            if ((this.Insert_GroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Insert_GroupCompleted(this, new Insert_GroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the other change operations, the update returns its own UpdateGroupResult type
        /// and not ExecutionResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Update_Group", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.UpdateGroupResult Update_Group(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.GroupUpdate GroupUpdate) {
            // Sends the Login and the GroupUpdate request in wrapped form under the Update_Group
            // action.
            object[] results = this.Invoke("Update_Group", new object[] {
                        Login,
                        GroupUpdate});
            return ((Torsafen.TorsafenWebSerwice.UpdateGroupResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the three-argument overload.
        /// </summary>
        public void Update_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.GroupUpdate GroupUpdate) {
            this.Update_GroupAsync(Login, GroupUpdate, null);
        }
        
        /// <summary>
        /// Starts the update without blocking. The result is reported through
        /// Update_GroupCompleted.
        /// </summary>
        public void Update_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.GroupUpdate GroupUpdate, object userState) {
            if ((this.Update_GroupOperationCompleted == null)) {
                this.Update_GroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdate_GroupOperationCompleted);
            }
            this.InvokeAsync("Update_Group", new object[] {
                        Login,
                        GroupUpdate}, this.Update_GroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished update in Update_GroupCompletedEventArgs. Any fault from the server
        /// is in Error, not thrown.
        /// </summary>
        private void OnUpdate_GroupOperationCompleted(object arg) {
            if ((this.Update_GroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Update_GroupCompleted(this, new Update_GroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Adds a vehicle to a group, as the request type AssignVehicleToGroup describes. The reply
        /// is an ExecutionResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Assign_Vehicle_To_Group", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.ExecutionResult Assign_Vehicle_To_Group(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignVehicleToGroup AssignVehicleToGroup) {
            // Errors come back in two ways. A transport failure or SOAP fault throws here, while
            // anything the server puts in the returned ExecutionResult has to be checked by the
            // caller.
            object[] results = this.Invoke("Assign_Vehicle_To_Group", new object[] {
                        Login,
                        AssignVehicleToGroup});
            return ((Torsafen.TorsafenWebSerwice.ExecutionResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the full overload.
        /// </summary>
        public void Assign_Vehicle_To_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignVehicleToGroup AssignVehicleToGroup) {
            this.Assign_Vehicle_To_GroupAsync(Login, AssignVehicleToGroup, null);
        }
        
        /// <summary>
        /// Starts the vehicle assignment without blocking. Completion goes through
        /// Assign_Vehicle_To_GroupCompleted.
        /// </summary>
        public void Assign_Vehicle_To_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignVehicleToGroup AssignVehicleToGroup, object userState) {
            if ((this.Assign_Vehicle_To_GroupOperationCompleted == null)) {
                this.Assign_Vehicle_To_GroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssign_Vehicle_To_GroupOperationCompleted);
            }
            this.InvokeAsync("Assign_Vehicle_To_Group", new object[] {
                        Login,
                        AssignVehicleToGroup}, this.Assign_Vehicle_To_GroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Assign_Vehicle_To_GroupCompleted with the wrapped outcome, if a handler is
        /// attached.
        /// </summary>
        private void OnAssign_Vehicle_To_GroupOperationCompleted(object arg) {
            if ((this.Assign_Vehicle_To_GroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Assign_Vehicle_To_GroupCompleted(this, new Assign_Vehicle_To_GroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Removes a vehicle from a group, using a RemoveVehicleFromGroup request. The reply is an
        /// ExecutionResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Remove_Vehicle_From_Group", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.ExecutionResult Remove_Vehicle_From_Group(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.RemoveVehicleFromGroup RemoveVehicleFromGroup) {
            // Sends the Login and the removal request under the Remove_Vehicle_From_Group action.
            object[] results = this.Invoke("Remove_Vehicle_From_Group", new object[] {
                        Login,
                        RemoveVehicleFromGroup});
            return ((Torsafen.TorsafenWebSerwice.ExecutionResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the full overload.
        /// </summary>
        public void Remove_Vehicle_From_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.RemoveVehicleFromGroup RemoveVehicleFromGroup) {
            this.Remove_Vehicle_From_GroupAsync(Login, RemoveVehicleFromGroup, null);
        }
        
        /// <summary>
        /// Starts the vehicle removal without blocking. The result is reported through
        /// Remove_Vehicle_From_GroupCompleted.
        /// </summary>
        public void Remove_Vehicle_From_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.RemoveVehicleFromGroup RemoveVehicleFromGroup, object userState) {
            if ((this.Remove_Vehicle_From_GroupOperationCompleted == null)) {
                this.Remove_Vehicle_From_GroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemove_Vehicle_From_GroupOperationCompleted);
            }
            this.InvokeAsync("Remove_Vehicle_From_Group", new object[] {
                        Login,
                        RemoveVehicleFromGroup}, this.Remove_Vehicle_From_GroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished removal in Remove_Vehicle_From_GroupCompletedEventArgs for the
        /// subscribers.
        /// </summary>
        private void OnRemove_Vehicle_From_GroupOperationCompleted(object arg) {
            if ((this.Remove_Vehicle_From_GroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Remove_Vehicle_From_GroupCompleted(this, new Remove_Vehicle_From_GroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same AssignVehicleToGroup request type as Assign_Vehicle_To_Group. Only the
        /// SOAP action and the operation name tell the server that a trailer is meant, so the two
        /// methods must not be swapped.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Assign_Trailer_To_Group", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.ExecutionResult Assign_Trailer_To_Group(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignVehicleToGroup AssignVehicleToGroup) {
            // The parameter name AssignVehicleToGroup becomes the element name in the wrapped
            // request, so the XML body here matches the vehicle assignment's body. Only the
            // SOAPAction header differs.
            object[] results = this.Invoke("Assign_Trailer_To_Group", new object[] {
                        Login,
                        AssignVehicleToGroup});
            return ((Torsafen.TorsafenWebSerwice.ExecutionResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the full overload.
        /// </summary>
        public void Assign_Trailer_To_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignVehicleToGroup AssignVehicleToGroup) {
            this.Assign_Trailer_To_GroupAsync(Login, AssignVehicleToGroup, null);
        }
        
        /// <summary>
        /// Starts the trailer assignment without blocking. It reports through its own event, not
        /// the vehicle assignment event.
        /// </summary>
        public void Assign_Trailer_To_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignVehicleToGroup AssignVehicleToGroup, object userState) {
            if ((this.Assign_Trailer_To_GroupOperationCompleted == null)) {
                this.Assign_Trailer_To_GroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssign_Trailer_To_GroupOperationCompleted);
            }
            this.InvokeAsync("Assign_Trailer_To_Group", new object[] {
                        Login,
                        AssignVehicleToGroup}, this.Assign_Trailer_To_GroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Assign_Trailer_To_GroupCompleted with Assign_Trailer_To_GroupCompletedEventArgs
        /// built from the base class results.
        /// </summary>
        private void OnAssign_Trailer_To_GroupOperationCompleted(object arg) {
            if ((this.Assign_Trailer_To_GroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Assign_Trailer_To_GroupCompleted(this, new Assign_Trailer_To_GroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Uses the RemoveVehicleFromGroup request type for trailers too. The operation name is
        /// what makes this a trailer removal.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Remove_Trailer_From_Group", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.ExecutionResult Remove_Trailer_From_Group(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.RemoveVehicleFromGroup RemoveVehicleFromGroup) {
            // Sends the request under the Remove_Trailer_From_Group action with the same body
            // layout as the vehicle removal.
            object[] results = this.Invoke("Remove_Trailer_From_Group", new object[] {
                        Login,
                        RemoveVehicleFromGroup});
            return ((Torsafen.TorsafenWebSerwice.ExecutionResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the full overload.
        /// </summary>
        public void Remove_Trailer_From_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.RemoveVehicleFromGroup RemoveVehicleFromGroup) {
            this.Remove_Trailer_From_GroupAsync(Login, RemoveVehicleFromGroup, null);
        }
        
        /// <summary>
        /// Starts the trailer removal without blocking. Completion goes through
        /// Remove_Trailer_From_GroupCompleted.
        /// </summary>
        public void Remove_Trailer_From_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.RemoveVehicleFromGroup RemoveVehicleFromGroup, object userState) {
            if ((this.Remove_Trailer_From_GroupOperationCompleted == null)) {
                this.Remove_Trailer_From_GroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemove_Trailer_From_GroupOperationCompleted);
            }
            this.InvokeAsync("Remove_Trailer_From_Group", new object[] {
                        Login,
                        RemoveVehicleFromGroup}, this.Remove_Trailer_From_GroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished trailer removal to subscribers, with Error and Cancelled passed
        /// through unchanged.
        /// </summary>
        private void OnRemove_Trailer_From_GroupOperationCompleted(object arg) {
            if ((this.Remove_Trailer_From_GroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Remove_Trailer_From_GroupCompleted(this, new Remove_Trailer_From_GroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Adds a driver to a group using an AssignDriverToGroup request and returns an
        /// ExecutionResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Assign_Driver_To_Group", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.ExecutionResult Assign_Driver_To_Group(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignDriverToGroup AssignDriverToGroup) {
            // Sends the Login and the driver assignment request in wrapped form under the
            // Assign_Driver_To_Group action.
            object[] results = this.Invoke("Assign_Driver_To_Group", new object[] {
                        Login,
                        AssignDriverToGroup});
            return ((Torsafen.TorsafenWebSerwice.ExecutionResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the full overload.
        /// </summary>
        public void Assign_Driver_To_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignDriverToGroup AssignDriverToGroup) {
            this.Assign_Driver_To_GroupAsync(Login, AssignDriverToGroup, null);
        }
        
        /// <summary>
        /// Starts the driver assignment without blocking. The result comes back in
        /// Assign_Driver_To_GroupCompleted.
        /// </summary>
        public void Assign_Driver_To_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignDriverToGroup AssignDriverToGroup, object userState) {
            if ((this.Assign_Driver_To_GroupOperationCompleted == null)) {
                this.Assign_Driver_To_GroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssign_Driver_To_GroupOperationCompleted);
            }
            this.InvokeAsync("Assign_Driver_To_Group", new object[] {
                        Login,
                        AssignDriverToGroup}, this.Assign_Driver_To_GroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished driver assignment in Assign_Driver_To_GroupCompletedEventArgs and
        /// raises the event if it has handlers.
        /// </summary>
        private void OnAssign_Driver_To_GroupOperationCompleted(object arg) {
            if ((this.Assign_Driver_To_GroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Assign_Driver_To_GroupCompleted(this, new Assign_Driver_To_GroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Removes a driver from a group using a RemoveDriverFromGroup request and returns an
        /// ExecutionResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Remove_Driver_From_Group", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.ExecutionResult Remove_Driver_From_Group(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.RemoveDriverFromGroup RemoveDriverFromGroup) {
            // Sends the Login and the driver removal request under the Remove_Driver_From_Group
            // action.
            object[] results = this.Invoke("Remove_Driver_From_Group", new object[] {
                        Login,
                        RemoveDriverFromGroup});
            return ((Torsafen.TorsafenWebSerwice.ExecutionResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the full overload.
        /// </summary>
        public void Remove_Driver_From_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.RemoveDriverFromGroup RemoveDriverFromGroup) {
            this.Remove_Driver_From_GroupAsync(Login, RemoveDriverFromGroup, null);
        }
        
        /// <summary>
        /// Starts the driver removal without blocking. Completion is reported through
        /// Remove_Driver_From_GroupCompleted.
        /// </summary>
        public void Remove_Driver_From_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.RemoveDriverFromGroup RemoveDriverFromGroup, object userState) {
            if ((this.Remove_Driver_From_GroupOperationCompleted == null)) {
                this.Remove_Driver_From_GroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemove_Driver_From_GroupOperationCompleted);
            }
            this.InvokeAsync("Remove_Driver_From_Group", new object[] {
                        Login,
                        RemoveDriverFromGroup}, this.Remove_Driver_From_GroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Remove_Driver_From_GroupCompleted with the outcome of the finished driver
        /// removal.
        /// </summary>
        private void OnRemove_Driver_From_GroupOperationCompleted(object arg) {
            if ((this.Remove_Driver_From_GroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Remove_Driver_From_GroupCompleted(this, new Remove_Driver_From_GroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Links a group to a dispatcher, which is the reverse direction of the Assign_..._To_Group
        /// calls above. The request type is AssignGroupToDispatcher and the reply is an
        /// ExecutionResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Assign_Group_To_Dispatcher", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.ExecutionResult Assign_Group_To_Dispatcher(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignGroupToDispatcher AssignGroupToDispatcher) {
            // Sends the Login and the dispatcher link request under the Assign_Group_To_Dispatcher
            // action.
            object[] results = this.Invoke("Assign_Group_To_Dispatcher", new object[] {
                        Login,
                        AssignGroupToDispatcher});
            return ((Torsafen.TorsafenWebSerwice.ExecutionResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the full overload.
        /// </summary>
        public void Assign_Group_To_DispatcherAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignGroupToDispatcher AssignGroupToDispatcher) {
            this.Assign_Group_To_DispatcherAsync(Login, AssignGroupToDispatcher, null);
        }
        
        /// <summary>
        /// Starts the dispatcher link without blocking. The result comes back in
        /// Assign_Group_To_DispatcherCompleted.
        /// </summary>
        public void Assign_Group_To_DispatcherAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignGroupToDispatcher AssignGroupToDispatcher, object userState) {
            if ((this.Assign_Group_To_DispatcherOperationCompleted == null)) {
                this.Assign_Group_To_DispatcherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssign_Group_To_DispatcherOperationCompleted);
            }
            this.InvokeAsync("Assign_Group_To_Dispatcher", new object[] {
                        Login,
                        AssignGroupToDispatcher}, this.Assign_Group_To_DispatcherOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished dispatcher link in Assign_Group_To_DispatcherCompletedEventArgs for
        /// the subscribers.
        /// </summary>
        private void OnAssign_Group_To_DispatcherOperationCompleted(object arg) {
            if ((this.Assign_Group_To_DispatcherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Assign_Group_To_DispatcherCompleted(this, new Assign_Group_To_DispatcherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Undoes a dispatcher link using a RemoveGroupFromDispatcher request and returns an
        /// ExecutionResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Remove_Group_From_Dispatcher", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.ExecutionResult Remove_Group_From_Dispatcher(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.RemoveGroupFromDispatcher RemoveGroupFromDispatcher) {
            // Sends the Login and the unlink request under the Remove_Group_From_Dispatcher
            // action.
            object[] results = this.Invoke("Remove_Group_From_Dispatcher", new object[] {
                        Login,
                        RemoveGroupFromDispatcher});
            return ((Torsafen.TorsafenWebSerwice.ExecutionResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the full overload.
        /// </summary>
        public void Remove_Group_From_DispatcherAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.RemoveGroupFromDispatcher RemoveGroupFromDispatcher) {
            this.Remove_Group_From_DispatcherAsync(Login, RemoveGroupFromDispatcher, null);
        }
        
        /// <summary>
        /// Starts the unlink without blocking. Completion is reported through
        /// Remove_Group_From_DispatcherCompleted.
        /// </summary>
        public void Remove_Group_From_DispatcherAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.RemoveGroupFromDispatcher RemoveGroupFromDispatcher, object userState) {
            if ((this.Remove_Group_From_DispatcherOperationCompleted == null)) {
                this.Remove_Group_From_DispatcherOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemove_Group_From_DispatcherOperationCompleted);
            }
            this.InvokeAsync("Remove_Group_From_Dispatcher", new object[] {
                        Login,
                        RemoveGroupFromDispatcher}, this.Remove_Group_From_DispatcherOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Remove_Group_From_DispatcherCompleted with the wrapped outcome, if a handler is
        /// attached.
        /// </summary>
        private void OnRemove_Group_From_DispatcherOperationCompleted(object arg) {
            if ((this.Remove_Group_From_DispatcherCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Remove_Group_From_DispatcherCompleted(this, new Remove_Group_From_DispatcherCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Adds resources to a group. The parameter name starts with a lower-case letter,
        /// assignResourcesToGroup, and in wrapped style that spelling becomes the request element
        /// name, so changing its case changes the XML sent to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Assign_Resources_To_Group", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.ExecutionResult Assign_Resources_To_Group(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignResourcesToGroup assignResourcesToGroup) {
            // Sends the Login and the resource assignment request under the
            // Assign_Resources_To_Group action.
            object[] results = this.Invoke("Assign_Resources_To_Group", new object[] {
                        Login,
                        assignResourcesToGroup});
            return ((Torsafen.TorsafenWebSerwice.ExecutionResult)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on to the full overload.
        /// </summary>
        public void Assign_Resources_To_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignResourcesToGroup assignResourcesToGroup) {
            this.Assign_Resources_To_GroupAsync(Login, assignResourcesToGroup, null);
        }
        
        /// <summary>
        /// Starts the resource assignment without blocking. The result comes back in
        /// Assign_Resources_To_GroupCompleted.
        /// </summary>
        public void Assign_Resources_To_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.AssignResourcesToGroup assignResourcesToGroup, object userState) {
            if ((this.Assign_Resources_To_GroupOperationCompleted == null)) {
                this.Assign_Resources_To_GroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssign_Resources_To_GroupOperationCompleted);
            }
            this.InvokeAsync("Assign_Resources_To_Group", new object[] {
                        Login,
                        assignResourcesToGroup}, this.Assign_Resources_To_GroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished resource assignment in Assign_Resources_To_GroupCompletedEventArgs
        /// and raises the event.
        /// </summary>
        private void OnAssign_Resources_To_GroupOperationCompleted(object arg) {
            if ((this.Assign_Resources_To_GroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Assign_Resources_To_GroupCompleted(this, new Assign_Resources_To_GroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Removes resources from a group using a RemoveResourcesFromGroup request. Unlike the
        /// resource assignment, its parameter name starts with an upper-case letter, and that name
        /// is used as the element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Remove_Resources_From_Group", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Torsafen.TorsafenWebSerwice.ExecutionResult Remove_Resources_From_Group(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.RemoveResourcesFromGroup RemoveResourcesFromGroup) {
            // Sends the Login and the resource removal request under the
            // Remove_Resources_From_Group action.
            object[] results = this.Invoke("Remove_Resources_From_Group", new object[] {
                        Login,
                        RemoveResourcesFromGroup});
            return ((Torsafen.TorsafenWebSerwice.ExecutionResult)(results[0]));
        }
        
        /// <summary>
        /// Passes the arguments on with a null userState, so the call cannot be told apart from
        /// other calls or cancelled on its own.
        /// </summary>
        public void Remove_Resources_From_GroupAsync(Torsafen.TorsafenWebSerwice.Login Login, Torsafen.TorsafenWebSerwice.RemoveResourcesFromGroup RemoveResourcesFromGroup) {
            this.Remove_Resources_From_GroupAsync(Login, RemoveResourcesFromGroup, null);
        }
    }
}
