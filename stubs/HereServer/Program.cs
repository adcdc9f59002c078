// HereServer: stand-in for the routing/geocoding REST server ("HERE", default http://10.0.0.65) that
// 040_fenmeDor's HereMapLib calls; not the real server. It does the work from its data file:
//
//   HereServer.exe PORT [DATAFILE]        (DATAFILE defaults to here.json beside the exe)
//
// Listens on http://127.0.0.1:PORT/ only. HereMapLib reaches it through the "host" of its input JSON.
//   GET    /api/1/login           Authorization: Basic base64(user[/scope]:password), checked against
//                                 "users"; 200 with the new session key in the response's
//                                 Authorization header, else 401.
//   GET    /api/1/sessionTest     200 when the Authorization header holds a live session key, else 401.
//   Every other route needs a live session key in Authorization (else 401):
//   GET    /api/1/profiles        [{"profile":{...}}...] (vehicle profiles, kept in memory)
//   POST   /api/1/profiles        body: a profile object; stored with a new "id", returned.
//   DELETE /api/1/profiles/ID     200 {"deleted":"ID"}, 404 when there is no such profile.
//   POST   /api/1/geocode/batch?fields=id,error,result.position,result.address,result.score
//          body: [{"id":1,"q":"free text"} | {"id":1,"city":..,"street":..,...} | {"id":1,"lat":..,"lon":..}]
//          one JSON object per line: a point with lat/lon is reverse-geocoded to the nearest place,
//          any other is matched by words against the places (score = share of its words found).
//   POST   /api/1/route           body: {"points":[{"lat","lon"}...],"vehicle":"PROFILE-ID"|{"speed":km/h}}
//          {"response":{"routes":[ROUTE]}}
//   POST   /api/1/route/batch     body: {"routes":[{"id":..,"points":[..],"vehicle":..}...]} (or the bare array)
//          one line per route: {"id":..,"response":{"routes":[ROUTE]}} or {"id":..,"error":{"message":..}}
//   POST   /api/1/matrix          body: {"origins":[..],"destinations":[..],"vehicle":..,"outArrays":["times","distances"]}
//          {"matrix":{"numOrigins":n,"numDestinations":m,"times":[[s..]..],"distances":[[m..]..]}}
// ROUTE = {"summary":{"route":{distance,time},"ferry":{distance,time}},"paths":[{"summary":..,"ferry":[{distance,
// time,distanceFromPartStart,timeFromPartStart,type}]}],"points":[..]}: straight-line (great-circle) legs between
// the posted points, metres and seconds; a leg whose ends lie within 5 km of a "ferries" link's two ports is a ferry
// leg at ferrySpeedKmh, the others go at the vehicle's "speed" (or the profile's), else defaultSpeedKmh.
// Every request is printed to stdout as one line: METHOD URL -> STATUS.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HereServer
{
    /// <summary>
    /// Serves the routes described above from one thread: Main loads the data file once, then
    /// Handle takes each request in turn, reads its whole body, lets Route dispatch it and writes
    /// the JSON reply, so one slow request holds up the rest. Route throws HttpError to pick a
    /// status, and any other exception, such as malformed JSON or a missing coordinate, becomes a
    /// 400 carrying its message. Login must come first, since later routes check the key against
    /// the in-memory sessions, which are never removed. Sessions and profiles last only while the
    /// process runs, and profile ids keep counting up after deletes.
    /// </summary>
    public static class Program
    {
        static JObject data;
        static readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        static readonly List<JObject> profiles = new List<JObject>();
        static int lastProfileId;

        class HttpError : Exception
        {
            public readonly int Status;
            public HttpError(int status, string message) : base(message) { Status = status; }
        }

        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: HereServer.exe PORT [DATAFILE]");
                return 2;
            }
            data = JObject.Parse(File.ReadAllText(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "here.json")));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("HereServer listening on http://127.0.0.1:" + port + "/");
            while (true)
                Handle(listener.GetContext());
        }

        static void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            int status = 200;
            string reply;
            try
            {
                string body;
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                reply = Route(request, response, body);
            }
            catch (HttpError e)
            {
                status = e.Status;
                reply = new JObject { ["error"] = new JObject { ["message"] = e.Message } }.ToString(Formatting.None);
            }
            catch (Exception e)
            {
                status = 400;
                reply = new JObject { ["error"] = new JObject { ["message"] = e.Message } }.ToString(Formatting.None);
            }
            try
            {
                response.StatusCode = status;
                response.ContentType = "application/json; charset=utf-8";
                var bytes = Encoding.UTF8.GetBytes(reply);
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.Close();
            }
            catch (Exception) { }
            Console.WriteLine(request.HttpMethod + " " + request.RawUrl + " -> " + status);
        }

        static string Route(HttpListenerRequest request, HttpListenerResponse response, string body)
        {
            string path = request.Url.AbsolutePath.TrimEnd('/');
            string method = request.HttpMethod;
            string auth = request.Headers["Authorization"];
            if (method == "GET" && path == "/api/1/login")
            {
                string key = Login(auth);
                response.AddHeader("Authorization", key);
                return new JObject { ["login"] = "ok" }.ToString(Formatting.None);
            }
            if (auth == null || !sessions.ContainsKey(auth))
                throw new HttpError(401, "session key missing or not valid");
            if (method == "GET" && path == "/api/1/sessionTest")
                return new JObject { ["user"] = sessions[auth] }.ToString(Formatting.None);
            if (path == "/api/1/profiles" && method == "GET")
                return new JArray(profiles.Select(p => new JObject { ["profile"] = p.DeepClone() })).ToString(Formatting.None);
            if (path == "/api/1/profiles" && method == "POST")
            {
                var profile = JObject.Parse(body);
                profile["id"] = (++lastProfileId).ToString();
                profiles.Add(profile);
                return profile.ToString(Formatting.None);
            }
            if (path.StartsWith("/api/1/profiles/") && method == "DELETE")
            {
                string id = path.Substring("/api/1/profiles/".Length);
                if (profiles.RemoveAll(p => (string)p["id"] == id) == 0)
                    throw new HttpError(404, "profile " + id + " not found");
                return new JObject { ["deleted"] = id }.ToString(Formatting.None);
            }
            if (path == "/api/1/geocode/batch" && method == "POST")
                return Geocode(JArray.Parse(body), request.QueryString["fields"]);
            if (path == "/api/1/route" && method == "POST")
                return new JObject { ["response"] = new JObject { ["routes"] = new JArray(RouteOf((JObject)JToken.Parse(body))) } }.ToString(Formatting.None);
            if (path == "/api/1/route/batch" && method == "POST")
                return RouteBatch(JToken.Parse(body));
            if (path == "/api/1/matrix" && method == "POST")
                return Matrix(JObject.Parse(body)).ToString(Formatting.None);
            throw new HttpError(404, "no route " + method + " " + path);
        }

        /// <summary>Checks Basic user[/scope]:password against the data's users; a new session key.</summary>
        static string Login(string auth)
        {
            if (auth == null || !auth.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                throw new HttpError(401, "Basic credentials expected");
            string text = Encoding.ASCII.GetString(Convert.FromBase64String(auth.Substring(6).Trim()));
            int colon = text.IndexOf(':');
            string user = colon < 0 ? text : text.Substring(0, colon);
            string pass = colon < 0 ? "" : text.Substring(colon + 1);
            foreach (JObject u in data["users"])
            {
                string name = (string)u["username"] + (string.IsNullOrEmpty((string)u["scope"]) ? "" : "/" + (string)u["scope"]);
                if (name == user && (string)u["password"] == pass)
                {
                    string key = Guid.NewGuid().ToString("N");
                    sessions[key] = user;
                    return key;
                }
            }
            throw new HttpError(401, "wrong user or password");
        }

        // ---- geocoding -------------------------------------------------------------------------

        static string Geocode(JArray points, string fields)
        {
            var wanted = string.IsNullOrWhiteSpace(fields) ? null : new HashSet<string>(fields.Split(',').Select(f => f.Trim()));
            var lines = new List<string>();
            foreach (JObject point in points)
            {
                var line = new JObject { ["id"] = point["id"] };
                JObject place;
                double score;
                if (point["lat"] != null && point["lon"] != null)
                {
                    double lat = (double)point["lat"], lon = (double)point["lon"];
                    place = Places().OrderBy(p => Distance(lat, lon, (double)p["lat"], (double)p["lon"])).FirstOrDefault();
                    score = place == null ? 0 : Math.Max(0, 1 - Distance(lat, lon, (double)place["lat"], (double)place["lon"]) / 50000d);
                }
                else
                    place = BestMatch(point, out score);
                if (place == null)
                    line["error"] = new JObject { ["message"] = "no place matches" };
                else
                {
                    var result = new JObject();
                    if (wanted == null || wanted.Contains("result.position"))
                        result["position"] = new JObject { ["lat"] = place["lat"], ["lon"] = place["lon"] };
                    if (wanted == null || wanted.Contains("result.address"))
                        result["address"] = new JObject(
                            new[] { "countryCode", "state", "city", "postcode", "street", "houseNumber" }
                                .Select(k => new JProperty(k, place[k])));
                    if (wanted == null || wanted.Contains("result.score"))
                        result["score"] = new JObject { ["total"] = Math.Round(score, 2) };
                    line["result"] = result;
                }
                if (wanted != null)
                {
                    if (!wanted.Contains("id")) line.Remove("id");
                    if (!wanted.Contains("error")) line.Remove("error");
                }
                lines.Add(line.ToString(Formatting.None));
            }
            return string.Join("\n", lines);
        }

        static IEnumerable<JObject> Places() { return data["places"].Cast<JObject>(); }

        static IEnumerable<string> Words(string text)
        {
            return (text ?? "").ToLowerInvariant().Split(" ,;./-\t".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>The place holding the largest share of the point's words (q, or its address fields).</summary>
        static JObject BestMatch(JObject point, out double score)
        {
            var words = Words(string.Join(" ", point.Properties().Where(p => p.Name != "id").Select(p => (string)p.Value))).Distinct().ToList();
            JObject best = null;
            score = 0;
            if (words.Count == 0)
                return null;
            foreach (var place in Places())
            {
                var placeWords = new HashSet<string>(Words(string.Join(" ", new[] { "countryCode", "state", "city", "postcode", "street", "houseNumber" }.Select(k => (string)place[k]))));
                double s = words.Count(placeWords.Contains) / (double)words.Count;
                if (s > score)
                {
                    score = s;
                    best = place;
                }
            }
            return best;
        }

        // ---- routes ----------------------------------------------------------------------------

        static double SpeedOf(JToken vehicle)
        {
            JToken v = vehicle;
            if (vehicle != null && vehicle.Type == JTokenType.String)
            {
                v = profiles.FirstOrDefault(p => (string)p["id"] == (string)vehicle);
                if (v == null)
                    throw new HttpError(400, "unknown vehicle profile " + (string)vehicle);
            }
            double? speed = (double?)(v as JObject)?["speed"];
            return speed > 0 ? speed.Value : (double)data["defaultSpeedKmh"];
        }

        static JObject FerryBetween(JToken a, JToken b)
        {
            foreach (JObject f in data["ferries"] ?? new JArray())
            {
                bool near(JToken p, JToken q) => Distance((double)p["lat"], (double)p["lon"], (double)q["lat"], (double)q["lon"]) <= 5000;
                if ((near(a, f["from"]) && near(b, f["to"])) || (near(a, f["to"]) && near(b, f["from"])))
                    return f;
            }
            return null;
        }

        static JObject RouteOf(JObject input)
        {
            var points = input["points"] as JArray;
            if (points == null || points.Count < 2)
                throw new HttpError(400, "a route needs at least two points");
            double speed = SpeedOf(input["vehicle"]) / 3.6, ferrySpeed = (double)data["ferrySpeedKmh"] / 3.6;
            long roadDist = 0, roadTime = 0, ferryDist = 0, ferryTime = 0;
            var ferries = new JArray();
            for (int i = 1; i < points.Count; i++)
            {
                long dist = (long)Math.Round(Distance((double)points[i - 1]["lat"], (double)points[i - 1]["lon"], (double)points[i]["lat"], (double)points[i]["lon"]));
                var ferry = FerryBetween(points[i - 1], points[i]);
                if (ferry != null)
                {
                    long time = (long)Math.Round(dist / ferrySpeed);
                    ferries.Add(new JObject
                    {
                        ["distance"] = dist, ["time"] = time,
                        ["distanceFromPartStart"] = roadDist + ferryDist, ["timeFromPartStart"] = roadTime + ferryTime,
                        ["type"] = (string)ferry["type"] ?? "ferry"
                    });
                    ferryDist += dist;
                    ferryTime += time;
                }
                else
                {
                    roadDist += dist;
                    roadTime += (long)Math.Round(dist / speed);
                }
            }
            var summary = new JObject
            {
                ["route"] = new JObject { ["distance"] = roadDist, ["time"] = roadTime },
                ["ferry"] = new JObject { ["distance"] = ferryDist, ["time"] = ferryTime }
            };
            return new JObject
            {
                ["summary"] = summary,
                ["paths"] = new JArray(new JObject { ["summary"] = summary.DeepClone(), ["ferry"] = ferries }),
                ["points"] = new JArray(points.Select(p => new JObject { ["lat"] = p["lat"], ["lon"] = p["lon"] }))
            };
        }

        static string RouteBatch(JToken body)
        {
            var routes = body is JArray array ? array : (JArray)body["routes"];
            var lines = new List<string>();
            foreach (JObject route in routes)
            {
                var line = new JObject { ["id"] = route["id"] };
                try
                {
                    line["response"] = new JObject { ["routes"] = new JArray(RouteOf(route)) };
                }
                catch (HttpError e)
                {
                    line["error"] = new JObject { ["message"] = e.Message };
                }
                lines.Add(line.ToString(Formatting.None));
            }
            return string.Join("\n", lines);
        }

        static JObject Matrix(JObject input)
        {
            var origins = (JArray)input["origins"];
            var destinations = (JArray)input["destinations"] ?? origins;
            if (origins == null || origins.Count == 0)
                throw new HttpError(400, "no origins");
            var outArrays = ((JArray)input["outArrays"])?.Select(t => (string)t).ToList() ?? new List<string> { "times", "distances" };
            double speed = SpeedOf(input["vehicle"]) / 3.6;
            var times = new JArray();
            var distances = new JArray();
            foreach (var o in origins)
            {
                var timeRow = new JArray();
                var distRow = new JArray();
                foreach (var d in destinations)
                {
                    long dist = (long)Math.Round(Distance((double)o["lat"], (double)o["lon"], (double)d["lat"], (double)d["lon"]));
                    distRow.Add(dist);
                    timeRow.Add((long)Math.Round(dist / speed));
                }
                times.Add(timeRow);
                distances.Add(distRow);
            }
            var matrix = new JObject { ["numOrigins"] = origins.Count, ["numDestinations"] = destinations.Count };
            if (outArrays.Contains("times")) matrix["times"] = times;
            if (outArrays.Contains("distances")) matrix["distances"] = distances;
            return new JObject { ["matrix"] = matrix };
        }

        /// <summary>Great-circle distance in metres (haversine, mean earth radius).</summary>
        static double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            const double R = 6371000d;
            double rad(double x) => x * Math.PI / 180d;
            double dLat = rad(lat2 - lat1), dLon = rad(lon2 - lon1);
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(rad(lat1)) * Math.Cos(rad(lat2)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * R * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }
    }
}
