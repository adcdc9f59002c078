// Stand-in for a PTV xServer 1.x installation (the xMap, xLocate, xRoute and xSequence SOAP services, document/literal,
// namespaces http://types.x….xserver.ptvag.com) that 035 XServerWS's proxies call. Not the real server: no road network
// and no map data.
//   XServer.exe PORT [DATAFILE]
// Listens on 127.0.0.1:PORT and answers POSTs to /xlocate/ws/XLocate, /xroute/ws/XRoute, /xsequence/ws/XSequence and
// /xmap/ws/XMap from DATAFILE (default xserver.xml beside the exe: addresses, combined-transport links, toll rates):
//   findAddress (addresses whose given fields match), findLocation (the nearest address), findCombinedTransportByLocation
//   (links whose start port is within 200 km), calculateRouteInfo / calculateExtendedRoute (straight legs between the
//   waypoints: great-circle distance, time at the data's speed, cost per km, toll per country of each road leg's start; a
//   COMBINED_TRANSPORT via goes over its combinedTransportID's link from port to port at the link's speed), planTour
//   (nearest-neighbour order from the first stop), renderMap / renderMapBoundingBox (a plain generated GIF: white, frame, the route layer's
//   lines; served at GET /xmap/images/N.gif). Replies are written with 035's xServer data types. An unknown
//   operation or bad input gets a SOAP fault. Each request is printed as a line.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using L = XServerWS.XLocateWebReference;
using R = XServerWS.XRouteWebReference;
using S = XServerWS.XSequenceWebReference;
using M = XServerWS.XMapWebReference;

