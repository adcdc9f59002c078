#pragma warning disable 1591

namespace MILEDEX.MILEDEXWebSerivce {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ExternalInterfaceServiceSoap", Namespace="http://www.miledex.com.pl/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsBaseResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(struRouteCardActivity[]))]
    public partial class ExternalInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetClientObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationsExAddInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastLocationsAddInfoNCOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationByDateAddInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationByDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventsExAddInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoutePartsExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRoutePartsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitEventsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParametersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParametersExOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitParametersOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendTextMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendTextMessageExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTextMessagesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTextMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitTextMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTextMessageDeliveryStatusesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTextMessageDeliveryStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActionDeliveryStatusesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActionDeliveryStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitTextMessageDeliveryStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitActionDeliveryStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterTransportationOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportationOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterGeoZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterRouteCardsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterCorridorOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterAttributeInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendTransportationOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendGeoZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendNavigationCorridorOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendRemoteTerminalInitOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendAttributeInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendTransportationRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskStatusesExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitTaskStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SynchronizeDriverDatabaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogOffSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteCardTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteCardTaskAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoadingsWithAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitLoadingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteCardTaskStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitRouteCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitRouteCardTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitRouteCardTaskAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitRouteCardTaskStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceStatisticOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceStatisticFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceStatisticInstantOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFuelLevelSamplesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceInformationByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceWorkTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTachoActivityOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitTachoActivityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActivityListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActivityDefOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRouteCardCompleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDriverListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDriverListExOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserPointsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserPointsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserPointsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPointsIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPointsByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPointsByExternalIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTaskStatusNoDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTaskStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterTransportationOrderNoDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportationOrderByExternalIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransportationOrderByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrdersIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTaskAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOrderDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearOrderDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTachoDDDFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitTachoDDDFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRentedRouteJobsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitRentedRouteJobsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRentLocationByDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationsExNCOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ExternalInterfaceService() {
            this.Url = global::MILEDEX.Properties.Settings.Default.MILEDEX_MILEDEXWebSerivce_ExternalInterfaceService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetClientObjectsCompletedEventHandler GetClientObjectsCompleted;
        
        public event GetLocationsExCompletedEventHandler GetLocationsExCompleted;
        
        public event GetLocationsCompletedEventHandler GetLocationsCompleted;
        
        public event GetLocationsExAddInfoCompletedEventHandler GetLocationsExAddInfoCompleted;
        
        public event GetLastLocationsCompletedEventHandler GetLastLocationsCompleted;
        
        public event GetLastLocationsAddInfoNCCompletedEventHandler GetLastLocationsAddInfoNCCompleted;
        
        public event GetLocationByDateAddInfoCompletedEventHandler GetLocationByDateAddInfoCompleted;
        
        public event GetLocationByDateCompletedEventHandler GetLocationByDateCompleted;
        
        public event CommitLocationsCompletedEventHandler CommitLocationsCompleted;
        
        public event GetEventsExCompletedEventHandler GetEventsExCompleted;
        
        public event GetEventsCompletedEventHandler GetEventsCompleted;
        
        public event GetEventsExAddInfoCompletedEventHandler GetEventsExAddInfoCompleted;
        
        public event GetRoutePartsExCompletedEventHandler GetRoutePartsExCompleted;
        
        public event GetRoutePartsCompletedEventHandler GetRoutePartsCompleted;
        
        public event CommitEventsCompletedEventHandler CommitEventsCompleted;
        
        public event GetParametersCompletedEventHandler GetParametersCompleted;
        
        public event GetParametersExCompletedEventHandler GetParametersExCompleted;
        
        public event CommitParametersCompletedEventHandler CommitParametersCompleted;
        
        public event SendTextMessageCompletedEventHandler SendTextMessageCompleted;
        
        public event SendTextMessageExCompletedEventHandler SendTextMessageExCompleted;
        
        public event GetTextMessagesExCompletedEventHandler GetTextMessagesExCompleted;
        
        public event GetTextMessagesCompletedEventHandler GetTextMessagesCompleted;
        
        public event CommitTextMessagesCompletedEventHandler CommitTextMessagesCompleted;
        
        public event GetTextMessageDeliveryStatusesExCompletedEventHandler GetTextMessageDeliveryStatusesExCompleted;
        
        public event GetTextMessageDeliveryStatusesCompletedEventHandler GetTextMessageDeliveryStatusesCompleted;
        
        public event GetActionDeliveryStatusesExCompletedEventHandler GetActionDeliveryStatusesExCompleted;
        
        public event GetActionDeliveryStatusesCompletedEventHandler GetActionDeliveryStatusesCompleted;
        
        public event CommitTextMessageDeliveryStatusesCompletedEventHandler CommitTextMessageDeliveryStatusesCompleted;
        
