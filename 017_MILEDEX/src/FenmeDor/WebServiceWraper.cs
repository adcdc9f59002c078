/*
 * Puts the generated proxy for the remote fleet service (ExternalInterfaceService) behind the COM
 * interface IWebService and turns its result objects into semicolon-separated lines or XML strings
 * that a COM client can read. Login stores a session id in m_user_id, and every service call
 * passes it on. Most public methods clear m_last_error first and set it from a failed strResult or
 * a caught exception, so GetLastError describes only the latest call. Bulk data follows Get,
 * GetNext, Commit: a Get call keeps the server batch and an enumerator in fields, each GetNext
 * advances that enumerator and formats one item, and Commit returns the processed ids. Task
 * statuses, task reports, route card activities and ETA or geofencing events get a position looked
 * up at their own timestamp before they are enumerated. The nested Order classes convert
 * transportation orders between the service structures and an XML form, and they merge a new order
 * with the copy already on the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Web.Services.Protocols;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using MILEDEX.MILEDEXWebSerivce;

namespace FenmeDor
{
    [GuidAttribute("0C216A19-E1B7-4b05-86D3-4C516BDDC041")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ProgId("WebServiceWraper")]
    public class WebServiceWraper : IWebService
    {
        /// <summary>
        /// The generated service proxy. The constructor creates it through Reset, and each later
        /// Reset replaces it. Every method dereferences this field, so the constructor must have
        /// run first.
        /// </summary>
        ExternalInterfaceService internalService;
        string webServiceUrl;

        String m_user;
        String m_passwd;
        /// <summary>
        /// The session id returned by LoginUser. Zero means no session; IsActive tests for it, and
        /// LogOff and a failed Login restore it.
        /// </summary>
        Int64 m_user_id;
        /// <summary>
        /// The text that GetLastError returns. Null means the latest call recorded no problem.
        /// </summary>
        string m_last_error;

        /// <summary>
        /// The driver and vehicle lists from the latest GetDrivers and GetVehicles calls. Each is
        /// read only inside the method that fetched it.
        /// </summary>
        MILEDEX.MILEDEXWebSerivce.clsDriverList drivers;
        clsObjectsExportResult vehicles;

        /// <summary>
        /// GetLocationsEx fills this batch and the cursor that GetNextLocation advances. Both are
        /// set to null before each fetch, so after a failed fetch GetNextLocation returns null
        /// instead of items from an older batch.
        /// </summary>
        clsLocationExportAddInfoResult locationList;
        IEnumerator locationEnum;
        /// <summary>
        /// Holds the batch from GetLastLocations and the cursor that GetNextLastLocation advances,
        /// reset on every fetch the same way as the location batch above.
        /// </summary>
        clsLocationExportAddInfoResultNC lastLocList;
        IEnumerator lastLocEnum;
        /// <summary>
        /// A one-element device/date array that InitDeviceDate reuses for position lookups of a
        /// single vehicle.
        /// </summary>
        struDeviceDate[] DeviceDate;
        /// <summary>
        /// A device/date array covering every client vehicle. InitDeviceDateList builds it once per
        /// session, and Login sets it back to null.
        /// </summary>
        struDeviceDate[] DeviceDateList;

        /// <summary>
        /// Holds the message delivery status batch and its cursor, reset on every fetch by
        /// GetMsgDeliveryStatuses.
        /// </summary>
        clsMessageDeliveryStatusExportResult msgStatList;
        IEnumerator msgStatEnum;

        /// <summary>
        /// Holds the incoming text message batch, filled by both GetTextMessages and
        /// GetTextMessagesEx, so the later call of the two replaces the earlier batch.
        /// </summary>
        clsMessagesExportResult messageList;
        IEnumerator messageEnum;

        /// <summary>
        /// The ids of the order most recently handled by RegisterTransportationOrder or
        /// SendUnassignOrder. They are public so that in-process callers can read them after the
        /// call.
        /// </summary>
        public int lastOrder_intOutAutomonitoringId = 0;
        public string lastOrder_strExternalUniqueId = String.Empty;
        /// <summary>
        /// Action delivery statuses are copied out of the server array into this list so they can
        /// be sorted by change date before enumeration.
        /// </summary>
        List<struActionDeliveryStatus> taskDeliveryList = new List<struActionDeliveryStatus>();
        IEnumerator taskDeliveryEnum = null;
        /// <summary>
        /// Pairs a task status with the position found at its change time. When no valid position
        /// is found, gps stays null and FormatTextSemicolon leaves the seven position fields empty.
        /// </summary>
        private class TaskStatus
        {
            public struTaskStatus Status;
            public struLocationEx gps = null;
            public TaskStatus() { }
            public TaskStatus(struTaskStatus s) { Status = s; }
        }
        List<TaskStatus> taskStatList = new List<TaskStatus>();
        IEnumerator taskStatEnum = null;
        /// <summary>
        /// Pairs a loading report with the position found at its report time. ToXmlDoc(TaskReport)
        /// takes trailer, driver, odometer and coordinates from it.
        /// </summary>
        private class TaskReport
        {
            public struLoadingWithAttributesOut Report;
            public struLocationEx gps = null;
            public TaskReport() { }
            public TaskReport(struLoadingWithAttributesOut r) { Report = r; }
        }
        List<TaskReport> taskReportsList = new List<TaskReport>();
        IEnumerator taskReportsEnum = null;
        /// <summary>
        /// Pairs an event with the position found at its time. The ETA and geofencing streams fill
        /// GPS; the general stream leaves it null.
        /// </summary>
        private class EventInfo
        {
            public struEventAddInfo Event;
            public struLocationEx GPS = null;
            public EventInfo() { Event = null; GPS = null; }
            public EventInfo(struEventAddInfo e) { Event = e; GPS = null; }
            public EventInfo(struEventAddInfo e, struLocationEx p) { Event = e; GPS = p; }
        }
        /// <summary>
        /// Holds one event stream: the event codes it requests, whether each event gets a position
        /// lookup, and the sorted list with the cursor that GetNextEvent advances. The wrapper
        /// keeps three of these, so reading one stream never moves the cursor of another.
        /// </summary>
        private class EventInfoResult
        {
            private List<EventInfo> EventList = new List<EventInfo>();
            private IEnumerator EventEnum = null;
            /// <summary>
            /// A single-element request array reused for every position lookup of this stream. Its
            /// contents are only valid until the next lookup.
            /// </summary>
            private struDeviceDate[] DeviceDate = null;

            /// <summary>
            /// The event codes requested from the server. A null or empty array makes GetEvents
            /// return false without calling the service.
            /// </summary>
            public int[] EventTypes = null;
            public bool LocationForEvent = false;

            /// <summary>
            /// The ref hands over only the current array reference. Assigning a new array to the
            /// static field later does not reach this instance, so the SetEventCodes methods also
            /// set EventTypes directly.
            /// </summary>
            public EventInfoResult(ref int[] EventTypes)
            {
                this.EventTypes = EventTypes;
            }
            /// <summary>
            /// Overwrites the device id and date in the shared element and returns the same array
            /// each time, so an event loop allocates no new request per event.
            /// </summary>
            private struDeviceDate[] InitDeviceDate(int idDevice, DateTime dt)
            {
                if (DeviceDate == null)
                {
                    DeviceDate = new struDeviceDate[1];
                    DeviceDate[0] = new struDeviceDate();
                }
                DeviceDate[0].intIdDevice = idDevice;
                DeviceDate[0].dtaSearchDate = dt;
                return DeviceDate;
            }
            /// <summary>
            /// Loads events for this stream's codes, adds positions when LocationForEvent is set,
            /// sorts the events by id and resets the cursor. "OK" and "NODATA" return true, and
            /// "NODATA" without events leaves an empty list. Any other result text, or an
            /// exception, is written to error and returns false.
            /// </summary>
            public bool GetEvents(ref ExternalInterfaceService service, long session, out string error)
            {
                // The old cursor is dropped first, so a failed load leaves GetNextEvent returning
                // null rather than items from the previous load.
                error = null; EventEnum = null;
                // In this early exit, error stays null, so the caller sees false with no message.
                if (service == null || EventTypes == null || EventTypes.Length == 0) return false;
 
                EventList.Clear();
                try
                {
                    clsEventsExportAddInfoResult r = service.GetEventsExAddInfo(session, EventTypes);
                    if (r.strResult != "OK" && r.strResult != "NODATA") error = r.strResult;
                    else
                    {
                        clsLocationExportAddInfoResult gpsr;
                        EventInfo ev;
                        if (r.arrEvent != null && r.arrEvent.Length > 0)
                            foreach (struEventAddInfo i in r.arrEvent)
                            {
                                ev = new EventInfo(i);
                                if (LocationForEvent)
                                {
                                    // Each event costs one extra service call, which asks for the
                                    // vehicle's position at the event's own time.
                                    gpsr = service.GetLocationByDateAddInfo(session, InitDeviceDate(i.intIdDevice, i.dtaTime));
                                    // Only the first returned location is used, and only when the
                                    // server marks it LocationTimeValid. Otherwise the event keeps
                                    // a null GPS.
                                    if (gpsr != null && gpsr.strResult == "OK" && gpsr.arrLocation != null && gpsr.arrLocation.Length > 0
                                        && gpsr.arrLocation[0].enuLocationValidity == enumLocationValidity.LocationTimeValid) 
                                        ev.GPS = gpsr.arrLocation[0];
                                }
                                EventList.Add(ev);
                            }
                        // Sorting by lngIdEvent returns events in id order whatever order the
                        // server used. List.Sort is not stable, but only equal ids can tie.
                        EventList.Sort(Compare);
                        EventEnum = EventList.GetEnumerator();
                        EventEnum.Reset();
                        return true;
                    }
                }
                catch (Exception e) { error = e.Message.ToString(); }
                return false;
            }

            /// <summary>
            /// Returns null once the list is used up or when no load succeeded. The ToXmlDoc
            /// overloads pass that null through, and the COM client reads it as the end of the
            /// list.
            /// </summary>
            public EventInfo GetNextEvent()
            {
                if (EventEnum != null && EventEnum.MoveNext())
                    return (EventInfo)EventEnum.Current;
                return null;
            }
        }
        /// <summary>
        /// These default code lists are static, so every wrapper instance shares them. emEventETA
        /// holds the code marked [ETA] in GetDefs_EventCode, and emEventGeofencing holds those
        /// marked [GEO]. ToXmlDoc(EventInfo) also reads emEventETA to decide whether to write
        /// distance and time to destination.
        /// </summary>
        static int[] emEventETA = new int[] { 204 };
        static int[] emEventGeofencing = new int[] { 202, 203, 205};
        /// <summary>
        /// emEventOther starts as null, so GetEvents returns false until SetEventCodes_Other
        /// supplies codes.
        /// </summary>
        static int[] emEventOther = null; 

        /// <summary>
        /// EventsAll serves GetEvents, EventsETA serves GetEventsETA and EventsGeofencing serves
        /// GetEventsGeofencing. Each keeps its own list and cursor.
        /// </summary>
        EventInfoResult EventsAll; 
        EventInfoResult EventsETA; 
        EventInfoResult EventsGeofencing;

        /// <summary>
        /// Report definition XML strings built by GetInstructionSet and returned one at a time
        /// through instrEnum.
        /// </summary>
        List<string> instrList = new List<string>();
        IEnumerator instrEnum = null;
        /// <summary>
        /// One fixed question of the loading report definitions that CreateInstruction_Loading
        /// builds: its id, its question text, and the value type written as the option's valuetype.
        /// </summary>
        private class LoadingQuestionDef
        {
            public int ID;
            public string TEXT;
            public string TYPE;
            public LoadingQuestionDef(int id, string txt, string type) { ID = id; TEXT = txt; TYPE = type; }
        }

        /// <summary>
        /// Report ids with their descriptions in "id=description" form. GetDefIS fills this list
        /// and GetReportDescr reads it; Login clears it so the definitions reload for each session.
        /// </summary>
        List<string> reportsIS = new List<string>();
        /// <summary>
        /// Dictionary answers stored as "activity~question~answer" keys and filled by GetDefIS.
        /// ToXmlDoc(RouteCardReport) looks up each answer here to decide how to write its value.
        /// </summary>
        List<string> answersIS = new List<string>();
        /// <summary>
        /// Holds at most 30 route card activities from the latest GetRouteCardActivity call, each
        /// with positions at its begin and end.
        /// </summary>
        List<RouteCardReport> routeCardActivityList = new List<RouteCardReport>();
        /// <summary>
        /// gpsBegin and gpsEnd come from lookups at dtaBegin and dtaEnd. When both times are equal,
        /// the two fields refer to the same object.
        /// </summary>
        private class RouteCardReport
        {
            public struRouteCardActivity Report;
            public struLocationEx gpsBegin = null;
            public struLocationEx gpsEnd = null;
            public RouteCardReport() { }
            public RouteCardReport(struRouteCardActivity r) { Report = r; }
        }
        /// <summary>
        /// Each remaining list and enumerator pair follows one rule. The Get method sets both to
        /// null, fills the list from the server and sets the enumerator only for an "OK" result
        /// with a non-null array. After "NODATA" or a failure, the matching GetNext therefore
        /// returns null at once.
        /// </summary>
        clsRouteCardExportResult routeCardList;
        IEnumerator routeCardEnum;
        IEnumerator routeCardActivityEnum = null;

        clsRouteCardTaskExportResult routeCardTaskList;
        IEnumerator routeCardTaskEnum;
        clsRouteCardTaskAttributeExportResult routeCardTaskAttribList;
        IEnumerator routeCardTaskAttribEnum;
        clsRouteCardTaskStatusExportResult routeCardTaskStatusList;
        IEnumerator routeCardTaskStatusEnum;

        clsTachoActivity tachoList;
        IEnumerator tachoEnum;

        clsParametersExportResult paramList;
        IEnumerator paramEnum;

        clsDocumentsExportResult docList;
        IEnumerator docEnum;

        clsTachoFilesExportResult dddList;
        IEnumerator dddEnum;

        /// <summary>
        /// The number returned by LibVersion.
        /// </summary>
        int VERSION = 3;
        /// <summary>
        /// Reset applies this timeout in milliseconds to every new proxy: 1000 × 60 × 5 = 300000.
        /// </summary>
        int intDefaultTimeout = 1000 * 60 * 5; // 5 min
        /// <summary>
        /// The general stream gets no position lookups, while each ETA and geofencing event gets
        /// one. Only UseProductionServer, UseTestServer and UseUrl assign the proxy's URL; this
        /// constructor does not.
        /// </summary>
        public WebServiceWraper()
        {
            EventsAll = new EventInfoResult(ref emEventOther);
            EventsETA = new EventInfoResult(ref emEventETA);
            EventsGeofencing = new EventInfoResult(ref emEventGeofencing);
            EventsAll.LocationForEvent = false;
            EventsETA.LocationForEvent = true;
            EventsGeofencing.LocationForEvent = true;

            // Reset calls LogOff first. With no proxy yet, LogOff does nothing and returns true,
            // so this first Reset goes on to create the proxy.
            Reset();
        }
        #region Functions
        /// <summary>
        /// Every date in the text and XML output uses this 24-hour year-month-day pattern with
        /// seconds. In a custom format, ':' stands for the current culture's time separator.
        /// </summary>
        private static string FormatDate(DateTime date)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss");
        }
        /// <summary>
        /// A strict parse. Ids may be separated by commas or semicolons, and values of zero or
        /// below are dropped. One entry that does not parse makes the whole result null and stores
        /// the parse message in m_last_error. Example: "5,7;0" gives [5,7], while "5,x" or a
        /// trailing separator as in "5;" gives null. Null or empty input returns null with
        /// m_last_error cleared.
        /// </summary>
        private int[] StrToIntArray(string ids)
        {
            m_last_error = null;
            if (!String.IsNullOrEmpty(ids))
            {
                try
                {
                    // Commas become semicolons first so that both separators split the same way.
                    // Int32.Parse accepts spaces around a number, so "5, 7" also parses.
                    string[] sid = ids.Replace(',', ';').Split(';');
                    List<int> id = new List<int>();
                    for (int i = 0; i < sid.Length; i++)
                    {
                        int iD = Int32.Parse(sid[i]);
                        if (iD > 0) id.Add(iD);
                    }
                    return id.ToArray();
                }
                catch (Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            }
            return null;
        }
        /// <summary>
        /// A lenient parse used for device and event code lists. Each entry is tried on its own,
        /// and a bad entry is skipped while its message goes to m_last_error. Null is returned when
        /// no positive id remains. Example: "202;x;203" gives [202,203] and keeps the message for
        /// "x". It never clears m_last_error, so a caller that cleared the error before calling it
        /// can still see a parse message after an otherwise successful call.
        /// </summary>
        private int[] StrToIntArraySoft(string ids)
        {
            if (!String.IsNullOrEmpty(ids))
            {
                string[] sid = ids.Replace(',', ';').Split(';');
                List<int> id = new List<int>();
                int iD;
                foreach (string sID in sid)
                {
                    try
                    {
                        iD = Convert.ToInt32(sID);
                        if (iD > 0) id.Add(iD);
                    }
                    catch (Exception e)
                    {
                        m_last_error = e.Message.ToString();
                    }
                }
                if (id.Count > 0) return id.ToArray();
            }
            return null;
        }
        /// <summary>
        /// A strict parse like StrToIntArray but producing 64-bit ids; every Commit method uses it.
        /// A null result, from empty input or from any bad entry, is still passed on to the
        /// service.
        /// </summary>
        private long[] StrToLongArray(string ids)
        {
            m_last_error = null;
            if (!String.IsNullOrEmpty(ids))
            {
                try
                {
                    string[] sid = ids.Replace(',', ';').Split(';');
                    List<long> id = new List<long>();
                    for (int i = 0; i < sid.Length; i++)
                    {
                        long iD = Int64.Parse(sid[i]);
                        if (iD > 0) id.Add(iD);
                    }
                    return id.ToArray();
                }
                catch (Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            }
            return null;
        }

        /// <summary>
        /// A linear search. A null array counts as containing nothing.
        /// </summary>
        private bool IsValueInArray(int i, ref int[] arr)
        {
            if (arr == null) return false;
            foreach (int j in arr) 
                if (j == i) return true;
            return false;
        }

        /// <summary>
        /// Treats both "OK" and "NODATA" as success; any other result text becomes m_last_error.
        /// Callers that need data still check for "OK" separately, because "NODATA" may come back
        /// without an array.
        /// </summary>
        private bool IsResultOK(string strResult)
        {
            if (strResult == "OK" || strResult == "NODATA") return true;
            m_last_error = strResult;
            return false;
        }
        /// <summary>
        /// Maps a one-letter value type to a report definition valuetype: "I" and "F" to numeric,
        /// "S" to text, "B" to boolean, empty to "-" and anything else to null.
        /// ToXmlDoc(struActivityDef) turns "-" into null as well, so both cases end as a null
        /// valuetype.
        /// </summary>
        private string Get_IS_DataType(string dt)
        {
            if (String.IsNullOrEmpty(dt)) return "-";
            if (dt == "I" || dt == "F") return "numeric";
            if (dt == "S") return "text";
            if (dt == "B") return "boolean";
            return (null);
        }
        #endregion
        /// <summary>
        /// The comparison that List.Sort uses for action delivery statuses: null entries sort
        /// first, then statuses by ascending dtaChangeDate.
        /// </summary>
        private static int Compare(struActionDeliveryStatus x, struActionDeliveryStatus y)
        {
            if (x == null & y == null) return 0;
            else if (x == null) return -1;
            else if (y == null) return 1;

            if (x.dtaChangeDate < y.dtaChangeDate) return -1;
            else if (x.dtaChangeDate > y.dtaChangeDate) return 1;
 
            return 0;
        }
        /// <summary>
        /// Orders by ascending dtaBegin, and ties go by dtaEnd, so of two activities that start
        /// together the one ending earlier comes first. GetRouteCardActivity relies on this order
        /// when it keeps only the first 30.
        /// </summary>
        private static int Compare(struRouteCardActivity x, struRouteCardActivity y)
        {
            if (x == null & y == null) return 0;
            else if (x == null) return -1;
            else if (y == null) return 1;

            if (x.dtaBegin < y.dtaBegin) return -1;
            else if (x.dtaBegin > y.dtaBegin) return 1;
            if (x.dtaEnd < y.dtaEnd) return -1;
            else if (x.dtaEnd > y.dtaEnd) return 1;

            return 0;
        }
        /// <summary>
        /// A wrapper with a null Status sorts with the null entries at the front. The rest go by
        /// ascending dtaChangeTime.
        /// </summary>
        private static int Compare(TaskStatus x, TaskStatus y)
        {
            if (x == null & y == null) return 0;
            else if (x == null || x.Status == null) return -1;
            else if (y == null || y.Status == null) return 1;

            if (x.Status.dtaChangeTime < y.Status.dtaChangeTime) return -1;
            else if (x.Status.dtaChangeTime > y.Status.dtaChangeTime) return 1;

            return 0;
        }
        /// <summary>
        /// Null wrappers come first, then wrappers with a null Event, then events by ascending
        /// lngIdEvent.
        /// </summary>
        private static int Compare(EventInfo x, EventInfo y)
        {
            if (x == null & y == null) return 0;
            else if (x == null) return -1;
            else if (y == null) return 1;

            if (x.Event == null & y.Event == null) return 0; 
            else if (x.Event == null) return -1;
            else if (y.Event == null) return 1;

            if (x.Event.lngIdEvent < y.Event.lngIdEvent) return -1;
            else if (x.Event.lngIdEvent > y.Event.lngIdEvent) return 1;
 
            return 0; 
        }
        #region Format Text
        /// <summary>
        /// Each FormatTextSemicolon overload reuses a field array like this one. A call overwrites
        /// the slots and joins them with semicolons, so each result is a new string but two calls
        /// must not run at the same time. A string[] is passed directly as the params object[] of
        /// String.Format, and a null slot comes out as an empty field.
        /// </summary>
        string[] propNextActionDeliveryStatus = new string[6];
        /// <summary>
        /// Layout: change date; message status and command type as enum numbers; device id; handler
        /// id; delivery status id.
        /// </summary>
        private string FormatTextSemicolon(struActionDeliveryStatus stat)
        {
            if (stat == null) return null;
            propNextActionDeliveryStatus[0] = FormatDate(stat.dtaChangeDate);
            propNextActionDeliveryStatus[1] = ((int)stat.enuMessageStatus).ToString();
            propNextActionDeliveryStatus[2] = ((int)stat.enuCommandType).ToString();
            propNextActionDeliveryStatus[3] = stat.intIdDevice.ToString();
            propNextActionDeliveryStatus[4] = stat.intIdMessageDeliveryStatusHandler.ToString();
            propNextActionDeliveryStatus[5] = stat.lngIdMessageDeliveryStatus.ToString();
            return String.Format("{0};{1};{2};{3};{4};{5}", propNextActionDeliveryStatus);
        }
 
        string[] propNextEvent = new string[5];
        private string FormatTextSemicolon(struEvent ev)
        {
            if (ev == null) return null;
            
            propNextEvent[0] = FormatDate(ev.dtaTime);
            propNextEvent[1] = ev.intEventCode.ToString();
            propNextEvent[2] = ev.intIdDevice.ToString();
            propNextEvent[3] = ev.lngIdEvent.ToString();
            propNextEvent[4] = ev.strDescription;
            return String.Format("{0};{1};{2};{3};{4}", propNextEvent);
        }
        /// <summary>
        /// Builds a 15-field location line: longitude (dblX), latitude (dblY), time, direction,
        /// height, device, odometer, speed, location id, engine state, driver id, trailer id,
        /// trailer registration, country code and description. A negative direction and "-1" driver
        /// or trailer ids become empty fields. Numbers use the current culture, so the decimal
        /// separator follows the thread's culture.
        /// </summary>
        string[] propNextLocation = new string[15];
        private string FormatTextSemicolon(struLocationEx loc)
        {
            if (loc == null) return null;
            propNextLocation[0] = loc.dblX.ToString();
            propNextLocation[1] = loc.dblY.ToString();
            propNextLocation[2] = FormatDate(loc.dtaIdTime);
            propNextLocation[3] = loc.intDirection < 0 ? null : loc.intDirection.ToString();
            propNextLocation[4] = loc.intHeight.ToString();
            propNextLocation[5] = loc.intIdDevice.ToString();
            propNextLocation[6] = loc.intOdometer.ToString();
            propNextLocation[7] = loc.intSpeed.ToString();
            propNextLocation[8] = loc.lngIdLocation.ToString();
            propNextLocation[9] = loc.intEngineState.ToString();
            propNextLocation[10] = loc.strDriverId == "-1" ? null : loc.strDriverId;
            propNextLocation[11] = loc.strTrailerId == "-1" ? null : loc.strTrailerId;
            propNextLocation[12] = loc.strTrailerRegistrationNo;
            propNextLocation[13] = loc.strCountryCode;
            propNextLocation[14] = loc.strDescription;
            return String.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};{9};{10};{11};{12};{13};{14}", propNextLocation);
        }
        string[] propNextMessage = new string[10];
        /// <summary>
        /// A 10-field message line. The direction flag comes out as bool.ToString text ("True" or
        /// "False"), and the message body comes last, so any semicolon inside it ends up as extra
        /// fields for the reader.
        /// </summary>
        private string FormatTextSemicolon(struMessage msg)
        {
            if (msg == null) return null;
            propNextMessage[0] = msg.boolReferencedOrderIncomingDirection.ToString();
            propNextMessage[1] = FormatDate(msg.dtaActionDate);
            propNextMessage[2] = msg.intDeviceId.ToString();
            propNextMessage[3] = msg.intDriverId.ToString();
            propNextMessage[4] = msg.intIdMessageDeliveryStatusHandler.ToString();
            propNextMessage[5] = msg.intMessagePriority.ToString();
            propNextMessage[6] = msg.intReferencedOrder.ToString();
            propNextMessage[7] = msg.intReferencedTask.ToString();
            propNextMessage[8] = msg.lngIdMessage.ToString();
            propNextMessage[9] = msg.strMessageBody;
            return String.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};{9}", propNextMessage);
        }

        string[] propNextMsgStat = new string[6];
        /// <summary>
        /// Same layout as the action delivery status line, except that the command type here is
        /// already an integer.
        /// </summary>
        private string FormatTextSemicolon(struMessageDeliveryStatus stat)
        {
            if (stat == null) return null;
            propNextMsgStat[0] = FormatDate(stat.dtaChangeDate);
            propNextMsgStat[1] = ((int)stat.enuMessageStatus).ToString();
            propNextMsgStat[2] = stat.intCommandType.ToString();
            propNextMsgStat[3] = stat.intIdDevice.ToString();
            propNextMsgStat[4] = stat.intIdMessageDeliveryStatusHandler.ToString();
            propNextMsgStat[5] = stat.lngIdMessageDeliveryStatus.ToString();
            return String.Format("{0};{1};{2};{3};{4};{5}", propNextMsgStat);
        }
        string[] propNextParameter = new string[5];
        /// <summary>
        /// The parameter type is written as its enum number plus one, so the first enum member
        /// appears as 1. Device, date, value and parameter id follow.
        /// </summary>
        private string FormatTextSemicolon(struParameter par)
        {
            if (par == null) return null;
            propNextParameter[0] = ((int)par.enumIdParameterType + 1).ToString();
            propNextParameter[1] = par.intIdDevice.ToString();
            propNextParameter[2] = FormatDate(par.intIdParameterDate);
            propNextParameter[3] = par.intParameterValue.ToString();
            propNextParameter[4] = par.lngIdParameter.ToString();
            return String.Format("{0};{1};{2};{3};{4}", propNextParameter);
        }

        string[] propNextTaskStatus = new string[15];
        /// <summary>
        /// Eight status fields are followed by seven position fields: longitude, latitude,
        /// odometer, driver, trailer id, trailer registration and country.
        /// </summary>
        private string FormatTextSemicolon(TaskStatus stat)
        {
            if (stat == null) return null;
            propNextTaskStatus[0] = stat.Status.boolIdIncomingDirection.ToString();
            propNextTaskStatus[1] = FormatDate(stat.Status.dtaChangeTime);
            propNextTaskStatus[2] = stat.Status.intIdJobStatus.ToString();
            propNextTaskStatus[3] = stat.Status.lngIdJob.ToString();
            propNextTaskStatus[4] = stat.Status.lngJobExportId.ToString();
            propNextTaskStatus[5] = stat.Status.intIdOrder.ToString();
            propNextTaskStatus[6] = stat.Status.boolIdOrderIncomingDirection.ToString();
            propNextTaskStatus[7] = stat.Status.intDeviceId.ToString();
            // Slots 8 to 14 are cleared on every call because the buffer is shared. Without this,
            // a status with no position would repeat the previous status's position.
            propNextTaskStatus[8] = null;
            propNextTaskStatus[9] = null;
            propNextTaskStatus[10] = null;
            propNextTaskStatus[11] = null;
            propNextTaskStatus[12] = null;
            propNextTaskStatus[13] = null;
            propNextTaskStatus[14] = null;
            if (stat.gps != null)
            {
                propNextTaskStatus[8] = stat.gps.dblX.ToString();
                propNextTaskStatus[9] = stat.gps.dblY.ToString();
                propNextTaskStatus[10] = stat.gps.intOdometer.ToString();
                propNextTaskStatus[11] = stat.gps.strDriverId;
                propNextTaskStatus[12] = stat.gps.strTrailerId;
                propNextTaskStatus[13] = stat.gps.strTrailerRegistrationNo;
                propNextTaskStatus[14] = stat.gps.strCountryCode;
            }
            return String.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};{9};{10};{11};{12};{13};{14}", propNextTaskStatus);
        }

        string[] propNextTachoData = new string[7];
        /// <summary>
        /// A 7-field line: date, device, driver, source ("1" for a driver card, "2" for any other
        /// source), activity label, export id and card id.
        /// </summary>
        private string FormatTextSemicolon(struTachoActivity tacho)
        {
            if (tacho == null) return null;

            string type = null;
            // Break, RestDay and RestWeek share one label. A type not listed leaves the label
            // null, which gives an empty field.
            switch (tacho.enuActivityType)
            {
                case enuTachoActivityType.CardIn: type = "BEGIN"; break;
                case enuTachoActivityType.CardOut: type = "END"; break;
                case enuTachoActivityType.Ride: type = "JAZDA"; break;
                case enuTachoActivityType.OtherWork: type = "PRACA"; break;
                case enuTachoActivityType.Duty: type = "DYZUR"; break;
                case enuTachoActivityType.Break:
                case enuTachoActivityType.RestDay:
                case enuTachoActivityType.RestWeek:
                    type = "POSTOJ";
                    break;
            }

            propNextTachoData[0] = FormatDate(tacho.datActivityDate);
            propNextTachoData[1] = tacho.intIdDevice.ToString();
            propNextTachoData[2] = tacho.strDriverId;
            propNextTachoData[3] = tacho.enuSourceId == enuTachoSource.DriverCard ? "1" : "2";
            propNextTachoData[4] = type;
            propNextTachoData[5] = tacho.intIdActivityExport.ToString();
            propNextTachoData[6] = tacho.strIdTachoDriverCard;
            return String.Format("{0};{1};{2};{3};{4};{5};{6}", propNextTachoData);
        }
        #endregion
        #region Format XML
        /// <summary>
        /// These XML helpers are thin pass-throughs to Utils with the same arguments. The nested
        /// order classes call them too.
        /// </summary>
        private static string CreateXMLFromType(Type type, object instance)
        {
            return Utils.CreateXMLFromType(type, instance);
        }

        private static string attrXml(string attrName, object attrValue)
        {
            return Utils.attrXml(attrName, attrValue);
        }

        private static string nodeXml(string nodeName, string nodeAttr, object nodeValue, byte Margin)
        {
            return Utils.nodeXml(nodeName, nodeAttr, nodeValue, Margin);
        }
        private static string nodeXmlAttr(string nodeName, string nodeAttr)
        {
            return Utils.nodeXmlAttr(nodeName, nodeAttr);
        }
        private static string nodeXmlAttr(string nodeName, string nodeAttr, byte Margin)
        {
            return Utils.nodeXmlAttr(nodeName, nodeAttr, Margin);
        }
        private static string nodeXmlValue(string nodeName, object nodeValue)
        {
            return Utils.nodeXmlValue(nodeName, nodeValue);
        }
        private static string nodeXmlValue(string nodeName, object nodeValue, byte Margin)
        {
            return Utils.nodeXmlValue(nodeName, nodeValue, Margin);
        }

        /// <summary>
        /// Round-trips the text through the Windows-1250 code page. The XML built here declares
        /// WINDOWS-1250 in its header, and this step leaves only characters that code page can
        /// hold. The encoding's fallback replaces any others.
        /// </summary>
        private static string encodeWin1250(string inputText)
        {
            if (inputText == null) return null; // the end of a list: nothing to encode
            Encoding win1250 = Encoding.GetEncoding("Windows-1250");
            return win1250.GetString(win1250.GetBytes(inputText));
        }

        /// <summary>
        /// Copies a position onto an XML element. The flags choose the optional time, vehicle,
        /// driver, trailer id and trailer name attributes. It leaves out "-1" driver or trailer
        /// ids, device ids of zero or below, and odometer or speed values of zero or below. Engine
        /// states other than 0 or 1 are passed as null. Nothing is written when either the node or
        /// the position is null.
        /// </summary>
        private void setNodeAttr(System.Xml.XmlNode node, struLocationEx gps, bool setDT, bool setVehID, bool setDrvID, bool setTraID, bool setTraNR)
        {
            if (node != null && gps != null)
            {
                if (setDT) Utils.setAttrValue(node, "DT", FormatDate(gps.dtaIdTime));
                if (setDrvID && gps.strDriverId != "-1")
                    Utils.setAttrValue(node, "DrvID", gps.strDriverId);
                if (setVehID && gps.intIdDevice > 0) Utils.setAttrValue(node, "VehID", gps.intIdDevice);
                if (setTraID && gps.strTrailerId != "-1") Utils.setAttrValue(node, "TraID", gps.strTrailerId);
                if (setTraNR && !String.IsNullOrEmpty(gps.strTrailerRegistrationNo)) Utils.setAttrValue(node, "TraName", gps.strTrailerRegistrationNo);
                Utils.setAttrValue(node, "Lon", gps.dblX);
                Utils.setAttrValue(node, "Lat", gps.dblY);
                Utils.setAttrValue(node, "Height", gps.intHeight);
                Utils.setAttrValue(node, "Direction", gps.intDirection);
                Utils.setAttrValue(node, "Engine", gps.intEngineState == 0 ? "0" : (gps.intEngineState == 1 ? "1" : null));
                
                if (gps.intOdometer > 0) Utils.setAttrValue(node, "LKM", gps.intOdometer);
                if (gps.intSpeed > 0) Utils.setAttrValue(node, "Speed", gps.intSpeed);
                Utils.setAttrValue(node, "Country", gps.strCountryCode);

                if (gps.lngIdLocation > 0) Utils.setAttrValue(node, "Loc_ID", gps.lngIdLocation);
                Utils.setAttrValue(node, "Loc_Descr", gps.strDescription);
            }
        }

        /// <summary>
        /// Turns a server activity definition into ReportDefinition XML. It writes one Question per
        /// question and one Option per answer, with next-question links in which "END" replaces an
        /// id of zero or below.
        /// </summary>
        private String ToXmlDoc(struActivityDef I)
        {
            if (I == null) return null;
            int intStartQuestion = I.intStartQuestion;
            // Without a positive start question, the first listed question becomes the start. With
            // no questions at all, firstquestion gets null.
            if (intStartQuestion <= 0 && I.arrQuestions != null && I.arrQuestions.Length > 0)
                intStartQuestion = I.arrQuestions[0].intQuestionId;

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // The declaration is part of InnerXml, so doc.InnerXml returns it with the
            // WINDOWS-1250 encoding name in the resulting text.
            doc.InnerXml = "<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>\n" + "<ReportDefinition/>";
            System.Xml.XmlNode xmlNode = doc.DocumentElement;

            Utils.setAttrValue(xmlNode, "id", I.intActivityId);
            Utils.setAttrValue(xmlNode, "version", 1);
            Utils.setAttrValue(xmlNode, "firstquestion", intStartQuestion > 0 ? intStartQuestion.ToString() : null);
            Utils.setAttrValue(xmlNode, "description", I.strDescription);

            System.Xml.XmlNode xmlNodeQ, xmlNodeA;
            // A null question array counts as empty. Each question's arrAnswers is iterated
            // directly, so a null answer array raises an exception, which GetInstructionSet
            // catches and reports as failure.
            foreach (struQuestion q in I.arrQuestions ?? new struQuestion[0])
            {
                String iID = q.intNextQuestionId <= 0 ? "END" : q.intNextQuestionId.ToString();
                xmlNodeQ = doc.CreateElement("Question");
                xmlNode.AppendChild(xmlNodeQ);
                Utils.setAttrValue(xmlNodeQ, "id", q.intQuestionId);
                // Dictionary questions get single selection; all other questions get none.
                Utils.setAttrValue(xmlNodeQ, "selectionmodel", q.boolFromDictionary ? "single" : "none");
                Utils.setAttrValue(xmlNodeQ, "text", q.strText);
                Utils.setAttrValue(xmlNodeQ, "hide", q.boolHide ? "YES" : null);
                Utils.setAttrValue(xmlNodeQ, "nextquestion", iID);

                foreach (struAnswer a in q.arrAnswers)
                {
                    String ID = a.intNextQuestionId > 0 ? a.intNextQuestionId.ToString() : "END";
                    // An integer answer to a dictionary question is written as boolean, and in
                    // every other case Get_IS_DataType decides. Example: "I" in a dictionary
                    // question gives boolean, "I" in any other question gives numeric, and an
                    // empty type gives "-", then null.
                    String dt = (a.strValueType == "I" && q.boolFromDictionary) ? "boolean" : null;
                    if (String.IsNullOrEmpty(dt)) dt = Get_IS_DataType(a.strValueType);
                    if (dt == "-") dt = null;

                    xmlNodeA = doc.CreateElement("Option");
                    xmlNodeQ.AppendChild(xmlNodeA);
                    // With several answers, each option keeps its server answer id. A single
                    // answer becomes option "in1" and also carries its raw value type as subtype.
                    Utils.setAttrValue(xmlNodeA, "id", q.arrAnswers.Length > 1 ? a.strAnswerId : "in1");
                    Utils.setAttrValue(xmlNodeA, "valuetype", dt);
                    Utils.setAttrValue(xmlNodeA, "subtype", q.arrAnswers.Length == 1 ? a.strValueType : null);
                    Utils.setAttrValue(xmlNodeA, "text", a.strText);
                    Utils.setAttrValue(xmlNodeA, "hide", a.boolHide ? "YES" : null);
                    // An option gets a nextquestion only when it differs from its question's own.
                    // Example: if the question's next is 5, an answer leading to 5 gets null,
                    // while an answer whose next is 0 gets "END", which is written.
                    Utils.setAttrValue(xmlNodeA, "nextquestion", ID == iID ? null : ID);
                }
            }
            return doc.InnerXml;
        }

        /// <summary>
        /// Builds one Document element with the file content in Base64. It returns null when the
        /// document is missing or has no content.
        /// </summary>
        private String ToXmlDoc(struDocument D)
        {
            if (D == null || D.arrDocumentContent == null || D.arrDocumentContent.Length == 0) return null;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.InnerXml = "<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>\n" + "<Document/>";
            System.Xml.XmlNode xmlNode = doc.DocumentElement;

            System.Xml.XmlNode xmlNodeDoc = Utils.setAttrValue(Utils.setAttrValue(xmlNode, "ID", D.lngIdDocumentExport), "VehID", D.intIdDevice);
            // FromTerminal is 1 when either the document or its message is flagged as incoming.
            Utils.setAttrValue(xmlNodeDoc, "FromTerminal", (D.boolIdIncomingDirection || D.boolMessageIncomingDirectionId) ? 1 : 0);
            // MessageID is written only for an incoming message. OrderID and OrderTaskID need a
            // positive id and an incoming flag on the document or on the order or job.
            if (D.intMessageId > 0 && D.boolMessageIncomingDirectionId) Utils.setAttrValue(xmlNode, "MessageID", D.intMessageId);
            if (D.intOrderId > 0 && (D.boolIdIncomingDirection || D.boolOrderIncomingDirectionId)) Utils.setAttrValue(xmlNode, "OrderID", D.intOrderId);
            if (D.intJobId > 0 && (D.boolIdIncomingDirection || D.boolJobIncomingDirectionId)) Utils.setAttrValue(xmlNode, "OrderTaskID", D.intJobId);

            // The content type comes from the file extension: "scan.pdf" yields ".pdf" and then
            // "file/pdf". A name without an extension, or a null name, falls back to
            // strContentType.
            String ct = Path.GetExtension(D.strFileName);
	        if (!String.IsNullOrEmpty(ct)) ct = "file/" + ct.Substring(1);
	        if (String.IsNullOrEmpty(ct)) ct = D.strContentType;

            Utils.setAttrValue(xmlNode, "DocType", (int)D.enuDocumentType);
            Utils.setAttrValue(xmlNode, "FileName", D.strFileName);
            Utils.setAttrValue(xmlNode, "ContentType", ct);
            Utils.setAttrValue(xmlNode, "Content", Convert.ToBase64String(D.arrDocumentContent));
            return doc.InnerXml;
        }

        /// <summary>
        /// Each nested call passes the node it returns to the next call. The attributes are: ID,
        /// receive date, vehicle, card number, plate, VIN, file type number, a fixed content type
        /// and the Base64 file content.
        /// </summary>
        private String ToXmlDoc(struTachoFile D)
        {
            if (D == null) return null;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.InnerXml = "<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>\n" + "<TachoFile/>";
            System.Xml.XmlNode xmlNode = doc.DocumentElement;

            Utils.setAttrValue(Utils.setAttrValue(Utils.setAttrValue(Utils.setAttrValue(Utils.setAttrValue(Utils.setAttrValue(Utils.setAttrValue(Utils.setAttrValue(Utils.setAttrValue(xmlNode, "ID", D.lngIdTachoFileExport), "DT", FormatDate(D.ReceiveDate)), "VehID", D.intIdDevice), "CardNumber", D.CardNumber), "LicencePlate", D.VRN), "VIN", D.VIN), "DocType", (int)D.enuTachoFileType), "ContentType", "tachoEnum/ddd"), "Content", Convert.ToBase64String(D.arrTachoFileContent));
            return doc.InnerXml;
        }

        /// <summary>
        /// Builds a fixed ReportDefinition with the given id and name. Every question has selection
        /// model none and one "in1" option whose valuetype is the question's type, and there are no
        /// next-question links.
        /// </summary>
        private String CreateInstruction_Loading(String Instruction_ID, String Instruction_Name)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.InnerXml = "<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>\n" + "<ReportDefinition/>";
            System.Xml.XmlNode xmlNode = doc.DocumentElement;

            Utils.setAttrValue(xmlNode, "id", Instruction_ID);
            Utils.setAttrValue(xmlNode, "version", 1);
            Utils.setAttrValue(xmlNode, "firstquestion", "1");
            Utils.setAttrValue(xmlNode, "description", Instruction_Name);

            System.Xml.XmlNode xmlNodeQ, xmlNodeA;
            // Questions are written in this list order, so id 7 follows ids 8 and 9. firstquestion
            // is always "1", the id of the first entry.
            LoadingQuestionDef[] Questions = new LoadingQuestionDef[]{
                new LoadingQuestionDef(1, "waga", "numeric"),
                new LoadingQuestionDef(2, "ilość", "numeric"),
                new LoadingQuestionDef(3, "objętość", "numeric"),
                new LoadingQuestionDef(4, "jednostka miary", "text"),
                new LoadingQuestionDef(5, "rodzaj opakowania", "text"),
                new LoadingQuestionDef(6, "metry ładowne", "numeric"),
                new LoadingQuestionDef(8, "długość", "numeric"),
                new LoadingQuestionDef(9, "wysokość", "numeric"),
                new LoadingQuestionDef(7, "szerokość", "numeric"),
                new LoadingQuestionDef(50, "opis", "text"),
                new LoadingQuestionDef(51, "naczepa", "text")
                };

            foreach (LoadingQuestionDef q in Questions)
            {
                xmlNodeQ = doc.CreateElement("Question");
                xmlNode.AppendChild(xmlNodeQ);
                Utils.setAttrValue(xmlNodeQ, "id", q.ID);
                Utils.setAttrValue(xmlNodeQ, "selectionmodel", "none");
                Utils.setAttrValue(xmlNodeQ, "text", q.TEXT);

                xmlNodeA = doc.CreateElement("Option");
                xmlNodeQ.AppendChild(xmlNodeA);
                Utils.setAttrValue(xmlNodeA, "id", "in1");
                Utils.setAttrValue(xmlNodeA, "valuetype", q.TYPE);
            }
            return doc.InnerXml;
        }

        /// <summary>
        /// Builds one Report element for a route card activity. The id is the task type id, which
        /// matches a definition id from GetInstructionSet. The description comes from
        /// GetReportDescr, which may load the definitions the first time it is called.
        /// </summary>
        private String ToXmlDoc(RouteCardReport ActivityReport)
        {
            if (ActivityReport == null || ActivityReport.Report == null || ActivityReport.Report.structActivity == null) return null;
            struRouteCardActivity r = ActivityReport.Report;

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.InnerXml = "<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>\n" + "<Report/>"; 
            System.Xml.XmlNode xmlNode = doc.DocumentElement;

            System.Xml.XmlNode xmlNodeAnswer, xmlNode2;
            Utils.setAttrValue(xmlNode, "id", r.structActivity.intRouteCardTaskTypeId);
            Utils.setAttrValue(xmlNode, "version", 1);
            Utils.setAttrValue(xmlNode, "description", GetReportDescr(r.structActivity.intRouteCardTaskTypeId.ToString()));
            Utils.setAttrValue(xmlNode, "rec_id", r.structActivity.lngIdRouteCardTaskExport);
            Utils.setAttrValue(xmlNode, "veh_id", r.intIdDevice);
            // Trailer data comes from the end position, or from the begin position when no end
            // position was found.
            if (ActivityReport.gpsEnd != null)
            {
                Utils.setAttrValue(xmlNode, "tra_id", ActivityReport.gpsEnd.strTrailerId == "-1" ? null : ActivityReport.gpsEnd.strTrailerId);
                Utils.setAttrValue(xmlNode, "trailer_ext", ActivityReport.gpsEnd.strTrailerRegistrationNo);
            }
            else if (ActivityReport.gpsBegin != null)
            {
                Utils.setAttrValue(xmlNode, "tra_id", ActivityReport.gpsBegin.strTrailerId == "-1" ? null : ActivityReport.gpsBegin.strTrailerId);
                Utils.setAttrValue(xmlNode, "trailer_ext", ActivityReport.gpsBegin.strTrailerRegistrationNo);
            }
            Utils.setAttrValue(xmlNode, "drv_id", r.intDriverId);
            Utils.setAttrValue(xmlNode, "dt1", FormatDate(r.dtaBegin));
            Utils.setAttrValue(xmlNode, "dt2", FormatDate(r.dtaEnd));

            // lkm1 is the odometer at the begin position and lkm2 the odometer at the end
            // position, each written only when positive. Speed, coordinates and country come from
            // the end position alone.
            if (ActivityReport.gpsBegin != null)
            {
                if (ActivityReport.gpsBegin.intOdometer > 0) Utils.setAttrValue(xmlNode, "lkm1", ActivityReport.gpsBegin.intOdometer);
            }
            if (ActivityReport.gpsEnd != null)
            {
                if (ActivityReport.gpsEnd.intOdometer > 0) Utils.setAttrValue(xmlNode, "lkm2", ActivityReport.gpsEnd.intOdometer);
                Utils.setAttrValue(xmlNode, "speed", ActivityReport.gpsEnd.intSpeed);
                Utils.setAttrValue(xmlNode, "lon", ActivityReport.gpsEnd.dblX);
                Utils.setAttrValue(xmlNode, "lat", ActivityReport.gpsEnd.dblY);
                Utils.setAttrValue(xmlNode, "pos_country", ActivityReport.gpsEnd.strCountryCode);
            }

            Utils.setAttrValue(xmlNode, "rc_id", r.structActivity.intRouteCardId);
            Utils.setAttrValue(xmlNode, "rct_id", r.structActivity.intIdRouteCardTask);

            foreach (struRouteCardTaskAttribute ans in r.arrAnswers)
            {
                // Nonzero answers to attributes 253 and 254 overwrite drv_id and set codrv_id.
                // Those answers are still written as Answer elements below.
                if (ans.intIdRouteCardTaskAttribute == 253 && ans.strRouteCardTaskAttributeValue != "0") 
                    Utils.setAttrValue(xmlNode, "drv_id", ans.strRouteCardTaskAttributeValue);
                if (ans.intIdRouteCardTaskAttribute == 254 && ans.strRouteCardTaskAttributeValue != "0") 
                    Utils.setAttrValue(xmlNode, "codrv_id", ans.strRouteCardTaskAttributeValue);

                xmlNodeAnswer = doc.CreateElement("Answer");
                xmlNode.AppendChild(xmlNodeAnswer);
                Utils.setAttrValue(xmlNodeAnswer, "question", ans.intIdRouteCardTaskAttribute);

                String OptID = ans.strRouteCardTaskAttributeValue;
                // By default the sanitized raw value is written under option "in1".
                String xmlns = Utils.SanitizeXmlString(ans.strRouteCardTaskAttributeValue);

                // The key uses the same "type~attribute~value" form as the answersIS entries.
                // Example: type 12, attribute 3, value "7". If "12~3~7" is listed, the answer is
                // written as option "7" with value "true"; otherwise it is written as option "in1"
                // with value "7".
                String sid = String.Format("{0}~{1}~{2}", r.structActivity.intRouteCardTaskTypeId, ans.intIdRouteCardTaskAttribute, ans.strRouteCardTaskAttributeValue);
                if (!String.IsNullOrEmpty(answersIS.Find(delegate(String s) { return s == sid; })))
                    xmlns = "true";
                else OptID = "in1";

                xmlNode2 = doc.CreateElement("Value");
                xmlNodeAnswer.AppendChild(xmlNode2);
                Utils.setAttrValue(xmlNode2, "option", OptID);
                Utils.setAttrValue(xmlNode2, "value", xmlns);
            }
            return doc.InnerXml;
        }

        /// <summary>
        /// Builds a Report for a loading report. The id "TASK_" plus the task type matches the ids
        /// that GetInstructionSet gives its fixed definitions: TASK_1, TASK_2 and TASK_38 to
        /// TASK_40.
        /// </summary>
        private String ToXmlDoc(TaskReport TaskReport)
        {
            if (TaskReport == null || TaskReport.Report == null) return null;
            struLoadingWithAttributesOut r = TaskReport.Report;

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.InnerXml = "<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>\n" + "<Report/>";
            System.Xml.XmlNode xmlNode = doc.DocumentElement;

            System.Xml.XmlNode xmlNodeAnswer, xmlNode2;
            Utils.setAttrValue(xmlNode, "id", "TASK_" + r.intTaskTypeId);
            Utils.setAttrValue(xmlNode, "version", 1);
            Utils.setAttrValue(xmlNode, "description", r.strLoadName);
            Utils.setAttrValue(xmlNode, "rec_id", r.intIdLoading);
            Utils.setAttrValue(xmlNode, "veh_id", r.intIdDevice);
            if (TaskReport.gps != null)
            {
                Utils.setAttrValue(xmlNode, "tra_id", TaskReport.gps.strTrailerId == "-1" ? null : TaskReport.gps.strTrailerId);
                Utils.setAttrValue(xmlNode, "trailer_ext", TaskReport.gps.strTrailerRegistrationNo);
                // drv_id comes from the position unless it is "-1". Attributes 253 and 254 below
                // can override it.
                Utils.setAttrValue(xmlNode, "drv_id", TaskReport.gps.strDriverId == "-1" ? null : TaskReport.gps.strDriverId);
            }
            // A loading report has a single time, so dt1 and dt2 are equal, and so are lkm1 and
            // lkm2 below.
            Utils.setAttrValue(xmlNode, "dt1", FormatDate(r.dtaLoadingReportTime));
            Utils.setAttrValue(xmlNode, "dt2", FormatDate(r.dtaLoadingReportTime));

            if (TaskReport.gps != null)
            {
                if (TaskReport.gps.intOdometer > 0)
                {
                    Utils.setAttrValue(xmlNode, "lkm1", TaskReport.gps.intOdometer);
                    Utils.setAttrValue(xmlNode, "lkm2", TaskReport.gps.intOdometer);
                }
                Utils.setAttrValue(xmlNode, "speed", TaskReport.gps.intSpeed);
                Utils.setAttrValue(xmlNode, "lon", TaskReport.gps.dblX);
                Utils.setAttrValue(xmlNode, "lat", TaskReport.gps.dblY);
                Utils.setAttrValue(xmlNode, "pos_country", TaskReport.gps.strCountryCode);
            }

            Utils.setAttrValue(xmlNode, "order_id", r.intIdOrder);
            Utils.setAttrValue(xmlNode, "task_id", r.intIdTask);
            Utils.setAttrValue(xmlNode, "task_dir", r.intIdTaskIncomingDirection);
            Utils.setAttrValue(xmlNode, "load_dir", r.intLoadingIncomingDirection);
            Utils.setAttrValue(xmlNode, "commit_id", r.intIdLoadingToCommit);

            // Every attribute is written as option "in1" with its raw value.
            foreach (struLoadingAttributes ans in r.arrLoadingAttributes)
            {
                if (ans.intIdAttribute == 253 && ans.strAttributeValue != "0") 
                    Utils.setAttrValue(xmlNode, "drv_id", ans.strAttributeValue);
                if (ans.intIdAttribute == 254 && ans.strAttributeValue != "0") 
                    Utils.setAttrValue(xmlNode, "codrv_id", ans.strAttributeValue);

                xmlNodeAnswer = doc.CreateElement("Answer");
                xmlNode.AppendChild(xmlNodeAnswer);
                Utils.setAttrValue(xmlNodeAnswer, "question", ans.intIdAttribute);
                xmlNode2 = doc.CreateElement("Value");
                xmlNodeAnswer.AppendChild(xmlNode2);
                Utils.setAttrValue(xmlNode2, "option", "in1");
                Utils.setAttrValue(xmlNode2, "value", ans.strAttributeValue);
            }
            return doc.InnerXml;
        }

        /// <summary>
        /// Builds one event element. E.Event is read without a check, and the only callers pass
        /// wrappers from EventInfoResult, which always holds an event. Distance and time to
        /// destination are added only for codes in the current static ETA list.
        /// </summary>
        private String ToXmlDoc(EventInfo E)
        {
            if (E == null) return null;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.InnerXml = "<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>\n" + "<event/>";
            System.Xml.XmlNode xmlNode = doc.DocumentElement;

            Utils.setAttrValue(xmlNode, "DT", FormatDate(E.Event.dtaTime));
            Utils.setAttrValue(xmlNode, "ID", E.Event.lngIdEvent);
            Utils.setAttrValue(xmlNode, "VehID", E.Event.intIdDevice);
            Utils.setAttrValue(xmlNode, "Alarm_Type", E.Event.intEventCode);
            Utils.setAttrValue(xmlNode, "Message", E.Event.strDescription);
            if (IsValueInArray(E.Event.intEventCode, ref emEventETA))
            {
                Utils.setAttrValue(xmlNode, "DistToDestination", E.Event.dblDistToDestination);
                Utils.setAttrValue(xmlNode, "TimeToDestination", E.Event.intTimeToDestination);
            }
            if (E.Event.intTransportationOrderId > 0) Utils.setAttrValue(xmlNode, "Order_ID", E.Event.intTransportationOrderId);
            if (E.Event.intTransportationOrderTaskId > 0) Utils.setAttrValue(xmlNode, "OrderTask_ID", E.Event.intTransportationOrderTaskId);
            // Event time and vehicle were already set from the event, so only driver, trailer and
            // position attributes are copied from GPS. Nothing is added when GPS is null.
            setNodeAttr(xmlNode, E.GPS, false, false, true, true, true);
            if (E.Event.intZoneId > 0) Utils.setAttrValue(xmlNode, "Geo_ID", E.Event.intZoneId);
            return doc.InnerXml;
        }
        #endregion
        #region MILEDEX
        public Int32 LibVersion()
        {
            return VERSION;
        }

        /// <summary>
        /// Both server choices go through UseUrl, so they behave the same way as a direct call.
        /// </summary>
        public Boolean UseProductionServer()
        {
            return UseUrl("https://tracking.example/automonitoringexternal/externalinterfaceservice.asmx");
        }

        public Boolean UseTestServer()
        {
            return UseUrl("http://203.0.113.6/AutomonitoringExternal/ExternalInterfaceService.asmx");
        }

        /// <summary>
        /// Points the current proxy at the given address and always returns true; the address is
        /// not checked. Reset builds a new proxy without applying webServiceUrl again, so after a
        /// Reset the URL has to be set again.
        /// </summary>
        public Boolean UseUrl(String url)
        {
            webServiceUrl = url;
            internalService.Url = webServiceUrl;

            MILEDEX.Properties.Settings.Default.Upgrade();

            return true;
        }

        public String GetLastError()
        {
            return m_last_error;
        }

        /// <summary>
        /// Starts a session. It clears the cached report definitions and the device/date list so
        /// they reload for this session, then stores the id that LoginUser returns. Any exception
        /// returns 0 and puts the message in GetLastError. The credentials are stored only after a
        /// successful call.
        /// </summary>
        public Int64 Login(String usr, String paswd)
        {
            m_user_id = 0;
            m_last_error = null;
            DeviceDateList = null;
            try
            {
                reportsIS.Clear();
                answersIS.Clear();
                m_user_id = internalService.LoginUser(usr, paswd);
                m_user = usr;
                m_passwd = paswd;
                return m_user_id;
            }
            catch (Exception e)
            {
                m_last_error = e.Message;
                return 0;
            }
        }

        /// <summary>
        /// Ends the server session and clears the session state. A failed call keeps the id and
        /// returns false. With no proxy the method returns true without any call. It calls
        /// LogOffSession even when m_user_id is already zero.
        /// </summary>
        public Boolean LogOff()
        {
            m_last_error = null;
            if (internalService != null)
            {
                try
                {
                    internalService.LogOffSession(m_user_id);
                    m_user_id = 0;
                    m_user = null;
                    m_passwd = null;
                }
                catch (Exception e)
                {
                    m_last_error = e.Message;
                    return false;
                }
            }
            return true;
        }

        public Int64 GetSessionID()
        {
            return m_user_id;
        }

        /// <summary>
        /// Checks only the id stored locally; the server is not asked whether the session is still
        /// alive.
        /// </summary>
        public Boolean IsActive()
        {
            return (m_user_id != 0);
        }

        /// <summary>
        /// Logs off, disposes the old proxy and creates a new one with the default timeout. If
        /// LogOff fails, the old proxy stays and the method returns false. If the new proxy cannot
        /// be created, an exception reaches the caller instead of a false result.
        /// </summary>
        public Boolean Reset()
        {
            m_last_error = null;
            if (LogOff())
            {
                try
                {
                    if (internalService != null) internalService.Dispose();
                    
                    internalService = new ExternalInterfaceService();
                    internalService.Timeout = intDefaultTimeout;
                }
                catch (Exception e)
                {
                    m_last_error = e.Message;
                    throw new System.Exception("Unable to get external interface service");
                }
            }
            else return false;
            return true;
        }

        /// <summary>
        /// One item element with code and descr attributes, passed a Margin of 2 like the other
        /// dictionary entries.
        /// </summary>
        private String GetXmlNode_DicItem(object code, string description)
        {
            return nodeXmlAttr("item", 
                attrXml("code", code) + " " + attrXml("descr", description), 2);
        }
        /// <summary>
        /// The codes are literals, so this dictionary does not change after SetEventCodes calls.
        /// </summary>
        public String GetDefs_EventCode()
        {
            return "<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>\n" + "<dictionary Name=\"EventCodes\">\n" +
GetXmlNode_DicItem(  1, "Alarm zewnętrzny alarm (linia wejściowa)") +
GetXmlNode_DicItem(  8, "Brak sygnału GPS") +
GetXmlNode_DicItem( 12, "Alarm czujnik wstrząsowy") +
GetXmlNode_DicItem( 13, "Alarm czujnik otwarcia pokrywy silnika") +
GetXmlNode_DicItem( 17, "Alarm port 2") +
GetXmlNode_DicItem( 18, "Alarm port 3") +
GetXmlNode_DicItem( 19, "Alarm port 4") +
GetXmlNode_DicItem( 20, "Alarm UOP") +
GetXmlNode_DicItem( 22, "Alarm poruszenie pojazdu") +
GetXmlNode_DicItem( 23, "Odholowanie pojazdu") +
GetXmlNode_DicItem( 24, "Włamanie do pojazdu") +
GetXmlNode_DicItem( 25, "Włamanie do bagażnika") +
GetXmlNode_DicItem( 26, "Otwarcie przestrzeni ładunkowej") +
GetXmlNode_DicItem( 27, "Odpięcie naczepy") +
GetXmlNode_DicItem( 28, "Odpięcie ciągnika") +
GetXmlNode_DicItem( 29, "Otwarcie burty") +
GetXmlNode_DicItem( 30, "Otwarcie wlewu paliwa") +
GetXmlNode_DicItem( 31, "Otwarcie spustu cysterny") +
GetXmlNode_DicItem( 35, "Alarm port 1") +
GetXmlNode_DicItem( 36, "Wyjazd ze strefy") +
GetXmlNode_DicItem( 37, "Opuszczenie bezpiecznego korytarza") +
GetXmlNode_DicItem( 38, "Wjazd do obszaru zabronionego") +
GetXmlNode_DicItem( 44, "Wjazd do strefy") +
GetXmlNode_DicItem( 48, "Alarm - obiekt nie potwierdza stanu bezpieczeństwa") +
GetXmlNode_DicItem( 49, "Zalogowanie użytkownika") +
GetXmlNode_DicItem( 50, "Wylogowanie użytkownika") +
GetXmlNode_DicItem( 51, "Opuszczenie windy załadunkowej") +
GetXmlNode_DicItem( 55, "Poprawne potwierdzenie stanu aktywności") +
GetXmlNode_DicItem( 59, "Zamkniecie wlewu paliwa") +
GetXmlNode_DicItem( 65, "Pojazd uruchomiony") +
GetXmlNode_DicItem( 66, "Pojazd zatrzymany") +
GetXmlNode_DicItem( 71, "Czujnik wstrząsowy uzbrojony") +
GetXmlNode_DicItem( 72, "Czujnik wstrząsowy rozbrojony") +
GetXmlNode_DicItem( 73, "Alarm wewnętrzny czujnik wstrząsowy") +
GetXmlNode_DicItem( 80, "Wpięcie naczepy") +
GetXmlNode_DicItem( 81, "Przestrzeń ładunkowa zamknięta") +
GetXmlNode_DicItem( 82, "Tankowanie paliwa") +
GetXmlNode_DicItem( 83, "Spuszczenie paliwa") +
GetXmlNode_DicItem( 94, "Przekroczenie dopuszczalnej temperatury") +
GetXmlNode_DicItem( 95, "Temperatura na poziomie dopuszczalnym") +
GetXmlNode_DicItem( 96, "Silnik uruchomiony") +
GetXmlNode_DicItem( 97, "Silnik zatrzymany") +
GetXmlNode_DicItem(100, "Tankowanie paliwa [zbiornik dodatkowy]") +
GetXmlNode_DicItem(101, "Spuszczenie paliwa [zbiornik dodatkowy]") +
GetXmlNode_DicItem(103, "Start Stop Wyciągarki") +
GetXmlNode_DicItem(105, "Silnik na biegu jałowym") +
GetXmlNode_DicItem(106, "Silnik na obrotach roboczych") +
GetXmlNode_DicItem(107, "Przełącznik biegu jałowego włączony") +
GetXmlNode_DicItem(108, "Przełącznik biegu jałowego wyłączony") +
GetXmlNode_DicItem(109, "Terminal PPC podłączony") +
GetXmlNode_DicItem(110, "Terminal PPC odłączony") +
GetXmlNode_DicItem(111, "Przystawka załączona") +
GetXmlNode_DicItem(112, "Przystawka Wyłączona") +
GetXmlNode_DicItem(113, "Włączenie Webasto") +
GetXmlNode_DicItem(114, "Wyłączenie Webasto") +
GetXmlNode_DicItem(115, "Podniesienie Kipra") +
GetXmlNode_DicItem(116, "Opuszczenie Kipra") +
GetXmlNode_DicItem(117, "Odebranie wiadomości tekstowej") +
GetXmlNode_DicItem(118, "Potwierdzenie stanu aktywnosci z niezdefiniowanego transpondera") +
GetXmlNode_DicItem(202, "[GEO] Wjazd do strefy") +
GetXmlNode_DicItem(203, "[GEO] Wyjazd ze strefy") +
GetXmlNode_DicItem(204, "[ETA] Raport czasu dotarcia do celu") +
GetXmlNode_DicItem(205, "[GEO] Przekroczenie czasu pobytu w strefie") +
"</dictionary>\n";
        }
        /// <summary>
        /// Replaces the ETA code list and returns how many codes it kept. Example: "204;x" keeps
        /// [204] and returns 1; "", "0" or "x" give null and return 0, and GetEventsETA then
        /// returns false. Both the static list and the stream's EventTypes are assigned because the
        /// stream holds its own reference. The static field is shared: other instances see the new
        /// list in their ETA check in ToXmlDoc, but their streams keep the old array.
        /// </summary>
        public Int32 SetEventCodes_ETA(String codes)
        {
            emEventETA = StrToIntArraySoft(codes);
            EventsETA.EventTypes = emEventETA;
            return emEventETA == null ? 0 : emEventETA.Length; 
        }
        /// <summary>
        /// Same rules as SetEventCodes_ETA, applied to the geofencing stream.
        /// </summary>
        public Int32 SetEventCodes_Geofencing(String codes)
        {
            emEventGeofencing = StrToIntArraySoft(codes);
            EventsGeofencing.EventTypes = emEventGeofencing;
            return emEventGeofencing == null ? 0 : emEventGeofencing.Length; 
        }
        /// <summary>
        /// Same rules as SetEventCodes_ETA, applied to the general stream that GetEvents reads.
        /// That stream has no codes until this method is called.
        /// </summary>
        public Int32 SetEventCodes_Other(String codes)
        {
            emEventOther = StrToIntArraySoft(codes);
            EventsAll.EventTypes = emEventOther;
            return emEventOther == null ? 0 : emEventOther.Length; 
        }

        #endregion

        #region MILEDEX - Externals
        #region Driver
        /// <summary>
        /// Sends one driver record. On "OK" it returns "externalId;driverId;saveResult" from the
        /// first sync result. When results come back but the overall result is not "OK", or the
        /// list is empty, it returns ";;" followed by the result text. It returns null when no
        /// result list came back or on an exception.
        /// </summary>
        public String SynchronizeDrieverDatabase(Boolean UserLoginEnabled, String CellPhoneNo, String ExternalUniqueId, String FirstName, String LastName, String UserLogin, String UserPassword)
        {
            m_last_error = null;
            try
            {
                struDriver driver = new struDriver();
                driver.boolTermUserLoginEnabled = UserLoginEnabled;
                driver.strCellPhoneNo = CellPhoneNo;
                driver.strExternalUniqueId = ExternalUniqueId;
                driver.strFirstName = FirstName;
                driver.strLastName = LastName;
                driver.strTermUserLogin = UserLogin;
                driver.strTermUserPassword = UserPassword;
                struDriver[] list = { driver }; 

                clsSynchronizeDriverResult res = internalService.SynchronizeDriverDatabase(m_user_id, list);
                if (res != null && res.arrDriverSyncResult != null)
                {
                    if (res.strResult == "OK" && res.arrDriverSyncResult.Length > 0)
                        return res.arrDriverSyncResult[0].strExternalUniqueId + ";" + 
                            res.arrDriverSyncResult[0].intAutomonitoringDriverId.ToString() + ";" + 
                            res.arrDriverSyncResult[0].strSaveResult;
                    return ";;" + res.strResult;
                }
                else if (res != null) IsResultOK(res.strResult);
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return null;
        }

        /// <summary>
        /// Returns a drivers element with one drv element per driver: id, trimmed first and last
        /// name, and the terminal login as shortName. It returns null for "NODATA", an empty list,
        /// a failed result or an exception. Trim is called on each name, so a null name lands in
        /// the catch and the result is null.
        /// </summary>
        public String GetDrivers()
        {
            m_last_error = null;
            try
            {
                drivers = internalService.GetDriverList(m_user_id);
                if (drivers != null
                    && drivers.arrDriver != null && drivers.strResult == "OK" && drivers.arrDriver.Length > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (struDriverEx i in drivers.arrDriver)
                    {
                        sb.Append("  " + nodeXmlAttr("drv",
                            attrXml("id", i.intAutomonitoringId) +
                            attrXml("firstName", i.strFirstName.Trim()) +
                            attrXml("lastName", i.strLastName.Trim()) +
                            attrXml("shortName", i.strTermLogin.Trim())) );
                    }
                    return nodeXmlValue("drivers", sb.ToString());
                }
                else if (drivers != null) IsResultOK(drivers.strResult);
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return null;
        }
        #endregion
        #region Vehicle
        /// <summary>
        /// Each vehicle becomes a veh element with id and name attributes and the client name as
        /// its content. An empty list or a non-OK result returns null.
        /// </summary>
        public String GetVehicles()
        {
            m_last_error = null;
            try
            {
                vehicles = internalService.GetClientObjects(m_user_id);
                if (vehicles != null
                    && vehicles.arrObject != null && vehicles.strResult == "OK" && vehicles.arrObject.Length > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (struObject i in vehicles.arrObject)
                        sb.Append("  " + nodeXml("veh",
                            attrXml("id", i.intIdDevice) +
                            attrXml("name", i.ObjectName), Utils.xmlValue(i.ClientName), 0));
                    return nodeXmlValue("vehicles", sb.ToString());
                }
                else if (vehicles != null) IsResultOK(vehicles.strResult);
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return null;
        }
        #endregion
        #region Device
        /// <summary>
        /// Builds one statistics block with a stat line for each client vehicle at the given time.
        /// Each per-vehicle call clears m_last_error, so afterwards GetLastError reflects only the
        /// last vehicle. A vehicle whose call failed adds a line holding only the indent.
        /// </summary>
        public String GetDeviceStatistic(DateTime dt)
        {
            m_last_error = null;
            try
            {
                StringBuilder sb = new StringBuilder();
                clsObjectsExportResult vehicles = internalService.GetClientObjects(m_user_id);
                if (vehicles != null
                    && vehicles.arrObject != null && vehicles.strResult == "OK" && vehicles.arrObject.Length > 0)
                {
                    sb.AppendLine("<statistics>");
                    for (int i = 0; i < vehicles.arrObject.Length; i++)
                        sb.AppendLine("  " + GetDeviceStatisticVeh(dt, vehicles.arrObject[i].intIdDevice));
                    sb.AppendLine("</statistics>");
                    return sb.ToString();
                }
                else if (vehicles != null) IsResultOK(vehicles.strResult);
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return null;
        }

        /// <summary>
        /// Returns one stat element with fuel level, odometer and the statistic code as a number.
        /// It returns null unless the result is "OK" and carries statistics.
        /// </summary>
        public String GetDeviceStatisticVeh(DateTime dt, Int32 id)
        {
            m_last_error = null;
            try
            {
                clsDeviceStatisticInstant stat = internalService.GetDeviceStatisticInstant(m_user_id, dt, id);
                if (stat != null && stat.struDeviceStatisticInstant != null && stat.strResult == "OK")
                {
                    return "<stat veh = \"" + id.ToString() + 
                        "\"  fuel_lvl = \"" + stat.struDeviceStatisticInstant.dblFuelLevel.ToString() +
                        "\"  lkm = \"" + stat.struDeviceStatisticInstant.intOdometerState.ToString() +
                        "\"  code = \"" + ((int)stat.struDeviceStatisticInstant.enuStatisticCode).ToString() + "\" />";
                }                   
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return null;
        }
        /// <summary>
        /// Same loop as GetDeviceStatistic over a time range. The range is written as from and to
        /// attributes on the statistics element.
        /// </summary>
        public String GetDeviceStatistics(DateTime from, DateTime to)
        {
            m_last_error = null;
            try
            {
                StringBuilder sb = new StringBuilder();
                clsObjectsExportResult vehicles = internalService.GetClientObjects(m_user_id);
                if (vehicles != null
                    && vehicles.arrObject != null && vehicles.strResult == "OK" && vehicles.arrObject.Length > 0)
                {
                    sb.AppendLine("<statistics from = \"" + FormatDate(from) + "\" to = \"" + FormatDate(to) + "\">");
                    for (int i = 0; i < vehicles.arrObject.Length; i++)
                        sb.AppendLine("  " + GetDeviceStatisticsVeh(from, to, vehicles.arrObject[i].intIdDevice));
                    sb.AppendLine("</statistics>");
                    return sb.ToString();
                }
                else if (vehicles != null) IsResultOK(vehicles.strResult);
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return null;
        }
        public String GetDeviceStatisticsVeh(DateTime from, DateTime to, Int32 id)
        {
            m_last_error = null;
            try
            {
                clsDeviceStatistic stat = internalService.GetDeviceStatistic(m_user_id, from, to, id);
                if (stat != null && stat.struDeviceStatistic != null && stat.strResult == "OK")
                {
                    String consumption = String.Empty;
                    // Consumption per 100 distance units: fuel 30 over distance 400 gives 30 / 400
                    // × 100 = 7.5. It is left out when the distance is zero or below, which in
                    // double arithmetic would give Infinity or NaN.
                    if (stat.struDeviceStatistic.dblDistance > 0) consumption = " consumption = \"" + (stat.struDeviceStatistic.dblFuelReal / stat.struDeviceStatistic.dblDistance * 100).ToString() + "\" ";
                    return "<stat veh = \"" + id.ToString() +
                        "\"  fuel_real = \"" + stat.struDeviceStatistic.dblFuelReal.ToString() +
                        "\"  fuel_norm = \"" + stat.struDeviceStatistic.dblFuelNorm.ToString() +
                        "\"  distance = \"" + stat.struDeviceStatistic.dblDistance.ToString() + 
                        "\" " + consumption + 
                        " code = \"" + ((int)stat.struDeviceStatistic.enuStatisticCode).ToString() + "\" />";
                }
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return null;
        }
        #endregion
        #region Location
        public Boolean GetLocations(String DeviceIDs)
        {
            return GetLocationsEx(false, DateTime.MinValue, DateTime.MaxValue, DeviceIDs);
        }

        /// <summary>
        /// Loads a location batch for the listed devices, and GetNextLocation then reads it. The
        /// device list goes through the lenient parser, so unparsable ids are dropped instead of
        /// failing the call. "NODATA" returns true with no cursor. A non-OK result, no session or
        /// an exception returns false.
        /// </summary>
        public Boolean GetLocationsEx(Boolean force, DateTime from, DateTime to, String DeviceIDs)
        {
            m_last_error = null;
            locationList = null;
            locationEnum = null;
            if (IsActive()) 
                try
                {
                    locationList = internalService.GetLocationsExAddInfo(m_user_id, force, from, to, StrToIntArraySoft(DeviceIDs));
                    if (IsResultOK(locationList.strResult))
                    {
                        if (locationList.strResult == "OK" && locationList.arrLocation != null)
                        {
                            locationEnum = locationList.arrLocation.GetEnumerator();
                            locationEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        /// <summary>
        /// Returns one formatted line per call and null at the end of the batch.
        /// </summary>
        public String GetNextLocation()
        {
            if (locationEnum != null && locationEnum.MoveNext()) 
                return FormatTextSemicolon((struLocationEx)locationEnum.Current);
            return null;
        }

        /// <summary>
        /// Does not check IsActive. An empty or invalid id list becomes null and is sent as it is.
        /// The commit count is returned for "OK" or "NODATA", and 0 otherwise.
        /// </summary>
        public Int32 CommitLocations(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitLocations(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }
        /// <summary>
        /// Loads the last known positions for GetNextLastLocation and returns the server call time
        /// reported with them. DateTime.MinValue stands for no session, a failed result or an
        /// exception.
        /// </summary>
        public DateTime GetLastLocations(DateTime dt)
        {
            m_last_error = null;
            lastLocList = null;
            lastLocEnum = null;
            if (IsActive())
                try
                {
                    lastLocList = internalService.GetLastLocationsAddInfoNC(m_user_id, dt);
                    if (IsResultOK(lastLocList.strResult))
                    {
                        if (lastLocList.strResult == "OK" && lastLocList.arrLocation != null)
                        {
                            lastLocEnum = lastLocList.arrLocation.GetEnumerator();
                            lastLocEnum.Reset();
                        }
                        return lastLocList.dtaServerCallDate;
                    }
                }
                catch (Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return DateTime.MinValue;
        }

        public String GetNextLastLocation()
        {
            if (lastLocEnum != null && lastLocEnum.MoveNext()) 
                return FormatTextSemicolon((struLocationEx)lastLocEnum.Current);
            return null;
        }

        /// <summary>
        /// Reuses a one-element array in the same way as EventInfoResult.InitDeviceDate, but with
        /// the wrapper's own array, so the two never overwrite each other.
        /// </summary>
        private struDeviceDate[] InitDeviceDate(int idDevice, DateTime dt) 
        {
            if (DeviceDate == null)
            {
                DeviceDate = new struDeviceDate[1];
                DeviceDate[0] = new struDeviceDate();
            }
            DeviceDate[0].intIdDevice = idDevice;
            DeviceDate[0].dtaSearchDate = dt;
            return DeviceDate;
        }
        /// <summary>
        /// Builds the array from GetClientObjects only while it is null, which means the first use
        /// after Login. Later calls only move every entry to the new search date. If the vehicle
        /// list cannot be loaded, the array stays null and the next call tries again.
        /// </summary>
        private struDeviceDate[] InitDeviceDateList(DateTime dt)
        {
            if (DeviceDateList == null)
            {
                clsObjectsExportResult vehicles = internalService.GetClientObjects(m_user_id);
                if (vehicles != null
                    && vehicles.arrObject != null && vehicles.strResult == "OK" && vehicles.arrObject.Length > 0)
                {
                    DeviceDateList = new struDeviceDate[vehicles.arrObject.Length];
                    for (int i = 0; i < vehicles.arrObject.Length; i++)
                    {
                        DeviceDateList[i] = new struDeviceDate();
                        DeviceDateList[i].intIdDevice = vehicles.arrObject[i].intIdDevice;
                    }
                }
            }
            if (DeviceDateList != null) foreach (struDeviceDate d in DeviceDateList) d.dtaSearchDate = dt;
            return DeviceDateList;
        }
        /// <summary>
        /// Returns the vehicle's position at dt when the server marks it LocationTimeValid, and
        /// null otherwise. Dates more than 31 days before now are not requested. Internal
        /// enrichment passes setErr false, so a missing position does not overwrite the outer
        /// call's error.
        /// </summary>
        private struLocationEx GetLocationByDate(DateTime dt, int idDevice, Boolean setErr)
        {
            if (setErr) m_last_error = null;
            if (IsActive())
                if (dt >= DateTime.Now.AddDays(-31)) // nie starsze niż 31 dni od teraz, czy 31 dni od dt 
                    try
                    {
                        clsLocationExportAddInfoResult gpsr = internalService.GetLocationByDateAddInfo(m_user_id, InitDeviceDate(idDevice, dt));
                        if (setErr) IsResultOK(gpsr.strResult);
                        if (gpsr != null && gpsr.strResult == "OK" && gpsr.arrLocation != null && gpsr.arrLocation.Length > 0 
                            && gpsr.arrLocation[0].enuLocationValidity == enumLocationValidity.LocationTimeValid)
                            return gpsr.arrLocation[0];
                    }
                    catch (Exception e)
                    {
                        if (setErr) m_last_error = e.Message.ToString();
                    }
            return null;
        }
        /// <summary>
        /// Sends one request for every client vehicle at dt. It returns one line per location the
        /// server sends back, without the validity check that GetLocationByDate applies. It returns
        /// null for no session, a date too old, no vehicles or a failure.
        /// </summary>
        public String[] GetLocationByDate_ForTabor(DateTime dt)
        {
            m_last_error = null;
            String[] GPS = null;
            if (IsActive())
                if (dt >= DateTime.Now.AddDays(-31)) // nie starsze niż 31 dni od teraz, czy 31 dni od dt 
                    try
                    {
                        struDeviceDate[] arrVeh = InitDeviceDateList(dt);
                        if (arrVeh != null)
                        {
                            clsLocationExportAddInfoResult gpsr = internalService.GetLocationByDateAddInfo(m_user_id, arrVeh);
                            if (IsResultOK(gpsr.strResult) && gpsr.arrLocation != null && gpsr.arrLocation.Length > 0)
                            {
                                GPS = new string[gpsr.arrLocation.Length];
                                for (int i = 0; i < gpsr.arrLocation.Length; i++)
                                    GPS[i] = FormatTextSemicolon(gpsr.arrLocation[i]);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        m_last_error = e.Message.ToString();
                    }
            return GPS;
        }

        /// <summary>
        /// Returns null when no valid position exists or the date is outside the 31-day window.
        /// </summary>
        public String GetLocationByDateVeh(DateTime dt, int idDevice)
        {
            struLocationEx gps = GetLocationByDate(dt, idDevice, true);

            return FormatTextSemicolon(gps);
        }

        #endregion
        #region Message
        /// <summary>
        /// Sends a text message and returns the id of the first message result, or 0 on failure.
        /// The session id goes by ref, so the proxy call can change m_user_id.
        /// </summary>
        public Int64 SendTextMessage(String Message, Int32 idOrder, String Sender, Int32 Priority, Int32 idDevice)
        {
            m_last_error = null;
            if (IsActive())
                try
                {
                    clsSendMessageResult res = internalService.SendTextMessageEx(ref m_user_id, Message, idOrder, false, "", Priority, idDevice);
                    IsResultOK(res.strResult);
                    // The loop returns at its first element, so an empty result array falls
                    // through to 0.
                    if (res.strResult == "OK" && res.arrMessageResult != null)
                        foreach (struMessageResult r in res.arrMessageResult)
                            return r.intIdOutMessage;
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return 0;
        }

        /// <summary>
        /// Loads delivery statuses for the listed devices. The pattern matches GetLocationsEx:
        /// "NODATA" gives true and an immediately empty cursor.
        /// </summary>
        public Boolean GetMsgDeliveryStatuses(String DeviceIDs)
        {
            m_last_error = null;
            msgStatList = null;
            msgStatEnum = null;
            if (IsActive())
                try
                {
                    msgStatList = internalService.GetTextMessageDeliveryStatuses(m_user_id, StrToIntArraySoft(DeviceIDs));
                    if (IsResultOK(msgStatList.strResult))
                    {
                        if (msgStatList.strResult == "OK" && msgStatList.arrMessageDeliveryStatuses != null)
                        {
                            msgStatEnum = msgStatList.arrMessageDeliveryStatuses.GetEnumerator();
                            msgStatEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        public String GetNextMsgDeliveryStatus()
        {
            if (msgStatEnum != null && msgStatEnum.MoveNext()) 
                return FormatTextSemicolon((struMessageDeliveryStatus)msgStatEnum.Current);
            return null;
        }

        public Int32 CommitMsgDeliveryStatuses(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitTextMessageDeliveryStatuses(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }

        /// <summary>
        /// Loads pending text messages for the listed devices into the batch that
        /// GetNextTextMessage reads.
        /// </summary>
        public Boolean GetTextMessages(String DeviceIDs)
        {
            m_last_error = null;
            messageList = null;
            messageEnum = null;
            if (IsActive())
                try
                {
                    messageList = internalService.GetTextMessages(m_user_id, StrToIntArraySoft(DeviceIDs));
                    if (IsResultOK(messageList.strResult))
                    {
                        if (messageList.strResult == "OK" && messageList.arrMessages != null)
                        {
                            messageEnum = messageList.arrMessages.GetEnumerator();
                            messageEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        /// <summary>
        /// Like GetTextMessages with a force flag and a time range, and it uses the same batch and
        /// cursor fields.
        /// </summary>
        public Boolean GetTextMessagesEx(bool force, DateTime from, DateTime to, String DeviceIDs)
        {
            m_last_error = null;
            messageList = null;
            messageEnum = null;
            if (IsActive())
                try
                {
                    messageList = internalService.GetTextMessagesEx(m_user_id, force, from, to, StrToIntArraySoft(DeviceIDs));
                    if (IsResultOK(messageList.strResult))
                    {
                        if (messageList.strResult == "OK" && messageList.arrMessages != null)
                        {
                            messageEnum = messageList.arrMessages.GetEnumerator();
                            messageEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        public String GetNextTextMessage()
        {
            if (messageEnum != null && messageEnum.MoveNext()) 
                return FormatTextSemicolon((struMessage)messageEnum.Current);
            return null;
        }

        public Int32 CommitTextMessages(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitTextMessages(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }
        #endregion
        #region TransportationOrder
        /// <summary>
        /// Fetches an order by its number, passed as the external id string, and returns it in the
        /// struOrder XML form. Null unless the result is "OK".
        /// </summary>
        public String GetTransportationOrder(Int32 idDevice, Int32 idTransportationOrder)
        {
            m_last_error = null;
            try
            {
                clsGetTransportationOrderResult res = internalService.GetTransportationOrder(ref m_user_id, idDevice, idTransportationOrder.ToString());
                if (res.strResult == "OK") return new OrderInfo(res.objOrder).GetXML();
            }
            catch (System.Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return null;
        }

        /// <summary>
        /// Registers an order given as struOrder XML. It parses the XML and looks up the server
        /// copy by ExtID. When one exists, Synchronize takes over the server ids and marks server
        /// tasks missing from the new XML as deleted. After registering, it rebuilds the order from
        /// the filled result and returns it as XML.
        /// </summary>
        public String RegisterTransportationOrder(String order, Int32 idDevice)
        {
            m_last_error = null;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With XmlResolver null, loading does not fetch external resources that the XML refers
            // to.
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(order);
                OrderInfo o = new OrderInfo(doc.DocumentElement);
                // The XML's own enuForceOrderCheck is overridden here, so every registration goes
                // with the check flag set.
                o.ForceOrderCheck = true;
                clsGetTransportationOrderResult res2 = internalService.GetTransportationOrder(ref m_user_id, idDevice, o.ExtID);
                // Only an existing server order with the same ExtID is merged. A new order is
                // registered exactly as it was parsed.
                if (res2.strResult == "OK") o.Synchronize(new OrderInfo(res2.objOrder));
                clsRegisterTransportationOrderResult res = internalService.RegisterTransportationOrder(ref m_user_id, idDevice, o.GetMILEDEX());
                lastOrder_intOutAutomonitoringId = 0;
                lastOrder_strExternalUniqueId = null;
                o.Clear();
                // If the service returns null, the last-order ids stay at 0 and null, and the XML
                // of the cleared order is returned.
                if (res != null)
                {
                    lastOrder_intOutAutomonitoringId = res.objFilledOrder.intOutAutomonitoringId;
                    lastOrder_strExternalUniqueId = res.objFilledOrder.strExternalUniqueId;
                    o.Init(res.objFilledOrder);
                }
                return o.GetXML();
            }
            catch (System.Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return null;
        }

        public String SendTransportationOrder(Int32 idTransportationOrder, Int32 idDevice)
        {
            m_last_error = null;
            try
            {
                clsSendTransportationOrderResult res = internalService.SendTransportationOrder(ref m_user_id, idTransportationOrder.ToString(), idDevice);
                if (res.strResult == "OK")
                    return res.intExecutedOrderNumber.ToString() + ";" + res.intExecutedOrderNumberErrorCode.ToString();
            }
            catch (System.Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return null;
        }
        /// <summary>
        /// Withdraws an order from a device in three service calls: fetch it, register it again
        /// flagged deleted with a forced update, then send it. It returns the server order id on
        /// success. Any failure returns 0, and GetLastError is prefixed with the failing step: 0
        /// for the fetch, 1 for the register, 2 for the send.
        /// </summary>
        public Int32 SendUnassignOrder(String ExternalOrderID, Int32 idDevice)
        {
            m_last_error = null;
            try
            {
                clsGetTransportationOrderResult res = internalService.GetTransportationOrder(ref m_user_id, idDevice, ExternalOrderID);
                if (res.strResult != "OK") 
                {
                    m_last_error = "MILEDEX(0): " + res.strResult;
                    return 0; 
                }
                if (res.objOrder == null) 
                {
                    m_last_error = "MILEDEX(0): Brak obiektu zlecenia";
                    return 0; 
                }
                res.objOrder.boolForceUpdate = true;
                // The flag is set on the structure before OrderInfo reads it. Init sets IsDeleted
                // before any tasks are added, so the cascade in the setter reaches none of them
                // and the tasks keep their own flags.
                res.objOrder.boolIsDeleted = true;
                OrderInfo o = new OrderInfo(res.objOrder);
                clsRegisterTransportationOrderResult res2 = internalService.RegisterTransportationOrder(ref m_user_id, idDevice, o.GetMILEDEX());
                if (res2.strResult != "OK") 
                {
                    m_last_error = "MILEDEX(1): " + res2.strResult;
                    return 0; 
                }
                lastOrder_intOutAutomonitoringId = res2.objFilledOrder.intOutAutomonitoringId;
                lastOrder_strExternalUniqueId = res2.objFilledOrder.strExternalUniqueId;
                clsSendTransportationOrderResult res3 = internalService.SendTransportationOrder(ref m_user_id, lastOrder_intOutAutomonitoringId.ToString(), idDevice);
                if (res3.strResult == "OK")
                    return res2.objFilledOrder.intOutAutomonitoringId;
                m_last_error = "MILEDEX(2): " + res3.strResult;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }

        /// <summary>
        /// Does not check IsActive. Statuses are copied and sorted by change date, and the cursor
        /// is set even when the list is empty.
        /// </summary>
        public Boolean GetActionDeliveryStatuses(String DeviceIDs)
        {
            m_last_error = null;
            taskDeliveryEnum = null;
            taskDeliveryList.Clear();
            try
            {
                clsActionDeliveryStatusExportResult res = internalService.GetActionDeliveryStatuses(m_user_id, StrToIntArraySoft(DeviceIDs));
                if (IsResultOK(res.strResult))
                {
                    if (res.arrActionDeliveryStatuses != null && res.arrActionDeliveryStatuses.Length > 0)
                        foreach (struActionDeliveryStatus i in res.arrActionDeliveryStatuses)
                            taskDeliveryList.Add(i);
                    taskDeliveryList.Sort(Compare);
                    taskDeliveryEnum = taskDeliveryList.GetEnumerator();
                    taskDeliveryEnum.Reset();
                    return true;
                }
            }
            catch (System.Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return false;
        }
        public String GetNextActionDeliveryStatus()
        {
            if (taskDeliveryEnum != null && taskDeliveryEnum.MoveNext()) 
                return FormatTextSemicolon((struActionDeliveryStatus)taskDeliveryEnum.Current);
            return null;
        }
        public Int32 CommitActionDeliveryStatuses(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitActionDeliveryStatuses(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }

        /// <summary>
        /// Each status gets one position lookup at its change time, which means one extra service
        /// call per status. The list is then sorted by change time, and the cursor is set only when
        /// statuses arrived.
        /// </summary>
        public Boolean GetTaskStatuses(String DeviceIDs)
        {
            m_last_error = null;
            taskStatEnum = null;
            taskStatList.Clear();
            if (IsActive())
                try
                {
                    clsTaskStatusesExportResult r = internalService.GetTaskStatuses(m_user_id, StrToIntArraySoft(DeviceIDs));
                    if (IsResultOK(r.strResult))
                    {
                        if (r.arrTaskStatuses != null && r.arrTaskStatuses.Length > 0)
                        {
                            TaskStatus gps;
                            foreach (struTaskStatus i in r.arrTaskStatuses)
                            {
                                gps = new TaskStatus(i);
                                gps.gps = GetLocationByDate(i.dtaChangeTime, i.intDeviceId, false);
                                taskStatList.Add(gps);
                            }
                            taskStatList.Sort(Compare);
                            taskStatEnum = taskStatList.GetEnumerator();
                            taskStatEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        public String GetNextTaskStatus()
        {
            if (taskStatEnum != null && taskStatEnum.MoveNext()) 
                return FormatTextSemicolon((TaskStatus)taskStatEnum.Current);
            return null;
        }

        public Int32 CommitTaskStatuses(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitTaskStatuses(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }

        /// <summary>
        /// Each report gets a position lookup at its report time. Reports keep the order the server
        /// sent them in.
        /// </summary>
        public Boolean GetTaskReports()
        {
            m_last_error = null;
            taskReportsList.Clear();
            taskReportsEnum = null;
            if (IsActive())
                try
                {
                    clsLoadingWithAttributeExportResult res = internalService.GetLoadingsWithAttributes(m_user_id);
                    if (IsResultOK(res.strResult))
                    {
                        if (res.strResult == "OK" && res.arrLoadings != null)
                        {
                            TaskReport R;
                            foreach (struLoadingWithAttributesOut i in res.arrLoadings)
                            {
                                R = new TaskReport(i);
                                R.gps = GetLocationByDate(i.dtaLoadingReportTime, i.intIdDevice, false);
                                taskReportsList.Add(R);
                            }
                            taskReportsEnum = taskReportsList.GetEnumerator();
                            taskReportsEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        /// <summary>
        /// Each report is built as XML and then passed through the Windows-1250 round trip.
        /// </summary>
        public String GetNextTaskReport()
        {
            if (taskReportsEnum != null && taskReportsEnum.MoveNext()) 
                return encodeWin1250(ToXmlDoc((TaskReport)taskReportsEnum.Current));
            return null;
        }

        public Int32 CommitTaskReports(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitLoadings(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }
        #endregion
        #region Event
        /// <summary>
        /// The stream writes its error straight into m_last_error through the out parameter.
        /// </summary>
        public Boolean GetEvents()
        {
            return EventsAll.GetEvents(ref internalService, m_user_id, out m_last_error);
        }

        /// <summary>
        /// At the end of the list, null stays null through ToXmlDoc and encodeWin1250.
        /// </summary>
        public String GetNextEvent()
        {
            return encodeWin1250(ToXmlDoc(EventsAll.GetNextEvent()));
        }

        /// <summary>
        /// The only event commit in this class. The ETA and geofencing streams have none of their
        /// own.
        /// </summary>
        public Int32 CommitEvents(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitEvents(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }
        #endregion
        #region Event - ETA
        public Boolean GetEventsETA()
        {
            return EventsETA.GetEvents(ref internalService, m_user_id, out m_last_error);
        }

        public String GetNextEventETA()
        {
            return encodeWin1250(ToXmlDoc(EventsETA.GetNextEvent()));
        }
        #endregion
        #region Event - Geofencing
        /// <summary>
        /// Registers or updates a circular zone for the device and returns the zone id the server
        /// assigned, or 0.
        /// </summary>
        public Int32 RegisterGeofencing(Int32 idDevice, Int32 idGeoZone, String idExtGeoZone, String GeoZoneName,
            Double Lon, Double Lat, Int32 RadiusInMeters, DateTime dtValidity, Int32 TimeToStayLimit,
            Boolean EnterAlert, Boolean ExitAlert, Boolean TimeAlert, Boolean DriverWarning,
            String DriverWarningMsg, Boolean SingleUseZone, String idEvent)
        {
            m_last_error = null;
            struGeoZone z = new struGeoZone();

            z.intIdZone = idGeoZone; // Identifier of GeoZone to update, nused in new registration
            z.strExternalUniqueId = idExtGeoZone; // External identifier
            z.strGeoZoneName = GeoZoneName; // Name
            z.dblZoneCenterX = Lon; // Zone center longitude
            z.dblZoneCenterY = Lat; // Zone center latitude
            z.intZoneRadius = RadiusInMeters; // Zone radius in meters
            z.dtaZoneValidityLimit = dtValidity; // Zone validity limit
            z.intZoneTimeLimit = TimeToStayLimit; // Time limit for zone stay
            z.boolZoneInAlert = EnterAlert; // Alert upon entering the zone
            z.boolZoneOutAlert = ExitAlert; // Alert upon leaving the zone
            z.boolZoneTimeAlert = TimeAlert; // Alert upon exceeding the time limit
            z.boolDriverWarning = DriverWarning; // Warning for the driver
            z.strDriverWarningMessage = DriverWarningMsg; // Warning message for the driver

            // An event id is attached only when one is given and it is not "0".
            if (!String.IsNullOrEmpty(idEvent) && idEvent != "0") z.strEventId = idEvent; // Defines if this zone should send a Geo-fencing event

            z.boolOneTimeZone = SingleUseZone; // Defines if this zone should be automatically deleted after leaving the zone
            z.intOutAutomonitoringId = 0; // Automonitoring ID assigned to this zone; should not be provided in new registration

            try
            {
                clsRegisterGeoZoneResult res = internalService.RegisterGeoZone(ref m_user_id, idDevice, z);
                if (res.strResult == "OK" && res.objFilledZone != null) return res.objFilledZone.intOutAutomonitoringId;
            }
            catch (System.Exception e) { m_last_error = e.Message.ToString(); }
            return 0;
        }

        /// <summary>
        /// Returns true only when the send result is "OK".
        /// </summary>
        public Boolean SendGeofencing(Int32 idGeoZone, Int32 idDevice)
        {
            m_last_error = null;
            try
            {
                if (internalService.SendGeoZone(ref m_user_id, idGeoZone.ToString(), idDevice).strResult == "OK")
                    return true; 
            }
            catch (System.Exception e) { m_last_error = e.Message.ToString(); }
            return false;
        }
        /// <summary>
        /// Uses the strict parse, so one bad id sends nothing and returns 0 with the parse message
        /// kept. Each send clears m_last_error, so after the loop the error reflects only the last
        /// device. Example: with "5;7" and 7 failing, the method returns 1.
        /// </summary>
        public Int32 SendGeofencing(Int32 idGeoZone, String DeviceIDs)
        {
            int ret = 0;
            int[] idDevList = StrToIntArray(DeviceIDs);
            if (idDevList != null)
                foreach (int idDevice in idDevList)
                    if (SendGeofencing(idGeoZone, idDevice))
                        ret++;
            return ret;
        }

        public Boolean GetEventsGeofencing()
        {
            return EventsGeofencing.GetEvents(ref internalService, m_user_id, out m_last_error);
        }

        public String GetNextEventGeofencing()
        {
            return encodeWin1250(ToXmlDoc(EventsGeofencing.GetNextEvent()));
        }
        #endregion
        #region Parameters
        /// <summary>
        /// Loads parameter values for the listed devices, following the same pattern as
        /// GetLocationsEx.
        /// </summary>
        public Boolean GetParameters(String DeviceIDs)
        {
            m_last_error = null;
            paramList = null;
            paramEnum = null;
            if (IsActive())
                try
                {
                    paramList = internalService.GetParameters(m_user_id, StrToIntArraySoft(DeviceIDs));
                    if (IsResultOK(paramList.strResult))
                    {
                        if (paramList.strResult == "OK" && paramList.arrParameter != null)
                        {
                            paramEnum = paramList.arrParameter.GetEnumerator();
                            paramEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        public String GetNextParameter()
        {
            if (paramEnum != null && paramEnum.MoveNext()) 
                return FormatTextSemicolon((struParameter)paramEnum.Current);
            return null;
        }

        public Int32 CommitParameters(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitParameters(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }
        #endregion
        #region Instruction
        /// <summary>
        /// Collects the server's report definitions as XML and then appends five fixed loading
        /// definitions. The fixed ones are added for "NODATA" as well. Definitions that convert to
        /// null or empty text are skipped.
        /// </summary>
        public Boolean GetInstructionSet()
        {
            m_last_error = null;
            instrList.Clear();
            instrEnum = null;
            if (IsActive())
                try
                {
                    clsActivityList res = internalService.GetActivityList(m_user_id);
                    if (IsResultOK(res.strResult))
                    {
                        if (res.strResult == "OK" && res.arrActivityDef != null)
                        {
                            String instr;
                            foreach (struActivityDef i in res.arrActivityDef)
                            {
                                instr = ToXmlDoc(i);
                                if (!String.IsNullOrEmpty(instr))
                                {
                                    instrList.Add(instr);
                                }
                            }
                        }
                        instrList.Add(CreateInstruction_Loading("TASK_1", "Załadunek")); 
                        instrList.Add(CreateInstruction_Loading("TASK_2", "Wyładunek")); 
                        instrList.Add(CreateInstruction_Loading("TASK_38", "CLWW")); 
                        instrList.Add(CreateInstruction_Loading("TASK_39", "CLWZ")); 
                        instrList.Add(CreateInstruction_Loading("TASK_40", "CLGR")); 

                        instrEnum = instrList.GetEnumerator();
                        instrEnum.Reset();
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        public String GetNextInstruction()
        {
            if (instrEnum != null && instrEnum.MoveNext()) return (String)instrEnum.Current;
            return null;
        }
        #endregion
        #region RouteCard
        /// <summary>
        /// Registers one outgoing route card for the device and driver, named after PW, and then
        /// sends it. It returns "routeCardId;orderNumber;errorCode;resultText" and includes the
        /// send result whatever its outcome. It returns null when the registration does not give
        /// back a filled route card.
        /// </summary>
        public String SendRouteCard(DateTime dt, int idDevice, int idDriver, int idPW, String PW)
        {
            m_last_error = null;
            if (IsActive())
                try
                {
                    struFleetManRouteEx[] arrRouteCard = new struFleetManRouteEx[1];
                    struFleetManRouteEx newRouteCard;
                    arrRouteCard[0] = newRouteCard = new struFleetManRouteEx();
                    newRouteCard.boolIsDeleted = false;
                    newRouteCard.boolIncomingDirection = false; //Out
                    newRouteCard.dtaIssueDate = dt;
                    newRouteCard.intIdDevice = idDevice;
                    newRouteCard.intIdDriver = idDriver;

                    newRouteCard.strRouteName = String.Format("{0}", PW);

                    newRouteCard.intOutAutomonitoringId = 0;
                    newRouteCard.strRouteAim = "Delegacja";

                    clsRegisterRouteCardListResult res = internalService.RegisterRouteCards(ref m_user_id, arrRouteCard);
                    if (IsResultOK(res.strResult) && res.strResult == "OK" && res.objFilledRouteCardList != null && res.objFilledRouteCardList.Length > 0)
                    {
                        Int32 id = res.objFilledRouteCardList[0].intOutAutomonitoringId;
                        clsSendTransportationRouteResult res2 = internalService.SendTransportationRoute(ref m_user_id, id.ToString(), idDevice);
                        return String.Format("{0};{1};{2}", id, res2.intExecutedOrderNumber, res2.intExecutedOrderNumberErrorCode.ToString() + ";" + res2.strResult);
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return null;
        }

        /// <summary>
        /// Loads route cards for the listed devices without forcing, with both dates at
        /// DateTime.MinValue.
        /// </summary>
        public Boolean GetRouteCard(String DeviceIDs)
        {
            m_last_error = null;
            routeCardList = null;
            routeCardEnum = null;
            if (IsActive())
                try
                {
                    routeCardList = internalService.GetRouteCard(m_user_id, false, DateTime.MinValue, DateTime.MinValue, StrToIntArraySoft(DeviceIDs));
                    if (IsResultOK(routeCardList.strResult))
                    {
                        if (routeCardList.strResult == "OK" && routeCardList.arrRouteCard != null)
                        {
                            routeCardEnum = routeCardList.arrRouteCard.GetEnumerator();
                            routeCardEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        /// <summary>
        /// Each route card is serialized by Utils.CreateXMLFromType as a struRouteCard.
        /// </summary>
        public String GetNextRouteCard()
        {
            if (routeCardEnum != null && routeCardEnum.MoveNext()) 
                return CreateXMLFromType(typeof(struRouteCard), routeCardEnum.Current);
            return null;
        }

        public Int32 CommitRouteCard(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitRouteCard(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }

        /// <summary>
        /// Reloads the definition caches. For each activity it stores "id=description" and a key
        /// for every answer of a dictionary question with more than one answer. It returns the
        /// total number of entries, which is zero when there is no session or the load fails. It
        /// also clears m_last_error.
        /// </summary>
        private int GetDefIS()
        {
            m_last_error = null;
            reportsIS.Clear();
            answersIS.Clear();
            if (IsActive())
                try
                {
                    clsActivityList res = internalService.GetActivityList(m_user_id);
                    if (IsResultOK(res.strResult) && res.strResult == "OK" && res.arrActivityDef != null)
                    {
                        foreach (struActivityDef r1 in res.arrActivityDef)
                        {
                            reportsIS.Add(String.Format("{0}={1}", r1.intActivityId, r1.strDescription));
                            foreach (struQuestion q in r1.arrQuestions ?? new struQuestion[0])
                            {
                                // Questions that are not dictionary questions, or that have a
                                // single answer, are not recorded. Their answers are written under
                                // option "in1".
                                if (q.boolFromDictionary && q.arrAnswers != null && q.arrAnswers.Length > 1)
                                {
                                    foreach (struAnswer a in q.arrAnswers)
                                    {
                                        answersIS.Add(String.Format("{0}~{1}~{2}", r1.intActivityId, q.intQuestionId, a.strAnswerId));
                                    }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return reportsIS.Count + answersIS.Count;
        }
        /// <summary>
        /// Loads the definitions on first use and then looks up "id=" as a prefix. Example: "12="
        /// matches "12=..." but not "1=...". The text returned is the part between the first '='
        /// and the next '=', if any.
        /// </summary>
        private string GetReportDescr(string ReportID)
        {
            string ret = null;
            if (reportsIS.Count > 0 || GetDefIS() > 0)
            {
                ret = reportsIS.Find(delegate(string s) { return !String.IsNullOrEmpty(s) && s.StartsWith(ReportID + "="); });
                if (!String.IsNullOrEmpty(ret)) ret = ret.Split('=')[1];
            }
            return ret;
        }
        /// <summary>
        /// Loads route card activities, keeps the earliest 30 and attaches positions at their begin
        /// and end. It returns true for "OK" or "NODATA", and GetNextRouteCardActivity reads the
        /// result.
        /// </summary>
        public Boolean GetRouteCardActivity()
        {
            m_last_error = null;
            routeCardActivityList.Clear();
            routeCardActivityEnum = null;

            // Answers can only be written with definitions loaded. With no definitions at all, the
            // call returns false before asking for activities.
            if (answersIS.Count <= 0 && GetDefIS() <= 0) return false;
            if (IsActive())
                try
                {
                    clsRouteCardActivityResult r = internalService.GetRouteCardComplete(m_user_id);
                    if (IsResultOK(r.strResult))
                    {
                        if (r.strResult == "OK" && r.arrRouteCardActivity != null)
                        {
                            List<struRouteCardActivity> q = new List<struRouteCardActivity>();
                            q.AddRange(r.arrRouteCardActivity);
                            q.Sort(Compare);
                            RouteCardReport a;
                            // After sorting, only the first 30 activities (the earliest) are
                            // prepared. This caps the position lookups at 60 per call.
                            for (int i = 0; i < 30 && i < q.Count; i++)
                            {
                                struRouteCardActivity aq = q[i];
                                a = new RouteCardReport(aq);
                                a.gpsBegin = GetLocationByDate(aq.dtaBegin, aq.intIdDevice, false);
                                // When begin and end are equal, one lookup serves both.
                                if (aq.dtaBegin == aq.dtaEnd)
                                    a.gpsEnd = a.gpsBegin;
                                else a.gpsEnd = GetLocationByDate(aq.dtaEnd, aq.intIdDevice, false);
                                routeCardActivityList.Add(a);
                            }
                            q.Clear();
                            routeCardActivityEnum = routeCardActivityList.GetEnumerator();
                            routeCardActivityEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        public String GetNextRouteCardActivity()
        {
            if (routeCardActivityEnum != null && routeCardActivityEnum.MoveNext()) 
                return encodeWin1250(ToXmlDoc((RouteCardReport)routeCardActivityEnum.Current));
            return null;
        }

        /// <summary>
        /// Each commit clears m_last_error, so when both run, the error left is the attribute
        /// commit's.
        /// </summary>
        public Int32 CommitRouteCardActivity(String idsTask, String idsAttr)
        {
            int ret = 0;
            if (!String.IsNullOrEmpty(idsTask)) ret += CommitRouteCardTask(idsTask);
            if (!String.IsNullOrEmpty(idsAttr)) ret += CommitRouteCardTaskAttribute(idsAttr);
            return ret;
        }

        private Boolean GetRouteCardTask(String DeviceIDs)
        {
            m_last_error = null;
            routeCardTaskList = null;
            routeCardTaskEnum = null;
            if (IsActive())
                try
                {
                    routeCardTaskList = internalService.GetRouteCardTask(m_user_id, false, DateTime.MinValue, DateTime.MinValue, StrToIntArraySoft(DeviceIDs));
                    if (IsResultOK(routeCardTaskList.strResult))
                    {
                        if (routeCardTaskList.strResult == "OK" && routeCardTaskList.arrRouteCardTask != null)
                        {
                            routeCardTaskEnum = routeCardTaskList.arrRouteCardTask.GetEnumerator();
                            routeCardTaskEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        private String GetNextRouteCardTask()
        {
            if (routeCardTaskEnum != null && routeCardTaskEnum.MoveNext()) 
                return CreateXMLFromType(typeof(struRouteCardTask), routeCardTaskEnum.Current);
            return null;
        }

        /// <summary>
        /// Commits route card tasks for CommitRouteCardActivity. It returns the server count for
        /// "OK" or "NODATA" and 0 otherwise.
        /// </summary>
        private Int32 CommitRouteCardTask(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitRouteCardTask(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }

        private Boolean GetRouteCardTaskAttribute(String DeviceIDs)
        {
            m_last_error = null;
            routeCardTaskAttribList = null;
            routeCardTaskAttribEnum = null;
            if (IsActive())
                try
                {
                    routeCardTaskAttribList = internalService.GetRouteCardTaskAttribute(m_user_id, false, DateTime.MinValue, DateTime.MinValue, StrToIntArraySoft(DeviceIDs));
                    if (IsResultOK(routeCardTaskAttribList.strResult))
                    {
                        if (routeCardTaskAttribList.strResult == "OK" && routeCardTaskAttribList.arrRouteCardTaskAttribute != null)
                        {
                            routeCardTaskAttribEnum = routeCardTaskAttribList.arrRouteCardTaskAttribute.GetEnumerator();
                            routeCardTaskAttribEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        private String GetNextRouteCardTaskAttribute()
        {
            if (routeCardTaskAttribEnum != null && routeCardTaskAttribEnum.MoveNext()) 
                return CreateXMLFromType(typeof(struRouteCardTaskAttribute), routeCardTaskAttribEnum.Current);
            return null;
        }

        /// <summary>
        /// Commits route card task attributes for CommitRouteCardActivity, with the same return
        /// rule.
        /// </summary>
        private Int32 CommitRouteCardTaskAttribute(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitRouteCardTaskAttribute(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }

        private Boolean GetRouteCardTaskStatus(String DeviceIDs)
        {
            m_last_error = null;
            routeCardTaskStatusList = null;
            routeCardTaskStatusEnum = null;
            if (IsActive())
                try
                {
                    routeCardTaskStatusList = internalService.GetRouteCardTaskStatus(m_user_id, false, DateTime.MinValue, DateTime.MinValue, StrToIntArraySoft(DeviceIDs));
                    if (IsResultOK(routeCardTaskStatusList.strResult))
                    {
                        if (routeCardTaskStatusList.strResult == "OK" && routeCardTaskStatusList.arrRouteCardTaskStatus != null)
                        {
                            routeCardTaskStatusEnum = routeCardTaskStatusList.arrRouteCardTaskStatus.GetEnumerator();
                            routeCardTaskStatusEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        private String GetNextRouteCardTaskStatus()
        {
            if (routeCardTaskStatusEnum != null && routeCardTaskStatusEnum.MoveNext()) 
                return CreateXMLFromType(typeof(struRouteCardTaskStatus), routeCardTaskStatusEnum.Current);
            return null;
        }

        private Int32 CommitRouteCardTaskStatus(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitRouteCardTaskStatus(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }
        #endregion
        #region TachoData
        /// <summary>
        /// Loads tachograph activities for the listed devices into the batch that GetNextTachoData
        /// reads.
        /// </summary>
        public Boolean GetTachoData(String DeviceIDs)
        {
            m_last_error = null;
            tachoList = null;
            tachoEnum = null;
            if (IsActive())
                try
                {
                    tachoList = internalService.GetTachoActivity(m_user_id, StrToIntArraySoft(DeviceIDs));
                    if (IsResultOK(tachoList.strResult))
                    {
                        if (tachoList.strResult == "OK" && tachoList.arrTachoActivity != null)
                        {
                            tachoEnum = tachoList.arrTachoActivity.GetEnumerator();
                            tachoEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        public String GetNextTachoData()
        {
            if (tachoEnum != null && tachoEnum.MoveNext()) 
                return FormatTextSemicolon((struTachoActivity)tachoEnum.Current);
            return null;
        }

        public Int32 CommitTachoData(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitTachoActivity(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }

        /// <summary>
        /// Builds a 17-field line for one vehicle. Fields 0 to 2 are device, from and to. Fields 3
        /// and 4 hold distance and fuel, filled only when the statistic is StatisticValid. Fields 5
        /// to 10 describe the position at from and fields 11 to 16 the position at to; each group
        /// stays empty unless a valid position lies close enough to its time.
        /// </summary>
        public String GetDrivingData(DateTime from, DateTime to, Int32 idDevice)
        {
            m_last_error = null;
            if (IsActive())
                try
                {
                    int[] arrDevices = { idDevice };
                    String[] res = new string[17];
                    res[0] = idDevice.ToString();
                    res[1] = FormatDate(from);
                    res[2] = FormatDate(to);

                    clsDeviceStatisticFlow r1 = internalService.GetDeviceStatisticFlow(m_user_id, from, to, arrDevices);
                    if (IsResultOK(r1.strResult))
                        if (r1.arrDeviceStatistic != null && r1.arrDeviceStatistic.Length > 0 && r1.arrDeviceStatistic[0].enuStatisticCode == enuDeviceStatisticCode.StatisticValid)
                        {
                            res[3] = r1.arrDeviceStatistic[0].dblDistance.ToString();
                            res[4] = r1.arrDeviceStatistic[0].dblFuelConsumed.ToString();
                        }

                    struLocationEx r2 = GetLocationByDate(from, idDevice, false);
                    // The position is used only when its time lies less than 3 minutes before or
                    // after from. Example: a position 2 minutes before from is used; one 4 minutes
                    // away leaves fields 5 to 10 empty.
                    if ( // jeżeli zgadza się czas całe jest OK
                        (r2 != null && r2.dtaIdTime <= from && from - r2.dtaIdTime < TimeSpan.FromMinutes(3)) ||
                        (r2 != null && r2.dtaIdTime >= from && r2.dtaIdTime - from < TimeSpan.FromMinutes(3)))
                    {
                        res[5] = FormatDate(r2.dtaIdTime);
                        res[6] = r2.dblX.ToString();
                        res[7] = r2.dblY.ToString();
                        res[8] = r2.intOdometer.ToString();
                        res[9] = r2.strTrailerId == "-1" ? null : r2.strTrailerId;
                        res[10] = r2.strTrailerRegistrationNo;
                    }

                    struLocationEx r3 = GetLocationByDate(to, idDevice, false);
                    if ( // jeżeli zgadza się czas całe jest OK
                        (r3 != null && r3.dtaIdTime <= to && to - r3.dtaIdTime < TimeSpan.FromMinutes(3)) ||
                        (r3 != null && r3.dtaIdTime >= to && r3.dtaIdTime - to < TimeSpan.FromMinutes(3)))
                    {
                        res[11] = FormatDate(r3.dtaIdTime);
                        res[12] = r3.dblX.ToString();
                        res[13] = r3.dblY.ToString();
                        res[14] = r3.intOdometer.ToString();
                        res[15] = r3.strTrailerId == "-1" ? null : r3.strTrailerId;
                        res[16] = r3.strTrailerRegistrationNo;
                    }
                    return String.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};{9};{10};{11};{12};{13};{14};{15};{16}", res);
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return null;
        }
        /// <summary>
        /// Returns one GetDrivingData line per client vehicle, all for the same range. It returns
        /// null for no session, a from older than 31 days, or no vehicle list. A failed vehicle
        /// leaves a null entry.
        /// </summary>
        public String[] GetDrivingData_ForTabor(DateTime from, DateTime to)
        {
            m_last_error = null;
            String[] res = null;
            // A to that is not after from is replaced by the current time.
            if (to <= from) to = DateTime.Now;
            if (IsActive())
                if (from >= DateTime.Now.AddDays(-31)) // nie starsze niż 31 dni od teraz, czy 31 dni od dt 
                    try
                    {
                        struDeviceDate[] arrVeh = InitDeviceDateList(from);
                        if (arrVeh != null)
                        {
                            res = new string[arrVeh.Length];
                            int i = 0;
                            foreach (struDeviceDate v in arrVeh)
                                res[i++] = GetDrivingData(from, to, v.intIdDevice);
                        }
                    }
                    catch (System.Exception e)
                    {
                        m_last_error = e.Message.ToString();
                    }
            return res;
        }
        #endregion
        #region Corridor
        /// <summary>
        /// Converts corridor data to the service structure. Routes are flattened into one point
        /// array: each route's via points come first as MagneticViaPoint, then its place as a
        /// StationPoint when it has one.
        /// </summary>
        public static struCorridor CorridorInfoToMILEDEX(CorridorInfo corridor)
        {
            if (corridor == null) return null;
            struCorridor ret = new struCorridor();
            // An empty id becomes 0. Convert.ToInt32 throws on text that is not numeric.
            ret.intOutAutomonitoringId = String.IsNullOrEmpty(corridor.id) ? 0 : Convert.ToInt32(corridor.id);
            ret.strExternalUniqueId = corridor.ext_id;
            ret.strCorridorName = corridor.name;
            ret.boolIsDeleted = corridor.isDeleted;
            ret.intIdDevice = String.IsNullOrEmpty(corridor.vehicle.id) ? 0 : Convert.ToInt32(corridor.vehicle.id);

            ret.objNavigationProfile = new struNavigationProfile();
            ret.objNavigationProfile.strProfileName = corridor.vehicle.navigationProfile.name;
            ret.objNavigationProfile.strDisplayName = corridor.vehicle.navigationProfile.description;
            ret.objNavigationProfile.intLength = corridor.vehicle.navigationProfile.length;
            ret.objNavigationProfile.intWidth = corridor.vehicle.navigationProfile.width;
            ret.objNavigationProfile.bytHeight = corridor.vehicle.navigationProfile.height;
            ret.objNavigationProfile.intWeight = corridor.vehicle.navigationProfile.weight;
            ret.objNavigationProfile.bytAxleLoad = corridor.vehicle.navigationProfile.axleLoad;
            ret.objNavigationProfile.bytHasTrailer = corridor.vehicle.navigationProfile.hasTrailer;
            ret.objNavigationProfile.bytIsExplosive = (Byte)(corridor.vehicle.navigationProfile.isExplosive ? 1 : 0);
            ret.objNavigationProfile.bytIsHazardousMaterial = (Byte)(corridor.vehicle.navigationProfile.isHazardousMaterial ? 1 : 0);
            ret.objNavigationProfile.bytIsWaterEndangered = (Byte)(corridor.vehicle.navigationProfile.isWaterEndangered ? 1 : 0);
            ret.objNavigationProfile.bytRoutingOption = corridor.vehicle.navigationProfile.routingOption;
            ret.objNavigationProfile.bytStreetPreference = corridor.vehicle.navigationProfile.streetPreference;
            ret.objNavigationProfile.bytUseFerries = corridor.vehicle.navigationProfile.useFerries;
            ret.objNavigationProfile.bytUseMotorways = corridor.vehicle.navigationProfile.useMotorways;
            ret.objNavigationProfile.bytUseUTurn = corridor.vehicle.navigationProfile.useUTurn;
            ret.objNavigationProfile.bytVehicleType = corridor.vehicle.navigationProfile.vehicleType;
            ret.objNavigationProfile.intCostUTurns1 = corridor.vehicle.navigationProfile.costUTurns1;
            ret.objNavigationProfile.intCostUTurns2 = corridor.vehicle.navigationProfile.costUTurns2;
            ret.objNavigationProfile.strClassOfDangerousGoods = corridor.vehicle.navigationProfile.classOfDangerousGoods;
            ret.objNavigationProfile.strNaviSpecificParam1 = corridor.vehicle.navigationProfile.naviSpecificParam1;
            ret.objNavigationProfile.strNaviSpecificParam2 = corridor.vehicle.navigationProfile.naviSpecificParam2;
            ret.objNavigationProfile.strNaviSpecificParam3 = corridor.vehicle.navigationProfile.naviSpecificParam3;
            ret.objNavigationProfile.strNaviSpecificParam4 = corridor.vehicle.navigationProfile.naviSpecificParam4;
            ret.objNavigationProfile.strNaviSpecificParam5 = corridor.vehicle.navigationProfile.naviSpecificParam5;

            List<struCorridorPoint> cp = new List<struCorridorPoint>();
            for (int i = 0; i < corridor.routes.Count; i++)
            {
                List<CorridorInfo.PointInfo> rs = corridor.routes[i].points;
                for (int j = 0; j < rs.Count; j++)
                {
                    CorridorInfo.PointInfo r = rs[j];
                    struCorridorPoint p = new struCorridorPoint();
                    p.intOutAutomonitoringId = String.IsNullOrEmpty(r.id) ? 0 : Convert.ToInt32(r.id);
                    p.strExternalUniqueId = r.ext_id;
                    p.enuPointType = enuPointType.MagneticViaPoint;
                    p.dblX = r.lon;
                    p.dblY = r.lat;
                    p.intHeading = r.heading;
                    p.boolIsDeleted = r.isDeleted;
                    p.objReferencedTask = null;
                    cp.Add(p);                    
                }
                // A place is added only when its ext_id is set. It becomes a StationPoint with a
                // task reference: task id 1, the route's device and an outgoing direction.
                if (!String.IsNullOrEmpty(corridor.routes[i].place.ext_id))
                {
                    CorridorInfo.PointInfo r = corridor.routes[i].place.point;
                    struCorridorPoint p = new struCorridorPoint();
                    p.intOutAutomonitoringId = String.IsNullOrEmpty(r.id) ? 0 : Convert.ToInt32(r.id);
                    p.strExternalUniqueId = r.ext_id;
                    p.enuPointType = enuPointType.StationPoint;
                    p.dblX = r.lon;
                    p.dblY = r.lat;
                    p.intHeading = r.heading;
                    p.boolIsDeleted = r.isDeleted;
                    p.objReferencedTask = new struTaskReference();
                    p.objReferencedTask.intIdDevice = ret.intIdDevice;
                    p.objReferencedTask.intIdTask = 1;
                    p.objReferencedTask.strExternalTaskUniqueId = corridor.routes[i].place.ext_id;
                    p.objReferencedTask.boolTaskIncomingDirection = false;
                    p.objReferencedTask.boolIsDeleted = corridor.routes[i].place.isDeleted;
                    cp.Add(p);
                }
            }
            // A corridor without any points gives null.
            if (cp.Count <= 0) return null;
            ret.arrCorridorPoints = cp.ToArray();
            return ret;
        }

        /// <summary>
        /// Parses the XML with XmlResolver null and converts it. An empty string returns null, and
        /// malformed XML throws to the caller.
        /// </summary>
        public static struCorridor CorridorInfoToMILEDEX(string corridorXML)
        {
            if (!String.IsNullOrEmpty(corridorXML))
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(corridorXML);
                try { doc.Save(@"C:\Fenmedor\SFM\TEMP\MILEDEX_TEST\TESTY\MILEDEX\test.CorridorInfoToMILEDEX.xml"); } catch (System.Exception) { }
                return CorridorInfoToMILEDEX(new CorridorInfo(doc.DocumentElement));
            }
            return null;
        }

        /// <summary>
        /// Converts a service corridor back to corridor data and splits the flat point list into
        /// routes again.
        /// </summary>
        public static CorridorInfo CorridorInfoFromMILEDEX(struCorridor corridor)
        {
            if (corridor != null)
            {
                CorridorInfo ret = new CorridorInfo();
                ret.id = corridor.intOutAutomonitoringId.ToString();
                ret.ext_id = corridor.strExternalUniqueId;
                ret.name = corridor.strCorridorName;
                ret.isDeleted = corridor.boolIsDeleted;
                ret.vehicle.id = corridor.intIdDevice.ToString();

                ret.vehicle.navigationProfile.name = corridor.objNavigationProfile.strProfileName;
                ret.vehicle.navigationProfile.description = corridor.objNavigationProfile.strDisplayName;
                // The length goes through Byte.Parse, so a length above 255 throws.
                ret.vehicle.navigationProfile.length = Byte.Parse(corridor.objNavigationProfile.intLength.ToString());
                ret.vehicle.navigationProfile.width = corridor.objNavigationProfile.intWidth;
                ret.vehicle.navigationProfile.height = corridor.objNavigationProfile.bytHeight;
                ret.vehicle.navigationProfile.weight = corridor.objNavigationProfile.intWeight;
                ret.vehicle.navigationProfile.axleLoad = corridor.objNavigationProfile.bytAxleLoad;
                ret.vehicle.navigationProfile.hasTrailer = corridor.objNavigationProfile.bytHasTrailer;
                ret.vehicle.navigationProfile.isExplosive = corridor.objNavigationProfile.bytIsExplosive == 1;
                ret.vehicle.navigationProfile.isHazardousMaterial = corridor.objNavigationProfile.bytIsHazardousMaterial == 1;
                ret.vehicle.navigationProfile.isWaterEndangered = corridor.objNavigationProfile.bytIsWaterEndangered == 1;
                ret.vehicle.navigationProfile.routingOption = corridor.objNavigationProfile.bytRoutingOption;
                ret.vehicle.navigationProfile.streetPreference = corridor.objNavigationProfile.bytStreetPreference;
                ret.vehicle.navigationProfile.useFerries = corridor.objNavigationProfile.bytUseFerries;
                ret.vehicle.navigationProfile.useMotorways = corridor.objNavigationProfile.bytUseMotorways;
                ret.vehicle.navigationProfile.useUTurn = corridor.objNavigationProfile.bytUseUTurn;
                ret.vehicle.navigationProfile.vehicleType = corridor.objNavigationProfile.bytVehicleType;
                ret.vehicle.navigationProfile.costUTurns1 = corridor.objNavigationProfile.intCostUTurns1;
                ret.vehicle.navigationProfile.costUTurns2 = corridor.objNavigationProfile.intCostUTurns2;
                ret.vehicle.navigationProfile.classOfDangerousGoods = corridor.objNavigationProfile.strClassOfDangerousGoods;
                ret.vehicle.navigationProfile.naviSpecificParam1 = corridor.objNavigationProfile.strNaviSpecificParam1;
                ret.vehicle.navigationProfile.naviSpecificParam2 = corridor.objNavigationProfile.strNaviSpecificParam2;
                ret.vehicle.navigationProfile.naviSpecificParam3 = corridor.objNavigationProfile.strNaviSpecificParam3;
                ret.vehicle.navigationProfile.naviSpecificParam4 = corridor.objNavigationProfile.strNaviSpecificParam4;
                ret.vehicle.navigationProfile.naviSpecificParam5 = corridor.objNavigationProfile.strNaviSpecificParam5;

                CorridorInfo.RouteInfo ri = null;
                Boolean newRoute = true;
                // A new route starts at the first point and after every station point that carries
                // a task reference. Example: via, via, station, via, station gives route 1 with
                // two points and a place, then route 2 with one point and a place.
                for (int i = 0; i < corridor.arrCorridorPoints.Length; i++)
                {
                    struCorridorPoint p = corridor.arrCorridorPoints[i];
                    if (newRoute)
                    {
                        ret.routes.Add(ri = new CorridorInfo.RouteInfo());
                        newRoute = false;
                    }
                    CorridorInfo.PointInfo pi = null;
                    // A station point with a task ends its route. The point's coordinates are
                    // stored as the route's place point instead of in the points list.
                    if ((int)p.enuPointType == (int)enuPointType.StationPoint && p.objReferencedTask != null)
                    {
                        ri.name = p.objReferencedTask.strExternalTaskUniqueId;
                        ri.id = p.objReferencedTask.intIdTask.ToString();
                        ri.planningType = 2;
                        ri.routeType = 2;
                        ri.isDeleted = p.objReferencedTask.boolIsDeleted;
                        ri.place.id = p.objReferencedTask.intIdTask.ToString();
                        ri.place.ext_id = p.objReferencedTask.strExternalTaskUniqueId;
                        ri.place.isDeleted = p.objReferencedTask.boolIsDeleted;
                        pi = ri.place.point;
                        newRoute = true;
                    }
                    else
                    {
                        pi = new CorridorInfo.PointInfo();
                        ri.points.Add(pi);
                    }
                    pi.id = p.intOutAutomonitoringId.ToString();
                    pi.ext_id = p.strExternalUniqueId;
                    // lp is the 1-based position in the flat server array, so the numbering
                    // continues across routes.
                    pi.lp = i + 1;
                    switch (p.enuPointType)
                    {
                        case enuPointType.StationPoint: pi.type = 1; break;
                        case enuPointType.MagneticViaPoint: pi.type = 0; break;
                        default: pi.type = 2; break;
                    }
                    pi.lon = p.dblX;
                    pi.lat = p.dblY;
                    pi.heading = p.intHeading;
                    pi.isDeleted = p.boolIsDeleted;
                }
                return ret;
            }
            return null;
        }
        /// <summary>
        /// Converts the XML, registers the corridor and converts the filled corridor back to XML.
        /// It returns null unless the result is "OK". An empty input string reaches the service as
        /// a null corridor.
        /// </summary>
        public String RegisterCorridor(String corridorXML, Int32 idDevice)
        {
            m_last_error = null;
            try
            {
                struCorridor cri = CorridorInfoToMILEDEX(corridorXML);
                clsRegisterCorridorResult res = internalService.RegisterCorridor(ref m_user_id, idDevice, cri);
                if (res.strResult == "OK")
                {
                    String ret = CorridorInfoFromMILEDEX(res.objFilledCorridor).GetXML();
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.LoadXml(ret);
                    try { doc.Save(@"C:\Fenmedor\SFM\TEMP\MILEDEX_TEST\TESTY\MILEDEX\test.RegisterCorridor.xml"); } catch (System.Exception) { }
                    return ret;
                }

            }
            catch (System.Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return null;
        }

        /// <summary>
        /// Returns "orderNumber;errorCode" when the send result is "OK", and null otherwise.
        /// </summary>
        public String SendCorridor(Int32 idCorridor, Int32 idDevice)
        {
            m_last_error = null;
            try
            {
                clsSendNavigationCorridorResult res = internalService.SendNavigationCorridor(ref m_user_id, idCorridor.ToString(), idDevice);
                if (res.strResult == "OK")
                    return res.intExecutedOrderNumber.ToString() + ";" + res.intExecutedOrderNumberErrorCode.ToString();
            }
            catch (System.Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return null;
        }
        #endregion
        #region Docs
        /// <summary>
        /// Loads pending documents into the batch that GetNextDocument reads; the service receives
        /// null as its second argument.
        /// </summary>
        public Boolean GetDocuments()
        {
            m_last_error = null;
            docList = null;
            docEnum = null;
            if (IsActive())
                try
                {
                    docList = internalService.GetDocuments(m_user_id, null);
                    if (IsResultOK(docList.strResult))
                    {
                        if (docList.strResult == "OK" && docList.arrDocuments != null)
                        {
                            docEnum = docList.arrDocuments.GetEnumerator();
                            docEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        public String GetNextDocument()
        {
            if (docEnum != null && docEnum.MoveNext())
                return encodeWin1250(ToXmlDoc((struDocument)docEnum.Current));
            return null;
        }

        public Int32 CommitDocuments(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitDocuments(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }
        #endregion
        #region TachoEnum/ddd
        /// <summary>
        /// Maps 1, 2 and 3 to the file type enum. Any other value returns false after the old batch
        /// has already been cleared, without calling the server.
        /// </summary>
        public Boolean GetTachoDDDFiles(Int32 AFileType)
        {
            m_last_error = null;
            dddList = null;
            dddEnum = null;

            enuTachoFileType t = enuTachoFileType.Both;
            switch (AFileType)
            {
                case 1: t = enuTachoFileType.DriverCardData; break;
                case 2: t = enuTachoFileType.TachoMassMemory; break;
                case 3: t = enuTachoFileType.Both; break;
                default:
                    return false;
            }

            if (IsActive())
                try
                {
                    dddList = internalService.GetTachoDDDFiles(m_user_id, t, null);
                    if (IsResultOK(dddList.strResult))
                    {
                        if (dddList.strResult == "OK" && dddList.arrTachoFiles != null)
                        {
                            dddEnum = dddList.arrTachoFiles.GetEnumerator();
                            dddEnum.Reset();
                        }
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    m_last_error = e.Message.ToString();
                }
            return false;
        }

        public String GetNextTachoDDDFile()
        {
            if (dddEnum != null && dddEnum.MoveNext()) 
                return encodeWin1250(ToXmlDoc((struTachoFile)dddEnum.Current));
            return null;
        }

        public Int32 CommitTachoDDDFiles(String ids)
        {
            m_last_error = null;
            try
            {
                clsCommitResult res = internalService.CommitTachoDDDFiles(m_user_id, StrToLongArray(ids));
                return IsResultOK(res.strResult) ? res.intElementsCommited : 0;
            }
            catch (Exception e)
            {
                m_last_error = e.Message.ToString();
            }
            return 0;
        }
        #endregion
        #endregion
        #region Test 
        /// <summary>
        /// Pads the formatted value with spaces up to value_len characters. Example: a caption "
        /// Veh: " with width 10 and value 42 gives "  Veh: 42" followed by eight spaces.
        /// </summary>
        string _txt(string cpt, int value_len, object o)
        {
            string s = String.Format("{0}", o);
            while (value_len > s.Length) s += " ";
            return String.Format("{0}{1}", cpt, s);
        }
        /// <summary>
        /// Reads the instant statistics for one vehicle ten hours back and returns them as one
        /// padded line. It returns null without a session or when the result is not "OK".
        /// </summary>
        public string GetTEST(int VehID)
        {
            if (!IsActive()) return null;
            clsDeviceStatisticInstant x = internalService.GetDeviceStatisticInstant(m_user_id, DateTime.Now.AddHours(-10), VehID);
            if (x.strResult != "OK") return null;
            return  _txt("  Veh: ", 10, VehID) +
                    _txt("  Odom: ", 10, x.struDeviceStatisticInstant.intOdometerState) + 
                    _txt("  Fuel: ", 10, x.struDeviceStatisticInstant.dblFuelLevel) + 
                    _txt("  Stat: ", 10, x.struDeviceStatisticInstant.enuStatisticCode) + "\n";
        }
        #endregion
        #region Order
        /// <summary>
        /// An order in a form that converts to and from both the service struOrder and an XML
        /// document. Synchronize merges it with the server's copy before registration.
        /// </summary>
        public class OrderInfo
        {
            public string OrderName;
            public int ID;
            public string ExtID;
            public bool ForceUpdate;
            private bool _IsDeleted;
            /// <summary>
            /// Setting true cascades to every task present at that moment. Setting false does not
            /// clear the tasks' flags.
            /// </summary>
            public bool IsDeleted
            {
                get { return _IsDeleted; }
                set
                {
                    _IsDeleted = value;
                    if (value)
                        foreach (OrderTaskInfo task in Tasks)
                            if (task != null) task.IsDeleted = true;
                }
            }
            public DateTime DT = DateTime.MinValue;
            public bool ForceOrderCheck = true;
            public List<OrderTaskInfo> Tasks = new List<OrderTaskInfo>();

            public OrderInfo() { }
            public OrderInfo(struOrder order) { Init(order); }
            public OrderInfo(System.Xml.XmlNode orderXML) { Init(orderXML); }
            public OrderInfo(string fileName) { Init(fileName); }

            /// <summary>
            /// Repeatedly keeps the text after the first underscore that is not at position 0.
            /// Example: "A_B_12" becomes "B_12" and then "12", while "_X" stays as it is.
            /// </summary>
            public static string ClearExtID(string extID)
            {
                if (!String.IsNullOrEmpty(extID))
                {
                    int pos;
                    while ((pos = extID.IndexOf("_")) > 0)
                        extID = extID.Substring(pos + 1);
                }
                return extID;
            }

            /// <summary>
            /// IsDeleted is set to false before Tasks.Clear, so the setter's cascade never runs
            /// here.
            /// </summary>
            public void Clear()
            {
                OrderName = null;
                DT = DateTime.MinValue;
                ID = 0;
                ExtID = null;
                ForceUpdate = false;
                ForceOrderCheck = true;
                IsDeleted = false;
                Tasks.Clear();
            }

            /// <summary>
            /// ExtID.ToString() requires an ExtID; an order without one throws here, and the
            /// calling method's catch reports the failure. Null task slots remain null in arrTasks.
            /// </summary>
            public struOrder GetMILEDEX()
            {
                struOrder ret = new struOrder();
                ret.strOrderName = OrderName;
                ret.dtaIssueDate = DT;
                ret.intOutAutomonitoringId = ID;
                ret.strExternalUniqueId = ExtID.ToString();
                ret.enuForceOrderCheck = (enumOrderCheckType)(ForceOrderCheck ? 1 : 0);
                ret.boolForceUpdate = ForceUpdate;
                ret.boolIsDeleted = IsDeleted;
                if (Tasks.Count > 0)
                {
                    ret.arrTasks = new struTask[Tasks.Count];
                    for (int i = 0; i < Tasks.Count; i++)
                        if (Tasks[i] != null) ret.arrTasks[i] = Tasks[i].GetMILEDEX(ID);
                }
                return ret;
            }

            /// <summary>
            /// Writes the order in the same element names Init(XmlNode) reads, so the XML can
            /// round-trip. The Margin values grow by two per nesting level.
            /// </summary>
            public string GetXML()
            {
                string tasksXml = String.Empty;
                foreach (OrderTaskInfo task in Tasks)
                    if (task != null) tasksXml += task.GetXML(ID);

                return "<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>\n" + nodeXml("struOrder", null,
                    nodeXml("strOrderName", null, Utils.xmlValue(OrderName), 2) +
                    nodeXml("boolForceUpdate", null, ForceUpdate, 2) +
                    nodeXml("boolIsDeleted", null, IsDeleted, 2) +
                    nodeXml("dtaIssueDate", null, FormatDate(DT), 2) +
                    nodeXml("enuForceOrderCheck", null, ForceOrderCheck ? 1 : 0, 2) +
                    nodeXml("intOutAutomonitoringId", null, ID, 2) +
                    nodeXml("strExternalUniqueId", null, Utils.xmlValue(ExtID), 2) +
                    nodeXml("arrTasks", null, tasksXml, 2), 0);
            }

            /// <summary>
            /// Clears the order and then copies the structure. The ExtIDs of the order and its
            /// parts go through ClearExtID.
            /// </summary>
            public void Init(struOrder order)
            {
                Clear();
                if (order == null) return;
                OrderName = order.strOrderName;
                DT = order.dtaIssueDate;
                ID = order.intOutAutomonitoringId;
                ExtID = ClearExtID(order.strExternalUniqueId);
                ForceOrderCheck = order.enuForceOrderCheck == enumOrderCheckType.OrderCheckStrict;
                ForceUpdate = order.boolForceUpdate;
                // IsDeleted is set before any tasks are added, so its cascade reaches no task and
                // each task keeps the flag it brings.
                IsDeleted = order.boolIsDeleted;
                if (order.arrTasks != null)
                    foreach (struTask task in order.arrTasks)
                        Tasks.Add(new OrderTaskInfo(task));
            }

            /// <summary>
            /// Reads child elements by name and ignores unknown ones. Element order matters: a
            /// boolIsDeleted element cascades only to tasks from an arrTasks element that came
            /// before it.
            /// </summary>
            public void Init(System.Xml.XmlNode orderXML)
            {
                Clear();
                if (orderXML == null) return;
                foreach (System.Xml.XmlNode node in orderXML.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "strOrderName": OrderName = node.InnerText; break;
                        case "boolIsDeleted": IsDeleted = Convert.ToBoolean(node.InnerText); break;
                        case "dtaIssueDate": DT = DateTime.Parse(node.InnerText); break;
                        case "strExternalUniqueId": ExtID = node.InnerText; break;
                        case "boolForceUpdate": ForceUpdate = Convert.ToBoolean(node.InnerText); break;
                        case "intOutAutomonitoringId": ID = Convert.ToInt32(node.InnerText); break;
                        case "enuForceOrderCheck": ForceOrderCheck = node.InnerText == "1"; break;
                        case "arrTasks":
                            foreach (System.Xml.XmlNode taskNode in node.ChildNodes)
                                Tasks.Add(new OrderTaskInfo(taskNode));
                            break;
                    }
                }
            }

            public void Init(string fileName)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(fileName);
                Init(doc.DocumentElement);
            }

            /// <summary>
            /// Merges the server's copy into this order when the ExtIDs match. It takes over the
            /// server id and merges tasks by ExtID. A server task with no match here is marked
            /// deleted, moved into this order, and its slot in the server copy set to null.
            /// Example: the server has tasks A and B, the new XML has A, so B is sent back flagged
            /// deleted.
            /// </summary>
            public void Synchronize(OrderInfo order)
            {
                if (order == null || ExtID != order.ExtID) return;
                ID = order.ID;
                for (int j = 0; j < order.Tasks.Count; j++)
                {
                    OrderTaskInfo other = order.Tasks[j];
                    if (other == null) continue;
                    OrderTaskInfo own = Tasks.Find(delegate(OrderTaskInfo t) { return t != null && t.ExtID == other.ExtID; });
                    if (own != null) own.Synchronize(other);
                    else
                    {
                        other.IsDeleted = true;
                        Tasks.Add(other);
                        order.Tasks[j] = null;
                    }
                }
            }
        }

        /// <summary>
        /// One order task with a fixed set of typed attributes and a list of goods.
        /// </summary>
        public class OrderTaskInfo
        {
            public int TaskType;
            public int TaskStat;
            public int ID;
            public string ExtID;
            private bool _IsDeleted;
            public bool IsDeleted
            {
                get { return _IsDeleted; }
                set
                {
                    _IsDeleted = value;
                    if (value)
                    {
                        // _RefID, _OrderNo and _TaskRef are not in this list, so deleting a task
                        // leaves their flags as they were.
                        OrderTaskAttr[] attrs = { _Date, _Time, _LON, _LAT, _GF_Time, _GF_Radius, _City, _Country, _ZipCode, _Street, _Customer, _Descr, _ADR_UN, _Stacking, _CustomerOrderNo, _CustomerId };
                        foreach (OrderTaskAttr attr in attrs) attr.IsDeleted = true;
                        foreach (OrderGoodInfo good in Goods)
                            if (good != null) good.IsDeleted = true;
                    }
                }
            }
            /// <summary>
            /// Each number is the attribute type used as intIdParameterType when matching and
            /// writing attributes.
            /// </summary>
            public OrderTaskAttr _RefID = new OrderTaskAttr(60);
            public OrderTaskAttr _OrderNo = new OrderTaskAttr(71);
            public OrderTaskAttr _TaskRef = new OrderTaskAttr(72);
            public OrderTaskAttr _Date = new OrderTaskAttr(8);
            public OrderTaskAttr _Time = new OrderTaskAttr(9);
            public OrderTaskAttr _LON = new OrderTaskAttr(54);
            public OrderTaskAttr _LAT = new OrderTaskAttr(55);
            public OrderTaskAttr _GF_Time = new OrderTaskAttr(56);
            public OrderTaskAttr _GF_Radius = new OrderTaskAttr(57);
            public OrderTaskAttr _City = new OrderTaskAttr(1);
            public OrderTaskAttr _Country = new OrderTaskAttr(2);
            public OrderTaskAttr _ZipCode = new OrderTaskAttr(3);
            public OrderTaskAttr _Street = new OrderTaskAttr(4);
            public OrderTaskAttr _Customer = new OrderTaskAttr(10);
            public OrderTaskAttr _Descr = new OrderTaskAttr(51);
            public OrderTaskAttr _ADR_UN = new OrderTaskAttr(58);
            public OrderTaskAttr _Stacking = new OrderTaskAttr(59);
            public OrderTaskAttr _CustomerOrderNo = new OrderTaskAttr(69);
            public OrderTaskAttr _CustomerId = new OrderTaskAttr(100);
            public List<OrderGoodInfo> Goods = new List<OrderGoodInfo>();

            public OrderTaskInfo() { }
            public OrderTaskInfo(struTask task) { Init(task); }
            public OrderTaskInfo(System.Xml.XmlNode taskXML) { Init(taskXML); }

            /// <summary>
            /// Clears all fields and attributes and empties Goods. IsDeleted = false does not
            /// cascade.
            /// </summary>
            public void Clear()
            {
                TaskType = 0;
                TaskStat = 0;
                ID = 0;
                ExtID = null;
                IsDeleted = false;
                OrderTaskAttr[] attrs = { _RefID, _OrderNo, _TaskRef, _Date, _Time, _LON, _LAT, _GF_Time, _GF_Radius, _City, _Country, _ZipCode, _Street, _Customer, _Descr, _ADR_UN, _Stacking, _CustomerOrderNo, _CustomerId };
                foreach (OrderTaskAttr attr in attrs) attr.Clear();
                Goods.Clear();
            }

            /// <summary>
            /// Writes only attributes that hold a value, each with the task's ID as intIdJob. Null
            /// goods slots stay null in arrGoods.
            /// </summary>
            public struTask GetMILEDEX(int orderID)
            {
                struTask ret = new struTask();
                ret.intJobTypeId = TaskType;
                ret.intJobStateId = TaskStat;
                ret.intOrderId = orderID;
                ret.intOutAutomonitoringId = ID;
                ret.strExternalId = ExtID;
                ret.boolIsDeleted = IsDeleted;

                OrderTaskAttr[] attrs = { _RefID, _OrderNo, _TaskRef, _Date, _Time, _LON, _LAT, _GF_Time, _GF_Radius, _City, _Country, _ZipCode, _Street, _Customer, _Descr, _ADR_UN, _Stacking, _CustomerOrderNo, _CustomerId };
                List<struTaskAttribute> list = new List<struTaskAttribute>();
                foreach (OrderTaskAttr attr in attrs)
                    if (attr.IsValue) list.Add(attr.GetMILEDEX(ID));
                ret.arrAttributes = list.ToArray();

                if (Goods.Count > 0)
                {
                    ret.arrGoods = new struGood[Goods.Count];
                    for (int i = 0; i < Goods.Count; i++)
                        if (Goods[i] != null) ret.arrGoods[i] = Goods[i].GetMILEDEX();
                }
                return ret;
            }

            /// <summary>
            /// Builds the struTask XML. Attributes without a value and null goods are skipped.
            /// </summary>
            public string GetXML(int orderID)
            {
                OrderTaskAttr[] attrs = { _RefID, _OrderNo, _TaskRef, _Date, _Time, _LON, _LAT, _GF_Time, _GF_Radius, _City, _Country, _ZipCode, _Street, _Customer, _Descr, _ADR_UN, _Stacking, _CustomerOrderNo, _CustomerId };
                string attrsXml = String.Empty;
                foreach (OrderTaskAttr attr in attrs)
                    if (attr.IsValue) attrsXml += attr.GetXML(ID);

                string goodsXml = String.Empty;
                foreach (OrderGoodInfo good in Goods)
                    if (good != null) goodsXml += good.GetXML();

                return nodeXml("struTask", null,
                    nodeXml("boolIsDeleted", null, IsDeleted, 6) +
                    nodeXml("intJobStateId", null, TaskStat, 6) +
                    nodeXml("intJobTypeId", null, TaskType, 6) +
                    nodeXml("intOrderId", null, orderID, 6) +
                    nodeXml("intOutAutomonitoringId", null, ID, 6) +
                    nodeXml("strExternalId", null, Utils.xmlValue(ExtID), 6) +
                    nodeXml("arrAttribute", null, attrsXml, 6) +
                    nodeXml("arrGoods", null, goodsXml, 6), 4);
            }

            /// <summary>
            /// Copies the task and its goods. The ExtID goes through ClearExtID.
            /// </summary>
            public void Init(struTask task)
            {
                Clear();
                if (task == null) return;
                TaskType = task.intJobTypeId;
                TaskStat = task.intJobStateId;
                ID = task.intOutAutomonitoringId;
                ExtID = OrderInfo.ClearExtID(task.strExternalId);
                IsDeleted = task.boolIsDeleted;
                if (task.arrAttributes != null)
                {
                    OrderTaskAttr[] attrs = { _RefID, _OrderNo, _TaskRef, _Date, _Time, _LON, _LAT, _GF_Time, _GF_Radius, _City, _Country, _ZipCode, _Street, _Customer, _Descr, _ADR_UN, _Stacking, _CustomerOrderNo, _CustomerId };
                    // Each server attribute fills the field with the same type. Null attributes
                    // and types without a matching field are dropped.
                    foreach (struTaskAttribute a in task.arrAttributes)
                    {
                        if (a == null) continue;
                        foreach (OrderTaskAttr attr in attrs)
                            if (a.intIdParameterType == attr.AttrType)
                            {
                                attr.Init(a);
                                break;
                            }
                    }
                }
                if (task.arrGoods != null)
                    foreach (struGood good in task.arrGoods)
                        Goods.Add(new OrderGoodInfo(good));
            }

            /// <summary>
            /// Reads a task from XML. Attributes are matched by type, and goods are added in
            /// document order.
            /// </summary>
            public void Init(System.Xml.XmlNode taskXML)
            {
                Clear();
                if (taskXML == null) return;
                OrderTaskAttr[] attrs = { _RefID, _OrderNo, _TaskRef, _Date, _Time, _LON, _LAT, _GF_Time, _GF_Radius, _City, _Country, _ZipCode, _Street, _Customer, _Descr, _ADR_UN, _Stacking, _CustomerOrderNo, _CustomerId };
                foreach (System.Xml.XmlNode node in taskXML.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "intJobTypeId": TaskType = Convert.ToInt32(node.InnerText); break;
                        case "intJobStateId": TaskStat = Convert.ToInt32(node.InnerText); break;
                        case "intOutAutomonitoringId": ID = Convert.ToInt32(node.InnerText); break;
                        case "strExternalId": ExtID = OrderInfo.ClearExtID(node.InnerText); break;
                        case "boolIsDeleted": IsDeleted = Convert.ToBoolean(node.InnerText); break;
                        case "arrAttribute":
                            foreach (System.Xml.XmlNode attrNode in node.ChildNodes)
                            {
                                // The type is found by a text search in the attribute's InnerXml.
                                // Example: "<intIdParameterType>54</intIdParameterType>" yields
                                // 54. An attribute without this tag is skipped, and a type that is
                                // not a number throws.
                                const string tag = "<intIdParameterType>";
                                string xml = attrNode.InnerXml;
                                int pos = xml.IndexOf(tag);
                                if (pos < 0) continue;
                                xml = xml.Substring(pos + tag.Length);
                                int type = Int32.Parse(xml.Remove(xml.IndexOf('<')));
                                foreach (OrderTaskAttr attr in attrs)
                                    if (type == attr.AttrType)
                                    {
                                        attr.Init(attrNode);
                                        break;
                                    }
                            }
                            break;
                        case "arrGoods":
                            foreach (System.Xml.XmlNode goodNode in node.ChildNodes)
                                Goods.Add(new OrderGoodInfo(goodNode));
                            break;
                    }
                }
            }

            /// <summary>
            /// Takes over the server's status and id, then merges the attributes pairwise in the
            /// same fixed order and the goods by ExtID. Unmatched server goods are marked deleted
            /// and moved here, as Synchronize does for tasks.
            /// </summary>
            public void Synchronize(OrderTaskInfo task)
            {
                // Server statuses 3, 6 and 10 are replaced by 1; every other status is copied
                // unchanged.
                TaskStat = (task.TaskStat == 3 || task.TaskStat == 6 || task.TaskStat == 10) ? 1 : task.TaskStat;
                ID = task.ID;

                OrderTaskAttr[] own = { _RefID, _OrderNo, _TaskRef, _Date, _Time, _LON, _LAT, _GF_Time, _GF_Radius, _City, _Country, _ZipCode, _Street, _Customer, _Descr, _ADR_UN, _Stacking, _CustomerOrderNo, _CustomerId };
                OrderTaskAttr[] other = { task._RefID, task._OrderNo, task._TaskRef, task._Date, task._Time, task._LON, task._LAT, task._GF_Time, task._GF_Radius, task._City, task._Country, task._ZipCode, task._Street, task._Customer, task._Descr, task._ADR_UN, task._Stacking, task._CustomerOrderNo, task._CustomerId };
                for (int i = 0; i < own.Length; i++)
                    own[i].Synchronize(other[i]);

                for (int j = 0; j < task.Goods.Count; j++)
                {
                    OrderGoodInfo otherGood = task.Goods[j];
                    if (otherGood == null) continue;
                    OrderGoodInfo ownGood = Goods.Find(delegate(OrderGoodInfo g) { return g != null && g.ExtID == otherGood.ExtID; });
                    if (ownGood != null) ownGood.Synchronize(otherGood);
                    else
                    {
                        otherGood.IsDeleted = true;
                        Goods.Add(otherGood);
                        task.Goods[j] = null;
                    }
                }
            }
        }

        /// <summary>
        /// One typed task attribute. It counts as present only when AttrValue is non-empty.
        /// </summary>
        public class OrderTaskAttr
        {
            public int AttrType;
            public string AttrValue;
            public int ID;
            public bool IsDeleted;
            /// <summary>
            /// The external id is simply the type number as text, which is unique within a task.
            /// </summary>
            public string ExtID { get { return AttrType.ToString(); } }
            public bool IsValue { get { return !String.IsNullOrEmpty(AttrValue); } }

            public OrderTaskAttr(int attrType) { AttrType = attrType; }
            public OrderTaskAttr(struTaskAttribute taskAttr) { Init(taskAttr); }
            public OrderTaskAttr(System.Xml.XmlNode taskAttrXML) { Init(taskAttrXML); }

            public void Clear()
            {
                AttrValue = null;
                ID = 0;
                IsDeleted = false;
            }

            /// <summary>
            /// Returns null when there is no value. GetMILEDEX on the task only calls this for
            /// attributes that have one.
            /// </summary>
            public struTaskAttribute GetMILEDEX(int taskID)
            {
                if (!IsValue) return null;
                struTaskAttribute ret = new struTaskAttribute();
                ret.intIdParameterType = AttrType;
                ret.strParameterValue = AttrValue;
                ret.intIdJob = taskID;
                ret.intOutAutomonitoringId = ID;
                ret.strExternalId = ExtID;
                ret.boolIsDeleted = IsDeleted;
                return ret;
            }

            public string GetXML(int taskID)
            {
                if (!IsValue) return null;
                return nodeXml("struTaskAttribute", null,
                    nodeXml("boolIsDeleted", null, IsDeleted, 10) +
                    nodeXml("intIdJob", null, taskID, 10) +
                    nodeXml("intIdParameterType", null, AttrType, 10) +
                    nodeXml("intOutAutomonitoringId", null, ID, 10) +
                    nodeXml("strExternalId", null, ExtID, 10) +
                    nodeXml("strParameterValue", null, Utils.xmlValue(AttrValue), 10), 8);
            }

            public void Init(struTaskAttribute taskAttr)
            {
                Clear();
                if (taskAttr == null) return;
                AttrType = taskAttr.intIdParameterType;
                AttrValue = taskAttr.strParameterValue;
                ID = taskAttr.intOutAutomonitoringId;
                IsDeleted = taskAttr.boolIsDeleted;
            }

            public void Init(System.Xml.XmlNode taskAttrXML)
            {
                Clear();
                if (taskAttrXML == null) return;
                foreach (System.Xml.XmlNode node in taskAttrXML.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "intIdParameterType": AttrType = Convert.ToInt32(node.InnerText); break;
                        case "strParameterValue": AttrValue = node.InnerText; break;
                        case "intOutAutomonitoringId": ID = Convert.ToInt32(node.InnerText); break;
                        case "boolIsDeleted": IsDeleted = Convert.ToBoolean(node.InnerText); break;
                    }
                }
            }

            /// <summary>
            /// Takes over the server id and marks the attribute deleted when the server has a value
            /// of the same type and this side has none. It then sets the value to "-", so IsValue
            /// becomes true and the deletion is included in the request. Example: the server has a
            /// city and the new XML has none, so the result is a deleted city with value "-".
            /// </summary>
            public void Synchronize(OrderTaskAttr attr)
            {
                ID = attr.ID;
                IsDeleted = attr.IsValue && !IsValue && attr.AttrType == AttrType;
                if (IsDeleted) AttrValue = "-";
            }
        }

        /// <summary>
        /// One good of a task with six typed attributes. Their external ids are built from this
        /// good's ExtID.
        /// </summary>
        public class OrderGoodInfo
        {
            public string Name;
            public int ID;
            public string ExtID;
            public OrderGoodAttr _Descr;
            public OrderGoodAttr _Amount;
            public OrderGoodAttr _Unit;
            public OrderGoodAttr _Weight;
            public OrderGoodAttr _Volume;
            public OrderGoodAttr _Trailer;
            private bool _IsDeleted;
            public bool IsDeleted
            {
                get { return _IsDeleted; }
                set
                {
                    _IsDeleted = value;
                    // _Trailer is not in this cascade, so deleting a good leaves its trailer
                    // attribute's flag as it was.
                    if (value)
                    {
                        _Descr.IsDeleted = true;
                        _Amount.IsDeleted = true;
                        _Unit.IsDeleted = true;
                        _Weight.IsDeleted = true;
                        _Volume.IsDeleted = true;
                    }
                }
            }

            /// <summary>
            /// The parameterless constructor leaves the attribute fields null, so Clear, GetMILEDEX
            /// or setting IsDeleted to true would fail on such an instance.
            /// </summary>
            public OrderGoodInfo() { }
            /// <summary>
            /// Init() must run before the Init overloads, because Clear dereferences the attribute
            /// objects it creates.
            /// </summary>
            public OrderGoodInfo(struGood good) { Init(); Init(good); }
            public OrderGoodInfo(System.Xml.XmlNode goodXML) { Init(); Init(goodXML); }

            public void Clear()
            {
                Name = null;
                ID = 0;
                ExtID = null;
                IsDeleted = false;
                OrderGoodAttr[] attrs = { _Descr, _Amount, _Unit, _Weight, _Volume, _Trailer };
                foreach (OrderGoodAttr attr in attrs) attr.Clear();
            }

            public struGood GetMILEDEX()
            {
                struGood ret = new struGood();
                ret.strName = Name;
                ret.intOutAutomonitoringId = ID;
                ret.strExternalId = ExtID;
                ret.boolIsDeleted = IsDeleted;
                OrderGoodAttr[] attrs = { _Descr, _Amount, _Unit, _Weight, _Volume, _Trailer };
                List<struGoodAttribute> list = new List<struGoodAttribute>();
                foreach (OrderGoodAttr attr in attrs)
                    if (attr.IsValue) list.Add(attr.GetMILEDEX());
                ret.arrGoodAttributes = list.ToArray();
                return ret;
            }

            public string GetXML()
            {
                OrderGoodAttr[] attrs = { _Descr, _Amount, _Unit, _Weight, _Volume, _Trailer };
                string attrsXml = String.Empty;
                foreach (OrderGoodAttr attr in attrs)
                    if (attr.IsValue) attrsXml += attr.GetXML();

                return nodeXml("struGood", null,
                    nodeXml("boolIsDeleted", null, IsDeleted, 10) +
                    nodeXml("intOutAutomonitoringId", null, ID, 10) +
                    nodeXml("strExternalId", null, Utils.xmlValue(ExtID), 10) +
                    nodeXml("strName", null, Utils.xmlValue(Name), 10) +
                    nodeXml("arrGoodAttributes", null, attrsXml, 10), 8);
            }

            /// <summary>
            /// Creates the six attributes with this good as their owner, so their ExtIDs follow
            /// this good's current ExtID.
            /// </summary>
            private void Init()
            {
                _Descr = new OrderGoodAttr(this, 50);
                _Amount = new OrderGoodAttr(this, 2);
                _Unit = new OrderGoodAttr(this, 4);
                _Weight = new OrderGoodAttr(this, 1);
                _Volume = new OrderGoodAttr(this, 3);
                _Trailer = new OrderGoodAttr(this, 51);
            }

            public void Init(struGood good)
            {
                Clear();
                if (good == null) return;
                Name = good.strName;
                ID = good.intOutAutomonitoringId;
                ExtID = OrderInfo.ClearExtID(good.strExternalId);
                IsDeleted = good.boolIsDeleted;
                if (good.arrGoodAttributes != null)
                {
                    OrderGoodAttr[] attrs = { _Descr, _Amount, _Unit, _Weight, _Volume, _Trailer };
                    foreach (struGoodAttribute a in good.arrGoodAttributes)
                    {
                        if (a == null) continue;
                        foreach (OrderGoodAttr attr in attrs)
                            if (a.intIdGoodsAttributeType == attr.AttrType)
                            {
                                attr.Init(a);
                                break;
                            }
                    }
                }
            }

            public void Init(System.Xml.XmlNode goodXML)
            {
                Clear();
                if (goodXML == null) return;
                OrderGoodAttr[] attrs = { _Descr, _Amount, _Unit, _Weight, _Volume, _Trailer };
                foreach (System.Xml.XmlNode node in goodXML.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "strName": Name = node.InnerText; break;
                        case "intOutAutomonitoringId": ID = Convert.ToInt32(node.InnerText); break;
                        case "strExternalId": ExtID = OrderInfo.ClearExtID(node.InnerText); break;
                        case "boolIsDeleted": IsDeleted = Convert.ToBoolean(node.InnerText); break;
                        case "arrGoodAttributes":
                            foreach (System.Xml.XmlNode attrNode in node.ChildNodes)
                            {
                                const string tag = "<intIdGoodsAttributeType>";
                                string xml = attrNode.InnerXml;
                                int pos = xml.IndexOf(tag);
                                if (pos < 0) continue;
                                xml = xml.Substring(pos + tag.Length);
                                int type = Int32.Parse(xml.Remove(xml.IndexOf('<')));
                                foreach (OrderGoodAttr attr in attrs)
                                    if (type == attr.AttrType)
                                    {
                                        attr.Init(attrNode);
                                        break;
                                    }
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// Takes over the server id and merges the six attributes pairwise.
            /// </summary>
            public void Synchronize(OrderGoodInfo good)
            {
                ID = good.ID;
                _Descr.Synchronize(good._Descr);
                _Amount.Synchronize(good._Amount);
                _Unit.Synchronize(good._Unit);
                _Weight.Synchronize(good._Weight);
                _Volume.Synchronize(good._Volume);
                _Trailer.Synchronize(good._Trailer);
            }
        }

        /// <summary>
        /// One typed attribute of a good. Its external id combines the owner's ExtID and the
        /// attribute type.
        /// </summary>
        public class OrderGoodAttr
        {
            public int AttrType;
            public string AttrValue;
            public int ID;
            private OrderGoodInfo Owner;
            public bool IsDeleted;
            /// <summary>
            /// Example: a good with ExtID "G7" and type 1 gives "G7@1". A type of zero or below
            /// gives null.
            /// </summary>
            public string ExtID
            {
                get
                {
                    if (AttrType <= 0) return null;
                    return (Owner == null ? null : Owner.ExtID) + "@" + AttrType.ToString();
                }
            }
            public bool IsValue { get { return !String.IsNullOrEmpty(AttrValue); } }

            public OrderGoodAttr(OrderGoodInfo owner, int attrType) { Owner = owner; AttrType = attrType; }
            public OrderGoodAttr(OrderGoodInfo owner, struGoodAttribute goodAttr) { Owner = owner; Init(goodAttr); }
            public OrderGoodAttr(OrderGoodInfo owner, System.Xml.XmlNode goodAttrXML) { Owner = owner; Init(goodAttrXML); }

            public void Clear()
            {
                AttrValue = null;
                ID = 0;
                IsDeleted = false;
            }

            public struGoodAttribute GetMILEDEX()
            {
                if (!IsValue) return null;
                struGoodAttribute ret = new struGoodAttribute();
                ret.intIdGoodsAttributeType = AttrType;
                ret.strAttributeValue = AttrValue;
                ret.intOutAutomonitoringId = ID;
                ret.strExternalId = ExtID;
                ret.boolIsDeleted = IsDeleted;
                return ret;
            }

            public string GetXML()
            {
                if (!IsValue) return null;
                return nodeXml("struGoodAttribute", null,
                    nodeXml("boolIsDeleted", null, IsDeleted, 14) +
                    nodeXml("intIdGoodsAttributeType", null, AttrType, 14) +
                    nodeXml("intOutAutomonitoringId", null, ID, 14) +
                    nodeXml("strAttributeValue", null, Utils.xmlValue(AttrValue), 14) +
                    nodeXml("strExternalId", null, ExtID, 14), 12);
            }

            public void Init(struGoodAttribute goodAttr)
            {
                Clear();
                if (goodAttr == null) return;
                AttrType = goodAttr.intIdGoodsAttributeType;
                AttrValue = goodAttr.strAttributeValue;
                ID = goodAttr.intOutAutomonitoringId;
                IsDeleted = goodAttr.boolIsDeleted;
            }

            public void Init(System.Xml.XmlNode goodAttrXML)
            {
                Clear();
                if (goodAttrXML == null) return;
                foreach (System.Xml.XmlNode node in goodAttrXML.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "intIdGoodsAttributeType": AttrType = Convert.ToInt32(node.InnerText); break;
                        case "strAttributeValue": AttrValue = node.InnerText; break;
                        case "intOutAutomonitoringId": ID = Convert.ToInt32(node.InnerText); break;
                        case "boolIsDeleted": IsDeleted = Convert.ToBoolean(node.InnerText); break;
                    }
                }
            }

            /// <summary>
            /// Same rule as the task attribute's Synchronize, but the match is on ExtID, which also
            /// includes the owning good's ExtID.
            /// </summary>
            public void Synchronize(OrderGoodAttr attr)
            {
                ID = attr.ID;
                IsDeleted = attr.IsValue && !IsValue && attr.ExtID == ExtID;
                if (IsDeleted) AttrValue = "-";
            }
        }
        #endregion
    }
}
