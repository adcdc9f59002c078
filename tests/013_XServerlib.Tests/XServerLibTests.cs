/*
 * Tests XServer_lib through its IXServer_Lib interface against a local stub XServer process that
 * each test class starts once. Lib points the map, locate, route and sequence clients at that
 * stub. Points and Options build the XML inputs: Options holds a full option document whose
 * defaults tests override by argument or by string Replace. Results are XML strings parsed with
 * XElement. RouteCalls counts calculateExtendedRoute lines in the stub's output, so the retry test
 * depends on the stub logging each call.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using TestSupport;
using XServerWS;
using Xunit;

namespace XServer_lib.Tests
{
    /// <summary>The XServer stand-in, and the ..\Temp folder the library writes its copies to beside its folder.</summary>
    public sealed class XServerFixture : IDisposable
    {
        public StubProcess Server { get; } = StubProcess.Start("XServer", "{port}");
        /// <summary>
        /// Creates the Temp folder one level above the test binaries' base directory.
        /// CreateDirectory does nothing if the folder already exists.
        /// </summary>
        public XServerFixture() => Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Temp"));
        public void Dispose() => Server.Dispose();
    }

    public class XServerLibTests : IClassFixture<XServerFixture>
    {
        // Warszawa, Poznan, Berlin, Frankfurt (Oder) in the stand-in's data (PTV Mercator)
        const string Waw = "lon='2336256' lat='6837478'", Poz = "lon='1881978' lat='6823010'", Ber = "lon='1487044' lat='6862190'", Ffo = "lon='1609090' lat='6829840'";
        /// <summary>
        /// The port is used to point every client at the stub and to check image URLs. The stub
        /// itself is kept so that its output can be read.
        /// </summary>
        readonly int port;
        readonly StubProcess server;

        public XServerLibTests(XServerFixture fixture) => port = (server = fixture.Server).Port;

        /// <summary>
        /// Each call makes a new library instance, so tests never share one library object, only
        /// the stub.
        /// </summary>
        IXServer_Lib Lib()
        {
            IXServer_Lib lib = new XServer_lib();
            lib.XMap_Create("127.0.0.1", port);
            lib.XLocate_Create("127.0.0.1", port);
            lib.XRoute_Create("127.0.0.1", port);
            lib.XSequence_Create("127.0.0.1", port);
            return lib;
        }

        /// <summary>
        /// For example, Points(Waw, Ber) gives &lt;points&gt;&lt;p type='' lon='2336256'
        /// lat='6837478'/&gt;&lt;p type='' lon='1487044' lat='6862190'/&gt;&lt;/points&gt;.
        /// </summary>
        static string Points(params string[] points) => "<points>" + string.Concat(points.Select(p => "<p type='' " + p + "/>")) + "</points>";

        /// <summary>
        /// The route argument defaults to full details, toll and no alternatives, and map defaults
        /// to drawing the route. Tests also edit the result with Replace, so each Replace target
        /// must appear here word for word.
        /// </summary>
        static string Options(string route = "routeDetails='3' calculateMaut='1' altRoutes='0'", string map = "showRouteOnMap='1'") =>
            "<x><search distance='500'/><map mapHeight='300' mapWidth='400' mapVersion='120' " + map + "/>" +
            "<route startTime='2024-05-06T08:00:00' isDestTime='0' vehicleName='Slow lorry' calculateMautInEuro='0' optimization='80' enable_routeEditor='0' reLayer='' malus5='-100' " +
            "ALLOW_SEGMENT_VIOLATIONS='0' COST_OF_SEGMENT_VIOLATIONS='0' traffic='' useCombinedTransport='0' LocateHost='' LocatePort='0' " + route + "/>" +
            "<vehicle emissionClass='5' useFerries='1' useMotoways='1' routeCost='1' fixCost='0' speed1='65' speed2='0' speed3='30' speed4='55' speed5='0' speed6='23' speed7='45' " +
            "speed8='0' speed9='20' speed10='40' speed11='0' speed12='18' length='10' width='2.5' height='4' weight='7.5' axleLoad='11.5' axleCount='5' trailerLength='13.6' " +
            "trailerWeight='24' PASS_VEHICLE_PARAMETERS_METHOD='0'/></x>";

        [Theory]
        [InlineData("PTV_MERCATOR")]
        [InlineData("OG_GEODECIMAL")] // asked for in degrees, turned back into Mercator
        public void FindAddressDropsTheNumberFromTheStreetAndGivesMercator(string coordFormat)
        {
            var lib = Lib();
            // coordFormat sets the format asked of the service. Both cases must give the same
            // Mercator numbers, so the geodecimal answer is turned back into Mercator.
            lib.XLocate_CreateUrl("<xlocate coordFormat='" + coordFormat + "'/>");
            var result = XElement.Parse(lib.XLocate_FindAddress("PL", "61", "Poznan", "Glogowska 10", "10"));
            // The result's street keeps the input with the house number cut off, trailing space
            // included: 'Glogowska 10' becomes 'Glogowska '. The address itself gives the number
            // separately.
            Assert.Equal("Glogowska ", (string)result.Attribute("street"));
            var address = Assert.Single(result.Elements("address"));
            Assert.Equal(new[] { "Poznan", "Glogowska", "10", "1881978", "6823010", "100" },
                new[] { "city", "street", "number", "xmerc", "ymerc", "totalScore" }.Select(a => (string)address.Attribute(a)));
        }

        [Fact]
        public void FindLocationGivesTheNearestAddress()
        {
            // The query point is nearest the Frankfurt (Oder) entry, and the address returns that
            // entry's own x rather than the query's 1600000.
            var address = XElement.Parse(Lib().XLocate_FindLocation(1600000, 6830000)).Element("address");
            Assert.Equal("Frankfurt (Oder)", (string)address.Attribute("city"));
            Assert.Equal("1609090", (string)address.Attribute("xmerc"));
        }

        [Fact]
        public void RouteInfoGivesTimeCostAndDistance()
        {
            var route = XElement.Parse(Lib().XRoute_CalculateRouteInfo(Points(Waw, Ber))).Element("route");
            int distance = (int)route.Attribute("distance");
            Assert.InRange(distance, 515000, 525000);
            // The expected time is the distance in metres over 60 km/h in metres per second (60 /
            // 3.6 ≈ 16.67), rounded. For example, 520000 m gives 31200 s.
            Assert.Equal(Math.Round(distance / (60 / 3.6)), (int)route.Attribute("time"));
        }

        [Fact]
        public void CalculateRouteGivesDetailsTollPerCountryAndBox()
        {
            var route = Assert.Single(XElement.Parse(Lib().XRoute_CalculateRoute(Points(Ber, Poz, Waw), Options())).Elements("route"));
            Assert.Equal("", (string)route.Attribute("exception"));
            // The box takes the smallest x (Berlin) as left, the largest y (Berlin) as top, the
            // largest x (Warszawa) as right and the smallest y (Poznan) as bottom.
            Assert.Equal(new[] { "1487044", "6862190", "2336256", "6823010" }, new[] { "left", "top", "right", "bottom" }.Select(a => (string)route.Attribute(a)));
            Assert.Equal(new[] { "Start", "Via Poznan", "Destination" }, route.Elements("detail").Select(d => (string)d.Attribute("desc")));
            Assert.Equal(3, route.Elements("point").Count());
            var maut = route.Elements("maut").ToList();
            Assert.Equal(new[] { "DE", "PL" }, maut.Select(m => (string)m.Attribute("country")));
            // There is one toll entry per country in route order. Together they must cover the
            // whole distance, and the route's toll is the sum of their prices.
            Assert.Equal((int)route.Attribute("distance"), maut.Sum(m => (int)m.Attribute("tollDistance")));
            Assert.Equal(maut.Sum(m => (int)m.Attribute("tollPrice")), (int)route.Attribute("toll"));
        }

        [Fact]
        public async Task CombinedTransportGoesOverTheLinkChosenInTheDialog()
        {
            var lib = Lib();
            // Turns on combined transport and gives the library the stub's host and port as its
            // locate service.
            var options = Options().Replace("useCombinedTransport='0' LocateHost='' LocatePort='0'", "useCombinedTransport='1' LocateHost='127.0.0.1' LocatePort='" + port + "'");
            // Runs on a worker thread because the test must find and answer a
            // SelectFerryConnection form while the call is under way. The route goes from Poznan
            // to a PR+ point and then a PR- point.
            var routing = Task.Run(() => lib.XRoute_CalculateRoute(
                "<points><p type='' " + Poz + "/><p type='PR+' lon='1587000' lat='7003000'/><p type='PR-' lon='1445534' lat='7471811'/></points>", options));
            SelectFerryConnection dialog = null;
            // Polls every 100 ms and stops early if routing finishes without showing a form. In
            // that case dialog stays null and the null-conditional Invoke is skipped.
            while (dialog == null && !routing.IsCompleted)
            {
                await Task.Delay(100);
                dialog = Application.OpenForms.OfType<SelectFerryConnection>().FirstOrDefault(f => f.Visible);
            }
            // the user picks Swinoujscie - Ystad and clicks OK
            dialog?.Invoke((Action)(() =>
            {
                // Runs on the form's own thread through Invoke, since its controls belong to that
                // thread.
                dialog.Controls.OfType<ListBox>().Single().SelectedValue = "CT-SWI-YST";
                ((Button)dialog.AcceptButton).PerformClick();
            }));
            var route = XElement.Parse(await routing).Element("route");
            var details = route.Elements("detail").ToList();
            Assert.Equal(new[] { "Start", "Combined transport Swinoujscie - Ystad", "Via Ystad", "Destination" }, details.Select(d => (string)d.Attribute("desc")));
            // The combined transport detail sits at the PR+ point. The via detail sits at 1536714,
            // 7437440, not at the PR- point 1445534, 7471811.
            Assert.Equal(new[] { "1587000", "7003000", "1536714", "7437440" }, new[] { details[1], details[2] }.SelectMany(d => new[] { (string)d.Attribute("x"), (string)d.Attribute("y") }));
            // road toll up to the start port, none over the sea
            Assert.Equal((int)details[1].Attribute("distance"), route.Elements("maut").Sum(m => (int)m.Attribute("tollDistance")));
        }

        [Theory]
        [InlineData("routeDetails='1' calculateMaut='0' altRoutes='1'", 2, 0, 0)]
        [InlineData("routeDetails='3' calculateMaut='0' altRoutes='0'", 1, 2, 0)]
        public void RouteOptionsChooseAlternativesDetailsAndToll(string options, int routes, int details, int maut)
        {
            // In the first row, altRoutes 1 gives two routes and routeDetails 1 gives no details.
            // In the second, routeDetails 3 gives one detail per waypoint (2). calculateMaut 0
            // gives no toll elements in either row.
            var result = XElement.Parse(Lib().XRoute_CalculateRoute(Points(Waw, Poz), Options(options)));
            Assert.Equal(routes, result.Elements("route").Count());
            Assert.Equal(details, result.Elements("route").First().Elements("detail").Count());
            Assert.Equal(maut, result.Elements("route").First().Elements("maut").Count());
        }

        [Fact]
        public void ServiceFaultIsKeptOnTheRoute()
        {
            // With one waypoint the service fault is not thrown. It is stored in the route's
            // exception attribute, prefixed by the operation name.
            var route = XElement.Parse(Lib().XRoute_CalculateRoute(Points(Waw), Options())).Element("route");
            Assert.StartsWith("calculateExtendedRoute: ", (string)route.Attribute("exception"));
            Assert.Contains("two waypoints", (string)route.Attribute("exception"));
        }

        int RouteCalls()
        {
            // Waits so the stub's output has caught up before counting. The count covers the
            // stub's whole life, so callers subtract an earlier count.
            System.Threading.Thread.Sleep(300);
            return server.Output.Split('\n').Count(l => l.Contains("calculateExtendedRoute"));
        }

        [Theory]
        [InlineData(1800000, 6900000, 1950000, 6750000, 31)] // Poznan inside: 30 attempts, then the route
        [InlineData(100000, 200000, 200000, 100000, 2)]
        public void RestrictionIsRetriedUpTo30Times(int left, int top, int right, int bottom, int calls)
        {
            // The rectangle's corners run (left, top), (right, top), (right, bottom), (left,
            // bottom). Replacing </x> puts the restriction last inside the options and closes the
            // document again.
            var restriction = string.Format("<restriction><p lon='{0}' lat='{1}'/><p lon='{2}' lat='{1}'/><p lon='{2}' lat='{3}'/><p lon='{0}' lat='{3}'/></restriction></x>", left, top, right, bottom);
            var lib = Lib();
            int before = RouteCalls();
            var route = XElement.Parse(lib.XRoute_CalculateRoute(Points(Waw, Poz, Ber), Options().Replace("</x>", restriction))).Element("route");
            Assert.Equal("", (string)route.Attribute("exception"));
            // A rectangle around Poznan, a waypoint, is expected to cost 31 calls: 30 attempts,
            // then the route. The far-away rectangle costs 2.
            Assert.Equal(calls, RouteCalls() - before);
        }

        static int BluePixels(string url)
        {
            using (var client = new WebClient())
            using (var bitmap = new Bitmap(new MemoryStream(client.DownloadData(url))))
                return Enumerable.Range(0, bitmap.Width).Sum(x => Enumerable.Range(0, bitmap.Height).Count(y => { var c = bitmap.GetPixel(x, y); return c.B > 200 && c.R < 100; }));
        }

        [Fact]
        public void RenderByRectDrawsTheShownRouteInTheVisibleSection()
        {
            var lib = Lib();
            lib.XRoute_CalculateRoute(Points(Waw, Poz), Options());
            var rect = new MapRect { left = 1800000, top = 6900000, right = 2400000, bottom = 6760000 };
            // Draws the route calculated above into a 200 by 400 image of the given section.
            var url = lib.XMap_RenderByRect(200, 400, rect);
            Assert.StartsWith("http://127.0.0.1:" + port + "/xmap/images/", url);
            Assert.True(BluePixels(url) > 100);
            // the section is widened to the image's aspect (600 km wide: 1500 m a pixel, 300 km high)
            var shown = lib.XMap_GetMapRect();
            // The section is 600 km wide over 400 pixels, which is 1500 m a pixel. At 200 pixels
            // high that gives 300 km about the centre y 6830000, so top is 6980000 and bottom is
            // 6680000.
            Assert.Equal(new[] { 1800000.0, 6980000, 2400000, 6680000 }, new[] { shown.left, shown.top, shown.right, shown.bottom });
            lib.XMap_ClearRoute();
            // After ClearRoute the same section renders with no route pixels.
            Assert.Equal(0, BluePixels(lib.XMap_RenderByRect(200, 400, rect)));
        }

        [Fact]
        public void RenderByCenterGivesTheImageAroundIt()
        {
            var lib = Lib();
            Assert.NotNull(lib.XMap_RenderByCenter(300, 400, 2336256, 6837478));
            var shown = lib.XMap_GetMapRect();
            // The shown section must be centred on the given x to three decimal places, and no
            // error may be recorded.
            Assert.Equal(2336256, (shown.left + shown.right) / 2, 3);
            Assert.Equal("", lib.XMap_GetLastError());
        }

        [Fact]
        public void SequenceOrdersTheStops()
        {
            // The ids follow the input order (1 Warszawa, 2 Berlin, 3 Poznan, 4 Frankfurt (Oder)).
            // The expected order is 1, 3, 4, 2, and a newline follows the opening tag.
            Assert.Equal("<sequence>\n<point id=\"1\"/><point id=\"3\"/><point id=\"4\"/><point id=\"2\"/></sequence>",
                Lib().XSequence_CalculateSequence(Points(Waw, Ber, Poz, Ffo), "<x><sequence costDistanceKm='1' costPeriodMinute='1' maxProcessorPeriod='10'/></x>"));
        }

        [Fact]
        public void SequenceFaultGivesTheServicesMessage()
        {
            var lib = Lib();
            // With no stops the method returns the service's message instead of XML, and the same
            // text becomes the last error.
            Assert.Equal("No stops", lib.XSequence_CalculateSequence("<points/>", "<x/>"));
            Assert.Equal("No stops", lib.XSequence_GetLastError());
        }

        [Theory]
        [InlineData(0, 0, 0, 0)]
        [InlineData(2336256, 6837478, 2101045, 5224825)]
        public void MercatorAndGeodecimalConvert(int x, int y, int lon, int lat)
        {
            // Conversions need no server, so no clients are created. Zero maps to zero.
            var lib = new XServer_lib();
            lib.Transform_Mercator_2_Geodecimal(x, y, out int gx, out int gy);
            Assert.Equal(new[] { lon, lat }, new[] { gx, gy });
            lib.Transform_Geodecimal_2_Mercator(gx, gy, out int mx, out int my);
            // The round trip back to Mercator may drift by up to 4 units, summed over both axes.
            Assert.InRange(Math.Abs(mx - x) + Math.Abs(my - y), 0, 4);
        }

        [Fact]
        public void RouteOptionsReadTheXml()
        {
            // The three country codes, one of them unknown, give two numeric entries, 49 then 48.
            var options = new RouteOptions(Options().Replace("<search", "<excludeCountries><c>DE</c><c>XX</c><c>PL</c></excludeCountries><search")
                .Replace("traffic=''", "traffic='TL'"));
            Assert.Equal(new[] { "49", "48" }, options.excludeCountries);
            Assert.Equal(500, options.distance);
            Assert.True(options.routeDetails && options.calculateMaut && !options.isDestTime);
            Assert.Equal("TL", options.GEODATASOURCE_LAYER);
            Assert.Equal("65,30,65,30,55,23,45,20,40,18,30,15,12,17,6,4", options.speedProfile);
            // Sizes are scaled from metres to centimetres (10 to 1000, 2.5 to 250, 4 to 400, 13.6
            // to 1360) and from tonnes to kilograms (7.5 to 7500, 11.5 to 11500, 24 to 24000).
            Assert.Equal(new[] { 1000, 250, 400, 7500, 11500, 1360, 24000 },
                new[] { options.length, options.width, options.height, options.weight, options.axleLoad, options.trailerLength, options.trailerWeight });
        }
    }
}