        public event CommitActionDeliveryStatusesCompletedEventHandler CommitActionDeliveryStatusesCompleted;
        
        public event RegisterTransportationOrderCompletedEventHandler RegisterTransportationOrderCompleted;
        
        public event GetTransportationOrderCompletedEventHandler GetTransportationOrderCompleted;
        
        public event RegisterGeoZoneCompletedEventHandler RegisterGeoZoneCompleted;
        
        public event RegisterRouteCardsCompletedEventHandler RegisterRouteCardsCompleted;
        
        public event RegisterCorridorCompletedEventHandler RegisterCorridorCompleted;
        
        public event RegisterAttributeInformationCompletedEventHandler RegisterAttributeInformationCompleted;
        
        public event SendTransportationOrderCompletedEventHandler SendTransportationOrderCompleted;
        
        public event SendGeoZoneCompletedEventHandler SendGeoZoneCompleted;
        
        public event SendNavigationCorridorCompletedEventHandler SendNavigationCorridorCompleted;
        
        public event SendRemoteTerminalInitCompletedEventHandler SendRemoteTerminalInitCompleted;
        
        public event SendAttributeInformationCompletedEventHandler SendAttributeInformationCompleted;
        
        public event SendTransportationRouteCompletedEventHandler SendTransportationRouteCompleted;
        
        public event GetTaskStatusesExCompletedEventHandler GetTaskStatusesExCompleted;
        
        public event GetTaskStatusesCompletedEventHandler GetTaskStatusesCompleted;
        
        public event CommitTaskStatusesCompletedEventHandler CommitTaskStatusesCompleted;
        
        public event SynchronizeDriverDatabaseCompletedEventHandler SynchronizeDriverDatabaseCompleted;
        
        public event LoginUserCompletedEventHandler LoginUserCompleted;
        
        public event LogOffSessionCompletedEventHandler LogOffSessionCompleted;
        
        public event GetRouteCardCompletedEventHandler GetRouteCardCompleted;
        
        public event GetRouteCardTaskCompletedEventHandler GetRouteCardTaskCompleted;
        
        public event GetRouteCardTaskAttributeCompletedEventHandler GetRouteCardTaskAttributeCompleted;
        
        public event GetLoadingsWithAttributesCompletedEventHandler GetLoadingsWithAttributesCompleted;
        
        public event CommitLoadingsCompletedEventHandler CommitLoadingsCompleted;
        
        public event GetRouteCardTaskStatusCompletedEventHandler GetRouteCardTaskStatusCompleted;
        
        public event CommitRouteCardCompletedEventHandler CommitRouteCardCompleted;
        
        public event CommitRouteCardTaskCompletedEventHandler CommitRouteCardTaskCompleted;
        
        public event CommitRouteCardTaskAttributeCompletedEventHandler CommitRouteCardTaskAttributeCompleted;
        
        public event CommitRouteCardTaskStatusCompletedEventHandler CommitRouteCardTaskStatusCompleted;
        
        public event GetDeviceStatisticCompletedEventHandler GetDeviceStatisticCompleted;
        
        public event GetDeviceStatisticFlowCompletedEventHandler GetDeviceStatisticFlowCompleted;
        
        public event GetDeviceStatisticInstantCompletedEventHandler GetDeviceStatisticInstantCompleted;
        
        public event GetFuelLevelSamplesCompletedEventHandler GetFuelLevelSamplesCompleted;
        
        public event GetDeviceInformationByNameCompletedEventHandler GetDeviceInformationByNameCompleted;
        
        public event GetDeviceWorkTimeCompletedEventHandler GetDeviceWorkTimeCompleted;
        
        public event GetTachoActivityCompletedEventHandler GetTachoActivityCompleted;
        
        public event CommitTachoActivityCompletedEventHandler CommitTachoActivityCompleted;
        
        public event GetActivityListCompletedEventHandler GetActivityListCompleted;
        
        public event GetActivityDefCompletedEventHandler GetActivityDefCompleted;
        
        public event GetRouteCardCompleteCompletedEventHandler GetRouteCardCompleteCompleted;
        
        public event GetDriverListCompletedEventHandler GetDriverListCompleted;
        
        public event GetDriverListExCompletedEventHandler GetDriverListExCompleted;
        
        public event AddUserPointsCompletedEventHandler AddUserPointsCompleted;
        
        public event RemoveUserPointsCompletedEventHandler RemoveUserPointsCompleted;
        
        public event UpdateUserPointsCompletedEventHandler UpdateUserPointsCompleted;
        
        public event GetUserPointsIdsCompletedEventHandler GetUserPointsIdsCompleted;
        
        public event GetUserPointsByIdCompletedEventHandler GetUserPointsByIdCompleted;
        
        public event GetUserPointsByExternalIdCompletedEventHandler GetUserPointsByExternalIdCompleted;
        