namespace XServer
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const double EarthRadius = 6371000.0;
        static XElement data;
        static int port;
        static int imageCount;
        static readonly ConcurrentDictionary<string, byte[]> images = new ConcurrentDictionary<string, byte[]>();

        public static void Main(string[] args)
        {
            port = int.Parse(args[0]);
            data = XElement.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xserver.xml"));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("XServer listening on 127.0.0.1:" + port);
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        static void Serve(HttpListenerContext context)
        {
            var path = context.Request.Url.AbsolutePath;
            int status = 200;
            byte[] reply;
            string type = "text/xml; charset=utf-8";
            try
            {
                if (context.Request.HttpMethod == "GET" && images.TryGetValue(path, out reply))
                    type = "image/gif";
                else if (context.Request.HttpMethod != "POST" || !new[] { "/xlocate/ws/XLocate", "/xroute/ws/XRoute", "/xsequence/ws/XSequence", "/xmap/ws/XMap" }.Contains(path))
                {
                    status = 404;
                    type = "text/plain";
                    reply = Encoding.UTF8.GetBytes("Not found");
                }
                else
                {
                    XElement call;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        call = XElement.Parse(reader.ReadToEnd()).Element(Soap + "Body").Elements().First();
                    try
                    {
                        reply = Encoding.UTF8.GetBytes(Envelope(Answer(path, call)));
                    }
                    catch (Exception e)
                    {
                        status = 500;
                        reply = Encoding.UTF8.GetBytes(Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"),
                            new XElement("faultstring", e.Message), new XElement("detail"))));
                    }
                    path += " " + call.Name.LocalName;
                }
                Console.WriteLine(context.Request.HttpMethod + " " + path + " -> " + status);
                context.Response.StatusCode = status;
                context.Response.ContentType = type;
                context.Response.ContentLength64 = reply.Length;
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
            }
        }

        static string Envelope(XElement content) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", content)).ToString(SaveOptions.DisableFormatting);

        /// <summary>The operation's reply: OperationResponse (in the request's namespace) holding the result element.</summary>
        static XElement Answer(string path, XElement call)
        {
            var op = call.Name.LocalName;
            object result;
            switch (op)
            {
                case "findAddress": result = FindAddress(call); break;
                case "findLocation": result = FindLocation(call); break;
                case "findCombinedTransportByLocation": result = FindCombinedTransport(call); break;
                case "calculateRouteInfo": result = Route(call).info; break;
                case "calculateExtendedRoute": result = ExtendedRoute(call); break;
                case "planTour": result = PlanTour(call); break;
                case "renderMap":
                case "renderMapBoundingBox": result = Render(call); break;
                default: throw new InvalidOperationException("Unknown operation " + op);
            }
            var ns = call.Name.Namespace;
            var serializer = new XmlSerializer(result.GetType(), new XmlRootAttribute("result") { Namespace = ns.NamespaceName });
            var doc = new XDocument();
            using (var writer = doc.CreateWriter())
                serializer.Serialize(writer, result);
            return new XElement(ns + (op + "Response"), doc.Root);
        }

        // ---- request reading (by local names) and geometry ----

        static IEnumerable<XElement> All(XElement e, string name) => e.Descendants().Where(d => d.Name.LocalName == name);
        static XElement First(XElement e, string name) => All(e, name).FirstOrDefault();
        static string Attr(XElement e, string name) => (string)e?.Attributes().FirstOrDefault(a => a.Name.LocalName == name) ?? "";
        static double Num(XElement e, string name) => XmlConvert.ToDouble(Attr(e, name));

        /// <summary>Whether the request asks for OG_GEODECIMAL (degrees) instead of PTV Mercator.</summary>
        static bool Geodecimal(XElement call) => All(call, "wrappedProperties").SelectMany(w => w.Elements())
            .Any(p => Attr(p, "key") == "CoordFormat" && Attr(p, "value") == "OG_GEODECIMAL");

        static double[] ToGeo(double x, double y) => new[] { x / EarthRadius * 180 / Math.PI, (2 * Math.Atan(Math.Exp(y / EarthRadius)) - Math.PI / 2) * 180 / Math.PI };
        static double[] ToMerc(double lon, double lat) => new[] { lon * Math.PI / 180 * EarthRadius, Math.Log(Math.Tan(Math.PI / 4 + lat * Math.PI / 360)) * EarthRadius };

        /// <summary>Great-circle distance in metres between two Mercator points.</summary>
        static double Distance(double[] a, double[] b)
        {
            var p = ToGeo(a[0], a[1]);
            var q = ToGeo(b[0], b[1]);
            double dLat = (q[1] - p[1]) * Math.PI / 180, dLon = (q[0] - p[0]) * Math.PI / 180;
            double h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(p[1] * Math.PI / 180) * Math.Cos(q[1] * Math.PI / 180) * Math.Pow(Math.Sin(dLon / 2), 2);
            return 2 * EarthRadius * Math.Asin(Math.Sqrt(h));
        }

        static double[] Xy(XElement address) => new[] { Num(address, "x"), Num(address, "y") };

        static XElement Nearest(double[] point) => data.Elements("address").OrderBy(a => Distance(point, Xy(a))).First();

        // ---- xLocate ----

        static L.ResultAddress ToResult(XElement a, int score, bool geo)
        {
            var xy = Xy(a);
            if (geo)
                xy = ToGeo(xy[0], xy[1]);
            return new L.ResultAddress
            {
                country = Attr(a, "country"), state = Attr(a, "state"), postCode = Attr(a, "postCode"), city = Attr(a, "city"),
                city2 = Attr(a, "city2"), street = Attr(a, "street"), houseNumber = Attr(a, "houseNumber"), totalScore = score,
                detailLevelDescription = Attr(a, "houseNumber").Length > 0 ? "HOUSENUMBER" : "STREET",
                coordinates = new L.Point { point = new L.PlainPoint { x = xy[0], y = xy[1] } },
            };
        }

        /// <summary>Addresses whose country, post code (prefix), city and street (case-insensitive prefix) match the non-empty fields given.</summary>
        static L.AddressResponse FindAddress(XElement call)
        {
            var given = First(call, "Address_1");
            var fields = new[] { "country", "postCode", "city", "street" };
            string Given(string f) => Attr(given, f).Trim();
            var found = data.Elements("address").Where(a => fields.All(f => Given(f).Length == 0 ||
                Attr(a, f).StartsWith(Given(f), StringComparison.OrdinalIgnoreCase))).ToList();
            return new L.AddressResponse
            {
                wrappedResultList = found.Select(a => ToResult(a, Attr(given, "houseNumber") == Attr(a, "houseNumber") ? 100 : 90, Geodecimal(call))).ToArray(),
            };
        }

        static double[] CallPoint(XElement call, string element, bool geo)
        {
            var p = First(First(call, element), "point");
            return geo ? ToMerc(Num(p, "x"), Num(p, "y")) : new[] { Num(p, "x"), Num(p, "y") };
        }

        static L.AddressResponse FindLocation(XElement call)
        {
            bool geo = Geodecimal(call);
            return new L.AddressResponse { wrappedResultList = new[] { ToResult(Nearest(CallPoint(call, "Location_1", geo)), 100, geo) } };
        }

        static L.CombinedTransportResponse FindCombinedTransport(XElement call)
        {
            // The request's CoordFormat property is not read here. Location_1 is always taken as
            // PTV Mercator, even when the caller asks for OG_GEODECIMAL. This differs from
            // findLocation in this stub and from the real xLocate, which applies the caller's
            // coordinate format to its input.
            var point = CallPoint(call, "Location_1", false);
            return new L.CombinedTransportResponse
            {
                wrappedResultList = data.Elements("ferry").Where(f => Distance(point, Xy(f)) <= 200000).Select(f => new L.ResultCombinedTransport
                {
                    id = Attr(f, "id"),
                    start = new L.CombinedTransportLocation { country = Attr(f, "startCountry"), name = Attr(f, "startName") },
                    destination = new L.CombinedTransportLocation { country = Attr(f, "destinationCountry"), name = Attr(f, "destinationName") },
                }).ToArray(),
            };
        }

        // ---- xRoute ----

        /// <summary>
        /// The route through the waypoints (in the request's coordinate format): one straight leg per pair. A COMBINED_TRANSPORT
        /// via stands for its combinedTransportID's link: to the link's start port, the link's leg (at its speed, no toll), on from its end port.
        /// </summary>
        static R.Route Route(XElement call)
        {
            bool geo = Geodecimal(call);
            var points = new List<double[]>();
            var vias = new List<int>(); // the waypoint each point stands for; -1 for a link's end port
            var links = new List<XElement>(); // the link of a port
            var waypoints = First(call, "ArrayOfWaypointDesc_1").Elements().ToList();
            for (int w = 0; w < waypoints.Count; w++)
            {
                if (Attr(First(waypoints[w], "viaType"), "viaType") == "COMBINED_TRANSPORT")
                {
                    var link = data.Elements("ferry").FirstOrDefault(f => Attr(f, "id") == Attr(waypoints[w], "combinedTransportID"))
                        ?? throw new ArgumentException("Unknown combined transport '" + Attr(waypoints[w], "combinedTransportID") + "'");
                    points.AddRange(new[] { Xy(link), new[] { Num(link, "destinationX"), Num(link, "destinationY") } });
                    vias.AddRange(new[] { w, -1 });
                    links.AddRange(new[] { link, link });
                }
                else foreach (var p in All(waypoints[w], "point").Take(1))
                {
                    points.Add(geo ? ToMerc(Num(p, "x"), Num(p, "y")) : new[] { Num(p, "x"), Num(p, "y") });
                    vias.Add(w);
                    links.Add(null);
                }
            }
            if (points.Count < 2)
                throw new ArgumentException("A route needs at least two waypoints with coordinates");
            // Speed and cost per km come only from the data file's attributes. The request's
            // profile and routing options do not change them. In the real xRoute, the vehicle
            // profile and options shape travel time and cost.
            double speed = (double)data.Attribute("speed") / 3.6, costPerKm = (double)data.Attribute("costPerKm");
            var output = points.Select(p => geo ? ToGeo(p[0], p[1]) : p).ToList();
            var segments = new List<R.RouteListSegment>();
            var manoeuvres = new List<R.RouteManoeuvre>();
            var texts = new List<string>();
            double dist = 0, time = 0;
            for (int i = 0; i < points.Count; i++)
            {
                if (i > 0)
                {
                    double leg = Distance(points[i - 1], points[i]);
                    dist += leg;
                    time += leg / (vias[i] == -1 ? (double)links[i].Attribute("speed") / 3.6 : speed);
                }
                var near = Nearest(points[i]);
                var link = links[i];
                texts.Add(link == null ? Attr(near, "street") : Attr(link, vias[i] == -1 ? "destinationName" : "startName"));
                segments.Add(new R.RouteListSegment { accDist = (int)Math.Round(dist), accTime = (int)Math.Round(time),
                    countryCode = link == null ? Attr(near, "country") : Attr(link, vias[i] == -1 ? "destinationCountry" : "startCountry"),
                    firstPolyIdx = i, streetNameIdx = i, streetNoIdx = -1, segmentAttr = link != null && vias[i] != -1 ? new R.SegmentAttributes { isFerry = true } : null });
                manoeuvres.Add(new R.RouteManoeuvre { routeListSegmentIdx = i, viaIdx = vias[i], detailLevel = R.DetailLevel.STANDARD,
                    manoeuvreDesc = i == 0 ? "Start" : i == points.Count - 1 ? "Destination" : link == null ? "Via " + Attr(near, "city")
                        : vias[i] == -1 ? "Via " + Attr(link, "destinationName") : "Combined transport " + Attr(link, "startName") + " - " + Attr(link, "destinationName") });
            }
            return new R.Route
            {
                info = new R.RouteInfo { distance = (int)Math.Round(dist), time = (int)Math.Round(time), cost = Math.Round(dist / 1000 * costPerKm, 2) },
                polygon = new R.LineString { lineString = new R.PlainLineString { wrappedPoints = output.Select(p => new R.PlainPoint { x = p[0], y = p[1] }).ToArray() } },
                totalRectangle = new R.BoundingRectangle
                {
                    leftBottom = new R.Point { point = new R.PlainPoint { x = output.Min(p => p[0]), y = output.Min(p => p[1]) } },
                    rightTop = new R.Point { point = new R.PlainPoint { x = output.Max(p => p[0]), y = output.Max(p => p[1]) } },
                },
                wrappedSegments = segments.ToArray(),
                wrappedManoeuvres = manoeuvres.ToArray(),
                wrappedTexts = texts.ToArray(),
                binaryPathDesc = Convert.ToBase64String(Encoding.ASCII.GetBytes(string.Join(";", points.Select(p => Math.Round(p[0]) + "," + Math.Round(p[1]))))),
            };
        }

        /// <summary>The route with toll per country: each road leg is charged at the rate of its start's country.</summary>
        static R.ExtendedRoute ExtendedRoute(XElement call)
        {
            var route = Route(call);
            var countries = new List<R.CountryInfo>();
            for (int i = 1; i < route.wrappedSegments.Length; i++)
            {
                var code = route.wrappedSegments[i - 1].countryCode;
                var toll = data.Elements("toll").FirstOrDefault(t => Attr(t, "country") == code);
                int legDist = route.wrappedSegments[i].accDist - route.wrappedSegments[i - 1].accDist;
                var info = countries.FirstOrDefault(c => c.countryCode == code);
                if (info == null)
                {
                    countries.Add(info = new R.CountryInfo { countryCode = code, iuCode = toll == null ? 0 : (int)toll.Attribute("iuCode"),
                        additionalInfo = Attr(toll, "info"), currency = toll == null ? R.Currency.EUR : (R.Currency)Enum.Parse(typeof(R.Currency), Attr(toll, "currency")),
                        wrappedTollCostInfos = new R.TollCostInfo[0] });
                }
                if (toll != null && route.wrappedSegments[i - 1].segmentAttr == null)
                    info.wrappedTollCostInfos = info.wrappedTollCostInfos.Concat(new[] { new R.TollCostInfo { tollDistance = legDist,
                        tollPrice = (int)Math.Round(legDist / 1000.0 * (int)toll.Attribute("centsPerKm")) } }).ToArray();
            }
            return new R.ExtendedRoute { route = route, wrappedCountryInfos = countries.ToArray() };
        }

        // ---- xSequence ----

        /// <summary>Nearest-neighbour tour from the first stop over all stops.</summary>
        static S.Plan PlanTour(XElement call)
        {
            var stops = All(First(call, "ArrayOfStop_1"), "loc").Select(l => new { id = int.Parse(Attr(l.Parent, "stopID")), xy = new[] { Num(l, "x"), Num(l, "y") } }).ToList();
            if (stops.Count == 0)
                throw new ArgumentException("No stops");
            var order = new List<int> { 0 };
            var left = Enumerable.Range(1, stops.Count - 1).ToList();
            double total = 0;
            while (left.Count > 0)
            {
                var last = stops[order.Last()].xy;
                var next = left.OrderBy(i => Distance(last, stops[i].xy)).First();
                total += Distance(last, stops[next].xy);
                order.Add(next);
                left.Remove(next);
            }
            return new S.Plan
            {
                tour = new S.OutputTour { distance = (int)Math.Round(total), wrappedOutputTourPoints = order.Select(i => new S.OutputTourPoint { stopID = stops[i].id }).ToArray() },
            };
        }

        // ---- xMap ----

        /// <summary>The visible section for the image size (the requested box widened to the image's aspect, or the centre at the scale in metres per pixel) and a plain GIF of it.</summary>
        static M.Map Render(XElement call)
        {
            var image = First(call, "ImageInfo_3");
            int width = (int)Num(image, "width"), height = (int)Num(image, "height");
            if (width <= 0 || height <= 0)
                throw new ArgumentException("Bad image size");
            double left, top, right, bottom;
            if (call.Name.LocalName == "renderMap")
            {
                var section = First(call, "MapSection_1");
                var c = First(section, "point");
                // The stub decides whether the centre is in degrees by the size of x: below 1000
                // it converts metres to degrees at about 111000 m per degree. It does not use the
                // request's CoordFormat, which the real xMap follows.
                double scale = Num(section, "scale") / 1000.0 * (Math.Abs(Num(c, "x")) < 1000 ? 1.0 / 111000 : 1);
                left = Num(c, "x") - width / 2.0 * scale; right = Num(c, "x") + width / 2.0 * scale;
                top = Num(c, "y") + height / 2.0 * scale; bottom = Num(c, "y") - height / 2.0 * scale;
            }
            else
            {
                var box = First(call, "BoundingBox_1");
                var lt = First(First(box, "leftTop"), "point");
                var rb = First(First(box, "rightBottom"), "point");
                left = Num(lt, "x"); top = Num(lt, "y"); right = Num(rb, "x"); bottom = Num(rb, "y");
                double perPixel = Math.Max((right - left) / width, (top - bottom) / height);
                double cx = (left + right) / 2, cy = (top + bottom) / 2;
                left = cx - width / 2.0 * perPixel; right = cx + width / 2.0 * perPixel;
                top = cy + height / 2.0 * perPixel; bottom = cy - height / 2.0 * perPixel;
            }
            var name = "/xmap/images/" + Interlocked.Increment(ref imageCount) + ".gif";
            using (var bitmap = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.DrawRectangle(Pens.Gray, 0, 0, width - 1, height - 1);
                    foreach (var lines in All(call, "ArrayOfLayer_4").SelectMany(l => All(l, "lineString")))
                    {
                        var pts = All(lines, "wrappedPoints").SelectMany(w => w.Elements()).Select(p => new PointF(
                            (float)((Num(p, "x") - left) / (right - left) * width), (float)((top - Num(p, "y")) / (top - bottom) * height))).ToArray();
                        if (pts.Length > 1)
                            g.DrawLines(new Pen(Color.Blue, 3), pts);
                    }
                }
                using (var ms = new MemoryStream())
                {
                    bitmap.Save(ms, ImageFormat.Gif);
                    images[name] = ms.ToArray();
                }
            }
            return new M.Map
            {
                image = new M.Image { url = "http://127.0.0.1:" + port + name },
                visibleSection = new M.VisibleSection
                {
                    boundingBox = new M.BoundingBox { leftTop = new M.Point { point = new M.PlainPoint { x = left, y = top } }, rightBottom = new M.Point { point = new M.PlainPoint { x = right, y = bottom } } },
                },
            };
        }
    }
}
