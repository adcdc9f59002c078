/*
 * Implements ITorsafen by passing each call to one Galvilix object and returning that object's
 * result unchanged. Four methods add something: the two GetStatus_Msg_by_ methods choose between
 * Galvilix overloads, and the one-argument RegisterCorridor and RemoveViaRoute supply idDevice 0.
 * No method checks arguments, catches exceptions or keeps its own copy of a value, so nulls,
 * errors and the order of Get/IsNext/GetNext calls are handled by Galvilix. TEST_INTERFACE is the
 * one public member that ITorsafen does not declare.
 */
using System;

namespace Torsafen
{
	/// <summary>
	/// Every member forwards to the single Galvilix instance held below. Any state kept between
	/// calls (login, url, last error or warning, the position reached by a
	/// Get.../IsNext.../GetNext... sequence) belongs to that one instance. Two COM clients sharing
	/// one Torsafen object therefore share that state.
	/// </summary>
	public class Torsafen : ITorsafen
	{
    /// <summary>
    /// Created once per Torsafen object and never replaced. Settings made through SetLogin, SetUrl
    /// or the Set_IS_ members last only as long as this object.
    /// </summary>
    private Galvilix Service = new Galvilix();

    /// <summary>
    /// Reads Galvilix on every call; nothing is cached in this class.
    /// </summary>
    public System.DateTime LastDateTime()
    {
      return Service.LastDateTime();
    }

    /// <summary>
    /// The text is read from the shared Galvilix instance at the moment of the call, so it reflects
    /// whatever that instance holds then.
    /// </summary>
    public string ErrorMessage()
    {
      return Service.ErrorMessage();
    }

    /// <summary>
    /// Read the same way as ErrorMessage, but for warnings.
    /// </summary>
    public string WarningMessage()
    {
      return Service.WarningMessage();
    }

    public string Version()
    {
      return Service.Version();
    }

    public string Get_IS_TypeList()
    {
      return Service.Get_IS_TypeList();
    }

    /// <summary>
    /// The int from Galvilix comes back unchanged; what its values mean is decided there.
    /// </summary>
    public int Set_IS_ActivityList(string activityList, string extraInfoActivityList)
    {
      return Service.Set_IS_ActivityList(activityList, extraInfoActivityList);
    }

    /// <summary>
    /// Each Set_IS_ setter is void, so there is no result to check; any problem can only surface
    /// through Galvilix, for example in ErrorMessage.
    /// </summary>
    public void Set_IS_SkipEmptyReports(bool skip)
    {
      Service.Set_IS_SkipEmptyReports(skip);
    }

    public void Set_IS_SkipTechnicalQuestions(bool skip)
    {
      Service.Set_IS_SkipTechnicalQuestions(skip);
    }

    public void Set_IS_UsePartnerCodes(bool usePartnerCodes)
    {
      Service.Set_IS_UsePartnerCodes(usePartnerCodes);
    }

    public void Set_IS_UseQuestionAlias(bool useQuestionAlias)
    {
      Service.Set_IS_UseQuestionAlias(useQuestionAlias);
    }

    /// <summary>
    /// All six values go through in order. Version here is the parameter, not this class's
    /// Version() method.
    /// </summary>
    public void SetLogin(string Login, string Password, int SystemNr, int Version, string Language, string Integrator)
    {
      Service.SetLogin(Login, Password, SystemNr, Version, Language, Integrator);
    }

    /// <summary>
    /// url is not checked here, so an empty or null value reaches Galvilix as given.
    /// </summary>
    public void SetUrl(string url)
    {
      Service.SetUrl(url);
    }

    /// <summary>
    /// typeOfBehavior travels as a raw int; which values are valid is decided by Galvilix.
    /// </summary>
    public void SetViaRouteBehavior(int typeOfBehavior)
    {
      Service.SetViaRouteBehavior(typeOfBehavior);
    }

    public bool SetActivityPTO(int ptoNo, int ON, int OFF)
    {
      return Service.SetActivityPTO(ptoNo, ON, OFF);
    }

