/*
 * Exposes the remote service's operations on vehicles, vehicle profiles, company cards, vehicle
 * status, diagnostics, driver mappings and via routes as methods of the Service client proxy. Each
 * operation has a blocking form and an event-based form. The blocking form calls Invoke and casts
 * the first element of the returned array. The event-based Async overloads call InvokeAsync with a
 * per-operation SendOrPostCallback field, which is created on the first asynchronous call and then
 * reused. The completion method that field points to wraps the InvokeCompletedEventArgs in an
 * operation-specific args object and raises the matching Completed event, but only when a handler
 * is attached. Every request sends a Login object first, followed by at most one selection or
 * payload object.
 */
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace Torsafen.TorsafenWebSerwice
{
    public partial class Service : SoapHttpClientProtocol
    {
        /// <summary>
        /// Starts Get_Vehicles_V13 without blocking. The caller learns the outcome only through the
        /// Get_Vehicles_V13Completed event, so a handler must be attached by the time the response
        /// is processed, or the result is lost.
        /// </summary>
        public void Get_Vehicles_V13Async(Login Login, InterfaceVehicleSelection_V6 VehicleSelection, object userState)
        {
            // The delegate is built on the first asynchronous call and kept in the field. Later
            // calls reuse that one SendOrPostCallback instead of allocating a new one each time.
            if (Get_Vehicles_V13OperationCompleted == null)
            {
                Get_Vehicles_V13OperationCompleted = new SendOrPostCallback(OnGet_Vehicles_V13OperationCompleted);
            }
            // The name string must match a method of this class that carries a SoapDocumentMethod
            // attribute, because the protocol looks up serialization metadata by that name. The
            // array supplies the parameters in declaration order, here Login and then
            // VehicleSelection. userState comes back unchanged as UserState in the completion
            // args.
            InvokeAsync("Get_Vehicles_V13", new object[] { Login, VehicleSelection }, Get_Vehicles_V13OperationCompleted, userState);
        }

        /// <summary>
        /// InvokeAsync posts this callback through the synchronization context in effect when the
        /// call started. Handlers raised from here therefore run on that context, for example a UI
        /// thread, rather than on an arbitrary worker thread.
        /// </summary>
        private void OnGet_Vehicles_V13OperationCompleted(object arg)
        {
            // With no subscriber, the completion is discarded along with any Error it carries, so
            // a failed asynchronous call goes unnoticed unless something listens.
            if (Get_Vehicles_V13Completed != null)
            {
                // The cast holds because InvokeAsync passes an InvokeCompletedEventArgs to its
                // callback. Its Results array holds the deserialized response values with the
                // return value at index 0, and that value is meaningful only when Error is null
                // and Cancelled is false.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // All four parts (results, error, cancel flag and user state) are forwarded, so
                // the typed args object keeps the standard completion information next to its
                // result. The sender is this proxy instance.
                Get_Vehicles_V13Completed(this, new Get_Vehicles_V13CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The action URI and the request and response namespaces must match the service contract
        /// exactly. With Literal use and Wrapped style, the body is a Get_VehicleProfiles element
        /// in that namespace whose children are named after the parameters, here one Login element.
        /// Renaming a parameter therefore changes what goes on the wire.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Get_VehicleProfiles", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public GetVehicleProfilesResult Get_VehicleProfiles(Login Login)
        {
            // Blocks the calling thread until the response arrives. A SOAP fault returned by the
            // server surfaces as a SoapException thrown from this call.
            object[] results = Invoke("Get_VehicleProfiles", new object[] { Login });
            // The serializer builds element 0 from the declared return type, so the cast matches.
            // If the response carries no value, null passes through the cast unchanged.
            return (GetVehicleProfilesResult)results[0];
        }

        public void Get_VehicleProfilesAsync(Login Login)
        {
            // Forwards a null user state, so Get_VehicleProfilesCompleted handlers cannot tell
            // concurrent calls apart by UserState.
            Get_VehicleProfilesAsync(Login, null);
        }

        public void Get_VehicleProfilesAsync(Login Login, object userState)
        {
            // If two threads make their first asynchronous call at the same moment, both may
            // create a delegate. Either one works, since both point at the same completion method.
            if (Get_VehicleProfilesOperationCompleted == null)
            {
                Get_VehicleProfilesOperationCompleted = new SendOrPostCallback(OnGet_VehicleProfilesOperationCompleted);
            }
            // Only Login is sent, so the array has a single element. Its count and order must
            // match the parameters of the synchronous Get_VehicleProfiles method that the name
            // string refers to.
            InvokeAsync("Get_VehicleProfiles", new object[] { Login }, Get_VehicleProfilesOperationCompleted, userState);
        }

        private void OnGet_VehicleProfilesOperationCompleted(object arg)
        {
            // Subscribers are checked at completion time, not when the call starts, so a handler
            // attached after starting the call but before it finishes still receives the result.
            if (Get_VehicleProfilesCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Passing this as sender lets one handler shared by several Service instances tell
                // which proxy completed.
                Get_VehicleProfilesCompleted(this, new Get_VehicleProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Uses the same binding settings as the other operations. Only the action URI and the
        /// wrapper element name, Get_CompanyCards, differ.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Get_CompanyCards", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public GetCompanyCardsResult Get_CompanyCards(Login Login)
        {
            // As with Get_VehicleProfiles, the request body holds only the Login element, and the
            // first result is cast to GetCompanyCardsResult.
            object[] results = Invoke("Get_CompanyCards", new object[] { Login });
            return (GetCompanyCardsResult)results[0];
        }

        public void Get_CompanyCardsAsync(Login Login)
        {
            // The two-argument overload does the real work; this one supplies null as the user
            // state.
            Get_CompanyCardsAsync(Login, null);
        }

        public void Get_CompanyCardsAsync(Login Login, object userState)
        {
            if (Get_CompanyCardsOperationCompleted == null)
            {
                Get_CompanyCardsOperationCompleted = new SendOrPostCallback(OnGet_CompanyCardsOperationCompleted);
            }
            // Example: calling Get_CompanyCardsAsync(login, 7) later raises
            // Get_CompanyCardsCompleted with UserState equal to 7, which lets the handler match
            // the response to this call.
            InvokeAsync("Get_CompanyCards", new object[] { Login }, Get_CompanyCardsOperationCompleted, userState);
        }

        private void OnGet_CompanyCardsOperationCompleted(object arg)
        {
            if (Get_CompanyCardsCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The typed args object is created only when a handler exists, so no result object
                // is built for unobserved calls.
                Get_CompanyCardsCompleted(this, new Get_CompanyCardsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends two parameters, which wrapped style writes as Login and VehicleOnDateSelection
        /// child elements in that order inside a Get_VehicleInfo_On_Date element.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Get_VehicleInfo_On_Date", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public GetVehicleInfoOnDateResult Get_VehicleInfo_On_Date(Login Login, VehicleOnDateSelection VehicleOnDateSelection)
        {
            // The array order must follow the method signature, because the serializer maps
            // elements to parameters by position. Swapping the two entries would send the wrong
            // object under each element name.
            object[] results = Invoke("Get_VehicleInfo_On_Date", new object[] { Login, VehicleOnDateSelection });
            return (GetVehicleInfoOnDateResult)results[0];
        }

        public void Get_VehicleInfo_On_DateAsync(Login Login, VehicleOnDateSelection VehicleOnDateSelection)
        {
            // Same forwarding pattern: the selection object passes through unchanged, with a null
            // user state added.
            Get_VehicleInfo_On_DateAsync(Login, VehicleOnDateSelection, null);
        }

        public void Get_VehicleInfo_On_DateAsync(Login Login, VehicleOnDateSelection VehicleOnDateSelection, object userState)
        {
            if (Get_VehicleInfo_On_DateOperationCompleted == null)
            {
                Get_VehicleInfo_On_DateOperationCompleted = new SendOrPostCallback(OnGet_VehicleInfo_On_DateOperationCompleted);
            }
            // The array built here must mirror the synchronous call's array, Login followed by
            // VehicleOnDateSelection, because both paths share the metadata of
            // Get_VehicleInfo_On_Date.
            InvokeAsync("Get_VehicleInfo_On_Date", new object[] { Login, VehicleOnDateSelection }, Get_VehicleInfo_On_DateOperationCompleted, userState);
        }

        private void OnGet_VehicleInfo_On_DateOperationCompleted(object arg)
        {
            if (Get_VehicleInfo_On_DateCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Raises Get_VehicleInfo_On_DateCompleted on the context captured when the call
                // started.
                Get_VehicleInfo_On_DateCompleted(this, new Get_VehicleInfo_On_DateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Get_VehicleActivityInfo and its V2 form below take the same VehicleActivitySelection but
        /// are separate operations with different action URIs and result types.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Get_VehicleActivityInfo", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public GetVehicleActivityInfoResult Get_VehicleActivityInfo(Login Login, VehicleActivitySelection VehicleActivitySelection)
        {
            object[] results = Invoke("Get_VehicleActivityInfo", new object[] { Login, VehicleActivitySelection });
            // The result is cast to GetVehicleActivityInfoResult, the type the serializer used to
            // read the response element.
            return (GetVehicleActivityInfoResult)results[0];
        }

        public void Get_VehicleActivityInfoAsync(Login Login, VehicleActivitySelection VehicleActivitySelection)
        {
            Get_VehicleActivityInfoAsync(Login, VehicleActivitySelection, null);
        }

        public void Get_VehicleActivityInfoAsync(Login Login, VehicleActivitySelection VehicleActivitySelection, object userState)
        {
            if (Get_VehicleActivityInfoOperationCompleted == null)
            {
                Get_VehicleActivityInfoOperationCompleted = new SendOrPostCallback(OnGet_VehicleActivityInfoOperationCompleted);
            }
            // Each operation keeps its own callback field, so completions of different operations
            // never share a delegate or an event.
            InvokeAsync("Get_VehicleActivityInfo", new object[] { Login, VehicleActivitySelection }, Get_VehicleActivityInfoOperationCompleted, userState);
        }

        private void OnGet_VehicleActivityInfoOperationCompleted(object arg)
        {
            if (Get_VehicleActivityInfoCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                Get_VehicleActivityInfoCompleted(this, new Get_VehicleActivityInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The V2 operation returns GetVehicleActivityInfoResult_V2, so its response is read with a
        /// different type than the unversioned operation. The two cannot be swapped by changing
        /// only the name string.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Get_VehicleActivityInfo_V2", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public GetVehicleActivityInfoResult_V2 Get_VehicleActivityInfo_V2(Login Login, VehicleActivitySelection VehicleActivitySelection)
        {
            object[] results = Invoke("Get_VehicleActivityInfo_V2", new object[] { Login, VehicleActivitySelection });
            // The cast target must stay in step with the declared return type, since that type
            // drives deserialization of element 0.
            return (GetVehicleActivityInfoResult_V2)results[0];
        }

        public void Get_VehicleActivityInfo_V2Async(Login Login, VehicleActivitySelection VehicleActivitySelection)
        {
            Get_VehicleActivityInfo_V2Async(Login, VehicleActivitySelection, null);
        }

        public void Get_VehicleActivityInfo_V2Async(Login Login, VehicleActivitySelection VehicleActivitySelection, object userState)
        {
            if (Get_VehicleActivityInfo_V2OperationCompleted == null)
            {
                Get_VehicleActivityInfo_V2OperationCompleted = new SendOrPostCallback(OnGet_VehicleActivityInfo_V2OperationCompleted);
            }
            // The V2 name string selects the V2 method's metadata, so this asynchronous call
            // serializes and deserializes exactly as Get_VehicleActivityInfo_V2 does.
            InvokeAsync("Get_VehicleActivityInfo_V2", new object[] { Login, VehicleActivitySelection }, Get_VehicleActivityInfo_V2OperationCompleted, userState);
        }

        private void OnGet_VehicleActivityInfo_V2OperationCompleted(object arg)
        {
            if (Get_VehicleActivityInfo_V2Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                Get_VehicleActivityInfo_V2Completed(this, new Get_VehicleActivityInfo_V2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A write operation: the VehicleInsert payload goes out as a VehicleInsert element after
        /// Login, and the reply is read as a ResultInfo.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Insert_Vehicle", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultInfo Insert_Vehicle(Login Login, VehicleInsert VehicleInsert)
        {
            object[] results = Invoke("Insert_Vehicle", new object[] { Login, VehicleInsert });
            // Element 0 is the ResultInfo from the response. A SOAP fault still throws from Invoke
            // instead of arriving here.
            return (ResultInfo)results[0];
        }

        public void Insert_VehicleAsync(Login Login, VehicleInsert VehicleInsert)
        {
            Insert_VehicleAsync(Login, VehicleInsert, null);
        }

        public void Insert_VehicleAsync(Login Login, VehicleInsert VehicleInsert, object userState)
        {
            if (Insert_VehicleOperationCompleted == null)
            {
                Insert_VehicleOperationCompleted = new SendOrPostCallback(OnInsert_VehicleOperationCompleted);
            }
            InvokeAsync("Insert_Vehicle", new object[] { Login, VehicleInsert }, Insert_VehicleOperationCompleted, userState);
        }

        private void OnInsert_VehicleOperationCompleted(object arg)
        {
            if (Insert_VehicleCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                Insert_VehicleCompleted(this, new Insert_VehicleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The payload type is VehicleInsert, but wrapped style takes element names from parameter
        /// names, so the element is sent as VehicleUpdate. Renaming the parameter would change that
        /// element name.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Update_Vehicle", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultInfo Update_Vehicle(Login Login, VehicleInsert VehicleUpdate)
        {
            // Uses the Update_Vehicle action and returns ResultInfo, like Insert_Vehicle.
            object[] results = Invoke("Update_Vehicle", new object[] { Login, VehicleUpdate });
            return (ResultInfo)results[0];
        }

        public void Update_VehicleAsync(Login Login, VehicleInsert VehicleUpdate)
        {
            Update_VehicleAsync(Login, VehicleUpdate, null);
        }

        public void Update_VehicleAsync(Login Login, VehicleInsert VehicleUpdate, object userState)
        {
            if (Update_VehicleOperationCompleted == null)
            {
                Update_VehicleOperationCompleted = new SendOrPostCallback(OnUpdate_VehicleOperationCompleted);
            }
            // The array passes the VehicleInsert object under the parameter position named
            // VehicleUpdate in the synchronous method's signature.
            InvokeAsync("Update_Vehicle", new object[] { Login, VehicleUpdate }, Update_VehicleOperationCompleted, userState);
        }

        private void OnUpdate_VehicleOperationCompleted(object arg)
        {
            if (Update_VehicleCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                Update_VehicleCompleted(this, new Update_VehicleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This operation also sends an element named VehicleUpdate, but of type VehicleUpdate
        /// instead of VehicleInsert, so the two update operations differ in payload type as well as
        /// action URI.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Update_Vehicle_V2", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ResultInfo Update_Vehicle_V2(Login Login, VehicleUpdate VehicleUpdate)
        {
            object[] results = Invoke("Update_Vehicle_V2", new object[] { Login, VehicleUpdate });
            return (ResultInfo)results[0];
        }

        public void Update_Vehicle_V2Async(Login Login, VehicleUpdate VehicleUpdate)
        {
            Update_Vehicle_V2Async(Login, VehicleUpdate, null);
        }

        public void Update_Vehicle_V2Async(Login Login, VehicleUpdate VehicleUpdate, object userState)
        {
            if (Update_Vehicle_V2OperationCompleted == null)
            {
                Update_Vehicle_V2OperationCompleted = new SendOrPostCallback(OnUpdate_Vehicle_V2OperationCompleted);
            }
            // The V2 name string ties this call to Update_Vehicle_V2 and its VehicleUpdate
            // parameter type.
            InvokeAsync("Update_Vehicle_V2", new object[] { Login, VehicleUpdate }, Update_Vehicle_V2OperationCompleted, userState);
        }

        private void OnUpdate_Vehicle_V2OperationCompleted(object arg)
        {
            if (Update_Vehicle_V2Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                Update_Vehicle_V2Completed(this, new Update_Vehicle_V2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads vehicle status for the given VehicleStatusSelection. The reply type is
        /// Get_VehicleStatus_Result, which the serializer uses for element 0.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Get_VehicleStatus", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Get_VehicleStatus_Result Get_VehicleStatus(Login Login, VehicleStatusSelection VehicleStatusSelection)
        {
            object[] results = Invoke("Get_VehicleStatus", new object[] { Login, VehicleStatusSelection });
            return (Get_VehicleStatus_Result)results[0];
        }

        public void Get_VehicleStatusAsync(Login Login, VehicleStatusSelection VehicleStatusSelection)
        {
            Get_VehicleStatusAsync(Login, VehicleStatusSelection, null);
        }

        public void Get_VehicleStatusAsync(Login Login, VehicleStatusSelection VehicleStatusSelection, object userState)
        {
            if (Get_VehicleStatusOperationCompleted == null)
            {
                Get_VehicleStatusOperationCompleted = new SendOrPostCallback(OnGet_VehicleStatusOperationCompleted);
            }
            // Login and the status selection are sent in the same order as the synchronous
            // signature.
            InvokeAsync("Get_VehicleStatus", new object[] { Login, VehicleStatusSelection }, Get_VehicleStatusOperationCompleted, userState);
        }

        private void OnGet_VehicleStatusOperationCompleted(object arg)
        {
            if (Get_VehicleStatusCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                Get_VehicleStatusCompleted(this, new Get_VehicleStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped layout: a Get_Diagnostix element holding Login and DiagnostixSelection
        /// children.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Get_Diagnostix", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Get_Diagnostix_Result Get_Diagnostix(Login Login, DiagnostixSelection DiagnostixSelection)
        {
            object[] results = Invoke("Get_Diagnostix", new object[] { Login, DiagnostixSelection });
            // Element 0 is deserialized as Get_Diagnostix_Result and returned after the cast.
            return (Get_Diagnostix_Result)results[0];
        }

        public void Get_DiagnostixAsync(Login Login, DiagnostixSelection DiagnostixSelection)
        {
            Get_DiagnostixAsync(Login, DiagnostixSelection, null);
        }

        public void Get_DiagnostixAsync(Login Login, DiagnostixSelection DiagnostixSelection, object userState)
        {
            if (Get_DiagnostixOperationCompleted == null)
            {
                Get_DiagnostixOperationCompleted = new SendOrPostCallback(OnGet_DiagnostixOperationCompleted);
            }
            // The completion for this call is routed to OnGet_DiagnostixOperationCompleted through
            // the cached delegate.
            InvokeAsync("Get_Diagnostix", new object[] { Login, DiagnostixSelection }, Get_DiagnostixOperationCompleted, userState);
        }

        private void OnGet_DiagnostixOperationCompleted(object arg)
        {
            if (Get_DiagnostixCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                Get_DiagnostixCompleted(this, new Get_DiagnostixCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes a DriverMappingByVehicleSelection and returns Get_DriverMappingByVehicle_Result.
        /// The element names again come from the parameter names.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Get_DriverMappingByVehicle", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Get_DriverMappingByVehicle_Result Get_DriverMappingByVehicle(Login Login, DriverMappingByVehicleSelection DriverMappingByVehicleSelection)
        {
            object[] results = Invoke("Get_DriverMappingByVehicle", new object[] { Login, DriverMappingByVehicleSelection });
            return (Get_DriverMappingByVehicle_Result)results[0];
        }

        public void Get_DriverMappingByVehicleAsync(Login Login, DriverMappingByVehicleSelection DriverMappingByVehicleSelection)
        {
            Get_DriverMappingByVehicleAsync(Login, DriverMappingByVehicleSelection, null);
        }

        public void Get_DriverMappingByVehicleAsync(Login Login, DriverMappingByVehicleSelection DriverMappingByVehicleSelection, object userState)
        {
            if (Get_DriverMappingByVehicleOperationCompleted == null)
            {
                Get_DriverMappingByVehicleOperationCompleted = new SendOrPostCallback(OnGet_DriverMappingByVehicleOperationCompleted);
            }
            // The selection object is sent as given; this proxy does no checking of its fields
            // before serialization.
            InvokeAsync("Get_DriverMappingByVehicle", new object[] { Login, DriverMappingByVehicleSelection }, Get_DriverMappingByVehicleOperationCompleted, userState);
        }

        private void OnGet_DriverMappingByVehicleOperationCompleted(object arg)
        {
            if (Get_DriverMappingByVehicleCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                Get_DriverMappingByVehicleCompleted(this, new Get_DriverMappingByVehicleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Get_ViaRoutes and its V2 to V4 forms all take the same ViaRouteSelection input and
        /// differ in action URI and result type.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Get_ViaRoutes", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public Get_ViaRoutesResult Get_ViaRoutes(Login Login, ViaRouteSelection ViaRouteSelection)
        {
            object[] results = Invoke("Get_ViaRoutes", new object[] { Login, ViaRouteSelection });
            // The unversioned operation returns Get_ViaRoutesResult, while the versioned ones
            // return the Interface-prefixed result types.
            return (Get_ViaRoutesResult)results[0];
        }

        public void Get_ViaRoutesAsync(Login Login, ViaRouteSelection ViaRouteSelection)
        {
            Get_ViaRoutesAsync(Login, ViaRouteSelection, null);
        }

        public void Get_ViaRoutesAsync(Login Login, ViaRouteSelection ViaRouteSelection, object userState)
        {
            if (Get_ViaRoutesOperationCompleted == null)
            {
                Get_ViaRoutesOperationCompleted = new SendOrPostCallback(OnGet_ViaRoutesOperationCompleted);
            }
            // Each route version has its own callback field and event, so handlers for one version
            // never receive another version's results.
            InvokeAsync("Get_ViaRoutes", new object[] { Login, ViaRouteSelection }, Get_ViaRoutesOperationCompleted, userState);
        }

        private void OnGet_ViaRoutesOperationCompleted(object arg)
        {
            if (Get_ViaRoutesCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                Get_ViaRoutesCompleted(this, new Get_ViaRoutesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Moving between route versions means changing both the method called and the result type
        /// handled, because each version deserializes into its own class.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Get_ViaRoutes_V2", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public InterfaceGet_ViaRoutesResult_V2 Get_ViaRoutes_V2(Login Login, ViaRouteSelection ViaRouteSelection)
        {
            object[] results = Invoke("Get_ViaRoutes_V2", new object[] { Login, ViaRouteSelection });
            // The cast target InterfaceGet_ViaRoutesResult_V2 matches the declared return type
            // used to read the response.
            return (InterfaceGet_ViaRoutesResult_V2)results[0];
        }

        public void Get_ViaRoutes_V2Async(Login Login, ViaRouteSelection ViaRouteSelection)
        {
            Get_ViaRoutes_V2Async(Login, ViaRouteSelection, null);
        }

        public void Get_ViaRoutes_V2Async(Login Login, ViaRouteSelection ViaRouteSelection, object userState)
        {
            if (Get_ViaRoutes_V2OperationCompleted == null)
            {
                Get_ViaRoutes_V2OperationCompleted = new SendOrPostCallback(OnGet_ViaRoutes_V2OperationCompleted);
            }
            InvokeAsync("Get_ViaRoutes_V2", new object[] { Login, ViaRouteSelection }, Get_ViaRoutes_V2OperationCompleted, userState);
        }

        private void OnGet_ViaRoutes_V2OperationCompleted(object arg)
        {
            if (Get_ViaRoutes_V2Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                Get_ViaRoutes_V2Completed(this, new Get_ViaRoutes_V2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The V3 operation sends the same Login and ViaRouteSelection elements under a
        /// Get_ViaRoutes_V3 wrapper.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Get_ViaRoutes_V3", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public InterfaceGet_ViaRoutesResult_V3 Get_ViaRoutes_V3(Login Login, ViaRouteSelection ViaRouteSelection)
        {
            object[] results = Invoke("Get_ViaRoutes_V3", new object[] { Login, ViaRouteSelection });
            return (InterfaceGet_ViaRoutesResult_V3)results[0];
        }

        public void Get_ViaRoutes_V3Async(Login Login, ViaRouteSelection ViaRouteSelection)
        {
            Get_ViaRoutes_V3Async(Login, ViaRouteSelection, null);
        }

        public void Get_ViaRoutes_V3Async(Login Login, ViaRouteSelection ViaRouteSelection, object userState)
        {
            if (Get_ViaRoutes_V3OperationCompleted == null)
            {
                Get_ViaRoutes_V3OperationCompleted = new SendOrPostCallback(OnGet_ViaRoutes_V3OperationCompleted);
            }
            // The V3 name string selects the V3 metadata, so the result is read as
            // InterfaceGet_ViaRoutesResult_V3.
            InvokeAsync("Get_ViaRoutes_V3", new object[] { Login, ViaRouteSelection }, Get_ViaRoutes_V3OperationCompleted, userState);
        }

        private void OnGet_ViaRoutes_V3OperationCompleted(object arg)
        {
            if (Get_ViaRoutes_V3Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                Get_ViaRoutes_V3Completed(this, new Get_ViaRoutes_V3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The V4 operation sends the same selection again and reads the reply into
        /// InterfaceGet_ViaRoutesResult_V4.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Get_ViaRoutes_V4", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public InterfaceGet_ViaRoutesResult_V4 Get_ViaRoutes_V4(Login Login, ViaRouteSelection ViaRouteSelection)
        {
            object[] results = Invoke("Get_ViaRoutes_V4", new object[] { Login, ViaRouteSelection });
            return (InterfaceGet_ViaRoutesResult_V4)results[0];
        }

        public void Get_ViaRoutes_V4Async(Login Login, ViaRouteSelection ViaRouteSelection)
        {
            Get_ViaRoutes_V4Async(Login, ViaRouteSelection, null);
        }

        public void Get_ViaRoutes_V4Async(Login Login, ViaRouteSelection ViaRouteSelection, object userState)
        {
            if (Get_ViaRoutes_V4OperationCompleted == null)
            {
                Get_ViaRoutes_V4OperationCompleted = new SendOrPostCallback(OnGet_ViaRoutes_V4OperationCompleted);
            }
            // As in the other versions, the array order must match Login then ViaRouteSelection.
            InvokeAsync("Get_ViaRoutes_V4", new object[] { Login, ViaRouteSelection }, Get_ViaRoutes_V4OperationCompleted, userState);
        }

        private void OnGet_ViaRoutes_V4OperationCompleted(object arg)
        {
            if (Get_ViaRoutes_V4Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Raises Get_ViaRoutes_V4Completed with the typed args when a handler is attached.
                Get_ViaRoutes_V4Completed(this, new Get_ViaRoutes_V4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Inserting a via route returns an ExecutionResult, whereas the vehicle write operations
        /// above return ResultInfo. The payload goes out under the element name ViaRoute, taken
        /// from the parameter.
        /// </summary>
        [SoapDocumentMethod("http://torsafen.org/Insert_ViaRoute", RequestNamespace = "http://torsafen.org", ResponseNamespace = "http://torsafen.org", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public ExecutionResult Insert_ViaRoute(Login Login, ViaRouteInsert ViaRoute)
        {
            // The array order follows the signature: Login first, then the ViaRouteInsert payload.
            object[] results = Invoke("Insert_ViaRoute", new object[] { Login, ViaRoute });
            return (ExecutionResult)results[0];
        }

        public void Insert_ViaRouteAsync(Login Login, ViaRouteInsert ViaRoute)
        {
            // Forwards with a null user state to the overload that also accepts userState.
            Insert_ViaRouteAsync(Login, ViaRoute, null);
        }
    }
}
