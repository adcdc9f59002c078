// Stand-in for the GPS tracking server that 039_jalrevan's Evderia COM class talks to (not the real server).
//   TrackingServer.exe PORT [DATAFILE]
// Listens on 127.0.0.1:PORT for the posted command XML (<ROZKAZ>…</ROZKAZ><IDSESJI>…, no root element), checks the
// login and issues session ids, and answers each command from the accounts, vehicles, position events and tables of
// DATAFILE (default tracking.xml beside the exe). A wrong login or an unknown session gets HTTP 403.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace TrackingServer
{
    public static class Program
    {
        static XElement data;
        static readonly Dictionary<string, Dictionary<string, DateTime>> sessions = new Dictionary<string, Dictionary<string, DateTime>>();

        public static void Main(string[] args)
        {
            data = XElement.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tracking.xml"));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("TrackingServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                string reply;
                try
                {
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        reply = Answer(XElement.Parse("<post>" + reader.ReadToEnd() + "</post>"));
                    context.Response.StatusCode = reply == null ? 403 : 200;
                }
                catch (Exception e)
                {
                    context.Response.StatusCode = 400;
                    reply = "<ODPOWIEDZ><BLAD>" + System.Security.SecurityElement.Escape(e.Message) + "</BLAD></ODPOWIEDZ>";
                }
                var bytes = Encoding.UTF8.GetBytes(reply ?? "");
                context.Response.ContentType = "text/xml";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static string Value(XElement post, string name) => (string)post.Element(name) ?? "";

        static DateTime Time(string text) => DateTime.Parse(text, CultureInfo.InvariantCulture);

        static XElement Event(XElement e) => new XElement("ZDARZENIE",
            new XElement("SNPOJAZD", (string)e.Attribute("sn")), new XElement("CZAS", (string)e.Attribute("time")),
            new XElement("SZEROKOSC", (string)e.Attribute("lat")), new XElement("DLUGOSC", (string)e.Attribute("lon")),
            new XElement("PREDKOSC", (string)e.Attribute("speed")));

        /// <summary>The reply to one command, or null when the login or session is refused.</summary>
        static string Answer(XElement post)
        {
            var command = Value(post, "ROZKAZ");
            if (command == "Logowanie")
            {
                var account = data.Elements("account").FirstOrDefault(a =>
                    post.Element("IDLICENCJI") != null ? (string)a.Attribute("licence") == Value(post, "IDLICENCJI")
                        : (string)a.Attribute("login") == Value(post, "LOGIN") && (string)a.Attribute("password") == Value(post, "HASLO"));
                if (account == null)
                    return null;
                var id = Guid.NewGuid().ToString("N");
                lock (sessions)
                    sessions[id] = new Dictionary<string, DateTime>();
                return new XElement("ODPOWIEDZ", new XElement("IDSESJI", id)).ToString(SaveOptions.DisableFormatting);
            }
            Dictionary<string, DateTime> sent;
            lock (sessions)
                if (!sessions.TryGetValue(Value(post, "IDSESJI"), out sent))
                    return null;
            var reply = new XElement("ODPOWIEDZ");
            var events = data.Elements("event").OrderBy(e => Time((string)e.Attribute("time")));
            switch (command)
            {
                case "PobierzDostepnePojazdy":
                    reply.Add(data.Elements("vehicle").Select(v => new XElement("POJAZD",
                        new XElement("SNPOJAZD", (string)v.Attribute("sn")), new XElement("NAZWA", (string)v.Attribute("name")))));
                    break;
                case "PrzeslijAktualneZdarzenia":
                    reply.Add(events.GroupBy(e => (string)e.Attribute("sn")).Select(g => Event(g.Last())));
                    break;
                case "PrzeslijArchiwalneZdarzenia":
                    // the vehicle's events within the period; PRZYROST=TAK gives only those after the last one this
                    // session was sent for the vehicle
                    var sn = Value(post, "SNPOJAZD");
                    var from = Time(Value(post, "OKRESOD"));
                    var to = Time(Value(post, "OKRESDO"));
                    if (Value(post, "PRZYROST") == "TAK" && sent.TryGetValue(sn, out var last) && last >= from)
                        from = last.AddSeconds(1);
                    var found = events.Where(e => (string)e.Attribute("sn") == sn)
                        .Where(e => Time((string)e.Attribute("time")) >= from && Time((string)e.Attribute("time")) <= to).ToList();
                    if (found.Count > 0)
                        sent[sn] = Time((string)found.Last().Attribute("time"));
                    reply.Add(found.Select(Event));
                    break;
                case "ZapytanieSQL":
                    // no SQL engine: the rows of the table named after FROM in the given database
                    var table = Regex.Match(Value(post, "SQL"), @"\bfrom\s+\[?(\w+)\]?", RegexOptions.IgnoreCase).Groups[1].Value;
                    var rows = data.Elements("table").FirstOrDefault(t => (string)t.Attribute("base") == Value(post, "BAZA") &&
                                                                          string.Equals((string)t.Attribute("name"), table, StringComparison.OrdinalIgnoreCase));
                    if (rows == null)
                        reply.Add(new XElement("BLAD", "Nieznana tabela " + table));
                    else
                        reply.Add(rows.Elements("row").Select(r => new XElement("WIERSZ", r.Elements())));
                    break;
                default:
                    reply.Add(new XElement("BLAD", "Nieznany rozkaz " + command));
                    break;
            }
            return reply.ToString(SaveOptions.DisableFormatting);
        }
    }
}
