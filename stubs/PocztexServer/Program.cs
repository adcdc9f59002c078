// Stand-in for Poczta Polska's SOAP services that 043_wsPocztexIntf calls; not the real services:
//   e-Nadawca (namespace http://e-nadawca.poczta-polska.pl, HTTP Basic login), any path but /Sledzenie/…:
//     addShipment(przesylki[], idBufor)   puts each shipment (by guid) into the account's buffer and gives it
//                                         the next numerNadania; a repeated guid gets an error
//     clearEnvelope(idBufor)              empties the buffer
//     sendEnvelope(urzadNadania, idBufor) moves the buffer's shipments into a new envelope (status PRZYJETY);
//                                         an empty buffer or another post office than the buffer's is an error
//     getAddresLabelCompact(idEnvelope)   a PDF listing the envelope's shipments
//   Sledzenie (tracking, namespace http://sledzenie.pocztapolska.pl), path /Sledzenie/…:
//     sprawdzPrzesylke(numer)             the parcel's data and events (status 0), or status -1 if unknown
//   PocztexServer.exe PORT [DATAFILE]   (DATAFILE default pocztex.xml beside the exe: accounts, buffers,
//                                        numbering, tracked parcels); listens on 127.0.0.1:PORT.
// A buffer or envelope not the account's is an error; a missing or bad login gets 401; any other operation
// gets a SOAP fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace PocztexServer
{
    public static class Program
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly XNamespace En = "http://e-nadawca.poczta-polska.pl";
        static readonly XNamespace Tt = "http://sledzenie.pocztapolska.pl";
        static readonly XNamespace TtXsd = "http://ws.sledzenie.pocztapolska.pl/xsd";
        static XElement data;
        static int nextNumber, nextEnvelope;
        static readonly Dictionary<string, List<XElement>> buffers = new Dictionary<string, List<XElement>>();
        static readonly Dictionary<int, Tuple<XElement, List<XElement>>> envelopes = new Dictionary<int, Tuple<XElement, List<XElement>>>();

        public static void Main(string[] args)
        {
            data = XElement.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pocztex.xml"));
            nextNumber = (int)data.Attribute("nastepnyNumer");
            nextEnvelope = (int)data.Attribute("nastepnaKoperta");
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("PocztexServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    try { Reply(context, 500, Fault("soap:Server", e.Message)); } catch (Exception) { }
                }
            }
        }

        static void Answer(HttpListenerContext context)
        {
            bool tracking = context.Request.Url.AbsolutePath.StartsWith("/Sledzenie/", StringComparison.OrdinalIgnoreCase);
            XElement account = null;
            if (!tracking)
            {
                account = Login(context.Request.Headers["Authorization"]);
                if (account == null)
                {
                    context.Response.StatusCode = 401;
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"e-Nadawca\"");
                    context.Response.Close();
                    return;
                }
            }
            XElement call;
            try
            {
                call = XElement.Load(context.Request.InputStream).Element(XName.Get("Body", Soap)).Elements().First();
            }
            catch (Exception)
            {
                Reply(context, 500, Fault("soap:Client", "Invalid request"));
                return;
            }
            string op = call.Name.LocalName;
            Console.WriteLine((tracking ? "Sledzenie " : "e-Nadawca ") + op);
            XElement answer =
                tracking && op == "sprawdzPrzesylke" ? SprawdzPrzesylke((string)call.Elements().FirstOrDefault(e => e.Name.LocalName == "numer")) :
                tracking ? null :
                op == "addShipment" ? AddShipment(account, call) :
                op == "clearEnvelope" ? ClearEnvelope(account, call) :
                op == "sendEnvelope" ? SendEnvelope(account, call) :
                op == "getAddresLabelCompact" ? GetAddresLabelCompact(account, call) : null;
            if (answer == null)
                Reply(context, 500, Fault("soap:Client", "Unknown operation " + op));
            else
                Reply(context, 200, answer.ToString(SaveOptions.DisableFormatting));
        }

        static XElement Login(string authorization)
        {
            if (authorization == null || !authorization.StartsWith("Basic "))
                return null;
            string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))).Split(new[] { ':' }, 2);
            return data.Elements("konto").FirstOrDefault(k => pair.Length == 2 && (string)k.Attribute("uzytkownik") == pair[0] && (string)k.Attribute("haslo") == pair[1]);
        }

        static string Arg(XElement call, string name) => (string)call.Element(name);

        static XElement Error(int number, string desc) => new XElement("error", new XAttribute("errorNumber", number), new XAttribute("errorDesc", desc));

        /// <summary>The account's buffer named by idBufor, or its first when the call names none.</summary>
        static XElement Bufor(XElement account, XElement call)
        {
            string id = Arg(call, "idBufor");
            return id == null ? account.Elements("bufor").First() : account.Elements("bufor").FirstOrDefault(b => (string)b.Attribute("idBufor") == id);
        }

        static List<XElement> Content(XElement bufor)
        {
            string key = (string)bufor.Attribute("idBufor");
            if (!buffers.ContainsKey(key))
                buffers[key] = new List<XElement>();
            return buffers[key];
        }

        static XElement AddShipment(XElement account, XElement call)
        {
            var response = new XElement(En + "addShipmentResponse");
            var bufor = Bufor(account, call);
            foreach (var p in call.Elements("przesylki"))
            {
                string guid = (string)p.Attribute("guid");
                var item = new XElement("retval", new XAttribute("guid", guid ?? ""));
                if (bufor == null)
                    item.Add(Error(1001, "Nieznany bufor " + Arg(call, "idBufor")));
                else if (string.IsNullOrEmpty(guid) || buffers.Values.Concat(envelopes.Values.Select(e => e.Item2)).Any(l => l.Any(s => (string)s.Attribute("guid") == guid)))
                    item.Add(Error(1002, "Przesyłka o guid " + guid + " już istnieje lub brak guid"));
                else
                {
                    string numer = (string)data.Attribute("numerNadania") + (nextNumber++).ToString("000000");
                    var shipment = new XElement(p);
                    shipment.SetAttributeValue("numerNadania", numer);
                    Content(bufor).Add(shipment);
                    item.Add(new XAttribute("numerNadania", numer));
                }
                response.Add(item);
            }
            return response;
        }

        static XElement ClearEnvelope(XElement account, XElement call)
        {
            var bufor = Bufor(account, call);
            if (bufor == null)
                return new XElement(En + "clearEnvelopeResponse", new XElement("retval", false), Error(1001, "Nieznany bufor " + Arg(call, "idBufor")));
            Content(bufor).Clear();
            return new XElement(En + "clearEnvelopeResponse", new XElement("retval", true));
        }

        static XElement SendEnvelope(XElement account, XElement call)
        {
            var response = new XElement(En + "sendEnvelopeResponse");
            var bufor = Bufor(account, call);
            if (bufor == null)
                response.Add(Error(1001, "Nieznany bufor " + Arg(call, "idBufor")));
            else if (Arg(call, "urzadNadania") != (string)bufor.Attribute("urzadNadania"))
                response.Add(Error(1003, "Urząd nadania " + Arg(call, "urzadNadania") + " nie jest urzędem bufora " + (string)bufor.Attribute("idBufor")));
            else if (Content(bufor).Count == 0)
                response.Add(Error(1004, "Bufor " + (string)bufor.Attribute("idBufor") + " jest pusty"));
            else
            {
                int id = nextEnvelope++;
                envelopes[id] = Tuple.Create(account, new List<XElement>(Content(bufor)));
                Content(bufor).Clear();
                response.Add(new XElement("idEnvelope", id), new XElement("envelopeStatus", "PRZYJETY"), new XElement("envelopeFilename", "koperta_" + id + ".xml"));
            }
            return response;
        }

        static XElement GetAddresLabelCompact(XElement account, XElement call)
        {
            int id = (int)call.Element("idEnvelope");
            if (!envelopes.ContainsKey(id) || envelopes[id].Item1 != account)
                return new XElement(En + "getAddresLabelCompactResponse", Error(1005, "Nieznana koperta " + id));
            var lines = envelopes[id].Item2.Select(s => (string)s.Attribute("numerNadania") + " " + ((string)s.Attribute(XName.Get("type", Xsi)) ?? "").Split(':').Last());
            return new XElement(En + "getAddresLabelCompactResponse", new XElement("pdfContent", Convert.ToBase64String(Pdf(lines.ToList()))));
        }

        /// <summary>A one-page PDF with one text line per label.</summary>
        static byte[] Pdf(List<string> lines)
        {
            var text = new StringBuilder("BT /F1 12 Tf 50 800 Td 14 TL");
            foreach (var l in lines)
                text.Append(" (" + l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '");
            text.Append(" ET");
            var objects = new[] {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 " + (objects.Length + 1) + "\n0000000000 65535 f \n");
            foreach (int o in offsets)
                pdf.Append(o.ToString("0000000000") + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + (objects.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        static XElement SprawdzPrzesylke(string numer)
        {
            var p = data.Elements("przesylka").FirstOrDefault(e => (string)e.Attribute("numer") == numer);
            var ret = new XElement(Tt + "return", new XElement(TtXsd + "numer", numer));
            if (p == null)
                ret.Add(new XElement(TtXsd + "status", -1));
            else
            {
                ret.Add(new XElement(TtXsd + "status", 0), new XElement(TtXsd + "danePrzesylki",
                    new[] { "dataNadania", "kodRodzPrzes", "krajNadania", "krajPrzezn", "masa", "numer", "rodzPrzes", "zakonczonoObsluge" }
                        .Select(a => new XElement(TtXsd + a, (string)p.Attribute(a))),
                    new XElement(TtXsd + "zdarzenia", p.Elements("zdarzenie").Select(z => new XElement(TtXsd + "zdarzenie",
                        new XElement(TtXsd + "czas", (string)z.Attribute("czas")),
                        new XElement(TtXsd + "jednostka", new XElement(TtXsd + "nazwa", (string)z.Attribute("jednostka"))),
                        new XElement(TtXsd + "kod", (string)z.Attribute("kod")),
                        new XElement(TtXsd + "konczace", (string)z.Attribute("konczace")),
                        new XElement(TtXsd + "nazwa", (string)z.Attribute("nazwa")))))));
            }
            return new XElement(Tt + "sprawdzPrzesylkeResponse", ret);
        }

        static string Fault(string code, string message) =>
            new XElement(XName.Get("Fault", Soap), new XElement("faultcode", code), new XElement("faultstring", message)).ToString(SaveOptions.DisableFormatting);

        static void Reply(HttpListenerContext context, int status, string body)
        {
            var bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap +
                "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