        public event UpdateTaskStatusNoDeviceCompletedEventHandler UpdateTaskStatusNoDeviceCompleted;
        
        public event UpdateTaskStatusCompletedEventHandler UpdateTaskStatusCompleted;
        
        public event RegisterTransportationOrderNoDeviceCompletedEventHandler RegisterTransportationOrderNoDeviceCompleted;
        
        public event GetTransportationOrderByExternalIdCompletedEventHandler GetTransportationOrderByExternalIdCompleted;
        
        public event GetTransportationOrderByIdCompletedEventHandler GetTransportationOrderByIdCompleted;
        
        public event GetOrdersIdsCompletedEventHandler GetOrdersIdsCompleted;
        
        public event UpdateTaskAttributesCompletedEventHandler UpdateTaskAttributesCompleted;
        
        public event UpdateOrderDeviceCompletedEventHandler UpdateOrderDeviceCompleted;
        
        public event ClearOrderDeviceCompletedEventHandler ClearOrderDeviceCompleted;
        
        public event GetDocumentsCompletedEventHandler GetDocumentsCompleted;
        
        public event CommitDocumentsCompletedEventHandler CommitDocumentsCompleted;
        
        public event GetTachoDDDFilesCompletedEventHandler GetTachoDDDFilesCompleted;
        
        public event CommitTachoDDDFilesCompletedEventHandler CommitTachoDDDFilesCompleted;
        
        public event GetRentedRouteJobsCompletedEventHandler GetRentedRouteJobsCompleted;
        
        public event CommitRentedRouteJobsCompletedEventHandler CommitRentedRouteJobsCompleted;
        
        public event GetRentLocationByDateCompletedEventHandler GetRentLocationByDateCompleted;
        
        public event GetLocationsExNCCompletedEventHandler GetLocationsExNCCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetClientObjects", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsObjectsExportResult GetClientObjects(long lngSessionId) {
            object[] results = this.Invoke("GetClientObjects", new object[] {
                        lngSessionId});
            return ((clsObjectsExportResult)(results[0]));
        }
        
        public void GetClientObjectsAsync(long lngSessionId) {
            this.GetClientObjectsAsync(lngSessionId, null);
        }
        
