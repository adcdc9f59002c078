/*
 * Drives the two HereMapLib exports, IsAction and Execute, through reflection the way a native
 * host would, against a map server process that the whole class shares. Execute takes one JSON
 * text holding the account, the server host, an action name and that action's fields. It returns
 * JSON text or a plain error message. Several tests chain calls through the server's state: a
 * session is renewed and then reused, and a profile is added, listed and deleted. Route, geocoding
 * and matrix results are checked against known values.
 */
using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;
using TestSupport;
using Xunit;

namespace HereMapLib.Tests
{
    public sealed class HereServerFixture : IDisposable
    {
        public StubProcess Server { get; } = StubProcess.Start("HereServer", "{port}");
        public void Dispose() => Server.Dispose();
    }

    /// <summary>HereMapLib's two exports as the native host calls them, against stubs/HereServer (here.json).</summary>
    public class HereMapLibTests : IClassFixture<HereServerFixture>
    {
        /// <summary>
        /// The assembly is loaded once by name for all tests, and FindExport looks the named export
        /// up in it.
        /// </summary>
        static readonly Assembly Lib = Assembly.Load("HereMapLib");
        readonly HereServerFixture fixture;
        public HereMapLibTests(HereServerFixture fixture) => this.fixture = fixture;

        static object Call(string export, object input)
        {
            // The second slot receives the export's output parameter, because reflection copies
            // out and ref values back into the argument array after Invoke.
            var args = new[] { input, null };
            ExportHost.Program.FindExport(Lib, export).Invoke(null, args);
            return args[1];
        }

        /// <summary>Execute with the account of here.json, the stand-in as host, and the action's fields.</summary>
        string Execute(string action, object fields = null, string password = "secret")
        {
            // The anonymous property names become the JSON keys, so for ProfileList the object
            // holds host, username, scope, password and action.
            var input = JObject.FromObject(new { host = "http://127.0.0.1:" + fixture.Server.Port, username = "erp", scope = "fleet", password, action });
            // Merge puts the action's own fields beside the account keys, at the top level of the
            // same object.
            if (fields != null)
                input.Merge(JObject.FromObject(fields));
            return (string)Call("Execute", input.ToString());
        }

        static JObject Json(string text) => JObject.Parse(text);

        [Theory]
        [InlineData("CheckSession", 1)]
        [InlineData("ProfileList", 1)]
        [InlineData("ProfileAdd", 1)]
        [InlineData("ProfileDel", 1)]
        [InlineData("Geocoding", 1)]
        [InlineData("ReverseGeocoding", 1)]
        [InlineData("RouteSummary", 1)]
        [InlineData("RouteBatch", 1)]
        [InlineData("Matrix", 1)]
        [InlineData("matrix", 0)]
        [InlineData("RequestExecute", 0)]
        public void IsActionKnowsEachActionByExactName(string name, int expected)
        {
            // Names are matched exactly, case included: Matrix gives 1 but matrix gives 0.
            Assert.Equal(expected, Call("IsAction", name));
        }

        [Fact]
        public void CheckSessionLogsInAgainOn401AndKeepsAValidSession()
        {
            // An expired key makes the library log in again and return the new session in its
            // output.
            var renewed = Json(Execute("CheckSession", new { session = "expired-key" }));
            string session = (string)renewed["session"];
            Assert.Matches("^[0-9a-f]{32}$", session);
            var kept = Json(Execute("CheckSession", new { session }));
            Assert.Equal("CheckSession", (string)kept["action"]);
            // A session that is still valid comes back without a session field, so a caller only
            // replaces its key when one is returned.
            Assert.Null(kept["session"]);
        }

        [Fact]
        public void WrongPasswordGivesTheLoginErrorText()
        {
            // The login failure comes back as text rather than JSON, so the test only searches it
            // for the status code.
            Assert.Contains("401", Execute("CheckSession", password: "wrong"));
        }

