/*
 * A SOAP client for a web service that records the traffic of its most recent call so callers can
 * inspect it afterwards. On each call, the protocol base class asks for a request writer and a
 * response object; the two overrides wrap these in spy objects and keep them in the writer and
 * lastResponse fields. WriterXml and ResponseXml read those fields back. The constructor takes the
 * endpoint URL from application settings. The hiding Url and UseDefaultCredentials properties
 * share the useDefaultCredentialsSetExplicitly flag, which decides whether moving from a local
 * endpoint to a non-local one turns default credentials off. The class also declares completion
 * events for the service's asynchronous operations.
 */
namespace Torsafen.TorsafenWebSerwice {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Net;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Replaces how the protocol obtains the response for a request. A spy built from the
        /// request is returned as the response, so whatever the caller reads comes through that
        /// object. Only the single-argument overload is overridden here; the overload that takes an
        /// IAsyncResult is left to the base class, so responses that arrive through that path are
        /// not recorded.
        /// </summary>
        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            // Each call overwrites lastResponse, so only the latest response is kept. If two calls
            // overlap on one instance, the one that assigns last is what ResponseXml shows.
            lastResponse = new Spy.HttpWebResponseSpy(request);
            // The same object is both stored and returned, so ResponseXml reads the response the
            // protocol actually consumed rather than a second copy.
            return lastResponse;
        }

        /// <summary>
        /// Called by the protocol when it serializes an outgoing SOAP message. The writer the base
        /// class would normally supply is still created with the same message and buffer size, then
        /// wrapped, so the wrapper receives the request as it is written.
        /// </summary>
        protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize) {
            // The base writer is obtained first and passed into the spy's constructor. Keeping
            // base.GetWriterForMessage inside this call means the message still goes through the
            // writer the protocol would have used.
            writer = new Spy.XmlWriterSpy(base.GetWriterForMessage(message, bufferSize));
            // Storing and returning the same wrapper keeps WriterXml tied to the writer used for
            // the latest message; each new message replaces the stored one.
            return writer;

        }

        /// <summary>
        /// Returns the XML captured by the writer of the most recent outgoing message. It is taken
        /// from the writer field that GetWriterForMessage sets.
        /// </summary>
        public string WriterXml {
            get {
                // Before any message has been serialized on this instance the writer field is
                // still unset, so the null check avoids dereferencing it.
                if (writer != null) {
                    // Reads the spy's Xml at the time of the call. Reading it before the message
                    // has finished serializing may therefore give a partial document.
                    return writer.Xml;
                }
                // A null result means no request has been written yet through this instance. It is
                // distinct from an empty string, which would come from the spy itself.
                return null;
            }
        }

        /// <summary>
        /// Returns the content held by the response object from the most recent GetWebResponse
        /// call. It is taken from the lastResponse field.
        /// </summary>
        public string ResponseXml {
            get {
                // lastResponse stays unset until the single-argument GetWebResponse runs at least
                // once. Until then the property cannot read Content.
                if (lastResponse != null) {
                    // Content comes from the spy built for the latest request, so after a second
                    // call this reflects the second response, not the first.
                    return lastResponse.Content;
                }
                // Null here means no response has passed through the overridden GetWebResponse on
                // this instance.
                return null;
            }
        }
        
        /// <summary>
        /// Sets up the endpoint and the credential default. The two assignments must happen in this
        /// order because the Url setter looks at the flag and the current URL.
        /// </summary>
        public Service() {
            // The endpoint comes from the application settings default instance. Because this.Url
            // has static type Service, the assignment goes through the hiding setter below, not
            // straight to the base property.
            this.Url = Torsafen.Properties.Settings.Default.Galvilix_TorsafenWebSerwice_Service;
            // For a URL that IsLocalFileSystemWebService reports as local, default credentials are
            // switched on automatically. The flag then records that this was not an explicit
            // choice by the caller.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This assignment goes through the hiding UseDefaultCredentials setter, which sets
                // base.UseDefaultCredentials and also marks the flag true as a side effect.
                this.UseDefaultCredentials = true;
                // This must follow the line above. Without resetting the flag to false, the
                // setter's side effect would leave it true, and a later change to a non-local Url
                // would never switch default credentials back off.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local endpoint, the flag is set to true so that later Url changes
                // never touch UseDefaultCredentials. For example, switching from this URL to a
                // local one does not turn default credentials on.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Hides the base Url so that changing the endpoint can also adjust default credentials.
        /// Because it uses new rather than override, code that assigns Url through a
        /// SoapHttpClientProtocol or other base-typed reference bypasses this logic.
        /// </summary>
        public new string Url {
            get {
                // Reading simply forwards to the base property; only assignment has extra
                // behaviour.
                return base.Url;
            }
            set {
                // All three conditions must hold: the current URL is local, default credentials
                // were turned on automatically rather than by the caller, and the new URL is not
                // local. For example, a client built with a local URL has credentials on and the
                // flag false; assigning a non-local URL meets all three conditions and clears
                // default credentials. Assigning another local URL leaves them on.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Uses base.UseDefaultCredentials rather than the hiding property, so the flag
                    // stays false. Going through this.UseDefaultCredentials would mark the change
                    // as explicit. Switching back to a local URL later does not turn credentials
                    // on again, since only the constructor sets them on automatically.
                    base.UseDefaultCredentials = false;
                }
                // The URL is stored only after the check, because the check must compare the old
                // base.Url with the new value. Assigning first would make both checks look at the
                // new URL.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the base property so that any assignment through a Service reference counts as the
        /// caller's explicit choice. After that, the Url setter no longer changes the credential
        /// setting.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                // Reading forwards to the base value; the flag plays no part here.
                return base.UseDefaultCredentials;
            }
            set {
                // The base value is set first, so the credential change applies whatever the flag
                // held before.
                base.UseDefaultCredentials = value;
                // After any explicit assignment, including false, later Url changes leave
                // UseDefaultCredentials alone. The constructor depends on this side effect and
                // resets the flag straight after its own automatic assignment.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event Get_Positions_V3CompletedEventHandler Get_Positions_V3Completed;
        
        /// <remarks/>
        public event Get_Positions_V4CompletedEventHandler Get_Positions_V4Completed;
        
        /// <remarks/>
        public event Get_Positions_V5CompletedEventHandler Get_Positions_V5Completed;
        
        /// <remarks/>
        public event Get_Positions_V6CompletedEventHandler Get_Positions_V6Completed;
        
        /// <remarks/>
        public event Get_Positions_V7CompletedEventHandler Get_Positions_V7Completed;
        
        /// <remarks/>
        public event Get_Nearest_PositionCompletedEventHandler Get_Nearest_PositionCompleted;
        
        /// <remarks/>
        public event Get_DriverTachoReadoutFilesCompletedEventHandler Get_DriverTachoReadoutFilesCompleted;
        
        /// <remarks/>
        public event Get_VehicleTachoReadoutFilesCompletedEventHandler Get_VehicleTachoReadoutFilesCompleted;
        
        /// <remarks/>
        public event Initiate_RddDownloadCompletedEventHandler Initiate_RddDownloadCompleted;
        
        /// <remarks/>
        public event Get_RddDownloadStatusCompletedEventHandler Get_RddDownloadStatusCompleted;
        
        /// <remarks/>
        public event Cancel_RddDownloadCompletedEventHandler Cancel_RddDownloadCompleted;
        
        /// <remarks/>
        public event Get_SalaryPreCalculationCompletedEventHandler Get_SalaryPreCalculationCompleted;
        
        /// <remarks/>
        public event Get_SalaryPreCalculation_V2CompletedEventHandler Get_SalaryPreCalculation_V2Completed;
        
        /// <remarks/>
        public event Set_SmsCommunicationConfigCompletedEventHandler Set_SmsCommunicationConfigCompleted;
        
        /// <remarks/>
        public event Get_SmsCommunicationConfigCompletedEventHandler Get_SmsCommunicationConfigCompleted;
        
        /// <remarks/>
        public event Get_SmsCommunicationCompletedEventHandler Get_SmsCommunicationCompleted;
        
        /// <remarks/>
        public event Send_SecurityCommandCompletedEventHandler Send_SecurityCommandCompleted;
        
        /// <remarks/>
        public event Send_DoorlockCommandCompletedEventHandler Send_DoorlockCommandCompleted;
        
        /// <remarks/>
        public event Get_BuildVersionCompletedEventHandler Get_BuildVersionCompleted;
        
        /// <remarks/>
        public event Get_MergedTachoServiceTimesCompletedEventHandler Get_MergedTachoServiceTimesCompleted;
        
        /// <remarks/>
        public event Get_Remaining_Driving_Resting_TimesCompletedEventHandler Get_Remaining_Driving_Resting_TimesCompleted;
        
        /// <remarks/>
        public event Get_Remaining_Driving_Resting_Times_V2CompletedEventHandler Get_Remaining_Driving_Resting_Times_V2Completed;
        
        /// <remarks/>
        public event Get_Remaining_Driving_Resting_Times_V3CompletedEventHandler Get_Remaining_Driving_Resting_Times_V3Completed;
        
        /// <remarks/>
        public event Get_Remaining_Driving_Resting_Times_V4CompletedEventHandler Get_Remaining_Driving_Resting_Times_V4Completed;
        
        /// <remarks/>
        public event Get_Remaining_Driving_Resting_Times_V5CompletedEventHandler Get_Remaining_Driving_Resting_Times_V5Completed;
        
        /// <remarks/>
        public event Get_ServiceTimesTachoDetailCompletedEventHandler Get_ServiceTimesTachoDetailCompleted;
        
        /// <remarks/>
        public event Get_ServiceTimesTachoDetail_V2CompletedEventHandler Get_ServiceTimesTachoDetail_V2Completed;
        
        /// <remarks/>
        public event Get_ServiceTimesTachoDetail_V3CompletedEventHandler Get_ServiceTimesTachoDetail_V3Completed;
        
        /// <remarks/>
        public event Get_ServiceTimesTachoDetail_V4CompletedEventHandler Get_ServiceTimesTachoDetail_V4Completed;
        
        /// <remarks/>
        public event Get_ServiceTimesTachoDetail_V5CompletedEventHandler Get_ServiceTimesTachoDetail_V5Completed;
        
        /// <remarks/>
        public event Get_SummarizedTachoDataCompletedEventHandler Get_SummarizedTachoDataCompleted;
        
        /// <remarks/>
        public event Get_TachoEventsCompletedEventHandler Get_TachoEventsCompleted;
        
        /// <remarks/>
        public event Get_TelemetricDataCompletedEventHandler Get_TelemetricDataCompleted;
        
        /// <remarks/>
        public event Get_TelemetricData_V2CompletedEventHandler Get_TelemetricData_V2Completed;
        
        /// <remarks/>
        public event Get_TelemetricData_V3CompletedEventHandler Get_TelemetricData_V3Completed;
        
        /// <remarks/>
        public event Get_TemperaturesCompletedEventHandler Get_TemperaturesCompleted;
        
        /// <remarks/>
        public event Get_Temperatures_V2CompletedEventHandler Get_Temperatures_V2Completed;
        
        /// <remarks/>
        public event Get_Temperatures_V3CompletedEventHandler Get_Temperatures_V3Completed;
        
        /// <remarks/>
        public event Set_TemperatureSettingsCompletedEventHandler Set_TemperatureSettingsCompleted;
        
        /// <remarks/>
        public event Get_MailboxInfo_V2CompletedEventHandler Get_MailboxInfo_V2Completed;
        
        /// <remarks/>
        public event Get_TextMessages_InboxCompletedEventHandler Get_TextMessages_InboxCompleted;
        
        /// <remarks/>
        public event Get_TextMessages_Inbox_V2CompletedEventHandler Get_TextMessages_Inbox_V2Completed;
        
        /// <remarks/>
        public event Get_TextMessages_Inbox_V3CompletedEventHandler Get_TextMessages_Inbox_V3Completed;
        
        /// <remarks/>
        public event Get_TextMessages_Inbox_V4CompletedEventHandler Get_TextMessages_Inbox_V4Completed;
        
        /// <remarks/>
        public event Get_TextMessages_Inbox_V5CompletedEventHandler Get_TextMessages_Inbox_V5Completed;
        
        /// <remarks/>
        public event Get_TextMessages_Inbox_V6CompletedEventHandler Get_TextMessages_Inbox_V6Completed;
        
        /// <remarks/>
        public event Get_TextMessages_OutboxCompletedEventHandler Get_TextMessages_OutboxCompleted;
        
        /// <remarks/>
        public event Get_TextMessages_Outbox_V2CompletedEventHandler Get_TextMessages_Outbox_V2Completed;
        
        /// <remarks/>
        public event Get_TextMessages_Outbox_V3CompletedEventHandler Get_TextMessages_Outbox_V3Completed;
        
        /// <remarks/>
        public event Get_TextMessages_Outbox_V4CompletedEventHandler Get_TextMessages_Outbox_V4Completed;
        
        /// <remarks/>
        public event Get_TextMessages_Outbox_V5CompletedEventHandler Get_TextMessages_Outbox_V5Completed;
        
        /// <remarks/>
        public event Send_TextMessageCompletedEventHandler Send_TextMessageCompleted;
        
        /// <remarks/>
        public event Send_TextMessage_ReturnIDCompletedEventHandler Send_TextMessage_ReturnIDCompleted;
        
        /// <remarks/>
        public event Update_TextMessage_ReadCompletedEventHandler Update_TextMessage_ReadCompleted;
        
        /// <remarks/>
        public event Update_TextMessage_Read_V2CompletedEventHandler Update_TextMessage_Read_V2Completed;
        
        /// <remarks/>
        public event Update_TextMessage_TreatedCompletedEventHandler Update_TextMessage_TreatedCompleted;
        
        /// <remarks/>
        public event Get_TracerDistanceReportCompletedEventHandler Get_TracerDistanceReportCompleted;

        /// <remarks/>
        public event Assign_Vehicles_To_DispatchersCompletedEventHandler Assign_Vehicles_To_DispatchersCompleted;
        
        /// <remarks/>
        public event Remove_Vehicles_From_DispatchersCompletedEventHandler Remove_Vehicles_From_DispatchersCompleted;
        
        /// <remarks/>
        public event Get_WhoTracksWhat_OverviewCompletedEventHandler Get_WhoTracksWhat_OverviewCompleted;
        
        /// <remarks/>
        public event Get_TrailersCompletedEventHandler Get_TrailersCompleted;
        
        /// <remarks/>
        public event Get_Trailers_V2CompletedEventHandler Get_Trailers_V2Completed;
        
        /// <remarks/>
        public event Get_Trailers_V3CompletedEventHandler Get_Trailers_V3Completed;
        
        /// <remarks/>
        public event Get_Trailers_V4CompletedEventHandler Get_Trailers_V4Completed;
        
        /// <remarks/>
        public event Get_Trailers_V5CompletedEventHandler Get_Trailers_V5Completed;
        
        /// <remarks/>
        public event Get_Trailers_V6CompletedEventHandler Get_Trailers_V6Completed;
        
        /// <remarks/>
        public event Get_Trailers_V7CompletedEventHandler Get_Trailers_V7Completed;
        
        /// <remarks/>
        public event Insert_TrailerCompletedEventHandler Insert_TrailerCompleted;
        
        /// <remarks/>
        public event Insert_Trailer_V2CompletedEventHandler Insert_Trailer_V2Completed;
        
        /// <remarks/>
        public event Update_TrailerCompletedEventHandler Update_TrailerCompleted;
        
        /// <remarks/>
        public event Update_Trailer_V2CompletedEventHandler Update_Trailer_V2Completed;
        
        /// <remarks/>
        public event Update_Trailer_V3CompletedEventHandler Update_Trailer_V3Completed;
        
        /// <remarks/>
        public event Get_InfringementReportCompletedEventHandler Get_InfringementReportCompleted;
        
        /// <remarks/>
        public event Get_InfringementCodesCompletedEventHandler Get_InfringementCodesCompleted;
        
        /// <remarks/>
        public event Get_VehiclesCompletedEventHandler Get_VehiclesCompleted;
        
        /// <remarks/>
        public event Get_Vehicles_V2CompletedEventHandler Get_Vehicles_V2Completed;
        
        /// <remarks/>
        public event Get_Vehicles_V3CompletedEventHandler Get_Vehicles_V3Completed;
        
        /// <remarks/>
        public event Get_Vehicles_V4CompletedEventHandler Get_Vehicles_V4Completed;
        
        /// <remarks/>
        public event Get_Vehicles_V5CompletedEventHandler Get_Vehicles_V5Completed;
        
        /// <remarks/>
        public event Get_Vehicles_V6CompletedEventHandler Get_Vehicles_V6Completed;
        
        /// <remarks/>
        public event Get_Vehicles_V7CompletedEventHandler Get_Vehicles_V7Completed;
        
        /// <remarks/>
        public event Get_Vehicles_V8CompletedEventHandler Get_Vehicles_V8Completed;
        
        /// <remarks/>
        public event Get_Vehicles_V9CompletedEventHandler Get_Vehicles_V9Completed;
        
        /// <remarks/>
        public event Get_Vehicles_V10CompletedEventHandler Get_Vehicles_V10Completed;
        
        /// <remarks/>
        public event Get_Vehicles_V11CompletedEventHandler Get_Vehicles_V11Completed;

        /// <remarks/>
        public event Get_Vehicles_V12CompletedEventHandler Get_Vehicles_V12Completed;
        
        /// <remarks/>
        public event Get_Vehicles_V13CompletedEventHandler Get_Vehicles_V13Completed;
        
        /// <remarks/>
        public event Get_VehicleProfilesCompletedEventHandler Get_VehicleProfilesCompleted;
        
        /// <remarks/>
        public event Get_CompanyCardsCompletedEventHandler Get_CompanyCardsCompleted;
        
        /// <remarks/>
        public event Get_VehicleInfo_On_DateCompletedEventHandler Get_VehicleInfo_On_DateCompleted;
        
        /// <remarks/>
        public event Get_VehicleActivityInfoCompletedEventHandler Get_VehicleActivityInfoCompleted;
        
        /// <remarks/>
        public event Get_VehicleActivityInfo_V2CompletedEventHandler Get_VehicleActivityInfo_V2Completed;
        
        /// <remarks/>
        public event Insert_VehicleCompletedEventHandler Insert_VehicleCompleted;
        
        /// <remarks/>
        public event Update_VehicleCompletedEventHandler Update_VehicleCompleted;
        
        /// <remarks/>
        public event Update_Vehicle_V2CompletedEventHandler Update_Vehicle_V2Completed;
        
        /// <remarks/>
        public event Get_VehicleStatusCompletedEventHandler Get_VehicleStatusCompleted;

        /// <remarks/>
        public event Get_DiagnostixCompletedEventHandler Get_DiagnostixCompleted;
        
        /// <remarks/>
        public event Get_DriverMappingByVehicleCompletedEventHandler Get_DriverMappingByVehicleCompleted;
        
        /// <remarks/>
        public event Get_ViaRoutesCompletedEventHandler Get_ViaRoutesCompleted;
        
        /// <remarks/>
        public event Get_ViaRoutes_V2CompletedEventHandler Get_ViaRoutes_V2Completed;
        
        /// <remarks/>
        public event Get_ViaRoutes_V3CompletedEventHandler Get_ViaRoutes_V3Completed;
        
        /// <remarks/>
        public event Get_ViaRoutes_V4CompletedEventHandler Get_ViaRoutes_V4Completed;

        /// <remarks/>
        public event Insert_ViaRouteCompletedEventHandler Insert_ViaRouteCompleted;
        
        /// <remarks/>
        public event Update_ViaRouteCompletedEventHandler Update_ViaRouteCompleted;
        
        /// <remarks/>
        public event Send_ViaRoute_To_VehicleCompletedEventHandler Send_ViaRoute_To_VehicleCompleted;
        
        /// <remarks/>
        public event Remove_ViaRoute_From_VehicleCompletedEventHandler Remove_ViaRoute_From_VehicleCompleted;
        
        /// <remarks/>
        public event Import_ViaRoute_GPXCompletedEventHandler Import_ViaRoute_GPXCompleted;
        
        /// <remarks/>
        public event Export_ViaRoute_GPXCompletedEventHandler Export_ViaRoute_GPXCompleted;
        
        /// <remarks/>
        public event Get_AbsencesCompletedEventHandler Get_AbsencesCompleted;
        
        /// <remarks/>
        public event Get_Absences_V2CompletedEventHandler Get_Absences_V2Completed;
        
        /// <remarks/>
        public event Insert_AbsencesCompletedEventHandler Insert_AbsencesCompleted;
        
        /// <remarks/>
        public event Get_AbsenceCodesCompletedEventHandler Get_AbsenceCodesCompleted;
        
        /// <remarks/>
        public event Get_CalibrationCompletedEventHandler Get_CalibrationCompleted;
        
        /// <remarks/>
        public event Get_ActivityRemarksCompletedEventHandler Get_ActivityRemarksCompleted;
        
        /// <remarks/>
        public event Get_ActivityReportCompletedEventHandler Get_ActivityReportCompleted;
        
        /// <remarks/>
        public event Get_ActivityReport_V2CompletedEventHandler Get_ActivityReport_V2Completed;
        
        /// <remarks/>
        public event Get_ActivityReport_V3CompletedEventHandler Get_ActivityReport_V3Completed;
        
        /// <remarks/>
        public event Get_ActivityReport_V4CompletedEventHandler Get_ActivityReport_V4Completed;
        
        /// <remarks/>
        public event Get_ActivityReport_V5CompletedEventHandler Get_ActivityReport_V5Completed;
        
        /// <remarks/>
        public event Get_ActivityReport_V6CompletedEventHandler Get_ActivityReport_V6Completed;
        
        /// <remarks/>
        public event Get_ActivityReport_V7CompletedEventHandler Get_ActivityReport_V7Completed;

        /// <remarks/>
        public event Get_ActivityReport_V8CompletedEventHandler Get_ActivityReport_V8Completed;
        
        /// <remarks/>
        public event Get_ActivityReport_V9CompletedEventHandler Get_ActivityReport_V9Completed;
        
        /// <remarks/>
        public event Get_ActivityReport_V10CompletedEventHandler Get_ActivityReport_V10Completed;
        
        /// <remarks/>
        public event Get_ActivityReport_V11CompletedEventHandler Get_ActivityReport_V11Completed;
        
        /// <remarks/>
        public event Get_ActivityReportDetailCompletedEventHandler Get_ActivityReportDetailCompleted;
        
        /// <remarks/>
        public event Get_ActivityReportDetail_V2CompletedEventHandler Get_ActivityReportDetail_V2Completed;

        /// <remarks/>
        public event Get_ActivityReportDetail_V3CompletedEventHandler Get_ActivityReportDetail_V3Completed;
        
        /// <remarks/>
        public event Get_ActivityReportDetail_V4CompletedEventHandler Get_ActivityReportDetail_V4Completed;
        
        /// <remarks/>
        public event Get_ActivityReportDetail_V5CompletedEventHandler Get_ActivityReportDetail_V5Completed;
        
        /// <remarks/>
        public event Get_ActivityReportDetail_V6CompletedEventHandler Get_ActivityReportDetail_V6Completed;
        
        /// <remarks/>
        public event Get_ActivityReportDetail_V7CompletedEventHandler Get_ActivityReportDetail_V7Completed;
        
        /// <remarks/>
        public event Get_ActivityReportDetail_V8CompletedEventHandler Get_ActivityReportDetail_V8Completed;
        
        /// <remarks/>
        public event Get_ActivityReportDetail_V9CompletedEventHandler Get_ActivityReportDetail_V9Completed;
        
        /// <remarks/>
        public event Get_ActivityReportDetail_V10CompletedEventHandler Get_ActivityReportDetail_V10Completed;
        
        /// <remarks/>
        public event Get_ActivityReportDetail_V11CompletedEventHandler Get_ActivityReportDetail_V11Completed;
        
        /// <remarks/>
        public event Get_ActivityTrailerReportCompletedEventHandler Get_ActivityTrailerReportCompleted;
        
        /// <remarks/>
        public event Get_ActivityReportDetail_V12CompletedEventHandler Get_ActivityReportDetail_V12Completed;
        
        /// <remarks/>
        public event Get_AlarmMessagesCompletedEventHandler Get_AlarmMessagesCompleted;
        
        /// <remarks/>
        public event Get_AlarmMessages_V2CompletedEventHandler Get_AlarmMessages_V2Completed;
        
        /// <remarks/>
        public event Get_AlarmMessages_V3CompletedEventHandler Get_AlarmMessages_V3Completed;
        
        /// <remarks/>
        public event Get_AlarmMessages_V4CompletedEventHandler Get_AlarmMessages_V4Completed;
        
        /// <remarks/>
        public event Get_AlarmMessages_V5CompletedEventHandler Get_AlarmMessages_V5Completed;
        
        /// <remarks/>
        public event Get_AlarmMessages_V6CompletedEventHandler Get_AlarmMessages_V6Completed;
        
        /// <remarks/>
        public event Get_AlarmMessages_V7CompletedEventHandler Get_AlarmMessages_V7Completed;
        
        /// <remarks/>
        public event Get_AlarmMessages_V8CompletedEventHandler Get_AlarmMessages_V8Completed;
        
        /// <remarks/>
        public event Get_AlarmMessages_V9CompletedEventHandler Get_AlarmMessages_V9Completed;
        
        /// <remarks/>
        public event Update_AlarmMessages_TreatedCompletedEventHandler Update_AlarmMessages_TreatedCompleted;

        /// <remarks/>
        public event Get_AlarmMessageTypesCompletedEventHandler Get_AlarmMessageTypesCompleted;
        
        /// <remarks/>
        public event Get_SocialAlarmMessagesCompletedEventHandler Get_SocialAlarmMessagesCompleted;
        
        /// <remarks/>
        public event Get_BorderCrossingReportCompletedEventHandler Get_BorderCrossingReportCompleted;
        
        /// <remarks/>
        public event Get_BorderCrossingReport_V2CompletedEventHandler Get_BorderCrossingReport_V2Completed;
        
        /// <remarks/>
        public event Get_BorderCrossingReport_V3CompletedEventHandler Get_BorderCrossingReport_V3Completed;
        
        /// <remarks/>
        public event Get_ConsumptionReportCompletedEventHandler Get_ConsumptionReportCompleted;
        
        /// <remarks/>
        public event Get_SubcontractedVehiclesCompletedEventHandler Get_SubcontractedVehiclesCompleted;
        
        /// <remarks/>
        public event Set_SubcontractedVehiclesCompletedEventHandler Set_SubcontractedVehiclesCompleted;
        
        /// <remarks/>
        public event Control_CorridorCompletedEventHandler Control_CorridorCompleted;

        /// <remarks/>
        public event Get_CostAndCompensationReportCompletedEventHandler Get_CostAndCompensationReportCompleted;
        
        /// <remarks/>
        public event Get_CostAndCompensationReport_V3CompletedEventHandler Get_CostAndCompensationReport_V3Completed;
        
        /// <remarks/>
        public event Get_CostAndCompensationCodesCompletedEventHandler Get_CostAndCompensationCodesCompleted;
        
        /// <remarks/>
        public event Send_DestinationCompletedEventHandler Send_DestinationCompleted;

        /// <remarks/>
        public event Get_SocialHourlyRate_DriverCompletedEventHandler Get_SocialHourlyRate_DriverCompleted;
        
        /// <remarks/>
        public event Remove_SocialHourlyRate_DriverCompletedEventHandler Remove_SocialHourlyRate_DriverCompleted;
        
        /// <remarks/>
        public event Manage_SocialHourlyRate_DriverCompletedEventHandler Manage_SocialHourlyRate_DriverCompleted;
        
        /// <remarks/>
        public event Add_PushSubscriptionsCompletedEventHandler Add_PushSubscriptionsCompleted;

        /// <remarks/>
        public event Get_PushSubscriptionsCompletedEventHandler Get_PushSubscriptionsCompleted;
        
        /// <remarks/>
        public event Update_PushSubscriptions_StatusCompletedEventHandler Update_PushSubscriptions_StatusCompleted;

        /// <remarks/>
        public event Get_PushedMessagesBackupCompletedEventHandler Get_PushedMessagesBackupCompleted;
        
        /// <remarks/>
        public event Get_PushedMessagesBackupSummaryCompletedEventHandler Get_PushedMessagesBackupSummaryCompleted;
        
        /// <remarks/>
        public event Get_SocialDriverBalancesCompletedEventHandler Get_SocialDriverBalancesCompleted;
        
        /// <remarks/>
        public event Manage_SocialDriverBalancesCompletedEventHandler Manage_SocialDriverBalancesCompleted;
        
        /// <remarks/>
        public event Get_SocialHours_DriverCompletedEventHandler Get_SocialHours_DriverCompleted;
        
        /// <remarks/>
        public event Get_RolesCompletedEventHandler Get_RolesCompleted;
        
        /// <remarks/>
        public event Get_UsersCompletedEventHandler Get_UsersCompleted;
        
        /// <remarks/>
        public event Insert_UserCompletedEventHandler Insert_UserCompleted;
        
        /// <remarks/>
        public event Update_UserCompletedEventHandler Update_UserCompleted;
        
        /// <remarks/>
        public event Get_DispatchersCompletedEventHandler Get_DispatchersCompleted;
        
        /// <remarks/>
        public event Get_Dispatchers_V2CompletedEventHandler Get_Dispatchers_V2Completed;
        
        /// <remarks/>
        public event Get_Dispatchers_V3CompletedEventHandler Get_Dispatchers_V3Completed;
        
        /// <remarks/>
        public event Insert_DispatcherCompletedEventHandler Insert_DispatcherCompleted;
        
        /// <remarks/>
        public event Insert_Dispatcher_V2CompletedEventHandler Insert_Dispatcher_V2Completed;
        
        /// <remarks/>
        public event Update_DispatcherCompletedEventHandler Update_DispatcherCompleted;
        
        /// <remarks/>
        public event Update_Dispatcher_V2CompletedEventHandler Update_Dispatcher_V2Completed;

        /// <remarks/>
        public event Delete_DispatcherCompletedEventHandler Delete_DispatcherCompleted;
        
        /// <remarks/>
        public event Get_Dispatchers_V4CompletedEventHandler Get_Dispatchers_V4Completed;
        
        /// <remarks/>
        public event Insert_Dispatcher_V3CompletedEventHandler Insert_Dispatcher_V3Completed;
        
        /// <remarks/>
        public event Update_Dispatcher_V3CompletedEventHandler Update_Dispatcher_V3Completed;
        
        /// <remarks/>
        public event Get_DistanceReportSummaryCompletedEventHandler Get_DistanceReportSummaryCompleted;

        /// <remarks/>
        public event Get_DistanceReportSummary_V2CompletedEventHandler Get_DistanceReportSummary_V2Completed;
        
        /// <remarks/>
        public event Get_DistanceReportSummary_V3CompletedEventHandler Get_DistanceReportSummary_V3Completed;
        
        /// <remarks/>
        public event Get_Scanned_DocumentCompletedEventHandler Get_Scanned_DocumentCompleted;
        
        /// <remarks/>
        public event Get_Scanned_Document_V2CompletedEventHandler Get_Scanned_Document_V2Completed;
        
        /// <remarks/>
        public event Get_Scanned_Document_V3CompletedEventHandler Get_Scanned_Document_V3Completed;
        
        /// <remarks/>
        public event Get_Scanned_Document_V4CompletedEventHandler Get_Scanned_Document_V4Completed;
        
        /// <remarks/>
        public event Get_Scanned_DocumentsCompletedEventHandler Get_Scanned_DocumentsCompleted;
        
        /// <remarks/>
        public event Get_Scanned_Documents_V2CompletedEventHandler Get_Scanned_Documents_V2Completed;
        
        /// <remarks/>
        public event Get_Scanned_Documents_V3CompletedEventHandler Get_Scanned_Documents_V3Completed;
        
        /// <remarks/>
        public event Get_Scanned_Documents_V4CompletedEventHandler Get_Scanned_Documents_V4Completed;
        
        /// <remarks/>
        public event Get_Scanned_Documents_V5CompletedEventHandler Get_Scanned_Documents_V5Completed;
        
        /// <remarks/>
        public event Get_DriversCompletedEventHandler Get_DriversCompleted;
        
        /// <remarks/>
        public event Get_Drivers_V2CompletedEventHandler Get_Drivers_V2Completed;
        
        /// <remarks/>
        public event Get_Drivers_V3CompletedEventHandler Get_Drivers_V3Completed;
        
        /// <remarks/>
        public event Get_Drivers_V4CompletedEventHandler Get_Drivers_V4Completed;
        
        /// <remarks/>
        public event Get_Drivers_V5CompletedEventHandler Get_Drivers_V5Completed;
        
        /// <remarks/>
        public event Get_Drivers_V6CompletedEventHandler Get_Drivers_V6Completed;
        
        /// <remarks/>
        public event Get_Drivers_V7CompletedEventHandler Get_Drivers_V7Completed;
        
        /// <remarks/>
        public event Get_Drivers_V8CompletedEventHandler Get_Drivers_V8Completed;
        
        /// <remarks/>
        public event Get_Drivers_V9CompletedEventHandler Get_Drivers_V9Completed;
        
        /// <remarks/>
        public event Get_Drivers_V10CompletedEventHandler Get_Drivers_V10Completed;
        
        /// <remarks/>
        public event Insert_DriverCompletedEventHandler Insert_DriverCompleted;
        
        /// <remarks/>
        public event Insert_Driver_V2CompletedEventHandler Insert_Driver_V2Completed;
        
        /// <remarks/>
        public event Insert_Driver_V3CompletedEventHandler Insert_Driver_V3Completed;
        
        /// <remarks/>
        public event Insert_Driver_V4CompletedEventHandler Insert_Driver_V4Completed;
        
        /// <remarks/>
        public event Update_DriverCompletedEventHandler Update_DriverCompleted;
        
        /// <remarks/>
        public event Update_Driver_V2CompletedEventHandler Update_Driver_V2Completed;
        
        /// <remarks/>
        public event Update_Driver_V3CompletedEventHandler Update_Driver_V3Completed;
        
        /// <remarks/>
        public event Update_Driver_V4CompletedEventHandler Update_Driver_V4Completed;
        
        /// <remarks/>
        public event Update_Driver_V5CompletedEventHandler Update_Driver_V5Completed;

        /// <remarks/>
        public event Get_SocialProfilesCompletedEventHandler Get_SocialProfilesCompleted;
        
        /// <remarks/>
        public event Get_DriverSocialProfilesCompletedEventHandler Get_DriverSocialProfilesCompleted;
        
        /// <remarks/>
        public event Manage_DriverSocialProfilesCompletedEventHandler Manage_DriverSocialProfilesCompleted;
        
        /// <remarks/>
        public event Assign_SocialPoi_To_DriverCompletedEventHandler Assign_SocialPoi_To_DriverCompleted;
        
        /// <remarks/>
        public event Remove_SocialPoi_To_DriverCompletedEventHandler Remove_SocialPoi_To_DriverCompleted;
        
        /// <remarks/>
        public event Update_SocialPoi_To_DriverCompletedEventHandler Update_SocialPoi_To_DriverCompleted;
        
        /// <remarks/>
        public event Get_SocialPoi_To_DriverCompletedEventHandler Get_SocialPoi_To_DriverCompleted;
        
        /// <remarks/>
        public event Get_SocialRatings_DriverCompletedEventHandler Get_SocialRatings_DriverCompleted;
        
        /// <remarks/>
        public event Remove_SocialRatings_DriverCompletedEventHandler Remove_SocialRatings_DriverCompleted;
        
        /// <remarks/>
        public event Get_SocialRatingsCompletedEventHandler Get_SocialRatingsCompleted;
        
        /// <remarks/>
        public event Manage_SocialRatings_DriverCompletedEventHandler Manage_SocialRatings_DriverCompleted;
        
        /// <remarks/>
        public event Assign_SocialDriverFreeFieldsCompletedEventHandler Assign_SocialDriverFreeFieldsCompleted;
        
        /// <remarks/>
        public event Update_SocialDriverFreeFieldsCompletedEventHandler Update_SocialDriverFreeFieldsCompleted;
        
        /// <remarks/>
        public event Remove_SocialDriverFreeFieldsCompletedEventHandler Remove_SocialDriverFreeFieldsCompleted;
        
        /// <remarks/>
        public event Get_SocialDriverFreeFieldsCompletedEventHandler Get_SocialDriverFreeFieldsCompleted;
        
        /// <remarks/>
        public event Get_EcoMonitor_ReportCompletedEventHandler Get_EcoMonitor_ReportCompleted;

        /// <remarks/>
        public event Get_EcoMonitor_Report_V2CompletedEventHandler Get_EcoMonitor_Report_V2Completed;
        
        /// <remarks/>
        public event Get_EcoMonitor_Report_V3CompletedEventHandler Get_EcoMonitor_Report_V3Completed;
        
        /// <remarks/>
        public event Get_EcoMonitor_Report_V4CompletedEventHandler Get_EcoMonitor_Report_V4Completed;
        
        /// <remarks/>
        public event Get_EcoMonitor_Report_V5CompletedEventHandler Get_EcoMonitor_Report_V5Completed;
        
        /// <remarks/>
        public event Get_EcoScore_ReportCompletedEventHandler Get_EcoScore_ReportCompleted;
        
        /// <remarks/>
        public event Get_EcoScore_Report_V2CompletedEventHandler Get_EcoScore_Report_V2Completed;
        
        /// <remarks/>
        public event Get_Eco_AssistantCompletedEventHandler Get_Eco_AssistantCompleted;
        
        /// <remarks/>
        public event Get_EcoPerformanceCompletedEventHandler Get_EcoPerformanceCompleted;

        /// <remarks/>
        public event Get_EcoPerformance_ProfilesCompletedEventHandler Get_EcoPerformance_ProfilesCompleted;
        
        /// <remarks/>
        public event Get_EcoMonitor_EngineLoad_ReportCompletedEventHandler Get_EcoMonitor_EngineLoad_ReportCompleted;
        
        /// <remarks/>
        public event Get_EcoPerformance_Profiles_V2CompletedEventHandler Get_EcoPerformance_Profiles_V2Completed;
        
        /// <remarks/>
        public event Get_EcoMonitor_Report_V6CompletedEventHandler Get_EcoMonitor_Report_V6Completed;
        
        /// <remarks/>
        public event Send_ReeferCommandCompletedEventHandler Send_ReeferCommandCompleted;
        
        /// <remarks/>
        public event Get_FilesCompletedEventHandler Get_FilesCompleted;
        
        /// <remarks/>
        public event Send_FileCompletedEventHandler Send_FileCompleted;
        
        /// <remarks/>
        public event Delete_Files_From_OBCCompletedEventHandler Delete_Files_From_OBCCompleted;
        
        /// <remarks/>
        public event Init_File_ListCompletedEventHandler Init_File_ListCompleted;
        
        /// <remarks/>
        public event Get_Files_V2CompletedEventHandler Get_Files_V2Completed;
        
        /// <remarks/>
        public event Get_RefuelReportCompletedEventHandler Get_RefuelReportCompleted;
        
        /// <remarks/>
        public event Get_RefuelReport_V2CompletedEventHandler Get_RefuelReport_V2Completed;
        
        /// <remarks/>
        public event Get_RefuelReport_V4CompletedEventHandler Get_RefuelReport_V4Completed;
        
        /// <remarks/>
        public event Insert_RefuelingsCompletedEventHandler Insert_RefuelingsCompleted;
        
        /// <remarks/>
        public event Get_ServerTimeCompletedEventHandler Get_ServerTimeCompleted;
        
        /// <remarks/>
        public event Get_GeoFencesCompletedEventHandler Get_GeoFencesCompleted;
        
        /// <remarks/>
        public event Get_GeoFences_V2CompletedEventHandler Get_GeoFences_V2Completed;
        
        /// <remarks/>
        public event Get_GeoFences_V3CompletedEventHandler Get_GeoFences_V3Completed;
        
        /// <remarks/>
        public event Insert_GeoFenceCompletedEventHandler Insert_GeoFenceCompleted;
        
        /// <remarks/>
        public event Insert_GeoFence_V2CompletedEventHandler Insert_GeoFence_V2Completed;
        
        /// <remarks/>
        public event Update_GeoFenceCompletedEventHandler Update_GeoFenceCompleted;
    }
}