        public void GetClientObjectsAsync(long lngSessionId, object userState) {
            if ((this.GetClientObjectsOperationCompleted == null)) {
                this.GetClientObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientObjectsOperationCompleted);
            }
            this.InvokeAsync("GetClientObjects", new object[] {
                        lngSessionId}, this.GetClientObjectsOperationCompleted, userState);
        }
        
        private void OnGetClientObjectsOperationCompleted(object arg) {
            if ((this.GetClientObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClientObjectsCompleted(this, new GetClientObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetLocationsEx", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsLocationExportResult GetLocationsEx(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            object[] results = this.Invoke("GetLocationsEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices});
            return ((clsLocationExportResult)(results[0]));
        }
        
        public void GetLocationsExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            this.GetLocationsExAsync(lngSessionId, boolForceFetchAll, dtaDateFrom, dtaDateTo, arrSelectedDevices, null);
        }
        
        public void GetLocationsExAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, object userState) {
            if ((this.GetLocationsExOperationCompleted == null)) {
                this.GetLocationsExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocationsExOperationCompleted);
            }
            this.InvokeAsync("GetLocationsEx", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices}, this.GetLocationsExOperationCompleted, userState);
        }
        
        private void OnGetLocationsExOperationCompleted(object arg) {
            if ((this.GetLocationsExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocationsExCompleted(this, new GetLocationsExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetLocations", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsLocationExportResult GetLocations(long lngSessionId, int[] arrSelectedDevices) {
            object[] results = this.Invoke("GetLocations", new object[] {
                        lngSessionId,
                        arrSelectedDevices});
            return ((clsLocationExportResult)(results[0]));
        }
        
        public void GetLocationsAsync(long lngSessionId, int[] arrSelectedDevices) {
            this.GetLocationsAsync(lngSessionId, arrSelectedDevices, null);
        }
        
        public void GetLocationsAsync(long lngSessionId, int[] arrSelectedDevices, object userState) {
            if ((this.GetLocationsOperationCompleted == null)) {
                this.GetLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocationsOperationCompleted);
            }
            this.InvokeAsync("GetLocations", new object[] {
                        lngSessionId,
                        arrSelectedDevices}, this.GetLocationsOperationCompleted, userState);
        }
        
        private void OnGetLocationsOperationCompleted(object arg) {
            if ((this.GetLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocationsCompleted(this, new GetLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetLocationsExAddInfo", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsLocationExportAddInfoResult GetLocationsExAddInfo(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            object[] results = this.Invoke("GetLocationsExAddInfo", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices});
            return ((clsLocationExportAddInfoResult)(results[0]));
        }
        
        public void GetLocationsExAddInfoAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices) {
            this.GetLocationsExAddInfoAsync(lngSessionId, boolForceFetchAll, dtaDateFrom, dtaDateTo, arrSelectedDevices, null);
        }
        
        public void GetLocationsExAddInfoAsync(long lngSessionId, bool boolForceFetchAll, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, object userState) {
            if ((this.GetLocationsExAddInfoOperationCompleted == null)) {
                this.GetLocationsExAddInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocationsExAddInfoOperationCompleted);
            }
            this.InvokeAsync("GetLocationsExAddInfo", new object[] {
                        lngSessionId,
                        boolForceFetchAll,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices}, this.GetLocationsExAddInfoOperationCompleted, userState);
        }
        
        private void OnGetLocationsExAddInfoOperationCompleted(object arg) {
            if ((this.GetLocationsExAddInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocationsExAddInfoCompleted(this, new GetLocationsExAddInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetLastLocations", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsLocationExportResult GetLastLocations(long lngSessionId, int[] arrSelectedDevices) {
            object[] results = this.Invoke("GetLastLocations", new object[] {
                        lngSessionId,
                        arrSelectedDevices});
            return ((clsLocationExportResult)(results[0]));
        }
        
        public void GetLastLocationsAsync(long lngSessionId, int[] arrSelectedDevices) {
            this.GetLastLocationsAsync(lngSessionId, arrSelectedDevices, null);
        }
        
        public void GetLastLocationsAsync(long lngSessionId, int[] arrSelectedDevices, object userState) {
            if ((this.GetLastLocationsOperationCompleted == null)) {
                this.GetLastLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastLocationsOperationCompleted);
            }
            this.InvokeAsync("GetLastLocations", new object[] {
                        lngSessionId,
                        arrSelectedDevices}, this.GetLastLocationsOperationCompleted, userState);
        }
        
        private void OnGetLastLocationsOperationCompleted(object arg) {
            if ((this.GetLastLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastLocationsCompleted(this, new GetLastLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetLastLocationsAddInfoNC", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsLocationExportAddInfoResultNC GetLastLocationsAddInfoNC(long lngSessionId, System.DateTime limitDate) {
            object[] results = this.Invoke("GetLastLocationsAddInfoNC", new object[] {
                        lngSessionId,
                        limitDate});
            return ((clsLocationExportAddInfoResultNC)(results[0]));
        }
        
        public void GetLastLocationsAddInfoNCAsync(long lngSessionId, System.DateTime limitDate) {
            this.GetLastLocationsAddInfoNCAsync(lngSessionId, limitDate, null);
        }
        
        public void GetLastLocationsAddInfoNCAsync(long lngSessionId, System.DateTime limitDate, object userState) {
            if ((this.GetLastLocationsAddInfoNCOperationCompleted == null)) {
                this.GetLastLocationsAddInfoNCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastLocationsAddInfoNCOperationCompleted);
            }
            this.InvokeAsync("GetLastLocationsAddInfoNC", new object[] {
                        lngSessionId,
                        limitDate}, this.GetLastLocationsAddInfoNCOperationCompleted, userState);
        }
        
        private void OnGetLastLocationsAddInfoNCOperationCompleted(object arg) {
            if ((this.GetLastLocationsAddInfoNCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastLocationsAddInfoNCCompleted(this, new GetLastLocationsAddInfoNCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetLocationByDateAddInfo", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsLocationExportAddInfoResult GetLocationByDateAddInfo(long lngSessionId, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] struDeviceDate[] arrDeviceRequest) {
            object[] results = this.Invoke("GetLocationByDateAddInfo", new object[] {
                        lngSessionId,
                        arrDeviceRequest});
            return ((clsLocationExportAddInfoResult)(results[0]));
        }
        
        public void GetLocationByDateAddInfoAsync(long lngSessionId, struDeviceDate[] arrDeviceRequest) {
            this.GetLocationByDateAddInfoAsync(lngSessionId, arrDeviceRequest, null);
        }
        
        public void GetLocationByDateAddInfoAsync(long lngSessionId, struDeviceDate[] arrDeviceRequest, object userState) {
            if ((this.GetLocationByDateAddInfoOperationCompleted == null)) {
                this.GetLocationByDateAddInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocationByDateAddInfoOperationCompleted);
            }
            this.InvokeAsync("GetLocationByDateAddInfo", new object[] {
                        lngSessionId,
                        arrDeviceRequest}, this.GetLocationByDateAddInfoOperationCompleted, userState);
        }
        
        private void OnGetLocationByDateAddInfoOperationCompleted(object arg) {
            if ((this.GetLocationByDateAddInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocationByDateAddInfoCompleted(this, new GetLocationByDateAddInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
