/*
 * Exercises the fleet COM class through its torronixIntf interface against a stub fleet API
 * process. The service bindings have fixed URLs, so the fixture makes the stub the process-wide
 * default web proxy and requests reach it whatever host they name. The single test checks that a
 * session is inactive before login and lists vehicles with the isNext/getNext cursor. It then
 * requests a position, creates and reads back a point of interest, and logs off.
 */
using System;
using System.Collections.Generic;
using System.Net;
using brasaTia;
using TestSupport;
using Xunit;

namespace BrasaTia.Tests
{
    /// <summary>stubs/FleetApiServer (fleet.xml), reached as this process's HTTP proxy: 015's bindings' URLs are fixed.</summary>
    public sealed class FleetFixture : IDisposable
    {
        public StubProcess Server { get; } = StubProcess.Start("FleetApiServer", "{port}");
        /// <summary>
        /// DefaultWebProxy is process-wide and is not reset in Dispose; the false argument turns
        /// off bypass for local addresses.
        /// </summary>
        public FleetFixture() => WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Server.Port + "/", false);
        public void Dispose() => Server.Dispose();
    }

    public class BrasaTiaTests : IClassFixture<FleetFixture>
    {
        public BrasaTiaTests(FleetFixture fixture) { }

        /// <summary>
        /// Calls next once for each time isNext reports another item.
        /// </summary>
        static List<string> All(Func<bool> isNext, Func<string> next)
        {
            var items = new List<string>();
            while (isNext())
                items.Add(next());
            return items;
        }

        /// <summary>The COM interface as a host holds it: one object keeps the session and the cursors.</summary>
        [Fact]
        public void ComInterfaceLogsInListsVehiclesAndPassesRenamedCalls()
        {
            torronixIntf com = new brasaTia.BrasaTia();
            Assert.False(com.isActive());
            Assert.True(com.Login("planner", "plan2024", 1));
            Assert.True(com.getVehicles());
            Assert.Equal(new[] { "13149;WX 1001A", "13150;WX 1002B" }, All(com.isNextVehicle, com.getNextVehicle));
            Assert.True(com.requestVehiclePosition(13150));
            // The value CreatePoi returns is what getPOI takes to read the point back.
            var poi = com.CreatePoi("<poi><displayName>Yard</displayName><latitude>52</latitude><longitude>21</longitude><category>4</category></poi>");
            Assert.Contains("<displayName>Yard</displayName>", com.getPOI(poi));
            Assert.True(com.LogOff());
            Assert.False(com.isActive());
        }
    }
}
