// Stand-in for the Vellara "ws100-api" SOAP server (http://203.0.113.10/ws/?srv=sess|stat|msgs|ords|dict|conf, SOAP 1.1
// RPC/encoded, namespace urn:ws100-api) that 012_Vellara's bindings (Vellara.VellaraWeb.*Binding) and its Connection
// helper call (not the real server).
//   VellaraServer.exe PORT [DATAFILE]
// Listens on 127.0.0.1:PORT as plain HTTP/1.1 on a TcpListener, so that it also takes the absolute-URI requests a
// client sends to its HTTP proxy: the bindings' URLs are fixed in their constructors (and Connection makes its own
// binding), so the client reaches this stand-in as its proxy (http_proxy / WebRequest.DefaultWebProxy); the fixed
// host is never reached. The service is told by the "srv" query parameter. DATAFILE (default vellara.xml beside the
// exe) holds the client account, its units, their status records, the messages and orders from the units and the
// tank tables. sessOpen checks client, access key and password hash and opens a session; every other call needs an
// open session (else a SOAP fault). Messages, orders and dictionaries sent are kept (status 0, queued) with new ids;
// statuses, archive flags, the last/timestamped/range status queries and tank tables are answered from what is kept.
// Range answers (string results) are an XML document <statuses> of the records. Each call is printed as a line.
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

