/*
 * Checks the Dalmevio COM object against a local ComboServer, which is reached by making it this
 * process's default HTTP proxy. Each test logs in with SetCompany, SetUser and SetPassword. It
 * then calls a Get method that loads a list into the object and returns its count, and reads the
 * list with the matching IsNext/GetNext pair. The list is a cursor held inside the object, so
 * reading must follow the load that filled it, and calling IsNext with nothing loaded fails with
 * an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using TestSupport;
using Xunit;

namespace Dalmevio.Tests
{
    /// <summary>The ComboServer stand-in, reached as this process's HTTP proxy: the service URL is fixed in the proxy class.</summary>
    public sealed class ComboFixture : IDisposable
    {
        public StubProcess Server { get; } = StubProcess.Start("ComboServer", "{port}");
        /// <summary>
        /// WebRequest.DefaultWebProxy is process-wide, so any WebRequest without its own proxy goes
        /// to the server; false means local addresses are not bypassed.
        /// </summary>
        public ComboFixture() => WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Server.Port + "/", false);
        public void Dispose() => Server.Dispose();
    }

    public class DalmevioTests : IClassFixture<ComboFixture>
    {
        /// <summary>
        /// The parameter is unused; requesting the fixture is enough for xUnit to create it for
        /// this class.
        /// </summary>
        public DalmevioTests(ComboFixture fixture) { }

        /// <summary>The COM object as a host configures it.</summary>
        static IDalmevio Logged(string password = "secret")
        {
            IDalmevio dalmevio = new Dalmevio();
            dalmevio.SetCompany("demo");
            dalmevio.SetUser("admin");
            dalmevio.SetPassword(password);
            return dalmevio;
        }

        /// <summary>
        /// Drains a cursor: it calls isNext before each next and stops at the first false, so a
        /// list that was never loaded yields an empty result.
        /// </summary>
        static List<T> All<T>(Func<bool> isNext, Func<T> next)
        {
            var items = new List<T>();
            while (isNext())
                items.Add(next());
            return items;
        }

        /// <summary>
        /// The record id is the first ';'-separated field of each line.
        /// </summary>
        static IEnumerable<string> RecIds(IEnumerable<string> lines) => lines.Select(l => l.Split(';')[0]);

        [Fact]
        public void WrongCredentialsGiveTheServersErrorOnce()
        {
            var dalmevio = Logged("wrong");
            // A failed login returns -1, and GetLastError clears the message once it is read, so
            // the second call returns an empty string.
            Assert.Equal(-1, dalmevio.GetCompanyObjIds());
            Assert.Equal("Invalid company, user or password", dalmevio.GetLastError());
            Assert.Equal("", dalmevio.GetLastError());
        }

        [Fact]
        public void FleetObjectsWithNameAndLastValidFix()
        {
            var dalmevio = Logged();
            Assert.Equal(2, dalmevio.GetCompanyObjIds());
            Assert.Equal(new long[] { 101, 102 }, All(dalmevio.IsNextCompanyObjectId, dalmevio.GetNextCompanyObjectId));
            // The name line joins the group, the object id and the object's name with ';'.
            Assert.Equal("Trucks;101;WX 1001A", dalmevio.GetObjIdName(101));
            // record 4 has no valid fix: the last valid one is 3, alarm state 'D'
            Assert.Equal("3;101;" + new DateTime(2024, 5, 6, 10, 0, 0) + ";7;260;40;1;16925200;52406400;1;D", dalmevio.GetObjIdLastValidRec(101));
        }

        /// <summary>
        /// Five different loads fill the same definition cursor that IsNextEventDef and
        /// GetNextEventDef read. Company-wide lines start with 0 and per-object lines with the
        /// object id 101.
        /// </summary>
        [Theory]
        [InlineData("GetCompanyEventsDefs", "0;1;7;SPEED;MAIL;0;0;E-SPEED;90;0;0;Overspeed;over 90 km/h;", 2)]
        [InlineData("GetCompanyEventsDef", "0;1;7;SPEED;MAIL;0;0;E-SPEED;90;0;0;Overspeed;over 90 km/h;", 2)]
        [InlineData("GetCompanyZonesDefs", "0;1;7;ZONE;IN;21012200;52229700;Z-WAW;0;500;0;Depot Warszawa;main depot;", 2)]
        [InlineData("GetObjIdEventDefs", "101;1;7;STOP;MAIL;0;0;E-STOP-101;0;0;0;Long stop;over 2 h;", 1)]
        [InlineData("GetObjIdZoneEventDefs", "101;1;7;ZONE;IN;16925200;52406400;Z-POZ-101;0;300;0;Client Poznan;unloading;", 1)]
        public void DefinitionsAreLoadedForIsNextEventDef(string load, string first, int count)
        {
            var dalmevio = Logged();
            // Picks the load by name; any name not matched earlier falls through to
            // GetObjIdZoneEventDefs.
            var loaded = load == "GetCompanyEventsDefs" ? dalmevio.GetCompanyEventsDefs() : load == "GetCompanyEventsDef" ? dalmevio.GetCompanyEventsDef()
                : load == "GetCompanyZonesDefs" ? dalmevio.GetCompanyZonesDefs() : load == "GetObjIdEventDefs" ? dalmevio.GetObjIdEventDefs(101)
                : dalmevio.GetObjIdZoneEventDefs(101);
            var lines = All(dalmevio.IsNextEventDef, dalmevio.GetNextEventDef);
            Assert.Equal(count, loaded);
            Assert.Equal(count, lines.Count);
            Assert.Equal(first, lines[0]);
        }

        [Fact]
        public void EventsAfterTheRecordIdAndZoneEventsOnly()
        {
            var dalmevio = Logged();
            // GetObjIdEvents(1, 101) returns records after record id 1, here ids 2, 3 and 4;
            // GetObjIdZoneEvents(0, 101) takes records after 0 but only zone events, ids 1 and 3.
            Assert.Equal(3, dalmevio.GetObjIdEvents(1, 101));
            var events = All(dalmevio.IsNextEvent, dalmevio.GetNextEvent);
            Assert.Equal(new[] { "2", "3", "4" }, RecIds(events));
            // An event line is the record's own fields followed by the matching definition line
            // without its leading object field.
            Assert.Equal("2;101;" + new DateTime(2024, 5, 6, 9, 0, 0) + ";18500000;52300000;95;0;0;1;7;SPEED;MAIL;0;0;E-SPEED;90;0;0;Overspeed;over 90 km/h;", events[0]);
            Assert.Equal(2, dalmevio.GetObjIdZoneEvents(0, 101));
            Assert.Equal(new[] { "1", "3" }, RecIds(All(dalmevio.IsNextEvent, dalmevio.GetNextEvent)));
        }

        [Fact]
        public void AlarmsAfterTheRecordId()
        {
            var dalmevio = Logged();
            Assert.Equal(2, dalmevio.GetObjIdAlarms(1, 101));
            var alarms = All(dalmevio.IsNextAlarm, dalmevio.GetNextAlarm);
            Assert.Equal(new[] { "2", "3" }, RecIds(alarms));
            // The alarm line ends with its state letter, here S.
            Assert.EndsWith(";S", alarms[0]);
        }

        [Fact]
        public void GroupNames()
        {
            var dalmevio = Logged();
            Assert.Equal(2, dalmevio.GetGroupNames());
            Assert.Equal(new[] { "Trucks", "Vans" }, All(dalmevio.IsNextGroupName, dalmevio.GetNextGroupName));
        }

        [Theory]
        [InlineData("IsNextCompanyObjectId")]
        [InlineData("IsNextEventDef")]
        [InlineData("IsNextEvent")]
        [InlineData("IsNextAlarm")]
        [InlineData("IsNextGroupName")]
        public void IsNextBeforeALoadIsFalseWithAnError(string isNext)
        {
            var dalmevio = Logged();
            // The IsNext method is found on the interface by name; with nothing loaded it returns
            // false and leaves an error message.
            Assert.False((bool)typeof(IDalmevio).GetMethod(isNext).Invoke(dalmevio, null));
            Assert.NotEqual("", dalmevio.GetLastError());
        }
    }
}
