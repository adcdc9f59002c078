/*
 * Drives the web-service COM wrapper the way a host does, against a stub SOAP server process;
 * xUnit gives each test class a fresh one, because commits change its data. Each test first calls
 * UseUrl and then Login. Most then follow a fetch-then-cursor pattern: a Get call loads a list and
 * returns whether it succeeded, and a GetNext call returns one item per call until null. The All
 * helper collects those items. Covered are sessions, vehicles, drivers, locations and commits,
 * events, orders, statistics, tachograph data, corridors, messages, geofences, instruction sets
 * and route cards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenmeDor;
using TestSupport;
using Xunit;

namespace MILEDEX.Tests
{
    /// <summary>The MiledexServer stand-in with its miledex.xml; each test class gets a fresh one (commits change it).</summary>
    public sealed class MiledexFixture : IDisposable
    {
        public StubProcess Server { get; } = StubProcess.Start("MiledexServer", "{port}");
        /// <summary>
        /// The wrapper's endpoint: the stub's port on loopback, with the service path appended.
        /// </summary>
        public string Url => "http://127.0.0.1:" + Server.Port + "/ExternalInterfaceService.asmx";
        public void Dispose() => Server.Dispose();
    }

    public class WebServiceWraperTests : IClassFixture<MiledexFixture>
    {
        readonly MiledexFixture fixture;
        public WebServiceWraperTests(MiledexFixture fixture) => this.fixture = fixture;

        /// <summary>The COM object as the host sets it up: endpoint, then login.</summary>
        IWebService Logged(string password = "secret")
        {
            // UseUrl must set the endpoint before Login opens the session. Login's result is not
            // checked here, so a bad password only shows later through IsActive and GetLastError.
            IWebService ws = new WebServiceWraper();
            ws.UseUrl(fixture.Url);
            ws.Login("demo", password);
            return ws;
        }

        /// <summary>
        /// Drains a cursor by calling next until it returns null. A null item would end the list
        /// early, and a cursor that was never loaded gives an empty list.
        /// </summary>
        static List<string> All(Func<string> next)
        {
            var items = new List<string>();
            for (var item = next(); item != null; item = next())
                items.Add(item);
            return items;
        }

        [Fact]
        public void LoginGivesTheSessionAndLogOffEndsIt()
        {
            // A wrong password does not throw: the wrapper stays inactive and keeps the server's
            // message as its last error.
            var ws = Logged("wrong");
            Assert.False(ws.IsActive());
            Assert.Equal("Invalid user name or password", ws.GetLastError());

            ws = Logged();
            // The session id the stub issues for this login.
            Assert.Equal(7001, ws.GetSessionID());
            Assert.True(ws.LogOff());
            Assert.False(ws.IsActive());
            // After LogOff, calls fail softly: GetVehicles returns null and the error text comes
            // from the server's session check.
            Assert.Null(ws.GetVehicles());
            Assert.Equal("Invalid session", ws.GetLastError());
        }

        [Fact]
        public void VehiclesAndDrivers()
        {
            var ws = Logged();
            Assert.Contains("<veh id=\"102\" name=\"WX 2002B\" >Trans Demo</veh>", ws.GetVehicles());
            Assert.Contains("<drv id=\"11\" firstName=\"Jan\" lastName=\"Kowalski\" shortName=\"jkow\" />", ws.GetDrivers());
            // The reply begins with the external id and a semicolon; only those first six
            // characters are compared.
            Assert.Equal("EXT-9;", ws.SynchronizeDrieverDatabase(true, "600", "EXT-9", "Anna", "Nowak", "anow", "x").Substring(0, 6));
        }

        [Fact]
        public void LocationsAreFetchedUntilCommitted()
        {
            var ws = Logged();
            // GetLocations loads vehicle 102's positions that are not yet committed; each comes
            // back as one semicolon-separated line.
            Assert.True(ws.GetLocations("102"));
            Assert.Equal(new[] { "19.94;50.06;2024-05-06 10:30:00;0;200;102;98000;0;3;0;;;;PL;Krakow" }, All(ws.GetNextLocation));
            Assert.Equal(0, ws.CommitLocations("3;")); // strict: a trailing separator spoils the list
            // Committing id 3 returns 1, and the next fetch for vehicle 102 finds nothing left.
            Assert.Equal(1, ws.CommitLocations("3"));
            Assert.True(ws.GetLocations("102"));
            Assert.Null(ws.GetNextLocation());
            // the latest position of each vehicle since the date, whether committed or not
            ws.GetLastLocations(new DateTime(2024, 5, 6));
            // Field 6, counted from zero, of each line. In the earlier line
            // "19.94;50.06;…;102;98000;…" that field is 98000, so the committed position still
            // appears here.
            Assert.Equal(new[] { "150070", "98000" }, All(ws.GetNextLastLocation).ConvertAll(l => l.Split(';')[6]));
        }

        [Theory]
        [InlineData("abc", null)]
        [InlineData("101", "2")]
        [InlineData("101,102", "3")]
        public void DeviceListsAreParsedSoftly(string devices, string count)
        {
            // All dates are allowed. "abc" yields the same three locations as "101,102" instead of
            // an error, while "101" alone yields two.
            var ws = Logged();
            ws.GetLocationsEx(true, DateTime.MinValue, DateTime.MaxValue, devices);
            Assert.Equal(count ?? "3", All(ws.GetNextLocation).Count.ToString());
        }

        [Fact]
        public void EventsOfEachCodeSetWithTheirPosition()
        {
            var ws = Logged();
            Assert.False(ws.GetEvents()); // no "other" codes set
            // Setting the single code 117 returns 1, after which the event query has something to
            // match.
            Assert.Equal(1, ws.SetEventCodes_Other("117"));
            Assert.True(ws.GetEvents());
            Assert.Single(All(ws.GetNextEvent));
            Assert.True(ws.GetEventsETA());
            var eta = ws.GetNextEventETA();
            Assert.Contains("Alarm_Type=\"204\"", eta);
            Assert.Contains("TimeToDestination=\"15\"", eta);
            Assert.Contains("LKM=\"150010\"", eta); // the position at the event's time
            Assert.True(ws.GetEventsGeofencing());
            Assert.Contains("Geo_ID=\"31\"", ws.GetNextEventGeofencing());
        }

        [Fact]
        public void OrderIsMergedWithTheServersCopyAndSent()
        {
            var ws = Logged();
            // The name carries escaped angle brackets, which must read back as literal characters
            // in the merged copy; the order lists only task T2.
            var xml = ws.RegisterTransportationOrder("<struOrder><strOrderName>&lt;pilne&gt; ZL 300</strOrderName><dtaIssueDate>2024-05-06 08:00:00</dtaIssueDate>" +
                "<strExternalUniqueId>ZL300</strExternalUniqueId><arrTasks><struTask><intJobTypeId>2</intJobTypeId><strExternalId>T2</strExternalId>" +
                "</struTask></arrTasks></struOrder>", 101);
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml(xml);
            // 300 is the id the server's copy of order ZL300 carries, and it is the id passed to
            // SendTransportationOrder below.
            Assert.Equal("300", doc.SelectSingleNode("/struOrder/intOutAutomonitoringId").InnerText);
            Assert.Equal("<pilne> ZL 300", doc.SelectSingleNode("/struOrder/strOrderName").InnerText);
            // T1 is only on the server: sent back as deleted; T2 is new and got its id
            Assert.Equal("True", doc.SelectSingleNode("//struTask[strExternalId='T1']/boolIsDeleted").InnerText);
            Assert.NotEqual("0", doc.SelectSingleNode("//struTask[strExternalId='T2']/intOutAutomonitoringId").InnerText);
            Assert.EndsWith(";0", ws.SendTransportationOrder(300, 101));
            // An order id the server does not know gives null rather than a result string.
            Assert.Null(ws.SendTransportationOrder(999, 101));
        }

        [Fact]
        public void StatisticsSumTheDays()
        {
            var ws = Logged();
            // One day's statistics for vehicle 101 as a single stat element; the spacing around
            // the equals signs is part of the expected text.
            Assert.Equal("<stat veh = \"101\"  fuel_lvl = \"380\"  lkm = \"150070\"  code = \"0\" />", ws.GetDeviceStatisticVeh(new DateTime(2024, 5, 6, 12, 0, 0), 101));
            // The days from the 5th to the 7th are summed into the distance and fuel totals
            // checked next.
            var sums = ws.GetDeviceStatisticsVeh(new DateTime(2024, 5, 5), new DateTime(2024, 5, 7), 101);
            Assert.Contains("distance = \"430.5\"", sums);
            Assert.Contains("fuel_real = \"131.2\"", sums);
        }

        [Fact]
        public void TachoActivitiesNameTheirSource()
        {
            var ws = Logged();
            Assert.True(ws.GetTachoData("101"));
            // Activities come back one per line in time order, 08:00 before 12:30, with the same
            // fields in each line.
            Assert.Equal(new[] { "2024-05-06 08:00:00;101;11;1;JAZDA;81;PL123", "2024-05-06 12:30:00;101;11;2;POSTOJ;82;PL123" }, All(ws.GetNextTachoData));
        }

        [Fact]
        public void CorridorRoundTripsWithStationPoints()
        {
            var ws = Logged();
            // The wrapper adds a type attribute to each point: 0 for a route point, 1 for a place
            // point.
            var xml = ws.RegisterCorridor("<corridor ext_id='K1' name='Trasa'><vehicle id='101'/><routes><route ext_id='R1'><points>" +
                "<point lon='21.0' lat='52.2'/></points><place ext_id='T1'><point lon='20.5' lat='52.0'/></place></route></routes></corridor>", 101);
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml(xml);
            Assert.Equal("0", doc.SelectSingleNode("//points/point/@type").Value);
            Assert.Equal("1", doc.SelectSingleNode("//place/point/@type").Value);
            // The id attribute on the returned corridor root is the value SendCorridor takes.
            Assert.EndsWith(";0", ws.SendCorridor(int.Parse(doc.DocumentElement.GetAttribute("id")), 101));
        }

        [Fact]
        public void MessagesAndDocuments()
        {
            var ws = Logged();
            // A nonzero return marks the message as sent.
            Assert.NotEqual(0, ws.SendTextMessage("Prosze o kontakt", 0, "dyspozytor", 1, 101));
            Assert.True(ws.GetTextMessages("101"));
            Assert.EndsWith(";41;Jestem na miejscu", ws.GetNextTextMessage());
            Assert.True(ws.GetDocuments());
            // Document content is returned base64-encoded in the Content attribute.
            Assert.Contains("Content=\"SGVsbG8=\"", ws.GetNextDocument());
        }
        [Fact]
        public void GeofenceIsRegisteredAndSentToEachVehicle()
        {
            var ws = Logged();
            // Registration returns the new zone's id, which must be positive.
            var zone = ws.RegisterGeofencing(101, 0, "GZ-1", "Baza", 21.0, 52.2, 300, new DateTime(2030, 1, 1), 30, true, true, false, false, "", false, "202");
            Assert.True(zone > 0);
            // The vehicle list is semicolon-separated; the return counts the vehicles the zone was
            // sent to, two here.
            Assert.Equal(2, ws.SendGeofencing(zone, "101;102"));
            // A zone id the server does not know is sent to no vehicle and returns 0.
            Assert.Equal(0, ws.SendGeofencing(zone + 1000, "101"));
        }

        [Fact]
        public void InstructionSetEndsWithTheBuiltInLoadingReports()
        {
            var ws = Logged();
            Assert.True(ws.GetInstructionSet());
            var set = All(ws.GetNextInstruction);
            // Six definitions: the first carries the numeric option checked below, and the last is
            // the TASK_40 report.
            Assert.Equal(6, set.Count);
            Assert.Contains("<Option id=\"in1\" valuetype=\"numeric\" subtype=\"F\" text=\"Litry\" />", set[0]);
            Assert.Contains("id=\"TASK_40\"", set[5]);
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml(set[5]);
            var ids = doc.SelectNodes("/ReportDefinition/Question/@id").Cast<System.Xml.XmlNode>().Select(a => a.Value).ToList();
            // Comparing the ids with their Distinct sequence in order fails on any repeated
            // question id in the final report.
            Assert.Equal(ids.Distinct(), ids);
        }

        [Fact]
        public void RouteCardIsRegisteredThenSent()
        {
            var ws = Logged();
            // The reply is semicolon-separated; fields 2 and 3 carry 0 and OK.
            var sent = ws.SendRouteCard(new DateTime(2024, 5, 6, 6, 0, 0), 101, 11, 0, "Delegacja 6/2024").Split(';');
            Assert.Equal(new[] { "0", "OK" }, new[] { sent[2], sent[3] });
            Assert.True(ws.GetRouteCard("101"));
            var card = new System.Xml.XmlDocument();
            card.LoadXml(ws.GetNextRouteCard());
            // The card fetched for vehicle 101 is a stored card with a different name from the one
            // just sent.
            Assert.Equal("Delegacja 5/2024", card.SelectSingleNode("/struRouteCard/strRouteCardName").InnerText);
            // The expected inner text contains angle brackets, so they were escaped in the XML and
            // read back unescaped.
            Assert.Equal("<brak>", card.SelectSingleNode("/struRouteCard/strDepartureAim").InnerText);
        }
    }
}
