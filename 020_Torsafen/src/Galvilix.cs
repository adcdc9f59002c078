/*
 * Holds the shared state and helpers for a client of a web service whose proxy and login are
 * passed to every call. Most per-system settings are not stored here: the properties read and
 * write through `lastSystem`, the entry in `systemList` keyed by the current login's system
 * number, so switching `login` switches the whole settings set. Results are held as list and
 * enumerator pairs that callers step through with `IsNextEnumList`. Failures are reported through
 * the `errorMessage` and `warningMessage` text fields rather than thrown. Static comparers give
 * each result type a fixed ordering, with nulls first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using FenmeDor;
using Torsafen.TorsafenWebSerwice;

namespace Torsafen {
    public partial class Galvilix {
        /// <summary>
        /// Web service proxy, built once in the constructor with `intDefaultTimeout` as its Timeout
        /// and used for every remote call in this class.
        /// </summary>
        private Service wsTorsafen;
        /// <summary>
        /// Passed to every service call; its `SystemNr` also picks the settings entry that
        /// `lastSystem` returns.
        /// </summary>
        private Login login;
        public Boolean InterfaceSKY;

        /// <summary>
        /// Last error text: overwritten by `FormatExceptionError` and handed by ref to the parsing
        /// and enumeration helpers, which write their failures into it.
        /// </summary>
        private String errorMessage = String.Empty;
        private String warningMessage = String.Empty;
        /// <summary>
        /// Epoch for modification IDs: an ID counts milliseconds from midnight, 1 January 2000 (see
        /// `DateTime_From_ID` and `DateTime_To_ID`).
        /// </summary>
        private readonly DateTime cDate2000 = new DateTime(2000, 1, 1);
        /// <summary>
        /// Polish culture with user overrides allowed, whose number and date formats are replaced
        /// in the constructor.
        /// </summary>
        private readonly CultureInfo mainCultureInfo = new CultureInfo("pl-PL", true);
        private Boolean IS_SkipTechnicalQuestions = true;
        private Boolean IS_UseQuestionAlias = true;
        private Boolean IS_UsePartnerCodes = true;
        private Boolean IS_SkipEmptyReports;

        private readonly int intDefaultTimeout = 300000;
        private readonly int iPollReports_StopHours = 24;
        private readonly int iPollReports_DeltaHours = 12;
        private readonly int iPollReports_MinCount = 900;
        private readonly int iPollReports_Minutes = 2;
        private readonly int iGetTachoData_StopHours = 8;
        private readonly int iGetTachoData_DeltaHours = 6;
        private readonly int iGetTachoData_MinCount = 900;
        private readonly int iRouteViaPointRadius = 1000;
        /// <summary>
        /// Every distinct "Code - Description" text passed to `Get_IS_DataType`, in first-seen
        /// order.
        /// </summary>
        private readonly List<String> typeList = new List<String>();
        /// <summary>
        /// Settings per system number; entries are only read here, through `lastSystem`.
        /// </summary>
        private readonly Dictionary<int, Galvilix_config> systemList = new Dictionary<int, Galvilix_config>();

        private DateTime lastDT;
        /// <summary>
        /// Null when there is no login or no entry for its system number. The delegating properties
        /// below dereference this without a check, so they need a login and a matching entry first.
        /// </summary>
        private Galvilix_config lastSystem {
            get {
                Galvilix_config res = null;
                if (login != null && systemList != null) {
                    systemList.TryGetValue(login.SystemNr, out res);
                }
                return (res);
            }
        }
        private String rootPath = String.Empty;
        private String debugPath = String.Empty;
        private List<String> debugReports = new List<String>();
        /// <summary>
        /// Maps upper-case keys to field names. It uses the default comparer, so lookups must match
        /// the case exactly: "position" finds nothing, "POSITION" gives "DT_Position".
        /// </summary>
        private Dictionary<String, String> _vehStatOp_UpdateDatesList_map = new Dictionary<String, String> { { "LAST STATUS", "DT_Activity" }, { "CODRIVER", "DT_CoDriver" }, { "DRIVER", "DT_Driver" }, { "ETA", "DT_ETA" }, { "FTP", "DT_FTP" }, { "FUELLEVEL", "DT_FuelLevel" }, { "GPRS", "DT_GPRS" }, { "MAINTENANCE", "DT_Maintenance" }, { "POSITION", "DT_Position" }, { "TRAILER DETECTED", "DT_Trailer" } };
        private List<InterfaceVehicleResult_V13> vehStatList = new List<InterfaceVehicleResult_V13>();
        private XmlDocument xmlCountryList;
        /// <summary>
        /// Like the other delegating properties below, this reads and writes the current system's
        /// settings object, so a value set under one login is not seen under another system number.
        /// </summary>
        private Activity[] IS_ActivityList {
            get { return (lastSystem.IS_ActivityList); }
            set { lastSystem.IS_ActivityList = value; }
        }
        private enumViaRouteBehavior? ViaRouteBehavior {
            get { return (lastSystem.ViaRouteBehavior); }
            set { lastSystem.ViaRouteBehavior = value; }
        }
        /// <summary>
        /// Default parameter names, settable like any auto-property; the order of the array is kept
        /// as written.
        /// </summary>
        private String[] FAdditionalParametersForTelemetricData { get; set; } = new String[] { "ReeferStatus", "ReeferEngineHours", "BatteryStatus", "TotalAxleLoad", "BD_EBS_AXLE_LOAD_SUM", "REF_MOD", "IBoxAlarmZone1", "IBoxAlarmZone2", "IBoxAlarmZone3", "DoorlockSecurityState", "DoorlockDoorState1", "DoorlockDoorState2", "DoorlockDoorState3", "DoorlockDoorState4", "DoorlockDoorState5", "DoorlockDoorState6", "DoorlockDoorState7", "DoorlockDoorState8", "DoorlockLockOperatingState1", "DoorlockLockOperatingState2", "DoorlockLockOperatingState3", "DoorlockLockOperatingState4", "DoorlockLockOperatingState5", "DoorlockLockOperatingState6", "DoorlockLockOperatingState7", "DoorlockLockOperatingState8", "DoorlockSystemOperatingState", "LinTemperature1", "LinTemperature2", "LinTemperature3", "LinTemperature4", "LinTemperature5", "LinTemperature6", "LinTemperature7", "LinTemperature8", "LinTemperature9", "LinTemperature10", "LinDoor1", "LinDoor2", "LinDoor3", "LinDoor4", "LinDoor5", "LinDoor6", "LinDoor7", "LinDoor8", "LinDoor9", "LinDoor10", "LinDiagnosticState", "CanSumVehicleWeight" };
        private ActivityPTO[] PTO {
            get { return (lastSystem.PTO); }
        }
        /// <summary>
        /// Cached ID of the placeholder vehicle that `TestNullTerminal` finds or creates; an empty
        /// value makes the next test ask the service again.
        /// </summary>
        private String NullTerminalID {
            get { return (lastSystem.NullTerminalID); }
            set { lastSystem.NullTerminalID = value; }
        }
        private String IS_Versions {
            get { return (lastSystem.IS_Versions); }
            set { lastSystem.IS_Versions = value; }
        }
        private List<int> ExtraInfoActivityList {
            get { return (lastSystem.ExtraInfoActivityList); }
            set { lastSystem.ExtraInfoActivityList = value; }
        }
        private DateTime vehConfig_DT {
            get { return (lastSystem.vehConfig_DT); }
            set { lastSystem.vehConfig_DT = value; }
        }
        private List<Galvilix.Vehicle> vehConfigList {
            get { return (lastSystem.vehConfigList); }
        }
        /// <summary>
        /// Each result list below has a matching enumerator field; the enumerator walks its list
        /// one item per `IsNextEnumList` call.
        /// </summary>
        private IEnumerator vehStatEnum = null;
        private GetPersonResult drivers = null;
        private InterfaceGetVehicleResult_V13 vehicles = null;
        private GetTrailerResult_V7 trailers = null;
        private List<PositionItemResult_V7> posList = new List<PositionItemResult_V7>();
        private IEnumerator posEnum = null;
        private List<TextMessageInbox_V5> messagesList = new List<TextMessageInbox_V5>();
        private IEnumerator messagesEnum = null;
        private List<TextMessageOutbox_V5> msgStatList = new List<TextMessageOutbox_V5>();
        private IEnumerator msgStatEnum = null;
        private long debug_rpt_idx;
        private List<Anomaly> anomaliesList = new List<Anomaly>();
        private IEnumerator anomaliesEnum = null;
        private List<CommentHistoricalResult> commentsList = new List<CommentHistoricalResult>();
        private IEnumerator commentsEnum = null;
        private List<AlarmMessageResult_V5> alarmsList = new List<AlarmMessageResult_V5>();
        private IEnumerator alarmsEnum = null;
        private List<String> geoStatList = new List<String>();
        private IEnumerator geoStatEnum = null;
        private List<DocumentsResult_V3> filesList = new List<DocumentsResult_V3>();
        private IEnumerator filesEnum = null;
        /// <summary>
        /// The planning identifiers get `TORSAFEN_ID` as their type in the constructor, so only
        /// their Id needs filling later.
        /// </summary>
        private IdentifierVehicle PlanningVehicle = new IdentifierVehicle();
        private Identifier PlanningDriver = new Identifier();
        private List<PlaceInsert> PlanningList = new List<PlaceInsert>();
        private XmlDocument PlanningXML = new XmlDocument();
        private List<PlaceItemResult> taskStatList = new List<PlaceItemResult>();
        private IEnumerator taskStatEnum = null;
        private List<PlaceHist> taskHistList = new List<PlaceHist>();
        private IEnumerator taskHistEnum = null;
        private readonly List<TaskStatuses> taskStatusesList = new List<TaskStatuses>();
        private readonly double range_GetTaskStatuses = 2.0;
        private readonly List<IS_Info> instrList = new List<IS_Info>();
        private IEnumerator instrEnum = null;
        private List<ActivityReportItem_V11> activityPTO_List = new List<ActivityReportItem_V11>();
        private List<ActivityReportDetailItem_V11> reportList = new List<ActivityReportDetailItem_V11>();
        private IEnumerator reportEnum = null;
        private List<ServiceTimeTachoDetail_V5> tachoList = new List<ServiceTimeTachoDetail_V5>();
        private IEnumerator tachoEnum = null;
        private List<DrivingData> lstDriving = new List<DrivingData>();
        private IEnumerator drivingEnum = null;

        /// <summary>
        /// Sets up paths, formats, the transport protocol, the proxy and the debug folder in that
        /// order; a failure in any file step throws out of the constructor.
        /// </summary>
        public Galvilix() {
            rootPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Debug folder is a sibling of the assembly folder: for an assembly in C:\App\bin it
            // is C:\App\bin\..\TEMP\DEBUG, that is C:\App\TEMP\DEBUG.
            debugPath = Path.Combine(Path.Combine(Path.Combine(rootPath,"..") ,"TEMP") ,"DEBUG");
            PlanningVehicle.IdentifierVehicleType = enumIdentifierVehicleType.TORSAFEN_ID;
            PlanningDriver.IdentifierType = enumIdentifierType.TORSAFEN_ID;
            // Dot decimals and space grouping for currency, number and percent. Group sizes {3, 0}
            // group only the last three integer digits, so 1234567 formats as "1234 567".
            // NumberDecimalDigits 10 makes "N" without a precision print ten decimals.
            mainCultureInfo.NumberFormat.CurrencyDecimalSeparator = ".";
            mainCultureInfo.NumberFormat.CurrencyGroupSeparator = " ";
            mainCultureInfo.NumberFormat.CurrencyGroupSizes = new int[] { 3, 0 };
            mainCultureInfo.NumberFormat.NumberDecimalDigits = 10;
            mainCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
            mainCultureInfo.NumberFormat.NumberGroupSeparator = " ";
            mainCultureInfo.NumberFormat.NumberGroupSizes = new int[] { 3, 0 };
            mainCultureInfo.NumberFormat.PercentDecimalSeparator = ".";
            mainCultureInfo.NumberFormat.PercentGroupSeparator = " ";
            mainCultureInfo.NumberFormat.PercentGroupSizes = new int[] { 3, 0 };
            // The "/" in the short date pattern is replaced by the date separator, so short dates
            // print as year-month-day with dashes. The comma in the time pattern is literal,
            // giving times like 14:05:09,123.
            mainCultureInfo.DateTimeFormat.DateSeparator = "-";
            mainCultureInfo.DateTimeFormat.TimeSeparator = ":";
            mainCultureInfo.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            mainCultureInfo.DateTimeFormat.ShortTimePattern = "HH:mm:ss,fff";
            // The protocol is set before the proxy exists, so every call from it uses TLS 1.2.
            fenmeDor.Extensions.SetSecurityProtocols(fenmeDor.SecurityProtocolType.Tls12);
            wsTorsafen = new Service(){ Timeout = intDefaultTimeout };
            // Each non-empty line of reports.list is loaded once, in file order; a missing file
            // leaves the list empty. The file is read before the folder is created, so on a fresh
            // install nothing is loaded.
            debugReports.Clear();
            String full = Path.Combine(debugPath ,"reports.list");
            if (File.Exists(full)) {
                foreach (String str in File.ReadAllLines(full)) {
                    if ( (!FenmeDor.Extensions.IsNullOrEmpty(str)) && (!debugReports.Contains(str)) ) {
                        debugReports.Add(str);
                    }
                }
            }
            if (!Directory.Exists(debugPath)) {
                Directory.CreateDirectory(debugPath);
            }
            // Writing a small XML file checks that the folder can really be written; if it can't,
            // Save throws and construction fails.
            if (Directory.Exists(debugPath)) {
              XmlDocument xmlX = new XmlDocument();
              xmlX.LoadXml("<debug>TEST</debug>");
              xmlX.Save(Path.Combine(debugPath, "debug.test.xml"));
            }
        }

        private void FormatExceptionError(Exception e) => FormatExceptionError(e, null);
        // The modification date handed back to the caller (dtModify, DT_Modify, lastModificationDate),
        // to be passed in again as the next start date: milliseconds kept, empty for no date.
        private static string ToModificationDateString(DateTime? date) => date.ToStdString(true, '.');
        /// <summary>
        /// Replaces `errorMessage` entirely. The text gets the message, then the optional period
        /// with millisecond dates, one level of inner message, then help link, source, stack trace
        /// and target site, each on its own line.
        /// </summary>
        private void FormatExceptionError(Exception e, DateTimeRangeSelection r) {
            errorMessage = String.Format("Exception: {0}", (e.Message));
            if (r != null) {
                errorMessage += String.Format(" [TimePeriod: {0} ... {1}]", (r.StartDate.ToStdString(true, '.')), (r.EndDate.ToStdString(true, '.')));
            }
            if (e.InnerException != null) {
                errorMessage = errorMessage + "\n" + "InnerException: " + (e.InnerException.Message);
            }
            errorMessage += String.Format("\nHelpLink: {0}", (e.HelpLink));
            errorMessage += String.Format("\nSource: {0}", (e.Source));
            errorMessage += String.Format("\nStackTrace: {0}", (e.StackTrace));
            errorMessage += String.Format("\nTargetSite: {0}", (e.TargetSite));
        }
        /// <summary>
        /// With lp below zero, one unnumbered block is returned, ending in an extra blank line.
        /// With lp zero or more, the block is numbered from one and indented: lp 0 gives
        /// "Error(1)\n  Error Code : …". Null error gives null.
        /// </summary>
        private String FormatError(Error error, int lp) {
            if (error != null) {
                return ((lp < 0 ? ""  : "Error(" + (lp + 1).ToString() + ")\n  ") + "Error Code : " + (error.ErrorCode.ToString()) + "\n" + (lp < 0 ? ""  : "  ") + "Explination: " + (error.ErrorCodeExplanation) + "\n" + (lp < 0 ? ""  : "  ") + (error.Field) + "=" + (error.Value) + "\n" + (lp < 0 ? "\n"  : ""));
            }
            return (null);
        }
        /// <summary>
        /// Joins the numbered blocks of all errors; a null or empty array gives null rather than an
        /// empty string.
        /// </summary>
        private String FormatError(Error[] errors) {
            if ( (errors != null) && (errors.Length > 0) ) {
                String res = String.Empty;
                for (int idx = 0; idx < errors.Length; idx++) {
                    res += FormatError(errors[idx], idx);
                }
                return (res);
            }
            return (null);
        }
        /// <summary>
        /// Same layout as `FormatError`, with warning code, explanation and field/value.
        /// </summary>
        private String FormatWarning(Warning warn, int lp) {
            if (warn != null) {
                return ((lp < 0 ? ""  : "Warning(" + (lp + 1).ToString() + ")\n  ") + "Warning Code: " + (warn.WarningCode.ToString()) + "\n" + (lp < 0 ? ""  : "  ") + "Explination : " + (warn.WarningCodeExplenation) + "\n" + (lp < 0 ? ""  : "  ") + (warn.Field) + "=" + (warn.Value) + "\n" + (lp < 0 ? "\n"  : ""));
            }
            return (null);
        }
        /// <summary>
        /// Numbered warning blocks joined; null for a null or empty array.
        /// </summary>
        private String FormatWarning(Warning[] warns) {
            if ( (warns != null) && (warns.Length > 0) ) {
                String res = String.Empty;
                for (int idx = 0; idx < warns.Length; idx++) {
                    res += FormatWarning(warns[idx], idx);
                }
                return (res);
            }
            return (null);
        }

        /// <summary>
        /// Keeps a date only when it is strictly before the local clock; now or later gives null.
        /// The Kind of the input is not considered in the comparison.
        /// </summary>
        private DateTime? NullIfGtWqNow(DateTime dateTime) {
            return (dateTime < DateTime.Now ? dateTime : (DateTime?)null);
        }
        /// <summary>
        /// An ID is milliseconds since 2000 (10,000 ticks each), so ID 86,400,000 gives 2 January
        /// 2000 00:00:00.
        /// </summary>
        private DateTime DateTime_From_ID(Int64 ModificationID) {
            return (new DateTime(cDate2000.Ticks + ModificationID * 10000));
        }
        /// <summary>
        /// Inverse of `DateTime_From_ID`. Integer division drops sub-millisecond ticks, so 1.5 ms
        /// after the epoch gives 1, and dates before 2000 give negative IDs.
        /// </summary>
        private Int64 DateTime_To_ID(DateTime DT) {
            return ((DT - cDate2000).Ticks / 10000);
        }
        /// <summary>
        /// Clears the warning text and parses the id list with the library helper, which reports
        /// problems into `errorMessage`. `StrToLongArray` below works the same way for 64-bit
        /// values.
        /// </summary>
        private int[] StrToIntArray(String ids) {
            warningMessage = String.Empty;
            return (FenmeDor.Extensions.ToIntArray(ids, ref errorMessage));
        }
        private Int64[] StrToLongArray(String ids) {
            warningMessage = String.Empty;
            return (FenmeDor.Extensions.ToLongArray(ids, ref errorMessage));
        }
        /// <summary>
        /// True only when the text holds at least two colons, adjacent or not: "A:B:C" and "::"
        /// pass, "A:B", ":" and "" fail. The length check stops the second search from starting
        /// past the end when the first colon is the last character.
        /// </summary>
        private Boolean TestPlaceID(string PlaceID) {
            if (!String.IsNullOrEmpty(PlaceID)) {
                int cmdpos = PlaceID.IndexOf(':');
                int cmdnext = -1;
                if (cmdpos < PlaceID.Length - 1) {
                    cmdnext = PlaceID.IndexOf(':', cmdpos + 1);
                }
                if ( (cmdpos >= 0) && (cmdnext > cmdpos) ) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Finds the placeholder vehicle by the licence plate "$FENMEDOR$" and caches its ID in the
        /// current system's settings. Once the ID is cached, later calls return true without asking
        /// the service. A failed lookup leaves the ID empty, which leads to inserting the vehicle
        /// and looking it up again. Exceptions from the insert are not caught and reach the caller.
        /// Both lookups overwrite the shared `vehicles` field.
        /// </summary>
        private Boolean TestNullTerminal() {
            if (String.IsNullOrEmpty(NullTerminalID)) {
                InterfaceVehicleSelection_V6 selD = new InterfaceVehicleSelection_V6() { Identifiers = new IdentifierVehicle[] { new IdentifierVehicle() { IdentifierVehicleType = enumIdentifierVehicleType.LICENSE_PLATE, Id = "$FENMEDOR$" } } };
                try {
                    vehicles = wsTorsafen.Get_Vehicles_V13(login, selD);
                    if ( (vehicles != null) && (vehicles.Vehicles != null) && (vehicles.Vehicles.Length > 0) ) {
                        NullTerminalID = vehicles.Vehicles[0].VehicleTorsafenID.ToString();;
                    }
                }
                catch (Exception) {
                    NullTerminalID = String.Empty;
                }
                if (String.IsNullOrEmpty(NullTerminalID)) {
                    VehicleInsert newVeh = new VehicleInsert();
                    newVeh.VehicleID = "$FENMEDOR$";
                    newVeh.LicensePlate = "$FENMEDOR$";
                    newVeh.VehicleExternalCode = "$FENMEDOR$";
                    newVeh.ShortName = "$NULL$";
                    newVeh.TechnicalInfo = new VehicleTechnicalInfo();
                    newVeh.TechnicalInfo.Description = "termianl techniczny FenmeDor - NIE DOTYKAC (NULL TERMINAL)";
                    wsTorsafen.Insert_Vehicle(login, newVeh);
                    try {
                        vehicles = wsTorsafen.Get_Vehicles_V13(login, selD);
                        if ( (vehicles != null) && (vehicles.Vehicles != null) && (vehicles.Vehicles.Length > 0) ) {
                            NullTerminalID = vehicles.Vehicles[0].VehicleTorsafenID.ToString();;
                        }
                    }
                    catch (Exception) {
                        NullTerminalID = String.Empty;
                    }
                }
            }
            return (!String.IsNullOrEmpty(NullTerminalID));
        }
        /// <summary>
        /// Records the type's text in `typeList`, then classifies by the prefix of the upper-cased
        /// description: "NUMERIC…" gives "numeric", "ALFANUMERIC…" or "DATE…" gives "text",
        /// anything else null. A null type gives "-". ToUpper uses the current culture.
        /// </summary>
        private String Get_IS_DataType(DataType dt) {
            if (dt == null) {
                return ("-");
            }
            String Description = dt.Code + " - " + dt.Description;
            if (typeList.IndexOf(Description) < 0) {
              typeList.Add(Description);
            }
            String desc = dt.Description.ToUpper();
            if (desc.StartsWith("NUMERIC")) {
                return ("numeric");
            } else if (desc.StartsWith("ALFANUMERIC")) {
                return ("text");
            } else if (desc.StartsWith("DATE")) {
                return ("text");
            }
            return (null);
        }
        /// <summary>
        /// Clears the warning text and asks the library helper to move the enumerator on; its
        /// errors land in `errorMessage`.
        /// </summary>
        private Boolean IsNextEnumList(ref IEnumerator listEnum) {
            warningMessage = String.Empty;
            return (FenmeDor.Extensions.IsNextEnumList(listEnum, ref errorMessage));
        }
        /// <summary>
        /// Describes the vehicle with ID 127, or returns an empty string if it is not configured.
        /// Building the text calls `TestNullTerminal`, which can create the placeholder vehicle on
        /// the service.
        /// </summary>
        public String TEST_INTERFACE() {
            String Result = String.Empty;
            Vehicle veh = FindVehicleByID(127);
            if (veh != null) {
                Result += String.Format("Vehicle: IS={0}    id={1}    name={2}    ", (veh.IS_Version), (veh.ID), (veh.Name));
                Result += String.Format("trip={0}    place={1}    prod={2}    ", (veh.Enable_TRIP), (veh.Enable_PLACE), (veh.Enable_PRODUCT));
                Result += String.Format("NULL_TERM={0}    ID={1}\n", (TestNullTerminal()), (NullTerminalID));
            }
            return (Result);
        }

        /// <summary>
        /// Null items sort first, then by modification date and begin date. A missing end date
        /// sorts before any present one. The signature matches Comparison&lt;T&gt;, so it can be
        /// passed straight to List.Sort.
        /// </summary>
        private static int Compare(ActivityReportDetailItem_V7 x, ActivityReportDetailItem_V7 y) {
            if ( (x == null) && (y == null) ) { return (0); }
            if (x == null) { return (-1); }
            if (y == null) { return (1); }
            if (x.ModificationDate < y.ModificationDate) { return (-1); }
            if (x.ModificationDate > y.ModificationDate) { return (1); }
            if (x.BeginDate < y.BeginDate) { return (-1); }
            if (x.BeginDate > y.BeginDate) { return (1); }
            if ( (!x.EndDate.HasValue) && (!y.EndDate.HasValue) ) { return (0); }
            if (!x.EndDate.HasValue) { return (-1); }
            if (!y.EndDate.HasValue) { return (1); }
            if (x.EndDate.Value < y.EndDate.Value) { return (-1); }
            if (x.EndDate.Value > y.EndDate.Value) { return (1); }
            return (0);
        }
        /// <summary>
        /// Orders by synchronization date, with a missing one first, then begin date, then end date
        /// with a missing one first. Two items both lacking a synchronization date compare equal at
        /// once, whatever their other dates.
        /// </summary>
        private static int Compare(ActivityReportDetailItem_V11 x, ActivityReportDetailItem_V11 y) {
            if ( (x == null) && (y == null) ) { return (0); }
            if (x == null) { return (-1); }
            if (y == null) { return (1); }
            if ( (!x.SynchronizationDate.HasValue) && (!y.SynchronizationDate.HasValue) ) { return (0); }
            if (!x.SynchronizationDate.HasValue) { return (-1); }
            if (!y.SynchronizationDate.HasValue) { return (1); }
            if (x.SynchronizationDate.Value < y.SynchronizationDate.Value) { return (-1); }
            if (x.SynchronizationDate.Value > y.SynchronizationDate.Value) { return (1); }
            if (x.BeginDate < y.BeginDate) { return (-1); }
            if (x.BeginDate > y.BeginDate) { return (1); }
            if ( (!x.EndDate.HasValue) && (!y.EndDate.HasValue) ) { return (0); }
            if (!x.EndDate.HasValue) { return (-1); }
            if (!y.EndDate.HasValue) { return (1); }
            if (x.EndDate.Value < y.EndDate.Value) { return (-1); }
            if (x.EndDate.Value > y.EndDate.Value) { return (1); }
            return (0);
        }
        /// <summary>
        /// Same order as the V7 detail comparer: modification date, begin date, then end date with
        /// a missing one first.
        /// </summary>
        private static int Compare(ActivityReportItem_V11 x, ActivityReportItem_V11 y) {
            if ( (x == null) && (y == null) ) { return (0); }
            if (x == null) { return (-1); }
            if (y == null) { return (1); }
            if (x.ModificationDate < y.ModificationDate) { return (-1); }
            if (x.ModificationDate > y.ModificationDate) { return (1); }
            if (x.BeginDate < y.BeginDate) { return (-1); }
            if (x.BeginDate > y.BeginDate) { return (1); }
            if ( (!x.EndDate.HasValue) && (!y.EndDate.HasValue) ) { return (0); }
            if (!x.EndDate.HasValue) { return (-1); }
            if (!y.EndDate.HasValue) { return (1); }
            if (x.EndDate.Value < y.EndDate.Value) { return (-1); }
            if (x.EndDate.Value > y.EndDate.Value) { return (1); }
            return (0);
        }
        /// <summary>
        /// Orders by modification ID alone, so equal IDs keep no defined order under an unstable
        /// sort.
        /// </summary>
        private static int Compare(AlarmMessageResult_V5 x, AlarmMessageResult_V5 y) {
            if ( (x == null) && (y == null) ) { return (0); }
            if (x == null) { return (-1); }
            if (y == null) { return (1); }
            if (x.ModificationID < y.ModificationID) { return (-1); }
            if (x.ModificationID > y.ModificationID) { return (1); }
            return (0);
        }
        /// <summary>
        /// Orders by anomaly time only, nulls first.
        /// </summary>
        private static int Compare(Anomaly x, Anomaly y) {
            if ( (x == null) && (y == null) ) { return (0); }
            if (x == null) { return (-1); }
            if (y == null) { return (1); }
            if ( (x.AnomalyDateTime < y.AnomalyDateTime) ) { return (-1); }
            if ( (x.AnomalyDateTime > y.AnomalyDateTime) ) { return (1); }
            return (0);
        }
        /// <summary>
        /// Orders by comment date only, nulls first.
        /// </summary>
        private static int Compare(CommentHistoricalResult x, CommentHistoricalResult y) {
            if ( (x == null) && (y == null) ) { return (0); }
            if (x == null) { return (-1); }
            if (y == null) { return (1); }
            if ( (x.CommentDate < y.CommentDate) ) { return (-1); }
            if ( (x.CommentDate > y.CommentDate) ) { return (1); }
            return (0);
        }
        /// <summary>
        /// Each missing value counts as the smallest possible, so items without an arrival date
        /// come first. Ties fall through to leaving date, then modification date, then modification
        /// ID.
        /// </summary>
        private static int Compare(Consultation_V2 x, Consultation_V2 y) {
            if ( (x == null) && (y == null) ) { return (0); }
            if (x == null) { return (-1); }
            if (y == null) { return (1); }
            if ((x.ArrivalDate ?? DateTime.MinValue) < (y.ArrivalDate ?? DateTime.MinValue)) { return (-1); }
            if ((x.ArrivalDate ?? DateTime.MinValue) > (y.ArrivalDate ?? DateTime.MinValue)) { return (1); }
            if ((x.LeavingDate ?? DateTime.MinValue) < (y.LeavingDate ?? DateTime.MinValue)) { return (-1); }
            if ((x.LeavingDate ?? DateTime.MinValue) > (y.LeavingDate ?? DateTime.MinValue)) { return (1); }
            if ((x.ModificationDate ?? DateTime.MinValue) < (y.ModificationDate ?? DateTime.MinValue)) { return (-1); }
            if ((x.ModificationDate ?? DateTime.MinValue) > (y.ModificationDate ?? DateTime.MinValue)) { return (1); }
            if ((x.ModificationID ?? Int64.MinValue) < (y.ModificationID ?? Int64.MinValue)) { return (-1); }
            if ((x.ModificationID ?? Int64.MinValue) > (y.ModificationID ?? Int64.MinValue)) { return (1); }
            return (0);
        }
        /// <summary>
        /// Orders by modification ID, then scan date, nulls first.
        /// </summary>
        private static int Compare(DocumentsResult_V3 x, DocumentsResult_V3 y) {
          if ( (x == null) && (y == null) ) { return (0); }
          if (x == null) { return (-1); }
          if (y == null) { return (1); }
          if (x.ModificationID < y.ModificationID) { return (-1); }
          if (x.ModificationID > y.ModificationID) { return (1); }
          if (x.ScanDate < y.ScanDate) { return (-1); }
          if (x.ScanDate > y.ScanDate) { return (1); }
          return (0);
        }
        /// <summary>
        /// Orders by modification date, then start date, then end date.
        /// </summary>
        private static int Compare(PlaceItemResult x, PlaceItemResult y) {
            if ( (x == null) && (y == null) ) { return (0); }
            if (x == null) { return (-1); }
            if (y == null) { return (1); }
            if (x.ModificationDate < y.ModificationDate) { return (-1); }
            if (x.ModificationDate > y.ModificationDate) { return (1); }
            if (x.StartDate < y.StartDate) { return (-1); }
            if (x.StartDate > y.StartDate) { return (1); }
            if (x.EndDate < y.EndDate) { return (-1); }
            if (x.EndDate > y.EndDate) { return (1); }
            return (0);
        }
        /// <summary>
        /// Orders by modification date only, nulls first.
        /// </summary>
        private static int Compare(PlaceHist x, PlaceHist y) {
            if ( (x == null) && (y == null) ) { return (0); }
            if (x == null) { return (-1); }
            if (y == null) { return (1); }
            if (x.DT_Modify < y.DT_Modify) { return (-1); }
            if (x.DT_Modify > y.DT_Modify) { return (1); }
            return (0);
        }
        /// <summary>
        /// Orders by modification date only, nulls first.
        /// </summary>
        private static int Compare(TaskStatuses x, TaskStatuses y) {
            if ( (x == null) && (y == null) ) { return (0); }
            if (x == null) { return (-1); }
            if (y == null) { return (1); }
            if (x.ModificationDate < y.ModificationDate) { return (-1); }
            if (x.ModificationDate > y.ModificationDate) { return (1); }
            return (0);
        }
    }
}
