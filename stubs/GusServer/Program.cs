// Stand-in for the GUS REGON register's BIR 1.0 service (UslugaBIRzewnPubl) that 034_GusLib calls:
// SOAP 1.2 + WS-Addressing over HTTPS, MTOM-framed, on 127.0.0.1 only. Operations: Zaloguj (a key
// listed in the data file opens a session), DaneSzukaj (the company found by Nip/Regon/Krs, for an
// open session), DanePobierzPelnyRaport (a company's report by REGON and report name), Wyloguj
// (closes the session). Usage: GusServer.exe PORT DATAFILE [PFX PASSWORD]
// (default certificate gus.pfx / "gus" beside the exe; gus.crt is its public part to trust).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml.Linq;

static class Program
{
    static XElement data;
    static readonly HashSet<string> sessions = new HashSet<string>();
    static X509Certificate2 cert;
    static readonly XNamespace S = "http://www.w3.org/2003/05/soap-envelope";
    static readonly XNamespace A = "http://www.w3.org/2005/08/addressing";

    static int Main(string[] args)
    {
        if (args.Length < 2) { Console.Error.WriteLine("usage: GusServer PORT DATAFILE [PFX PASSWORD]"); return 1; }
        data = XElement.Load(args[1]);
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        cert = new X509Certificate2(args.Length > 2 ? args[2] : Path.Combine(dir, "gus.pfx"), args.Length > 3 ? args[3] : "gus");
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("GusServer listening on https://127.0.0.1:" + args[0] + "/");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient client)
    {
        try
        {
            using (client)
            using (var ssl = new SslStream(client.GetStream()))
            {
                ssl.AuthenticateAsServer(cert, false, SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls, false);
                while (true)
                {
                    var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    string requestLine = ReadLine(ssl);
                    if (string.IsNullOrEmpty(requestLine)) return;
                    string line;
                    while (!string.IsNullOrEmpty(line = ReadLine(ssl)))
                    {
                        int c = line.IndexOf(':');
                        if (c > 0) headers[line.Substring(0, c).Trim()] = line.Substring(c + 1).Trim();
                    }
                    if (headers.TryGetValue("Expect", out var expect) && expect.StartsWith("100"))
                        Write(ssl, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                    int length = headers.TryGetValue("Content-Length", out var cl) ? int.Parse(cl) : 0;
                    var body = new byte[length];
                    for (int read = 0; read < length;)
                    {
                        int n = ssl.Read(body, read, length - read);
                        if (n <= 0) return;
                        read += n;
                    }
                    headers.TryGetValue("sid", out var sid);
                    byte[] reply = Handle(Encoding.UTF8.GetString(body), sid, out string contentType);
                    Write(ssl, Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: " + contentType + "\r\nContent-Length: " + reply.Length + "\r\n\r\n"));
                    Write(ssl, reply);
                }
            }
        }
        catch (Exception ex) when (ex is IOException || ex is AuthenticationException || ex is SocketException)
        {
        }
    }

    static string ReadLine(Stream s)
    {
        var sb = new StringBuilder();
        int b;
        while ((b = s.ReadByte()) >= 0 && b != '\n')
            if (b != '\r') sb.Append((char)b);
        return b < 0 && sb.Length == 0 ? null : sb.ToString();
    }

    static void Write(Stream s, byte[] bytes) { s.Write(bytes, 0, bytes.Length); s.Flush(); }

    // The request is the MTOM package the client sends; its SOAP envelope is the root part.
    static byte[] Handle(string package, string sid, out string contentType)
    {
        int start = package.IndexOf("<s:Envelope", StringComparison.Ordinal);
        int end = package.IndexOf("</s:Envelope>", StringComparison.Ordinal) + "</s:Envelope>".Length;
        var envelope = XElement.Parse(package.Substring(start, end - start));
        string messageId = (string)envelope.Element(S + "Header")?.Element(A + "MessageID");
        var op = envelope.Element(S + "Body").Elements().First();
        string ns = op.Name.NamespaceName;
        string name = op.Name.LocalName;
        string Arg(string n) => (string)op.Elements().FirstOrDefault(e => e.Name.LocalName == n);
        Console.WriteLine(name + (sid != null ? " sid=" + sid : ""));
        object result;
        switch (name)
        {
            case "Zaloguj":
                if (data.Elements("key").Any(k => k.Value == Arg("pKluczUzytkownika")))
                {
                    string id = Guid.NewGuid().ToString("N").Substring(0, 20);
                    lock (sessions) sessions.Add(id);
                    result = id;
                }
                else result = "";
                break;
            case "Wyloguj":
                lock (sessions) result = sessions.Remove(Arg("pIdentyfikatorSesji") ?? "");
                break;
            case "DaneSzukaj":
                bool open;
                // The real service takes the session from the "sid" HTTP header; Mono's WCF client drops
                // that header (WebOperationContext.OutgoingRequest), so without it any open session serves.
                lock (sessions) open = sid != null ? sessions.Contains(sid) : sessions.Count > 0;
                var p = op.Elements().First();
                string Param(string n) => (string)p.Elements().FirstOrDefault(e => e.Name.LocalName == n);
                string nip = Param("Nip"), regon = Param("Regon"), krs = Param("Krs");
                var found = !open ? null : data.Elements("firma").FirstOrDefault(f =>
                    (!string.IsNullOrEmpty(nip) && (string)f.Attribute("nip") == nip) ||
                    (!string.IsNullOrEmpty(regon) && (string)f.Attribute("regon") == regon) ||
                    (!string.IsNullOrEmpty(krs) && (string)f.Attribute("krs") == krs));
                result = found == null ? "" : new XElement("root", found.Element("dane")).ToString(SaveOptions.DisableFormatting);
                break;
            // Unlike the real service, which needs the session from the sid header for every call
            // except Zaloguj, this stub returns the report without checking any session.
            case "DanePobierzPelnyRaport":
                string regon14 = Arg("pRegon") ?? "";
                var firma = data.Elements("firma").FirstOrDefault(f => ((string)f.Attribute("regon") ?? "").PadRight(14, '0') == regon14);
                var report = firma?.Elements("raport").FirstOrDefault(r => (string)r.Attribute("nazwa") == Arg("pNazwaRaportu"));
                result = report == null ? "" : new XElement("root", report.Element("dane")).ToString(SaveOptions.DisableFormatting);
                break;
            // Any other operation gets an empty result here, including the real service's
            // GetValue, which returns the value of the named parameter.
            default:
                result = "";
                break;
        }
        string action = ns.TrimEnd('/') + "/IUslugaBIRzewnPubl/" + name + "Response";
        var reply = new XElement(S + "Envelope", new XAttribute(XNamespace.Xmlns + "s", S), new XAttribute(XNamespace.Xmlns + "a", A),
            new XElement(S + "Header",
                new XElement(A + "Action", new XAttribute(S + "mustUnderstand", "1"), action),
                messageId == null ? null : new XElement(A + "RelatesTo", messageId)),
            new XElement(S + "Body",
                new XElement(XName.Get(name + "Response", ns),
                    new XElement(XName.Get(name + "Result", ns), result is bool b ? (b ? "true" : "false") : result))));
        string boundary = "uuid:" + Guid.NewGuid() + "+id=1";
        string contentId = "<http://tempuri.org/0/" + DateTime.UtcNow.Ticks + ">";
        contentType = "multipart/related; type=\"application/xop+xml\";start=\"" + contentId + "\";boundary=\"" + boundary + "\";start-info=\"application/soap+xml\"";
        string text = "--" + boundary + "\r\nContent-ID: " + contentId + "\r\nContent-Transfer-Encoding: 8bit\r\n" +
            "Content-Type: application/xop+xml;charset=utf-8;type=\"application/soap+xml\"\r\n\r\n" +
            reply.ToString(SaveOptions.DisableFormatting) + "\r\n--" + boundary + "--\r\n";
        return Encoding.UTF8.GetBytes(text);
    }
}
