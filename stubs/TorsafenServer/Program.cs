// Stand-in for the Torsafen fleet service (ASMX Service.asmx, SOAP 1.1 document/literal, namespace http://torsafen.org)
// that 020_Torsafen's proxy Torsafen.TorsafenWebSerwice.Service calls for the Galvilix engine behind 006's COM class
// Torsafen.Torsafen (not the real service).
//   TorsafenServer.exe PORT [DATAFILE]
// Listens on http://127.0.0.1:PORT/ (the client reaches it through Galvilix.SetUrl, e.g.
// http://127.0.0.1:PORT/Service.asmx). Every POST is read as a SOAP call named by its body element. The Login
// (Dispatcher/Password/SystemNr) is checked against DATAFILE (its dates are moved from its day attribute to today) (default torsafen.xml beside the exe); a wrong login
// gets the operation's result with an INVALID_LOGIN error. It answers, from the account held in DATAFILE (vehicles,
// trailers, instruction-set activities, drivers, positions, activity reports, inbox messages, scanned documents, alarms,
// trailer telemetry, driving periods, order places) and what earlier calls stored in memory (sent messages, vehicles,
// geofences, files, order places, via routes, temperature settings): Get_BuildVersion, Get_Vehicles_V13, Insert_Vehicle,
// Get_Drivers, Get_Trailers_V7, Get_ActivityList, Get_ActivityReportDetail_V12, Get_ActivityReport_V11, Get_Positions_V7,
// Get_VehicleInfo_On_Date, Get_TelemetricData_V2, Get_AlarmMessages_V5, Send_TextMessage, Get_TextMessages_Inbox_V6,
// Get_TextMessages_Outbox_V5, Insert_GeoFence, Update_GeoFence, Send_GeoFence_To_Vehicle, Get_GeoFences, Get_Planning_V2
// (a place by its PlaceID, or the plannings changed in a range), Get_Planning_V6, Get_Planning_Modifications,
// Insert_Planning, Update_Planning, Get_Scanned_Documents_V3, Get_Scanned_Document_V3, Send_File,
// Get_ServiceTimesTachoDetail_V5 and Get_ActivityReportDetail_V7 (the driving periods), Get_ViaRoutes, Insert_ViaRoute,
// Update_ViaRoute, Send_ViaRoute_To_Vehicle, Remove_ViaRoute_From_Vehicle, Set_TemperatureSettings. A selection by a
// date range gives what changed in it; one by GET_MODIFIED_SINCE_LAST_REQUEST what changed since the operation's last call.
// Any other operation gets a SOAP fault (HTTP 500). Each call is printed as a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace TorsafenServer
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly XNamespace Ns = "http://torsafen.org";
        static readonly DateTime Id2000 = new DateTime(2000, 1, 1);
        static XElement data;
        static readonly object sync = new object();
        static readonly List<XElement> outbox = new List<XElement>();   // sent text messages
        static long lastId = 5000;                                       // ids the service hands out
        static readonly Dictionary<string, DateTime> lastRequest = new Dictionary<string, DateTime>();   // per operation

        public static void Main(string[] args)
        {
            data = XElement.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torsafen.xml"));
            // The account's day (DATAFILE's day attribute) is moved to today, as the client only asks for recent days.
            var shift = DateTime.Today - (DateTime)data.Attribute("day");
            foreach (var a in data.Descendants().Attributes().Where(a => a.Name == "dt" || a.Name == "begin" || a.Name == "end" || a.Name == "exec"))
                a.Value = ((DateTime)a + shift).ToString("s");
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("TorsafenServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var ctx = listener.GetContext();
                try { Serve(ctx); }
                catch (Exception e) { Console.WriteLine("error: " + e.Message); }
            }
        }

        static void Serve(HttpListenerContext ctx)
        {
            string body;
            using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
            var call = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
            var op = call.Name.LocalName;
            Console.WriteLine(op);
            XElement result;
            int status = 200;
            lock (sync)
            {
                try
                {
                    result = op == "Get_BuildVersion" ? new XElement(Ns + "Get_BuildVersionResult", (string)data.Attribute("build"))
                           : !LoginOk(call.Element(Ns + "Login")) ? E(op + "Result", Errors("INVALID_LOGIN", "Unknown dispatcher, password or system number"))
                           : Answer(op, call.Elements().Skip(1).FirstOrDefault());
                }
                catch (NotSupportedException)
                {
                    status = 500;
                    result = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", "Server did not recognize the value of HTTP Header SOAPAction: http://torsafen.org/" + op + "."));
                }
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XElement(Soap + "Body", status == 200 ? new XElement(Ns + (op + "Response"), result) : result));
            var bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        static bool LoginOk(XElement login)
        {
            var l = data.Element("login");
            return login != null && V(login, "Dispatcher") == (string)l.Attribute("dispatcher") && V(login, "Password") == (string)l.Attribute("password")
                && V(login, "SystemNr") == (string)l.Attribute("system");
        }

        static XElement Answer(string op, XElement sel)
        {
            switch (op)
            {
                case "Get_Vehicles_V13":
                {
                    // with IncludePosition: each vehicle's last position, its driver and odometer there; Identifiers pick vehicles by plate or id
                    bool withPosition = V(sel, "IncludePosition") == "true";
                    var ids = sel.Element(Ns + "Identifiers")?.Elements().ToList();
                    return E(op + "Result", E("Vehicles", data.Elements("vehicle").Where(v => ids == null || ids.Any(i => A(v, V(i, "IdentifierVehicleType") == "LICENSE_PLATE" ? "plate" : "id") == V(i, "Id"))).Select(v =>
                    {
                        var last = withPosition ? data.Elements("position").Where(p => A(p, "vehicle") == A(v, "id")).OrderBy(p => (DateTime)p.Attribute("dt")).LastOrDefault() : null;
                        return E("InterfaceVehicleResult_V13", E("LicensePlate", A(v, "plate")), E("VehicleTorsafenID", A(v, "id")),
                            E("ObcInfo", E("InstructionSetVersion", A(v, "is"))),
                            last == null ? null : new object[] { E("Modified", A(last, "dt")), E("CurrentKms", ((int)(double)last.Attribute("km")).ToString()),
                                E("Position", E("Longitude", A(last, "lon")), E("Latitude", A(last, "lat")), E("CountryCode", A(last, "address").Substring(0, 3))),
                                Person("Driver", A(last, "driver")) });
                    })));
                }
                case "Insert_Vehicle":
                {
                    var plate = V(sel, "LicensePlate");
                    if (string.IsNullOrEmpty(plate) || data.Elements("vehicle").Any(v => A(v, "plate") == plate))
                        return E(op + "Result", Errors("INVALID_VEHICLE", "License plate missing or in use: " + plate, "LicensePlate"));
                    data.Add(new XElement("vehicle", new XAttribute("id", ++lastId), new XAttribute("plate", plate)));
                    return E(op + "Result");
                }
                case "Get_VehicleInfo_On_Date":
                {
                    // each vehicle's last position up to the date (driver, odometer), with the activity registered over it
                    var at = (DateTime)sel.Element(Ns + "DateTime");
                    return E(op + "Result", E("VehicleInfos", sel.Element(Ns + "Vehicles").Elements().Select(i => V(i, "Id")).Select(id =>
                    {
                        var p = data.Elements("position").Where(x => A(x, "vehicle") == id && (DateTime)x.Attribute("dt") <= at).OrderBy(x => (DateTime)x.Attribute("dt")).LastOrDefault();
                        var r = data.Elements("report").FirstOrDefault(x => A(x, "vehicle") == id && (DateTime)x.Attribute("begin") <= at && at <= (DateTime)x.Attribute("end"));
                        return p == null ? null : E("VehicleInfoOnDateItem", Vehicle(id), Person("Driver", A(p, "driver")), r == null ? null : E("Activity", E("ID", A(r, "activity")), E("Name", ActivityName(r))),
                            E("Position", E("Longitude", A(p, "lon")), E("Latitude", A(p, "lat")), E("CountryCode", A(p, "address").Substring(0, 3)), E("AddressInfo", A(p, "address"))),
                            E("BeginDate", A(p, "dt")), E("KmsBegin", ((int)(double)p.Attribute("km")).ToString()));
                    })));
                }
                case "Get_Drivers":
                    return E(op + "Result", E("Persons", data.Elements("driver").Select(d => E("Identifier",
                        E("PersonTorsafenID", A(d, "id")), E("Firstname", A(d, "first")), E("Lastname", A(d, "last"))))));
                case "Get_Trailers_V7":
                    return E(op + "Result", E("Trailers", data.Elements("trailer").Select(t => E("TrailerResult_V7",
                        E("LicensePlate", A(t, "plate")), E("TrailerTorsafenID", A(t, "id"))))));
                case "Get_ActivityList":
                {
                    var versions = sel.Element(Ns + "Versions")?.Elements().Select(x => (string)x).ToList();   // none: every version
                    return E(op + "Result", E("Activities", data.Elements("activity").Where(a => versions == null || versions.Contains(A(a, "version")))
                        .GroupBy(a => A(a, "version")).Select(g => E("ActivityVersionResult", E("Version", g.Key),
                            E("Activities", g.Select(a => E("ActivityInfo", E("ID", A(a, "id")), E("Name", A(a, "name")), E("ActivityType", A(a, "type")),
                                E("PathInfos", a.Elements("path").Select(q => E("PathResult", E("ID", A(q, "id")), E("Question", A(q, "question")),
                                    E("Answers", q.Elements("answer").Select(o => E("AnswerResult", E("ID", A(o, "id")), E("Value", A(o, "text")),
                                        E("DataType", E("Code", A(o, "type")), E("Description", A(o, "description"))), E("NextPathSequence", A(o, "next")))))))))))))));
                }
                case "Get_Planning_V2":
                {
                    // a place looked up by its PlaceID (PLACE item selection), or the plannings (places by vehicle and driver)
                    // changed in the Historical range, of the vehicle it names
                    var item = sel.Element(Ns + "Item");
                    if (item != null)
                        return E(op + "Result", E("ItemSelection", E("Places", data.Elements("place").Where(pl => A(pl, "id") == V(item, "ID")).Select(pl => Place("PlaceItemResult", pl)))));
                    var hist = sel.Element(Ns + "Historical");
                    var vehicle = V(hist.Element(Ns + "Vehicle"), "Id");
                    return E(op + "Result", E("HistoricalSelection", Plannings("PlanningResult_v2", "PlaceResult",
                        Changed(op, hist.Element(Ns + "DateTimeRange"), data.Elements("place").Where(pl => vehicle == null || A(pl, "vehicle") == vehicle)))));
                }
                case "Get_Planning_V6":
                {
                    var hist = sel.Element(Ns + "Historical");
                    return E(op + "Result", E("HistoricalSelection", Plannings("PlanningInterfaceResult_V5", "PlaceInterfaceResult_V4",
                        Changed(op, hist.Element(Ns + "DateTimeRange"), data.Elements("place")))));
                }
                case "Get_Planning_Modifications":
                    return E(op + "Result", E("Places", Changed(op, sel.Element(Ns + "DateTimeRange"), data.Elements("place")).Select(pl => Place("PlaceItemResult", pl))));
                case "Insert_Planning":
                case "Update_Planning":
                    return Planning(op, sel);
                case "Get_ActivityReportDetail_V12":
                {
                    // reports synchronized (ended) after ChangedAfter.Since; the synchronized point is the newest of them,
                    // or Since itself when there is nothing new
                    var since = (DateTime)sel.Element(Ns + "DateStrategySelection").Element(Ns + "Since");
                    var reports = data.Elements("report").Where(r => (DateTime)r.Attribute("end") > since).OrderBy(r => (DateTime)r.Attribute("end")).ToList();
                    var until = reports.Count > 0 ? (DateTime)reports.Last().Attribute("end") : since;
                    return E(op + "Result", E("ActivityReportDetailItems", reports.Select(r => E("ActivityReportDetailItem_V11",
                        E("ID", A(r, "id")), E("Activity", E("ID", A(r, "activity")), E("Name", A(data.Elements("activity").FirstOrDefault(a => A(a, "id") == A(r, "activity") && A(a, "version") == A(r, "version")), "name")),
                            E("InstructionSetVersion", A(r, "version"))),
                        E("Driver", E("TorsafenID", A(r, "driver"))), Vehicle(A(r, "vehicle")),
                        E("BeginDate", A(r, "begin")), E("EndDate", A(r, "end")), E("SynchronizationDate", A(r, "end")), E("KmBegin", A(r, "km1")), E("KmEnd", A(r, "km2")),
                        E("Position", E("Longitude", A(r, "lon")), E("Latitude", A(r, "lat")), E("CountryCode", A(r, "country"))),
                        E("PathInfoDetail", r.Elements("answer").Select(o => E("PathResultV2", E("ID", A(o, "question")),
                            E("Answer", E("ID", A(o, "option")), E("Value", A(o, "value")), E("DataType", E("Code", A(o, "type")), E("Description", A(o, "description")))))))))),
                        E("SynchronizedUntilInfo", E("SynchronizedUntilDate", until.ToString("s"))));
                }
                case "Get_ActivityReport_V11":
                {
                    // registrations of the selected activities changed (ended) in the range
                    var activities = sel.Element(Ns + "Activities").Elements().Select(a => V(a, "ID")).ToList();
                    return E(op + "Result", E("ActivityReportItems", Changed(op, sel.Element(Ns + "DateTimeRangeSelection"),
                        data.Elements("report").Where(r => activities.Contains(A(r, "activity"))), "end").Select(r => E("ActivityReportItem_V11",
                        E("ID", A(r, "id")), E("Activity", E("ID", A(r, "activity")), E("Name", ActivityName(r)), E("InstructionSetVersion", A(r, "version"))),
                        Vehicle(A(r, "vehicle")), Person("Driver", A(r, "driver")), E("BeginDate", A(r, "begin")), E("EndDate", A(r, "end")),
                        E("KmBegin", A(r, "km1")), E("KmEnd", A(r, "km2")), E("Position", E("Longitude", A(r, "lon")), E("Latitude", A(r, "lat")), E("CountryCode", A(r, "country"))),
                        E("ModificationDate", A(r, "end")), E("Active", "true")))));
                }
                case "Get_ServiceTimesTachoDetail_V5":
                    return E(op + "Result", E("ServiceTimes", Changed(op, sel.Element(Ns + "DateTimeRangeSelection"), data.Elements("driving")).Select(d => E("ServiceTimeTachoDetail_V5",
                        E("TachoID", A(d, "id")), E("Active", "true"), Vehicle(A(d, "vehicle")), Person("Driver", A(d, "driver")), E("BeginDate", A(d, "begin")), E("EndDate", A(d, "end")),
                        E("KmsStart", A(d, "km1")), E("KmsEnd", A(d, "km2")), E("WorkingCode", E("Code", A(d, "code"))),
                        E("Position", E("Longitude", A(d, "lon")), E("Latitude", A(d, "lat"))), E("IsCoDriver", "false"), E("ModificationDate", A(d, "dt"))))));
                case "Get_ActivityReportDetail_V7":
                    return E(op + "Result", E("ActivityReportDetailItems", Changed(op, sel.Element(Ns + "DateTimeRangeSelection"), data.Elements("driving")).Select(d => E("ActivityReportDetailItem_V7",
                        E("ID", A(d, "id")), E("WorkingCode", E("Code", A(d, "code"))), Vehicle(A(d, "vehicle")), Person("Driver", A(d, "driver")),
                        E("BeginDate", A(d, "begin")), E("EndDate", A(d, "end")), E("KmBegin", A(d, "km1")), E("KmEnd", A(d, "km2")), E("Consumption", A(d, "fuel")),
                        E("Position", E("Longitude", A(d, "lon")), E("Latitude", A(d, "lat")), E("CountryCode", A(d, "country"))), E("ModificationDate", A(d, "dt"))))));
                case "Get_TelemetricData_V2":
                {
                    // ChangedAfter: readings since then; ActualSituation: each trailer's last one; with the asked parameters only
                    var strategy = sel.Element(Ns + "DateStrategySelection");
                    var names = sel.Element(Ns + "AdditionalParameters")?.Elements().Select(x => (string)x).ToList() ?? new List<string>();
                    var all = data.Elements("telemetry").OrderBy(t => (DateTime)t.Attribute("dt")).ToList();
                    var list = ((string)strategy.Attribute(Xsi + "type") ?? "").EndsWith("ChangedAfter")
                        ? all.Where(t => (DateTime)t.Attribute("dt") > (DateTime)strategy.Element(Ns + "Since")).ToList() : all.GroupBy(t => A(t, "trailer")).Select(g => g.Last()).ToList();
                    return E(op + "Result", E("TelemetricDataItems", list.Select(t => E("TelemetricDataItem_V2", E("Date", A(t, "dt")),
                        Vehicle(A(t, "vehicle")), E("Trailer", E("TorsafenID", A(t, "trailer")), E("LicensePlate", A(data.Elements("trailer").FirstOrDefault(x => A(x, "id") == A(t, "trailer")), "plate"))),
                        Person("Driver", A(t, "driver")), E("Kilometers", A(t, "km")), E("Speed", A(t, "speed")),
                        E("Position", E("Longitude", A(t, "lon")), E("Latitude", A(t, "lat")), E("AddressInfo", A(t, "address"))),
                        E("GenericList", t.Elements("param").Where(p => names.Contains(A(p, "name"))).Select(p => E("GenericItem", E("Name", A(p, "name")), E("Value", A(p, "value"))))),
                        E("SynchronizationDate", A(t, "dt")), E("SynchronizationId", ModId(t))))),
                        list.Count == 0 ? null : E("SynchronizedUntilInfo", E("SynchronizedUntilDate", list.Max(t => (DateTime)t.Attribute("dt")).ToString("s"))));
                }
                case "Get_AlarmMessages_V5":
                {
                    long since = (long?)sel.Element(Ns + "SelectionFromToday")?.Element(Ns + "Value") ?? 0;
                    return E(op + "Result", E("AlarmMessages", data.Elements("alarm").Where(a => ModId(a) > since).Select(a => E("AlarmMessageResult_V5",
                        E("AlarmID", A(a, "id")), E("Date", A(a, "dt")), E("DateReceived", A(a, "dt")), E("AlarmMessageType", A(a, "type")), E("Message", A(a, "text")),
                        Vehicle(A(a, "vehicle")), Person("Driver", A(a, "driver")), E("Position", E("Longitude", A(a, "lon")), E("Latitude", A(a, "lat"))),
                        E("IsTreated", "false"), E("AlarmVisible", "true"), E("ModificationID", ModId(a))))));
                }
                case "Get_Positions_V7":
                    return Positions(op, sel.Element(Ns + "DateStrategySelection"));
                case "Send_TextMessage":
                    return SendTextMessage(op, sel);
                case "Get_TextMessages_Inbox_V6":
                {
                    long since = (long?)sel.Element(Ns + "SelectionFromToday")?.Element(Ns + "Value") ?? 0;
                    return E(op + "Result", E("Inbox", data.Elements("inbox").Where(m => ModId(m) > since).Select(m => E("TextMessageInbox_V6",
                        E("TextMessageID", A(m, "id")), E("Message", A(m, "text")), E("CreationDate", A(m, "dt")),
                        Vehicle(A(m, "vehicle")), E("Driver", E("TorsafenID", A(m, "driver"))), E("ModificationID", ModId(m))))));
                }
                case "Get_TextMessages_Outbox_V5":
                {
                    var ids = sel.Element(Ns + "TextMessages")?.Elements().Select(x => (string)x).ToList();
                    long since = (long?)sel.Element(Ns + "SelectionFromToday")?.Element(Ns + "Value") ?? 0;
                    return E(op + "Result", E("Outbox", outbox.Where(m => ids != null ? ids.Contains(A(m, "id")) : ModId(m) > since).Select(m => E("TextMessageOutbox_V5",
                        E("TextMessageID", A(m, "id")), E("Message", A(m, "text")), E("CreationDate", A(m, "dt")), Vehicle(A(m, "vehicle")), E("ModificationID", ModId(m))))));
                }
                case "Insert_GeoFence":
                {
                    var name = V(sel, "Name");
                    if (string.IsNullOrEmpty(name)) return E(op + "Result", Errors("MISSING_FIELD", "Name is required", "Name"));
                    var fence = new XElement("geofence", new XAttribute("id", ++lastId));
                    data.Add(fence);
                    GeoFence(fence, sel);
                    return E(op + "Result", E("GeoFenceID", lastId));
                }
                case "Update_GeoFence":
                {
                    var fence = data.Elements("geofence").FirstOrDefault(f => A(f, "id") == V(sel.Element(Ns + "GeoFence1"), "ID"));
                    if (fence == null) return E(op + "Result", Errors("UNKNOWN_GEOFENCE", "No geofence " + V(sel.Element(Ns + "GeoFence1"), "ID"), "GeoFence"));
                    GeoFence(fence, sel);
                    return E(op + "Result");
                }
                case "Send_GeoFence_To_Vehicle":
                {
                    var fence = data.Elements("geofence").FirstOrDefault(f => A(f, "id") == V(sel.Element(Ns + "GeoFence"), "ID"));
                    var vehicle = V(sel.Element(Ns + "Vehicle"), "Id");
                    if (fence == null || !fence.Elements("zone").Any() || !data.Elements("vehicle").Any(v => A(v, "id") == vehicle))
                        return E(op + "Result", Errors("INVALID_SELECTION", fence == null ? "No geofence " + V(sel.Element(Ns + "GeoFence"), "ID") : "No zone or unknown vehicle " + vehicle, "Vehicle"));
                    fence.Elements("vehicle").Where(v => A(v, "id") == vehicle).Remove();
                    fence.Add(new XElement("vehicle", new XAttribute("id", vehicle), new XAttribute("status", "DELIVERED")));
                    return E(op + "Result");
                }
                case "Get_GeoFences":
                {
                    var ids = sel.Element(Ns + "GeoFences").Elements().Select(i => V(i, "ID")).ToList();
                    return E(op + "Result", E("GeoFences", data.Elements("geofence").Where(f => ids.Contains(A(f, "id"))).Select(f => E("GeofenceResult",
                        E("GeoFenceID", A(f, "id")), E("Name", A(f, "name")), E("Active", A(f, "active")), E("GeoFenceDirection", A(f, "direction")),
                        E("GeoZones", f.Elements("zone").Select(z => E("GeoZone", E("Position", E("Longitude", A(z, "lon")), E("Latitude", A(z, "lat"))), E("Name", A(z, "name")), E("Radius", A(z, "radius"))))),
                        E("RestrictedActivity", E("MaxTimeOfExecution", A(f, "minutes"))),
                        E("Vehicles", f.Elements("vehicle").Select(v => E("IdentifierVehicleGeoFenceResult", E("TorsafenID", A(v, "id")), E("GeoFenceTransferStatus", A(v, "status")))))))));
                }
                case "Get_ViaRoutes":
                {
                    var names = sel.Element(Ns + "ViaRoutes").Elements().Select(i => V(i, "Id")).ToList();
                    return E(op + "Result", E("ViaRoutes", data.Elements("viaroute").Where(r => names.Contains(A(r, "name"))).Select(r => E("ViaRouteResult",
                        E("Name", A(r, "name")), E("Description", A(r, "description")), E("ViaRouteType", A(r, "type")), E("ViaRoutePlanningType", A(r, "planning")),
                        E("Secure", A(r, "secure")), E("Active", A(r, "active")), E("ViaPoints", r.Elements("point").Select(p => E("ViaPoint",
                            E("Position", E("Longitude", A(p, "lon")), E("Latitude", A(p, "lat"))), E("OrderSeq", A(p, "seq")), E("Radius", A(p, "radius")), E("Name", A(p, "name")), E("AddressInfo", A(p, "address")))))))));
                }
                case "Insert_ViaRoute":
                case "Update_ViaRoute":
                {
                    // an update finds the route by ViaRouteToUpdate (its name), renames it and replaces its points (REMOVE_ALL_VIAPOINTS)
                    var name = op == "Insert_ViaRoute" ? V(sel, "Name") : V(sel?.Element(Ns + "ViaRouteToUpdate"), "Id");
                    var route = data.Elements("viaroute").FirstOrDefault(r => A(r, "name") == name);
                    if (string.IsNullOrEmpty(name) || (route != null) != (op == "Update_ViaRoute") || sel.Element(Ns + "ViaPoints") == null)
                        return E(op + "Result", Errors("INVALID_VIAROUTE", "Via route " + name + (route != null ? " exists" : " unknown or without points"), "Name"));
                    if (route == null) data.Add(route = new XElement("viaroute", new XAttribute("active", "true")));
                    route.Elements("point").Remove();
                    Keep(route, ("name", V(sel, "Name")), ("description", V(sel, "Description")), ("type", V(sel, "ViaRouteType")), ("planning", V(sel, "ViaRoutePlanningType")),
                        ("secure", V(sel, "Secure")), ("active", V(sel, "Active")));
                    foreach (var p in sel.Element(Ns + "ViaPoints").Elements().Where(p => V(p, "Remove") != "true"))
                        route.Add(Keep(new XElement("point"), ("name", V(p, "Name")), ("seq", V(p, "OrderSeq")), ("radius", V(p, "Radius")), ("address", V(p, "AddressInfo")),
                            ("lon", V(p.Element(Ns + "Position"), "Longitude")), ("lat", V(p.Element(Ns + "Position"), "Latitude"))));
                    return E(op + "Result");
                }
                case "Send_ViaRoute_To_Vehicle":
                case "Remove_ViaRoute_From_Vehicle":
                {
                    // a removal without a vehicle takes the route off every vehicle
                    var route = data.Elements("viaroute").FirstOrDefault(r => A(r, "name") == V(sel.Element(Ns + "ViaRoute"), "Id"));
                    var vehicle = V(sel.Element(Ns + "Vehicle"), "Id");
                    var attached = route?.Elements("vehicle").Where(v => vehicle == null || A(v, "id") == vehicle).ToList();
                    if (route == null || (vehicle == null ? op == "Send_ViaRoute_To_Vehicle" : !data.Elements("vehicle").Any(v => A(v, "id") == vehicle)))
                        return E(op + "Result", Errors("INVALID_SELECTION", "Unknown via route " + V(sel.Element(Ns + "ViaRoute"), "Id") + " or vehicle " + vehicle, "ViaRoute"));
                    if (op == "Remove_ViaRoute_From_Vehicle")
                    {
                        if (vehicle != null && attached.Count == 0) return E(op + "Result", Errors("ERROR_NOT_ATTACHED", "Via route not on vehicle " + vehicle, "Vehicle"));
                        attached.Remove();
                    }
                    else if (attached.Count > 0) return E(op + "Result", Errors("ERROR_ALREADY_ATTACHED", "Via route already on vehicle " + vehicle, "Vehicle"));
                    else route.Add(new XElement("vehicle", new XAttribute("id", vehicle)));
                    return E(op + "Result");
                }
                case "Set_TemperatureSettings":
                    // each trailer's zone limits, replacing the ones set before
                    foreach (var s in sel.Elements())
                        foreach (var trailer in s.Element(Ns + "Trailers").Elements().Select(t => V(t, "Id")))
                        {
                            if (!data.Elements("trailer").Any(t => A(t, "id") == trailer))
                                return E(op + "Result", Errors("UNKNOWN_TRAILER", "Unknown trailer " + trailer, "Trailers"));
                            foreach (var t in s.Element(Ns + "TemperatureSettings").Elements())
                            {
                                data.Elements("temperature").Where(x => A(x, "trailer") == trailer && A(x, "zone") == V(t, "Zone")).Remove();
                                data.Add(Keep(new XElement("temperature"), ("trailer", trailer), ("zone", V(t, "Zone")), ("min", V(t, "MinValue")), ("max", V(t, "MaxValue"))));
                            }
                        }
                    return E(op + "Result");
                case "Get_Scanned_Documents_V3":
                {
                    long since = (long?)sel.Element(Ns + "SelectionFromToday")?.Element(Ns + "Value") ?? 0;
                    return E(op + "Result", E("Documents", data.Elements("document").Where(d => ModId(d) > since).Select(d => E("DocumentsResult_V3",
                        E("ScanDate", A(d, "dt")), E("ScanID", A(d, "id")), E("ScannedPages", A(d, "pages")), E("TypeDoc", A(d, "type")), E("FileName", A(d, "file")),
                        E("Comment", A(d, "comment")), E("ModificationID", ModId(d)), Vehicle(A(d, "vehicle")), E("Driver", E("TorsafenID", A(d, "driver")))))));
                }
                case "Get_Scanned_Document_V3":
                {
                    var id = V(sel, "ScanID");
                    var doc = data.Elements("document").FirstOrDefault(d => A(d, "id") == id);
                    int page = int.TryParse(V(sel, "PageNumber"), out var p) ? p : 1;
                    if (doc == null || page < 1 || page > int.Parse(A(doc, "pages")))
                        return E(op + "Result", Errors("UNKNOWN_DOCUMENT", "No scanned document " + id + " page " + page, "ScanID"));
                    return E(op + "Result", E("Documents", E("Document", E("ScanDate", A(doc, "dt")), E("ScanID", id), E("ScannedPages", A(doc, "pages")),
                        E("TypeDoc", A(doc, "type")), E("FileName", A(doc, "file")), Vehicle(A(doc, "vehicle")), E("Document", doc.Value.Trim()))));
                }
                case "Send_File":
                {
                    var file = sel.Element(Ns + "File");
                    var vehicles = sel.Element(Ns + "Vehicles")?.Elements().Select(x => V(x, "Id")).ToList() ?? new List<string>();
                    var unknown = vehicles.FirstOrDefault(v => !data.Elements("vehicle").Any(x => A(x, "id") == v));
                    if (file == null || string.IsNullOrEmpty(V(file, "FileBase64")) || vehicles.Count == 0 || unknown != null)
                        return E(op + "Result", Errors("INVALID_FILE", unknown != null ? "Unknown vehicle " + unknown : "File and vehicle are required", "File"));
                    Convert.FromBase64String(V(file, "FileBase64"));
                    data.Add(new XElement("sentfile", new XAttribute("id", ++lastId), new XAttribute("name", V(file, "FileName")), new XAttribute("vehicles", string.Join(",", vehicles))));
                    return E(op + "Result", E("TorsafenID", lastId));
                }
            }
            throw new NotSupportedException(op);
        }

        static XElement Positions(string op, XElement strategy)
        {
            var all = data.Elements("position").OrderBy(p => (DateTime)p.Attribute("dt")).ToList();
            List<XElement> list;
            if (strategy != null && ((string)strategy.Attribute(Xsi + "type") ?? "").EndsWith("ChangedAfter"))
            {
                var since = (DateTime)strategy.Element(Ns + "Since");
                list = all.Where(p => (DateTime)p.Attribute("dt") > since).ToList();
            }
            else   // ActualSituation: the last position of every vehicle
                list = all.GroupBy(p => A(p, "vehicle")).Select(g => g.Last()).ToList();
            var until = list.Count > 0 ? list.Max(p => (DateTime)p.Attribute("dt")) : (DateTime?)null;
            return E(op + "Result", E("Positions", list.Select(p => E("PositionItemResult_V7",
                E("SynchronizationId", ModId(p)), E("SynchronizationDate", A(p, "dt")), E("DateTime", A(p, "dt")),
                E("Driver", E("TorsafenID", A(p, "driver"))), Vehicle(A(p, "vehicle")),
                E("Longitude", A(p, "lon")), E("Latitude", A(p, "lat")), E("Heading", A(p, "heading")), E("AddressInfo", A(p, "address")),
                E("Kms", A(p, "km")), E("Speed", A(p, "speed"))))),
                until == null ? null : E("SynchronizedUntilDate", until.Value.ToString("s")));
        }

        /// <summary>Inserts (or, for Update_Planning, replaces) the places of an order on the vehicle it names.</summary>
        static XElement Planning(string op, XElement planning)
        {
            var vehicle = V(planning.Element(Ns + "Vehicle"), "Id");
            var driver = V(planning.Element(Ns + "Driver"), "Id");
            if (vehicle != null && !data.Elements("vehicle").Any(v => A(v, "id") == vehicle))
                return E(op + "Result", Errors("UNKNOWN_VEHICLE", "Unknown vehicle " + vehicle, "Vehicle"));
            var places = planning.Element(Ns + "Places")?.Elements().ToList() ?? new List<XElement>();
            var ids = new List<XElement>();
            foreach (var pl in places)
            {
                var id = V(pl, "PlaceId");
                var known = data.Elements("place").FirstOrDefault(x => A(x, "id") == id);
                if (string.IsNullOrEmpty(id) || (known != null) != (op == "Update_Planning"))
                    return E(op + "Result", Errors(known != null ? "PLACE_EXISTS" : "UNKNOWN_PLACE", "Place " + id, "PlaceId"));
                if (known == null) data.Add(known = new XElement("place", new XAttribute("id", id)));
                // the fields sent replace the kept ones; a place (re)planned is PLANNED, changed now
                Keep(known, ("vehicle", vehicle), ("driver", driver), ("nr", V(pl, "CustomNr")), ("activity", V(pl.Element(Ns + "Activity"), "ID")),
                    ("number", V(pl, "DispatcherDisplay")), ("display", V(pl, "DriverDisplay")), ("exec", V(pl, "ExecutionDate")),
                    ("ref", V(pl.Element(Ns + "References"), "InternalReference")), ("status", "PLANNED"), ("dt", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fff")));
                ids.Add(E("PlaceIdentifier_V2", E("PlaceID", id)));
            }
            return E(op + "Result", E("Places", ids));
        }

        static XElement SendTextMessage(string op, XElement send)
        {
            var text = V(send, "Message");
            var vehicles = send.Element(Ns + "Vehicles")?.Elements().Select(x => V(x, "Id")).ToList() ?? new List<string>();
            var unknown = vehicles.FirstOrDefault(v => !data.Elements("vehicle").Any(x => A(x, "id") == v));
            if (string.IsNullOrEmpty(text) || vehicles.Count == 0 || unknown != null)
                return E(op + "Result", Errors("INVALID_MESSAGE", unknown != null ? "Unknown vehicle " + unknown : "Message and vehicle are required", "Vehicles"));
            var infos = new List<XElement>();
            foreach (var v in vehicles)
            {
                var m = new XElement("message", new XAttribute("id", ++lastId), new XAttribute("vehicle", v), new XAttribute("text", text),
                    new XAttribute("dt", DateTime.Now.ToString("s")));
                outbox.Add(m);
                infos.Add(E("SendTextMessageResultInfo", E("MessageId", lastId)));
            }
            return E(op + "Result", E("SendTextMessageResultInfos", infos));
        }

        /// <summary>A place as the planning results give it (PlaceItemResult, PlaceResult, PlaceInterfaceResult_V4).</summary>
        static XElement Place(string name, XElement p) => E(name, E("References", E("InternalReference", A(p, "ref"))), E("CustomNr", A(p, "nr")), E("PlaceId", A(p, "id")),
            E("Activity", E("ID", A(p, "activity")), E("Name", ActivityName(p))), E("ExecutionDate", A(p, "exec")), E("DispatcherDisplay", A(p, "number")),
            E("DriverDisplay", A(p, "display")), Person("Driver", A(p, "driver")), Vehicle(A(p, "vehicle")), E("ModificationDate", A(p, "dt")),
            E("StartDate", A(p, "begin")), E("EndDate", A(p, "end")), E("Status", A(p, "status")));

        /// <summary>Places grouped into plannings by their vehicle and driver.</summary>
        static XElement Plannings(string planning, string place, IEnumerable<XElement> places) => E("Plannings", places.GroupBy(p => A(p, "vehicle") + "/" + A(p, "driver"))
            .Select(g => E(planning, Vehicle(A(g.First(), "vehicle")), Person("Driver", A(g.First(), "driver")), E("Places", g.Select(p => Place(place, p))))));

        /// <summary>Items changed (their attribute AT) in the range (StartDate, EndDate open when missing) or, without a range,
        /// since the operation's last request.</summary>
        static List<XElement> Changed(string op, XElement range, IEnumerable<XElement> items, string at = "dt")
        {
            DateTime from, to = DateTime.MaxValue;
            if (range != null) { from = (DateTime)range.Element(Ns + "StartDate"); to = string.IsNullOrEmpty(V(range, "EndDate")) ? to : (DateTime)range.Element(Ns + "EndDate"); }
            else { lastRequest.TryGetValue(op, out from); lastRequest[op] = DateTime.Now; }
            return items.Where(i => (DateTime)i.Attribute(at) > from && (DateTime)i.Attribute(at) <= to).ToList();
        }

        /// <summary>Keeps a geofence's name, direction, time limit and zones as sent; without zones it is off its vehicles.</summary>
        static void GeoFence(XElement fence, XElement sel)
        {
            Keep(fence, ("name", V(sel, "Name")), ("active", V(sel, "Active")), ("direction", V(sel, "GeoFenceDirection")), ("minutes", V(sel.Element(Ns + "RestrictedActivity"), "MaxTimeOfExecution")));
            fence.Elements("zone").Remove();
            foreach (var z in sel.Element(Ns + "GeoZones")?.Elements() ?? Enumerable.Empty<XElement>())
                fence.Add(Keep(new XElement("zone"), ("name", V(z, "Name")), ("radius", V(z, "Radius")), ("lon", V(z.Element(Ns + "Position"), "Longitude")), ("lat", V(z.Element(Ns + "Position"), "Latitude"))));
            if (!fence.Elements("zone").Any())
                foreach (var v in fence.Elements("vehicle")) v.SetAttributeValue("status", "DELETED");
        }

        /// <summary>Sets the attributes given a value.</summary>
        static XElement Keep(XElement e, params (string name, string value)[] attributes)
        {
            foreach (var a in attributes.Where(a => a.value != null)) e.SetAttributeValue(a.name, a.value);
            return e;
        }

        static XElement Person(string name, string id) =>
            E(name, E("TorsafenID", id), E("FirstName", A(data.Elements("driver").FirstOrDefault(d => A(d, "id") == id), "first")), E("LastName", A(data.Elements("driver").FirstOrDefault(d => A(d, "id") == id), "last")));

        static string ActivityName(XElement item) =>
            A(data.Elements("activity").FirstOrDefault(a => A(a, "id") == A(item, "activity") && (A(item, "version") == null || A(a, "version") == A(item, "version"))), "name");

        static XElement Vehicle(string id) =>
            E("Vehicle", E("TorsafenID", id), E("LicensePlate", A(data.Elements("vehicle").FirstOrDefault(v => A(v, "id") == id), "plate")));

        static XElement Errors(string code, string text, string field = null) =>
            E("Errors", E("Error", E("ErrorCode", code), E("ErrorCodeExplanation", text), field == null ? null : E("Field", field)));

        /// <summary>An item's modification id: its time in ms since 2000-01-01, as the service counts them.</summary>
        static long ModId(XElement item) => (long)((DateTime)item.Attribute("dt") - Id2000).TotalMilliseconds;

        /// <summary>An element of the service namespace; none where every value given is missing.</summary>
        static XElement E(string name, params object[] content) => content.Length > 0 && content.All(c => c == null) ? null : new XElement(Ns + name, content);
        static string A(XElement e, string name) => (string)e?.Attribute(name);
        /// <summary>A child element's value; none where it is missing or nil.</summary>
        static string V(XElement e, string name) => e?.Element(Ns + name)?.Attribute(Xsi + "nil") != null ? null : (string)e?.Element(Ns + name);
    }
}
