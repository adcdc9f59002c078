// Stand-in for the GBox ("Galvedex") fleet REST API that 014_FenmeDor's Galvedex.Webservice calls
// (the paths of its EndPointDictionary). It listens on 127.0.0.1 only:
//     mono GboxServer.exe PORT DATAFILE
// DATAFILE is an XML tree: <GBox user="…" pass="…"> with one <Client id="…"> per client account
// holding the lists (<VehicleList><Vehicle …/></VehicleList>, <ErrandList>, <ReportList>, …).
// A path /client/{id}/a/{id}/b… walks that tree: "xxxList" is the child list <XxxList>, "xxx/{id}"
// is the <Xxx id="{id}"> in the list <XxxList>. Every request must carry the data file's
// user/pass as HTTP Basic credentials (otherwise 401 with a Basic challenge).
//   GET     a list or an object; If-Modified-Since keeps list items modified later (modifyTime),
//           X-Limit caps the items (newest last), X-Depth cuts the reply below that many levels;
//           positions?id=N gives the positions after id N in id order; scan/{id}/content gives the
//           scan's file (its base64 "content" attribute).
//   PUT     …/xxx (no id) adds the body's element to <XxxList> under its parent with a new id and
//           modifyTime; the reply is the stored element (X-FullResult) or <Xxx id="…"/>.
//   POST    …/xxx/{id} sets the body's attributes on that element.
//   DELETE  …/xxx/{id} removes it; …/xxx without an id removes the whole <XxxList>.
// An object that is not there gives 422, an unknown client or path 404. What is sent is kept in
// memory (the data file is not written), so later lists show it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace GboxServer
{
    class HttpError : Exception
    {
        public int Status;
        public HttpError(int status, string message) : base(message) { Status = status; }
    }

    public static class Program
    {
        static XmlDocument data;
        static string user, pass;
        static readonly object sync = new object();
        const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: GboxServer PORT DATAFILE");
                return 2;
            }
            data = new XmlDocument();
            data.Load(args[1]);
            user = data.DocumentElement.GetAttribute("user");
            pass = data.DocumentElement.GetAttribute("pass");

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("GboxServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                System.Threading.ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        static void Serve(HttpListenerContext ctx)
        {
            int status = 200;
            byte[] body;
            string contentType = "text/xml; charset=utf-8";
            try
            {
                if (!Authorized(ctx.Request))
                {
                    ctx.Response.AddHeader("WWW-Authenticate", "Basic realm=\"GBox\"");
                    throw new HttpError(401, "Unauthorized");
                }
                lock (sync)
                {
                    object reply = Handle(ctx.Request);
                    if (reply is byte[] bytes)
                    {
                        body = bytes;
                        contentType = "application/octet-stream";
                    }
                    else
                    {
                        body = Encoding.UTF8.GetBytes((string)reply);
                    }
                }
            }
            catch (HttpError e)
            {
                status = e.Status;
                body = Encoding.UTF8.GetBytes("<Error status=\"" + e.Status + "\" message=\"" + SecurityElementEscape(e.Message) + "\" />");
            }
            catch (Exception e)
            {
                status = 500;
                body = Encoding.UTF8.GetBytes("<Error status=\"500\" message=\"" + SecurityElementEscape(e.Message) + "\" />");
            }
            Console.WriteLine("{0} {1} -> {2}", ctx.Request.HttpMethod, ctx.Request.RawUrl, status);
            try
            {
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = contentType;
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.OutputStream.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine("  reply failed: " + e.Message);
            }
        }

        static string SecurityElementEscape(string s) => System.Security.SecurityElement.Escape(s ?? "");

        static bool Authorized(HttpListenerRequest request)
        {
            string auth = request.Headers["Authorization"];
            if (auth == null || !auth.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return false;
            string pair;
            try { pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6).Trim())); }
            catch (FormatException) { return false; }
            return pair == user + ":" + pass;
        }

        static string Cap(string name) => char.ToUpperInvariant(name[0]) + name.Substring(1);

        static bool IsList(string segment) => segment.EndsWith("List", StringComparison.Ordinal) || segment == "positions";

        static string ListName(string segment) => segment == "positions" ? "PositionList" : Cap(segment);

        static XmlElement Child(XmlElement parent, string name, bool create = false)
        {
            foreach (XmlNode n in parent.ChildNodes)
                if (n is XmlElement e && e.Name == name) return e;
            if (!create) return null;
            return (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(name));
        }

        static XmlElement Item(XmlElement list, string id)
        {
            if (list == null) return null;
            foreach (XmlNode n in list.ChildNodes)
                if (n is XmlElement e && e.GetAttribute("id") == id) return e;
            return null;
        }

        static XmlElement FindClient(string id)
        {
            foreach (XmlElement c in data.DocumentElement.SelectNodes("Client"))
                if (c.GetAttribute("id") == id) return c;
            throw new HttpError(404, "no client " + id);
        }

        static object Handle(HttpListenerRequest request)
        {
            string method = request.HttpMethod.ToUpperInvariant();
            var segments = request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries)
                                 .Select(Uri.UnescapeDataString).ToList();

            if (segments.Count == 1 && segments[0] == "clientList" && method == "GET")
            {
                var list = data.CreateElement("ClientList");
                foreach (XmlElement c in data.DocumentElement.SelectNodes("Client"))
                {
                    var copy = data.CreateElement("Client");
                    foreach (XmlAttribute a in c.Attributes) copy.SetAttribute(a.Name, a.Value);
                    list.AppendChild(copy);
                }
                return list.OuterXml;
            }
            if (segments.Count < 2 || segments[0] != "client") throw new HttpError(404, "unknown path " + request.Url.AbsolutePath);

            XmlElement node = FindClient(segments[1]);
            if (segments.Count == 2)
            {
                if (method != "GET") throw new HttpError(405, method + " on a client");
                return Cut(node, Depth(request));
            }

            // Walk the tree; the dictionary lists sit directly under the client.
            int i = 2;
            if (segments[i] == "dictionary") i++;
            for (; i < segments.Count; i++)
            {
                string seg = segments[i];
                bool last = i == segments.Count - 1;
                if (IsList(seg))
                {
                    if (!last) throw new HttpError(404, "unknown path " + request.Url.AbsolutePath);
                    if (method != "GET") throw new HttpError(405, method + " on a list");
                    return GetList(request, Child(node, ListName(seg)) ?? data.CreateElement(ListName(seg)), seg == "positions");
                }
                if (seg == "content" && last && node.Name == "Scan")
                {
                    if (method != "GET") throw new HttpError(405, method + " on content");
                    return Convert.FromBase64String(node.GetAttribute("content"));
                }

                string listName = Cap(seg) + "List";
                if (last)
                {
                    // A type with no id: PUT adds to its list, DELETE removes the list.
                    if (method == "PUT") return Create(request, node, listName);
                    if (method == "DELETE")
                    {
                        XmlElement list = Child(node, listName);
                        if (list == null) throw new HttpError(422, "nothing to delete: " + listName);
                        node.RemoveChild(list);
                        return "<" + listName + " deleted=\"1\" />";
                    }
                    throw new HttpError(404, "unknown path " + request.Url.AbsolutePath);
                }

                string id = segments[++i];
                XmlElement item = Item(Child(node, listName), id);
                if (item == null) throw new HttpError(422, "no " + Cap(seg) + " " + id);
                node = item;
            }

            switch (method)
            {
                case "GET":
                    return Cut(node, Depth(request));
                case "POST":
                    XmlElement src = ReadBody(request);
                    foreach (XmlAttribute a in src.Attributes)
                        if (a.Name != "id") node.SetAttribute(a.Name, a.Value);
                    node.SetAttribute("modifyTime", DateTime.Now.ToString(TimeFormat, CultureInfo.InvariantCulture));
                    return Reply(request, node);
                case "DELETE":
                    node.ParentNode.RemoveChild(node);
                    return "<" + node.Name + " id=\"" + node.GetAttribute("id") + "\" deleted=\"1\" />";
                default:
                    throw new HttpError(405, method + " on an object");
            }
        }

        static XmlElement ReadBody(HttpListenerRequest request)
        {
            var doc = new XmlDocument();
            using (var ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                if (ms.Length == 0) throw new HttpError(400, "no body");
                ms.Position = 0;
                // The client sends windows-1250 bodies that say so in their declaration.
                doc.Load(ms);
            }
            return doc.DocumentElement;
        }

        static long NextId(XmlElement client)
        {
            long max = 0;
            foreach (XmlAttribute a in client.SelectNodes(".//*/@id"))
                if (long.TryParse(a.Value, out long v) && v > max) max = v;
            return max + 1;
        }

        static string Create(HttpListenerRequest request, XmlElement parent, string listName)
        {
            XmlElement src = ReadBody(request);
            XmlElement client = parent;
            while (client.Name != "Client") client = (XmlElement)client.ParentNode;

            var item = (XmlElement)data.ImportNode(src, true);
            string id = NextId(client).ToString(CultureInfo.InvariantCulture);
            item.SetAttribute("id", id);
            item.SetAttribute("modifyTime", DateTime.Now.ToString(TimeFormat, CultureInfo.InvariantCulture));
            Child(parent, listName, true).AppendChild(item);
            return Reply(request, item);
        }

        static string Reply(HttpListenerRequest request, XmlElement item)
        {
            if (request.Headers["X-FullResult"] == "1") return item.OuterXml;
            return "<" + item.Name + " id=\"" + item.GetAttribute("id") + "\" />";
        }

        static int? Depth(HttpListenerRequest request)
        {
            return int.TryParse(request.Headers["X-Depth"], out int d) ? d : (int?)null;
        }

        /// <summary>A copy of the element holding its descendants down to depth levels (all without X-Depth).</summary>
        static string Cut(XmlElement element, int? depth)
        {
            var copy = (XmlElement)element.CloneNode(true);
            if (depth != null) Prune(copy, depth.Value);
            return copy.OuterXml;
        }

        static void Prune(XmlElement element, int depth)
        {
            foreach (XmlElement child in element.ChildNodes.OfType<XmlElement>().ToList())
            {
                if (depth <= 0) element.RemoveChild(child);
                else Prune(child, depth - 1);
            }
        }

        static DateTime? Time(XmlElement e)
        {
            return DateTime.TryParseExact(e.GetAttribute("modifyTime"), TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime t) ? t : (DateTime?)null;
        }

        static string GetList(HttpListenerRequest request, XmlElement list, bool positions)
        {
            IEnumerable<XmlElement> items = list.ChildNodes.OfType<XmlElement>();
            if (positions)
            {
                long after = long.TryParse(request.QueryString["id"], out long a) ? a : 0;
                items = items.Where(e => long.Parse(e.GetAttribute("id"), CultureInfo.InvariantCulture) > after)
                             .OrderBy(e => long.Parse(e.GetAttribute("id"), CultureInfo.InvariantCulture));
            }
            else
            {
                string since = request.Headers["If-Modified-Since"];
                if (!string.IsNullOrEmpty(since) && DateTime.TryParse(since, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out DateTime s))
                    items = items.Where(e => Time(e) == null || Time(e) > s);
                items = items.OrderBy(e => Time(e) ?? DateTime.MinValue);
            }
            if (int.TryParse(request.Headers["X-Limit"], out int limit) && limit > 0)
                items = items.Take(limit);

            var reply = (XmlElement)list.CloneNode(false);
            foreach (XmlAttribute attr in list.Attributes) reply.SetAttribute(attr.Name, attr.Value);
            foreach (var e in items.ToList()) reply.AppendChild(e.CloneNode(true));
            int? depth = Depth(request);
            if (depth != null) Prune(reply, depth.Value);
            return reply.OuterXml;
        }
    }
}
