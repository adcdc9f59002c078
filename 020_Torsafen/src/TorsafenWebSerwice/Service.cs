namespace Torsafen.TorsafenWebSerwice {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://torsafen.org")]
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

        private Spy.HttpWebResponseSpy lastResponse;

        private Spy.XmlWriterSpy writer;

        private System.Threading.SendOrPostCallback Get_Positions_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Positions_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Positions_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Positions_V6OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Positions_V7OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Nearest_PositionOperationCompleted;

        private System.Threading.SendOrPostCallback Get_DriverTachoReadoutFilesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_VehicleTachoReadoutFilesOperationCompleted;

        private System.Threading.SendOrPostCallback Initiate_RddDownloadOperationCompleted;

        private System.Threading.SendOrPostCallback Get_RddDownloadStatusOperationCompleted;

        private System.Threading.SendOrPostCallback Cancel_RddDownloadOperationCompleted;

        private System.Threading.SendOrPostCallback Get_SalaryPreCalculationOperationCompleted;

        private System.Threading.SendOrPostCallback Get_SalaryPreCalculation_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Set_SmsCommunicationConfigOperationCompleted;

        private System.Threading.SendOrPostCallback Get_SmsCommunicationConfigOperationCompleted;

        private System.Threading.SendOrPostCallback Get_SmsCommunicationOperationCompleted;

        private System.Threading.SendOrPostCallback Send_SecurityCommandOperationCompleted;

        private System.Threading.SendOrPostCallback Send_DoorlockCommandOperationCompleted;

        private System.Threading.SendOrPostCallback Get_BuildVersionOperationCompleted;

        private System.Threading.SendOrPostCallback Get_MergedTachoServiceTimesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Remaining_Driving_Resting_TimesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Remaining_Driving_Resting_Times_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Remaining_Driving_Resting_Times_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Remaining_Driving_Resting_Times_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Remaining_Driving_Resting_Times_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ServiceTimesTachoDetailOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ServiceTimesTachoDetail_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ServiceTimesTachoDetail_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ServiceTimesTachoDetail_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ServiceTimesTachoDetail_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_SummarizedTachoDataOperationCompleted;

        private System.Threading.SendOrPostCallback Get_TachoEventsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_TelemetricDataOperationCompleted;

        private System.Threading.SendOrPostCallback Get_TelemetricData_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_TelemetricData_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_TemperaturesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Temperatures_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Temperatures_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Set_TemperatureSettingsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_MailboxInfo_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_TextMessages_InboxOperationCompleted;

        private System.Threading.SendOrPostCallback Get_TextMessages_Inbox_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_TextMessages_Inbox_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_TextMessages_Inbox_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_TextMessages_Inbox_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_TextMessages_Inbox_V6OperationCompleted;

        private System.Threading.SendOrPostCallback Get_TextMessages_OutboxOperationCompleted;

        private System.Threading.SendOrPostCallback Get_TextMessages_Outbox_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_TextMessages_Outbox_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_TextMessages_Outbox_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_TextMessages_Outbox_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Send_TextMessageOperationCompleted;

        private System.Threading.SendOrPostCallback Send_TextMessage_ReturnIDOperationCompleted;

        private System.Threading.SendOrPostCallback Update_TextMessage_ReadOperationCompleted;

        private System.Threading.SendOrPostCallback Update_TextMessage_Read_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Update_TextMessage_TreatedOperationCompleted;

        private System.Threading.SendOrPostCallback Get_TracerDistanceReportOperationCompleted;

        private System.Threading.SendOrPostCallback Assign_Vehicles_To_DispatchersOperationCompleted;

        private System.Threading.SendOrPostCallback Remove_Vehicles_From_DispatchersOperationCompleted;

        private System.Threading.SendOrPostCallback Get_WhoTracksWhat_OverviewOperationCompleted;

        private System.Threading.SendOrPostCallback Get_TrailersOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Trailers_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Trailers_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Trailers_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Trailers_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Trailers_V6OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Trailers_V7OperationCompleted;

        private System.Threading.SendOrPostCallback Insert_TrailerOperationCompleted;

        private System.Threading.SendOrPostCallback Insert_Trailer_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Update_TrailerOperationCompleted;

        private System.Threading.SendOrPostCallback Update_Trailer_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Update_Trailer_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_InfringementReportOperationCompleted;

        private System.Threading.SendOrPostCallback Get_InfringementCodesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_VehiclesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Vehicles_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Vehicles_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Vehicles_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Vehicles_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Vehicles_V6OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Vehicles_V7OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Vehicles_V8OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Vehicles_V9OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Vehicles_V10OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Vehicles_V11OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Vehicles_V12OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Vehicles_V13OperationCompleted;

        private System.Threading.SendOrPostCallback Get_VehicleProfilesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_CompanyCardsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_VehicleInfo_On_DateOperationCompleted;

        private System.Threading.SendOrPostCallback Get_VehicleActivityInfoOperationCompleted;

        private System.Threading.SendOrPostCallback Get_VehicleActivityInfo_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Insert_VehicleOperationCompleted;

        private System.Threading.SendOrPostCallback Update_VehicleOperationCompleted;

        private System.Threading.SendOrPostCallback Update_Vehicle_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_VehicleStatusOperationCompleted;

        private System.Threading.SendOrPostCallback Get_DiagnostixOperationCompleted;

        private System.Threading.SendOrPostCallback Get_DriverMappingByVehicleOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ViaRoutesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ViaRoutes_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ViaRoutes_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ViaRoutes_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Insert_ViaRouteOperationCompleted;

        private System.Threading.SendOrPostCallback Update_ViaRouteOperationCompleted;

        private System.Threading.SendOrPostCallback Send_ViaRoute_To_VehicleOperationCompleted;

        private System.Threading.SendOrPostCallback Remove_ViaRoute_From_VehicleOperationCompleted;

        private System.Threading.SendOrPostCallback Import_ViaRoute_GPXOperationCompleted;

        private System.Threading.SendOrPostCallback Export_ViaRoute_GPXOperationCompleted;

        private System.Threading.SendOrPostCallback Get_AbsencesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Absences_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Insert_AbsencesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_AbsenceCodesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_CalibrationOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityRemarksOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReportOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReport_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReport_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReport_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReport_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReport_V6OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReport_V7OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReport_V8OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReport_V9OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReport_V10OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReport_V11OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReportDetailOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReportDetail_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReportDetail_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReportDetail_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReportDetail_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReportDetail_V6OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReportDetail_V7OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReportDetail_V8OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReportDetail_V9OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReportDetail_V10OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReportDetail_V11OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityTrailerReportOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityReportDetail_V12OperationCompleted;

        private System.Threading.SendOrPostCallback Get_AlarmMessagesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_AlarmMessages_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_AlarmMessages_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_AlarmMessages_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_AlarmMessages_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_AlarmMessages_V6OperationCompleted;

        private System.Threading.SendOrPostCallback Get_AlarmMessages_V7OperationCompleted;

        private System.Threading.SendOrPostCallback Get_AlarmMessages_V8OperationCompleted;

        private System.Threading.SendOrPostCallback Get_AlarmMessages_V9OperationCompleted;

        private System.Threading.SendOrPostCallback Update_AlarmMessages_TreatedOperationCompleted;

        private System.Threading.SendOrPostCallback Get_AlarmMessageTypesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_SocialAlarmMessagesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_BorderCrossingReportOperationCompleted;

        private System.Threading.SendOrPostCallback Get_BorderCrossingReport_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_BorderCrossingReport_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ConsumptionReportOperationCompleted;

        private System.Threading.SendOrPostCallback Get_SubcontractedVehiclesOperationCompleted;

        private System.Threading.SendOrPostCallback Set_SubcontractedVehiclesOperationCompleted;

        private System.Threading.SendOrPostCallback Control_CorridorOperationCompleted;

        private System.Threading.SendOrPostCallback Get_CostAndCompensationReportOperationCompleted;

        private System.Threading.SendOrPostCallback Get_CostAndCompensationReport_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_CostAndCompensationCodesOperationCompleted;

        private System.Threading.SendOrPostCallback Send_DestinationOperationCompleted;

        private System.Threading.SendOrPostCallback Get_SocialHourlyRate_DriverOperationCompleted;

        private System.Threading.SendOrPostCallback Remove_SocialHourlyRate_DriverOperationCompleted;

        private System.Threading.SendOrPostCallback Manage_SocialHourlyRate_DriverOperationCompleted;

        private System.Threading.SendOrPostCallback Add_PushSubscriptionsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_PushSubscriptionsOperationCompleted;

        private System.Threading.SendOrPostCallback Update_PushSubscriptions_StatusOperationCompleted;

        private System.Threading.SendOrPostCallback Get_PushedMessagesBackupOperationCompleted;

        private System.Threading.SendOrPostCallback Get_PushedMessagesBackupSummaryOperationCompleted;

        private System.Threading.SendOrPostCallback Get_SocialDriverBalancesOperationCompleted;

        private System.Threading.SendOrPostCallback Manage_SocialDriverBalancesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_SocialHours_DriverOperationCompleted;

        private System.Threading.SendOrPostCallback Get_RolesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_UsersOperationCompleted;

        private System.Threading.SendOrPostCallback Insert_UserOperationCompleted;

        private System.Threading.SendOrPostCallback Update_UserOperationCompleted;

        private System.Threading.SendOrPostCallback Get_DispatchersOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Dispatchers_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Dispatchers_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Insert_DispatcherOperationCompleted;

        private System.Threading.SendOrPostCallback Insert_Dispatcher_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Update_DispatcherOperationCompleted;

        private System.Threading.SendOrPostCallback Update_Dispatcher_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Delete_DispatcherOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Dispatchers_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Insert_Dispatcher_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Update_Dispatcher_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_DistanceReportSummaryOperationCompleted;

        private System.Threading.SendOrPostCallback Get_DistanceReportSummary_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_DistanceReportSummary_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Scanned_DocumentOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Scanned_Document_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Scanned_Document_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Scanned_Document_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Scanned_DocumentsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Scanned_Documents_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Scanned_Documents_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Scanned_Documents_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Scanned_Documents_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_DriversOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Drivers_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Drivers_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Drivers_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Drivers_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Drivers_V6OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Drivers_V7OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Drivers_V8OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Drivers_V9OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Drivers_V10OperationCompleted;

        private System.Threading.SendOrPostCallback Insert_DriverOperationCompleted;

        private System.Threading.SendOrPostCallback Insert_Driver_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Insert_Driver_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Insert_Driver_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Update_DriverOperationCompleted;

        private System.Threading.SendOrPostCallback Update_Driver_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Update_Driver_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Update_Driver_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Update_Driver_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_SocialProfilesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_DriverSocialProfilesOperationCompleted;

        private System.Threading.SendOrPostCallback Manage_DriverSocialProfilesOperationCompleted;

        private System.Threading.SendOrPostCallback Assign_SocialPoi_To_DriverOperationCompleted;

        private System.Threading.SendOrPostCallback Remove_SocialPoi_To_DriverOperationCompleted;

        private System.Threading.SendOrPostCallback Update_SocialPoi_To_DriverOperationCompleted;

        private System.Threading.SendOrPostCallback Get_SocialPoi_To_DriverOperationCompleted;

        private System.Threading.SendOrPostCallback Get_SocialRatings_DriverOperationCompleted;

        private System.Threading.SendOrPostCallback Remove_SocialRatings_DriverOperationCompleted;

        private System.Threading.SendOrPostCallback Get_SocialRatingsOperationCompleted;

        private System.Threading.SendOrPostCallback Manage_SocialRatings_DriverOperationCompleted;

        private System.Threading.SendOrPostCallback Assign_SocialDriverFreeFieldsOperationCompleted;

        private System.Threading.SendOrPostCallback Update_SocialDriverFreeFieldsOperationCompleted;

        private System.Threading.SendOrPostCallback Remove_SocialDriverFreeFieldsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_SocialDriverFreeFieldsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_EcoMonitor_ReportOperationCompleted;

        private System.Threading.SendOrPostCallback Get_EcoMonitor_Report_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_EcoMonitor_Report_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_EcoMonitor_Report_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_EcoMonitor_Report_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_EcoScore_ReportOperationCompleted;

        private System.Threading.SendOrPostCallback Get_EcoScore_Report_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Eco_AssistantOperationCompleted;

        private System.Threading.SendOrPostCallback Get_EcoPerformanceOperationCompleted;

        private System.Threading.SendOrPostCallback Get_EcoPerformance_ProfilesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_EcoMonitor_EngineLoad_ReportOperationCompleted;

        private System.Threading.SendOrPostCallback Get_EcoPerformance_Profiles_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_EcoMonitor_Report_V6OperationCompleted;

        private System.Threading.SendOrPostCallback Send_ReeferCommandOperationCompleted;

        private System.Threading.SendOrPostCallback Get_FilesOperationCompleted;

        private System.Threading.SendOrPostCallback Send_FileOperationCompleted;

        private System.Threading.SendOrPostCallback Delete_Files_From_OBCOperationCompleted;

        private System.Threading.SendOrPostCallback Init_File_ListOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Files_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_RefuelReportOperationCompleted;

        private System.Threading.SendOrPostCallback Get_RefuelReport_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_RefuelReport_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Insert_RefuelingsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ServerTimeOperationCompleted;

        private System.Threading.SendOrPostCallback Get_GeoFencesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_GeoFences_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_GeoFences_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Insert_GeoFenceOperationCompleted;

        private System.Threading.SendOrPostCallback Insert_GeoFence_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Update_GeoFenceOperationCompleted;

        private System.Threading.SendOrPostCallback Update_GeoFence_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Send_GeoFence_To_VehicleOperationCompleted;

        private System.Threading.SendOrPostCallback Remove_GeoFence_From_VehicleOperationCompleted;

        private System.Threading.SendOrPostCallback Assign_GeoFenceOperationCompleted;

        private System.Threading.SendOrPostCallback Assign_GeoFence_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Unassign_GeoFenceOperationCompleted;

        private System.Threading.SendOrPostCallback Unassign_GeoFence_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_VehicleGeozonesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_GeoZoneEventsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_GroupsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Groups_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_SocialGroupsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_All_SocialGroupsOperationCompleted;

        private System.Threading.SendOrPostCallback Insert_GroupOperationCompleted;

        private System.Threading.SendOrPostCallback Update_GroupOperationCompleted;

        private System.Threading.SendOrPostCallback Assign_Vehicle_To_GroupOperationCompleted;

        private System.Threading.SendOrPostCallback Remove_Vehicle_From_GroupOperationCompleted;

        private System.Threading.SendOrPostCallback Assign_Trailer_To_GroupOperationCompleted;

        private System.Threading.SendOrPostCallback Remove_Trailer_From_GroupOperationCompleted;

        private System.Threading.SendOrPostCallback Assign_Driver_To_GroupOperationCompleted;

        private System.Threading.SendOrPostCallback Remove_Driver_From_GroupOperationCompleted;

        private System.Threading.SendOrPostCallback Assign_Group_To_DispatcherOperationCompleted;

        private System.Threading.SendOrPostCallback Remove_Group_From_DispatcherOperationCompleted;

        private System.Threading.SendOrPostCallback Assign_Resources_To_GroupOperationCompleted;

        private System.Threading.SendOrPostCallback Remove_Resources_From_GroupOperationCompleted;

        private System.Threading.SendOrPostCallback Assign_Driver_To_Group_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_InspectionOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityListOperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityList_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_ActivityList_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_MagellanAlarmOperationCompleted;

        private System.Threading.SendOrPostCallback Get_MagellanDataOperationCompleted;

        private System.Threading.SendOrPostCallback Get_MagellanData_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_MagellanData_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_MagellanData_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_MagellanGeoZonesOperationCompleted;

        private System.Threading.SendOrPostCallback Get_MagellanTracersOperationCompleted;

        private System.Threading.SendOrPostCallback Get_MagellanTracers_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_MapOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Map_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Map_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Map_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_MapImageOperationCompleted;

        private System.Threading.SendOrPostCallback Get_MapImage_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_MapImage_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_MapImage_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Send_NextStopOperationCompleted;

        private System.Threading.SendOrPostCallback Remove_NextStopsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_PlanningOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_V6OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_ModificationsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_Modifications_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_Modifications_V3OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_Modifications_V4OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_Modifications_V5OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_Modifications_V6OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_Modifications_V7OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_Modifications_V8OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_Modifications_V9OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_Modifications_V10OperationCompleted;

        private System.Threading.SendOrPostCallback Get_Planning_UnPlannedInfoOperationCompleted;

        private System.Threading.SendOrPostCallback Get_TripReportSummaryOperationCompleted;

        private System.Threading.SendOrPostCallback Get_PalletReportOperationCompleted;

        private System.Threading.SendOrPostCallback Insert_PlanningOperationCompleted;

        private System.Threading.SendOrPostCallback Update_PlanningOperationCompleted;

        private System.Threading.SendOrPostCallback Update_Planning_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Cancel_PlanningOperationCompleted;

        private System.Threading.SendOrPostCallback Cancel_Planning_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Insert_New_Comment_On_TripOperationCompleted;

        private System.Threading.SendOrPostCallback Insert_New_Job_On_TripOperationCompleted;

        private System.Threading.SendOrPostCallback Insert_New_Place_On_TripOperationCompleted;

        private System.Threading.SendOrPostCallback Insert_New_Product_On_TripOperationCompleted;

        private System.Threading.SendOrPostCallback Update_Place_On_TripOperationCompleted;

        private System.Threading.SendOrPostCallback Get_POIsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_POIs_V2OperationCompleted;

        private System.Threading.SendOrPostCallback Insert_POIOperationCompleted;

        private System.Threading.SendOrPostCallback Update_POIOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Position_AreaOperationCompleted;

        private System.Threading.SendOrPostCallback Get_PositionFromStreetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback Get_StreetInfoFromPositionOperationCompleted;

        private System.Threading.SendOrPostCallback Get_PositionsOperationCompleted;

        private System.Threading.SendOrPostCallback Get_Positions_V2OperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

    }
}
