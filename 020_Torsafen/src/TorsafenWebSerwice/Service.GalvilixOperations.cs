// Operations of the Torsafen service (http://torsafen.org, SOAP 1.1 document/literal) that Galvilix calls
// and the other generated slices of Service in this folder lack, in the form wsdl.exe gives them; with the
// slices' missing helper (IsLocalFileSystemWebService), callback and the three cut-off async overloads.
namespace Torsafen.TorsafenWebSerwice {
    public partial class Service {

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_BuildVersion", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Get_BuildVersion() {
            // Invoke finds this method's metadata by the name string, so the string must match the
            // method name exactly. The empty array still produces an empty wrapper element,
            // because the wrapped style always sends one. The call blocks until the response
            // arrives, and a SOAP fault surfaces as an exception here, so the return line never
            // runs.
            object[] results = this.Invoke("Get_BuildVersion", new object[] {});
            // Invoke returns the deserialized out values with the return value first, so index 0
            // is the response element's content. The cast throws InvalidCastException if the
            // response type does not match.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Like every two-argument operation here, the Login goes first and the selection object
        /// second. That order must stay in line with the object array passed to Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_ActivityList", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetActivityList Get_ActivityList(Login Login, ActivitySelection activitySelection) {
            // The array order matches the parameter order, and Invoke maps elements to parameters
            // by position. Swapping Login and activitySelection would serialize each value under
            // the other's element name.
            object[] results = this.Invoke("Get_ActivityList", new object[] {Login, activitySelection});
            return ((GetActivityList)(results[0]));
        }

