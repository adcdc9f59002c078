// Stand-in for the GPS fleet "ComboServer" ASMX web service (Service.asmx, SOAP 1.1 document/literal, namespace
// http://dalmevio.com.pl) that 037 Dalmevio's generated proxy dalmevio.Service calls (not the real server).
//   ComboServer.exe PORT [DATAFILE]
// Listens on 127.0.0.1:PORT (plain HTTP/1.1 on a TcpListener, so that it also takes the absolute-URI requests a
// client sends to its HTTP proxy: the proxy's URL is fixed to http://www.fleetserver.example/s2/comboserver2/Service.asmx
// and the client reaches this stand-in by using it as its proxy). Any POST to a path ending in /Service.asmx is read as
// a SOAP call. It checks company/user/password against DATAFILE (default combo.xml beside the exe) and answers the
// operations the COM class uses from the companies, groups, objects, positions, definitions and events held there:
// GetCompanyObjIds, GetObjIdName, GetObjIdLastValidRec, GetGroupNames, GetCompanyEventsDefs, GetCompanyZonesDefs,
// GetObjIdEventDefs, GetObjIdZoneEventDefs, GetObjIdEvents, GetObjIdZoneEvents, GetObjIdAlarms. A wrong login, an
// object of another company or an unknown operation gets a SOAP fault (HTTP 500). Each request is printed as a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace ComboServer
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ns = "http://dalmevio.com.pl";
        static XElement data;

        public static void Main(string[] args)
        {
            data = XElement.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "combo.xml"));
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("ComboServer listening on 127.0.0.1:" + args[0]);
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
                    var path = head[1].StartsWith("/") ? head[1] : new Uri(head[1]).AbsolutePath;
                    int status;
                    string reply;
                    if (head[0] != "POST" || !path.EndsWith("/Service.asmx", StringComparison.OrdinalIgnoreCase))
                    {
                        status = 404;
                        reply = "Not found";
                    }
                    else
                    {
                        // The operation is chosen by the first element of the SOAP body, and the
                        // SOAPAction header is ignored. An ASMX service, by default, routes a
                        // request by its SOAPAction header and returns a fault when that header
                        // names no operation it knows.
                        var call = XElement.Parse(Encoding.UTF8.GetString(body)).Element(Soap + "Body").Elements().First();
                        try
                        {
                            reply = Envelope(Answer(call));
                            status = 200;
                        }
                        catch (Exception e)
                        {
                            reply = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"),
                                new XElement("faultstring", e.Message), new XElement("detail")));
                            status = 500;
                        }
                    }
                    Console.WriteLine(head[0] + " " + head[1] + " -> " + status);
                    var bytes = Encoding.UTF8.GetBytes(reply);
                    Write(stream, "HTTP/1.1 " + status + (status == 200 ? " OK" : status == 404 ? " Not Found" : " Internal Server Error") +
                                  "\r\nContent-Type: " + (status == 404 ? "text/plain" : "text/xml; charset=utf-8") +
                                  "\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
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
                new XElement(Soap + "Body", content)).ToString(SaveOptions.DisableFormatting);

        static string Arg(XElement call, string name) => (string)call.Element(Ns + name) ?? "";

        static long LongArg(XElement call, string name) => XmlConvert.ToInt64(Arg(call, name));

        /// <summary>The operation's response element (Operation + "Response" holding Operation + "Result").</summary>
        static XElement Answer(XElement call)
        {
            var op = call.Name.LocalName;
            if (call.Name.Namespace != Ns)
                throw new InvalidOperationException("Unknown namespace " + call.Name.NamespaceName);
            var company = data.Elements("company").FirstOrDefault(c => (string)c.Attribute("login") == Arg(call, "company") &&
                c.Elements("user").Any(u => (string)u.Attribute("name") == Arg(call, "user") && (string)u.Attribute("password") == Arg(call, "password")));
            if (company == null)
                throw new UnauthorizedAccessException("Invalid company, user or password");
            XElement obj = null;
            if (call.Element(Ns + "objid") != null)
            {
                var objid = LongArg(call, "objid");
                obj = company.Elements("object").FirstOrDefault(o => (long)o.Attribute("id") == objid)
                      ?? throw new ArgumentException("Object " + objid + " not found");
            }
            var recid = call.Element(Ns + "recid") != null ? LongArg(call, "recid") : 0;
            object result;
            switch (op)
            {
                case "GetCompanyObjIds":
                    result = company.Elements("object").Select(o => new XElement(Ns + "long", (long)o.Attribute("id")));
                    break;
                case "GetGroupNames":
                    result = company.Elements("group").Select(g => new XElement(Ns + "string", (string)g.Attribute("name")));
                    break;
                case "GetObjIdName":
                    result = new object[] { new XElement(Ns + "ObjId", (long)obj.Attribute("id")), new XElement(Ns + "ObjName", (string)obj.Attribute("name")),
                        new XElement(Ns + "GroupName", (string)obj.Attribute("group")) };
                    break;
                case "GetObjIdLastValidRec":
                    var last = obj.Elements("position").Where(p => (int)p.Attribute("GpsStatus") != 0).OrderBy(p => (long)p.Attribute("RecId")).LastOrDefault();
                    result = last == null ? null : Position(last).Elements();
                    break;
                case "GetObjIdAlarms":
                    result = obj.Elements("position").Where(p => (long)p.Attribute("RecId") > recid && (string)p.Attribute("AlarmState") != "N")
                        .OrderBy(p => (long)p.Attribute("RecId")).Select(Position);
                    break;
                case "GetCompanyEventsDefs":
                case "GetCompanyZonesDefs":
                    result = company.Elements(op == "GetCompanyEventsDefs" ? "eventdef" : "zonedef").Select(d => Definition("ComboEventDefData", d, company));
                    break;
                case "GetObjIdEventDefs":
                case "GetObjIdZoneEventDefs":
                    result = obj.Elements(op == "GetObjIdEventDefs" ? "eventdef" : "zonedef").Select(d => Definition("ComboEventDefData", d, company));
                    break;
                case "GetObjIdEvents":
                case "GetObjIdZoneEvents":
                    // the object's records after recid; each carries the fields of the definition it met
                    var defs = obj.Elements("eventdef").Concat(obj.Elements("zonedef")).Concat(company.Elements("eventdef")).Concat(company.Elements("zonedef")).ToList();
                    result = obj.Elements("event").Where(e => (long)e.Attribute("RecId") > recid).OrderBy(e => (long)e.Attribute("RecId"))
                        .Select(e => new { e, def = defs.First(d => (string)d.Attribute("EventIdent") == (string)e.Attribute("def")) })
                        .Where(x => op == "GetObjIdEvents" || x.def.Name == "zonedef")
                        .Select(x => Definition("ComboEventData", x.def, company, new XElement(Ns + "RecId", (long)x.e.Attribute("RecId")),
                            new XElement(Ns + "ObjId", (long)obj.Attribute("id")),
                            Fields(x.e, "EventTime", "GpsLongitude", "GpsLatitude", "GpsSpeed", "SensorBin")));
                    break;
                default:
                    throw new InvalidOperationException("Unknown operation " + op);
            }
            return new XElement(Ns + op + "Response", result == null ? null : new XElement(Ns + op + "Result", result));
        }

        static IEnumerable<XElement> Fields(XElement source, params string[] names) =>
            names.Select(n => new XElement(Ns + n, (string)source.Attribute(n)));

        static XElement Position(XElement p) => new XElement(Ns + "ComboGpsPosData",
            Fields(p, "RecId", "GpsTime", "GpsSatNum", "GpsDir", "GpsSpeed", "GpsStatus", "GpsLongitude", "GpsLatitude", "SensorBin"),
            new XElement(Ns + "AlarmState", (int)((string)p.Attribute("AlarmState"))[0]));   // xml-serialised char: its code

        /// <summary>A ComboEventDefData (or ComboEventData with the extra fields) of the definition d.</summary>
        static XElement Definition(string name, XElement d, XElement company, params object[] extra) => new XElement(Ns + name,
            new XElement(Ns + "EventObjId", d.Parent.Name == "object" ? (long)d.Parent.Attribute("id") : 0),
            Fields(d, "EventGroupId"), new XElement(Ns + "EventCompanyId", (long)company.Attribute("id")),
            Fields(d, "EventType", "EventAction", "EventName", "EventNote", "EventLongitude", "EventLatitude", "EventIdent", "EventSpeed", "EventDist", "EventSensorBin"),
            extra);
    }
}
