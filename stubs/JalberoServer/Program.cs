// Stand-in for the Jalbero telematics SOAP service "FenmeDorWebService" that 041_Jalbero's proxy
// (Jalbero.JalberoWebService.FenmeDorWebServiceService) calls (not the real service).
//   JalberoServer.exe PORT [DATAFILE] [FTPPORT]
// Listens on 127.0.0.1:PORT for SOAP 1.1 document/literal calls, asks for HTTP Basic credentials (the
// user and password of DATAFILE's root) and answers the operations the proxy calls from what DATAFILE
// (default jalbero.xml beside the exe) holds: vehicles, drivers, attributes, messages, tasks and their
// history, daily services, events and attachments. Each get* list gives the records of the vehicle
// (0: all) changed after `since` (and up to `stop`), oldest first, at most `limit`; the add* calls add
// or update a record (id 0 or unknown: a new one) and answer a response {id, status, cause}. Attachment
// URLs may hold {ftpport}, replaced by FTPPORT (the stubs/FtpServer stand-in serving the files).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Jalbero.JalberoWebService;

namespace JalberoServer
{
    [XmlRoot("Data", Namespace = Contract.Namespace)]
    public class Data
    {
        [XmlAttribute] public string user;
        [XmlAttribute] public string password;
        [XmlElement("vehicle")] public List<vehicle> vehicles = new List<vehicle>();
        [XmlElement("driver")] public List<driver> drivers = new List<driver>();
        [XmlElement("attribute")] public List<attribute> attributes = new List<attribute>();
        [XmlElement("message")] public List<message> messages = new List<message>();
        [XmlElement("task")] public List<task> tasks = new List<task>();
        [XmlElement("taskHistory")] public List<taskHistory> taskHistory = new List<taskHistory>();
        [XmlElement("dailyService")] public List<dailyService> dailyServices = new List<dailyService>();
        [XmlElement("event")] public List<@event> events = new List<@event>();
        [XmlElement("attachment")] public List<attachment> attachments = new List<attachment>();
    }

    public static class Program
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        static Data data;
        static readonly Dictionary<Type, XmlSerializer> serializers = new Dictionary<Type, XmlSerializer>();

