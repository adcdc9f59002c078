/*
 * Calls remote SOAP operations over HTTP: position queries in five versions, a nearest-position
 * lookup, driver and vehicle tacho readout file lists, starting, checking and cancelling an Rdd
 * download, and a salary pre-calculation. Each synchronous method packs the Login and one
 * selection object into an array, in parameter order, and passes it to the base class Invoke.
 * Invoke sends a wrapped document/literal request and returns an array whose first element is cast
 * to the result type. Each async pair has the short overload forward to the long one with a null
 * userState. The long overload creates a per-operation SendOrPostCallback on first use and calls
 * InvokeAsync, and that callback turns the base-class completion data into typed event args and
 * raises the operation's event.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Torsafen.TorsafenWebSerwice {
    // These XmlInclude attributes tell the XmlSerializer about every type that may appear in a
    // request or response where a base or object type is declared, including the array type at the
    // end. With them, such instances are written with an xsi:type marker and read back as the
    // right class. If a type is removed from this list and an instance of it is sent or received
    // in such a slot, serialization fails with an InvalidOperationException.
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
    public partial class Service : SoapHttpClientProtocol {
        
        /// <remarks/>
        public event Update_GeoFence_V2CompletedEventHandler Update_GeoFence_V2Completed;
        
        /// <remarks/>
        public event Send_GeoFence_To_VehicleCompletedEventHandler Send_GeoFence_To_VehicleCompleted;
        
        /// <remarks/>
        public event Remove_GeoFence_From_VehicleCompletedEventHandler Remove_GeoFence_From_VehicleCompleted;
        
        /// <remarks/>
        public event Assign_GeoFenceCompletedEventHandler Assign_GeoFenceCompleted;
        
        /// <remarks/>
        public event Assign_GeoFence_V2CompletedEventHandler Assign_GeoFence_V2Completed;
        
        /// <remarks/>
        public event Unassign_GeoFenceCompletedEventHandler Unassign_GeoFenceCompleted;
        
        /// <remarks/>
        public event Unassign_GeoFence_V2CompletedEventHandler Unassign_GeoFence_V2Completed;
        
        /// <remarks/>
        public event Get_VehicleGeozonesCompletedEventHandler Get_VehicleGeozonesCompleted;
        
        /// <remarks/>
        public event Get_GeoZoneEventsCompletedEventHandler Get_GeoZoneEventsCompleted;
        
        /// <remarks/>
        public event Get_GroupsCompletedEventHandler Get_GroupsCompleted;
        
        /// <remarks/>
        public event Get_Groups_V2CompletedEventHandler Get_Groups_V2Completed;
        
        /// <remarks/>
        public event Get_SocialGroupsCompletedEventHandler Get_SocialGroupsCompleted;
        
        /// <remarks/>
        public event Get_All_SocialGroupsCompletedEventHandler Get_All_SocialGroupsCompleted;
        
        /// <remarks/>
        public event Insert_GroupCompletedEventHandler Insert_GroupCompleted;
        
        /// <remarks/>
        public event Update_GroupCompletedEventHandler Update_GroupCompleted;
        
        /// <remarks/>
        public event Assign_Vehicle_To_GroupCompletedEventHandler Assign_Vehicle_To_GroupCompleted;
        
        /// <remarks/>
        public event Remove_Vehicle_From_GroupCompletedEventHandler Remove_Vehicle_From_GroupCompleted;
        
        /// <remarks/>
        public event Assign_Trailer_To_GroupCompletedEventHandler Assign_Trailer_To_GroupCompleted;
        
        /// <remarks/>
        public event Remove_Trailer_From_GroupCompletedEventHandler Remove_Trailer_From_GroupCompleted;
        
        /// <remarks/>
        public event Assign_Driver_To_GroupCompletedEventHandler Assign_Driver_To_GroupCompleted;
        
        /// <remarks/>
        public event Remove_Driver_From_GroupCompletedEventHandler Remove_Driver_From_GroupCompleted;
        
        /// <remarks/>
        public event Assign_Group_To_DispatcherCompletedEventHandler Assign_Group_To_DispatcherCompleted;
        
        /// <remarks/>
        public event Remove_Group_From_DispatcherCompletedEventHandler Remove_Group_From_DispatcherCompleted;
        
        /// <remarks/>
        public event Assign_Resources_To_GroupCompletedEventHandler Assign_Resources_To_GroupCompleted;
        
        /// <remarks/>
        public event Remove_Resources_From_GroupCompletedEventHandler Remove_Resources_From_GroupCompleted;
        
        /// <remarks/>
        public event Assign_Driver_To_Group_V2CompletedEventHandler Assign_Driver_To_Group_V2Completed;
        
        /// <remarks/>
        public event Get_InspectionCompletedEventHandler Get_InspectionCompleted;
        
        /// <remarks/>
        public event Get_ActivityListCompletedEventHandler Get_ActivityListCompleted;
        
        /// <remarks/>
        public event Get_ActivityList_V2CompletedEventHandler Get_ActivityList_V2Completed;
        
        /// <remarks/>
        public event Get_ActivityList_V3CompletedEventHandler Get_ActivityList_V3Completed;
        
        /// <remarks/>
        public event Get_MagellanAlarmCompletedEventHandler Get_MagellanAlarmCompleted;
        
        /// <remarks/>
        public event Get_MagellanDataCompletedEventHandler Get_MagellanDataCompleted;
        
        /// <remarks/>
        public event Get_MagellanData_V2CompletedEventHandler Get_MagellanData_V2Completed;
        
        /// <remarks/>
        public event Get_MagellanData_V3CompletedEventHandler Get_MagellanData_V3Completed;
        
        /// <remarks/>
        public event Get_MagellanData_V4CompletedEventHandler Get_MagellanData_V4Completed;
        
        /// <remarks/>
        public event Get_MagellanGeoZonesCompletedEventHandler Get_MagellanGeoZonesCompleted;
        
        /// <remarks/>
        public event Get_MagellanTracersCompletedEventHandler Get_MagellanTracersCompleted;
        
        /// <remarks/>
        public event Get_MagellanTracers_V2CompletedEventHandler Get_MagellanTracers_V2Completed;
        
        /// <remarks/>
        public event Get_MapCompletedEventHandler Get_MapCompleted;
        
        /// <remarks/>
        public event Get_Map_V2CompletedEventHandler Get_Map_V2Completed;
        
        /// <remarks/>
        public event Get_Map_V3CompletedEventHandler Get_Map_V3Completed;
        
        /// <remarks/>
        public event Get_Map_V4CompletedEventHandler Get_Map_V4Completed;
        
        /// <remarks/>
        public event Get_MapImageCompletedEventHandler Get_MapImageCompleted;
        
        /// <remarks/>
        public event Get_MapImage_V2CompletedEventHandler Get_MapImage_V2Completed;
        
        /// <remarks/>
        public event Get_MapImage_V3CompletedEventHandler Get_MapImage_V3Completed;
        
        /// <remarks/>
        public event Get_MapImage_V4CompletedEventHandler Get_MapImage_V4Completed;
        
        /// <remarks/>
        public event Send_NextStopCompletedEventHandler Send_NextStopCompleted;
        
        /// <remarks/>
        public event Remove_NextStopsCompletedEventHandler Remove_NextStopsCompleted;
        
        /// <remarks/>
        public event Get_PlanningCompletedEventHandler Get_PlanningCompleted;
        
        /// <remarks/>
        public event Get_Planning_V2CompletedEventHandler Get_Planning_V2Completed;
        
        /// <remarks/>
        public event Get_Planning_V3CompletedEventHandler Get_Planning_V3Completed;
        
        /// <remarks/>
        public event Get_Planning_V4CompletedEventHandler Get_Planning_V4Completed;
        
        /// <remarks/>
        public event Get_Planning_V5CompletedEventHandler Get_Planning_V5Completed;
        
        /// <remarks/>
        public event Get_Planning_V6CompletedEventHandler Get_Planning_V6Completed;
        
        /// <remarks/>
        public event Get_Planning_ModificationsCompletedEventHandler Get_Planning_ModificationsCompleted;
        
        /// <remarks/>
        public event Get_Planning_Modifications_V2CompletedEventHandler Get_Planning_Modifications_V2Completed;
        
        /// <remarks/>
        public event Get_Planning_Modifications_V3CompletedEventHandler Get_Planning_Modifications_V3Completed;
        
        /// <remarks/>
        public event Get_Planning_Modifications_V4CompletedEventHandler Get_Planning_Modifications_V4Completed;
        
        /// <remarks/>
        public event Get_Planning_Modifications_V5CompletedEventHandler Get_Planning_Modifications_V5Completed;
        
        /// <remarks/>
        public event Get_Planning_Modifications_V6CompletedEventHandler Get_Planning_Modifications_V6Completed;
        
        /// <remarks/>
        public event Get_Planning_Modifications_V7CompletedEventHandler Get_Planning_Modifications_V7Completed;
        
        /// <remarks/>
        public event Get_Planning_Modifications_V8CompletedEventHandler Get_Planning_Modifications_V8Completed;
        
        /// <remarks/>
        public event Get_Planning_Modifications_V9CompletedEventHandler Get_Planning_Modifications_V9Completed;
        
        /// <remarks/>
        public event Get_Planning_Modifications_V10CompletedEventHandler Get_Planning_Modifications_V10Completed;
        
        /// <remarks/>
        public event Get_Planning_UnPlannedInfoCompletedEventHandler Get_Planning_UnPlannedInfoCompleted;
        
        /// <remarks/>
        public event Get_TripReportSummaryCompletedEventHandler Get_TripReportSummaryCompleted;
        
        /// <remarks/>
        public event Get_PalletReportCompletedEventHandler Get_PalletReportCompleted;
        
        /// <remarks/>
        public event Insert_PlanningCompletedEventHandler Insert_PlanningCompleted;
        
        /// <remarks/>
        public event Update_PlanningCompletedEventHandler Update_PlanningCompleted;
        
        /// <remarks/>
        public event Update_Planning_V2CompletedEventHandler Update_Planning_V2Completed;
        
        /// <remarks/>
        public event Cancel_PlanningCompletedEventHandler Cancel_PlanningCompleted;
        
        /// <remarks/>
        public event Cancel_Planning_V2CompletedEventHandler Cancel_Planning_V2Completed;
        
        /// <remarks/>
        public event Insert_New_Comment_On_TripCompletedEventHandler Insert_New_Comment_On_TripCompleted;
        
        /// <remarks/>
        public event Insert_New_Job_On_TripCompletedEventHandler Insert_New_Job_On_TripCompleted;
        
        /// <remarks/>
        public event Insert_New_Place_On_TripCompletedEventHandler Insert_New_Place_On_TripCompleted;
        
        /// <remarks/>
        public event Insert_New_Product_On_TripCompletedEventHandler Insert_New_Product_On_TripCompleted;
        
        /// <remarks/>
        public event Update_Place_On_TripCompletedEventHandler Update_Place_On_TripCompleted;
        
        /// <remarks/>
        public event Get_POIsCompletedEventHandler Get_POIsCompleted;
        
        /// <remarks/>
        public event Get_POIs_V2CompletedEventHandler Get_POIs_V2Completed;
        
        /// <remarks/>
        public event Insert_POICompletedEventHandler Insert_POICompleted;
        
        /// <remarks/>
        public event Update_POICompletedEventHandler Update_POICompleted;
        
        /// <remarks/>
        public event Get_Position_AreaCompletedEventHandler Get_Position_AreaCompleted;
        
        /// <remarks/>
        public event Get_PositionFromStreetInfoCompletedEventHandler Get_PositionFromStreetInfoCompleted;
        
        /// <remarks/>
        public event Get_StreetInfoFromPositionCompletedEventHandler Get_StreetInfoFromPositionCompleted;
        
        /// <remarks/>
        public event Get_PositionsCompletedEventHandler Get_PositionsCompleted;
        
        /// <remarks/>
        public event Get_Positions_V2CompletedEventHandler Get_Positions_V2Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Positions_V3", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_PositionsResult_V3 Get_Positions_V3(Login Login, PositionSelection_V2 PositionSelection) {
            // The string given to Invoke must match this C# method's name exactly, because the
            // base class looks up the method by that name to read its SoapDocumentMethod attribute
            // and parameter layout. The array must list the arguments in the same order as the
            // method parameters. A server fault is thrown here as a SoapException, and a transport
            // failure as a WebException.
            object[] results = this.Invoke("Get_Positions_V3", new object[] {
                        Login,
                        PositionSelection});
            // Element 0 of the results array holds the deserialized return value, and any out
            // parameters would follow it. The cast lets a null element through as null, so callers
            // should check the result before using it.
            return ((Get_PositionsResult_V3)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Positions_V3Async(Login Login, PositionSelection_V2 PositionSelection) {
            // This overload sends a null userState, so the completed event cannot tell overlapping
            // calls apart. Use the three-argument overload with a distinct state object when more
            // than one request may be pending.
            this.Get_Positions_V3Async(Login, PositionSelection, null);
        }
        
        /// <remarks/>
        public void Get_Positions_V3Async(Login Login, PositionSelection_V2 PositionSelection, object userState) {
            // The callback delegate is created on the first async call and then reused for every
            // later call of this operation, so repeated calls do not allocate a new delegate each
            // time.
            if ((this.Get_Positions_V3OperationCompleted == null)) {
                // The base class runs this callback through the AsyncOperation it captured when
                // the call started. When the caller has a synchronization context, such as a UI
                // thread, the handler and the event therefore run on that context.
                this.Get_Positions_V3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Positions_V3OperationCompleted);
            }
            // InvokeAsync returns at once and does the network work in the background. The
            // argument array follows the same order as the synchronous call, and userState is
            // stored so it can be handed back on completion.
            this.InvokeAsync("Get_Positions_V3", new object[] {
                        Login,
                        PositionSelection}, this.Get_Positions_V3OperationCompleted, userState);
        }
        
        // This handler receives an untyped argument because SendOrPostCallback only takes an
        // object. The base class supplies the actual completion data.
        private void OnGet_Positions_V3OperationCompleted(object arg) {
            // If nothing is subscribed to the completed event, the result and any error are
            // discarded without notice. Attach handlers before starting the async call.
            if ((this.Get_Positions_V3Completed != null)) {
                // The cast holds because the base class posts an InvokeCompletedEventArgs to this
                // callback. Its Results array has the same layout as the synchronous return, with
                // the value at index 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four parts are forwarded unchanged. Error holds the exception that the
                // synchronous call would have thrown, and Cancelled is true when the call was
                // stopped with CancelAsync on the same userState. The typed args give the result
                // in the operation's own type.
                this.Get_Positions_V3Completed(this, new Get_Positions_V3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Positions_V4", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_PositionsResult_V4 Get_Positions_V4(Login Login, PositionSelection_V3 PositionSelection) {
            // Each position operation takes a selection type one version below its own number: V3
            // takes PositionSelection_V2 and V4 takes PositionSelection_V3. Passing the wrong
            // selection version does not compile, because the parameter is strongly typed.
            object[] results = this.Invoke("Get_Positions_V4", new object[] {
                        Login,
                        PositionSelection});
            // The result type is chosen by the operation name and not by the selection.
            // Get_PositionsResult_V4 comes only from this operation.
            return ((Get_PositionsResult_V4)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Positions_V4Async(Login Login, PositionSelection_V3 PositionSelection) {
            // Forwarding with null keeps one code path for the async call, so the long overload
            // holds all the setup.
            this.Get_Positions_V4Async(Login, PositionSelection, null);
        }
        
        /// <remarks/>
        public void Get_Positions_V4Async(Login Login, PositionSelection_V3 PositionSelection, object userState) {
            // Each operation keeps its own callback field, so completions of V3 and V4 calls never
            // reach each other's events, even when both are pending at once.
            if ((this.Get_Positions_V4OperationCompleted == null)) {
                // The delegate is bound to this proxy instance, so the proxy must stay alive until
                // the call completes for the event to fire on it.
                this.Get_Positions_V4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Positions_V4OperationCompleted);
            }
            // The operation name here, "Get_Positions_V4", must stay the same as the one in the
            // synchronous method and the proxy method name, or the base class cannot find the
            // method metadata.
            this.InvokeAsync("Get_Positions_V4", new object[] {
                        Login,
                        PositionSelection}, this.Get_Positions_V4OperationCompleted, userState);
        }
        
        // This handler runs once for each finished V4 call, whether the call succeeded, failed or
        // was cancelled.
        private void OnGet_Positions_V4OperationCompleted(object arg) {
            // The event field is read once in this check and again when raised. A handler removed
            // between the two reads on another thread could leave it null.
            if ((this.Get_Positions_V4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event receives this proxy as sender, so one handler can serve several proxy
                // instances by checking the sender.
                this.Get_Positions_V4Completed(this, new Get_Positions_V4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Positions_V5", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_PositionsResult_V5 Get_Positions_V5(Login Login, PositionSelection_V4 PositionSelection) {
            // V5 takes PositionSelection_V4, which V6 below also takes. The same selection object
            // can be sent to either operation.
            object[] results = this.Invoke("Get_Positions_V5", new object[] {
                        Login,
                        PositionSelection});
            // Get_PositionsResult_V5 is returned here. Calling V6 with the same selection yields a
            // Get_PositionsResult_V6 instead.
            return ((Get_PositionsResult_V5)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Positions_V5Async(Login Login, PositionSelection_V4 PositionSelection) {
            // A null userState here means that a later CancelAsync call can only target this
            // request through a null state.
            this.Get_Positions_V5Async(Login, PositionSelection, null);
        }
        
        /// <remarks/>
        public void Get_Positions_V5Async(Login Login, PositionSelection_V4 PositionSelection, object userState) {
            // This is the same lazy setup as the other operations, using the V5-specific field and
            // handler.
            if ((this.Get_Positions_V5OperationCompleted == null)) {
                this.Get_Positions_V5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Positions_V5OperationCompleted);
            }
            // Only the operation name and field differ from the V6 call below. The argument types
            // are identical.
            this.InvokeAsync("Get_Positions_V5", new object[] {
                        Login,
                        PositionSelection}, this.Get_Positions_V5OperationCompleted, userState);
        }
        
        // This handler turns a V5 completion into Get_Positions_V5CompletedEventArgs for
        // subscribers of the V5 event.
        private void OnGet_Positions_V5OperationCompleted(object arg) {
            if ((this.Get_Positions_V5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed along untouched, so the same
                // userState object given to the call comes back here.
                this.Get_Positions_V5Completed(this, new Get_Positions_V5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Positions_V6", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_PositionsResult_V6 Get_Positions_V6(Login Login, PositionSelection_V4 PositionSelection) {
            // V6 reuses PositionSelection_V4 but is a separate remote operation with its own
            // action and result type. The selection version does not follow the operation number
            // here, unlike V3 to V5.
            object[] results = this.Invoke("Get_Positions_V6", new object[] {
                        Login,
                        PositionSelection});
            // Element 0 is cast to Get_PositionsResult_V6. Casting it to the V5 result type would
            // throw, because the two are distinct classes.
            return ((Get_PositionsResult_V6)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Positions_V6Async(Login Login, PositionSelection_V4 PositionSelection) {
            // This overload defers to the state-taking overload with a null state.
            this.Get_Positions_V6Async(Login, PositionSelection, null);
        }
        
        /// <remarks/>
        public void Get_Positions_V6Async(Login Login, PositionSelection_V4 PositionSelection, object userState) {
            // The V6 callback field is kept apart from the V5 one, even though both take the same
            // selection type.
            if ((this.Get_Positions_V6OperationCompleted == null)) {
                this.Get_Positions_V6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Positions_V6OperationCompleted);
            }
            // The call is routed by the string "Get_Positions_V6". That string, and not the
            // selection type, decides which remote operation is called.
            this.InvokeAsync("Get_Positions_V6", new object[] {
                        Login,
                        PositionSelection}, this.Get_Positions_V6OperationCompleted, userState);
        }
        
        // Completion for V6 calls lands here and is raised only on the V6 event.
        private void OnGet_Positions_V6OperationCompleted(object arg) {
            if ((this.Get_Positions_V6Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A subscriber should check Error and Cancelled before reading the result from
                // these args.
                this.Get_Positions_V6Completed(this, new Get_Positions_V6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Positions_V7", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_PositionsResult_V7 Get_Positions_V7(Login Login, PositionSelection_V5 PositionSelection) {
            // The newest position operation in this list takes PositionSelection_V5 and returns
            // Get_PositionsResult_V7.
            object[] results = this.Invoke("Get_Positions_V7", new object[] {
                        Login,
                        PositionSelection});
            // A null result passes through the cast unchanged, and other failures surface as
            // exceptions from Invoke above.
            return ((Get_PositionsResult_V7)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Positions_V7Async(Login Login, PositionSelection_V5 PositionSelection) {
            // There is no state, so handlers of the V7 event get a null UserState for calls
            // started through this overload.
            this.Get_Positions_V7Async(Login, PositionSelection, null);
        }
        
        /// <remarks/>
        public void Get_Positions_V7Async(Login Login, PositionSelection_V5 PositionSelection, object userState) {
            // On the first V7 async call the field is null and is filled, and on later calls the
            // existing delegate is used.
            if ((this.Get_Positions_V7OperationCompleted == null)) {
                this.Get_Positions_V7OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Positions_V7OperationCompleted);
            }
            // The V7 request is queued with the callback, and this method returns before any
            // response arrives.
            this.InvokeAsync("Get_Positions_V7", new object[] {
                        Login,
                        PositionSelection}, this.Get_Positions_V7OperationCompleted, userState);
        }
        
        // This is the only route from a finished V7 call to its event.
        private void OnGet_Positions_V7OperationCompleted(object arg) {
            if ((this.Get_Positions_V7Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed V7 args carry the Get_PositionsResult_V7 value taken from Results
                // index 0.
                this.Get_Positions_V7Completed(this, new Get_Positions_V7CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Nearest_Position", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NearestPositionResult Get_Nearest_Position(Login Login, NearestPositionSelection PositionAreaSelection) {
            // The selection parameter is named PositionAreaSelection although its type is
            // NearestPositionSelection. In a wrapped literal request the parameter name becomes
            // the element name, so renaming it changes the request sent.
            object[] results = this.Invoke("Get_Nearest_Position", new object[] {
                        Login,
                        PositionAreaSelection});
            // The reply is deserialized as a NearestPositionResult, a single result object and not
            // an array.
            return ((NearestPositionResult)(results[0]));
        }
        
        /// <remarks/>
        public void Get_Nearest_PositionAsync(Login Login, NearestPositionSelection PositionAreaSelection) {
            // The short overload keeps the PositionAreaSelection name and passes a null state.
            this.Get_Nearest_PositionAsync(Login, PositionAreaSelection, null);
        }
        
        /// <remarks/>
        public void Get_Nearest_PositionAsync(Login Login, NearestPositionSelection PositionAreaSelection, object userState) {
            // The nearest-position callback is created once and shared by all its async calls on
            // this instance.
            if ((this.Get_Nearest_PositionOperationCompleted == null)) {
                this.Get_Nearest_PositionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Nearest_PositionOperationCompleted);
            }
            // The same two-element array as the synchronous call is sent, with Login first.
            this.InvokeAsync("Get_Nearest_Position", new object[] {
                        Login,
                        PositionAreaSelection}, this.Get_Nearest_PositionOperationCompleted, userState);
        }
        
        // This handler receives every finished nearest-position call and forwards it to
        // Get_Nearest_PositionCompleted.
        private void OnGet_Nearest_PositionOperationCompleted(object arg) {
            if ((this.Get_Nearest_PositionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Get_Nearest_PositionCompletedEventArgs wraps the raw Results array, and the
                // NearestPositionResult sits at index 0.
                this.Get_Nearest_PositionCompleted(this, new Get_Nearest_PositionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_DriverTachoReadoutFiles", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TachoReadoutResult Get_DriverTachoReadoutFiles(Login Login, DriverTachoReadoutSelection DriverTachoReadoutSelection) {
            // Driver readout files are requested with a DriverTachoReadoutSelection. The vehicle
            // operation below returns the same TachoReadoutResult type for a different selection.
            object[] results = this.Invoke("Get_DriverTachoReadoutFiles", new object[] {
                        Login,
                        DriverTachoReadoutSelection});
            // Because both readout operations share TachoReadoutResult, code that handles the
            // result can serve driver and vehicle queries alike.
            return ((TachoReadoutResult)(results[0]));
        }
        
        /// <remarks/>
        public void Get_DriverTachoReadoutFilesAsync(Login Login, DriverTachoReadoutSelection DriverTachoReadoutSelection) {
            // A null state means overlapping driver readout requests cannot be told apart in the
            // event.
            this.Get_DriverTachoReadoutFilesAsync(Login, DriverTachoReadoutSelection, null);
        }
        
        /// <remarks/>
        public void Get_DriverTachoReadoutFilesAsync(Login Login, DriverTachoReadoutSelection DriverTachoReadoutSelection, object userState) {
            // The driver readout callback is kept in its own field, separate from the vehicle
            // readout one.
            if ((this.Get_DriverTachoReadoutFilesOperationCompleted == null)) {
                this.Get_DriverTachoReadoutFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_DriverTachoReadoutFilesOperationCompleted);
            }
            // The remote operation name and the C# method name must stay identical here too.
            this.InvokeAsync("Get_DriverTachoReadoutFiles", new object[] {
                        Login,
                        DriverTachoReadoutSelection}, this.Get_DriverTachoReadoutFilesOperationCompleted, userState);
        }
        
        // Finished driver readout calls are dispatched to the driver event only, never to the
        // vehicle event.
        private void OnGet_DriverTachoReadoutFilesOperationCompleted(object arg) {
            if ((this.Get_DriverTachoReadoutFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args give subscribers the TachoReadoutResult together with the error,
                // cancel and state information.
                this.Get_DriverTachoReadoutFilesCompleted(this, new Get_DriverTachoReadoutFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_VehicleTachoReadoutFiles", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TachoReadoutResult Get_VehicleTachoReadoutFiles(Login Login, VehicleTachoReadoutSelection VehicleTachoReadoutSelection) {
            // This call follows the same pattern as the driver readout, but the selection is a
            // VehicleTachoReadoutSelection sent under the element name
            // VehicleTachoReadoutSelection.
            object[] results = this.Invoke("Get_VehicleTachoReadoutFiles", new object[] {
                        Login,
                        VehicleTachoReadoutSelection});
            // The result is cast to the same TachoReadoutResult as the driver operation.
            return ((TachoReadoutResult)(results[0]));
        }
        
        /// <remarks/>
        public void Get_VehicleTachoReadoutFilesAsync(Login Login, VehicleTachoReadoutSelection VehicleTachoReadoutSelection) {
            // This overload forwards with a null state to the full vehicle readout overload.
            this.Get_VehicleTachoReadoutFilesAsync(Login, VehicleTachoReadoutSelection, null);
        }
        
        /// <remarks/>
        public void Get_VehicleTachoReadoutFilesAsync(Login Login, VehicleTachoReadoutSelection VehicleTachoReadoutSelection, object userState) {
            // The delegate is built lazily on first use and reused afterwards.
            if ((this.Get_VehicleTachoReadoutFilesOperationCompleted == null)) {
                this.Get_VehicleTachoReadoutFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_VehicleTachoReadoutFilesOperationCompleted);
            }
            // The request is started in the background, and the response later arrives through the
            // vehicle readout callback.
            this.InvokeAsync("Get_VehicleTachoReadoutFiles", new object[] {
                        Login,
                        VehicleTachoReadoutSelection}, this.Get_VehicleTachoReadoutFilesOperationCompleted, userState);
        }
        
        // This handler raises Get_VehicleTachoReadoutFilesCompleted when someone is subscribed.
        private void OnGet_VehicleTachoReadoutFilesOperationCompleted(object arg) {
            if ((this.Get_VehicleTachoReadoutFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The base-class completion data is forwarded as vehicle-specific event args.
                this.Get_VehicleTachoReadoutFilesCompleted(this, new Get_VehicleTachoReadoutFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Initiate_RddDownload", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExecutionResult Initiate_RddDownload(Login Login, InitiateRddDownload InitiateRddDownload) {
            // Initiate, status and cancel form a group of three calls that each take the same
            // Login plus their own selection object. Initiate and cancel both reply with an
            // ExecutionResult.
            object[] results = this.Invoke("Initiate_RddDownload", new object[] {
                        Login,
                        InitiateRddDownload});
            // The server's ExecutionResult comes back as element 0 of the results array.
            return ((ExecutionResult)(results[0]));
        }
        
        /// <remarks/>
        public void Initiate_RddDownloadAsync(Login Login, InitiateRddDownload InitiateRddDownload) {
            // The start request is sent with no user state.
            this.Initiate_RddDownloadAsync(Login, InitiateRddDownload, null);
        }
        
        /// <remarks/>
        public void Initiate_RddDownloadAsync(Login Login, InitiateRddDownload InitiateRddDownload, object userState) {
            // The initiate callback field is separate from the status and cancel fields, so their
            // completions stay apart.
            if ((this.Initiate_RddDownloadOperationCompleted == null)) {
                this.Initiate_RddDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiate_RddDownloadOperationCompleted);
            }
            // Only the start request is queued here. Its status has to be asked for separately
            // with Get_RddDownloadStatus.
            this.InvokeAsync("Initiate_RddDownload", new object[] {
                        Login,
                        InitiateRddDownload}, this.Initiate_RddDownloadOperationCompleted, userState);
        }
        
        // Completion of an initiate call reaches Initiate_RddDownloadCompleted through this
        // handler.
        private void OnInitiate_RddDownloadOperationCompleted(object arg) {
            if ((this.Initiate_RddDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The ExecutionResult is carried inside Results at index 0 of the typed args.
                this.Initiate_RddDownloadCompleted(this, new Initiate_RddDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_RddDownloadStatus", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_RddDownloadStatusResponse Get_RddDownloadStatus(Login Login, RddDownloadStatusSelection RddDownloadStatusSelection) {
            // The status operation returns a Get_RddDownloadStatusResponse, a different type from
            // the ExecutionResult given by initiate and cancel.
            object[] results = this.Invoke("Get_RddDownloadStatus", new object[] {
                        Login,
                        RddDownloadStatusSelection});
            // Element 0 is cast to the status response type, and null passes through as null.
            return ((Get_RddDownloadStatusResponse)(results[0]));
        }
        
        /// <remarks/>
        public void Get_RddDownloadStatusAsync(Login Login, RddDownloadStatusSelection RddDownloadStatusSelection) {
            // A null state is used when polling status asynchronously through this overload.
            this.Get_RddDownloadStatusAsync(Login, RddDownloadStatusSelection, null);
        }
        
        /// <remarks/>
        public void Get_RddDownloadStatusAsync(Login Login, RddDownloadStatusSelection RddDownloadStatusSelection, object userState) {
            // Repeated status polls reuse the one callback created on the first poll.
            if ((this.Get_RddDownloadStatusOperationCompleted == null)) {
                this.Get_RddDownloadStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_RddDownloadStatusOperationCompleted);
            }
            // Each poll queues a separate request, and with distinct userState values their
            // completions can be matched to their polls.
            this.InvokeAsync("Get_RddDownloadStatus", new object[] {
                        Login,
                        RddDownloadStatusSelection}, this.Get_RddDownloadStatusOperationCompleted, userState);
        }
        
        // Each finished status poll raises Get_RddDownloadStatusCompleted once.
        private void OnGet_RddDownloadStatusOperationCompleted(object arg) {
            if ((this.Get_RddDownloadStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status results, errors and cancellation are forwarded to subscribers without
                // change.
                this.Get_RddDownloadStatusCompleted(this, new Get_RddDownloadStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Cancel_RddDownload", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExecutionResult Cancel_RddDownload(Login Login, RddCancelDownloadSelection RddCancelDownloadSelection) {
            // The cancel request takes an RddCancelDownloadSelection and returns an
            // ExecutionResult, like initiate. This is a remote operation, not the base class
            // CancelAsync, which only stops a pending local call.
            object[] results = this.Invoke("Cancel_RddDownload", new object[] {
                        Login,
                        RddCancelDownloadSelection});
            // The ExecutionResult at index 0 is returned to the caller.
            return ((ExecutionResult)(results[0]));
        }
        
        /// <remarks/>
        public void Cancel_RddDownloadAsync(Login Login, RddCancelDownloadSelection RddCancelDownloadSelection) {
            // The cancel request is sent asynchronously with a null state.
            this.Cancel_RddDownloadAsync(Login, RddCancelDownloadSelection, null);
        }
        
        /// <remarks/>
        public void Cancel_RddDownloadAsync(Login Login, RddCancelDownloadSelection RddCancelDownloadSelection, object userState) {
            // The cancel callback is created once for this proxy instance.
            if ((this.Cancel_RddDownloadOperationCompleted == null)) {
                this.Cancel_RddDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancel_RddDownloadOperationCompleted);
            }
            // This queues the remote cancel request. It does not stop any local async call that is
            // still pending.
            this.InvokeAsync("Cancel_RddDownload", new object[] {
                        Login,
                        RddCancelDownloadSelection}, this.Cancel_RddDownloadOperationCompleted, userState);
        }
        
        // The outcome of the remote cancel request is delivered through
        // Cancel_RddDownloadCompleted.
        private void OnCancel_RddDownloadOperationCompleted(object arg) {
            if ((this.Cancel_RddDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Here Cancelled refers to this cancel request itself being stopped locally, not
                // to the download it targets.
                this.Cancel_RddDownloadCompleted(this, new Cancel_RddDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_SalaryPreCalculation", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_SalaryPreCalculationResult Get_SalaryPreCalculation(Login Login, SalaryPreCalculationSelection SalaryPreCalculationSelection) {
            // The salary pre-calculation is called the same way as the others: the Login and a
            // SalaryPreCalculationSelection are sent in that order under the operation's own name.
            object[] results = this.Invoke("Get_SalaryPreCalculation", new object[] {
                        Login,
                        SalaryPreCalculationSelection});
            // The reply is returned as a Get_SalaryPreCalculationResult taken from element 0, and
            // server faults are thrown by Invoke before this line.
            return ((Get_SalaryPreCalculationResult)(results[0]));
        }
    }
}
