/*
 * Tests the Mellaro Webservice wrapper against a MellaroServer stub process that serves a fleet
 * file extended with a bulk customer. The fixture starts the stub, then rewrites the proxies' URL
 * settings so that every Webservice created afterwards calls it. Each test logs in through Init,
 * then reads objects or positions. GetPositions keeps the last position id read in
 * intLastPositionId and pages by Ini.maxPacketSize, and tests set both directly.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using TestSupport;
using Xunit;

namespace Mellaro.Tests
{
    /// <summary>
    /// The MellaroServer stand-in with its fleet.xml plus a customer BULK holding 1200 queued positions
    /// (ids 10001..11200); the proxies' URL settings point at it.
    /// </summary>
    public sealed class MellaroServerFixture : IDisposable
    {
        public StubProcess Server { get; }

        public MellaroServerFixture()
        {
            var fleet = XElement.Load(Path.Combine(StubProcess.RepoRoot, "stubs", "MellaroServer", "fleet.xml"));
            // minutesAgo is 11200 - id, so the newest position, 11200, is 0 minutes old and the
            // first, 10001, is 1199 minutes old; ids rise with time.
            fleet.Add(new XElement("customer", new XAttribute("company", "BULK"), new XAttribute("user", "u"), new XAttribute("password", "p"),
                new XElement("object", new XAttribute("id", 900), new XAttribute("name", "BULK 1"),
                    Enumerable.Range(10001, 1200).Select(id => new XElement("position", new XAttribute("id", id),
                        new XAttribute("minutesAgo", 11200 - id), new XAttribute("lat", 52), new XAttribute("lon", 21), new XAttribute("speed", 50))))));
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            fleet.Save(file);
            // The path is quoted so that a temp folder with spaces stays a single argument.
            Server = StubProcess.Start("MellaroServer", "{port} \"" + file + "\"");
            PointAt("http://127.0.0.1:" + Server.Port + "/api/1.1.08.20/");
        }

        /// <summary>Sets the proxies' URL settings (Mellaro.Properties.Settings, as a host's config file would).</summary>
        public static void PointAt(string baseUrl)
        {
            // Default is a static settings object, so this change applies to the whole process.
            var settings = (SettingsBase)typeof(Webservice).Assembly.GetType("Mellaro.Properties.Settings").GetProperty("Default").GetValue(null);
            // For Positions, the key is Mellaro_mellaro_positions_Positions and the URL ends in
            // positions.asmx.
            foreach (var service in new[] { "Positions", "Places", "Objects" })
                settings["Mellaro_mellaro_" + service.ToLowerInvariant() + "_" + service] = baseUrl + service.ToLowerInvariant() + ".asmx";
        }

        public void Dispose() => Server.Dispose();
    }

    public class WebserviceTests : IClassFixture<MellaroServerFixture>
    {
        public WebserviceTests(MellaroServerFixture fixture) { }

        static Webservice Login(string company = "FEN01", string user = "fenmedor", string pass = "mec-2024")
        {
            var ws = new Webservice();
            ws.Init(company, user, pass);
            return ws;
        }

        /// <summary>
        /// OBJECT rows give their id in OBJECT_ID_ID and all other tables in POSITION_ID; the long
        /// cast throws if that element is absent.
        /// </summary>
        static long[] Ids(string xml, string table) =>
            XElement.Parse(xml).Elements(table).Select(r => (long)r.Element(table == "OBJECT" ? "OBJECT_ID_ID" : "POSITION_ID")).ToArray();

        [Fact]
        public void ListObjectsGivesTheCustomersVehicles()
        {
            var xml = Login().ListObjects();
            Assert.Equal(new long[] { 100, 101, 102 }, Ids(xml, "OBJECT"));
            Assert.Contains("<NAME>WX 1234A</NAME>", xml);
        }

        [Fact]
        public void FirstGetPositionsSeedsTheLastIdFromTheLastDayAndReadsTheQueueAfterIt()
        {
            // maxPacketSize is static, so it is set here to the empty value instead of being left
            // from another test.
            Ini.maxPacketSize = "";
            var ws = Login();
            var xml = ws.GetPositions();
            // vehicle 100 has nothing in the last day; 101's first position of the day is 5003
            Assert.Equal(5003, ws.intLastPositionId);
            Assert.Equal(new long[] { 5004, 5005, 5006, 5007, 5008 }, Ids(xml, "Queue"));
        }

        [Theory]
        [InlineData("50", 200)]
        [InlineData("", 1000)]
        [InlineData("500", 500)]
        public void PageSizeComesFromMaxPacketSizeAtLeast200(string maxPacketSize, int rows)
        {
            Ini.maxPacketSize = maxPacketSize;
            var ws = Login("BULK", "u", "p");
            // Starting just below the first bulk id makes the first page begin at 10001. Traced:
            // '50' is raised to the minimum of 200 rows, empty gives 1000, and '500' is used as
            // given.
            ws.intLastPositionId = 10000;
            var ids = Ids(ws.GetPositions(), "Queue");
            Assert.Equal(rows, ids.Length);
            Assert.Equal(10001, ids[0]);
        }

        [Fact]
        public void AKnownLastIdIsNotReseededAndAnEmptyQueueGivesAnEmptySet()
        {
            var ws = Login();
            ws.intLastPositionId = 5008;
            // With nothing after 5008, the result is an empty Positions element and the last id
            // stays put.
            Assert.Equal("<Positions />", ws.GetPositions());
            Assert.Equal(5008, ws.intLastPositionId);
        }

        [Fact]
        public void BadCredentialsGiveNoDataAndTheServiceError()
        {
            var ws = Login(pass: "wrong");
            Assert.Null(ws.ListObjects());
            Assert.Equal("Invalid customer credentials", ws.errorText);
            // After a failed login both reads return null, and the last id keeps its initial 0.
            Assert.Null(ws.GetPositions());
            Assert.Equal(0, ws.intLastPositionId);
        }
    }
}
