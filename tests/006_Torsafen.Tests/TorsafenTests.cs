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
    }

    public class TorsafenTests : IClassFixture<TorsafenFixture>
    {
        readonly TorsafenFixture fixture;
        public TorsafenTests(TorsafenFixture fixture) => this.fixture = fixture;

        /// <summary>The COM object as a host sets it up: service URL, then the dispatcher's login.</summary>
        ITorsafen Logged(string password = "secret")
        {
            ITorsafen torsafen = new Torsafen();
            torsafen.SetUrl("http://127.0.0.1:" + fixture.Server.Port + "/Service.asmx");
            torsafen.SetLogin("disp", password, 1, 2, "pl", null);
            return torsafen;
        }

        /// <summary>A time of the stand-in's day, which it moves to today.</summary>
        static DateTime At(string time) => DateTime.Today + TimeSpan.Parse(time);

        static List<XElement> All(Func<bool> isNext, Func<string> next)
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
            Assert.Equal(new[] { "101:WX 1234A:7", "102:WX 5678B:6" }, vehicles.Select(v => $"{v.Attribute("id").Value}:{v.Attribute("name").Value}:{v.Attribute("is_ver").Value}"));
            var drivers = XElement.Parse(torsafen.GetDrivers()).Elements("drv");
            Assert.Equal(new[] { "Kowalski", "Nowak" }, drivers.Select(d => d.Attribute("lastName").Value));
            var trailer = XElement.Parse(torsafen.GetTrailers()).Element("tra");
            Assert.Equal("901 WX 111TR", trailer.Attribute("id").Value + " " + trailer.Attribute("name").Value);
        }

        /// <summary>Activities without questions give no report definition; a question path becomes one.</summary>
        [Fact]
        public void InstructionSetOfAVersionAsReportDefinitions()
        {
            var torsafen = Logged();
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
            Assert.True(torsafen.GetLocations(since == null ? new DateTime(1999, 1, 1) : At(since)));
            var positions = All(torsafen.IsNextLocation, torsafen.GetNextLocation);
            Assert.Equal(expected, string.Join(" ", positions.Select(p => p.Attribute("VehID").Value + "@" + DateTime.Parse(p.Attribute("DT").Value).TimeOfDay)));
            Assert.All(positions, p => Assert.Equal(DateTime.Today, DateTime.Parse(p.Attribute("DT").Value).Date));
            Assert.All(positions, p => Assert.Equal("PL", p.Attribute("CountryCode").Value));
        }

        [Fact]
        public void VehicleStatusesGiveEachVehiclesLastPosition()
        {
            var torsafen = Logged();
            Assert.True(torsafen.GetVehicleStatOp(DateTime.Today));
            var statuses = All(torsafen.IsNextVehicleStatOp, torsafen.GetNextVehicleStatOp);
            Assert.Equal(new[] { "101 501 20.6286 120401", "102 502 19.945 98011" },
                statuses.Select(v => string.Join(" ", new[] { "VehID", "DrvID", "Lon", "LKM" }.Select(a => v.Attribute(a).Value))).OrderBy(x => x));
        }

        [Fact]
        public void SentMessageComesBackAmongTheStatuses()
        {
            var torsafen = Logged();
            var id = torsafen.SendTextMessage("Prosze potwierdzic rozladunek", "101", true, false, DateTime.MinValue);
            Assert.True(long.Parse(id) > 0);
            Assert.True(torsafen.GetStatus_Msg_by_IDS(id));
            var status = All(torsafen.IsNextStatus_Msg, torsafen.GetNextStatus_Msg).Single();
            Assert.Equal(new[] { id, "101", "Prosze potwierdzic rozladunek" }, new[] { "ID", "VehID", "Message" }.Select(a => status.Attribute(a).Value));
        }

        [Fact]
        public void MessageToAnUnknownVehicleGivesNoIdAndTheError()
        {
            var torsafen = Logged();
            Assert.Equal("", torsafen.SendTextMessage("Test", "999", false, false, DateTime.MinValue));
            Assert.Contains("Unknown vehicle 999", torsafen.ErrorMessage());
        }

        [Fact]
        public void InboxMessagesSinceAStartDate()
        {
            var torsafen = Logged();
            Assert.True(torsafen.GetMessages(At("08:00")));
            var message = All(torsafen.IsNextMessage, torsafen.GetNextMessage).Single();
            Assert.Equal(new[] { "3002", "102", "Korek na A4" }, new[] { "ID", "VehID", "Message" }.Select(a => message.Attribute(a).Value));
        }

        [Fact]
        public void GeofenceIsRegisteredUnderTheServicesId()
        {
            var id = Logged().RegisterGeofencing("EXT1", "Baza Warszawa", 21.01, 52.23, 300, new DateTime(2027, 1, 31), 0, true, true, false, false, "", false, true);
            Assert.True(long.Parse(id) > 0);
        }

        [Fact]
        public void ScannedDocumentIsPolledAndDownloaded()
        {
            var torsafen = Logged();
            Assert.True(torsafen.PollFiles(DateTime.Today, false));
            var file = All(torsafen.IsNextFileData, torsafen.GetNextFileData).Single();
            Assert.Equal("7001", file.Attribute("id").Value);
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
            Assert.Equal(count, torsafen.GetReports(At(since)));
            var reports = All(torsafen.IsNextReport, torsafen.GetNextReport);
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
            string Send(string vehicle, string dt) => torsafen.SendOrder($"<order VehID='{vehicle}' DrvID='501' MsgID='M17'><task ID='1' PlaceID='ZL17/1' DT='{dt}' Number='ZL 17/12' Display='Zaladunek' Activity='10' Lon='21.01' Lat='52.23'/></order>");
            string Outcome(string order) { var o = XElement.Parse(order); var r = o.Element("result"); return $"{o.Attribute("ErrorCount").Value} {r.Attribute("Operation").Value} {(string)r.Attribute("Error")}"; }
            Assert.Equal("0 I ", Outcome(Send("101", "2026-12-14 08:00:00")));
            Assert.Equal("0 U ", Outcome(Send("101", "2026-12-14 09:00:00")));
            Assert.Contains("1 U Error(1)", Outcome(Send("999", "2026-12-14 09:00:00")));
        }

        [Fact]
        public void FileIsSentToTheTerminal()
        {
            var torsafen = Logged();
            Assert.True(torsafen.SendFile("101", "SGVsbG8=", "hello.txt", "for driver", 0) > 0);
            Assert.Equal(0, torsafen.SendFile("999", "SGVsbG8=", "hello.txt", "for driver", 0));
        }

        [Theory]
        [InlineData("POL", "PL")]
        [InlineData("DEU Berlin", "DE")]
        [InlineData("XYZ", "XYZ")]
        public void CountryCodeFromAlpha3(string country, string expected)
        {
            Assert.Equal(expected, new Torsafen().Country_3_2(country));
        }
    }
}
