// What the generated proxy (wsdl.exe, namespace http://torsafen.org) held and the slices in this folder lack:
// the data classes, enums and async plumbing the operations name, with the members Galvilix uses (types
// from its use; a nested result type Galvilix only reaches through a member, e.g. StreetPosition, AnswerResult,
// PlanningHistoricalResult, PlanningItemSelectionResult, is named here). The values of an enum are the ones the
// code uses (enumTemperatureZone: the zone numbers SetTemperatureSettings casts to it; enumPlanningStatus: PLANNED at
// the number of enumPlanningPlaceItemResultStatus.PLANNED, which it is compared with); an enum the code never sets
// holds UNKNOWN only, since the XML serializer refuses an empty enum.
namespace Torsafen.TorsafenWebSerwice {
    using System;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://torsafen.org")]
    public partial class ActivityInfo {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ActivityInfoFields {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ActivityInfo_With_Version_Info {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ActivityRemark {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ActivityReportItem_V12 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ActivitySelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ActivityVersionResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ActualSituation {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class AlarmMessageResult_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class AlarmMessageResult_V5 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class AlarmMessageSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class AlarmMessageSelection_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class AlarmMessageSelection_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class AlarmMessageSelection_V7 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class AlarmMessageSelection_V8 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Anomaly {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class AssignDriverToGroup {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class AssignGroupToDispatcher {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class AssignResourcesToGroup {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class AssignVehicleToGroup {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class CalibrationBase {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ChangedAfter {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class CodeInfo {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Consultation_V2 {
    }
    /// <summary>
    /// UNKNOWN, the only name, is numbered 0. A cast from 0 and the default of a non-nullable field
    /// of this type both give UNKNOWN. XmlSerializer writes and reads enum values by name, so a
    /// reply that carries any other name for this type makes deserialization throw.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum ConsumptionType {
        UNKNOWN,
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ContactObject {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Country {
    }
    /// <summary>
    /// Its single name, UNKNOWN, is 0, so it is what a zero cast or an unset non-nullable field
    /// produces. Reading any other name from the XML fails, because XmlSerializer matches enum
    /// values by name.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum CreationSource {
        UNKNOWN,
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Customer {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class CustomerResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class CustomerResult_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DataType {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DateStrategySelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DateTimeAndIdSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DateTimeRangeSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DateTimeSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Destination {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Dispatcher {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DispatcherInsert {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DispatcherInsert_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DispatcherInsert_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DispatcherSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DispatcherUpdate {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DispatcherUpdate_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DispatcherUserSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DistanceReportSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DistanceReportSelection_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Document {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Document_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Document_V7 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DocumentsResult_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DoorContactsActual {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DriverItem {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class DriverTachoReadoutSelection {
    }
    /// <summary>
    /// UNKNOWN is the only name and is 0. XmlSerializer cannot map any other incoming name onto
    /// this type and throws while reading it.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum EcoActivation {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN is 0 and is the only name. An unset non-nullable field of this type is written as
    /// UNKNOWN, and a different name in a reply makes deserialization throw.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum EcoSettingsFuelType {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN (0) is the only name. A default field or a zero cast gives it, and any other name
    /// read from the XML cannot be mapped.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum EcoVersion {
        UNKNOWN,
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Error {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ExecutionResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class FileInfo {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class FileSend {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class FileSendResult {
    }
    /// <summary>
    /// UNKNOWN is 0 and alone. A value read from XML must be the text UNKNOWN, or XmlSerializer
    /// throws.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum FuelType {
        UNKNOWN,
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GenericBaseItem {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GenericItem {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GenericItemActual {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GenericItem_V1 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GeoFence {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GeoFenceInsert {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GeoFenceResult_v2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GeoFenceResult_v3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GeoFenceSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GeoFenceUpdate {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GeoFenceVehicleSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GeoValidityDate {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GeoZone {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GeoZoneSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GeofenceResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetActivityList {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetActivityReportDetailResult_V10 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetActivityReportDetailResult_V11 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetActivityReportDetailResult_V12 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetActivityReportDetailResult_V7 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetActivityReportDetailResult_V9 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetActivityReportResult_V11 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetActivityTrailerReportResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetAlarmMessage {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetAlarmMessage_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetAlarmMessage_V4 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetAlarmMessage_V5 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetAlarmMessage_v2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetCompanyCardsResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetDispatcherResult_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetDispatcherResult_V4 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetDistanceReport {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetDistanceReport_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetDistanceReport_v2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetGeoFencesResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetGroupResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetGroupResultV2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetMapSelection_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetPersonResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetPlanningInterfaceResult_v3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetPlanningInterfaceResult_v4 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetPlanningInterfaceResult_v5 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetPlanningInterfaceResult_v6 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetPlanningModificationsResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetPlanningModificationsResult_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetPlanningResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetPlanningResult_v2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetScannedDocument {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetScannedDocument_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetScannedDocument_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetScannedDocument_V4 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetScannedDocuments_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetServiceTimesTachoDetailResult_V5 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetTrailerResult_V7 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetVehicleActivityInfoResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetVehicleActivityInfoResult_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetVehicleInfoOnDateResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetVehicleProfilesResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetVehicleResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetVehicleResult_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetVehicleResult_V4 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetVehicleResult_V5 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetVehicleResult_V6 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GetVehicleResult_With_NextStop_Info {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_AlarmMessages_V7 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_AlarmMessages_V8 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_AlarmMessages_V9 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_Diagnostix_Result {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_DriverMappingByVehicle_Result {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_InfringementCodesResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_InfringementReportResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_PositionsResult_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_PositionsResult_V4 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_PositionsResult_V5 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_PositionsResult_V6 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_PositionsResult_V7 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_RddDownloadStatusResponse {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_SalaryPreCalculationResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_SocialGroupsResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_StreetInfoFromPositionResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_VehicleStatus_Result {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Get_ViaRoutesResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GroupBase {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GroupInsert {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GroupResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GroupSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GroupSelectionV2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class GroupUpdate {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Identifier {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class IdentifierGeoFence {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class IdentifierPerson {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class IdentifierPerson_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class IdentifierPerson_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class IdentifierResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class IdentifierSite {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class IdentifierTrailerResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class IdentifierUser {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class IdentifierVehicle {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class IdentifierVehicleGeoFenceResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class IdentifierVehicleResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class IdentifierVehicleResult_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class IdentifierViaRoute {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InboxInfo {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InitiateRddDownload {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InsertDispatcherResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InterfaceGetVehicleResult_V10 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InterfaceGetVehicleResult_V11 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InterfaceGetVehicleResult_V12 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InterfaceGetVehicleResult_V13 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InterfaceGetVehicleResult_V7 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InterfaceGetVehicleResult_V8 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InterfaceGetVehicleResult_V9 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InterfaceGet_ViaRoutesResult_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InterfaceGet_ViaRoutesResult_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InterfaceGet_ViaRoutesResult_V4 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InterfacePersonContactInfo_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InterfacePersonContactInfo_V4 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class InterfaceTachoCardInfo_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class JobIdentifier {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class JobResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Job_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class LastVehicleInfo_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Login {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class MapView_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class MyTorsafenInfo {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class MyTorsafenUpdateInfo {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class NearestPositionResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class NearestPositionSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class NextStopPosition {
    }
    /// <summary>
    /// UNKNOWN is 0 and the only name. Any other name for this type arriving from the service makes
    /// XmlSerializer throw during reading.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum ObcType {
        UNKNOWN,
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class POI {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PathBase {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PathResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PathResultV2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PeriodSelectionWithDateType {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PersonAddress_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Person_V5 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Person_V6 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PersonalCommunication {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PersonalCommunicationInsert {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Place {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlaceIdentifier {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlaceInterfaceResult_V4 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlaceResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Place_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Planning {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlanningConfig {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlanningHistoricalSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlanningHistoricalSelection_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlanningInsert {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlanningInterfaceResult_V5 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlanningItem {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlanningItemSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlanningModificationsSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlanningResultInsert {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlanningResult_v2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlanningSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlanningSelection_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PlanningSelection_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Position {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PositionItemResult_V7 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PositionResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PositionResult_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PositionResult_V4 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PositionSelection_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PositionSelection_V3 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PositionSelection_V4 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class PositionSelection_V5 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Product {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ProductInsert {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ProductResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Product_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class RddCancelDownloadSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class RddDownloadStatusSelection {
    }
    /// <summary>
    /// UNKNOWN is 0 and alone. Writing a field of this type always sends UNKNOWN unless a number
    /// outside 0 is cast in; XmlSerializer refuses to write such an unnamed value.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum ReeferCommandType {
        UNKNOWN,
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Registration_v2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class RemainingDrivingTimes {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class RemainingDrivingTimes_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class RemainingRestingTimes {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class RemoveDriverFromGroup {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class RemoveGroupFromDispatcher {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class RemoveResourcesFromGroup {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class RemoveVehicleFromGroup {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ReportingSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ResourceStrategySelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ResultInfo {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class RightsProfile {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class SalaryPreCalculationSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ScannedDocumentSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ScannedDocumentsSelection_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ServiceTimesSelection_V4 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class SetTemperaturesSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Shipper {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ShipperResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ShipperResult_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class SocialGroup {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class SubGroupBase {
    }
    /// <summary>
    /// UNKNOWN (0) is the only name. A reply with any other text for this type cannot be
    /// deserialized.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum SummaryLevel {
        UNKNOWN,
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class SynchronizationAndIdSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class SynchronizationSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class TXConnectGroups {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class TachoActivity {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class TachoCardInfo {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class TachoReadoutIdentifier {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class TachoReadoutResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class TachoReadoutSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Tacho_Activity {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class TelemetricDataSelection_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class TemperatureObjectActual {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class TemperatureSetting {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class TextMessage {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class TextMessageInboxSelection_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class TextMessageSend {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class TrailerItem {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Trip {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class TripIdentifier {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Trip_V2 {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class UpdateDatesItem {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class UpdateGroupResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class UpdatePlanning {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class UserProfile {
    }
    /// <summary>
    /// UNKNOWN is 0 and the sole name. A default value serializes as UNKNOWN, and any other
    /// incoming name makes XmlSerializer throw.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum VehicleCategory {
        UNKNOWN,
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class VehicleIdentifier {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class VehicleItem {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class VehicleListStrategySelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class VehicleResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class VehicleTachoReadoutSelection {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ViaPoint {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ViaPointInsert {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ViaPointUpdate {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ViaRoute {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ViaRouteInsert {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ViaRouteItemResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class ViaRouteResult {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class Warning {
    }
    [XmlType(Namespace="http://torsafen.org")]
    public partial class WeeklyCompensatedRestingTimes {
    }
    /// <summary>
    /// ACTIVITY is 0 and the only name. The ActivityType properties of Activity, ActivityInfo and
    /// ActivityInfo_With_Version_Info are nullable, so each holds either null or ACTIVITY. A reply
    /// naming any other activity type makes deserialization throw.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumActivityType {
        ACTIVITY,
    }
    /// <summary>
    /// UNKNOWN (0) is the only name. CancelStatus on PlaceResult and PlaceInterfaceResult_V4 is
    /// nullable, so it reads as null when absent and UNKNOWN when present with that name. Any other
    /// name fails to deserialize.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumCancelStatus {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN is 0 and alone. A zero cast or a default field gives it, and other incoming names
    /// cannot be mapped.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumCheckOffType {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN is 0 and the only name. Reading a different name for this type from XML makes
    /// XmlSerializer throw.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumCivilState {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN (0) is the only name. Default fields and zero casts yield it, and other names from
    /// the service fail to deserialize.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumCompanyIdentifierType {
        UNKNOWN,
    }
    /// <summary>
    /// ORIGINAL is 0 and the only name. ServiceTimesSelection_V4.DataKind is nullable, so a
    /// selection sends either no value (null) or ORIGINAL.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumDataKind {
        ORIGINAL,
    }
    /// <summary>
    /// MODIFIED is 0 and the only name. PeriodSelectionWithDateType.DateTypeSelection is
    /// non-nullable, so every such selection sends MODIFIED, whether or not the caller sets it.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumDateTypeSelection {
        MODIFIED,
    }
    /// <summary>
    /// UNKNOWN is 0 and alone. Any other incoming name for this type makes XmlSerializer throw.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumDeviceType {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN (0) is the only name. A default or zero-cast value gives it, and other names cannot
    /// be read.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumDiagnosticType {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN is 0 and the sole name. A reply naming another status for this type cannot be
    /// deserialized.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumETAStatus {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN is 0 and the only name. Other names arriving in XML fail to map to this type.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumEcoScope {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN (0) is the only name. Defaults and zero casts give it, and any other name read from
    /// XML makes XmlSerializer throw.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumEcoScoreScope {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN is 0 and alone. Other names for this type cannot be deserialized.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumFreeFieldType {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN is 0 and the only name. A different incoming name fails deserialization.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumGenderType {
        UNKNOWN,
    }
    /// <summary>
    /// The six names are numbered 0 to 5 in the order written. GeoFenceInsert, GeoFenceUpdate and
    /// GeofenceResult hold this type non-nullable, so an unset direction is sent, or read when
    /// absent, as INSIDE_AND_OUTSIDE. Example: (enumGeoFenceDirection)3 is ENTER. XmlSerializer
    /// writes names, so the numbers matter only to casts and comparisons in code.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumGeoFenceDirection {
        /// <summary>
        /// Value 0, so it is the default of every non-nullable direction field: a geofence built
        /// without setting GeoFenceDirection goes out as INSIDE_AND_OUTSIDE.
        /// </summary>
        INSIDE_AND_OUTSIDE,
        OUTSIDE,
        INSIDE,
        ENTER,
        LEAVE,
        /// <summary>
        /// Value 5, the highest. A cast from 6 or more gives an unnamed value, and XmlSerializer
        /// refuses to write it.
        /// </summary>
        ENTER_LEAVE,
    }
    /// <summary>
    /// TORSAFEN_ID is 0 and the only name. IdentifierGeoFence.IdentifierType is non-nullable, so
    /// every geofence identifier sent carries TORSAFEN_ID.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumGeoFenceIdentifierType {
        TORSAFEN_ID,
    }
    /// <summary>
    /// DELETED is 0 and DELIVERED is 1. IdentifierVehicleGeoFenceResult holds this type as
    /// nullable, so a reply without a status reads as null rather than DELETED.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumGeoFenceTransferStatus {
        DELETED,
        DELIVERED,
    }
    /// <summary>
    /// ENTERING_ZONE is 0 and the only name. Any other event type name in a reply cannot be
    /// deserialized.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumGeoFencingEventType {
        ENTERING_ZONE,
    }
    /// <summary>
    /// REMOVE_GEOZONES_BEFORE_UPDATE is 0 and the only name. GeoFenceUpdate.GeoZoneUpdateType is
    /// non-nullable, so every GeoFenceUpdate sends this value even when the caller never sets the
    /// property.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumGeoZoneUpdateType {
        REMOVE_GEOZONES_BEFORE_UPDATE,
    }
    /// <summary>
    /// UNKNOWN is 0 and alone. Other names for this type fail to deserialize.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumGroupType {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN (0) is the only name. A default or zero cast gives it, and other names from XML
    /// cannot be mapped.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumIdentifierMyTorsafenUserType {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN is 0 and the sole name. Reading any other name makes XmlSerializer throw.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumIdentifierPlace {
        UNKNOWN,
    }
    /// <summary>
    /// TORSAFEN_ID is 0 and the only name. Identifier.IdentifierType is non-nullable, so the
    /// persons in GetPersonResult and the driver in PlanningInsert always carry TORSAFEN_ID.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumIdentifierType {
        TORSAFEN_ID,
    }
    /// <summary>
    /// TORSAFEN_ID is 0 and LICENSE_PLATE is 1. IdentifierVehicle.IdentifierVehicleType is
    /// non-nullable and defaults to TORSAFEN_ID. An IdentifierVehicle whose Id holds a plate is
    /// sent as TORSAFEN_ID unless LICENSE_PLATE is set explicitly.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumIdentifierVehicleType {
        /// <summary>
        /// Value 0: the default of IdentifierVehicle.IdentifierVehicleType when nothing is
        /// assigned.
        /// </summary>
        TORSAFEN_ID,
        /// <summary>
        /// Value 1. It has to be assigned explicitly, since a new IdentifierVehicle starts at 0.
        /// </summary>
        LICENSE_PLATE,
    }
    /// <summary>
    /// UNKNOWN is 0 and the only name. Other incoming names for this type cannot be deserialized.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumIdentifierVehicleTypeExtra {
        UNKNOWN,
    }
    /// <summary>
    /// NAME is 0 and the only name. IdentifierViaRoute.IdentifierType is non-nullable, so every via
    /// route identifier sent carries NAME.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumIdentifierViaRouteType {
        NAME,
    }
    /// <summary>
    /// UNKNOWN (0) is the only name. A zero cast or a default field gives it, and other names fail
    /// on reading.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumLoadedStatus {
        UNKNOWN,
    }
    /// <summary>
    /// DETAIL_INFO is 0, the default for any unset non-nullable field of this type, and
    /// SUMMARY_INFO is 1.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumPathInfoReturnType {
        DETAIL_INFO,
        SUMMARY_INFO,
    }
    /// <summary>
    /// UNKNOWN is 0 and alone. Any other place status name in a reply makes deserialization throw.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumPlaceStatus {
        UNKNOWN,
    }
    /// <summary>
    /// PLACE is 0 and the only name. PlanningItemSelection.PlanningSelectionType is non-nullable,
    /// so every item selection sends PLACE.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumPlanningItemSelectionType {
        PLACE,
    }
    /// <summary>
    /// PLANNED is 0 and the only name, so a reply with any other status for this type cannot be
    /// read.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumPlanningPlaceItemResultStatus {
        /// <summary>
        /// Value 0, the same number as enumPlanningStatus.PLANNED. A comparison through their
        /// numbers matches only while both stay first in their enums.
        /// </summary>
        PLANNED,
    }
    /// <summary>
    /// MODIFIED is 0 and the only name. The DateTimeSelectionType of both
    /// PlanningHistoricalSelection classes is non-nullable, so they always send MODIFIED.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumPlanningSelectionDateTime {
        MODIFIED,
    }
    /// <summary>
    /// PLANNING is 0 and the only name. SelectionType on both PlanningHistoricalSelection classes
    /// is non-nullable, so it is always sent as PLANNING.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumPlanningSelectionHistoricalType {
        PLANNING,
    }
    /// <summary>
    /// PLACE_ALL is 0 and the only name. PlanningModificationsSelection.PlanningSelectionType is
    /// non-nullable, so it is always sent as PLACE_ALL.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumPlanningSelectionModificationsType {
        PLACE_ALL,
    }
    /// <summary>
    /// PLANNED is 0 and FINISHED is 1. Status on PlaceResult and PlaceInterfaceResult_V4 is
    /// non-nullable, so a reply that leaves out Status reads as PLANNED. Example:
    /// (int)enumPlanningStatus.PLANNED and (int)enumPlanningPlaceItemResultStatus.PLANNED are both
    /// 0; moving FINISHED first would break that match.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumPlanningStatus {
        /// <summary>
        /// Value 0. It is both the default of the Status fields and the number matched against
        /// enumPlanningPlaceItemResultStatus.PLANNED.
        /// </summary>
        PLANNED,
        /// <summary>
        /// Value 1. A Status read from XML holds it only when the reply names FINISHED.
        /// </summary>
        FINISHED,
    }
    /// <summary>
    /// UNKNOWN is 0 and alone. Any other role name in a reply cannot be deserialized.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumRoleType {
        UNKNOWN,
    }
    /// <summary>
    /// GET_MODIFIED_SINCE_LAST_REQUEST is 0 and GET_MODIFIED_SINCE_LAST_ID is 1.
    /// DateTimeAndIdSelection.DateTimeType is non-nullable, so a selection built without setting it
    /// sends GET_MODIFIED_SINCE_LAST_REQUEST.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumSelectionDateTimeAndIdType {
        /// <summary>
        /// Value 0: the default of DateTimeAndIdSelection.DateTimeType, and so what a new
        /// AlarmMessageSelection_V2, ScannedDocumentsSelection_V2 or TextMessageInboxSelection_V2
        /// sends when its SelectionFromToday is set without a type.
        /// </summary>
        GET_MODIFIED_SINCE_LAST_REQUEST,
        /// <summary>
        /// Value 1. It must be assigned explicitly, since the default is the value 0 above.
        /// </summary>
        GET_MODIFIED_SINCE_LAST_ID,
    }
    /// <summary>
    /// GET_MODIFIED_SINCE_LAST_REQUEST is 0 and the only name. DateTimeSelection.DateTimeType is
    /// non-nullable, so every DateTimeSelection sends it.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumSelectionDateTimeType {
        GET_MODIFIED_SINCE_LAST_REQUEST,
    }
    /// <summary>
    /// UNKNOWN is 0 and alone. Other names for this type fail on reading.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumSexType {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN (0) is the only name. A default or a zero cast gives it, and other names cannot be
    /// mapped.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumSource {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN is 0 and the sole name. Any other status name in a reply makes XmlSerializer throw.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumSynchronisationStatus {
        UNKNOWN,
    }
    /// <summary>
    /// TemperatureSetting.Zone uses this enum. The numbering is positional: UNKNOWN is 0 and
    /// TEMPERATUREn is n for n from 1 to 6. Example: (enumTemperatureZone)3 is TEMPERATURE3. A cast
    /// from 7 gives an unnamed value that XmlSerializer will not write, and an unset Zone goes out
    /// as UNKNOWN.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumTemperatureZone {
        /// <summary>
        /// Keep this order. The position of each name is the number a cast from a zone number lands
        /// on, so inserting a name before TEMPERATURE6 would shift every later zone by one.
        /// </summary>
        UNKNOWN, TEMPERATURE1, TEMPERATURE2, TEMPERATURE3, TEMPERATURE4, TEMPERATURE5, TEMPERATURE6,
    }
    /// <summary>
    /// UNKNOWN is 0 and the only name. Any other text-message status name in a reply cannot be
    /// deserialized.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumTextMessageStatus {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN (0) is alone. A default or zero cast gives it, and other names fail to map.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumTransferStatus {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN is 0 and the only name. Other trip status names from the service make
    /// deserialization throw.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumTripStatus {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN is 0 and alone. Any other incoming name for this type cannot be read.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumValidatedHours {
        UNKNOWN,
    }
    /// <summary>
    /// UNKNOWN (0) is the only name. Other names in a reply fail to deserialize.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumVehicleProfileType {
        UNKNOWN,
    }
    /// <summary>
    /// SINGLE_VEHICLES is 0 and the only name. TextMessageSend.VehicleType is non-nullable, so
    /// every text message sent carries SINGLE_VEHICLES.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumVehicleType {
        SINGLE_VEHICLES,
    }
    /// <summary>
    /// MAGNETIC_VIAROUTE is 0 and SECURED_VIAROUTE is 1. ViaRouteInsert.ViaRouteBehavior is
    /// nullable, so a route sends null, one of these two names, or nothing usable for a cast
    /// outside 0 to 1.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumViaRouteBehavior {
        MAGNETIC_VIAROUTE,
        SECURED_VIAROUTE,
    }
    /// <summary>
    /// NO_LINK_WITH_PLANNING is 0 and PLACE_IS_LAST_VIAPOINT is 1. The ViaRoutePlanningType
    /// properties on ViaRouteInsert and ViaRouteResult are nullable, so null is a third state
    /// distinct from both.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumViaRoutePlanningType {
        NO_LINK_WITH_PLANNING,
        PLACE_IS_LAST_VIAPOINT,
    }
    /// <summary>
    /// INSTANT is 0 and PLANNING is 1. ViaRouteType is nullable on ViaRouteInsert and
    /// ViaRouteResult, so null there is not the same as INSTANT.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumViaRouteType {
        INSTANT,
        PLANNING,
    }
    /// <summary>
    /// REMOVE_ALL_VIAPOINTS is 0 and the only name, so any non-nullable field of this type always
    /// sends it.
    /// </summary>
    [XmlType(Namespace="http://torsafen.org")]
    public enum enumViaRouteUpdateType {
        REMOVE_ALL_VIAPOINTS,
    }

    /// <summary>
    /// Each delegate here is the handler type for one operation's completion event. It receives the
    /// object that raised the event and that operation's own CompletedEventArgs, whose Error,
    /// Cancelled and UserState come from AsyncCompletedEventArgs. The same shape repeats for every
    /// operation down to Update_ViaRoute.
    /// </summary>
    public delegate void Add_PushSubscriptionsCompletedEventHandler(object sender, Add_PushSubscriptionsCompletedEventArgs e);
    public delegate void Assign_Driver_To_GroupCompletedEventHandler(object sender, Assign_Driver_To_GroupCompletedEventArgs e);
    public delegate void Assign_Driver_To_Group_V2CompletedEventHandler(object sender, Assign_Driver_To_Group_V2CompletedEventArgs e);
    public delegate void Assign_GeoFenceCompletedEventHandler(object sender, Assign_GeoFenceCompletedEventArgs e);
    public delegate void Assign_GeoFence_V2CompletedEventHandler(object sender, Assign_GeoFence_V2CompletedEventArgs e);
    public delegate void Assign_Group_To_DispatcherCompletedEventHandler(object sender, Assign_Group_To_DispatcherCompletedEventArgs e);
    public delegate void Assign_Resources_To_GroupCompletedEventHandler(object sender, Assign_Resources_To_GroupCompletedEventArgs e);
    public delegate void Assign_SocialDriverFreeFieldsCompletedEventHandler(object sender, Assign_SocialDriverFreeFieldsCompletedEventArgs e);
    public delegate void Assign_SocialPoi_To_DriverCompletedEventHandler(object sender, Assign_SocialPoi_To_DriverCompletedEventArgs e);
    public delegate void Assign_Trailer_To_GroupCompletedEventHandler(object sender, Assign_Trailer_To_GroupCompletedEventArgs e);
    public delegate void Assign_Vehicle_To_GroupCompletedEventHandler(object sender, Assign_Vehicle_To_GroupCompletedEventArgs e);
    public delegate void Assign_Vehicles_To_DispatchersCompletedEventHandler(object sender, Assign_Vehicles_To_DispatchersCompletedEventArgs e);
    public delegate void Cancel_PlanningCompletedEventHandler(object sender, Cancel_PlanningCompletedEventArgs e);
    public delegate void Cancel_Planning_V2CompletedEventHandler(object sender, Cancel_Planning_V2CompletedEventArgs e);
    public delegate void Cancel_RddDownloadCompletedEventHandler(object sender, Cancel_RddDownloadCompletedEventArgs e);
    public delegate void Control_CorridorCompletedEventHandler(object sender, Control_CorridorCompletedEventArgs e);
    public delegate void Delete_DispatcherCompletedEventHandler(object sender, Delete_DispatcherCompletedEventArgs e);
    public delegate void Delete_Files_From_OBCCompletedEventHandler(object sender, Delete_Files_From_OBCCompletedEventArgs e);
    public delegate void Export_ViaRoute_GPXCompletedEventHandler(object sender, Export_ViaRoute_GPXCompletedEventArgs e);
    public delegate void Get_AbsenceCodesCompletedEventHandler(object sender, Get_AbsenceCodesCompletedEventArgs e);
    public delegate void Get_AbsencesCompletedEventHandler(object sender, Get_AbsencesCompletedEventArgs e);
    public delegate void Get_Absences_V2CompletedEventHandler(object sender, Get_Absences_V2CompletedEventArgs e);
    public delegate void Get_ActivityListCompletedEventHandler(object sender, Get_ActivityListCompletedEventArgs e);
    public delegate void Get_ActivityList_V2CompletedEventHandler(object sender, Get_ActivityList_V2CompletedEventArgs e);
    public delegate void Get_ActivityList_V3CompletedEventHandler(object sender, Get_ActivityList_V3CompletedEventArgs e);
    public delegate void Get_ActivityRemarksCompletedEventHandler(object sender, Get_ActivityRemarksCompletedEventArgs e);
    public delegate void Get_ActivityReportCompletedEventHandler(object sender, Get_ActivityReportCompletedEventArgs e);
    public delegate void Get_ActivityReportDetailCompletedEventHandler(object sender, Get_ActivityReportDetailCompletedEventArgs e);
    public delegate void Get_ActivityReportDetail_V10CompletedEventHandler(object sender, Get_ActivityReportDetail_V10CompletedEventArgs e);
    public delegate void Get_ActivityReportDetail_V11CompletedEventHandler(object sender, Get_ActivityReportDetail_V11CompletedEventArgs e);
    public delegate void Get_ActivityReportDetail_V12CompletedEventHandler(object sender, Get_ActivityReportDetail_V12CompletedEventArgs e);
    public delegate void Get_ActivityReportDetail_V2CompletedEventHandler(object sender, Get_ActivityReportDetail_V2CompletedEventArgs e);
    public delegate void Get_ActivityReportDetail_V3CompletedEventHandler(object sender, Get_ActivityReportDetail_V3CompletedEventArgs e);
    public delegate void Get_ActivityReportDetail_V4CompletedEventHandler(object sender, Get_ActivityReportDetail_V4CompletedEventArgs e);
    public delegate void Get_ActivityReportDetail_V5CompletedEventHandler(object sender, Get_ActivityReportDetail_V5CompletedEventArgs e);
    public delegate void Get_ActivityReportDetail_V6CompletedEventHandler(object sender, Get_ActivityReportDetail_V6CompletedEventArgs e);
    public delegate void Get_ActivityReportDetail_V7CompletedEventHandler(object sender, Get_ActivityReportDetail_V7CompletedEventArgs e);
    public delegate void Get_ActivityReportDetail_V8CompletedEventHandler(object sender, Get_ActivityReportDetail_V8CompletedEventArgs e);
    public delegate void Get_ActivityReportDetail_V9CompletedEventHandler(object sender, Get_ActivityReportDetail_V9CompletedEventArgs e);
    public delegate void Get_ActivityReport_V10CompletedEventHandler(object sender, Get_ActivityReport_V10CompletedEventArgs e);
    public delegate void Get_ActivityReport_V11CompletedEventHandler(object sender, Get_ActivityReport_V11CompletedEventArgs e);
    public delegate void Get_ActivityReport_V2CompletedEventHandler(object sender, Get_ActivityReport_V2CompletedEventArgs e);
    public delegate void Get_ActivityReport_V3CompletedEventHandler(object sender, Get_ActivityReport_V3CompletedEventArgs e);
    public delegate void Get_ActivityReport_V4CompletedEventHandler(object sender, Get_ActivityReport_V4CompletedEventArgs e);
    public delegate void Get_ActivityReport_V5CompletedEventHandler(object sender, Get_ActivityReport_V5CompletedEventArgs e);
    public delegate void Get_ActivityReport_V6CompletedEventHandler(object sender, Get_ActivityReport_V6CompletedEventArgs e);
    public delegate void Get_ActivityReport_V7CompletedEventHandler(object sender, Get_ActivityReport_V7CompletedEventArgs e);
    public delegate void Get_ActivityReport_V8CompletedEventHandler(object sender, Get_ActivityReport_V8CompletedEventArgs e);
    public delegate void Get_ActivityReport_V9CompletedEventHandler(object sender, Get_ActivityReport_V9CompletedEventArgs e);
    public delegate void Get_ActivityTrailerReportCompletedEventHandler(object sender, Get_ActivityTrailerReportCompletedEventArgs e);
    public delegate void Get_AlarmMessageTypesCompletedEventHandler(object sender, Get_AlarmMessageTypesCompletedEventArgs e);
    public delegate void Get_AlarmMessagesCompletedEventHandler(object sender, Get_AlarmMessagesCompletedEventArgs e);
    public delegate void Get_AlarmMessages_V2CompletedEventHandler(object sender, Get_AlarmMessages_V2CompletedEventArgs e);
    public delegate void Get_AlarmMessages_V3CompletedEventHandler(object sender, Get_AlarmMessages_V3CompletedEventArgs e);
    public delegate void Get_AlarmMessages_V4CompletedEventHandler(object sender, Get_AlarmMessages_V4CompletedEventArgs e);
    public delegate void Get_AlarmMessages_V5CompletedEventHandler(object sender, Get_AlarmMessages_V5CompletedEventArgs e);
    public delegate void Get_AlarmMessages_V6CompletedEventHandler(object sender, Get_AlarmMessages_V6CompletedEventArgs e);
    public delegate void Get_AlarmMessages_V7CompletedEventHandler(object sender, Get_AlarmMessages_V7CompletedEventArgs e);
    public delegate void Get_AlarmMessages_V8CompletedEventHandler(object sender, Get_AlarmMessages_V8CompletedEventArgs e);
    public delegate void Get_AlarmMessages_V9CompletedEventHandler(object sender, Get_AlarmMessages_V9CompletedEventArgs e);
    public delegate void Get_All_SocialGroupsCompletedEventHandler(object sender, Get_All_SocialGroupsCompletedEventArgs e);
    public delegate void Get_BorderCrossingReportCompletedEventHandler(object sender, Get_BorderCrossingReportCompletedEventArgs e);
    public delegate void Get_BorderCrossingReport_V2CompletedEventHandler(object sender, Get_BorderCrossingReport_V2CompletedEventArgs e);
    public delegate void Get_BorderCrossingReport_V3CompletedEventHandler(object sender, Get_BorderCrossingReport_V3CompletedEventArgs e);
    public delegate void Get_BuildVersionCompletedEventHandler(object sender, Get_BuildVersionCompletedEventArgs e);
    public delegate void Get_CalibrationCompletedEventHandler(object sender, Get_CalibrationCompletedEventArgs e);
    public delegate void Get_CompanyCardsCompletedEventHandler(object sender, Get_CompanyCardsCompletedEventArgs e);
    public delegate void Get_ConsumptionReportCompletedEventHandler(object sender, Get_ConsumptionReportCompletedEventArgs e);
    public delegate void Get_CostAndCompensationCodesCompletedEventHandler(object sender, Get_CostAndCompensationCodesCompletedEventArgs e);
    public delegate void Get_CostAndCompensationReportCompletedEventHandler(object sender, Get_CostAndCompensationReportCompletedEventArgs e);
    public delegate void Get_CostAndCompensationReport_V3CompletedEventHandler(object sender, Get_CostAndCompensationReport_V3CompletedEventArgs e);
    public delegate void Get_DiagnostixCompletedEventHandler(object sender, Get_DiagnostixCompletedEventArgs e);
    public delegate void Get_DispatchersCompletedEventHandler(object sender, Get_DispatchersCompletedEventArgs e);
    public delegate void Get_Dispatchers_V2CompletedEventHandler(object sender, Get_Dispatchers_V2CompletedEventArgs e);
    public delegate void Get_Dispatchers_V3CompletedEventHandler(object sender, Get_Dispatchers_V3CompletedEventArgs e);
    public delegate void Get_Dispatchers_V4CompletedEventHandler(object sender, Get_Dispatchers_V4CompletedEventArgs e);
    public delegate void Get_DistanceReportSummaryCompletedEventHandler(object sender, Get_DistanceReportSummaryCompletedEventArgs e);
    public delegate void Get_DistanceReportSummary_V2CompletedEventHandler(object sender, Get_DistanceReportSummary_V2CompletedEventArgs e);
    public delegate void Get_DistanceReportSummary_V3CompletedEventHandler(object sender, Get_DistanceReportSummary_V3CompletedEventArgs e);
    public delegate void Get_DriverMappingByVehicleCompletedEventHandler(object sender, Get_DriverMappingByVehicleCompletedEventArgs e);
    public delegate void Get_DriverSocialProfilesCompletedEventHandler(object sender, Get_DriverSocialProfilesCompletedEventArgs e);
    public delegate void Get_DriverTachoReadoutFilesCompletedEventHandler(object sender, Get_DriverTachoReadoutFilesCompletedEventArgs e);
    public delegate void Get_DriversCompletedEventHandler(object sender, Get_DriversCompletedEventArgs e);
    public delegate void Get_Drivers_V10CompletedEventHandler(object sender, Get_Drivers_V10CompletedEventArgs e);
    public delegate void Get_Drivers_V2CompletedEventHandler(object sender, Get_Drivers_V2CompletedEventArgs e);
    public delegate void Get_Drivers_V3CompletedEventHandler(object sender, Get_Drivers_V3CompletedEventArgs e);
    public delegate void Get_Drivers_V4CompletedEventHandler(object sender, Get_Drivers_V4CompletedEventArgs e);
    public delegate void Get_Drivers_V5CompletedEventHandler(object sender, Get_Drivers_V5CompletedEventArgs e);
    public delegate void Get_Drivers_V6CompletedEventHandler(object sender, Get_Drivers_V6CompletedEventArgs e);
    public delegate void Get_Drivers_V7CompletedEventHandler(object sender, Get_Drivers_V7CompletedEventArgs e);
    public delegate void Get_Drivers_V8CompletedEventHandler(object sender, Get_Drivers_V8CompletedEventArgs e);
    public delegate void Get_Drivers_V9CompletedEventHandler(object sender, Get_Drivers_V9CompletedEventArgs e);
    public delegate void Get_EcoMonitor_EngineLoad_ReportCompletedEventHandler(object sender, Get_EcoMonitor_EngineLoad_ReportCompletedEventArgs e);
    public delegate void Get_EcoMonitor_ReportCompletedEventHandler(object sender, Get_EcoMonitor_ReportCompletedEventArgs e);
    public delegate void Get_EcoMonitor_Report_V2CompletedEventHandler(object sender, Get_EcoMonitor_Report_V2CompletedEventArgs e);
    public delegate void Get_EcoMonitor_Report_V3CompletedEventHandler(object sender, Get_EcoMonitor_Report_V3CompletedEventArgs e);
    public delegate void Get_EcoMonitor_Report_V4CompletedEventHandler(object sender, Get_EcoMonitor_Report_V4CompletedEventArgs e);
    public delegate void Get_EcoMonitor_Report_V5CompletedEventHandler(object sender, Get_EcoMonitor_Report_V5CompletedEventArgs e);
    public delegate void Get_EcoMonitor_Report_V6CompletedEventHandler(object sender, Get_EcoMonitor_Report_V6CompletedEventArgs e);
    public delegate void Get_EcoPerformanceCompletedEventHandler(object sender, Get_EcoPerformanceCompletedEventArgs e);
    public delegate void Get_EcoPerformance_ProfilesCompletedEventHandler(object sender, Get_EcoPerformance_ProfilesCompletedEventArgs e);
    public delegate void Get_EcoPerformance_Profiles_V2CompletedEventHandler(object sender, Get_EcoPerformance_Profiles_V2CompletedEventArgs e);
    public delegate void Get_EcoScore_ReportCompletedEventHandler(object sender, Get_EcoScore_ReportCompletedEventArgs e);
    public delegate void Get_EcoScore_Report_V2CompletedEventHandler(object sender, Get_EcoScore_Report_V2CompletedEventArgs e);
    public delegate void Get_Eco_AssistantCompletedEventHandler(object sender, Get_Eco_AssistantCompletedEventArgs e);
    public delegate void Get_FilesCompletedEventHandler(object sender, Get_FilesCompletedEventArgs e);
    public delegate void Get_Files_V2CompletedEventHandler(object sender, Get_Files_V2CompletedEventArgs e);
    public delegate void Get_GeoFencesCompletedEventHandler(object sender, Get_GeoFencesCompletedEventArgs e);
    public delegate void Get_GeoFences_V2CompletedEventHandler(object sender, Get_GeoFences_V2CompletedEventArgs e);
    public delegate void Get_GeoFences_V3CompletedEventHandler(object sender, Get_GeoFences_V3CompletedEventArgs e);
    public delegate void Get_GeoZoneEventsCompletedEventHandler(object sender, Get_GeoZoneEventsCompletedEventArgs e);
    public delegate void Get_GroupsCompletedEventHandler(object sender, Get_GroupsCompletedEventArgs e);
    public delegate void Get_Groups_V2CompletedEventHandler(object sender, Get_Groups_V2CompletedEventArgs e);
    public delegate void Get_InfringementCodesCompletedEventHandler(object sender, Get_InfringementCodesCompletedEventArgs e);
    public delegate void Get_InfringementReportCompletedEventHandler(object sender, Get_InfringementReportCompletedEventArgs e);
    public delegate void Get_InspectionCompletedEventHandler(object sender, Get_InspectionCompletedEventArgs e);
    public delegate void Get_MagellanAlarmCompletedEventHandler(object sender, Get_MagellanAlarmCompletedEventArgs e);
    public delegate void Get_MagellanDataCompletedEventHandler(object sender, Get_MagellanDataCompletedEventArgs e);
    public delegate void Get_MagellanData_V2CompletedEventHandler(object sender, Get_MagellanData_V2CompletedEventArgs e);
    public delegate void Get_MagellanData_V3CompletedEventHandler(object sender, Get_MagellanData_V3CompletedEventArgs e);
    public delegate void Get_MagellanData_V4CompletedEventHandler(object sender, Get_MagellanData_V4CompletedEventArgs e);
    public delegate void Get_MagellanGeoZonesCompletedEventHandler(object sender, Get_MagellanGeoZonesCompletedEventArgs e);
    public delegate void Get_MagellanTracersCompletedEventHandler(object sender, Get_MagellanTracersCompletedEventArgs e);
    public delegate void Get_MagellanTracers_V2CompletedEventHandler(object sender, Get_MagellanTracers_V2CompletedEventArgs e);
    public delegate void Get_MailboxInfo_V2CompletedEventHandler(object sender, Get_MailboxInfo_V2CompletedEventArgs e);
    public delegate void Get_MapCompletedEventHandler(object sender, Get_MapCompletedEventArgs e);
    /// <summary>
    /// Unlike its neighbours, this handler and the three Get_MapImage handlers below it take the
    /// base AsyncCompletedEventArgs rather than Get_MapImageCompletedEventArgs. Through the
    /// declared parameter type a handler can reach only Error, Cancelled and UserState.
    /// </summary>
    public delegate void Get_MapImageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Takes the base AsyncCompletedEventArgs, as Get_MapImageCompletedEventHandler does, so
    /// Get_MapImage_V2CompletedEventArgs is not the declared type a handler receives.
    /// </summary>
    public delegate void Get_MapImage_V2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Declared with the base AsyncCompletedEventArgs, like the other Get_MapImage handlers.
    /// </summary>
    public delegate void Get_MapImage_V3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Declared with the base AsyncCompletedEventArgs, like the other Get_MapImage handlers.
    /// </summary>
    public delegate void Get_MapImage_V4CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void Get_Map_V2CompletedEventHandler(object sender, Get_Map_V2CompletedEventArgs e);
    public delegate void Get_Map_V3CompletedEventHandler(object sender, Get_Map_V3CompletedEventArgs e);
    public delegate void Get_Map_V4CompletedEventHandler(object sender, Get_Map_V4CompletedEventArgs e);
    public delegate void Get_MergedTachoServiceTimesCompletedEventHandler(object sender, Get_MergedTachoServiceTimesCompletedEventArgs e);
    public delegate void Get_Nearest_PositionCompletedEventHandler(object sender, Get_Nearest_PositionCompletedEventArgs e);
    public delegate void Get_POIsCompletedEventHandler(object sender, Get_POIsCompletedEventArgs e);
    public delegate void Get_POIs_V2CompletedEventHandler(object sender, Get_POIs_V2CompletedEventArgs e);
    public delegate void Get_PalletReportCompletedEventHandler(object sender, Get_PalletReportCompletedEventArgs e);
    public delegate void Get_PlanningCompletedEventHandler(object sender, Get_PlanningCompletedEventArgs e);
    public delegate void Get_Planning_ModificationsCompletedEventHandler(object sender, Get_Planning_ModificationsCompletedEventArgs e);
    public delegate void Get_Planning_Modifications_V10CompletedEventHandler(object sender, Get_Planning_Modifications_V10CompletedEventArgs e);
    public delegate void Get_Planning_Modifications_V2CompletedEventHandler(object sender, Get_Planning_Modifications_V2CompletedEventArgs e);
    public delegate void Get_Planning_Modifications_V3CompletedEventHandler(object sender, Get_Planning_Modifications_V3CompletedEventArgs e);
    public delegate void Get_Planning_Modifications_V4CompletedEventHandler(object sender, Get_Planning_Modifications_V4CompletedEventArgs e);
    public delegate void Get_Planning_Modifications_V5CompletedEventHandler(object sender, Get_Planning_Modifications_V5CompletedEventArgs e);
    public delegate void Get_Planning_Modifications_V6CompletedEventHandler(object sender, Get_Planning_Modifications_V6CompletedEventArgs e);
    public delegate void Get_Planning_Modifications_V7CompletedEventHandler(object sender, Get_Planning_Modifications_V7CompletedEventArgs e);
    public delegate void Get_Planning_Modifications_V8CompletedEventHandler(object sender, Get_Planning_Modifications_V8CompletedEventArgs e);
    public delegate void Get_Planning_Modifications_V9CompletedEventHandler(object sender, Get_Planning_Modifications_V9CompletedEventArgs e);
    public delegate void Get_Planning_UnPlannedInfoCompletedEventHandler(object sender, Get_Planning_UnPlannedInfoCompletedEventArgs e);
    public delegate void Get_Planning_V2CompletedEventHandler(object sender, Get_Planning_V2CompletedEventArgs e);
    public delegate void Get_Planning_V3CompletedEventHandler(object sender, Get_Planning_V3CompletedEventArgs e);
    public delegate void Get_Planning_V4CompletedEventHandler(object sender, Get_Planning_V4CompletedEventArgs e);
    public delegate void Get_Planning_V5CompletedEventHandler(object sender, Get_Planning_V5CompletedEventArgs e);
    public delegate void Get_Planning_V6CompletedEventHandler(object sender, Get_Planning_V6CompletedEventArgs e);
    public delegate void Get_PositionFromStreetInfoCompletedEventHandler(object sender, Get_PositionFromStreetInfoCompletedEventArgs e);
    public delegate void Get_Position_AreaCompletedEventHandler(object sender, Get_Position_AreaCompletedEventArgs e);
    public delegate void Get_PositionsCompletedEventHandler(object sender, Get_PositionsCompletedEventArgs e);
    public delegate void Get_Positions_V2CompletedEventHandler(object sender, Get_Positions_V2CompletedEventArgs e);
    public delegate void Get_Positions_V3CompletedEventHandler(object sender, Get_Positions_V3CompletedEventArgs e);
    public delegate void Get_Positions_V4CompletedEventHandler(object sender, Get_Positions_V4CompletedEventArgs e);
    public delegate void Get_Positions_V5CompletedEventHandler(object sender, Get_Positions_V5CompletedEventArgs e);
    public delegate void Get_Positions_V6CompletedEventHandler(object sender, Get_Positions_V6CompletedEventArgs e);
    public delegate void Get_Positions_V7CompletedEventHandler(object sender, Get_Positions_V7CompletedEventArgs e);
    public delegate void Get_PushSubscriptionsCompletedEventHandler(object sender, Get_PushSubscriptionsCompletedEventArgs e);
    public delegate void Get_PushedMessagesBackupCompletedEventHandler(object sender, Get_PushedMessagesBackupCompletedEventArgs e);
    public delegate void Get_PushedMessagesBackupSummaryCompletedEventHandler(object sender, Get_PushedMessagesBackupSummaryCompletedEventArgs e);
    public delegate void Get_RddDownloadStatusCompletedEventHandler(object sender, Get_RddDownloadStatusCompletedEventArgs e);
    public delegate void Get_RefuelReportCompletedEventHandler(object sender, Get_RefuelReportCompletedEventArgs e);
    public delegate void Get_RefuelReport_V2CompletedEventHandler(object sender, Get_RefuelReport_V2CompletedEventArgs e);
    public delegate void Get_RefuelReport_V4CompletedEventHandler(object sender, Get_RefuelReport_V4CompletedEventArgs e);
    public delegate void Get_Remaining_Driving_Resting_TimesCompletedEventHandler(object sender, Get_Remaining_Driving_Resting_TimesCompletedEventArgs e);
    public delegate void Get_Remaining_Driving_Resting_Times_V2CompletedEventHandler(object sender, Get_Remaining_Driving_Resting_Times_V2CompletedEventArgs e);
    public delegate void Get_Remaining_Driving_Resting_Times_V3CompletedEventHandler(object sender, Get_Remaining_Driving_Resting_Times_V3CompletedEventArgs e);
    public delegate void Get_Remaining_Driving_Resting_Times_V4CompletedEventHandler(object sender, Get_Remaining_Driving_Resting_Times_V4CompletedEventArgs e);
    public delegate void Get_Remaining_Driving_Resting_Times_V5CompletedEventHandler(object sender, Get_Remaining_Driving_Resting_Times_V5CompletedEventArgs e);
    public delegate void Get_RolesCompletedEventHandler(object sender, Get_RolesCompletedEventArgs e);
    public delegate void Get_SalaryPreCalculationCompletedEventHandler(object sender, Get_SalaryPreCalculationCompletedEventArgs e);
    public delegate void Get_SalaryPreCalculation_V2CompletedEventHandler(object sender, Get_SalaryPreCalculation_V2CompletedEventArgs e);
    public delegate void Get_Scanned_DocumentCompletedEventHandler(object sender, Get_Scanned_DocumentCompletedEventArgs e);
    public delegate void Get_Scanned_Document_V2CompletedEventHandler(object sender, Get_Scanned_Document_V2CompletedEventArgs e);
    public delegate void Get_Scanned_Document_V3CompletedEventHandler(object sender, Get_Scanned_Document_V3CompletedEventArgs e);
    public delegate void Get_Scanned_Document_V4CompletedEventHandler(object sender, Get_Scanned_Document_V4CompletedEventArgs e);
    public delegate void Get_Scanned_DocumentsCompletedEventHandler(object sender, Get_Scanned_DocumentsCompletedEventArgs e);
    public delegate void Get_Scanned_Documents_V2CompletedEventHandler(object sender, Get_Scanned_Documents_V2CompletedEventArgs e);
    public delegate void Get_Scanned_Documents_V3CompletedEventHandler(object sender, Get_Scanned_Documents_V3CompletedEventArgs e);
    public delegate void Get_Scanned_Documents_V4CompletedEventHandler(object sender, Get_Scanned_Documents_V4CompletedEventArgs e);
    public delegate void Get_Scanned_Documents_V5CompletedEventHandler(object sender, Get_Scanned_Documents_V5CompletedEventArgs e);
    public delegate void Get_ServerTimeCompletedEventHandler(object sender, Get_ServerTimeCompletedEventArgs e);
    public delegate void Get_ServiceTimesTachoDetailCompletedEventHandler(object sender, Get_ServiceTimesTachoDetailCompletedEventArgs e);
    public delegate void Get_ServiceTimesTachoDetail_V2CompletedEventHandler(object sender, Get_ServiceTimesTachoDetail_V2CompletedEventArgs e);
    public delegate void Get_ServiceTimesTachoDetail_V3CompletedEventHandler(object sender, Get_ServiceTimesTachoDetail_V3CompletedEventArgs e);
    public delegate void Get_ServiceTimesTachoDetail_V4CompletedEventHandler(object sender, Get_ServiceTimesTachoDetail_V4CompletedEventArgs e);
    public delegate void Get_ServiceTimesTachoDetail_V5CompletedEventHandler(object sender, Get_ServiceTimesTachoDetail_V5CompletedEventArgs e);
    public delegate void Get_SmsCommunicationCompletedEventHandler(object sender, Get_SmsCommunicationCompletedEventArgs e);
    public delegate void Get_SmsCommunicationConfigCompletedEventHandler(object sender, Get_SmsCommunicationConfigCompletedEventArgs e);
    public delegate void Get_SocialAlarmMessagesCompletedEventHandler(object sender, Get_SocialAlarmMessagesCompletedEventArgs e);
    public delegate void Get_SocialDriverBalancesCompletedEventHandler(object sender, Get_SocialDriverBalancesCompletedEventArgs e);
    public delegate void Get_SocialDriverFreeFieldsCompletedEventHandler(object sender, Get_SocialDriverFreeFieldsCompletedEventArgs e);
    public delegate void Get_SocialGroupsCompletedEventHandler(object sender, Get_SocialGroupsCompletedEventArgs e);
    public delegate void Get_SocialHourlyRate_DriverCompletedEventHandler(object sender, Get_SocialHourlyRate_DriverCompletedEventArgs e);
    public delegate void Get_SocialHours_DriverCompletedEventHandler(object sender, Get_SocialHours_DriverCompletedEventArgs e);
    public delegate void Get_SocialPoi_To_DriverCompletedEventHandler(object sender, Get_SocialPoi_To_DriverCompletedEventArgs e);
    public delegate void Get_SocialProfilesCompletedEventHandler(object sender, Get_SocialProfilesCompletedEventArgs e);
    public delegate void Get_SocialRatingsCompletedEventHandler(object sender, Get_SocialRatingsCompletedEventArgs e);
    public delegate void Get_SocialRatings_DriverCompletedEventHandler(object sender, Get_SocialRatings_DriverCompletedEventArgs e);
    public delegate void Get_StreetInfoFromPositionCompletedEventHandler(object sender, Get_StreetInfoFromPositionCompletedEventArgs e);
    public delegate void Get_SubcontractedVehiclesCompletedEventHandler(object sender, Get_SubcontractedVehiclesCompletedEventArgs e);
    public delegate void Get_SummarizedTachoDataCompletedEventHandler(object sender, Get_SummarizedTachoDataCompletedEventArgs e);
    public delegate void Get_TachoEventsCompletedEventHandler(object sender, Get_TachoEventsCompletedEventArgs e);
    public delegate void Get_TelemetricDataCompletedEventHandler(object sender, Get_TelemetricDataCompletedEventArgs e);
    public delegate void Get_TelemetricData_V2CompletedEventHandler(object sender, Get_TelemetricData_V2CompletedEventArgs e);
    public delegate void Get_TelemetricData_V3CompletedEventHandler(object sender, Get_TelemetricData_V3CompletedEventArgs e);
    public delegate void Get_TemperaturesCompletedEventHandler(object sender, Get_TemperaturesCompletedEventArgs e);
    public delegate void Get_Temperatures_V2CompletedEventHandler(object sender, Get_Temperatures_V2CompletedEventArgs e);
    public delegate void Get_Temperatures_V3CompletedEventHandler(object sender, Get_Temperatures_V3CompletedEventArgs e);
    public delegate void Get_TextMessages_InboxCompletedEventHandler(object sender, Get_TextMessages_InboxCompletedEventArgs e);
    public delegate void Get_TextMessages_Inbox_V2CompletedEventHandler(object sender, Get_TextMessages_Inbox_V2CompletedEventArgs e);
    public delegate void Get_TextMessages_Inbox_V3CompletedEventHandler(object sender, Get_TextMessages_Inbox_V3CompletedEventArgs e);
    public delegate void Get_TextMessages_Inbox_V4CompletedEventHandler(object sender, Get_TextMessages_Inbox_V4CompletedEventArgs e);
    public delegate void Get_TextMessages_Inbox_V5CompletedEventHandler(object sender, Get_TextMessages_Inbox_V5CompletedEventArgs e);
    public delegate void Get_TextMessages_Inbox_V6CompletedEventHandler(object sender, Get_TextMessages_Inbox_V6CompletedEventArgs e);
    public delegate void Get_TextMessages_OutboxCompletedEventHandler(object sender, Get_TextMessages_OutboxCompletedEventArgs e);
    public delegate void Get_TextMessages_Outbox_V2CompletedEventHandler(object sender, Get_TextMessages_Outbox_V2CompletedEventArgs e);
    public delegate void Get_TextMessages_Outbox_V3CompletedEventHandler(object sender, Get_TextMessages_Outbox_V3CompletedEventArgs e);
    public delegate void Get_TextMessages_Outbox_V4CompletedEventHandler(object sender, Get_TextMessages_Outbox_V4CompletedEventArgs e);
    public delegate void Get_TextMessages_Outbox_V5CompletedEventHandler(object sender, Get_TextMessages_Outbox_V5CompletedEventArgs e);
    public delegate void Get_TracerDistanceReportCompletedEventHandler(object sender, Get_TracerDistanceReportCompletedEventArgs e);
    public delegate void Get_TrailersCompletedEventHandler(object sender, Get_TrailersCompletedEventArgs e);
    public delegate void Get_Trailers_V2CompletedEventHandler(object sender, Get_Trailers_V2CompletedEventArgs e);
    public delegate void Get_Trailers_V3CompletedEventHandler(object sender, Get_Trailers_V3CompletedEventArgs e);
    public delegate void Get_Trailers_V4CompletedEventHandler(object sender, Get_Trailers_V4CompletedEventArgs e);
    public delegate void Get_Trailers_V5CompletedEventHandler(object sender, Get_Trailers_V5CompletedEventArgs e);
    public delegate void Get_Trailers_V6CompletedEventHandler(object sender, Get_Trailers_V6CompletedEventArgs e);
    public delegate void Get_Trailers_V7CompletedEventHandler(object sender, Get_Trailers_V7CompletedEventArgs e);
    public delegate void Get_TripReportSummaryCompletedEventHandler(object sender, Get_TripReportSummaryCompletedEventArgs e);
    public delegate void Get_UsersCompletedEventHandler(object sender, Get_UsersCompletedEventArgs e);
    public delegate void Get_VehicleActivityInfoCompletedEventHandler(object sender, Get_VehicleActivityInfoCompletedEventArgs e);
    public delegate void Get_VehicleActivityInfo_V2CompletedEventHandler(object sender, Get_VehicleActivityInfo_V2CompletedEventArgs e);
    public delegate void Get_VehicleGeozonesCompletedEventHandler(object sender, Get_VehicleGeozonesCompletedEventArgs e);
    public delegate void Get_VehicleInfo_On_DateCompletedEventHandler(object sender, Get_VehicleInfo_On_DateCompletedEventArgs e);
    public delegate void Get_VehicleProfilesCompletedEventHandler(object sender, Get_VehicleProfilesCompletedEventArgs e);
    public delegate void Get_VehicleStatusCompletedEventHandler(object sender, Get_VehicleStatusCompletedEventArgs e);
    public delegate void Get_VehicleTachoReadoutFilesCompletedEventHandler(object sender, Get_VehicleTachoReadoutFilesCompletedEventArgs e);
    public delegate void Get_VehiclesCompletedEventHandler(object sender, Get_VehiclesCompletedEventArgs e);
    public delegate void Get_Vehicles_V10CompletedEventHandler(object sender, Get_Vehicles_V10CompletedEventArgs e);
    public delegate void Get_Vehicles_V11CompletedEventHandler(object sender, Get_Vehicles_V11CompletedEventArgs e);
    public delegate void Get_Vehicles_V12CompletedEventHandler(object sender, Get_Vehicles_V12CompletedEventArgs e);
    public delegate void Get_Vehicles_V13CompletedEventHandler(object sender, Get_Vehicles_V13CompletedEventArgs e);
    public delegate void Get_Vehicles_V2CompletedEventHandler(object sender, Get_Vehicles_V2CompletedEventArgs e);
    public delegate void Get_Vehicles_V3CompletedEventHandler(object sender, Get_Vehicles_V3CompletedEventArgs e);
    public delegate void Get_Vehicles_V4CompletedEventHandler(object sender, Get_Vehicles_V4CompletedEventArgs e);
    public delegate void Get_Vehicles_V5CompletedEventHandler(object sender, Get_Vehicles_V5CompletedEventArgs e);
    public delegate void Get_Vehicles_V6CompletedEventHandler(object sender, Get_Vehicles_V6CompletedEventArgs e);
    public delegate void Get_Vehicles_V7CompletedEventHandler(object sender, Get_Vehicles_V7CompletedEventArgs e);
    public delegate void Get_Vehicles_V8CompletedEventHandler(object sender, Get_Vehicles_V8CompletedEventArgs e);
    public delegate void Get_Vehicles_V9CompletedEventHandler(object sender, Get_Vehicles_V9CompletedEventArgs e);
    public delegate void Get_ViaRoutesCompletedEventHandler(object sender, Get_ViaRoutesCompletedEventArgs e);
    public delegate void Get_ViaRoutes_V2CompletedEventHandler(object sender, Get_ViaRoutes_V2CompletedEventArgs e);
    public delegate void Get_ViaRoutes_V3CompletedEventHandler(object sender, Get_ViaRoutes_V3CompletedEventArgs e);
    public delegate void Get_ViaRoutes_V4CompletedEventHandler(object sender, Get_ViaRoutes_V4CompletedEventArgs e);
    public delegate void Get_WhoTracksWhat_OverviewCompletedEventHandler(object sender, Get_WhoTracksWhat_OverviewCompletedEventArgs e);
    public delegate void Import_ViaRoute_GPXCompletedEventHandler(object sender, Import_ViaRoute_GPXCompletedEventArgs e);
    public delegate void Init_File_ListCompletedEventHandler(object sender, Init_File_ListCompletedEventArgs e);
    public delegate void Initiate_RddDownloadCompletedEventHandler(object sender, Initiate_RddDownloadCompletedEventArgs e);
    public delegate void Insert_AbsencesCompletedEventHandler(object sender, Insert_AbsencesCompletedEventArgs e);
    public delegate void Insert_DispatcherCompletedEventHandler(object sender, Insert_DispatcherCompletedEventArgs e);
    public delegate void Insert_Dispatcher_V2CompletedEventHandler(object sender, Insert_Dispatcher_V2CompletedEventArgs e);
    public delegate void Insert_Dispatcher_V3CompletedEventHandler(object sender, Insert_Dispatcher_V3CompletedEventArgs e);
    public delegate void Insert_DriverCompletedEventHandler(object sender, Insert_DriverCompletedEventArgs e);
    public delegate void Insert_Driver_V2CompletedEventHandler(object sender, Insert_Driver_V2CompletedEventArgs e);
    public delegate void Insert_Driver_V3CompletedEventHandler(object sender, Insert_Driver_V3CompletedEventArgs e);
    public delegate void Insert_Driver_V4CompletedEventHandler(object sender, Insert_Driver_V4CompletedEventArgs e);
    public delegate void Insert_GeoFenceCompletedEventHandler(object sender, Insert_GeoFenceCompletedEventArgs e);
    public delegate void Insert_GeoFence_V2CompletedEventHandler(object sender, Insert_GeoFence_V2CompletedEventArgs e);
    public delegate void Insert_GroupCompletedEventHandler(object sender, Insert_GroupCompletedEventArgs e);
    public delegate void Insert_New_Comment_On_TripCompletedEventHandler(object sender, Insert_New_Comment_On_TripCompletedEventArgs e);
    public delegate void Insert_New_Job_On_TripCompletedEventHandler(object sender, Insert_New_Job_On_TripCompletedEventArgs e);
    public delegate void Insert_New_Place_On_TripCompletedEventHandler(object sender, Insert_New_Place_On_TripCompletedEventArgs e);
    public delegate void Insert_New_Product_On_TripCompletedEventHandler(object sender, Insert_New_Product_On_TripCompletedEventArgs e);
    public delegate void Insert_POICompletedEventHandler(object sender, Insert_POICompletedEventArgs e);
    public delegate void Insert_PlanningCompletedEventHandler(object sender, Insert_PlanningCompletedEventArgs e);
    public delegate void Insert_RefuelingsCompletedEventHandler(object sender, Insert_RefuelingsCompletedEventArgs e);
    public delegate void Insert_TrailerCompletedEventHandler(object sender, Insert_TrailerCompletedEventArgs e);
    public delegate void Insert_Trailer_V2CompletedEventHandler(object sender, Insert_Trailer_V2CompletedEventArgs e);
    public delegate void Insert_UserCompletedEventHandler(object sender, Insert_UserCompletedEventArgs e);
    public delegate void Insert_VehicleCompletedEventHandler(object sender, Insert_VehicleCompletedEventArgs e);
    public delegate void Insert_ViaRouteCompletedEventHandler(object sender, Insert_ViaRouteCompletedEventArgs e);
    public delegate void Manage_DriverSocialProfilesCompletedEventHandler(object sender, Manage_DriverSocialProfilesCompletedEventArgs e);
    public delegate void Manage_SocialDriverBalancesCompletedEventHandler(object sender, Manage_SocialDriverBalancesCompletedEventArgs e);
    public delegate void Manage_SocialHourlyRate_DriverCompletedEventHandler(object sender, Manage_SocialHourlyRate_DriverCompletedEventArgs e);
    public delegate void Manage_SocialRatings_DriverCompletedEventHandler(object sender, Manage_SocialRatings_DriverCompletedEventArgs e);
    public delegate void Remove_Driver_From_GroupCompletedEventHandler(object sender, Remove_Driver_From_GroupCompletedEventArgs e);
    public delegate void Remove_GeoFence_From_VehicleCompletedEventHandler(object sender, Remove_GeoFence_From_VehicleCompletedEventArgs e);
    public delegate void Remove_Group_From_DispatcherCompletedEventHandler(object sender, Remove_Group_From_DispatcherCompletedEventArgs e);
    public delegate void Remove_NextStopsCompletedEventHandler(object sender, Remove_NextStopsCompletedEventArgs e);
    public delegate void Remove_Resources_From_GroupCompletedEventHandler(object sender, Remove_Resources_From_GroupCompletedEventArgs e);
    public delegate void Remove_SocialDriverFreeFieldsCompletedEventHandler(object sender, Remove_SocialDriverFreeFieldsCompletedEventArgs e);
    public delegate void Remove_SocialHourlyRate_DriverCompletedEventHandler(object sender, Remove_SocialHourlyRate_DriverCompletedEventArgs e);
    public delegate void Remove_SocialPoi_To_DriverCompletedEventHandler(object sender, Remove_SocialPoi_To_DriverCompletedEventArgs e);
    public delegate void Remove_SocialRatings_DriverCompletedEventHandler(object sender, Remove_SocialRatings_DriverCompletedEventArgs e);
    public delegate void Remove_Trailer_From_GroupCompletedEventHandler(object sender, Remove_Trailer_From_GroupCompletedEventArgs e);
    public delegate void Remove_Vehicle_From_GroupCompletedEventHandler(object sender, Remove_Vehicle_From_GroupCompletedEventArgs e);
    public delegate void Remove_Vehicles_From_DispatchersCompletedEventHandler(object sender, Remove_Vehicles_From_DispatchersCompletedEventArgs e);
    public delegate void Remove_ViaRoute_From_VehicleCompletedEventHandler(object sender, Remove_ViaRoute_From_VehicleCompletedEventArgs e);
    public delegate void Send_DestinationCompletedEventHandler(object sender, Send_DestinationCompletedEventArgs e);
    public delegate void Send_DoorlockCommandCompletedEventHandler(object sender, Send_DoorlockCommandCompletedEventArgs e);
    public delegate void Send_FileCompletedEventHandler(object sender, Send_FileCompletedEventArgs e);
    public delegate void Send_GeoFence_To_VehicleCompletedEventHandler(object sender, Send_GeoFence_To_VehicleCompletedEventArgs e);
    public delegate void Send_NextStopCompletedEventHandler(object sender, Send_NextStopCompletedEventArgs e);
    public delegate void Send_ReeferCommandCompletedEventHandler(object sender, Send_ReeferCommandCompletedEventArgs e);
    public delegate void Send_SecurityCommandCompletedEventHandler(object sender, Send_SecurityCommandCompletedEventArgs e);
    public delegate void Send_TextMessageCompletedEventHandler(object sender, Send_TextMessageCompletedEventArgs e);
    public delegate void Send_TextMessage_ReturnIDCompletedEventHandler(object sender, Send_TextMessage_ReturnIDCompletedEventArgs e);
    public delegate void Send_ViaRoute_To_VehicleCompletedEventHandler(object sender, Send_ViaRoute_To_VehicleCompletedEventArgs e);
    public delegate void Set_SmsCommunicationConfigCompletedEventHandler(object sender, Set_SmsCommunicationConfigCompletedEventArgs e);
    public delegate void Set_SubcontractedVehiclesCompletedEventHandler(object sender, Set_SubcontractedVehiclesCompletedEventArgs e);
    public delegate void Set_TemperatureSettingsCompletedEventHandler(object sender, Set_TemperatureSettingsCompletedEventArgs e);
    public delegate void Unassign_GeoFenceCompletedEventHandler(object sender, Unassign_GeoFenceCompletedEventArgs e);
    public delegate void Unassign_GeoFence_V2CompletedEventHandler(object sender, Unassign_GeoFence_V2CompletedEventArgs e);
    public delegate void Update_AlarmMessages_TreatedCompletedEventHandler(object sender, Update_AlarmMessages_TreatedCompletedEventArgs e);
    public delegate void Update_DispatcherCompletedEventHandler(object sender, Update_DispatcherCompletedEventArgs e);
    public delegate void Update_Dispatcher_V2CompletedEventHandler(object sender, Update_Dispatcher_V2CompletedEventArgs e);
    public delegate void Update_Dispatcher_V3CompletedEventHandler(object sender, Update_Dispatcher_V3CompletedEventArgs e);
    public delegate void Update_DriverCompletedEventHandler(object sender, Update_DriverCompletedEventArgs e);
    public delegate void Update_Driver_V2CompletedEventHandler(object sender, Update_Driver_V2CompletedEventArgs e);
    public delegate void Update_Driver_V3CompletedEventHandler(object sender, Update_Driver_V3CompletedEventArgs e);
    public delegate void Update_Driver_V4CompletedEventHandler(object sender, Update_Driver_V4CompletedEventArgs e);
    public delegate void Update_Driver_V5CompletedEventHandler(object sender, Update_Driver_V5CompletedEventArgs e);
    public delegate void Update_GeoFenceCompletedEventHandler(object sender, Update_GeoFenceCompletedEventArgs e);
    public delegate void Update_GeoFence_V2CompletedEventHandler(object sender, Update_GeoFence_V2CompletedEventArgs e);
    public delegate void Update_GroupCompletedEventHandler(object sender, Update_GroupCompletedEventArgs e);
    public delegate void Update_POICompletedEventHandler(object sender, Update_POICompletedEventArgs e);
    public delegate void Update_Place_On_TripCompletedEventHandler(object sender, Update_Place_On_TripCompletedEventArgs e);
    public delegate void Update_PlanningCompletedEventHandler(object sender, Update_PlanningCompletedEventArgs e);
    public delegate void Update_Planning_V2CompletedEventHandler(object sender, Update_Planning_V2CompletedEventArgs e);
    public delegate void Update_PushSubscriptions_StatusCompletedEventHandler(object sender, Update_PushSubscriptions_StatusCompletedEventArgs e);
    public delegate void Update_SocialDriverFreeFieldsCompletedEventHandler(object sender, Update_SocialDriverFreeFieldsCompletedEventArgs e);
    public delegate void Update_SocialPoi_To_DriverCompletedEventHandler(object sender, Update_SocialPoi_To_DriverCompletedEventArgs e);
    public delegate void Update_TextMessage_ReadCompletedEventHandler(object sender, Update_TextMessage_ReadCompletedEventArgs e);
    public delegate void Update_TextMessage_Read_V2CompletedEventHandler(object sender, Update_TextMessage_Read_V2CompletedEventArgs e);
    public delegate void Update_TextMessage_TreatedCompletedEventHandler(object sender, Update_TextMessage_TreatedCompletedEventArgs e);
    public delegate void Update_TrailerCompletedEventHandler(object sender, Update_TrailerCompletedEventArgs e);
    public delegate void Update_Trailer_V2CompletedEventHandler(object sender, Update_Trailer_V2CompletedEventArgs e);
    public delegate void Update_Trailer_V3CompletedEventHandler(object sender, Update_Trailer_V3CompletedEventArgs e);
    public delegate void Update_UserCompletedEventHandler(object sender, Update_UserCompletedEventArgs e);
    public delegate void Update_VehicleCompletedEventHandler(object sender, Update_VehicleCompletedEventArgs e);
    public delegate void Update_Vehicle_V2CompletedEventHandler(object sender, Update_Vehicle_V2CompletedEventArgs e);
    public delegate void Update_ViaRouteCompletedEventHandler(object sender, Update_ViaRouteCompletedEventArgs e);

    public partial class Add_PushSubscriptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the reply values of the finished call as an untyped array. The constructor stores
        /// the caller's array reference itself, so any later change to that array shows up here
        /// too. The same field and constructor repeat in every CompletedEventArgs class that
        /// follows.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Being internal, it can be called only from code in this assembly. Exception, cancelled
        /// and userState go to AsyncCompletedEventArgs, which exposes them as Error, Cancelled and
        /// UserState. Only results stays in this class.
        /// </summary>
        internal Add_PushSubscriptionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Assign_Driver_To_GroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Assign_Driver_To_GroupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Assign_Driver_To_Group_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Assign_Driver_To_Group_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Assign_GeoFenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Assign_GeoFenceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Assign_GeoFence_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Assign_GeoFence_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Assign_Group_To_DispatcherCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Assign_Group_To_DispatcherCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Assign_Resources_To_GroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Assign_Resources_To_GroupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Assign_SocialDriverFreeFieldsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Assign_SocialDriverFreeFieldsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Assign_SocialPoi_To_DriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Assign_SocialPoi_To_DriverCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Assign_Trailer_To_GroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Assign_Trailer_To_GroupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Assign_Vehicle_To_GroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Assign_Vehicle_To_GroupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Assign_Vehicles_To_DispatchersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Assign_Vehicles_To_DispatchersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Cancel_PlanningCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Cancel_PlanningCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Cancel_Planning_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Cancel_Planning_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Cancel_RddDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Cancel_RddDownloadCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Control_CorridorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Control_CorridorCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Delete_DispatcherCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Delete_DispatcherCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Delete_Files_From_OBCCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Delete_Files_From_OBCCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Export_ViaRoute_GPXCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Export_ViaRoute_GPXCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_AbsenceCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_AbsenceCodesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_AbsencesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_AbsencesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Absences_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Absences_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityList_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityList_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityList_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityList_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityRemarksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityRemarksCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReportDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReportDetailCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReportDetail_V10CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReportDetail_V10CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReportDetail_V11CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReportDetail_V11CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReportDetail_V12CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReportDetail_V12CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReportDetail_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReportDetail_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReportDetail_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReportDetail_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReportDetail_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReportDetail_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReportDetail_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReportDetail_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReportDetail_V6CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReportDetail_V6CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReportDetail_V7CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReportDetail_V7CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReportDetail_V8CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReportDetail_V8CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReportDetail_V9CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReportDetail_V9CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReport_V10CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReport_V10CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReport_V11CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReport_V11CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReport_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReport_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReport_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReport_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReport_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReport_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReport_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReport_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReport_V6CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReport_V6CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReport_V7CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReport_V7CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReport_V8CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReport_V8CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityReport_V9CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityReport_V9CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ActivityTrailerReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ActivityTrailerReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_AlarmMessageTypesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_AlarmMessageTypesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_AlarmMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_AlarmMessagesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_AlarmMessages_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_AlarmMessages_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_AlarmMessages_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_AlarmMessages_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_AlarmMessages_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_AlarmMessages_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_AlarmMessages_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_AlarmMessages_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_AlarmMessages_V6CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_AlarmMessages_V6CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_AlarmMessages_V7CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_AlarmMessages_V7CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_AlarmMessages_V8CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_AlarmMessages_V8CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_AlarmMessages_V9CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_AlarmMessages_V9CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_All_SocialGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_All_SocialGroupsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_BorderCrossingReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_BorderCrossingReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_BorderCrossingReport_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_BorderCrossingReport_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_BorderCrossingReport_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_BorderCrossingReport_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_BuildVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_BuildVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_CalibrationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_CalibrationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_CompanyCardsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_CompanyCardsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ConsumptionReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ConsumptionReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_CostAndCompensationCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_CostAndCompensationCodesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_CostAndCompensationReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_CostAndCompensationReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_CostAndCompensationReport_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_CostAndCompensationReport_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_DiagnostixCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_DiagnostixCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_DispatchersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_DispatchersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Dispatchers_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Dispatchers_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Dispatchers_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Dispatchers_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Dispatchers_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Dispatchers_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_DistanceReportSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_DistanceReportSummaryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_DistanceReportSummary_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_DistanceReportSummary_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_DistanceReportSummary_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_DistanceReportSummary_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_DriverMappingByVehicleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_DriverMappingByVehicleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_DriverSocialProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_DriverSocialProfilesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_DriverTachoReadoutFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_DriverTachoReadoutFilesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_DriversCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_DriversCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Drivers_V10CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Drivers_V10CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Drivers_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Drivers_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Drivers_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Drivers_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Drivers_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Drivers_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Drivers_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Drivers_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Drivers_V6CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Drivers_V6CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Drivers_V7CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Drivers_V7CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Drivers_V8CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Drivers_V8CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Drivers_V9CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Drivers_V9CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_EcoMonitor_EngineLoad_ReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_EcoMonitor_EngineLoad_ReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_EcoMonitor_ReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_EcoMonitor_ReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_EcoMonitor_Report_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_EcoMonitor_Report_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_EcoMonitor_Report_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_EcoMonitor_Report_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_EcoMonitor_Report_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_EcoMonitor_Report_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_EcoMonitor_Report_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_EcoMonitor_Report_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_EcoMonitor_Report_V6CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_EcoMonitor_Report_V6CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_EcoPerformanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_EcoPerformanceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_EcoPerformance_ProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_EcoPerformance_ProfilesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_EcoPerformance_Profiles_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_EcoPerformance_Profiles_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_EcoScore_ReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_EcoScore_ReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_EcoScore_Report_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_EcoScore_Report_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Eco_AssistantCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Eco_AssistantCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_FilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_FilesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Files_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Files_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_GeoFencesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_GeoFencesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_GeoFences_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_GeoFences_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_GeoFences_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_GeoFences_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_GeoZoneEventsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_GeoZoneEventsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_GroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_GroupsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Groups_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Groups_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_InfringementCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_InfringementCodesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_InfringementReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_InfringementReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_InspectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_InspectionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MagellanAlarmCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_MagellanAlarmCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MagellanDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_MagellanDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MagellanData_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_MagellanData_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MagellanData_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_MagellanData_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MagellanData_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_MagellanData_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MagellanGeoZonesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_MagellanGeoZonesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MagellanTracersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_MagellanTracersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MagellanTracers_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_MagellanTracers_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MailboxInfo_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_MailboxInfo_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MapCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_MapCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MapImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Stores the reply array as the other CompletedEventArgs classes do. The Get_MapImage
        /// delegates are declared with the base AsyncCompletedEventArgs, so this type never appears
        /// in a handler's signature.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Same internal constructor as the other CompletedEventArgs classes. The exception, cancel
        /// flag and user state go to the base class.
        /// </summary>
        internal Get_MapImageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MapImage_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_MapImage_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MapImage_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_MapImage_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MapImage_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_MapImage_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Map_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Map_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Map_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Map_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Map_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Map_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_MergedTachoServiceTimesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_MergedTachoServiceTimesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Nearest_PositionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Nearest_PositionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_POIsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_POIsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_POIs_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_POIs_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_PalletReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_PalletReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_PlanningCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_PlanningCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_ModificationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_ModificationsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_Modifications_V10CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_Modifications_V10CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_Modifications_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_Modifications_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_Modifications_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_Modifications_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_Modifications_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_Modifications_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_Modifications_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_Modifications_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_Modifications_V6CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_Modifications_V6CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_Modifications_V7CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_Modifications_V7CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_Modifications_V8CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_Modifications_V8CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_Modifications_V9CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_Modifications_V9CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_UnPlannedInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_UnPlannedInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Planning_V6CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Planning_V6CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_PositionFromStreetInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_PositionFromStreetInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Position_AreaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Position_AreaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_PositionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_PositionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Positions_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Positions_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Positions_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Positions_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Positions_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Positions_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Positions_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Positions_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Positions_V6CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Positions_V6CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Positions_V7CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Positions_V7CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_PushSubscriptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_PushSubscriptionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_PushedMessagesBackupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_PushedMessagesBackupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_PushedMessagesBackupSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_PushedMessagesBackupSummaryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_RddDownloadStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_RddDownloadStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_RefuelReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_RefuelReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_RefuelReport_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_RefuelReport_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_RefuelReport_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_RefuelReport_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Remaining_Driving_Resting_TimesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Remaining_Driving_Resting_TimesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Remaining_Driving_Resting_Times_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Remaining_Driving_Resting_Times_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Remaining_Driving_Resting_Times_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Remaining_Driving_Resting_Times_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Remaining_Driving_Resting_Times_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Remaining_Driving_Resting_Times_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Remaining_Driving_Resting_Times_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Remaining_Driving_Resting_Times_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_RolesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_RolesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SalaryPreCalculationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SalaryPreCalculationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SalaryPreCalculation_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SalaryPreCalculation_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Scanned_DocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Scanned_DocumentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Scanned_Document_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Scanned_Document_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Scanned_Document_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Scanned_Document_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Scanned_Document_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Scanned_Document_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Scanned_DocumentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Scanned_DocumentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Scanned_Documents_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Scanned_Documents_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Scanned_Documents_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Scanned_Documents_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Scanned_Documents_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Scanned_Documents_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Scanned_Documents_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Scanned_Documents_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ServerTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ServerTimeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ServiceTimesTachoDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ServiceTimesTachoDetailCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ServiceTimesTachoDetail_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ServiceTimesTachoDetail_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ServiceTimesTachoDetail_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ServiceTimesTachoDetail_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ServiceTimesTachoDetail_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ServiceTimesTachoDetail_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ServiceTimesTachoDetail_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ServiceTimesTachoDetail_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SmsCommunicationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SmsCommunicationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SmsCommunicationConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SmsCommunicationConfigCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SocialAlarmMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SocialAlarmMessagesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SocialDriverBalancesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SocialDriverBalancesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SocialDriverFreeFieldsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SocialDriverFreeFieldsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SocialGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SocialGroupsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SocialHourlyRate_DriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SocialHourlyRate_DriverCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SocialHours_DriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SocialHours_DriverCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SocialPoi_To_DriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SocialPoi_To_DriverCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SocialProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SocialProfilesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SocialRatingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SocialRatingsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SocialRatings_DriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SocialRatings_DriverCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_StreetInfoFromPositionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_StreetInfoFromPositionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SubcontractedVehiclesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SubcontractedVehiclesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_SummarizedTachoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_SummarizedTachoDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TachoEventsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TachoEventsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TelemetricDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TelemetricDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TelemetricData_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TelemetricData_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TelemetricData_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TelemetricData_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TemperaturesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TemperaturesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Temperatures_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Temperatures_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Temperatures_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Temperatures_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TextMessages_InboxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TextMessages_InboxCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TextMessages_Inbox_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TextMessages_Inbox_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TextMessages_Inbox_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TextMessages_Inbox_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TextMessages_Inbox_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TextMessages_Inbox_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TextMessages_Inbox_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TextMessages_Inbox_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TextMessages_Inbox_V6CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TextMessages_Inbox_V6CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TextMessages_OutboxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TextMessages_OutboxCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TextMessages_Outbox_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TextMessages_Outbox_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TextMessages_Outbox_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TextMessages_Outbox_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TextMessages_Outbox_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TextMessages_Outbox_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TextMessages_Outbox_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TextMessages_Outbox_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TracerDistanceReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TracerDistanceReportCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TrailersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TrailersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Trailers_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Trailers_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Trailers_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Trailers_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Trailers_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Trailers_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Trailers_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Trailers_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Trailers_V6CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Trailers_V6CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Trailers_V7CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Trailers_V7CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_TripReportSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_TripReportSummaryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_UsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_UsersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_VehicleActivityInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_VehicleActivityInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_VehicleActivityInfo_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_VehicleActivityInfo_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_VehicleGeozonesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_VehicleGeozonesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_VehicleInfo_On_DateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_VehicleInfo_On_DateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_VehicleProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_VehicleProfilesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_VehicleStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_VehicleStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_VehicleTachoReadoutFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_VehicleTachoReadoutFilesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_VehiclesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_VehiclesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Vehicles_V10CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Vehicles_V10CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Vehicles_V11CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Vehicles_V11CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Vehicles_V12CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Vehicles_V12CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Vehicles_V13CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Vehicles_V13CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Vehicles_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Vehicles_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Vehicles_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Vehicles_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Vehicles_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Vehicles_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Vehicles_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Vehicles_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Vehicles_V6CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Vehicles_V6CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Vehicles_V7CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Vehicles_V7CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Vehicles_V8CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Vehicles_V8CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_Vehicles_V9CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_Vehicles_V9CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ViaRoutesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ViaRoutesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ViaRoutes_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ViaRoutes_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ViaRoutes_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ViaRoutes_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_ViaRoutes_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_ViaRoutes_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Get_WhoTracksWhat_OverviewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Get_WhoTracksWhat_OverviewCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Import_ViaRoute_GPXCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Import_ViaRoute_GPXCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Init_File_ListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Init_File_ListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Initiate_RddDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Initiate_RddDownloadCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_AbsencesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_AbsencesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_DispatcherCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_DispatcherCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_Dispatcher_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_Dispatcher_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_Dispatcher_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_Dispatcher_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_DriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_DriverCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_Driver_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_Driver_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_Driver_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_Driver_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_Driver_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_Driver_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_GeoFenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_GeoFenceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_GeoFence_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_GeoFence_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_GroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_GroupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_New_Comment_On_TripCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_New_Comment_On_TripCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_New_Job_On_TripCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_New_Job_On_TripCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_New_Place_On_TripCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_New_Place_On_TripCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_New_Product_On_TripCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_New_Product_On_TripCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_POICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_POICompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_PlanningCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_PlanningCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_RefuelingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_RefuelingsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_TrailerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_TrailerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_Trailer_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_Trailer_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_UserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_UserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_VehicleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_VehicleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Insert_ViaRouteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Insert_ViaRouteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Manage_DriverSocialProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Manage_DriverSocialProfilesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Manage_SocialDriverBalancesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Manage_SocialDriverBalancesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Manage_SocialHourlyRate_DriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Manage_SocialHourlyRate_DriverCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Manage_SocialRatings_DriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Manage_SocialRatings_DriverCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Remove_Driver_From_GroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Remove_Driver_From_GroupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Remove_GeoFence_From_VehicleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Remove_GeoFence_From_VehicleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Remove_Group_From_DispatcherCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Remove_Group_From_DispatcherCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Remove_NextStopsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Remove_NextStopsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Remove_Resources_From_GroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Remove_Resources_From_GroupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Remove_SocialDriverFreeFieldsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Remove_SocialDriverFreeFieldsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Remove_SocialHourlyRate_DriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Remove_SocialHourlyRate_DriverCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Remove_SocialPoi_To_DriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Remove_SocialPoi_To_DriverCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Remove_SocialRatings_DriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Remove_SocialRatings_DriverCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Remove_Trailer_From_GroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Remove_Trailer_From_GroupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Remove_Vehicle_From_GroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Remove_Vehicle_From_GroupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Remove_Vehicles_From_DispatchersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Remove_Vehicles_From_DispatchersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Remove_ViaRoute_From_VehicleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Remove_ViaRoute_From_VehicleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Send_DestinationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Send_DestinationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Send_DoorlockCommandCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Send_DoorlockCommandCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Send_FileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Send_FileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Send_GeoFence_To_VehicleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Send_GeoFence_To_VehicleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Send_NextStopCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Send_NextStopCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Send_ReeferCommandCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Send_ReeferCommandCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Send_SecurityCommandCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Send_SecurityCommandCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Send_TextMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Send_TextMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Send_TextMessage_ReturnIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Send_TextMessage_ReturnIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Send_ViaRoute_To_VehicleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Send_ViaRoute_To_VehicleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Set_SmsCommunicationConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Set_SmsCommunicationConfigCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Set_SubcontractedVehiclesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Set_SubcontractedVehiclesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Set_TemperatureSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Set_TemperatureSettingsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Unassign_GeoFenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Unassign_GeoFenceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Unassign_GeoFence_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Unassign_GeoFence_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_AlarmMessages_TreatedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_AlarmMessages_TreatedCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_DispatcherCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_DispatcherCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_Dispatcher_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_Dispatcher_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_Dispatcher_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_Dispatcher_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_DriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_DriverCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_Driver_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_Driver_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_Driver_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_Driver_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_Driver_V4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_Driver_V4CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_Driver_V5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_Driver_V5CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_GeoFenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_GeoFenceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_GeoFence_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_GeoFence_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_GroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_GroupCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_POICompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_POICompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_Place_On_TripCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_Place_On_TripCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_PlanningCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_PlanningCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_Planning_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_Planning_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_PushSubscriptions_StatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_PushSubscriptions_StatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_SocialDriverFreeFieldsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_SocialDriverFreeFieldsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_SocialPoi_To_DriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_SocialPoi_To_DriverCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_TextMessage_ReadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_TextMessage_ReadCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_TextMessage_Read_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_TextMessage_Read_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_TextMessage_TreatedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_TextMessage_TreatedCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_TrailerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_TrailerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_Trailer_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_Trailer_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_Trailer_V3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_Trailer_V3CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_UserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_UserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_VehicleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_VehicleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_Vehicle_V2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_Vehicle_V2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public partial class Update_ViaRouteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal Update_ViaRouteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    // ---- members the callers use
    public partial class Activity {
        /// <summary>
        /// Nullable, so null (no type) is distinct from ACTIVITY, the only value enumActivityType
        /// has.
        /// </summary>
        public System.Nullable<enumActivityType> ActivityType { get; set; }
        /// <summary>
        /// Null means the flag is not given at all, which is not the same as false.
        /// </summary>
        public System.Nullable<bool> IsPlanning { get; set; }
        /// <summary>
        /// Null when no maximum is given. The unit is not set by any code here.
        /// </summary>
        public System.Nullable<int> MaxTimeOfExecution { get; set; }
    }
    public partial class ActivityInfo {
        public System.Nullable<enumActivityType> ActivityType { get; set; }
        public System.Nullable<bool> IsPlanning { get; set; }
        /// <summary>
        /// Declared as PathResult, but the XmlInclude on PathResult at the end of the file lets an
        /// element be a PathResultV2, carried with xsi:type. Null when the reply has no PathInfos
        /// element; an empty wrapper gives a zero-length array.
        /// </summary>
        public PathResult[] PathInfos { get; set; }
        /// <summary>
        /// Non-nullable int, so a reply without ID leaves 0, which cannot be told apart from a real
        /// 0.
        /// </summary>
        public int ID { get; set; }
        public string Name { get; set; }
    }
    public partial class ActivityInfo_With_Version_Info {
        /// <summary>
        /// Null or ACTIVITY, the one name enumActivityType holds.
        /// </summary>
        public System.Nullable<enumActivityType> ActivityType { get; set; }
        public System.Nullable<bool> IsPlanning { get; set; }
        /// <summary>
        /// Plain int, 0 when absent, while ActivityReportItem_V12.ID beside it is a long.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// A string, so the version is not parsed or compared numerically here. It is null when
        /// absent.
        /// </summary>
        public string InstructionSetVersion { get; set; }
        public string Name { get; set; }
    }
    public partial class ActivityReportItem_V12 {
        /// <summary>
        /// Typed ActivityInfo_With_Version_Info rather than Activity, so it is this item that
        /// carries InstructionSetVersion.
        /// </summary>
        public ActivityInfo_With_Version_Info Activity { get; set; }
        /// <summary>
        /// Long and non-nullable: 0 when the reply leaves it out.
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// A Code and Description pair. Null when the element is absent.
        /// </summary>
        public CodeInfo WorkingCode { get; set; }
        public string Reference { get; set; }
        /// <summary>
        /// Long, non-nullable, and 0 when absent.
        /// </summary>
        public long RegistrationID { get; set; }
        /// <summary>
        /// Identifies the place by both a string PlaceID and long TorsafenPlaceID and CustomerID.
        /// Null when the item has no place.
        /// </summary>
        public PlaceIdentifier Place { get; set; }
        /// <summary>
        /// Driver is IdentifierPerson while CoDriver is IdentifierPerson_V2. Both carry TorsafenID,
        /// FirstName and LastName, but they are distinct types, so one cannot be assigned to the
        /// other and values must be copied field by field.
        /// </summary>
        public IdentifierPerson Driver { get; set; }
        /// <summary>
        /// IdentifierPerson_V2 holds the same three fields as IdentifierPerson, declared in a
        /// different order.
        /// </summary>
        public IdentifierPerson_V2 CoDriver { get; set; }
        /// <summary>
        /// Carries TorsafenID and LicensePlate. Null when the item names no vehicle.
        /// </summary>
        public IdentifierVehicleResult Vehicle { get; set; }
        /// <summary>
        /// Same two fields as IdentifierVehicleResult, in its own type.
        /// </summary>
        public IdentifierTrailerResult Trailer { get; set; }
        /// <summary>
        /// A bare string kept beside the structured Trailer. Either, both or neither may be filled.
        /// </summary>
        public string Trailer_External { get; set; }
        /// <summary>
        /// Non-nullable, so a reply without it reads as DateTime.MinValue, while EndDate below
        /// becomes null when absent.
        /// </summary>
        public System.DateTime BeginDate { get; set; }
        /// <summary>
        /// Nullable: null when the reply gives no end.
        /// </summary>
        public System.Nullable<System.DateTime> EndDate { get; set; }
        /// <summary>
        /// Nullable, so a missing synchronization date reads as null.
        /// </summary>
        public System.Nullable<System.DateTime> SynchronizationDate { get; set; }
        /// <summary>
        /// Non-nullable int: 0 when absent, and a real 0 looks the same.
        /// </summary>
        public int KmBegin { get; set; }
        /// <summary>
        /// Non-nullable int like KmBegin, so both read 0 when the reply omits them.
        /// </summary>
        public int KmEnd { get; set; }
        /// <summary>
        /// Nullable double, so a missing average reads as null rather than 0.
        /// </summary>
        public System.Nullable<double> SpeedAvg { get; set; }
        public PositionResult Position { get; set; }
        /// <summary>
        /// Nullable int, while TotalFuelUsed and Consumption below are non-nullable doubles that
        /// read 0 when absent.
        /// </summary>
        public System.Nullable<int> FuelLevel { get; set; }
        /// <summary>
        /// Non-nullable double: 0.0 when the element is missing.
        /// </summary>
        public double TotalFuelUsed { get; set; }
        /// <summary>
        /// Non-nullable double: 0.0 when absent.
        /// </summary>
        public double Consumption { get; set; }
    }
    public partial class ActivitySelection {
        /// <summary>
        /// Each Include flag in this class is a nullable bool, so null leaves the choice to the
        /// service and is not the same as false.
        /// </summary>
        public System.Nullable<bool> IncludeQuestionPath { get; set; }
        /// <summary>
        /// Null when no versions are asked for, which differs from an empty array.
        /// </summary>
        public int[] Versions { get; set; }
        /// <summary>
        /// Nullable: null, true and false are three distinct requests.
        /// </summary>
        public System.Nullable<bool> IncludeAnomalyCodes { get; set; }
        public System.Nullable<bool> IncludeCompensationCodes { get; set; }
        public System.Nullable<bool> IncludeCostCodes { get; set; }
        public System.Nullable<bool> IncludeExtraInfoCodes { get; set; }
        public System.Nullable<bool> IncludePalletCodes { get; set; }
        public System.Nullable<bool> IncludeDataTypes { get; set; }
        public System.Nullable<bool> IncludeTreatmentCodes { get; set; }
    }
    public partial class ActivityVersionResult {
        /// <summary>
        /// Nullable, so a group whose Version element is missing reads as null.
        /// </summary>
        public System.Nullable<int> Version { get; set; }
        /// <summary>
        /// The activities of this version. Null when the element is absent, empty when the wrapper
        /// has no items.
        /// </summary>
        public ActivityInfo[] Activities { get; set; }
    }
    public partial class AlarmMessageResult_V5 {
        /// <summary>
        /// Nullable int: null when the reply gives no status. The numbers are not mapped to names
        /// here.
        /// </summary>
        public System.Nullable<int> AlarmMessageStatus { get; set; }
        /// <summary>
        /// Typed object, which XmlSerializer treats as xs:anyType. On reading, content tagged with
        /// the xsi:type of a type the serializer knows becomes that type; untyped content arrives
        /// as an XmlNode array.
        /// </summary>
        public object AlarmParent { get; set; }
        /// <summary>
        /// Long and non-nullable, so it is 0 when absent.
        /// </summary>
        public long ModificationID { get; set; }
        /// <summary>
        /// Non-nullable: DateTime.MinValue when the reply leaves it out, as for DateReceived below.
        /// </summary>
        public System.DateTime Date { get; set; }
        /// <summary>
        /// Driver and Dispatcher share the IdentifierPerson type. Either can be null when the alarm
        /// names no such person.
        /// </summary>
        public IdentifierPerson Driver { get; set; }
        public IdentifierPerson Dispatcher { get; set; }
        public IdentifierVehicleResult Vehicle { get; set; }
        public IdentifierTrailerResult Trailer { get; set; }
        public PositionResult Position { get; set; }
        /// <summary>
        /// Long, non-nullable, 0 when absent.
        /// </summary>
        public long AlarmID { get; set; }
        /// <summary>
        /// The alarm type as free text, not an enum, so new types from the service read without
        /// failing.
        /// </summary>
        public string AlarmMessageType { get; set; }
        /// <summary>
        /// Non-nullable bool: false when the element is absent, indistinguishable from an explicit
        /// false.
        /// </summary>
        public bool IsTreated { get; set; }
        /// <summary>
        /// Non-nullable bool, false when missing.
        /// </summary>
        public bool AlarmVisible { get; set; }
        /// <summary>
        /// Non-nullable, DateTime.MinValue when absent. It is kept apart from Date above.
        /// </summary>
        public System.DateTime DateReceived { get; set; }
        public string Message { get; set; }
    }
    public partial class AlarmMessageSelection_V2 {
        /// <summary>
        /// A DateTimeType and long Value pair. When only Value is set, the type defaults to
        /// GET_MODIFIED_SINCE_LAST_REQUEST.
        /// </summary>
        public DateTimeAndIdSelection SelectionFromToday { get; set; }
    }
    public partial class Anomaly {
        /// <summary>
        /// Nullable, so a missing count reads as null, not 0.
        /// </summary>
        public System.Nullable<int> Count { get; set; }
        public IdentifierVehicleResult Vehicle { get; set; }
        public IdentifierPerson Driver { get; set; }
        public PlaceIdentifier Place { get; set; }
        /// <summary>
        /// Non-nullable: DateTime.MinValue when the reply omits it.
        /// </summary>
        public System.DateTime AnomalyDateTime { get; set; }
        public string AnomalyCode { get; set; }
        public string AnomalyName { get; set; }
        /// <summary>
        /// Typed PlanningItem, whose only member here is DriverDisplay. Null when the anomaly is
        /// not on a product.
        /// </summary>
        public PlanningItem Product { get; set; }
        public string AnomalyDescription { get; set; }
    }
    public partial class AnswerResult {
        /// <summary>
        /// A string ID, like PathResult.ID, so IDs are compared as text.
        /// </summary>
        public string ID { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Array of Code and Description pairs. Null when absent.
        /// </summary>
        public CodeInfo[] TreatmentCodes { get; set; }
        /// <summary>
        /// A Code and Description pair, the same shape as CodeInfo but a separate type.
        /// </summary>
        public DataType DataType { get; set; }
        /// <summary>
        /// Text, not a number, so sequences compare as strings.
        /// </summary>
        public string NextPathSequence { get; set; }
    }
    public partial class ChangedAfter : DateStrategySelection {
        /// <summary>
        /// ChangedAfter derives from DateStrategySelection, and the XmlInclude at the end of the
        /// file lets a DateStrategySelection property carry it with xsi:type. Non-nullable, so an
        /// unset Since is sent as DateTime.MinValue.
        /// </summary>
        public System.DateTime Since { get; set; }
    }
    public partial class CodeInfo {
        /// <summary>
        /// Both strings are null when absent. AnswerResult.TreatmentCodes and
        /// ActivityReportItem_V12.WorkingCode use this pair.
        /// </summary>
        public string Code { get; set; }
        public string Description { get; set; }
    }
    public partial class Consultation_V2 {
        /// <summary>
        /// Position holds nullable Longitude and Latitude, so a consultation without coordinates
        /// can still carry a Position object.
        /// </summary>
        public Position Position { get; set; }
        public PlaceIdentifier Place { get; set; }
        /// <summary>
        /// Nullable int: null when no kilometre value is given.
        /// </summary>
        public System.Nullable<int> Km { get; set; }
        /// <summary>
        /// Typed Activity, with nullable ActivityType, IsPlanning and MaxTimeOfExecution.
        /// </summary>
        public Activity Activity { get; set; }
        /// <summary>
        /// ArrivalDate and LeavingDate are both nullable, so either may be null independently.
        /// </summary>
        public System.Nullable<System.DateTime> ArrivalDate { get; set; }
        public System.Nullable<System.DateTime> LeavingDate { get; set; }
        /// <summary>
        /// Nullable int, unlike the long ModificationID below.
        /// </summary>
        public System.Nullable<int> ConsultationID { get; set; }
        public System.Nullable<System.DateTime> ModificationDate { get; set; }
        public IdentifierVehicleResult Vehicle { get; set; }
        public IdentifierPerson Driver { get; set; }
        /// <summary>
        /// Nullable long, whereas AlarmMessageResult_V5 and DocumentsResult_V3 hold ModificationID
        /// as a non-nullable long.
        /// </summary>
        public System.Nullable<long> ModificationID { get; set; }
    }
    public partial class ContactObject {
        /// <summary>
        /// The only member: a single string, null when absent.
        /// </summary>
        public string Value { get; set; }
    }
    public partial class DataType {
        /// <summary>
        /// Same Code and Description shape as CodeInfo, but a distinct type, so one cannot be
        /// assigned to the other.
        /// </summary>
        public string Code { get; set; }
        public string Description { get; set; }
    }
    public partial class DateTimeAndIdSelection {
        /// <summary>
        /// Non-nullable, so an unset selection sends GET_MODIFIED_SINCE_LAST_REQUEST (0).
        /// </summary>
        public enumSelectionDateTimeAndIdType DateTimeType { get; set; }
        /// <summary>
        /// Long, non-nullable: an unset selection sends 0.
        /// </summary>
        public long Value { get; set; }
    }
    public partial class DateTimeRangeSelection {
        /// <summary>
        /// Non-nullable: DateTime.MinValue is sent if the caller leaves it unset. Through the
        /// XmlInclude on this class, PeriodSelectionWithDateType may stand in, carrying the extra
        /// DateTypeSelection with xsi:type.
        /// </summary>
        public System.DateTime StartDate { get; set; }
        /// <summary>
        /// Nullable, so a range can be sent with only a start.
        /// </summary>
        public System.Nullable<System.DateTime> EndDate { get; set; }
    }
    public partial class DateTimeSelection {
        /// <summary>
        /// Non-nullable, so it is always sent as GET_MODIFIED_SINCE_LAST_REQUEST, the only name its
        /// enum has.
        /// </summary>
        public enumSelectionDateTimeType DateTimeType { get; set; }
        /// <summary>
        /// Long, non-nullable: 0 when not set.
        /// </summary>
        public long Value { get; set; }
    }
    public partial class Document {
        /// <summary>
        /// C# does not allow a member to share its enclosing type's name, so the property is
        /// Document1 and the XmlElement attribute restores the element name Document. It is a plain
        /// string, so the serializer does no encoding of its own.
        /// </summary>
        [XmlElement("Document")] public string Document1 { get; set; }
        /// <summary>
        /// Non-nullable: DateTime.MinValue when absent.
        /// </summary>
        public System.DateTime ScanDate { get; set; }
        /// <summary>
        /// Long, non-nullable: 0 when absent, while Document_V3 and DocumentsResult_V3 make ScanID
        /// nullable.
        /// </summary>
        public long ScanID { get; set; }
        /// <summary>
        /// Plain int, 0 when absent.
        /// </summary>
        public int ScannedPages { get; set; }
        public string TypeDoc { get; set; }
        /// <summary>
        /// Null when the reply gives no file name.
        /// </summary>
        public string FileName { get; set; }
        public IdentifierVehicleResult Vehicle { get; set; }
        public IdentifierPerson Driver { get; set; }
        public PositionResult Position { get; set; }
    }
    public partial class Document_V3 {
        /// <summary>
        /// Nullable here, where Document.ScannedPages is a plain int, so the two types cannot be
        /// copied without handling null.
        /// </summary>
        public System.Nullable<int> ScannedPages { get; set; }
        /// <summary>
        /// Nullable long: null when no scan ID is given.
        /// </summary>
        public System.Nullable<long> ScanID { get; set; }
        public string FileName { get; set; }
    }
    public partial class DocumentsResult_V3 {
        /// <summary>
        /// Long, non-nullable: 0 when absent.
        /// </summary>
        public long ModificationID { get; set; }
        /// <summary>
        /// Holds two longs, TorsafenJobID and JobID. Null when the document has no job.
        /// </summary>
        public JobIdentifier Job { get; set; }
        /// <summary>
        /// Nullable, so a missing page count reads as null.
        /// </summary>
        public System.Nullable<int> ScannedPages { get; set; }
        /// <summary>
        /// Nullable long, as in Document_V3.
        /// </summary>
        public System.Nullable<long> ScanID { get; set; }
        /// <summary>
        /// Non-nullable here: DateTime.MinValue when absent.
        /// </summary>
        public System.DateTime ScanDate { get; set; }
        public string TypeDoc { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Null when no comment is given.
        /// </summary>
        public string Comment { get; set; }
        public IdentifierVehicleResult Vehicle { get; set; }
        public IdentifierPerson Driver { get; set; }
        public PlaceIdentifier Place { get; set; }
        /// <summary>
        /// Typed Activity, the class with nullable ActivityType, IsPlanning and MaxTimeOfExecution.
        /// </summary>
        public Activity Activity { get; set; }
        /// <summary>
        /// Carries coordinates, address text, distances and a country code. Null when no position
        /// is given.
        /// </summary>
        public PositionResult Position { get; set; }
    }
    public partial class Error {
        /// <summary>
        /// Code and explanation are separate strings, and Field and Value below name the input the
        /// error is about. Any of them can be null.
        /// </summary>
        public string ErrorCode { get; set; }
        /// <summary>
        /// Spelled Explanation here, while Warning spells its counterpart WarningCodeExplenation,
        /// so code reading both must use each spelling as written.
        /// </summary>
        public string ErrorCodeExplanation { get; set; }
        public string Field { get; set; }
        /// <summary>
        /// The offending value as text. Null when the service gives none.
        /// </summary>
        public string Value { get; set; }
    }
    public partial class ExecutionResult {
        /// <summary>
        /// Null when the reply has no Errors element and empty when the wrapper holds no items, so
        /// a check for errors has to handle both.
        /// </summary>
        public Error[] Errors { get; set; }
        /// <summary>
        /// Null or empty in the same way as Errors.
        /// </summary>
        public Warning[] Warnings { get; set; }
    }
    public partial class FileInfo {
        /// <summary>
        /// Null is left out of the XML when the caller gives no name.
        /// </summary>
        public string FileName { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// A string, so XmlSerializer sends its text unchanged. A byte[] would be base64-encoded by
        /// the serializer, but a string is not, so the caller supplies the encoded text.
        /// </summary>
        public string FileBase64 { get; set; }
    }
    public partial class FileSend {
        /// <summary>
        /// The single file, with name, comment and content, that goes to every vehicle in Vehicles.
        /// </summary>
        public FileInfo File { get; set; }
        /// <summary>
        /// Each IdentifierVehicle defaults to TORSAFEN_ID, so entries holding plates need
        /// LICENSE_PLATE set.
        /// </summary>
        public IdentifierVehicle[] Vehicles { get; set; }
    }
    public partial class FileSendResult {
        /// <summary>
        /// Null or empty like ExecutionResult.Errors, and both mean no errors.
        /// </summary>
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
        /// <summary>
        /// Long, non-nullable: 0 when the reply carries no ID.
        /// </summary>
        public long TorsafenID { get; set; }
    }
    public partial class GenericBaseItem {
        /// <summary>
        /// A nested GenericItem, paired with a Type string. Null when absent.
        /// </summary>
        public GenericItem Value { get; set; }
        public string Type { get; set; }
    }
    public partial class GenericItem {
        /// <summary>
        /// Value and LiteralValue are separate strings. Either can be null when not given.
        /// </summary>
        public string Value { get; set; }
        public string Name { get; set; }
        public string LiteralValue { get; set; }
    }
    public partial class GeoFenceInsert {
        /// <summary>
        /// Typed ActivityPlace. Null leaves the element out.
        /// </summary>
        public ActivityPlace RestrictedActivity { get; set; }
        /// <summary>
        /// Null leaves the element out, while an empty array sends an empty wrapper.
        /// </summary>
        public GeoZone[] GeoZones { get; set; }
        /// <summary>
        /// Non-nullable: an insert that does not set it sends INSIDE_AND_OUTSIDE.
        /// </summary>
        public enumGeoFenceDirection GeoFenceDirection { get; set; }
        /// <summary>
        /// A non-nullable BeginDate with a nullable EndDate. Null here leaves the validity out.
        /// </summary>
        public GeoValidityDate GeoValidityDate { get; set; }
        /// <summary>
        /// This and the other bools in the class are non-nullable, so every insert sends all of
        /// them, false unless set.
        /// </summary>
        public bool NotifyOnce { get; set; }
        public bool NotifyDriverByBeep { get; set; }
        public string DriverAlarmText { get; set; }
        /// <summary>
        /// Non-nullable bool: a geofence inserted without setting Active to true is sent with
        /// Active false.
        /// </summary>
        public bool Active { get; set; }
        public bool NotifyHomeBase { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Non-nullable bool, so it is sent as false unless set.
        /// </summary>
        public bool GeoZonePositive { get; set; }
    }
    public partial class GeoFenceResult_v2 {
        /// <summary>
        /// A single GeoZone per result row, unlike the GeoZones array on GeofenceResult.
        /// </summary>
        public GeoZone GeoZone { get; set; }
        /// <summary>
        /// Long, non-nullable: 0 when absent.
        /// </summary>
        public long GeoFenceID { get; set; }
        public string GeoFenceName { get; set; }
    }
    public partial class GeoFenceSelection {
        /// <summary>
        /// Each identifier's IdentifierType can only be TORSAFEN_ID, so the IDs here are matched as
        /// that kind.
        /// </summary>
        public IdentifierGeoFence[] GeoFences { get; set; }
    }
    public partial class GeoFenceUpdate {
        /// <summary>
        /// No XmlElement attribute renames this property, so its element is named GeoFence1.
        /// </summary>
        public IdentifierGeoFence GeoFence1 { get; set; }
        /// <summary>
        /// Non-nullable, and its enum has only REMOVE_GEOZONES_BEFORE_UPDATE, so every update sends
        /// that value.
        /// </summary>
        public enumGeoZoneUpdateType GeoZoneUpdateType { get; set; }
        /// <summary>
        /// Null leaves the element out of the update, while an empty array sends an empty wrapper.
        /// </summary>
        public GeoZone[] GeoZones { get; set; }
        /// <summary>
        /// Non-nullable: an update that does not set it sends INSIDE_AND_OUTSIDE.
        /// </summary>
        public enumGeoFenceDirection GeoFenceDirection { get; set; }
        public GeoValidityDate GeoValidityDate { get; set; }
        public ActivityPlace RestrictedActivity { get; set; }
        /// <summary>
        /// Non-nullable, so an update always sends Active, false unless set. The same holds for the
        /// other bools in this class.
        /// </summary>
        public bool Active { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Non-nullable bool, sent as false unless set.
        /// </summary>
        public bool GeoZonePositive { get; set; }
        public bool NotifyOnce { get; set; }
        public bool NotifyDriverByBeep { get; set; }
        public string DriverAlarmText { get; set; }
    }
    public partial class GeoFenceVehicleSelection {
        /// <summary>
        /// Pairs one geofence with one vehicle. Either may be null when not set.
        /// </summary>
        public IdentifierGeoFence GeoFence { get; set; }
        /// <summary>
        /// Defaults to the TORSAFEN_ID identifier type.
        /// </summary>
        public IdentifierVehicle Vehicle { get; set; }
    }
    public partial class GeoValidityDate {
        /// <summary>
        /// Non-nullable: DateTime.MinValue is sent if unset.
        /// </summary>
        public System.DateTime BeginDate { get; set; }
        /// <summary>
        /// Nullable, so a validity may be open-ended.
        /// </summary>
        public System.Nullable<System.DateTime> EndDate { get; set; }
    }
    public partial class GeoZone {
        /// <summary>
        /// Position has nullable coordinates, so a zone can carry a Position without values.
        /// </summary>
        public Position Position { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable int: null when no radius is given. No unit is fixed here.
        /// </summary>
        public System.Nullable<int> Radius { get; set; }
        /// <summary>
        /// Per-zone alarm text, alongside the DriverAlarmText on GeoFenceInsert and GeoFenceUpdate.
        /// </summary>
        public string DriverAlarmText { get; set; }
    }
    public partial class GeofenceResult {
        public GeoZone[] GeoZones { get; set; }
        public ActivityPlace RestrictedActivity { get; set; }
        /// <summary>
        /// Non-nullable, so a reply without it reads as INSIDE_AND_OUTSIDE.
        /// </summary>
        public enumGeoFenceDirection GeoFenceDirection { get; set; }
        /// <summary>
        /// Nullable here, though Active is a plain bool on GeoFenceInsert and GeoFenceUpdate, so
        /// copying a result into an update has to decide what null becomes.
        /// </summary>
        public System.Nullable<bool> Active { get; set; }
        /// <summary>
        /// Each entry has a long TorsafenID and a nullable transfer status.
        /// </summary>
        public IdentifierVehicleGeoFenceResult[] Vehicles { get; set; }
        /// <summary>
        /// Long, non-nullable: 0 when absent.
        /// </summary>
        public long GeoFenceID { get; set; }
        public string Name { get; set; }
    }
    public partial class GetActivityList {
        /// <summary>
        /// One ActivityVersionResult per version. Null when the element is absent.
        /// </summary>
        public ActivityVersionResult[] Activities { get; set; }
        /// <summary>
        /// Null when absent and empty when the wrapper has no items. Each reply class below has the
        /// same Errors and Warnings pair.
        /// </summary>
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class GetActivityReportDetailResult_V12 {
        /// <summary>
        /// Typed SynchronizedUntilInfo. Null when the reply leaves it out.
        /// </summary>
        public SynchronizedUntilInfo SynchronizedUntilInfo { get; set; }
        /// <summary>
        /// Items are ActivityReportDetailItem_V11, not a V12 type.
        /// </summary>
        public ActivityReportDetailItem_V11[] ActivityReportDetailItems { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class GetActivityReportDetailResult_V7 {
        /// <summary>
        /// ActivityReportDetailItem_V7 entries. Null when absent.
        /// </summary>
        public ActivityReportDetailItem_V7[] ActivityReportDetailItems { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class GetActivityReportResult_V11 {
        /// <summary>
        /// ActivityReportItem_V11 entries, not ActivityReportItem_V12.
        /// </summary>
        public ActivityReportItem_V11[] ActivityReportItems { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class GetAlarmMessage_V5 {
        /// <summary>
        /// Each entry has the fields of AlarmMessageResult_V5 above. Null when absent.
        /// </summary>
        public AlarmMessageResult_V5[] AlarmMessages { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class GetGeoFencesResult {
        /// <summary>
        /// GeofenceResult entries, with zones, direction, nullable Active and vehicles.
        /// </summary>
        public GeofenceResult[] GeoFences { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class GetPersonResult {
        /// <summary>
        /// Typed Identifier, which has both a long PersonTorsafenID and a string Id.
        /// </summary>
        public Identifier[] Persons { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class GetPlanningInterfaceResult_v6 {
        /// <summary>
        /// Wraps the Plannings array of PlanningInterfaceResult_V5.
        /// </summary>
        public PlanningHistoricalResult_V2 HistoricalSelection { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class GetPlanningModificationsResult {
        /// <summary>
        /// PlaceItemResult entries. Null when absent.
        /// </summary>
        public PlaceItemResult[] Places { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class GetPlanningResult_v2 {
        /// <summary>
        /// GetPlanningResult_v2 holds two result forms: HistoricalSelection wraps PlanningResult_v2
        /// entries, and ItemSelection below wraps PlaceItemResult entries. Either may be null.
        /// </summary>
        public PlanningHistoricalResult HistoricalSelection { get; set; }
        /// <summary>
        /// Holds only a Places array of PlaceItemResult.
        /// </summary>
        public PlanningItemSelectionResult ItemSelection { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class GetScannedDocument_V3 {
        /// <summary>
        /// Entries are Document, whose content property is Document1 in code and Document in XML.
        /// </summary>
        public Document[] Documents { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class GetScannedDocuments_V3 {
        /// <summary>
        /// DocumentsResult_V3 entries, with nullable ScanID and ScannedPages.
        /// </summary>
        public DocumentsResult_V3[] Documents { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class GetServiceTimesTachoDetailResult_V5 {
        /// <summary>
        /// ServiceTimeTachoDetail_V5 entries. Null when absent.
        /// </summary>
        public ServiceTimeTachoDetail_V5[] ServiceTimes { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class GetTelemetricDataResult_V2 {
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
        /// <summary>
        /// Typed SynchronizedUntilInfo, as in GetActivityReportDetailResult_V12.
        /// </summary>
        public SynchronizedUntilInfo SynchronizedUntilInfo { get; set; }
        /// <summary>
        /// TelemetricDataItem_V2 entries. Null when absent.
        /// </summary>
        public TelemetricDataItem_V2[] TelemetricDataItems { get; set; }
    }
    public partial class GetTextMessagesInboxResult_V6 {
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
        /// <summary>
        /// TextMessageInbox_V6 entries, while TextMessageInbox_V5 is a separate type.
        /// </summary>
        public TextMessageInbox_V6[] Inbox { get; set; }
    }
    public partial class GetTextMessagesOutboxResult_V5 {
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
        /// <summary>
        /// TextMessageOutbox_V5 entries. Null when absent.
        /// </summary>
        public TextMessageOutbox_V5[] Outbox { get; set; }
    }
    public partial class GetTrailerResult_V4 {
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
        /// <summary>
        /// Named V4, but its entries are TrailerResult_V5.
        /// </summary>
        public TrailerResult_V5[] Trailers { get; set; }
    }
    public partial class GetTrailerResult_V7 {
        /// <summary>
        /// TrailerResult_V7 entries. Null when absent.
        /// </summary>
        public TrailerResult_V7[] Trailers { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class GetVehicleInfoOnDateResult {
        /// <summary>
        /// VehicleInfoOnDateItem entries. Null when absent.
        /// </summary>
        public VehicleInfoOnDateItem[] VehicleInfos { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class Get_PositionsResult_V7 {
        /// <summary>
        /// PositionItemResult_V7 entries, whose coordinates are non-nullable doubles.
        /// </summary>
        public PositionItemResult_V7[] Positions { get; set; }
        /// <summary>
        /// Nullable: null when the reply gives no synchronization date.
        /// </summary>
        public System.Nullable<System.DateTime> SynchronizedUntilDate { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class Get_StreetInfoFromPositionResult {
        /// <summary>
        /// This reply class has no Errors or Warnings members. Null when absent.
        /// </summary>
        public StreetPosition[] StreetPositions { get; set; }
    }
    public partial class Get_ViaRoutesResult {
        /// <summary>
        /// ViaRouteResult entries, whose ViaPoints may be ViaPointInsert or ViaPointUpdate
        /// instances.
        /// </summary>
        public ViaRouteResult[] ViaRoutes { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class Identifier {
        /// <summary>
        /// Non-nullable and TORSAFEN_ID is its only name, so every Identifier is sent with
        /// TORSAFEN_ID.
        /// </summary>
        public enumIdentifierType IdentifierType { get; set; }
        /// <summary>
        /// Long, non-nullable: 0 when absent, beside the string Id below.
        /// </summary>
        public long PersonTorsafenID { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Shortname { get; set; }
        /// <summary>
        /// A string, so it is compared as text and not parsed here.
        /// </summary>
        public string Id { get; set; }
    }
    public partial class IdentifierGeoFence {
        /// <summary>
        /// Non-nullable, so it is always TORSAFEN_ID.
        /// </summary>
        public enumGeoFenceIdentifierType IdentifierType { get; set; }
        /// <summary>
        /// A string even though the type says TORSAFEN_ID. It is compared as text.
        /// </summary>
        public string ID { get; set; }
    }
    public partial class IdentifierPerson {
        /// <summary>
        /// Declares LastName, FirstName, TorsafenID. IdentifierPerson_V2 has the same fields in
        /// another order.
        /// </summary>
        public string LastName { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// Long, non-nullable: 0 when absent.
        /// </summary>
        public long TorsafenID { get; set; }
    }
    public partial class IdentifierPerson_V2 {
        /// <summary>
        /// Long, non-nullable: 0 when absent, as in IdentifierPerson.
        /// </summary>
        public long TorsafenID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
    public partial class IdentifierPerson_V3 {
        /// <summary>
        /// The only member: a non-nullable long, 0 when absent.
        /// </summary>
        public long TorsafenID { get; set; }
    }
    public partial class IdentifierTrailerResult {
        /// <summary>
        /// Long, non-nullable: 0 when absent.
        /// </summary>
        public long TorsafenID { get; set; }
        /// <summary>
        /// Null when the reply gives no plate.
        /// </summary>
        public string LicensePlate { get; set; }
    }
    public partial class IdentifierVehicle {
        /// <summary>
        /// Non-nullable and 0 (TORSAFEN_ID) by default. LICENSE_PLATE (1) must be set explicitly
        /// when Id holds a plate.
        /// </summary>
        public enumIdentifierVehicleType IdentifierVehicleType { get; set; }
        /// <summary>
        /// A string for both identifier kinds. A TORSAFEN_ID is sent as its digits in text.
        /// </summary>
        public string Id { get; set; }
    }
    public partial class IdentifierVehicleGeoFenceResult {
        /// <summary>
        /// Nullable, so a vehicle row without a status reads as null and not as DELETED (0).
        /// </summary>
        public System.Nullable<enumGeoFenceTransferStatus> GeoFenceTransferStatus { get; set; }
        /// <summary>
        /// Long, non-nullable: 0 when absent.
        /// </summary>
        public long TorsafenID { get; set; }
    }
    public partial class IdentifierVehicleResult {
        /// <summary>
        /// Long, non-nullable: 0 when absent. Used by every result class here that names a vehicle.
        /// </summary>
        public long TorsafenID { get; set; }
        public string LicensePlate { get; set; }
    }
    public partial class IdentifierVehicleResult_V2 {
        /// <summary>
        /// Holds only the long TorsafenID, 0 when absent.
        /// </summary>
        public long TorsafenID { get; set; }
    }
    public partial class IdentifierViaRoute {
        /// <summary>
        /// Non-nullable and always NAME, the one name of enumIdentifierViaRouteType.
        /// </summary>
        public enumIdentifierViaRouteType IdentifierType { get; set; }
        /// <summary>
        /// A string. Under NAME it is matched as text.
        /// </summary>
        public string Id { get; set; }
    }
    public partial class InsertGeoFenceResult {
        /// <summary>
        /// Null or empty when the insert reports no errors.
        /// </summary>
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
        /// <summary>
        /// Long, non-nullable: 0 when the reply carries no ID.
        /// </summary>
        public long GeoFenceID { get; set; }
    }
    public partial class InterfaceGetVehicleResult_V13 {
        /// <summary>
        /// InterfaceVehicleResult_V13 entries. Null when absent.
        /// </summary>
        public InterfaceVehicleResult_V13[] Vehicles { get; set; }
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
    }
    public partial class JobIdentifier {
        /// <summary>
        /// Two separate longs. Both read 0 when absent, so a zero here does not show which was
        /// sent.
        /// </summary>
        public long TorsafenJobID { get; set; }
        public long JobID { get; set; }
    }
    public partial class Login {
        /// <summary>
        /// Every field in Login is a plain string, int or DateTime. The strings are left out of the
        /// XML when null.
        /// </summary>
        public string Dispatcher { get; set; }
        /// <summary>
        /// Non-nullable int: an unset Login sends 0.
        /// </summary>
        public int Version { get; set; }
        public string ApplicationName { get; set; }
        public string ApplicationVersion { get; set; }
        /// <summary>
        /// Non-nullable: an unset Login sends DateTime.MinValue. XmlSerializer writes the
        /// DateTimeKind into the text: Utc gets Z, Local gets an offset, Unspecified gets none.
        /// </summary>
        public System.DateTime DateTime { get; set; }
        public string Integrator { get; set; }
        public string Language { get; set; }
        /// <summary>
        /// Sent as element text in the message body like every other string. The serializer applies
        /// no encoding or hashing to it.
        /// </summary>
        public string Password { get; set; }
        public string PcName { get; set; }
        /// <summary>
        /// Non-nullable int: an unset Login sends 0.
        /// </summary>
        public int SystemNr { get; set; }
    }
    public partial class NextStopPosition {
        /// <summary>
        /// Nullable, like Longitude below, so a stop can carry only StreetInfo.
        /// </summary>
        public System.Nullable<double> Latitude { get; set; }
        public System.Nullable<double> Longitude { get; set; }
        /// <summary>
        /// Null when no street text is given.
        /// </summary>
        public string StreetInfo { get; set; }
    }
    public partial class PathResult {
        /// <summary>
        /// A single Answer beside an Answers array. Either or both can be null. The XmlInclude on
        /// PathResult allows a PathResultV2 wherever a PathResult is expected.
        /// </summary>
        public AnswerResult Answer { get; set; }
        /// <summary>
        /// A string, compared as text like AnswerResult.ID.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// Null when absent, empty when the wrapper holds no items.
        /// </summary>
        public AnswerResult[] Answers { get; set; }
        public string Question { get; set; }
    }
    public partial class PeriodSelectionWithDateType : DateTimeRangeSelection {
        /// <summary>
        /// Non-nullable, so it is always sent as MODIFIED. Because of the XmlInclude on
        /// DateTimeRangeSelection, it can stand in for that type with xsi:type.
        /// </summary>
        public enumDateTypeSelection DateTypeSelection { get; set; }
    }
    public partial class Place {
        /// <summary>
        /// A single Reference despite the plural name. Its only member is InternalReference.
        /// </summary>
        public Reference References { get; set; }
        /// <summary>
        /// Nullable: null when no number is given.
        /// </summary>
        public System.Nullable<int> CustomNr { get; set; }
        public string PlaceId { get; set; }
        public Activity Activity { get; set; }
        /// <summary>
        /// Non-nullable: DateTime.MinValue when absent.
        /// </summary>
        public System.DateTime ExecutionDate { get; set; }
        public string DispatcherDisplay { get; set; }
        public string DriverDisplay { get; set; }
    }
    public partial class PlaceIdentifier {
        /// <summary>
        /// A string ID beside two longs. The longs read 0 when absent.
        /// </summary>
        public string PlaceID { get; set; }
        /// <summary>
        /// Long, non-nullable: 0 when absent.
        /// </summary>
        public long TorsafenPlaceID { get; set; }
        /// <summary>
        /// Long, non-nullable: 0 when absent.
        /// </summary>
        public long CustomerID { get; set; }
        public string DriverDisplay { get; set; }
    }
    public partial class PlaceInsert {
        /// <summary>
        /// One Reference object. Null leaves it out of the insert.
        /// </summary>
        public Reference References { get; set; }
        public string PlaceId { get; set; }
        /// <summary>
        /// Non-nullable, so an insert that leaves it unset sends DateTime.MinValue.
        /// </summary>
        public System.DateTime ExecutionDate { get; set; }
        public string DispatcherDisplay { get; set; }
        public string DriverDisplay { get; set; }
        /// <summary>
        /// Nullable, so null sends no number and differs from 0.
        /// </summary>
        public System.Nullable<int> CustomNr { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Typed Activity. Its members are all nullable.
        /// </summary>
        public Activity Activity { get; set; }
    }
    public partial class PlaceInterfaceResult_V4 {
        public Reference References { get; set; }
        /// <summary>
        /// Nullable: null when the reply gives no modification date.
        /// </summary>
        public System.Nullable<System.DateTime> ModificationDate { get; set; }
        public Activity Activity { get; set; }
        public string PlaceId { get; set; }
        public string Author { get; set; }
        /// <summary>
        /// Nullable int: null when absent.
        /// </summary>
        public System.Nullable<int> CustomNr { get; set; }
        public PositionResult Position { get; set; }
        /// <summary>
        /// Non-nullable, so a reply without Status reads as PLANNED (0).
        /// </summary>
        public enumPlanningStatus Status { get; set; }
        public string DispatcherDisplay { get; set; }
        public string DriverDisplay { get; set; }
        /// <summary>
        /// Non-nullable: DateTime.MinValue when absent. StartDate, EndDate and ReadDateTime below
        /// are nullable.
        /// </summary>
        public System.DateTime ExecutionDate { get; set; }
        /// <summary>
        /// Nullable: null when the place has no start.
        /// </summary>
        public System.Nullable<System.DateTime> StartDate { get; set; }
        public System.Nullable<System.DateTime> EndDate { get; set; }
        /// <summary>
        /// Nullable: null when no read time is given.
        /// </summary>
        public System.Nullable<System.DateTime> ReadDateTime { get; set; }
        public Transfer Transfer { get; set; }
        /// <summary>
        /// Nullable, and UNKNOWN is its only name, so it is null or UNKNOWN.
        /// </summary>
        public System.Nullable<enumCancelStatus> CancelStatus { get; set; }
        public string DriverInfo { get; set; }
        /// <summary>
        /// Consultation_V2 entries, while PlaceResult holds Consultation entries.
        /// </summary>
        public Consultation_V2[] Consultations { get; set; }
    }
    public partial class PlaceResult {
        public Reference References { get; set; }
        /// <summary>
        /// ProductResult entries. Null when absent.
        /// </summary>
        public ProductResult[] Products { get; set; }
        /// <summary>
        /// Consultation entries, a different type from the Consultation_V2 on
        /// PlaceInterfaceResult_V4.
        /// </summary>
        public Consultation[] Consultations { get; set; }
        public string PlaceId { get; set; }
        public string Author { get; set; }
        public System.Nullable<int> CustomNr { get; set; }
        public Activity Activity { get; set; }
        public PositionResult Position { get; set; }
        /// <summary>
        /// Non-nullable: a reply without Status reads as PLANNED (0).
        /// </summary>
        public enumPlanningStatus Status { get; set; }
        public string DispatcherDisplay { get; set; }
        public string DriverDisplay { get; set; }
        /// <summary>
        /// Non-nullable: DateTime.MinValue when absent.
        /// </summary>
        public System.DateTime ExecutionDate { get; set; }
        public System.Nullable<System.DateTime> StartDate { get; set; }
        public System.Nullable<System.DateTime> EndDate { get; set; }
        public System.Nullable<System.DateTime> ReadDateTime { get; set; }
        /// <summary>
        /// Nullable: null when absent.
        /// </summary>
        public System.Nullable<System.DateTime> ModificationDate { get; set; }
        public Transfer Transfer { get; set; }
        /// <summary>
        /// Nullable, so it is null or UNKNOWN.
        /// </summary>
        public System.Nullable<enumCancelStatus> CancelStatus { get; set; }
        public string DriverInfo { get; set; }
        /// <summary>
        /// Anomaly entries, the same type that ProductResult.Anomalies holds.
        /// </summary>
        public Anomaly[] Anomalies { get; set; }
        /// <summary>
        /// ExtraInfos and PalletInfos below share the ExtraInfo type but are separate arrays.
        /// </summary>
        public ExtraInfo[] ExtraInfos { get; set; }
        public ExtraInfo[] PalletInfos { get; set; }
    }
    public partial class PlanningHistoricalResult {
        /// <summary>
        /// PlanningResult_v2 entries, each with places, a vehicle and a driver.
        /// </summary>
        public PlanningResult_v2[] Plannings { get; set; }
    }
    public partial class PlanningHistoricalResult_V2 {
        /// <summary>
        /// PlanningInterfaceResult_V5 entries, each with PlaceInterfaceResult_V4 places.
        /// </summary>
        public PlanningInterfaceResult_V5[] Plannings { get; set; }
    }
    public partial class PlanningHistoricalSelection {
        /// <summary>
        /// Non-nullable and always PLANNING.
        /// </summary>
        public enumPlanningSelectionHistoricalType SelectionType { get; set; }
        /// <summary>
        /// Non-nullable and always MODIFIED.
        /// </summary>
        public enumPlanningSelectionDateTime DateTimeSelectionType { get; set; }
        /// <summary>
        /// Null leaves the vehicle out. When set, its type defaults to TORSAFEN_ID.
        /// </summary>
        public IdentifierVehicle Vehicle { get; set; }
        /// <summary>
        /// A non-nullable StartDate with a nullable EndDate. It may hold a
        /// PeriodSelectionWithDateType.
        /// </summary>
        public DateTimeRangeSelection DateTimeRange { get; set; }
    }
    public partial class PlanningHistoricalSelection_V2 {
        /// <summary>
        /// Non-nullable and always PLANNING. This class drops the Vehicle member of
        /// PlanningHistoricalSelection.
        /// </summary>
        public enumPlanningSelectionHistoricalType SelectionType { get; set; }
        /// <summary>
        /// Non-nullable and always MODIFIED.
        /// </summary>
        public enumPlanningSelectionDateTime DateTimeSelectionType { get; set; }
        /// <summary>
        /// A StartDate and a nullable EndDate, or a PeriodSelectionWithDateType in its place.
        /// </summary>
        public DateTimeRangeSelection DateTimeRange { get; set; }
    }
    public partial class PlanningInsert {
        /// <summary>
        /// Its type defaults to TORSAFEN_ID. LICENSE_PLATE must be set when Id holds a plate.
        /// </summary>
        public IdentifierVehicle Vehicle { get; set; }
        /// <summary>
        /// Typed Identifier, not IdentifierPerson, so its type is always TORSAFEN_ID and it holds
        /// both PersonTorsafenID and Id.
        /// </summary>
        public Identifier Driver { get; set; }
        /// <summary>
        /// PlaceInsert entries. Each has a non-nullable ExecutionDate that is sent as
        /// DateTime.MinValue if unset.
        /// </summary>
        public PlaceInsert[] Places { get; set; }
    }
    public partial class PlanningInterfaceResult_V5 {
        /// <summary>
        /// PlaceInterfaceResult_V4 entries. Null when absent.
        /// </summary>
        public PlaceInterfaceResult_V4[] Places { get; set; }
        public IdentifierVehicleResult Vehicle { get; set; }
        public IdentifierPerson Driver { get; set; }
    }
    public partial class PlanningItem {
        /// <summary>
        /// The only member: a string, null when absent.
        /// </summary>
        public string DriverDisplay { get; set; }
    }
    public partial class PlanningItemSelection {
        /// <summary>
        /// Non-nullable and always PLACE.
        /// </summary>
        public enumPlanningItemSelectionType PlanningSelectionType { get; set; }
        /// <summary>
        /// A string ID, compared as text.
        /// </summary>
        public string ID { get; set; }
    }
    public partial class PlanningItemSelectionResult {
        /// <summary>
        /// PlaceItemResult entries, the same type GetPlanningModificationsResult.Places holds.
        /// </summary>
        public PlaceItemResult[] Places { get; set; }
    }
    public partial class PlanningModificationsSelection {
        /// <summary>
        /// Non-nullable and always PLACE_ALL.
        /// </summary>
        public enumPlanningSelectionModificationsType PlanningSelectionType { get; set; }
        /// <summary>
        /// A range with a non-nullable start. Null leaves it out.
        /// </summary>
        public DateTimeRangeSelection DateTimeRange { get; set; }
        /// <summary>
        /// A DateTimeSelection with a non-nullable type and a long Value that defaults to 0. It
        /// sits beside DateTimeRange, and either or both may be set.
        /// </summary>
        public DateTimeSelection SelectionFromToday { get; set; }
    }
    public partial class PlanningResultInsert {
        /// <summary>
        /// PlaceIdentifier_V2 entries, not PlaceIdentifier.
        /// </summary>
        public PlaceIdentifier_V2[] Places { get; set; }
        /// <summary>
        /// Errors only. Unlike the other reply classes here, this one has no Warnings member.
        /// </summary>
        public Error[] Errors { get; set; }
    }
    public partial class PlanningResult_v2 {
        /// <summary>
        /// PlaceResult entries. Null when absent.
        /// </summary>
        public PlaceResult[] Places { get; set; }
        public IdentifierVehicleResult Vehicle { get; set; }
        public IdentifierPerson Driver { get; set; }
    }
    public partial class PlanningSelection {
        /// <summary>
        /// Historical and Item are separate selections. Either may be null.
        /// </summary>
        public PlanningHistoricalSelection Historical { get; set; }
        /// <summary>
        /// Holds a PLACE selection type and a string ID.
        /// </summary>
        public PlanningItemSelection Item { get; set; }
    }
    public partial class PlanningSelection_V3 {
        /// <summary>
        /// Only a historical selection, in the V2 form that has no Vehicle.
        /// </summary>
        public PlanningHistoricalSelection_V2 Historical { get; set; }
    }
    public partial class Position {
        /// <summary>
        /// Nullable here, while PositionItemResult_V7 uses non-nullable doubles, so copying from
        /// this type needs a rule for null.
        /// </summary>
        public System.Nullable<double> Longitude { get; set; }
        /// <summary>
        /// Nullable: null when the element is absent.
        /// </summary>
        public System.Nullable<double> Latitude { get; set; }
    }
    public partial class PositionItemResult_V7 {
        /// <summary>
        /// Nullable long: null when absent.
        /// </summary>
        public System.Nullable<long> SynchronizationId { get; set; }
        public System.Nullable<System.DateTime> SynchronizationDate { get; set; }
        /// <summary>
        /// Non-nullable: DateTime.MinValue when absent.
        /// </summary>
        public System.DateTime DateTime { get; set; }
        public IdentifierPerson Driver { get; set; }
        /// <summary>
        /// Typed IdentifierPerson_V2 while Driver is IdentifierPerson, so the two cannot be
        /// assigned to each other.
        /// </summary>
        public IdentifierPerson_V2 CoDriver { get; set; }
        public IdentifierVehicleResult Vehicle { get; set; }
        public IdentifierTrailerResult Trailer { get; set; }
        public Activity Activity { get; set; }
        /// <summary>
        /// Non-nullable double: a reply without it reads as 0.0, which is also a real coordinate,
        /// as is Latitude below.
        /// </summary>
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        /// <summary>
        /// Plain int: 0 when absent.
        /// </summary>
        public int Heading { get; set; }
        public string AddressInfo { get; set; }
        /// <summary>
        /// This and the other Distance values below are non-nullable doubles that read 0.0 when
        /// absent.
        /// </summary>
        public double DistanceFromCapitol { get; set; }
        public double DistanceFromLargeCity { get; set; }
        public double DistanceFromSmallCity { get; set; }
        public double DistanceFromPointOfInterest { get; set; }
        /// <summary>
        /// Non-nullable double: 0.0 when absent.
        /// </summary>
        public double Kms { get; set; }
        /// <summary>
        /// Nullable int: null when no speed is given.
        /// </summary>
        public System.Nullable<int> Speed { get; set; }
        /// <summary>
        /// Non-nullable double: 0.0 when absent.
        /// </summary>
        public double AdBlueLevel { get; set; }
        /// <summary>
        /// Nullable int, beside the non-nullable double TotalFuelUsed.
        /// </summary>
        public System.Nullable<int> FuelLevel { get; set; }
        public double TotalFuelUsed { get; set; }
    }
    public partial class PositionResult {
        /// <summary>
        /// Nullable, so a result without coordinates reads as null.
        /// </summary>
        public System.Nullable<double> Longitude { get; set; }
        public System.Nullable<double> Latitude { get; set; }
        /// <summary>
        /// Free text. Null when absent.
        /// </summary>
        public string AddressInfo { get; set; }
        /// <summary>
        /// Non-nullable doubles, as are the three Distance values below: 0.0 when absent.
        /// </summary>
        public double DistanceFromPointOfInterest { get; set; }
        public double DistanceFromSmallCity { get; set; }
        public double DistanceFromLargeCity { get; set; }
        public double DistanceFromCapitol { get; set; }
        /// <summary>
        /// A string code, not an enum, so unknown codes read without failing.
        /// </summary>
        public string CountryCode { get; set; }
    }
    public partial class PositionResult_V2 {
        /// <summary>
        /// Holds only the two nullable coordinates.
        /// </summary>
        public System.Nullable<double> Longitude { get; set; }
        public System.Nullable<double> Latitude { get; set; }
    }
    public partial class PositionResult_V4 {
        /// <summary>
        /// The two nullable coordinates plus a CountryCode string.
        /// </summary>
        public System.Nullable<double> Longitude { get; set; }
        public System.Nullable<double> Latitude { get; set; }
        public string CountryCode { get; set; }
    }
    public partial class PositionSelection_V5 {
        /// <summary>
        /// Non-nullable, so it is always sent, false unless set.
        /// </summary>
        public bool IncludeCodriverInfo { get; set; }
        /// <summary>
        /// Each entry defaults to TORSAFEN_ID.
        /// </summary>
        public IdentifierVehicle[] Vehicles { get; set; }
        /// <summary>
        /// Declared as the base type. The XmlInclude attributes on DateStrategySelection let
        /// ChangedAfter or ActualSituation be sent with xsi:type. A plain DateStrategySelection
        /// instance goes without xsi:type.
        /// </summary>
        public DateStrategySelection DateStrategySelection { get; set; }
    }
    public partial class ProductInsert {
        /// <summary>
        /// Nullable: null sends no number.
        /// </summary>
        public System.Nullable<int> CustomNr { get; set; }
        /// <summary>
        /// A string ID. Null leaves it out.
        /// </summary>
        public string ProductID { get; set; }
        public string DriverDisplay { get; set; }
        public string Comment { get; set; }
    }
    public partial class ProductResult {
        /// <summary>
        /// A string ID. Null when absent.
        /// </summary>
        public string ProductID { get; set; }
        /// <summary>
        /// Anomaly entries, the same type PlaceResult.Anomalies holds.
        /// </summary>
        public Anomaly[] Anomalies { get; set; }
        /// <summary>
        /// ExtraInfos and PalletInfos below are separate arrays of the same ExtraInfo type.
        /// </summary>
        public ExtraInfo[] ExtraInfos { get; set; }
        public ExtraInfo[] PalletInfos { get; set; }
    }
    public partial class Reference {
        /// <summary>
        /// The only member of Reference. Null when not given.
        /// </summary>
        public string InternalReference { get; set; }
    }
    public partial class ScannedDocumentSelection {
        /// <summary>
        /// Long, non-nullable: 0 is sent when unset.
        /// </summary>
        public long ScanID { get; set; }
        /// <summary>
        /// Plain int: an unset selection sends page 0.
        /// </summary>
        public int PageNumber { get; set; }
        /// <summary>
        /// Non-nullable bool, always sent, false unless set.
        /// </summary>
        public bool ConvertToPdf { get; set; }
    }
    public partial class ScannedDocumentsSelection_V2 {
        /// <summary>
        /// A DateTimeAndIdSelection. Unset, its type is GET_MODIFIED_SINCE_LAST_REQUEST and its
        /// Value is 0.
        /// </summary>
        public DateTimeAndIdSelection SelectionFromToday { get; set; }
    }
    public partial class SendTextMessageResult {
        public Error[] Errors { get; set; }
        public Warning[] Warnings { get; set; }
        /// <summary>
        /// One result info per message. Each carries a long MessageId.
        /// </summary>
        public SendTextMessageResultInfo[] SendTextMessageResultInfos { get; set; }
    }
    public partial class SendTextMessageResultInfo {
        /// <summary>
        /// Long, non-nullable: 0 when the reply gives no ID.
        /// </summary>
        public long MessageId { get; set; }
    }
    public partial class ServiceTimesSelection_V4 {
        /// <summary>
        /// Nullable, so null leaves the kind to the service. The only other value is ORIGINAL.
        /// </summary>
        public System.Nullable<enumDataKind> DataKind { get; set; }
        /// <summary>
        /// Nullable: null, true and false are three distinct requests.
        /// </summary>
        public System.Nullable<bool> IncludeInactiveData { get; set; }
        /// <summary>
        /// A range. It may hold PeriodSelectionWithDateType through the XmlInclude on
        /// DateTimeRangeSelection.
        /// </summary>
        public DateTimeRangeSelection DateTimeRangeSelection { get; set; }
        /// <summary>
        /// A DateTimeSelection, always sent with type GET_MODIFIED_SINCE_LAST_REQUEST.
        /// </summary>
        public DateTimeSelection DateTimeSelection { get; set; }
    }
    public partial class SetTemperaturesSelection {
        /// <summary>
        /// One setting per zone, each with nullable bounds.
        /// </summary>
        public TemperatureSetting[] TemperatureSettings { get; set; }
        /// <summary>
        /// Typed IdentifierVehicle even though it lists trailers, so each entry's type defaults to
        /// TORSAFEN_ID.
        /// </summary>
        public IdentifierVehicle[] Trailers { get; set; }
    }
    public partial class StreetPosition {
        /// <summary>
        /// Every StreetPosition field is a string. Each is null when absent.
        /// </summary>
        public string CountryCode { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
        /// <summary>
        /// A string, so house numbers that are not plain digits fit.
        /// </summary>
        public string Number { get; set; }
    }
    public partial class TelemetricDataSelection_V2 {
        /// <summary>
        /// Null sends no extra parameters, while an empty array sends an empty wrapper.
        /// </summary>
        public string[] AdditionalParameters { get; set; }
        /// <summary>
        /// Declared as DateStrategySelection. ChangedAfter or ActualSituation can be sent in its
        /// place with xsi:type.
        /// </summary>
        public DateStrategySelection DateStrategySelection { get; set; }
    }
    public partial class TemperatureSetting {
        /// <summary>
        /// Nullable, so a zone can be sent with one bound only, or none.
        /// </summary>
        public System.Nullable<double> MinValue { get; set; }
        /// <summary>
        /// Nullable double: null sends no upper bound.
        /// </summary>
        public System.Nullable<double> MaxValue { get; set; }
        /// <summary>
        /// Non-nullable: an unset Zone is sent as UNKNOWN (0). TEMPERATUREn is the cast of n, for n
        /// from 1 to 6.
        /// </summary>
        public enumTemperatureZone Zone { get; set; }
    }
    public partial class TextMessageInboxSelection_V2 {
        /// <summary>
        /// A DateTimeAndIdSelection. Unset, its type is GET_MODIFIED_SINCE_LAST_REQUEST and its
        /// Value is 0.
        /// </summary>
        public DateTimeAndIdSelection SelectionFromToday { get; set; }
    }
    public partial class TextMessageInbox_V5 {
        /// <summary>
        /// Message text only. Null when absent.
        /// </summary>
        public string Message { get; set; }
    }
    public partial class TextMessageOutbox_V5 {
        /// <summary>
        /// Message text only. Null when absent.
        /// </summary>
        public string Message { get; set; }
    }
    public partial class TextMessageSend {
        /// <summary>
        /// Non-nullable, so every message is sent with SINGLE_VEHICLES.
        /// </summary>
        public enumVehicleType VehicleType { get; set; }
        /// <summary>
        /// Nullable: null sends no deadline.
        /// </summary>
        public System.Nullable<System.DateTime> ReadDeadlineDate { get; set; }
        /// <summary>
        /// Non-nullable bool, sent as false unless set.
        /// </summary>
        public bool ReadConfirmation { get; set; }
        /// <summary>
        /// Nullable: null, true and false are distinct.
        /// </summary>
        public System.Nullable<bool> ForceOBCWakeUp { get; set; }
        /// <summary>
        /// Each entry defaults to TORSAFEN_ID, so entries holding plates need LICENSE_PLATE set.
        /// </summary>
        public IdentifierVehicle[] Vehicles { get; set; }
        /// <summary>
        /// The text sent. Null leaves it out.
        /// </summary>
        public string Message { get; set; }
    }
    public partial class UpdateDatesItem {
        /// <summary>
        /// A name with its nullable last-update date.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Nullable: null when no update date is known.
        /// </summary>
        public System.Nullable<System.DateTime> DateLastUpdate { get; set; }
    }
    public partial class ViaPoint {
        /// <summary>
        /// Position with nullable coordinates. Null leaves it out.
        /// </summary>
        public Position Position { get; set; }
        /// <summary>
        /// Non-nullable bool, so every via point sends Remove, false unless set.
        /// </summary>
        public bool Remove { get; set; }
        /// <summary>
        /// Nullable: null sends no sequence number.
        /// </summary>
        public System.Nullable<int> OrderSeq { get; set; }
        /// <summary>
        /// Nullable int: null sends no radius.
        /// </summary>
        public System.Nullable<int> Radius { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Free text. Null when absent.
        /// </summary>
        public string AddressInfo { get; set; }
    }
    public partial class ViaPointInsert : ViaPoint {
    }
    public partial class ViaRouteInsert {
        /// <summary>
        /// ViaPointInsert derives from ViaPoint and adds no members, so each entry carries
        /// ViaPoint's fields.
        /// </summary>
        public ViaPointInsert[] ViaPoints { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable: null, true and false are distinct.
        /// </summary>
        public System.Nullable<bool> Secure { get; set; }
        /// <summary>
        /// Nullable: null, INSTANT (0) or PLANNING (1).
        /// </summary>
        public System.Nullable<enumViaRouteType> ViaRouteType { get; set; }
        /// <summary>
        /// Nullable: null, NO_LINK_WITH_PLANNING (0) or PLACE_IS_LAST_VIAPOINT (1).
        /// </summary>
        public System.Nullable<enumViaRoutePlanningType> ViaRoutePlanningType { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable: null, MAGNETIC_VIAROUTE (0) or SECURED_VIAROUTE (1).
        /// </summary>
        public System.Nullable<enumViaRouteBehavior> ViaRouteBehavior { get; set; }
    }
    public partial class ViaRouteResult {
        /// <summary>
        /// Declared as ViaPoint. The XmlInclude attributes on ViaPoint let the reply carry
        /// ViaPointInsert or ViaPointUpdate entries, tagged with xsi:type.
        /// </summary>
        public ViaPoint[] ViaPoints { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Nullable, so a reply without it reads as null rather than INSTANT.
        /// </summary>
        public System.Nullable<enumViaRouteType> ViaRouteType { get; set; }
        public System.Nullable<enumViaRoutePlanningType> ViaRoutePlanningType { get; set; }
        /// <summary>
        /// Nullable, as on ViaRouteInsert.
        /// </summary>
        public System.Nullable<bool> Secure { get; set; }
        /// <summary>
        /// Non-nullable bool: false when the reply omits it.
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// PlaceIdentifier_V2 entries, as in PlanningResultInsert.Places.
        /// </summary>
        public PlaceIdentifier_V2[] Places { get; set; }
    }
    public partial class Warning {
        /// <summary>
        /// Fields match Error's, except that the explanation is spelled WarningCodeExplenation.
        /// </summary>
        public string WarningCode { get; set; }
        /// <summary>
        /// Spelled Explenation, and the XML element carries that spelling too, unlike
        /// Error.ErrorCodeExplanation.
        /// </summary>
        public string WarningCodeExplenation { get; set; }
        public string Field { get; set; }
        /// <summary>
        /// The value the warning concerns, as text. Null when not given.
        /// </summary>
        public string Value { get; set; }
    }
    [XmlInclude(typeof(PathResultV2))]
    public partial class PathResult { }
    public partial class PathResultV2 : PathResult { }
    [XmlInclude(typeof(ViaPointInsert))]
    public partial class ViaPoint { }
    [XmlInclude(typeof(ViaPointUpdate))]
    public partial class ViaPoint { }
    public partial class ViaPointUpdate : ViaPoint { }
    [XmlInclude(typeof(PeriodSelectionWithDateType))]
    public partial class DateTimeRangeSelection { }
    [XmlInclude(typeof(ChangedAfter))]
    public partial class DateStrategySelection { }
    [XmlInclude(typeof(ActualSituation))]
    public partial class DateStrategySelection { }
    public partial class ActualSituation : DateStrategySelection { }
}