    /// <summary>
    /// The temperature limits arrive as strings and are not parsed here, so checking their format
    /// rests with Galvilix.
    /// </summary>
    public bool SetTemperatureSettings(string AMin, string AMax, string ATemperatureZone, string ATrailerId)
    {
      return Service.SetTemperatureSettings(AMin, AMax, ATemperatureZone, ATrailerId);
    }

    /// <summary>
    /// Starts a result set. Read it with IsNextVehicleStatOp and GetNextVehicleStatOp on this same
    /// object, because the read position lives in the one Service instance.
    /// </summary>
    public bool GetVehicleStatOp(System.DateTime AStartDate)
    {
      return Service.GetVehicleStatOp(AStartDate);
    }

    public bool IsNextVehicleStatOp()
    {
      return Service.IsNextVehicleStatOp();
    }

    public string GetNextVehicleStatOp()
    {
      return Service.GetNextVehicleStatOp();
    }

    public bool GetLocations(System.DateTime AStartDate)
    {
      return Service.GetLocations(AStartDate);
    }

    public bool IsNextLocation()
    {
      return Service.IsNextLocation();
    }

    public string GetNextLocation()
    {
      return Service.GetNextLocation();
    }

    /// <summary>
    /// VehList is passed as a single string and is not split here.
    /// </summary>
    public string SendTextMessage(string Message, string VehList, bool ReadConfirmation, bool HighPriority, System.DateTime ReadDeadline)
    {
      return Service.SendTextMessage(Message, VehList, ReadConfirmation, HighPriority, ReadDeadline);
    }

    public bool GetMessages(System.DateTime AStartDate)
    {
      return Service.GetMessages(AStartDate);
    }

    public bool IsNextMessage()
    {
      return Service.IsNextMessage();
    }

    public string GetNextMessage()
    {
      return Service.GetNextMessage();
    }

    /// <summary>
    /// COM has no overloading, so the two forms of Galvilix.GetStatus_Msg are exposed under
    /// separate names, one taking a start date and one taking a list of message IDs. Both feed the
    /// same IsNextStatus_Msg/GetNextStatus_Msg pair.
    /// </summary>
    public bool GetStatus_Msg_by_DT(System.DateTime AStartDate)
    {
      // Chooses the DateTime overload of Galvilix.GetStatus_Msg.
      return Service.GetStatus_Msg(AStartDate);
    }

    public bool GetStatus_Msg_by_IDS(string AMessageIDs)
    {
      // Chooses the string overload; the compiler selects it from the argument type.
      return Service.GetStatus_Msg(AMessageIDs);
    }

    public bool IsNextStatus_Msg()
    {
      return Service.IsNextStatus_Msg();
    }

    public string GetNextStatus_Msg()
    {
      return Service.GetNextStatus_Msg();
    }

    public bool GetAnomalies(System.DateTime AStartDate)
    {
      return Service.GetAnomalies(AStartDate);
    }

    public bool IsNextAnomaly()
    {
      return Service.IsNextAnomaly();
    }

    public string GetNextAnomaly()
    {
      return Service.GetNextAnomaly();
    }

    public bool GetComments(System.DateTime AStartDate)
    {
      return Service.GetComments(AStartDate);
    }

    public bool IsNextComment()
    {
      return Service.IsNextComment();
    }

    public string GetNextComment()
    {
      return Service.GetNextComment();
    }

    public bool GetAlarms(System.DateTime AStartDate)
    {
      return Service.GetAlarms(AStartDate);
    }

    public bool IsNextAlarm()
    {
      return Service.IsNextAlarm();
    }

    public string GetNextAlarm()
    {
      return Service.GetNextAlarm();
    }

    /// <summary>
    /// All fourteen arguments go through in the same order, so a new argument must be added here,
    /// in ITorsafen and in Galvilix together.
    /// </summary>
    public string RegisterGeofencing(string idExtGeoZone, string GeoZoneName, double Lon, double Lat, int RadiusInMeters, System.DateTime dtValidity, int TimeToStayLimit, bool EnterAlert, bool ExitAlert, bool TimeAlert, bool DriverWarning, string DriverWarningMsg, bool SingleUseZone, bool GeoZonePositive)
    {
      return Service.RegisterGeofencing(idExtGeoZone, GeoZoneName, Lon, Lat, RadiusInMeters, dtValidity, TimeToStayLimit, EnterAlert, ExitAlert, TimeAlert, DriverWarning, DriverWarningMsg, SingleUseZone, GeoZonePositive);
    }

