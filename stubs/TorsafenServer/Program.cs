// Stand-in for the Torsafen fleet service (ASMX Service.asmx, SOAP 1.1 document/literal, namespace http://torsafen.org)
// that 020_Torsafen's proxy Torsafen.TorsafenWebSerwice.Service calls for the Galvilix engine behind 006's COM class
// Torsafen.Torsafen (not the real service).
//   TorsafenServer.exe PORT [DATAFILE]
// Listens on http://127.0.0.1:PORT/ (the client reaches it through Galvilix.SetUrl, e.g.
// http://127.0.0.1:PORT/Service.asmx). Every POST is read as a SOAP call named by its body element. The Login
// (Dispatcher/Password/SystemNr) is checked against DATAFILE (its dates are moved from its day attribute to today) (default torsafen.xml beside the exe); a wrong login
// gets the operation's result with an INVALID_LOGIN error. It answers, from the account held in DATAFILE (vehicles,
// trailers, instruction-set activities, drivers, positions, activity reports, inbox messages, scanned documents) and what earlier calls stored in memory (sent messages,
// geofences, files, order places): Get_BuildVersion, Get_Vehicles_V13, Get_Drivers, Get_Trailers_V7, Get_ActivityList, Get_ActivityReportDetail_V12, Get_Positions_V7, Send_TextMessage,
// Get_TextMessages_Inbox_V6, Get_TextMessages_Outbox_V5, Insert_GeoFence, Get_Planning_V2 (a place by its PlaceID),
// Insert_Planning, Update_Planning, Get_Scanned_Documents_V3,
// Get_Scanned_Document_V3, Send_File. Any other operation gets a SOAP fault (HTTP 500). Each call is printed as a line.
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

        public static void Main(string[] args)
        {
            data = XElement.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torsafen.xml"));
            // The account's day (DATAFILE's day attribute) is moved to today, as the client only asks for recent days.
            var shift = DateTime.Today - (DateTime)data.Attribute("day");
            foreach (var a in data.Descendants().Attributes().Where(a => a.Name == "dt" || a.Name == "begin" || a.Name == "end"))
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
                    // with IncludePosition: each vehicle's last position, its driver and odometer there
                    bool withPosition = V(sel, "IncludePosition") == "true";
                    return E(op + "Result", E("Vehicles", data.Elements("vehicle").Select(v =>
                    {
                        var last = withPosition ? data.Elements("position").Where(p => A(p, "vehicle") == A(v, "id")).OrderBy(p => (DateTime)p.Attribute("dt")).LastOrDefault() : null;
                        return E("InterfaceVehicleResult_V13", E("LicensePlate", A(v, "plate")), E("VehicleTorsafenID", A(v, "id")),
                            E("ObcInfo", E("InstructionSetVersion", A(v, "is"))),
                            last == null ? null : new object[] { E("Modified", A(last, "dt")), E("CurrentKms", ((int)(double)last.Attribute("km")).ToString()),
                                E("Position", E("Longitude", A(last, "lon")), E("Latitude", A(last, "lat")), E("CountryCode", A(last, "address").Substring(0, 3))),
                                E("Driver", E("TorsafenID", A(last, "driver"))) });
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
                    var versions = sel.Element(Ns + "Versions")?.Elements().Select(x => (string)x).ToList() ?? new List<string>();
                    return E(op + "Result", E("Activities", data.Elements("activity").Where(a => versions.Contains(A(a, "version")))
                        .GroupBy(a => A(a, "version")).Select(g => E("ActivityVersionResult", E("Version", g.Key),
                            E("Activities", g.Select(a => E("ActivityInfo", E("ID", A(a, "id")), E("Name", A(a, "name")), E("ActivityType", A(a, "type")),
                                E("PathInfos", a.Elements("path").Select(q => E("PathResult", E("ID", A(q, "id")), E("Question", A(q, "question")),
                                    E("Answers", q.Elements("answer").Select(o => E("AnswerResult", E("ID", A(o, "id")), E("Value", A(o, "text")),
                                        E("DataType", E("Code", A(o, "type")), E("Description", A(o, "description"))), E("NextPathSequence", A(o, "next")))))))))))))));
                }
                case "Get_Planning_V2":
                {
                    // a place looked up by its PlaceID (PLACE item selection); the planning history is not kept here
                    var item = sel.Element(Ns + "Item");
                    var place = item == null ? null : data.Elements("place").FirstOrDefault(pl => A(pl, "id") == V(item, "ID"));
                    return E(op + "Result", E("ItemSelection", E("Places", place == null ? null : E("PlaceItemResult"))));
                }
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
                    data.Add(new XElement("geofence", new XAttribute("id", ++lastId), new XAttribute("name", name)));
                    return E(op + "Result", E("GeoFenceID", lastId));
                }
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
                known?.Remove();
                data.Add(new XElement("place", new XAttribute("id", id), new XAttribute("vehicle", vehicle ?? ""),
                    new XAttribute("activity", V(pl.Element(Ns + "Activity"), "ID") ?? ""), new XAttribute("display", V(pl, "DriverDisplay") ?? "")));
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

        static XElement Vehicle(string id) =>
            E("Vehicle", E("TorsafenID", id), E("LicensePlate", A(data.Elements("vehicle").FirstOrDefault(v => A(v, "id") == id), "plate")));

        static XElement Errors(string code, string text, string field = null) =>
            E("Errors", E("Error", E("ErrorCode", code), E("ErrorCodeExplanation", text), field == null ? null : E("Field", field)));

        /// <summary>An item's modification id: its time in ms since 2000-01-01, as the service counts them.</summary>
        static long ModId(XElement item) => (long)((DateTime)item.Attribute("dt") - Id2000).TotalMilliseconds;

        /// <summary>An element of the service namespace; none where every value given is missing.</summary>
        static XElement E(string name, params object[] content) => content.Length > 0 && content.All(c => c == null) ? null : new XElement(Ns + name, content);
        static string A(XElement e, string name) => (string)e?.Attribute(name);
        static string V(XElement e, string name) => (string)e?.Element(Ns + name);
    }
}