        /// <summary>
        /// The request type carries its own time-period type, and the result type is versioned
        /// separately from it. The _V7 in the action URI and the method name must stay identical to
        /// the string given to Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_ActivityReportDetail_V7", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetActivityReportDetailResult_V7 Get_ActivityReportDetail_V7(Login Login, ActivityReportSelectionDetail_With_TimePeriodType_V2 activityReportSelection) {
            object[] results = this.Invoke("Get_ActivityReportDetail_V7", new object[] {Login, activityReportSelection});
            return ((GetActivityReportDetailResult_V7)(results[0]));
        }

        /// <summary>
        /// The selection type is _V5 while the result is _V11. Request and response versions are
        /// independent, so changing one type does not imply the other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_ActivityReport_V11", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetActivityReportResult_V11 Get_ActivityReport_V11(Login Login, ActivityReportSelection_V5 activityReportSelection) {
            object[] results = this.Invoke("Get_ActivityReport_V11", new object[] {Login, activityReportSelection});
            return ((GetActivityReportResult_V11)(results[0]));
        }

        /// <summary>
        /// The operation returns a person result, although it is named for drivers. Which persons
        /// come back is decided by the server from personSelection.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Drivers", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetPersonResult Get_Drivers(Login Login, PersonSelection personSelection) {
            object[] results = this.Invoke("Get_Drivers", new object[] {Login, personSelection});
            return ((GetPersonResult)(results[0]));
        }

        /// <summary>
        /// This reads geofences. Insert_GeoFence and Update_GeoFence further down write them, each
        /// with its own input type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_GeoFences", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetGeoFencesResult Get_GeoFences(Login Login, GeoFenceSelection geoFenceSelection) {
            object[] results = this.Invoke("Get_GeoFences", new object[] {Login, geoFenceSelection});
            return ((GetGeoFencesResult)(results[0]));
        }

        /// <summary>
        /// The plural _V3 operation returns a GetScannedDocuments_V3 for a selection. It is
        /// distinct from the singular Get_Scanned_Document_V4, whose completion handler appears
        /// further down.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Scanned_Documents_V3", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetScannedDocuments_V3 Get_Scanned_Documents_V3(Login Login, ScannedDocumentsSelection_V2 scannedDocumentsSelection) {
            object[] results = this.Invoke("Get_Scanned_Documents_V3", new object[] {Login, scannedDocumentsSelection});
            return ((GetScannedDocuments_V3)(results[0]));
        }

        /// <summary>
        /// Sends a ServiceTimesSelection_V4 and receives a _V5 detail result, following the same
        /// synchronous Invoke path as the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_ServiceTimesTachoDetail_V5", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetServiceTimesTachoDetailResult_V5 Get_ServiceTimesTachoDetail_V5(Login Login, ServiceTimesSelection_V4 serviceTimesSelection) {
            object[] results = this.Invoke("Get_ServiceTimesTachoDetail_V5", new object[] {Login, serviceTimesSelection});
            return ((GetServiceTimesTachoDetailResult_V5)(results[0]));
        }

        /// <summary>
        /// Takes an array of positions rather than a single selection object. The whole array is
        /// serialized as one parameter element inside the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_StreetInfoFromPosition", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Get_StreetInfoFromPositionResult Get_StreetInfoFromPosition(Login Login, Position[] positions) {
            // The positions array goes through as one element of the argument array, not spread
            // out. Invoke therefore still sees exactly two parameters, matching the method
            // signature.
            object[] results = this.Invoke("Get_StreetInfoFromPosition", new object[] {Login, positions});
            return ((Get_StreetInfoFromPositionResult)(results[0]));
        }

        /// <summary>
        /// Telemetric data uses a _V2 selection and a _V2 result, so here the two versions move
        /// together.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_TelemetricData_V2", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTelemetricDataResult_V2 Get_TelemetricData_V2(Login Login, TelemetricDataSelection_V2 telemetricDataSelection) {
            object[] results = this.Invoke("Get_TelemetricData_V2", new object[] {Login, telemetricDataSelection});
            return ((GetTelemetricDataResult_V2)(results[0]));
        }

        /// <summary>
        /// The inbox operation pairs a _V2 selection with a _V6 result. The outbox operation below
        /// has the same shape with its own types.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_TextMessages_Inbox_V6", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTextMessagesInboxResult_V6 Get_TextMessages_Inbox_V6(Login Login, TextMessageInboxSelection_V2 textMessageInboxSelection) {
            object[] results = this.Invoke("Get_TextMessages_Inbox_V6", new object[] {Login, textMessageInboxSelection});
            return ((GetTextMessagesInboxResult_V6)(results[0]));
        }

        /// <summary>
        /// Mirrors the inbox call. Both selection types are _V2, but the result versions differ
        /// between inbox (_V6) and outbox (_V5).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_TextMessages_Outbox_V5", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTextMessagesOutboxResult_V5 Get_TextMessages_Outbox_V5(Login Login, TextMessageOutboxSelection_V2 textMessageOutboxSelection) {
            object[] results = this.Invoke("Get_TextMessages_Outbox_V5", new object[] {Login, textMessageOutboxSelection});
            return ((GetTextMessagesOutboxResult_V5)(results[0]));
        }

        /// <summary>
        /// _V4 takes a selection type that includes a date. _V7 below takes the variant whose type
        /// name marks it as having no date, so the choice of type decides which request shape is
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Trailers_V4", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTrailerResult_V4 Get_Trailers_V4(Login Login, VehicleSelection_With_NextStop_Info vehicleSelection) {
            object[] results = this.Invoke("Get_Trailers_V4", new object[] {Login, vehicleSelection});
            return ((GetTrailerResult_V4)(results[0]));
        }

        /// <summary>
        /// Kept alongside _V4 as a separate operation with its own action URI. Both can be called
        /// on the same proxy instance.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Get_Trailers_V7", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetTrailerResult_V7 Get_Trailers_V7(Login Login, VehicleSelection_With_NextStop_Info_WithoutDate vehicleSelection) {
            object[] results = this.Invoke("Get_Trailers_V7", new object[] {Login, vehicleSelection});
            return ((GetTrailerResult_V7)(results[0]));
        }

        /// <summary>
        /// Returns an InsertGeoFenceResult, while Update_GeoFence returns a plain ExecutionResult.
        /// Callers reading the outcome must handle the two result types differently.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Insert_GeoFence", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InsertGeoFenceResult Insert_GeoFence(Login Login, GeoFenceInsert geoFence) {
            object[] results = this.Invoke("Insert_GeoFence", new object[] {Login, geoFence});
            return ((InsertGeoFenceResult)(results[0]));
        }

        /// <summary>
        /// Insert and update for planning share PlanningInsert as input and PlanningResultInsert as
        /// output. Only the operation name and action URI tell the server which one is meant.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Insert_Planning", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanningResultInsert Insert_Planning(Login Login, PlanningInsert planning) {
            object[] results = this.Invoke("Insert_Planning", new object[] {Login, planning});
            return ((PlanningResultInsert)(results[0]));
        }

        /// <summary>
        /// Shares ViaRouteVehicleSelection with Send_ViaRoute_To_Vehicle. The same selection object
        /// can be passed to either, and the operation chosen determines the effect.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Remove_ViaRoute_From_Vehicle", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExecutionResult Remove_ViaRoute_From_Vehicle(Login Login, ViaRouteVehicleSelection viaRouteVehicleSelection) {
            object[] results = this.Invoke("Remove_ViaRoute_From_Vehicle", new object[] {Login, viaRouteVehicleSelection});
            return ((ExecutionResult)(results[0]));
        }

        /// <summary>
        /// The FileSend payload is serialized inline in the SOAP body like any other parameter. Its
        /// size directly drives the request size.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Send_File", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileSendResult Send_File(Login Login, FileSend fileSend) {
            object[] results = this.Invoke("Send_File", new object[] {Login, fileSend});
            return ((FileSendResult)(results[0]));
        }

        /// <summary>
        /// One of several write operations that reply with the generic ExecutionResult instead of
        /// an operation-specific type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Send_GeoFence_To_Vehicle", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExecutionResult Send_GeoFence_To_Vehicle(Login Login, GeoFenceVehicleSelection geoFenceVehicleSelection) {
            object[] results = this.Invoke("Send_GeoFence_To_Vehicle", new object[] {Login, geoFenceVehicleSelection});
            return ((ExecutionResult)(results[0]));
        }

        /// <summary>
        /// Sends one TextMessageSend per call. Sending several messages takes repeated calls, each
        /// a separate blocking round trip.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Send_TextMessage", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SendTextMessageResult Send_TextMessage(Login Login, TextMessageSend textMessage) {
            object[] results = this.Invoke("Send_TextMessage", new object[] {Login, textMessage});
            return ((SendTextMessageResult)(results[0]));
        }

        /// <summary>
        /// Counterpart of Remove_ViaRoute_From_Vehicle, taking the same selection type and
        /// returning the same ExecutionResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Send_ViaRoute_To_Vehicle", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExecutionResult Send_ViaRoute_To_Vehicle(Login Login, ViaRouteVehicleSelection viaRouteVehicleSelection) {
            object[] results = this.Invoke("Send_ViaRoute_To_Vehicle", new object[] {Login, viaRouteVehicleSelection});
            return ((ExecutionResult)(results[0]));
        }

        /// <summary>
        /// Takes an array of settings, so several vehicles or settings can be changed in one round
        /// trip. A single ExecutionResult covers the whole batch.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Set_TemperatureSettings", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExecutionResult Set_TemperatureSettings(Login Login, SetTemperaturesSelection[] temperatureSettings) {
            // As with positions above, the array is one parameter value. Invoke receives two
            // arguments regardless of how many settings the array holds.
            object[] results = this.Invoke("Set_TemperatureSettings", new object[] {Login, temperatureSettings});
            return ((ExecutionResult)(results[0]));
        }

        /// <summary>
        /// Update uses GeoFenceUpdate, a separate type from GeoFenceInsert, and returns
        /// ExecutionResult rather than InsertGeoFenceResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Update_GeoFence", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExecutionResult Update_GeoFence(Login Login, GeoFenceUpdate geoFence) {
            object[] results = this.Invoke("Update_GeoFence", new object[] {Login, geoFence});
            return ((ExecutionResult)(results[0]));
        }

        /// <summary>
        /// Same input and output types as Insert_Planning. Swapping the operation name would
        /// silently turn an update into an insert.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Update_Planning", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PlanningResultInsert Update_Planning(Login Login, PlanningInsert planning) {
            object[] results = this.Invoke("Update_Planning", new object[] {Login, planning});
            return ((PlanningResultInsert)(results[0]));
        }

        /// <summary>
        /// Takes a ViaRouteUpdate and returns ExecutionResult, the same result type used by the
        /// other via-route operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://torsafen.org/Update_ViaRoute", RequestNamespace="http://torsafen.org", ResponseNamespace="http://torsafen.org", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExecutionResult Update_ViaRoute(Login Login, ViaRouteUpdate viaRoute) {
            object[] results = this.Invoke("Update_ViaRoute", new object[] {Login, viaRoute});
            return ((ExecutionResult)(results[0]));
        }

        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty are handled first because the Uri constructor would throw on them. A
            // whitespace-only or relative string still reaches the constructor and throws
            // UriFormatException.
            if (((url == null) || (url == string.Empty))) {
                return false;
            }
            // Parsing fills in the scheme's default port when none is written, so an https URL
            // without a port yields 443.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            // Reached for any parseable URL that fails either the port test or the host test.
            return false;
        }

        /// <summary>
        /// Runs when the asynchronous Get_Scanned_Document_V4 call finishes. It is passed as a
        /// SendOrPostCallback, so it executes on the synchronization context captured when the call
        /// started, such as a UI thread.
        /// </summary>
        private void OnGet_Scanned_Document_V4OperationCompleted(object arg) {
            // With no subscriber the completed result is dropped without any notice, and errors
            // are not surfaced either.
            if ((this.Get_Scanned_Document_V4Completed != null)) {
                // The argument is typed object because of the SendOrPostCallback signature.
                // InvokeAsync always supplies an InvokeCompletedEventArgs, so the cast holds for
                // calls made through it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_Scanned_Document_V4Completed(this, new Get_Scanned_Document_V4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Starts the call and returns at once. The outcome arrives only through the
        /// Insert_ViaRouteCompleted event, so subscribe before calling. userState is handed back in
        /// the event args to tell concurrent calls apart, and a second pending call with the same
        /// non-null userState is rejected by InvokeAsync.
        /// </summary>
        public void Insert_ViaRouteAsync(Login Login, ViaRouteInsert ViaRoute, object userState) {
            // The callback delegate is created once and cached in the field, so repeated calls
            // reuse one delegate instead of allocating a new one each time.
            if ((this.Insert_ViaRouteOperationCompleted == null)) {
                this.Insert_ViaRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsert_ViaRouteOperationCompleted);
            }
            // The operation name must match a method carrying the Insert_ViaRoute SOAP metadata,
            // because InvokeAsync looks it up by this string. Arguments go in parameter order,
            // Login first.
            this.InvokeAsync("Insert_ViaRoute", new object[] {
                        Login,
                        ViaRoute}, this.Insert_ViaRouteOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the generic completion data into the typed event args for Insert_ViaRoute and
        /// raises the event, passing on any error or cancellation together with the caller's
        /// userState.
        /// </summary>
        private void OnInsert_ViaRouteOperationCompleted(object arg) {
            if ((this.Insert_ViaRouteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Insert_ViaRouteCompleted(this, new Insert_ViaRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same lazy-callback and InvokeAsync pattern as Insert_ViaRouteAsync. Completion is
        /// reported only through Remove_Resources_From_GroupCompleted.
        /// </summary>
        public void Remove_Resources_From_GroupAsync(Login Login, RemoveResourcesFromGroup RemoveResourcesFromGroup, object userState) {
            if ((this.Remove_Resources_From_GroupOperationCompleted == null)) {
                this.Remove_Resources_From_GroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemove_Resources_From_GroupOperationCompleted);
            }
            this.InvokeAsync("Remove_Resources_From_Group", new object[] {
                        Login,
                        RemoveResourcesFromGroup}, this.Remove_Resources_From_GroupOperationCompleted, userState);
        }

        /// <summary>
        /// The event is raised only when it has subscribers. The Results array is forwarded as
        /// received, so reading the typed result is left to the event-args class.
        /// </summary>
        private void OnRemove_Resources_From_GroupOperationCompleted(object arg) {
            if ((this.Remove_Resources_From_GroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Remove_Resources_From_GroupCompleted(this, new Remove_Resources_From_GroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Asynchronous planning-modification query. Its callback field is initialised on first
        /// use, like the other Async methods, and results arrive via
        /// Get_Planning_Modifications_V2Completed.
        /// </summary>
        public void Get_Planning_Modifications_V2Async(Login Login, PlanningModificationsSelection PlanningModificationsSelection, object userState) {
            if ((this.Get_Planning_Modifications_V2OperationCompleted == null)) {
                this.Get_Planning_Modifications_V2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_Planning_Modifications_V2OperationCompleted);
            }
            // The name string ends in _V2 and must stay identical to the operation name, or the
            // metadata lookup fails.
            this.InvokeAsync("Get_Planning_Modifications_V2", new object[] {
                        Login,
                        PlanningModificationsSelection}, this.Get_Planning_Modifications_V2OperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the planning-modification query. It raises its event on the
        /// captured context and silently drops the result when no handler is attached.
        /// </summary>
        private void OnGet_Planning_Modifications_V2OperationCompleted(object arg) {
            if ((this.Get_Planning_Modifications_V2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Get_Planning_Modifications_V2Completed(this, new Get_Planning_Modifications_V2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

    }
}
