// Stand-in for the Trimble Transport & Logistics "fleet-service" SOAP endpoints (Messaging, Tracking, Files, Planning,
// Geo, Customer; SOAP 1.1 document/literal, wrappers in the service namespace, their children unqualified) that 029 Punch's proxies call (not the real server).
//   PunchServer.exe PORT [DATAFILE]
// Listens on 127.0.0.1:PORT (plain HTTP/1.1 on a TcpListener); a POST to /fleet-service/NAME is a SOAP call. Every
// call needs the Basic login of DATAFILE (default punch.xml beside the exe; else 401) and its customer (else a SOAP
// fault). It answers the operations Punch uses from the data: the polls (messages, structured messages, message
// states, traces, files) return up to pageSize items received after the request's mark, the new mark and whether more
// remain; sent messages are kept and get a message state; planning keeps its tasks in memory (create, update, assign,
// deploy, unassign, remove, order, find, query a terminal); matchCoordinates answers the nearest place; the customer
// lists come from the data. Each request is printed as a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace PunchServer
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string NsBase = "http://www.trimbletl.com/fleet-service/";
        static XElement data;
        static readonly object gate = new object();

        public static void Main(string[] args)
        {
            data = XElement.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "punch.xml"));
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("PunchServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                try
                {
                    var head = ReadLine(stream).Split(' ');
                    var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (var line = ReadLine(stream); line.Length > 0; line = ReadLine(stream))
                        headers[line.Substring(0, line.IndexOf(':')).Trim()] = line.Substring(line.IndexOf(':') + 1).Trim();
                    if (headers.TryGetValue("Expect", out var expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                        Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                    var body = headers.TryGetValue("Transfer-Encoding", out var te) && te.Contains("chunked") ? ReadChunked(stream)
                        : ReadBytes(stream, headers.TryGetValue("Content-Length", out var length) ? int.Parse(length) : 0);
                    var path = head[1].StartsWith("/") ? head[1] : new Uri(head[1]).AbsolutePath;
                    int status;
                    string reply;
                    var login = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes((string)data.Attribute("user") + ":" + (string)data.Attribute("password")));
                    if (head[0] != "POST" || !path.StartsWith("/fleet-service/", StringComparison.OrdinalIgnoreCase))
                    {
                        status = 404;
                        reply = "Not found";
                    }
                    else if (!headers.TryGetValue("Authorization", out var auth) || auth != login)
                    {
                        status = 401;
                        reply = "Unauthorized";
                    }
                    else
                    {
                        var call = XElement.Parse(Encoding.UTF8.GetString(body)).Element(Soap + "Body").Elements().First();
                        try
                        {
                            lock (gate)
                                reply = Envelope(Answer(path.Substring("/fleet-service/".Length).ToLowerInvariant(), call));
                            status = 200;
                        }
                        catch (Exception e)
                        {
                            reply = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message)));
                            status = 500;
                        }
                    }
                    Console.WriteLine(head[0] + " " + path + " -> " + status);
                    var bytes = Encoding.UTF8.GetBytes(reply);
                    Write(stream, "HTTP/1.1 " + status + (status == 200 ? " OK" : status == 401 ? " Unauthorized" : status == 404 ? " Not Found" : " Internal Server Error") +
                                  "\r\nContent-Type: " + (status == 200 || status == 500 ? "text/xml; charset=utf-8" : "text/plain") +
                                  "\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(bytes, 0, bytes.Length);
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                }
            }
        }

        static string Arg(XElement call, string name) => (string)call.Elements().FirstOrDefault(e => e.Name.LocalName == name) ?? "";

        static IEnumerable<string> Args(XElement call, string name) => call.Elements().Where(e => e.Name.LocalName == name).Select(e => (string)e);

        static XElement Task(string id) =>
            data.Elements("task").FirstOrDefault(t => (string)t.Attribute("id") == id) ?? throw new ArgumentException("task not found: " + id);

        /// <summary>The operation's response element, in the service's namespace.</summary>
        static XElement Answer(string service, XElement call)
        {
            XNamespace ns = NsBase + service;
            var op = call.Name.LocalName;
            if (call.Name.Namespace != ns)
                throw new InvalidOperationException("Unknown namespace " + call.Name.NamespaceName);
            if (op != "matchCoordinates" && Arg(call, "customer") != (string)data.Attribute("customer"))
                throw new UnauthorizedAccessException("unknown customer: " + Arg(call, "customer"));
            XElement E(string name, object content) => new XElement(name, content);
            XElement Item(string name, XElement source, params string[] fields) =>
                E(name, fields.Select(f => source.Attribute(f) == null ? null : E(f, (string)source.Attribute(f))));
            var response = new XElement(ns + op + "Response");
            switch (service + "/" + op)
            {
                case "messaging/pollMessages":
                    response.Add(Poll(call, "message", "messages", Arg(call, "markAsRead") == "true", "id", "terminalId", "subject", "body", "time", "needreply"));
                    break;
                case "messaging/pollStructuredMessages":
                    response.Add(Poll(call, "structured", "messages", Arg(call, "markAsRead") == "true", "id", "terminalId", "subject", "body", "time", "needreply", "messagetype"));
                    break;
                case "messaging/pollMessageStates":
                    response.Add(Poll(call, "state", "messages", false, "id", "terminalId", "state", "time"));
                    break;
                case "messaging/sendMessage":
                case "messaging/sendStructuredMessage":
                    {
                        var message = call.Elements().First(e => e.Name.LocalName == (op == "sendMessage" ? "message" : "structuredmessage"));
                        var id = Arg(message, "id");
                        if (data.Elements("sent").Any(s => (string)s.Attribute("id") == id))
                            throw new ArgumentException("invalid data for message.id (" + id + ") already used");
                        foreach (var terminal in Args(call, "terminalIds"))
                        {
                            if (!data.Elements("terminal").Any(t => (string)t.Attribute("id") == terminal))
                                throw new ArgumentException("unknown terminal: " + terminal);
                            var now = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                            data.Add(new XElement("sent", new XAttribute("id", id), new XAttribute("terminalId", terminal),
                                new XAttribute("subject", Arg(message, "subject")), new XAttribute("body", Arg(message, "body"))));
                            data.Add(new XElement("state", new XAttribute("received", NextMark()), new XAttribute("id", id),
                                new XAttribute("terminalId", terminal), new XAttribute("state", "SENT"), new XAttribute("time", now)));
                        }
                        break;
                    }
                case "tracking/pollTraces":
                    response.Add(Poll(call, "trace", "traces", false, "terminalId", "type", "time", "latitude", "longitude"));
                    break;
                case "files/pollFiles":
                    response.Add(Poll(call, "file", "files", false, "name", "type"));
                    break;
                case "files/downloadFile":
                    {
                        var file = data.Elements("file").FirstOrDefault(f => (string)f.Attribute("name") == Arg(call, "fileName"))
                                   ?? throw new FileNotFoundException("file not found: " + Arg(call, "fileName"));
                        response.Add(E("return", (string)file.Attribute("content")));
                        break;
                    }
                case "planning/createTasks":
                    foreach (var task in call.Elements().Where(e => e.Name.LocalName == "taskData"))
                    {
                        if (data.Elements("task").Any(t => (string)t.Attribute("id") == Arg(task, "id")))
                            throw new ArgumentException("task exists: " + Arg(task, "id"));
                        data.Add(new XElement("task", new XAttribute("id", Arg(task, "id")), new XAttribute("description", Arg(task, "description")),
                            new XAttribute("address", Arg(task, "address")), new XAttribute("terminal", ""), new XAttribute("order", "0")));
                    }
                    break;
                case "planning/updateTerminal":
                    foreach (var task in call.Elements().Where(e => e.Name.LocalName == "taskData"))
                    {
                        var t = Task(Arg(task, "id"));
                        t.SetAttributeValue("description", Arg(task, "description"));
                        t.SetAttributeValue("address", Arg(task, "address"));
                        t.SetAttributeValue("terminal", Arg(call, "terminal"));
                    }
                    break;
                case "planning/assignTasks":
                    foreach (var id in Args(call, "taskIds"))
                    {
                        Task(id).SetAttributeValue("terminal", Arg(call, "terminal"));
                        Task(id).SetAttributeValue("state", "ASSIGNED");
                    }
                    break;
                case "planning/deployTasks":
                    foreach (var id in Args(call, "taskIds"))
                    {
                        if ((string)Task(id).Attribute("terminal") == "")
                            throw new InvalidOperationException("task not assigned: " + id);
                        Task(id).SetAttributeValue("state", "DEPLOYED");
                    }
                    break;
                case "planning/unAssignTasks":
                    foreach (var id in Args(call, "taskIds"))
                    {
                        Task(id).SetAttributeValue("terminal", "");
                        Task(id).SetAttributeValue("state", "UNASSIGNED");
                    }
                    break;
                case "planning/removeTasks":
                    foreach (var id in Args(call, "taskIds"))
                        Task(id).Remove();
                    break;
                case "planning/orderTasks":
                    {
                        var order = 0;
                        foreach (var id in Args(call, "taskIds"))
                        {
                            if ((string)Task(id).Attribute("terminal") != Arg(call, "terminal"))
                                throw new InvalidOperationException("task " + id + " is not on terminal " + Arg(call, "terminal"));
                            Task(id).SetAttributeValue("order", ++order);
                        }
                        break;
                    }
                case "planning/findTask":
                    response.Add(Item("return", Task(Arg(call, "taskId")), "id", "description", "address", "terminal", "order"));
                    break;
                case "planning/queryTerminal":
                    response.Add(data.Elements("task").Where(t => (string)t.Attribute("terminal") == Arg(call, "terminal"))
                        .OrderBy(t => (int)t.Attribute("order"))
                        .Select(t => E("return", new object[] { E("taskId", (string)t.Attribute("id")), E("state", (string)t.Attribute("state") ?? "ASSIGNED") })));
                    break;
                case "geo/matchCoordinates":
                    foreach (var c in call.Elements().Where(e => e.Name.LocalName == "coordinateData"))
                    {
                        double lat = double.Parse(Arg(c, "latitude"), CultureInfo.InvariantCulture), lon = double.Parse(Arg(c, "longitude"), CultureInfo.InvariantCulture);
                        var place = data.Elements("place").OrderBy(p => Math.Pow((double)p.Attribute("latitude") - lat, 2) + Math.Pow((double)p.Attribute("longitude") - lon, 2)).First();
                        response.Add(Item("return", place, "country", "postalCode", "city", "street", "latitude", "longitude"));
                    }
                    break;
                case "customer/findAllDrivers":
                    response.Add(data.Elements("driver").Select(d => Item("return", d, "id", "firstName", "lastName", "enabled", "cardId")));
                    break;
                case "customer/findAllUnits":
                    response.Add(data.Elements("unit").Select(d => Item("return", d, "id", "assetType", "enabled", "name")));
                    break;
                case "customer/findAllExternalDevices":
                    response.Add(data.Elements("device").Select(d => Item("return", d, "serialId", "assetType", "enabled", "name", "id", "description")));
                    break;
                default:
                    throw new InvalidOperationException("Unknown operation " + service + "/" + op);
            }
            return response;
        }

        static int sequence;

        /// <summary>A receive mark after every mark of the data.</summary>
        static string NextMark() =>
            data.Descendants().Select(e => (string)e.Attribute("received")).Where(r => r != null).DefaultIfEmpty("2000-01-01T00:00:00.000").Max()
                .Substring(0, 20) + (++sequence % 1000).ToString("000");

        /// <summary>
        /// One page of a poll: the items of kind received after the request's mark (and not read yet when the poll
        /// marks as read), pageSize at most, as a "return" holding the items, the mark of the last one (or the
        /// request's) and whether more remain.
        /// </summary>
        static XElement Poll(XElement call, string kind, string itemName, bool markAsRead, params string[] fields)
        {
            var mark = Arg(call, "mark");
            var pending = data.Elements(kind).Where(e => string.CompareOrdinal((string)e.Attribute("received"), mark) > 0 && e.Attribute("read") == null)
                .OrderBy(e => (string)e.Attribute("received"), StringComparer.Ordinal).ToList();
            var page = pending.Take((int)data.Attribute("pageSize")).ToList();
            if (markAsRead)
                page.ForEach(e => e.SetAttributeValue("read", "true"));
            return new XElement("return",
                page.Select(e => new XElement(itemName, fields.Where(f => e.Attribute(f) != null).Select(f => new XElement(f, (string)e.Attribute(f))))),
                new XElement("mark", page.Count > 0 ? (string)page.Last().Attribute("received") : mark),
                new XElement("more", pending.Count > page.Count ? "true" : "false"));
        }

        static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            for (int b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
                if (b != '\r')
                    line.Append((char)b);
            return line.ToString();
        }

        static byte[] ReadBytes(Stream stream, int count)
        {
            var bytes = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(bytes, read, count - read)) == 0)
                    throw new EndOfStreamException();
            return bytes;
        }

        static byte[] ReadChunked(Stream stream)
        {
            var body = new MemoryStream();
            for (int size; (size = Convert.ToInt32(ReadLine(stream).Split(';')[0].Trim(), 16)) > 0; ReadLine(stream))
                body.Write(ReadBytes(stream, size), 0, size);
            while (ReadLine(stream).Length > 0) { }
            return body.ToArray();
        }

        static void Write(Stream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        static string Envelope(XElement content) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", content)).ToString(SaveOptions.DisableFormatting);
    }
}