        [Fact]
        public void ProfilesAreAddedListedByNameAndDeleted()
        {
            var added = Json(Execute("ProfileAdd", new { profile = new { name = "tanker-t1", speed = 65 } }));
            string id = (string)added["profile"]["id"];
            var listed = Json(Execute("ProfileList", new { profile = new { name = "tanker-t1" } }));
            // Listing by name must find exactly one profile, the one just added.
            Assert.Equal(id, (string)listed["profiles"].Single()["profile"]["id"]);
            Assert.Equal(id, (string)Json(Execute("ProfileDel", new { profile = new { id } }))["deleted"]);
            // Once the profile is deleted, a list by the same id is empty.
            Assert.Empty(Json(Execute("ProfileList", new { profile = new { id } }))["profiles"]);
        }

        [Fact]
        public void GeocodingReshapesTheBatchLines()
        {
            var output = Json(Execute("Geocoding", new { points = new object[] { new { id = 7, q = "Gdynia Portowa" } } }));
            var point = output["points"].Single();
            Assert.Equal(1, (int)output["count"]);
            Assert.Equal(7, (int)point["id"]);
            Assert.Equal(100, (int)point["score"]);
            Assert.Equal("Portowa 5", (string)point["street"]);
            Assert.Equal(54.5189, (double)point["lat"]);
        }

        [Fact]
        public void ReverseGeocodingGivesTheNearestPlace()
        {
            var point = Json(Execute("ReverseGeocoding", new { points = new object[] { new { id = 3, lat = 50.06, lon = 19.94 } } }))["points"].Single();
            Assert.Equal("Krakow", (string)point["city"]);
            Assert.Equal("30-001", (string)point["postcode"]);
        }

        [Fact]
        public void RouteSummaryUsesTheProfileFoundOrAdded()
        {
            var route = new { points = new[] { new { lat = 52.2297, lon = 21.0122 }, new { lat = 50.0614, lon = 19.9366 } } };
            var output = Json(Execute("RouteSummary", new { profile = new { name = "van-r1", speed = 90 }, route }));
            var road = output["summary"]["route"];
            Assert.InRange((long)road["distance"], 250000, 255000);
            // A distance of, say, 252000 m must give a time of 252000 / 25 = 10080 s, which shows
            // the named profile's speed was used.
            Assert.Equal(Math.Round((long)road["distance"] / 25d), (long)road["time"]);   // 90 km/h = 25 m/s
        }

        [Fact]
        public void RouteBatchCompactSplitsRoadAndFerryLegs()
        {
            var points = new[] { new { lat = 52.2297, lon = 21.0122 }, new { lat = 54.5189, lon = 18.5305 }, new { lat = 58.9034, lon = 17.9479 }, new { lat = 59.3293, lon = 18.0686 } };
            // With compact set to 1, the four points come back as three legs, and the middle leg
            // is a ferry.
            var output = Json(Execute("RouteBatch", new { compact = 1, post = new { routes = new[] { new { id = "r1", points } } } }));
            var legs = output["response"].Single()["paths"].Single();
            Assert.Equal(new[] { "route", "ferry", "route" }, legs.Select(l => (string)l["kind"]));
            Assert.Equal(303103L, (long)legs[0]["distance"]);
            Assert.Equal(47856L, (long)legs[2]["distance"]);
            // The compact form also leaves the points list out of each response entry.
            Assert.Null(output["response"].Single()["points"]);
        }

        [Fact]
        public void MatrixAsksForTimesAndDistancesByDefault()
        {
            var output = Json(Execute("Matrix", new { post = new { origins = new[] { new { lat = 52.2297, lon = 21.0122 } }, destinations = new[] { new { lat = 54.352, lon = 18.6466 }, new { lat = 50.0614, lon = 19.9366 } } } }));
            // One origin and two destinations give one row of two times, and distances[0][1] is
            // the distance to the second destination.
            Assert.Equal(2, output["matrix"]["times"][0].Count());
            Assert.InRange((long)output["matrix"]["distances"][0][1], 250000, 255000);
        }

        [Fact]
        public void UnknownActionIsReported()
        {
            Assert.Equal("action [Teleport] not supported", Execute("Teleport"));
        }
    }
}
