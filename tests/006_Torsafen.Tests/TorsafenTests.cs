/*
 * Exercises the Torsafen COM object against a TorsafenServer stub process, one per test class
 * through the fixture. Each test creates a fresh object, gives it the service URL and then logs it
 * in. Most reads follow one pattern: a Get call loads a result set, then an IsNext/GetNext pair
 * yields each row as an XML string, which All parses into elements. Both classes share one xUnit
 * collection, so they never run at the same time, yet each has its own stub process. The null
 * terminal that OrderTests' orders add therefore stays out of the lists TorsafenTests check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TestSupport;
using Xunit;

namespace Torsafen.Tests
{
    /// <summary>The TorsafenServer stand-in, reached through SetUrl as the COM host sets it.</summary>
    public sealed class TorsafenFixture : IDisposable
    {
        public StubProcess Server { get; } = StubProcess.Start("TorsafenServer", "{port}");
        public void Dispose() => Server.Dispose();

        /// <summary>The COM object as a host sets it up: service URL, then the dispatcher's login.</summary>
        public ITorsafen Logged(string password = "secret")
        {
            // A wrong password still returns an object here; the failure shows only on later
            // calls, as WrongLoginGivesTheServicesError checks.
            ITorsafen torsafen = new Torsafen();
            torsafen.SetUrl("http://127.0.0.1:" + Server.Port + "/Service.asmx");
            torsafen.SetLogin("disp", password, 1, 2, "pl", null);
            return torsafen;
        }
    }

    /// <summary>One collection: two Galvilix made at once collide on the debug file their constructor writes.</summary>
    [Collection("Torsafen")]
    public class TorsafenTests : IClassFixture<TorsafenFixture>
    {
        readonly TorsafenFixture fixture;
        public TorsafenTests(TorsafenFixture fixture) => this.fixture = fixture;

        ITorsafen Logged(string password = "secret") => fixture.Logged(password);

        /// <summary>A time of the stand-in's day, which it moves to today; its data of the day before is yesterday's.</summary>
        static DateTime At(string time) => DateTime.Today + TimeSpan.Parse(time);
        /// <summary>
        /// Both time helpers read the clock: At("08:30") is today at 08:30, while Yesterday is
        /// fixed once, when the class is first used.
        /// </summary>
        static readonly DateTime Yesterday = DateTime.Today.AddDays(-1);

        /// <summary>
        /// Calls next only while isNext is true and parses each string. An empty set gives an empty
        /// list. A row that is not XML, such as an empty string, makes XElement.Parse throw, which
        /// is why InstructionSetOfAVersionAsReportDefinitions drains its rows by hand.
        /// </summary>
        internal static List<XElement> All(Func<bool> isNext, Func<string> next)
        {
            var items = new List<XElement>();
            while (isNext())
                items.Add(XElement.Parse(next()));
            return items;
        }

        [Fact]
        public void VersionNamesTheServiceBuild()
        {
            Assert.Contains("Torsafen Fleet Service 8.4.2 (stand-in)", Logged().Version());
        }

        [Fact]
        public void MasterDataListsVehiclesAndDrivers()
        {
            var torsafen = Logged();
            var vehicles = XElement.Parse(torsafen.GetVehicles()).Elements("veh").ToList();
            // Each vehicle is rendered as id:name:is_ver, and the is_ver values 7 and 6 reappear
            // bracketed in GetIS_Versions.
            Assert.Equal(new[] { "101:WX 1234A:7", "102:WX 5678B:6" }, vehicles.Select(v => $"{v.Attribute("id").Value}:{v.Attribute("name").Value}:{v.Attribute("is_ver").Value}"));
            var drivers = XElement.Parse(torsafen.GetDrivers()).Elements("drv");
            Assert.Equal(new[] { "Kowalski", "Nowak" }, drivers.Select(d => d.Attribute("lastName").Value));
            var trailer = XElement.Parse(torsafen.GetTrailers()).Element("tra");
            Assert.Equal("901 WX 111TR", trailer.Attribute("id").Value + " " + trailer.Attribute("name").Value);
            Assert.Equal("[7],[6]", torsafen.GetIS_Versions());
        }

        /// <summary>Activities without questions give no report definition; a question path becomes one.</summary>
        [Fact]
        public void InstructionSetOfAVersionAsReportDefinitions()
        {
            var torsafen = Logged();
            // Returns the number of instructions for version 7. The first has no questions and
            // comes back as an empty string; the second comes back as a report element.
            Assert.Equal(2, torsafen.GetInstructionSet(7));
            var definitions = new List<string>();
            while (torsafen.IsNextInstruction())
                definitions.Add(torsafen.GetNextInstruction());
            Assert.Equal("", definitions[0]);
            var report = XElement.Parse(definitions[1]);
            Assert.Equal("11 7 Ilosc palet? numeric", string.Join(" ", report.Attribute("id").Value, report.Attribute("version").Value,
                report.Element("Question").Attribute("text").Value, report.Element("Question").Element("Option").Attribute("valuetype").Value));
        }

        [Fact]
        public void WrongLoginGivesTheServicesError()
        {
            var torsafen = Logged("wrong");
            // A failed login still gives a parseable, empty vehicle list; the service's error code
            // is visible only through ErrorMessage.
            Assert.Empty(XElement.Parse(torsafen.GetVehicles()).Elements());
            Assert.Contains("INVALID_LOGIN", torsafen.ErrorMessage());
        }

        /// <summary>A start date after 2000 asks for the positions changed since then; none asks for each vehicle's last one.</summary>
        [Theory]
        [InlineData("08:30", "101@09:00:00")]
        [InlineData("07:00", "101@08:00:00 102@08:05:00 101@09:00:00")]
        [InlineData(null, "102@08:05:00 101@09:00:00")]
        public void LocationsSinceAStartDateOrTheLastOfEachVehicle(string since, string expected)
        {
            var torsafen = Logged();
            // 1999-01-01 serves as the no-start-date case. From 07:00 all three positions come in
            // time order, and from 08:30 only the one at 09:00. With no start date only the latest
            // of each vehicle comes back, 102 at 08:05 and 101 at 09:00, so 101's 08:00 row is
            // dropped.
            Assert.True(torsafen.GetLocations(since == null ? new DateTime(1999, 1, 1) : At(since)));
            var positions = All(torsafen.IsNextLocation, torsafen.GetNextLocation);
            Assert.Equal(expected, string.Join(" ", positions.Select(p => p.Attribute("VehID").Value + "@" + DateTime.Parse(p.Attribute("DT").Value).TimeOfDay)));
            // Whichever branch was taken, every DT must fall on today's date.
            Assert.All(positions, p => Assert.Equal(DateTime.Today, DateTime.Parse(p.Attribute("DT").Value).Date));
            Assert.All(positions, p => Assert.Equal("PL", p.Attribute("CountryCode").Value));
        }

        [Fact]
        public void VehicleStatusesGiveEachVehiclesLastPosition()
        {
            var torsafen = Logged();
            Assert.True(torsafen.GetVehicleStatOp(DateTime.Today));
            var statuses = All(torsafen.IsNextVehicleStatOp, torsafen.GetNextVehicleStatOp);
            // The rows are sorted before comparing, so the check holds whatever order the service
            // returns the vehicles in. Each row joins five attributes, ending with LKM.
            Assert.Equal(new[] { "101 501 Kowalski Jan 20.6286 120401", "102 502 Nowak Anna 19.945 98011" },
                statuses.Select(v => string.Join(" ", new[] { "VehID", "DrvID", "Driver", "Lon", "LKM" }.Select(a => v.Attribute(a).Value))).OrderBy(x => x));
        }

        [Fact]
        public void SentMessageComesBackAmongTheStatuses()
        {
            var torsafen = Logged();
            var id = torsafen.SendTextMessage("Prosze potwierdzic rozladunek", "101", true, false, DateTime.MinValue);
            // The returned id is text; a positive number shows the message was accepted, and the
            // same text is then used as the IDS filter.
            Assert.True(long.Parse(id) > 0);
            Assert.True(torsafen.GetStatus_Msg_by_IDS(id));
            // Single throws unless exactly one status matches the id.
            var status = All(torsafen.IsNextStatus_Msg, torsafen.GetNextStatus_Msg).Single();
            Assert.Equal(new[] { id, "101", "Prosze potwierdzic rozladunek" }, new[] { "ID", "VehID", "Message" }.Select(a => status.Attribute(a).Value));
        }

        [Fact]
        public void MessageToAnUnknownVehicleGivesNoIdAndTheError()
        {
            var torsafen = Logged();
            // An unknown vehicle gives an empty id, not null, and the reason comes through
            // ErrorMessage.
            Assert.Equal("", torsafen.SendTextMessage("Test", "999", false, false, DateTime.MinValue));
            Assert.Contains("Unknown vehicle 999", torsafen.ErrorMessage());
        }

        [Fact]
        public void InboxMessagesSinceAStartDate()
        {
            var torsafen = Logged();
            // From 08:00 on, only message 3002 from vehicle 102 qualifies.
            Assert.True(torsafen.GetMessages(At("08:00")));
            var message = All(torsafen.IsNextMessage, torsafen.GetNextMessage).Single();
            Assert.Equal(new[] { "3002", "102", "Korek na A4" }, new[] { "ID", "VehID", "Message" }.Select(a => message.Attribute(a).Value));
        }

        [Fact]
        public void GeofenceIsRegisteredUnderTheServicesId()
        {
            var torsafen = Logged();
            // Returns the id the service assigned, as text, which every later geofence call takes.
            var id = torsafen.RegisterGeofencing("EXT1", "Baza Warszawa", 21.01, 52.23, 300, new DateTime(2027, 1, 31), 0, true, true, false, false, "", false, true);
            // This single-vehicle overload reports success as a bool.
            Assert.True(torsafen.SendGeofencing(id, 101));
            // Returns how many status rows were loaded for the drain below.
            Assert.Equal(1, torsafen.GetGeofencingStatus(id));
            var status = All(torsafen.IsNextGeofencingStatus, torsafen.GetNextGeofencingStatus).Single();
            Assert.Equal(new[] { id, "101", "DELIVERED", "EXT1", "Baza Warszawa" }, new[] { "GeoFenceID", "VehID", "Status", "ExtID", "Name" }.Select(a => status.Attribute(a).Value));
        }

        /// <summary>The list form counts the vehicles it reached; cancelling strips the zones, which takes the geofence off them.</summary>
        [Fact]
        public void GeofenceIsUpdatedSentToVehiclesThenCancelled()
        {
            var torsafen = Logged();
            var id = torsafen.RegisterGeofencing("EXT1", "Baza Warszawa", 21.01, 52.23, 300, new DateTime(2027, 1, 31), 0, true, true, false, false, "", false, true);
            // Updating keeps the id and returns it.
            Assert.Equal(id, torsafen.UpdateGeofencing(id, "EXT2", "Baza Krakow", 19.94, 50.06, 200, new DateTime(2027, 1, 31), 0, true, false, false, false, "", false, true));
            // This overload takes vehicle ids separated by ';' and returns how many it reached:
            // 101 counts and 999 does not, giving 1.
            Assert.Equal(1, torsafen.SendGeofencing(id, "101;999"));
            Assert.Equal(1, torsafen.GetGeofencingStatus(id));
            var status = All(torsafen.IsNextGeofencingStatus, torsafen.GetNextGeofencingStatus).Single();
            // The status shows the updated ExtID and name, and its ENTER attribute is 1.
            Assert.Equal("EXT2 Baza Krakow 1", string.Join(" ", new[] { "ExtID", "Name", "ENTER" }.Select(a => status.Attribute(a).Value)));
            // Cancelling also returns the id; the status row loaded again afterwards says DELETED.
            Assert.Equal(id, torsafen.CancelGeofencing(id));
            // The count is not checked here; Single below asserts exactly one row.
            torsafen.GetGeofencingStatus(id);
            Assert.Equal("DELETED", All(torsafen.IsNextGeofencingStatus, torsafen.GetNextGeofencingStatus).Single().Attribute("Status").Value);
        }

        [Fact]
        public void TelemetryOfTheTrailerWithTheAskedParameters()
        {
            var trailer = XElement.Parse(Logged().GetTelemetricData(Yesterday)).Element("trailer");
            // The trailer's param elements must be exactly these two, in this order, each rendered
            // as name=value.
            Assert.Equal("901 101 ReeferStatus=ON LinTemperature1=-18.5", trailer.Attribute("TraID").Value + " " + trailer.Attribute("VehID").Value + " "
                + string.Join(" ", trailer.Elements("param").Select(p => p.Attribute("name").Value + "=" + p.Attribute("value").Value)));
        }

        [Fact]
        public void AlarmsSinceAStartDate()
        {
            var torsafen = Logged();
            // Since yesterday there is one alarm: 8001, of type PANIC, on vehicle 101.
            Assert.True(torsafen.GetAlarms(Yesterday));
            var alarm = All(torsafen.IsNextAlarm, torsafen.GetNextAlarm).Single();
            Assert.Equal("8001 PANIC 101", alarm.Attribute("Alarm_ID").Value + " " + alarm.Attribute("Alarm_Type").Value + " " + alarm.Attribute("VehID").Value);
        }

        [Fact]
        public void VehicleInfoGivesTheDriverAtThatTime()
        {
            // Asked for vehicle 101 at 20:00 yesterday, the reply names the driver at that moment
            // along with its lkm1 value.
            var info = XElement.Parse(Logged().GetVehicleInfo(101, Yesterday.AddHours(20))).Element("VehicleInfo");
            Assert.Equal("Jan Kowalski 119880", info.Attribute("driverName").Value + " " + info.Attribute("lkm1").Value);
        }

        [Fact]
        public void PtoActivitiesGiveTheSwitchedState()
        {
            var torsafen = Logged();
            // Slot 1 is given activities 20 and 21; GetActivityPTO then lists them with states 1
            // and 0.
            Assert.True(torsafen.SetActivityPTO(1, 20, 21));
            var list = XElement.Parse(torsafen.GetActivityPTO(Yesterday));
            Assert.Equal(new[] { "20 1", "21 0" }, list.Elements("Activity").Select(a => a.Attribute("id").Value + " " + a.Attribute("state").Value));
            Assert.True(torsafen.SetActivityPTO(4, 30, 31));    // the last of the four slots
            // Slot numbers run from 1 to 4, so 5 is refused with false.
            Assert.False(torsafen.SetActivityPTO(5, 30, 31));
        }

        [Fact]
        public void TachoDataSinceAStartDate()
        {
            var torsafen = Logged();
            // The count returned equals the number of rows drained below.
            Assert.Equal(2, torsafen.GetTachoData(Yesterday));
            Assert.Equal(new[] { "JAZDA 119750", "POSTOJ 119880" }, All(torsafen.IsNextTachoData, torsafen.GetNextTachoData).Select(t => t.Attribute("tacho").Value + " " + t.Attribute("lkm1").Value));
        }

        [Fact]
        public void DrivingDataSinceAStartDate()
        {
            var torsafen = Logged();
            // Only the first of the two driving rows is checked.
            Assert.Equal(2, torsafen.GetDrivingData(Yesterday));
            var driving = All(torsafen.IsNextDrivingData, torsafen.GetNextDrivingData)[0];
            Assert.Equal("JAZDA 130 32", driving.Attribute("tacho").Value + " " + driving.Attribute("km").Value + " " + driving.Attribute("fuel_avg").Value);
        }

        [Fact]
        public void TemperatureSettingsReachTheTrailer()
        {
            var torsafen = Logged();
            // Zones are given as ';'-separated text; after a success ErrorMessage is null.
            Assert.True(torsafen.SetTemperatureSettings("-25", "-18", "1;2", "901"));
            Assert.Null(torsafen.ErrorMessage());
            // With an unknown trailer the call still returns true, and the problem appears only in
            // ErrorMessage.
            Assert.True(torsafen.SetTemperatureSettings("-25", "-18", "1", "999"));
            Assert.Contains("Unknown trailer 999", torsafen.ErrorMessage());
        }

        /// <summary>A corridor registered again updates its route; the route already on the vehicle counts as sent.</summary>
        [Fact]
        public void CorridorIsRegisteredReadAndRemovedFromTheVehicle()
        {
            var torsafen = Logged();
            // Builds corridor K7 with route R7 around the given point elements, so the two
            // registrations differ only in their points.
            string Corridor(string points) => $"<corridor id='K7' name='Baza-Klient' width='50'><routes><route id='R7' name='Baza-Klient'><points>{points}</points></route></routes></corridor>";
            Assert.Equal(1, torsafen.RegisterCorridor(Corridor("<point id='P1' lp='1' lon='21.0' lat='52.2'/><point id='P2' lp='2' lon='20.8' lat='52.1'/>"), 101));
            // Registering K7 again, with a third point in the middle, also returns 1. GetViaRoute
            // then reads back the points in the order of the second registration.
            Assert.Equal(1, torsafen.RegisterCorridor(Corridor("<point id='P1' lp='1' lon='21.0' lat='52.2'/><point id='P3' lp='2' lon='20.5' lat='52.0'/><point id='P2' lp='3' lon='20.8' lat='52.1'/>"), 101));
            Assert.Equal("P1 P3 P2", string.Join(" ", XElement.Parse(torsafen.GetViaRoute("R7")).Descendants("point").Select(p => p.Attribute("id").Value)));
            // The first removal takes the route off vehicle 101 and counts 1; a second one finds
            // nothing and counts 0.
            Assert.Equal(1, torsafen.RemoveViaRoute("R7", 101));
            Assert.Equal(0, torsafen.RemoveViaRoute("R7", 101));
        }

        [Fact]
        public void ScannedDocumentIsPolledAndDownloaded()
        {
            var torsafen = Logged();
            Assert.True(torsafen.PollFiles(DateTime.Today, false));
            var file = All(torsafen.IsNextFileData, torsafen.GetNextFileData).Single();
            Assert.Equal("7001", file.Attribute("id").Value);
            // The file name arrives through the out parameter. The content is Base64, and its
            // decoded bytes must begin with the PDF header %PDF.
            var pdf = torsafen.DownloadFileByID_AsBase64(7001, 1, out var name);
            Assert.Equal("cmr_7001.pdf", name);
            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(pdf)));
        }

        /// <summary>Reports synchronized after the start date, with the answers given to the activity's questions.</summary>
        [Theory]
        [InlineData("09:00", 1)]
        [InlineData("10:00", 0)]
        public void ActivityReportsSinceAStartDate(string since, int count)
        {
            var torsafen = Logged();
            // One report falls after 09:00 but not after 10:00, so the count drops from 1 to 0.
            Assert.Equal(count, torsafen.GetReports(At(since)));
            var reports = All(torsafen.IsNextReport, torsafen.GetNextReport);
            // The count GetReports returns must match the number of rows the iterator yields.
            Assert.Equal(count, reports.Count);
            if (count > 0)
                Assert.Equal("9001 11 101 PL 201=12", string.Join(" ", new[] { "rec_id", "id", "veh_id", "pos_country" }.Select(a => reports[0].Attribute(a).Value))
                    + " " + reports[0].Element("Answer").Attribute("question").Value + "=" + reports[0].Element("Answer").Element("Value").Attribute("value").Value);
        }

        /// <summary>A place the service does not have yet is inserted, a known one updated; a rejected one counts as an error.</summary>
        [Fact]
        public void OrderPlacesAreInsertedThenUpdated()
        {
            var torsafen = Logged();
            // Every order carries the same PlaceID, ZL17/1, so only the vehicle and the date
            // change between sends.
            string Send(string vehicle, string dt) => torsafen.SendOrder($"<order VehID='{vehicle}' DrvID='501' MsgID='M17'><task ID='1' PlaceID='ZL17/1' DT='{dt}' Number='ZL 17/12' Display='Zaladunek' Activity='10' Lon='21.01' Lat='52.23'/></order>");
            // Reads ErrorCount and the first result's Operation and Error. A missing Error
            // attribute casts to null and prints as nothing, hence the trailing space in the
            // expected text.
            string Outcome(string order) { var o = XElement.Parse(order); var r = o.Element("result"); return $"{o.Attribute("ErrorCount").Value} {r.Attribute("Operation").Value} {(string)r.Attribute("Error")}"; }
            // The first send inserts (I) and the second, for the same place, updates (U). The
            // third, for vehicle 999, still updates but counts one error.
            Assert.Equal("0 I ", Outcome(Send("101", "2026-12-14 08:00:00")));
            Assert.Equal("0 U ", Outcome(Send("101", "2026-12-14 09:00:00")));
            Assert.Contains("1 U Error(1)", Outcome(Send("999", "2026-12-14 09:00:00")));
        }

        [Fact]
        public void FileIsSentToTheTerminal()
        {
            var torsafen = Logged();
            // A known vehicle gives a positive id; an unknown one gives 0.
            Assert.True(torsafen.SendFile("101", "SGVsbG8=", "hello.txt", "for driver", 0) > 0);
            Assert.Equal(0, torsafen.SendFile("999", "SGVsbG8=", "hello.txt", "for driver", 0));
        }

        [Theory]
        [InlineData("POL", "PL")]
        [InlineData("DEU Berlin", "DE")]
        [InlineData("XYZ", "XYZ")]
        public void CountryCodeFromAlpha3(string country, string expected)
        {
            // Needs no service, so a bare object with no URL or login is used. Text after the
            // three-letter code is ignored, and an unknown code comes back unchanged.
            Assert.Equal(expected, new Torsafen().Country_3_2(country));
        }
    }

    /// <summary>On a stand-in of their own: the order jobs add the null terminal to the account's vehicles.</summary>
    [Collection("Torsafen")]
    public class OrderTests : IClassFixture<TorsafenFixture>
    {
        readonly TorsafenFixture fixture;
        public OrderTests(TorsafenFixture fixture) => this.fixture = fixture;

        /// <summary>An order's tasks read back as statuses and history; unassigned, they move to the null terminal (no VehID).</summary>
        [Fact]
        public void OrderTasksGiveStatusesAndHistoryAndAreUnassigned()
        {
            var torsafen = fixture.Logged();
            // Set one minute back, so the statuses of the order sent just below fall after the
            // start date.
            var since = DateTime.Now.AddMinutes(-1);
            torsafen.SendOrder("<order VehID='101' DrvID='501' MsgID='18'><task ID='1' PlaceID='ZL:18:1' DT='2026-12-14 08:00:00' Number='ZL 18/12' Display='Zaladunek' Activity='10'/>"
                + "<task ID='2' PlaceID='ZL:18:2' DT='2026-12-14 12:00:00' Number='ZL 18/12' Display='Rozladunek' Activity='11'/></order>");
            // ErrorMessage is passed as the assertion message and is shown only if the call
            // returns false.
            Assert.True(torsafen.GetStatus_Task(since), torsafen.ErrorMessage());
            Assert.Equal(new[] { "ZL:18:1 101 PLANNED", "ZL:18:2 101 PLANNED" }, TorsafenTests.All(torsafen.IsNextStatus_Task, torsafen.GetNextStatus_Task)
                .Select(t => t.Attribute("PlaceID").Value + " " + t.Attribute("VehID").Value + " " + t.Attribute("Status").Value));
            // GetTaskStatuses gives the same tasks in one XML document of planning elements
            // instead of through an iterator.
            Assert.Equal(new[] { "ZL:18:1", "ZL:18:2" }, XElement.Parse(torsafen.GetTaskStatuses(since)).Elements("planning").Select(p => p.Attribute("PlaceID").Value));
            Assert.True(torsafen.GetStatus_TaskHist(since), torsafen.ErrorMessage());
            Assert.Equal(new[] { "ZL:18:1 101", "ZL:18:2 101" }, TorsafenTests.All(torsafen.IsNextStatus_TaskHist, torsafen.GetNextStatus_TaskHist)
                .Select(t => t.Attribute("PlaceID").Value + " " + (string)t.Attribute("VehID")));
            // UnassignTaskList 'ZL:18:' covers both tasks of the order, and each result's
            // Operation D marks one task moved off the vehicle.
            var unassigned = XElement.Parse(torsafen.SendUnassignOrder("<order VehID='101' MsgID='18' UnassignTaskList='ZL:18:'/>"));
            Assert.Equal("0 D D", unassigned.Attribute("ErrorCount").Value + string.Concat(unassigned.Elements("result").Select(r => " " + r.Attribute("Operation").Value)));
            Assert.True(torsafen.GetStatus_TaskHist(since), torsafen.ErrorMessage());
            // After unassigning, the history rows have no VehID; the string cast gives null, so
            // each line ends in a space.
            Assert.Equal(new[] { "ZL:18:1 ", "ZL:18:2 " }, TorsafenTests.All(torsafen.IsNextStatus_TaskHist, torsafen.GetNextStatus_TaskHist)
                .Select(t => t.Attribute("PlaceID").Value + " " + (string)t.Attribute("VehID")));
        }
    }
}