    /// <summary>
    /// Takes the RegisterGeofencing arguments plus a leading idGeoZone, fifteen in all, forwarded
    /// in order.
    /// </summary>
    public string UpdateGeofencing(string idGeoZone, string idExtGeoZone, string GeoZoneName, double Lon, double Lat, int RadiusInMeters, System.DateTime dtValidity, int TimeToStayLimit, bool EnterAlert, bool ExitAlert, bool TimeAlert, bool DriverWarning, string DriverWarningMsg, bool SingleUseZone, bool GeoZonePositive)
    {
      return Service.UpdateGeofencing(idGeoZone, idExtGeoZone, GeoZoneName, Lon, Lat, RadiusInMeters, dtValidity, TimeToStayLimit, EnterAlert, ExitAlert, TimeAlert, DriverWarning, DriverWarningMsg, SingleUseZone, GeoZonePositive);
    }

    /// <summary>
    /// The single-device form returns bool, while the DeviceIDs form below returns int.
    /// </summary>
    public bool SendGeofencing(string idGeoZone, int idDevice)
    {
      return Service.SendGeofencing(idGeoZone, idDevice);
    }

    /// <summary>
    /// Overloaded again in ITorsafen. COM clients reach this second form under a decorated name,
    /// not as SendGeofencing.
    /// </summary>
    public int SendGeofencing(string idGeoZone, string DeviceIDs)
    {
      return Service.SendGeofencing(idGeoZone, DeviceIDs);
    }

    public string CancelGeofencing(string idGeoZone)
    {
      return Service.CancelGeofencing(idGeoZone);
    }

    /// <summary>
    /// Returns an int from Galvilix, and IsNextGeofencingStatus and GetNextGeofencingStatus then
    /// read from the same instance.
    /// </summary>
    public int GetGeofencingStatus(string GeoZoneIDs)
    {
      return Service.GetGeofencingStatus(GeoZoneIDs);
    }

    public bool IsNextGeofencingStatus()
    {
      return Service.IsNextGeofencingStatus();
    }

    public string GetNextGeofencingStatus()
    {
      return Service.GetNextGeofencingStatus();
    }

    public bool PollFiles(System.DateTime AStartDate, bool AOrderFilesOnly)
    {
      return Service.PollFiles(AStartDate, AOrderFilesOnly);
    }

    public string DownloadFileByID_AsBase64(int srcID, int srcPage, out string orgFileName, bool convertToPdf = true)
    {
        // Galvilix assigns orgFileName through the out argument. A C# caller gets the default of
        // the static type it calls through: true both here and in ITorsafen.
        return Service.DownloadFileByID_AsBase64(srcID, srcPage,out orgFileName, convertToPdf);
    }

    public bool IsNextFileData()
    {
      return Service.IsNextFileData();
    }

    public string GetNextFileData()
    {
      return Service.GetNextFileData();
    }

    /// <summary>
    /// OrderXML is passed on as text; no XML parsing happens in this class.
    /// </summary>
    public string SendOrder(string OrderXML)
    {
      return Service.SendOrder(OrderXML);
    }

    public string SendUnassignOrder(string OrderXML)
    {
      return Service.SendUnassignOrder(OrderXML);
    }

    public bool GetStatus_Task(System.DateTime AStartDate)
    {
      return Service.GetStatus_Task(AStartDate);
    }

    public bool IsNextStatus_Task()
    {
      return Service.IsNextStatus_Task();
    }

    public string GetNextStatus_Task()
    {
      return Service.GetNextStatus_Task();
    }

    public bool GetStatus_TaskHist(System.DateTime AStartDate)
    {
      return Service.GetStatus_TaskHist(AStartDate);
    }

    public bool IsNextStatus_TaskHist()
    {
      return Service.IsNextStatus_TaskHist();
    }

    public string GetNextStatus_TaskHist()
    {
      return Service.GetNextStatus_TaskHist();
    }

    /// <summary>
    /// Version is the instruction-set argument and has nothing to do with the Version passed to
    /// SetLogin.
    /// </summary>
    public int GetInstructionSet(int Version)
    {
      return Service.GetInstructionSet(Version);
    }

