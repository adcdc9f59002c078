// Stand-in for the MILEDEX "Automonitoring External" ASMX web service (ExternalInterfaceService.asmx, SOAP 1.1
// document/literal, namespace http://www.miledex.com.pl/) that 017_MILEDEX's proxy MILEDEX.MILEDEXWebSerivce.
// ExternalInterfaceService calls for FenmeDor.WebServiceWraper (not the real server).
//   MiledexServer.exe PORT [DATAFILE]
// Listens on http://127.0.0.1:PORT/ (any path); WebServiceWraper.UseUrl points the proxy at it. DATAFILE (default
// miledex.xml beside the exe) holds the user and the records the service hands out, each element named by its wire
// type (struLocationEx, struEventAddInfo, ...) with its wire fields as children, plus <stat> day statistics.
// It answers only the operations the wrapper calls: LoginUser (checks user and password, gives the session id; every
// other call needs that session), LogOffSession; the fetch operations (records not yet committed, or all with
// boolForceFetchAll, of the selected devices and date range) and their Commit operations (mark the ids as committed,
// count them); GetLastLocationsAddInfoNC, GetLocationByDateAddInfo (last position at or before a date); statistics
// summed from <stat>; Register* (keeps the object, fills in its ids; RegisterRouteCards a list) and Send* (queues a stored object for a device);
// SendTextMessageEx; SynchronizeDriverDatabase. Unknown operations get a SOAP fault. Each call is printed as a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace MiledexServer
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ns = "http://www.miledex.com.pl/";
        static XElement data;
        static long session;
        static readonly HashSet<string> committed = new HashSet<string>();
        static int nextId = 5000;
        static readonly object gate = new object();

        /// <summary>Fetch operation: result array, record type, export id (for commit), device field, date field, device list parameter.</summary>
        sealed class Fetch { public string Array, Type, Id, Device, Date, Devices; }
        static readonly Dictionary<string, Fetch> fetches = new Dictionary<string, Fetch>
        {
            ["GetClientObjects"] = new Fetch { Array = "arrObject", Type = "struObject" },
            ["GetDriverList"] = new Fetch { Array = "arrDriver", Type = "struDriverEx" },
            ["GetActivityList"] = new Fetch { Array = "arrActivityDef", Type = "struActivityDef" },
            ["GetLocationsExAddInfo"] = new Fetch { Array = "arrLocation", Type = "struLocationEx", Id = "lngIdLocation", Device = "intIdDevice", Date = "dtaIdTime", Devices = "arrSelectedDevices" },
            ["GetEventsExAddInfo"] = new Fetch { Array = "arrEvent", Type = "struEventAddInfo", Id = "lngIdEvent" },
            ["GetTextMessages"] = new Fetch { Array = "arrMessages", Type = "struMessage", Id = "lngIdMessage", Device = "intDeviceId", Devices = "arrSelectedDevices" },
            ["GetTextMessagesEx"] = new Fetch { Array = "arrMessages", Type = "struMessage", Id = "lngIdMessage", Device = "intDeviceId", Date = "dtaActionDate", Devices = "arrSelectedDevices" },
            ["GetTextMessageDeliveryStatuses"] = new Fetch { Array = "arrMessageDeliveryStatuses", Type = "struMessageDeliveryStatus", Id = "lngIdMessageDeliveryStatus", Device = "intIdDevice", Devices = "arrSelectedDevices" },
            ["GetActionDeliveryStatuses"] = new Fetch { Array = "arrActionDeliveryStatuses", Type = "struActionDeliveryStatus", Id = "lngIdMessageDeliveryStatus", Device = "intIdDevice", Devices = "arrSelectedDevices" },
            ["GetTaskStatuses"] = new Fetch { Array = "arrTaskStatuses", Type = "struTaskStatus", Id = "lngJobExportId", Device = "intDeviceId", Devices = "arrSelectedDevices" },
            ["GetLoadingsWithAttributes"] = new Fetch { Array = "arrLoadings", Type = "struLoadingWithAttributesOut", Id = "intIdLoadingToCommit" },
            ["GetParameters"] = new Fetch { Array = "arrParameter", Type = "struParameter", Id = "lngIdParameter", Device = "intIdDevice", Devices = "arrSelectedDevices" },
            ["GetRouteCard"] = new Fetch { Array = "arrRouteCard", Type = "struRouteCard", Id = "lngIdRouteCardExport", Device = "intIdDevice", Date = "datCreateDate", Devices = "arrSelectedDevices" },
            ["GetRouteCardTask"] = new Fetch { Array = "arrRouteCardTask", Type = "struRouteCardTask", Id = "lngIdRouteCardTaskExport", Device = "intIdDevice", Devices = "arrSelectedDevices" },
            ["GetRouteCardTaskAttribute"] = new Fetch { Array = "arrRouteCardTaskAttribute", Type = "struRouteCardTaskAttribute", Id = "lngIdRouteCardTaskAttributeExport", Device = "intIdDevice", Devices = "arrSelectedDevices" },
            ["GetRouteCardTaskStatus"] = new Fetch { Array = "arrRouteCardTaskStatus", Type = "struRouteCardTaskStatus", Id = "lngIdRouteCardTaskStatusExport", Device = "intIdDevice", Date = "datChangeTime", Devices = "arrSelectedDevices" },
            ["GetRouteCardComplete"] = new Fetch { Array = "arrRouteCardActivity", Type = "struRouteCardActivity" },
            ["GetTachoActivity"] = new Fetch { Array = "arrTachoActivity", Type = "struTachoActivity", Id = "intIdActivityExport", Device = "intIdDevice", Devices = "arrIdDevice" },
            ["GetTachoDDDFiles"] = new Fetch { Array = "arrTachoFiles", Type = "struTachoFile", Id = "lngIdTachoFileExport", Device = "intIdDevice", Devices = "arrSelectedDevices" },
            ["GetDocuments"] = new Fetch { Array = "arrDocuments", Type = "struDocument", Id = "lngIdDocumentExport", Device = "intIdDevice", Devices = "arrSelectedDevices" },
        };
        /// <summary>Commit operation: record type and export id field.</summary>
        static readonly Dictionary<string, string[]> commits = new Dictionary<string, string[]>
        {
            ["CommitLocations"] = new[] { "struLocationEx", "lngIdLocation" },
            ["CommitEvents"] = new[] { "struEventAddInfo", "lngIdEvent" },
            ["CommitTextMessages"] = new[] { "struMessage", "lngIdMessage" },
            ["CommitTextMessageDeliveryStatuses"] = new[] { "struMessageDeliveryStatus", "lngIdMessageDeliveryStatus" },
            ["CommitActionDeliveryStatuses"] = new[] { "struActionDeliveryStatus", "lngIdMessageDeliveryStatus" },
            ["CommitTaskStatuses"] = new[] { "struTaskStatus", "lngJobExportId" },
            ["CommitLoadings"] = new[] { "struLoadingWithAttributesOut", "intIdLoadingToCommit" },
            ["CommitParameters"] = new[] { "struParameter", "lngIdParameter" },
            ["CommitRouteCard"] = new[] { "struRouteCard", "lngIdRouteCardExport" },
            ["CommitRouteCardTask"] = new[] { "struRouteCardTask", "lngIdRouteCardTaskExport" },
            ["CommitRouteCardTaskAttribute"] = new[] { "struRouteCardTaskAttribute", "lngIdRouteCardTaskAttributeExport" },
            ["CommitRouteCardTaskStatus"] = new[] { "struRouteCardTaskStatus", "lngIdRouteCardTaskStatusExport" },
            ["CommitTachoActivity"] = new[] { "struTachoActivity", "intIdActivityExport" },
            ["CommitTachoDDDFiles"] = new[] { "struTachoFile", "lngIdTachoFileExport" },
            ["CommitDocuments"] = new[] { "struDocument", "lngIdDocumentExport" },
        };
        /// <summary>Register operation: object parameter, stored type, filled result member.</summary>
        static readonly Dictionary<string, string[]> registers = new Dictionary<string, string[]>
        {
            ["RegisterTransportationOrder"] = new[] { "objTransportationOrder", "struOrder", "objFilledOrder" },
            ["RegisterGeoZone"] = new[] { "objGeoZone", "struGeoZone", "objFilledZone" },
            ["RegisterCorridor"] = new[] { "objCorridor", "struCorridor", "objFilledCorridor" },
        };
        /// <summary>Send operation: id parameter and the stored type it names.</summary>
        static readonly Dictionary<string, string[]> sends = new Dictionary<string, string[]>
        {
            ["SendTransportationOrder"] = new[] { "intIdTransportationOrder", "struOrder" },
            ["SendGeoZone"] = new[] { "intIdZone", "struGeoZone" },
            ["SendNavigationCorridor"] = new[] { "intIdCorridor", "struCorridor" },
            ["SendTransportationRoute"] = new[] { "intIdTransportationRoute", "struFleetManRouteEx" },
        };

        public static void Main(string[] args)
        {
            data = XElement.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "miledex.xml"));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("MiledexServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                string reply;
                int status = 200;
                string op = "?";
                try
                {
                    XElement call;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        call = XElement.Parse(reader.ReadToEnd()).Element(Soap + "Body").Elements().First();
                    op = call.Name.LocalName;
                    lock (gate)
                        reply = Envelope(Answer(call));
                }
                catch (Exception e)
                {
                    status = 500;
                    reply = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message), new XElement("detail")));
                }
                Console.WriteLine(op + " -> " + status);
                var bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static string Envelope(XElement content) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", content)).ToString(SaveOptions.DisableFormatting);

        static string Arg(XElement call, string name) => (string)call.Element(Ns + name);
        static IEnumerable<string> ArrayArg(XElement call, string name) =>
            call.Element(Ns + name)?.Elements().Select(e => e.Value) ?? Enumerable.Empty<string>();
        static string Field(XElement record, string name) => (string)record.Element(name) ?? (string)record.Element(Ns + name);
        static DateTime Date(string text) => XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.Unspecified);

        /// <summary>A date range bound; DateTime.MinValue or MaxValue (the wrapper's "any time") is none.</summary>
        static string Bound(string text) => text == null || Date(text).Year == 1 || Date(text).Year == 9999 ? null : text;

        /// <summary>A data record as it goes on the wire: the service's namespace, data-file attributes dropped.</summary>
        static XElement Wire(XElement record) =>
            new XElement(Ns + record.Name.LocalName, record.Nodes().Select(n => n is XElement e ? Wire(e) : n));

        static XElement Result(string op, string result, params object[] members) =>
            new XElement(Ns + (op + "Response"), new XElement(Ns + (op + "Result"), new XElement(Ns + "strResult", result), members));

        static XElement Answer(XElement call)
        {
            var op = call.Name.LocalName;
            if (op == "LoginUser")
            {
                var user = data.Element("user");
                if (Arg(call, "strUser") != (string)user.Attribute("login") || Arg(call, "strPass") != (string)user.Attribute("password"))
                    throw new InvalidOperationException("Invalid user name or password");
                session = (long)user.Attribute("session");
                return new XElement(Ns + "LoginUserResponse", new XElement(Ns + "LoginUserResult", session));
            }
            if (session == 0 || Arg(call, "lngSessionId") != session.ToString(CultureInfo.InvariantCulture))
            {
                if (op == "LogOffSession")
                    return new XElement(Ns + "LogOffSessionResponse", new XElement(Ns + "LogOffSessionResult", "Invalid session"));
                return Result(op, "Invalid session", new XElement(Ns + "lngSessionId", Arg(call, "lngSessionId")));
            }
            var answer = Operation(call, op);
            if (op.StartsWith("Register") || op.StartsWith("Send") || op == "GetTransportationOrder")
                answer.Add(new XElement(Ns + "lngSessionId", session));
            return answer;
        }

        static XElement Operation(XElement call, string op)
        {
            if (op == "LogOffSession")
            {
                session = 0;
                return new XElement(Ns + "LogOffSessionResponse", new XElement(Ns + "LogOffSessionResult", "OK"));
            }
            if (fetches.TryGetValue(op, out var fetch))
            {
                var force = Arg(call, "boolForceFetchAll") == "true";
                var devices = fetch.Devices == null ? new HashSet<string>() : new HashSet<string>(ArrayArg(call, fetch.Devices));
                var from = Bound(Arg(call, "dtaDateFrom"));
                var to = Bound(Arg(call, "dtaDateTo"));
                var mask = new HashSet<string>(ArrayArg(call, "arrEventsMask"));
                var fileType = Arg(call, "enuTachoFileType");
                var records = data.Elements(fetch.Type).Where(r =>
                    (fetch.Id == null || force || !committed.Contains(fetch.Type + ":" + Field(r, fetch.Id)))
                    && (devices.Count == 0 || devices.Contains(Field(r, fetch.Device)))
                    && (fetch.Date == null || from == null || Date(Field(r, fetch.Date)) >= Date(from))
                    && (fetch.Date == null || to == null || Date(Field(r, fetch.Date)) <= Date(to))
                    && (op != "GetEventsExAddInfo" || mask.Contains(Field(r, "intEventCode")))
                    && (fileType == null || fileType == "Both" || Field(r, "enuTachoFileType") == fileType)).ToList();
                return Result(op, records.Count > 0 ? "OK" : "NODATA", new XElement(Ns + fetch.Array, records.Select(Wire)));
            }
            if (commits.TryGetValue(op, out var commit))
            {
                var ids = call.Elements().Single(e => e.Name.LocalName.StartsWith("arrId")).Elements().Select(e => e.Value);
                int count = ids.Count(id => data.Elements(commit[0]).Any(r => Field(r, commit[1]) == id) && committed.Add(commit[0] + ":" + id));
                return Result(op, "OK", new XElement(Ns + "intElementsCommited", count));
            }
            if (registers.TryGetValue(op, out var register))
            {
                var obj = new XElement(call.Element(Ns + register[0])) { Name = register[1] };
                foreach (var e in obj.DescendantsAndSelf())
                    e.Name = e.Name.LocalName;
                var extId = Field(obj, "strExternalUniqueId");
                var old = string.IsNullOrEmpty(extId) ? null : data.Elements(register[1]).FirstOrDefault(r => Field(r, "strExternalUniqueId") == extId);
                if (old != null)
                {
                    obj.Element("intOutAutomonitoringId").Value = Field(old, "intOutAutomonitoringId");
                    old.Remove();
                }
                // every new object and part of it gets its id on the service
                foreach (var id in obj.Descendants("intOutAutomonitoringId").Where(e => e.Value == "0" || e.Value == ""))
                    id.Value = (++nextId).ToString(CultureInfo.InvariantCulture);
                obj.SetAttributeValue("device", Arg(call, "intIdDevice"));
                data.Add(obj);
                return Result(op, "OK", new XElement(Wire(obj)) { Name = Ns + register[2] });
            }
            if (sends.TryGetValue(op, out var send))
            {
                var id = Arg(call, send[0]);
                if (!data.Elements(send[1]).Any(r => Field(r, "intOutAutomonitoringId") == id))
                    return Result(op, "No object " + id, new XElement(Ns + "intExecutedOrderNumber", 0), new XElement(Ns + "intExecutedOrderNumberErrorCode", 1));
                data.Add(new XElement("sent", new XAttribute("type", send[1]), new XAttribute("id", id), new XAttribute("device", Arg(call, "intIdDevice"))));
                return Result(op, "OK", new XElement(Ns + "intExecutedOrderNumber", ++nextId), new XElement(Ns + "intExecutedOrderNumberErrorCode", 0));
            }
            switch (op)
            {
                case "GetTransportationOrder":
                {
                    var key = Arg(call, "strExternalOrderId");
                    var order = data.Elements("struOrder").FirstOrDefault(r => Field(r, "strExternalUniqueId") == key || Field(r, "intOutAutomonitoringId") == key);
                    return order == null ? Result(op, "NODATA") : Result(op, "OK", new XElement(Wire(order)) { Name = Ns + "objOrder" });
                }
                case "RegisterRouteCards":
                {
                    var cards = call.Element(Ns + "objRouteCardList").Elements().Select(c =>
                    {
                        var card = new XElement(c) { Name = "struFleetManRouteEx" };
                        foreach (var e in card.DescendantsAndSelf())
                            e.Name = e.Name.LocalName;
                        if (Field(card, "intOutAutomonitoringId") == "0")
                            card.Element("intOutAutomonitoringId").Value = (++nextId).ToString(CultureInfo.InvariantCulture);
                        data.Add(card);
                        return Wire(card);
                    }).ToList();
                    return Result(op, "OK", new XElement(Ns + "objFilledRouteCardList", cards));
                }
                case "GetLastLocationsAddInfoNC":
                {
                    var limit = Date(Arg(call, "limitDate"));
                    var last = data.Elements("struLocationEx").Where(r => Date(Field(r, "dtaIdTime")) >= limit)
                        .GroupBy(r => Field(r, "intIdDevice")).Select(g => g.OrderBy(r => Date(Field(r, "dtaIdTime"))).Last()).ToList();
                    return Result(op, last.Count > 0 ? "OK" : "NODATA", new XElement(Ns + "arrLocation", last.Select(Wire)),
                        new XElement(Ns + "dtaServerCallDate", XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Unspecified)));
                }
                case "GetLocationByDateAddInfo":
                {
                    var found = call.Element(Ns + "arrDeviceRequest").Elements().Select(q => data.Elements("struLocationEx")
                            .Where(r => Field(r, "intIdDevice") == Field(q, "intIdDevice") && Date(Field(r, "dtaIdTime")) <= Date(Field(q, "dtaSearchDate")))
                            .OrderBy(r => Date(Field(r, "dtaIdTime"))).LastOrDefault()).Where(r => r != null).ToList();
                    return Result(op, found.Count > 0 ? "OK" : "NODATA", new XElement(Ns + "arrLocation", found.Select(Wire)));
                }
                case "GetDeviceStatisticInstant":
                {
                    var at = Date(Arg(call, "datActionDate"));
                    var stat = Stats(Arg(call, "intIdDevice"), DateTime.MinValue, at).LastOrDefault();
                    return stat == null ? Result(op, "NODATA") : Result(op, "OK", new XElement(Ns + "struDeviceStatisticInstant",
                        new XElement(Ns + "intOdometerState", (string)stat.Attribute("odometer")), new XElement(Ns + "dblFuelLevel", (string)stat.Attribute("fuelLevel")),
                        new XElement(Ns + "enuStatisticCode", "StatisticValid")));
                }
                case "GetDeviceStatistic":
                {
                    var days = Stats(Arg(call, "intIdDevice"), Date(Arg(call, "datStarDate")), Date(Arg(call, "datStopDate")));
                    return days.Count == 0 ? Result(op, "NODATA") : Result(op, "OK", new XElement(Ns + "struDeviceStatistic",
                        new XElement(Ns + "dblDistance", Sum(days, "distance")), new XElement(Ns + "dblFuelReal", Sum(days, "fuelReal")),
                        new XElement(Ns + "dblFuelNorm", Sum(days, "fuelNorm")), new XElement(Ns + "enuStatisticCode", "StatisticValid")));
                }
                case "GetDeviceStatisticFlow":
                {
                    var flows = ArrayArg(call, "intIdDevice").Select(device => new { device, days = Stats(device, Date(Arg(call, "datStarDate")), Date(Arg(call, "datStopDate"))) })
                        .Select(d => new XElement(Ns + "struDeviceStatisticFlow", new XElement(Ns + "intIdDevice", d.device),
                            new XElement(Ns + "dblDistance", Sum(d.days, "distance")), new XElement(Ns + "dblFuelConsumed", Sum(d.days, "fuelReal")),
                            new XElement(Ns + "enuStatisticCode", d.days.Count > 0 ? "StatisticValid" : "NoData"))).ToList();
                    return Result(op, "OK", new XElement(Ns + "arrDeviceStatistic", flows));
                }
                case "SendTextMessageEx":
                {
                    var id = ++nextId;
                    data.Add(new XElement("sentMessage", new XAttribute("id", id), new XAttribute("device", Arg(call, "intDeviceId")), Arg(call, "strTextMessage")));
                    return Result(op, "OK", new XElement(Ns + "arrMessageResult", new XElement(Ns + "struMessageResult",
                        new XElement(Ns + "intIdDevice", Arg(call, "intDeviceId")), new XElement(Ns + "intIdOutMessage", id))));
                }
                case "SynchronizeDriverDatabase":
                {
                    var results = call.Element(Ns + "arrDriverDatabaseToSynchronize").Elements().Select(d =>
                    {
                        var ext = Field(d, "strExternalUniqueId");
                        var known = data.Elements("struDriverEx").FirstOrDefault(r => (string)r.Attribute("ext") == ext);
                        if (known == null)
                            data.Add(known = new XElement("struDriverEx", new XAttribute("ext", ext), new XElement("intAutomonitoringId", ++nextId),
                                new XElement("strFirstName", Field(d, "strFirstName")), new XElement("strLastName", Field(d, "strLastName")),
                                new XElement("strTermLogin", Field(d, "strTermUserLogin")), new XElement("boolActive", "true")));
                        return new XElement(Ns + "struDriverResult", new XElement(Ns + "strExternalUniqueId", ext),
                            new XElement(Ns + "intAutomonitoringDriverId", Field(known, "intAutomonitoringId")), new XElement(Ns + "strSaveResult", "OK"));
                    }).ToList();
                    return Result(op, "OK", new XElement(Ns + "arrDriverSyncResult", results));
                }
            }
            throw new NotSupportedException("Operation " + op + " is not served by this stand-in");
        }

        /// <summary>The day statistics of a device from start to stop, oldest first.</summary>
        static List<XElement> Stats(string device, DateTime start, DateTime stop) =>
            data.Elements("stat").Where(s => (string)s.Attribute("device") == device && Date((string)s.Attribute("date")) >= start && Date((string)s.Attribute("date")) <= stop)
                .OrderBy(s => Date((string)s.Attribute("date"))).ToList();

        static double Sum(List<XElement> days, string name) => days.Sum(s => (double)s.Attribute(name));
    }
}
