/*
 * Declares the COM contract through which outside clients drive the fleet web-service wrapper;
 * WebServiceWraper implements it. Members fall into numbered DispId bands: session and setup,
 * drivers and vehicles, locations, text messages, transportation orders with their task, event and
 * geofencing data, parameters, instructions and route cards, tachograph and driving data,
 * corridors, documents and tachograph files. Most data kinds follow a fixed call order. A Get call
 * loads a batch, repeated GetNext calls return one string each until null, and a Commit call sends
 * back the ids that were processed.
 */
using System;
using System.Runtime.InteropServices;

namespace FenmeDor
{
    /// <summary>
    /// The GUID and the dual interface type fix the COM identity. Clients that bind early use the
    /// vtable, so changing the GUID or the order of members breaks callers that are already
    /// registered.
    /// </summary>
    [Guid("EC0DC6B8-7781-471b-B476-E950EDA64C86")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IWebService
    {
        /// <summary>
        /// Late-bound clients call each member by its dispatch id, so once an id is published it
        /// must stay with the same method.
        /// </summary>
        [DispId(1)]
        Int32 LibVersion();

        [DispId(2)]
        Boolean UseProductionServer();

        [DispId(3)]
        Boolean UseTestServer();

        [DispId(4)]
        Boolean UseUrl(String url);

        [DispId(5)]
        String GetLastError();

        /// <summary>
        /// In the implementation, a nonzero result is the session id that every later call uses.
        /// Zero means failure, and the reason is in GetLastError.
        /// </summary>
        [DispId(6)]
        Int64 Login(String usr, String paswd);

        [DispId(7)]
        Boolean LogOff();

        [DispId(8)]
        Int64 GetSessionID();

        [DispId(9)]
        Boolean IsActive();

        [DispId(10)]
        Boolean Reset();

        /// <summary>
        /// Returns a fixed XML dictionary of event codes and their descriptions. It includes the
        /// codes that the ETA and geofencing event lists use by default.
        /// </summary>
        [DispId(11)]
        String GetDefs_EventCode();

        /// <summary>
        /// Each of the three SetEventCodes calls takes a list of codes separated by commas or
        /// semicolons. It returns how many valid codes it kept, and that list decides which events
        /// one event stream fetches.
        /// </summary>
        [DispId(12)]
        Int32 SetEventCodes_ETA(String codes);

        [DispId(13)]
        Int32 SetEventCodes_Geofencing(String codes);

        [DispId(14)]
        Int32 SetEventCodes_Other(String codes);

        [DispId(100)]
        String SynchronizeDrieverDatabase(Boolean UserLoginEnabled, String CellPhoneNo, String ExternalUniqueId, String FirstName, String LastName, String UserLogin, String UserPassword);

        [DispId(101)]
        String GetDrivers();

        [DispId(102)]
        String GetVehicles();

        [DispId(103)]
        String GetDeviceStatistic(DateTime dt);

        [DispId(104)]
        String GetDeviceStatisticVeh(DateTime dt, Int32 id);

        [DispId(105)]
        String GetDeviceStatistics(DateTime from, DateTime to);

        [DispId(106)]
        String GetDeviceStatisticsVeh(DateTime from, DateTime to, Int32 id);

        /// <summary>
        /// GetLocations is GetLocationsEx without forcing and over the widest date range. Both only
        /// load the batch, which GetNextLocation then reads.
        /// </summary>
        [DispId(201)]
        Boolean GetLocations(String DeviceIDs);

        [DispId(202)]
        Boolean GetLocationsEx(Boolean force, DateTime from, DateTime to, String DeviceIDs);

        [DispId(203)]
        String GetNextLocation();

        /// <summary>
        /// Every Commit call takes a list of ids separated by commas or semicolons. It returns the
        /// number of elements the server accepted, or zero on failure.
        /// </summary>
        [DispId(204)]
        Int32 CommitLocations(String ids);

        [DispId(205)]
        DateTime GetLastLocations(DateTime dt);

        [DispId(206)]
        String GetNextLastLocation();

        /// <summary>
        /// Returns one formatted location line per location returned for the client's vehicles. COM
        /// clients receive the result as a string array.
        /// </summary>
        [DispId(207)]
        String[] GetLocationByDate_ForTabor(DateTime dt);

        [DispId(208)]
        String GetLocationByDateVeh(DateTime dt, Int32 idDevice);

        [DispId(301)]
        Int64 SendTextMessage(String Message, Int32 idOrder, String Sender, Int32 Priority, Int32 idDevice);

        [DispId(302)]
        Boolean GetMsgDeliveryStatuses(String DeviceIDs);

        [DispId(303)]
        String GetNextMsgDeliveryStatus();

        [DispId(304)]
        Int32 CommitMsgDeliveryStatuses(String ids);

        [DispId(305)]
        Boolean GetTextMessages(String DeviceIDs);

        [DispId(306)]
        Boolean GetTextMessagesEx(bool force, DateTime from, DateTime to, String DeviceIDs);

        [DispId(307)]
        String GetNextTextMessage();

        [DispId(308)]
        Int32 CommitTextMessages(String ids);

        [DispId(401)]
        String GetTransportationOrder(Int32 idDevice, Int32 idTransportationOrder);

        [DispId(402)]
        String RegisterTransportationOrder(String order, Int32 idDevice);

        [DispId(403)]
        String SendTransportationOrder(Int32 idTransportationOrder, Int32 idDevice);

        [DispId(404)]
        Int32 SendUnassignOrder(String ExternalOrderID, Int32 idDevice);

        [DispId(405)]
        Boolean GetActionDeliveryStatuses(String DeviceIDs);

        [DispId(406)]
        String GetNextActionDeliveryStatus();

        [DispId(407)]
        Int32 CommitActionDeliveryStatuses(String ids);

        [DispId(408)]
        Boolean GetTaskStatuses(String DeviceIDs);

        [DispId(409)]
        String GetNextTaskStatus();

        [DispId(410)]
        Int32 CommitTaskStatuses(String ids);

        [DispId(411)]
        Boolean GetTaskReports();

        [DispId(412)]
        String GetNextTaskReport();

        [DispId(413)]
        Int32 CommitTaskReports(String ids);

        [DispId(414)]
        Boolean GetEvents();

        [DispId(415)]
        String GetNextEvent();

        [DispId(416)]
        Int32 CommitEvents(String ids);

        [DispId(417)]
        Boolean GetEventsETA();

        [DispId(418)]
        String GetNextEventETA();

        [DispId(419)]
        Int32 RegisterGeofencing(Int32 idDevice, Int32 idGeoZone, String idExtGeoZone, String GeoZoneName, Double Lon, Double Lat, Int32 RadiusInMeters, DateTime dtValidity, Int32 TimeToStayLimit, Boolean EnterAlert, Boolean ExitAlert, Boolean TimeAlert, Boolean DriverWarning, String DriverWarningMsg, Boolean SingleUseZone, String idEvent);

        /// <summary>
        /// COM has no overloading, so the two SendGeofencing overloads need separate dispatch ids.
        /// Type library export gives the second overload a decorated name.
        /// </summary>
        [DispId(420)]
        Boolean SendGeofencing(Int32 idGeoZone, Int32 idDevice);

        /// <summary>
        /// Sends one zone to every device in the list and returns how many of those sends
        /// succeeded.
        /// </summary>
        [DispId(421)]
        Int32 SendGeofencing(Int32 idGeoZone, String DeviceIDs);

        [DispId(422)]
        Boolean GetEventsGeofencing();

        [DispId(423)]
        String GetNextEventGeofencing();

        [DispId(501)]
        Boolean GetParameters(String DeviceIDs);

        [DispId(502)]
        String GetNextParameter();

        [DispId(503)]
        Int32 CommitParameters(String ids);

        [DispId(601)]
        Boolean GetInstructionSet();

        [DispId(602)]
        String GetNextInstruction();

        [DispId(603)]
        String SendRouteCard(DateTime dt, Int32 idDevice, Int32 idDriver, Int32 idPW, String PW);

        [DispId(604)]
        Boolean GetRouteCard(String DeviceIDs);

        [DispId(605)]
        String GetNextRouteCard();

        [DispId(606)]
        Int32 CommitRouteCard(String ids);

        [DispId(607)]
        Boolean GetRouteCardActivity();

        [DispId(608)]
        String GetNextRouteCardActivity();

        /// <summary>
        /// Takes two separate id lists, one for route card tasks and one for their attributes, and
        /// returns the sum of both commit counts.
        /// </summary>
        [DispId(609)]
        Int32 CommitRouteCardActivity(String idsTask, String idsAttr);

        [DispId(701)]
        Boolean GetTachoData(String DeviceIDs);

        [DispId(702)]
        String GetNextTachoData();

        [DispId(703)]
        Int32 CommitTachoData(String ids);

        [DispId(704)]
        String GetDrivingData(DateTime from, DateTime to, Int32 idDevice);

        [DispId(705)]
        String[] GetDrivingData_ForTabor(DateTime from, DateTime to);

        [DispId(801)]
        String RegisterCorridor(String corridorXML, Int32 idDevice);

        [DispId(802)]
        String SendCorridor(Int32 idCorridor, Int32 idDevice);

        [DispId(901)]
        Boolean GetDocuments();

        [DispId(902)]
        String GetNextDocument();

        [DispId(903)]
        Int32 CommitDocuments(String ids);

        /// <summary>
        /// FileType 1 selects driver card data, 2 selects mass memory data and 3 selects both. Any
        /// other value makes the call return false without contacting the server.
        /// </summary>
        [DispId(904)]
        Boolean GetTachoDDDFiles(Int32 FileType);

        [DispId(905)]
        String GetNextTachoDDDFile();

        [DispId(906)]
        Int32 CommitTachoDDDFiles(String ids);

        [DispId(9999)]
        String GetTEST(Int32 VehID);
    };
}