    public bool IsNextInstruction()
    {
      return Service.IsNextInstruction();
    }

    public string GetNextInstruction()
    {
      return Service.GetNextInstruction();
    }

    public int GetReports(System.DateTime AStartDate)
    {
      return Service.GetReports(AStartDate);
    }

    public bool IsNextReport()
    {
      return Service.IsNextReport();
    }

    public string GetNextReport()
    {
      return Service.GetNextReport();
    }

    public int GetTachoData(System.DateTime AStartDate)
    {
      return Service.GetTachoData(AStartDate);
    }

    public bool IsNextTachoData()
    {
      return Service.IsNextTachoData();
    }

    public string GetNextTachoData()
    {
      return Service.GetNextTachoData();
    }

    public int GetDrivingData(System.DateTime AStartDate)
    {
      return Service.GetDrivingData(AStartDate);
    }

    public bool IsNextDrivingData()
    {
      return Service.IsNextDrivingData();
    }

    public string GetNextDrivingData()
    {
      return Service.GetNextDrivingData();
    }

    //test
    public string GetDrivingData_TEST(System.DateTime AStartDate, int idDevice)
    {
      return Service.GetDrivingData_TEST(AStartDate, idDevice);
    }

    /// <summary>
    /// Not declared in ITorsafen, so code holding only an ITorsafen reference cannot call it.
    /// </summary>
    public string TEST_INTERFACE()
    {
      return Service.TEST_INTERFACE();
    }

    public string Country_3_2(string Country3)
    {
      return Service.Country_3_2(Country3);
    }

    public string GetViaRoute(string viaRouteName)
    {
      return Service.GetViaRoute(viaRouteName);
    }

    /// <summary>
    /// The one-argument form always passes idDevice 0 to Galvilix. The two-argument overload
    /// below, given 0, behaves the same.
    /// </summary>
    public int RegisterCorridor(string corridorXML)
    {
      return Service.RegisterCorridor(corridorXML, 0);
    }

    public int RegisterCorridor(string corridorXML, int idDevice)
    {
      return Service.RegisterCorridor(corridorXML, idDevice);
    }

    public int RemoveViaRoute(string viaRouteName)
    {
      // Uses the same pattern as RegisterCorridor: the device-less form sends idDevice 0, so
      // calling the two-argument form with 0 makes the same Galvilix call.
      return Service.RemoveViaRoute(viaRouteName, 0);
    }
    public int RemoveViaRoute(string viaRouteName, int idDevice)
    {
      return Service.RemoveViaRoute(viaRouteName, idDevice);
    }

    /// <summary>
    /// From here on, each getter returns its whole result as one string from Galvilix, with no
    /// IsNext/GetNext sequence involved.
    /// </summary>
    public string GetActivityPTO(System.DateTime AStartDate)
    {
      return Service.GetActivityPTO(AStartDate);
    }

    public string GetDrivers()
    {
      return Service.GetDrivers();
    }

    public string GetIS_Versions()
    {
      return Service.GetIS_Versions();
    }

    public string GetTaskStatuses(System.DateTime AStartDate)
    {
      return Service.GetTaskStatuses(AStartDate);
    }

    public string GetTelemetricData(System.DateTime AStartDate)
    {
      return Service.GetTelemetricData(AStartDate);
    }

    public string GetTrailers()
    {
      return Service.GetTrailers();
    }

    /// <summary>
    /// VehID is a 64-bit long here, matching Int64 in ITorsafen. Narrowing it in either place alone
    /// breaks the interface implementation.
    /// </summary>
    public string GetVehicleInfo(long VehID, System.DateTime DT)
    {
      return Service.GetVehicleInfo(VehID, DT);
    }

    public string GetVehicles()
    {
      return Service.GetVehicles();
    }

    /// <summary>
    /// fileId and the result are 64-bit. Keep them as long so they match the Int64 declarations in
    /// ITorsafen.
    /// </summary>
    public long SendFile(string terminalId, string fileBase64, string fileName, string fileComment, long fileId)
    {
      return Service.SendFile(terminalId, fileBase64, fileName, fileComment, fileId);
    }
  }
}
