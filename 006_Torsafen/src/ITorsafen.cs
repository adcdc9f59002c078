/*
 * Declares the contract that COM clients call on the Torsafen component. It has setters for later
 * calls, one-shot calls that return a string or number, and Get methods that are each followed, in
 * declaration order, by an IsNext/GetNext pair. The Torsafen class implements it by forwarding
 * every member to one Galvilix object, so state and call order across these members live in that
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace Torsafen
{
  /// <summary>
  /// The Guid is the interface's COM identity; changing it leaves registered clients and type
  /// libraries bound to an interface that no longer exists.
  /// </summary>
  [Guid("6BDE9A06-0895-4C40-9A56-B0621913007A")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface ITorsafen
  {
    System.DateTime LastDateTime();

    /// <summary>
    /// ErrorMessage and WarningMessage take no arguments, so their text depends on state held by
    /// the implementing object at the moment of the call.
    /// </summary>
    string ErrorMessage();

    string WarningMessage();

    string Version();

    string Get_IS_TypeList();

    int Set_IS_ActivityList(string activityList, string extraInfoActivityList);

    void Set_IS_SkipEmptyReports(bool skip);

    void Set_IS_SkipTechnicalQuestions(bool skip);

    void Set_IS_UsePartnerCodes(bool usePartnerCodes);

    void Set_IS_UseQuestionAlias(bool useQuestionAlias);

    void SetLogin(string Login, string Password, int SystemNr, int Version, string Language, string Integrator);

    void SetUrl(string url);

    void SetViaRouteBehavior(int typeOfBehavior);

    bool SetActivityPTO(int ptoNo, int ON, int OFF);

    bool SetTemperatureSettings(string AMin, string AMax, string ATemperatureZone, string ATrailerId);

    /// <summary>
    /// Date-taking Get methods like this one start a result set, which the IsNext/GetNext pair
    /// declared right after it reads.
    /// </summary>
    bool GetVehicleStatOp(System.DateTime AStartDate);

    bool IsNextVehicleStatOp();

    string GetNextVehicleStatOp();

    bool GetLocations(System.DateTime AStartDate);

    bool IsNextLocation();

    string GetNextLocation();

    string SendTextMessage(string Message, string VehList, bool ReadConfirmation, bool HighPriority, System.DateTime ReadDeadline);

    bool GetMessages(System.DateTime AStartDate);

    bool IsNextMessage();

    string GetNextMessage();

    /// <summary>
    /// These take different names instead of overloads so COM callers see predictable method names.
    /// Both map to one GetStatus_Msg in Galvilix.
    /// </summary>
    bool GetStatus_Msg_by_DT(System.DateTime AStartDate);
    bool GetStatus_Msg_by_IDS(string AMessageIDs);

    bool IsNextStatus_Msg();

    string GetNextStatus_Msg();

    bool GetAnomalies(System.DateTime AStartDate);

    bool IsNextAnomaly();

    string GetNextAnomaly();

    bool GetComments(System.DateTime AStartDate);

    bool IsNextComment();

    string GetNextComment();

    bool GetAlarms(System.DateTime AStartDate);

    bool IsNextAlarm();

    string GetNextAlarm();

    /// <summary>
    /// UpdateGeofencing repeats this argument list after a leading idGeoZone, so keep the two in
    /// step when either changes.
    /// </summary>
    string RegisterGeofencing(string idExtGeoZone, string GeoZoneName, double Lon, double Lat, int RadiusInMeters, System.DateTime dtValidity, int TimeToStayLimit,
                                           bool EnterAlert, bool ExitAlert, bool TimeAlert, bool DriverWarning, string DriverWarningMsg, bool SingleUseZone, bool GeoZonePositive);

    string UpdateGeofencing(string idGeoZone, string idExtGeoZone, string GeoZoneName, double Lon, double Lat, int RadiusInMeters, System.DateTime dtValidity, int TimeToStayLimit,
                                                  bool EnterAlert, bool ExitAlert, bool TimeAlert, bool DriverWarning, string DriverWarningMsg, bool SingleUseZone, bool GeoZonePositive);

    bool SendGeofencing(string idGeoZone, int idDevice);
    /// <summary>
    /// Besides the second parameter, the two overloads differ in return type: a single device gives
    /// bool, a DeviceIDs string gives int.
    /// </summary>
    int SendGeofencing(string idGeoZone, string DeviceIDs);

    string CancelGeofencing(string idGeoZone);

    int GetGeofencingStatus(string GeoZoneIDs);

    bool IsNextGeofencingStatus();

    string GetNextGeofencingStatus();

    bool PollFiles(System.DateTime AStartDate, bool AOrderFilesOnly);

    /// <summary>
    /// orgFileName comes back through the out parameter beside the Base64 result, and a caller that
    /// omits convertToPdf gets true.
    /// </summary>
    string DownloadFileByID_AsBase64(int srcID, int srcPage, out string orgFileName, bool convertToPdf = true );

    bool IsNextFileData();

    string GetNextFileData();

    string SendOrder(string OrderXML);

    string SendUnassignOrder(string OrderXML);

    bool GetStatus_Task(System.DateTime AStartDate);

    bool IsNextStatus_Task();

    string GetNextStatus_Task();

    bool GetStatus_TaskHist(System.DateTime AStartDate);

    bool IsNextStatus_TaskHist();

    string GetNextStatus_TaskHist();

    /// <summary>
    /// Unlike the other sequence starters, this one takes a version number rather than a start date
    /// and returns int.
    /// </summary>
    int GetInstructionSet(int Version);

    bool IsNextInstruction();

    string GetNextInstruction();

    /// <summary>
    /// GetReports, GetTachoData and GetDrivingData return int where most other sequence starters
    /// return bool, so callers must not treat their result as a success flag.
    /// </summary>
    int GetReports(System.DateTime AStartDate);

    bool IsNextReport();

    string GetNextReport();

    int GetTachoData(System.DateTime AStartDate);

    bool IsNextTachoData();

    string GetNextTachoData();

    int GetDrivingData(System.DateTime AStartDate);

    bool IsNextDrivingData();

    string GetNextDrivingData();

    //test
    string GetDrivingData_TEST(System.DateTime AStartDate, int idDevice);

    string Country_3_2(string Country3);

    string GetViaRoute(string viaRouteName);

    int RegisterCorridor(string corridorXML);
    int RegisterCorridor(string corridorXML, int idDevice);

    /// <summary>
    /// As with RegisterCorridor, the implementation forwards the one-argument form with idDevice 0.
    /// </summary>
    int RemoveViaRoute(string viaRouteName);
    int RemoveViaRoute(string viaRouteName, int idDevice);

    /// <summary>
    /// Each Get method from here to GetVehicles returns its whole result as one string, with no
    /// IsNext/GetNext pair to read afterwards.
    /// </summary>
    string GetActivityPTO(System.DateTime AStartDate);

    string GetDrivers();

    string GetIS_Versions();

    string GetTaskStatuses(System.DateTime AStartDate);

    string GetTelemetricData(System.DateTime AStartDate);

    string GetTrailers();

    /// <summary>
    /// Int64 here and long in Torsafen are the same type. Changing the width in either place breaks
    /// the implementation.
    /// </summary>
    string GetVehicleInfo(Int64 VehID, System.DateTime DT);

    string GetVehicles();

    /// <summary>
    /// fileId goes in as Int64 and an Int64 comes back; Torsafen declares both as long.
    /// </summary>
    Int64 SendFile(string terminalId, string fileBase64, string fileName, string fileComment, Int64 fileId);

  }
}