        public static void Main(string[] args)
        {
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "jalbero.xml");
            string text = File.ReadAllText(file);
            if (args.Length > 2) text = text.Replace("{ftpport}", args[2]);
            data = (Data)new XmlSerializer(typeof(Data)).Deserialize(new StringReader(text));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("JalberoServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                // one request a connection: on kept-alive connections Mono answered the calls here many times slower
                context.Response.KeepAlive = false;
                try { Handle(context); }
                catch (Exception ex) { Console.WriteLine(ex); }
                finally { context.Response.Close(); }
            }
        }

        static void Handle(HttpListenerContext context)
        {
            // the Basic login is checked here, not by the listener: Mono's listener answering its own 401 can
            // leave this serving thread waiting forever for the next request
            string auth = context.Request.Headers["Authorization"];
            if (auth == null || !auth.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)
                || Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6).Trim())) != data.user + ":" + data.password)
            {
                context.Response.StatusCode = 401;
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"Jalbero\"");
                return;
            }
            var request = new XmlDocument();
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                request.LoadXml(reader.ReadToEnd());
            var body = request.GetElementsByTagName("Body", SoapNs).Cast<XmlElement>().First();
            var call = body.ChildNodes.OfType<XmlElement>().First();
            Console.WriteLine("{0} {1} {2}", call.LocalName, data.user, context.Request.Url.AbsolutePath);
            string reply;
            int status = 200;
            lock (data)
            {
                try { reply = Answer(call); }
                catch (Exception ex)
                {
                    status = 500;
                    Console.WriteLine(ex);
                    reply = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault>";
                }
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body>" + reply + "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        static string Answer(XmlElement call)
        {
            switch (call.LocalName)
            {
                case "getAttributes": return Reply(call, data.attributes);
                case "getDrivers": return Reply(call, data.drivers);
                case "getVehicles":
                    bool assigned = XmlConvert.ToBoolean(Param(call, "assigned") ?? "false");
                    return Reply(call, data.vehicles.Where(v => v.assigned == assigned));
                case "getDailyService": return Reply(call, List(call, data.dailyServices, x => x.vehicleId, x => x.created));
                case "getEvents": return Reply(call, List(call, data.events, x => x.vehicleId, x => x.created));
                case "getAttachments": return Reply(call, List(call, data.attachments, x => x.vehicleId, x => x.created));
                case "getMessages": return Reply(call, List(call, data.messages, x => x.vehicleId, x => x.updated));
                case "getTaskHistory": return Reply(call, List(call, data.taskHistory, x => x.vehicleId, x => x.created));
                case "getTask": return Reply(call, List(call, data.tasks, x => x.vehicleId, x => x.updated));
                case "addVehicle":
                    return Reply(call, new[] { Add(Read<vehicle>(call), data.vehicles, x => x.id, (x, id) => x.id = id, x => x.name, (old, x) =>
                    {
                        old.name = x.name; old.phone = x.phone;
                        if (x.statusSpecified) { old.status = x.status; old.statusSpecified = true; }
                        old.updated = DateTime.Now; old.updatedSpecified = true;
                    }) });
                case "addDriver":
                    return Reply(call, new[] { Add(Read<driver>(call), data.drivers, x => x.id, (x, id) => x.id = id, x => x.name, (old, x) =>
                    {
                        old.name = x.name; old.phone = x.phone;
                        if (x.statusSpecified) { old.status = x.status; old.statusSpecified = true; }
                        if (x.pinSpecified) { old.pin = x.pin; old.pinSpecified = true; }
                        if (x.passwordSpecified) { old.password = x.password; old.passwordSpecified = true; }
                        old.updated = DateTime.Now; old.updatedSpecified = true;
                    }) });
                case "addAttribute":
                    return Reply(call, new[] { Add(Read<attribute>(call), data.attributes, x => x.id, (x, id) => x.id = id, x => x.name, (old, x) =>
                    {
                        old.name = x.name; old.lp = x.lp; old.inputType = x.inputType; old.readOnly = x.readOnly; old.required = x.required;
                        if (x.typeSpecified) { old.type = x.type; old.typeSpecified = true; }
                        if (x.statusSpecified) { old.status = x.status; old.statusSpecified = true; }
                    }) });
                case "addMessage":
                    var msg = Read<message>(call);
                    if (!data.vehicles.Any(v => v.id == msg.vehicleId))
                        return Reply(call, new[] { Fail("unknown vehicle " + msg.vehicleId) });
                    msg.id = 0;
                    msg.updated = DateTime.Now; msg.updatedSpecified = true;
                    return Reply(call, new[] { Add(msg, data.messages, x => x.id, (x, id) => x.id = id, x => x.message1, null) });
                case "addTask":
                    var t = Read<task>(call);
                    t.updated = DateTime.Now; t.updatedSpecified = true;
                    var r = Add(t, data.tasks, x => x.id, (x, id) => x.id = id, x => x.fenmeDorId, (old, x) => data.tasks[data.tasks.IndexOf(old)] = x);
                    if (r.status == responseStatus.OK)
                        data.taskHistory.Add(new taskHistory
                        {
                            id = data.taskHistory.Select(h => h.id).DefaultIfEmpty().Max() + 1, taskId = r.id, fenmeDorTaskId = t.fenmeDorId,
                            vehicleId = t.vehicleId, driverId = t.driverId, status = t.taskStatus, statusSpecified = t.taskStatusSpecified,
                            created = t.updated, createdSpecified = true, eventDate = t.updated, eventDateSpecified = true,
                        });
                    return Reply(call, new[] { r });
                default:
                    throw new InvalidOperationException("unknown operation " + call.LocalName);
            }
        }

        static string Param(XmlElement call, string name)
        {
            return call.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name)?.InnerText;
        }

        /// <summary>The records of the call's vehicle (0: all) changed after since and up to stop, oldest first, at most limit.</summary>
        static IEnumerable<T> List<T>(XmlElement call, List<T> items, Func<T, long> vehicleId, Func<T, DateTime> changed)
        {
            long vehicle = long.Parse(Param(call, "vehicleId") ?? "0");
            string since = Param(call, "since"), stop = Param(call, "stop");
            int limit = int.Parse(Param(call, "limit") ?? "0");
            var list = items.Where(x => vehicle == 0 || vehicleId(x) == vehicle);
            if (since != null) list = list.Where(x => changed(x) > XmlConvert.ToDateTime(since, XmlDateTimeSerializationMode.Local));
            if (stop != null) list = list.Where(x => changed(x) <= XmlConvert.ToDateTime(stop, XmlDateTimeSerializationMode.Local));
            list = list.OrderBy(changed);
            return limit > 0 ? list.Take(limit) : list;
        }

        static response Add<T>(T item, List<T> items, Func<T, long> id, Action<T, long> setId, Func<T, string> name, Action<T, T> update)
        {
            if (string.IsNullOrEmpty(name(item))) return Fail("missing name");
            T old = items.FirstOrDefault(x => id(x) == id(item) && id(item) > 0);
            if (old != null && update != null)
                update(old, item);
            else
            {
                setId(item, items.Select(id).DefaultIfEmpty().Max() + 1);
                items.Add(item);
            }
            return new response { id = id(old != null && update != null ? old : item), status = responseStatus.OK, statusSpecified = true };
        }

        static response Fail(string cause)
        {
            return new response { status = responseStatus.FAIL, statusSpecified = true, cause = cause };
        }

        static T Read<T>(XmlElement call)
        {
            var element = call.ChildNodes.OfType<XmlElement>().First();
            var serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(element.LocalName) { Namespace = element.NamespaceURI });
            return (T)serializer.Deserialize(new XmlNodeReader(element));
        }

        static string Reply<T>(XmlElement call, IEnumerable<T> items)
        {
            XmlSerializer serializer;
            if (!serializers.TryGetValue(typeof(T), out serializer))
                serializers[typeof(T)] = serializer = new XmlSerializer(typeof(T), new XmlRootAttribute("return") { Namespace = Contract.Namespace });
            var text = new StringBuilder("<ns:" + call.LocalName + "Response xmlns:ns=\"" + Contract.Namespace + "\">");
            var settings = new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Document };
            var names = new XmlSerializerNamespaces();
            names.Add("ns", Contract.Namespace);
            foreach (T item in items)
                using (var writer = XmlWriter.Create(text, settings))
                    serializer.Serialize(writer, item, names);
            return text.Append("</ns:" + call.LocalName + "Response>").ToString();
        }
    }
}