namespace VellaraServer
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Enc = "http://schemas.xmlsoap.org/soap/encoding/";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly XNamespace Ns = "urn:ws100-api";
        static XElement data;
        static readonly HashSet<string> sessions = new HashSet<string>();
        static int nextId = 1000;
        static readonly object gate = new object();

        /// <summary>The wire types: field name and XSD type, in the order of the generated classes.</summary>
        static readonly Dictionary<string, string[]> types = new Dictionary<string, string[]>
        {
            ["UnitStatus"] = "unit_id:int sys_timestamp timedate latitude:float longitude:float velocity:int direction:int rpm:int positionerror last_good_timedate last_good_latitude:float last_good_longitude:float".Split(' '),
            ["UnitStatusExt"] = ("unit_id:int sys_timestamp timedate latitude:float longitude:float positionerror last_good_timedate last_good_latitude:float last_good_longitude:float velocity:int direction:int " +
                "ignition door in3 in4 in7 in8 in9 out1 out2 out3 out4 analoginput:float tank1:float tank2:float tank1type:int tank2type:int fuel1:float fuel2:float totalfuelused:int rpm:int distance:int " +
                "distancetype:int dynamics:int digitherm1:int digitherm2:int digitherm3:int digitherm4:int digitherm5:int digitherm6:int driver_id trailer_id gsmsignallevel:int lcdconnected").Split(' '),
            ["Message"] = "sys_timestamp sys_msg_id:int sys_msg_type:int sys_msg_ref_id:int unit_id:int sender body sys_status:int mail_date_time".Split(' '),
            ["MessageStatus"] = "sys_msg_id:int sys_status:int".Split(' '),
            ["Order"] = "sys_timestamp sys_ord_id:int sys_msg_type:int sys_ord_ref_id:int unit_id:int timestamp sender body sys_status:int work_type:int weight:int quantity:int mail_date_time".Split(' '),
            ["OrderStatus"] = "sys_ord_id:int sys_status:int".Split(' '),
            ["DictLine"] = "sys_timestamp sys_group_id:int sys_msg_type:int sys_line_id:int unit_id:int body function:int display:int sys_status:int".Split(' '),
        };

        public static void Main(string[] args)
        {
            data = XElement.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "vellara.xml"));
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("VellaraServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        /// <summary>One HTTP exchange on the connection, then closes it.</summary>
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
                    var uri = new Uri(head[1].StartsWith("/") ? "http://127.0.0.1" + head[1] : head[1]);
                    var srv = uri.Query.TrimStart('?').Split('&').Select(p => p.Split('=')).Where(p => p[0] == "srv").Select(p => p.Length > 1 ? p[1] : "").FirstOrDefault();
                    var call = XElement.Parse(Encoding.UTF8.GetString(body)).Element(Soap + "Body").Elements().First();
                    int status = 200;
                    string reply;
                    try
                    {
                        lock (gate)
                            reply = Envelope(new XElement(Ns + (call.Name.LocalName + "Response"), Answer(srv, call)));
                    }
                    catch (Exception e)
                    {
                        reply = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message), new XElement("detail")));
                        status = 500;
                    }
                    Console.WriteLine(srv + " " + call.Name.LocalName + " -> " + status);
                    var bytes = Encoding.UTF8.GetBytes(reply);
                    Write(stream, "HTTP/1.1 " + status + (status == 200 ? " OK" : " Internal Server Error") +
                                  "\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(bytes, 0, bytes.Length);
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                }
            }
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
                new XAttribute(XNamespace.Xmlns + "soapenc", Enc), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XAttribute(XNamespace.Xmlns + "xsd", "http://www.w3.org/2001/XMLSchema"), new XAttribute(XNamespace.Xmlns + "tns", Ns),
                new XElement(Soap + "Body", new XAttribute(Soap + "encodingStyle", Enc.NamespaceName), content)).ToString(SaveOptions.DisableFormatting);

        static string Arg(XElement call, string name) => (string)call.Element(name) ?? (string)call.Element(Ns + name);
        static int IntArg(XElement call, string name) => int.Parse(Arg(call, name), CultureInfo.InvariantCulture);
        static HashSet<string> Ids(string list) => new HashSet<string>((list ?? "").Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries));
        static string Now() => DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

        static XElement Return(string xsdType, object value) =>
            new XElement("return", new XAttribute(Xsi + "type", "xsd:" + xsdType), value);

        /// <summary>A data record as an encoded struct of its wire type.</summary>
        static XElement Struct(string name, string type, XElement record) =>
            new XElement(name, new XAttribute(Xsi + "type", "tns:" + type), types[type].Select(f =>
            {
                var parts = f.Split(':');
                var xsd = parts.Length > 1 ? parts[1] : "string";
                var value = (string)record.Attribute(parts[0]) ?? (xsd == "string" ? "" : "0");
                return new XElement(parts[0], new XAttribute(Xsi + "type", "xsd:" + xsd), value);
            }));

        static XElement Array(string type, IEnumerable<XElement> records)
        {
            var items = records.Select(r => Struct("item", type, r)).ToList();
            return new XElement("return", new XAttribute(Xsi + "type", "soapenc:Array"), new XAttribute(Enc + "arrayType", "tns:" + type + "[" + items.Count + "]"), items);
        }

        /// <summary>Records whose date field lies from start to end (strings "yyyy-MM-dd HH:mm:ss" compare as dates).</summary>
        static IEnumerable<XElement> InRange(IEnumerable<XElement> records, string field, string start, string end) =>
            records.Where(r => string.CompareOrdinal((string)r.Attribute(field), start ?? "") >= 0 && (string.IsNullOrEmpty(end) || string.CompareOrdinal((string)r.Attribute(field), end) <= 0));

        static XElement Answer(string srv, XElement call)
        {
            var op = call.Name.LocalName;
            if (op == "sessOpen")
            {
                var account = data.Element("client");
                if (Arg(call, "clientname") != (string)account.Attribute("name") || Arg(call, "username") != (string)account.Attribute("key") || Arg(call, "pwhash") != (string)account.Attribute("pwhash"))
                    throw new InvalidOperationException("Authentication failed");
                var id = Guid.NewGuid().ToString("N");
                sessions.Add(id);
                return Return("string", id);
            }
            if (!sessions.Contains(Arg(call, "sessionId") ?? ""))
                throw new InvalidOperationException("Invalid session");
            var units = data.Elements("unit").Select(u => (string)u.Attribute("id")).ToList();
            var statuses = data.Elements("status");
            IEnumerable<XElement> Last(IEnumerable<string> of) => of.Select(u => statuses.Where(s => (string)s.Attribute("unit_id") == u)
                .OrderBy(s => (string)s.Attribute("timedate"), StringComparer.Ordinal).LastOrDefault()).Where(s => s != null);
            XElement At(string unit, string date) => statuses.Where(s => (string)s.Attribute("unit_id") == unit && string.CompareOrdinal((string)s.Attribute("timedate"), date) <= 0)
                .OrderBy(s => (string)s.Attribute("timedate"), StringComparer.Ordinal).LastOrDefault() ?? throw new InvalidOperationException("No status of unit " + unit + " at " + date);
            string Range(IEnumerable<string> of, string type) => new XElement("statuses", InRange(statuses.Where(s => of.Contains((string)s.Attribute("unit_id"))), "timedate", Arg(call, "startDate"), Arg(call, "endDate"))
                .Select(s => new XElement(type, types[type].Select(f => f.Split(':')[0]).Select(f => new XElement(f, (string)s.Attribute(f) ?? ""))))).ToString(SaveOptions.DisableFormatting);
            var ext = op.EndsWith("Ext");
            var statType = ext ? "UnitStatusExt" : "UnitStatus";
            switch (op)
            {
                case "sessClose": return Return("boolean", sessions.Remove(Arg(call, "sessionId")) ? "true" : "false");
                case "sessGetServerTime": return Return("string", Now());
                case "sessGetAllowedUnits":
                    return Return("string", new XElement("units", data.Elements("unit").Select(u => new XElement("unit", u.Attributes()))).ToString(SaveOptions.DisableFormatting));
                case "statGetLastForUnits": case "statGetLastForUnitsExt": return Array(statType, Last(Ids(Arg(call, "unitIds")).Where(units.Contains)));
                case "statGetLastForAll": case "statGetLastForAllExt": return Array(statType, Last(units));
                case "statGetLastForUnit": case "statGetLastForUnitExt": return Struct("return", statType, At(Arg(call, "unitId"), "9999"));
                case "statGetTimestampedForUnit": case "statGetTimestampedForUnitExt": return Struct("return", statType, At(Arg(call, "unitId"), Arg(call, "eventDate")));
                case "statGetRangeForUnits": case "statGetRangeForUnitsExt": return Return("string", Range(Ids(Arg(call, "unitIds")).Where(units.Contains), statType));
                case "statGetRangeForAll": case "statGetRangeForAllExt": return Return("string", Range(units, statType));
                case "statGetRangeForUnit": case "statGetRangeForUnitExt": return Return("string", Range(new[] { Arg(call, "unitId") }, statType));
            }
            if (srv == "msgs" || srv == "ords")
            {
                var msg = srv == "msgs";
                var kind = msg ? "message" : "order";
                var idField = msg ? "sys_msg_id" : "sys_ord_id";
                var type = msg ? "Message" : "Order";
                var records = data.Elements(kind);
                var name = op.Substring(3); // after msg/ord
                if (name == "Send")
                {
                    if (!units.Contains(Arg(call, "unitId")))
                        throw new InvalidOperationException("Unit " + Arg(call, "unitId") + " not allowed");
                    var id = ++nextId;
                    var record = new XElement(kind, new XAttribute(idField, id), new XAttribute("unit_id", Arg(call, "unitId")), new XAttribute("sender", Arg(call, "sender")),
                        new XAttribute("body", Arg(call, "body")), new XAttribute("sys_status", 0), new XAttribute("sys_timestamp", Now()), new XAttribute("timestamp", Now()),
                        new XAttribute("sys_msg_type", 1), new XAttribute("valid", Arg(call, "validSeconds")));
                    if (!msg)
                        record.Add(new XAttribute("work_type", Arg(call, "workType")), new XAttribute("weight", Arg(call, "weight")), new XAttribute("quantity", Arg(call, "quantity")));
                    data.Add(record);
                    return Return("int", id);
                }
                if (name == "Status")
                {
                    var one = records.FirstOrDefault(r => (string)r.Attribute(idField) == Arg(call, msg ? "sysMsgId" : "sysOrdId"));
                    return Return("int", one == null ? "-1" : (string)one.Attribute("sys_status"));
                }
                var ids = Ids(Arg(call, msg ? "sysMsgIds" : "sysOrdIds"));
                if (name == "SetArchiveStatus")
                {
                    var hit = records.Where(r => ids.Contains((string)r.Attribute(idField))).ToList();
                    hit.ForEach(r => r.SetAttributeValue("archived", "1"));
                    return Return("string", hit.Count == ids.Count ? "OK" : "Unknown ids: " + string.Join(",", ids.Except(hit.Select(r => (string)r.Attribute(idField)))));
                }
                IEnumerable<XElement> chosen = records;
                if (name.EndsWith("ForMessages") || name.EndsWith("ForOrders"))
                    chosen = records.Where(r => ids.Contains((string)r.Attribute(idField)));
                else
                {
                    var unitIds = Ids(Arg(call, "unitIds"));
                    chosen = name.EndsWith("ForSender") ? records.Where(r => (string)r.Attribute("sender") == Arg(call, "sender"))
                        : records.Where(r => unitIds.Contains((string)r.Attribute("unit_id")));
                    chosen = InRange(chosen, "sys_timestamp", Arg(call, "startDate"), Arg(call, "endDate"));
                }
                if (name.StartsWith("Status"))
                    return Array(type + "Status", chosen);
                var archive = name.StartsWith("GetArchive");
                return Array(type, chosen.Where(r => ((string)r.Attribute("archived") == "1") == archive));
            }
            switch (op)
            {
                case "dictSend":
                {
                    if (!units.Contains(Arg(call, "unitId")))
                        throw new InvalidOperationException("Unit " + Arg(call, "unitId") + " not allowed");
                    if (!int.TryParse(Arg(call, "function"), out _) || !int.TryParse(Arg(call, "display"), out _))
                        throw new InvalidOperationException("function and display must be numbers");
                    data.Elements("dict").Where(d => (string)d.Attribute("unit_id") == Arg(call, "unitId") && (string)d.Attribute("sys_msg_type") == Arg(call, "dictType")).Remove();
                    var group = ++nextId;
                    var line = 0;
                    foreach (var entry in Arg(call, "dictEntries").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                        data.Add(new XElement("dict", new XAttribute("sys_group_id", group), new XAttribute("sys_line_id", ++line), new XAttribute("unit_id", Arg(call, "unitId")),
                            new XAttribute("sys_msg_type", Arg(call, "dictType")), new XAttribute("function", Arg(call, "function")), new XAttribute("display", Arg(call, "display")),
                            new XAttribute("body", entry.TrimEnd('\r')), new XAttribute("sys_status", 0), new XAttribute("sys_timestamp", Now())));
                    return Return("int", group);
                }
                case "dictStatus":
                {
                    var lines = data.Elements("dict").Where(d => (string)d.Attribute("sys_group_id") == Arg(call, "groupId")).ToList();
                    return Return("int", lines.Count == 0 ? "-1" : (string)lines[0].Attribute("sys_status"));
                }
                case "dictGetActiveForUnits":
                {
                    var unitIds = Ids(Arg(call, "unitIds"));
                    return Array("DictLine", data.Elements("dict").Where(d => unitIds.Contains((string)d.Attribute("unit_id"))));
                }
                case "confTankCalibrate":
                {
                    var volts = Arg(call, "volts").Split(',');
                    var levels = Arg(call, "fuelLevels").Split(',');
                    if (volts.Length != levels.Length || volts.Concat(levels).Any(v => !double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out _)))
                        return Return("string", "ERROR: volts and fuelLevels must be two number lists of one length");
                    data.Elements("tank").Where(t => (string)t.Attribute("unit") == Arg(call, "unitId") && (string)t.Attribute("tank") == Arg(call, "tankId")).Remove();
                    data.Add(new XElement("tank", new XAttribute("unit", Arg(call, "unitId")), new XAttribute("tank", Arg(call, "tankId")),
                        new XAttribute("volts", Arg(call, "volts")), new XAttribute("levels", Arg(call, "fuelLevels"))));
                    return Return("string", "OK");
                }
                case "confGetTankGraph":
                {
                    var tank = data.Elements("tank").FirstOrDefault(t => (string)t.Attribute("unit") == Arg(call, "unitId") && (string)t.Attribute("tank") == Arg(call, "tankId"));
                    if (tank == null)
                        return Return("string", "");
                    var volts = ((string)tank.Attribute("volts")).Split(',');
                    var levels = ((string)tank.Attribute("levels")).Split(',');
                    return Return("string", new XElement("tank", volts.Select((v, i) => new XElement("point", new XAttribute("volts", v), new XAttribute("level", levels[i])))).ToString(SaveOptions.DisableFormatting));
                }
            }
            throw new NotSupportedException("Operation " + op + " is not served by this stand-in");
        }
    }
}
