/*
 * Exercises the IPunch interface of the Punch library end to end against a local PunchServer
 * process, reached over HTTP on the port it was started on. FleetFixture starts that server once
 * for the test class, writes a temporary config whose appSettings point the fleet-service base URL
 * at it, and creates a separate AppDomain that uses that config file. Each test gets a fresh Host
 * built inside that domain through Punch(), so the library reads the redirected URL and not the
 * test runner's own config. Host invokes IPunch members by name and drains the library's
 * IsNext/GetNext pairs into lists. Dispose unloads the domain, then stops the server and deletes
 * the config.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using TestSupport;
using Xunit;

namespace Punch.Tests
{
    /// <summary>
    /// stubs/PunchServer and a domain whose config (the host's) points the fleet-service base URL at it
    /// (appSettings Punch.baseTrimbleURL), as the host process's config does.
    /// </summary>
    public sealed class FleetFixture : IDisposable
    {
        /// <summary>
        /// Initialized before the constructor body runs, so Server.Port is already known when the
        /// config is written.
        /// </summary>
        public StubProcess Server { get; } = StubProcess.Start("PunchServer", "{port}");
        readonly AppDomain domain;
        /// <summary>
        /// GetTempFileName creates an empty file at once; the constructor overwrites it and Dispose
        /// deletes it.
        /// </summary>
        readonly string config = Path.GetTempFileName();

        public FleetFixture()
        {
            File.WriteAllText(config, "<configuration><appSettings><add key=\"Punch.baseTrimbleURL\" value=\"http://127.0.0.1:" +
                Server.Port + "/fleet-service/\" /></appSettings></configuration>");
            // ConfigurationFile applies only inside the new domain, which is how this process
            // gives the library a different config. ApplicationBase is the test output folder, so
            // the library assemblies load there too.
            domain = AppDomain.CreateDomain("host", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
        }

        /// <summary>A new Punch object in the host domain, initialized with the given login.</summary>
        public Host Punch(string password = "punch-secret")
        {
            // Host derives from MarshalByRefObject, so this returns a proxy and the Host object
            // itself lives in the other domain. Every later Call crosses the boundary, so
            // arguments and results must be serializable.
            var host = (Host)domain.CreateInstanceAndUnwrap(typeof(Host).Assembly.FullName, typeof(Host).FullName);
            // Every Host logs in with the same user and client code. Only the password varies,
            // which lets the wrong-password test see the server refuse.
            host.Call("Initialize", "punch", password, "C100");
            return host;
        }

        public void Dispose()
        {
            // Torn down in the reverse order of creation: the domain first, then the server it
            // talks to, then the config it reads.
            AppDomain.Unload(domain);
            Server.Dispose();
            File.Delete(config);
        }
    }

    public class Host : MarshalByRefObject
    {
        /// <summary>
        /// One Punch instance per Host, so polled lists and marks carry over between calls within a
        /// test but not across tests.
        /// </summary>
        readonly IPunch punch = new Punch();

        /// <summary>
        /// Resolves the method on IPunch by its exact name, so the spelling and case must match the
        /// interface. Exceptions thrown by the method arrive wrapped in TargetInvocationException.
        /// </summary>
        public object Call(string name, params object[] args) => typeof(IPunch).GetMethod(name).Invoke(punch, args);

        /// <summary>
        /// Drains one library cursor by calling isNext before each getNext and stopping at the
        /// first false, so items keep the order the library hands them out.
        /// </summary>
        public List<string> All(string isNext, string getNext)
        {
            var items = new List<string>();
            while ((bool)Call(isNext))
                items.Add((string)Call(getNext));
            return items;
        }
    }

    public class PunchTests : IClassFixture<FleetFixture>
    {
        readonly FleetFixture fleet;
        public PunchTests(FleetFixture fleet) => this.fleet = fleet;

        /// <summary>
        /// Reads one child element's text from each XML string. A missing element gives null,
        /// because XElement's string conversion accepts null.
        /// </summary>
        static IEnumerable<string> Values(IEnumerable<string> xmls, string element) => xmls.Select(x => (string)XElement.Parse(x).Element(element));

        [Fact]
        public void Drivers_ListedWithCountAndEnabledFlag()
        {
            var list = XElement.Parse((string)fleet.Punch().Call("GetDrivers"));
            Assert.Equal("drivers", (string)list.Attribute("type"));
            Assert.Equal("2", (string)list.Attribute("count"));
            Assert.Equal(new[] { "D1:1", "D2:0" }, list.Elements("item").Select(i => (string)i.Attribute("id") + ":" + (string)i.Attribute("enabled")));
        }

        [Fact]
        public void WrongPassword_NoListAndTheServersRefusal()
        {
            // With the wrong password the server rejects the login, so list calls return null and
            // the error text names the call and the HTTP status.
            var punch = fleet.Punch("wrong");
            Assert.Null(punch.Call("GetUnits"));
            Assert.Contains("GetUnits", (string)punch.Call("GetLastError"));
            Assert.Contains("HTTP status", (string)punch.Call("GetLastError"));
        }

        [Fact]
        public void PollTraces_GathersAllPagesSortedByTimeAndSpiesEachReply()
        {
            // The folder name is unique and ends with a separator; the test deletes it once its
            // files have been counted.
            var spy = Path.Combine(Path.GetTempPath(), "punch-spy-" + Guid.NewGuid().ToString("N")) + "/";
            var punch = fleet.Punch();
            punch.Call("SetSpyFilePath", spy);
            try
            {
                Assert.Equal(true, punch.Call("PollTraces"));
            }
            finally
            {
                // The null is wrapped in its own array because a bare null would be taken as a
                // null params array, not as one null argument. Clearing it in finally switches
                // spying off even when PollTraces throws.
                punch.Call("SetSpyFilePath", new object[] { null });
            }
            // two pages (pageSize 2), handed out by GPS time, not in the order received
            Assert.Equal(new[] { "2024-05-06T09:55:00", "2024-05-06T09:57:00", "2024-05-06T09:58:00" },
                Values(punch.All("IsNextTrace", "GetNextTrace"), "time"));
            // This mark is the page mark the spy file names also carry, not the time of any trace.
            Assert.Equal("2024-05-06T10:00:03.000", punch.Call("GetLastPollTracesMark"));
            var files = Directory.GetFiles(spy, "*", SearchOption.AllDirectories).Select(Path.GetFileName).ToList();
            // one file a page, named by the page's mark
            Assert.Equal(2, files.Count);
            Assert.Contains(files, f => f.StartsWith("trace.2024-05-06_100002.000."));
            Assert.Contains(files, f => f.StartsWith("trace.2024-05-06_100003.000."));
            Directory.Delete(spy, true);
        }

        [Fact]
        public void PollTracesByMarkSingleCall_OnePageAfterTheMark()
        {
            var punch = fleet.Punch();
            // The start mark goes in and the mark of the single page fetched comes back; that
            // page's traces come out T2 before T1.
            Assert.Equal("2024-05-06T10:00:03.000", punch.Call("PollTracesByMarkSingleCall", "2024-05-06T10:00:01.000"));
            Assert.Equal(new[] { "T2", "T1" }, Values(punch.All("IsNextTrace", "GetNextTrace"), "terminalId"));
        }

        [Fact]
        public void Messages_PolledOnceThenMarkedRead()
        {
            var punch = fleet.Punch();
            Assert.Equal(true, punch.Call("GetMessages"));
            Assert.Equal(new[] { "M1", "M2" }, Values(punch.All("IsNextMessage", "GetNextMessage"), "id"));
            Assert.Equal("2024-05-06T11:05:00.000", punch.Call("GetLastMessageMark"));
            // The second poll still succeeds but lists nothing, because the first poll marked M1
            // and M2 as read.
            Assert.Equal(true, punch.Call("GetMessages"));
            Assert.Equal(0, punch.Call("GetMessagesCount"));
        }

        [Fact]
        public void SendMessage_GetsAStateAndAResentIdCountsAsSent()
        {
            var punch = fleet.Punch();
            Assert.Equal(true, punch.Call("SendMessage", "T1", "Zlecenie", "Zlecenie 42", true, "MSG-42"));
            // A resend with the same id still returns true. The status list below shows MSG-42
            // only once.
            Assert.Equal(true, punch.Call("SendMessage", "T1", "Zlecenie", "Zlecenie 42", true, "MSG-42"));
            Assert.Equal(false, punch.Call("SendStructuredMessage", "T9", "Formularz", "CMR", false, "MSG-43", "POD"));
            Assert.Contains("unknown terminal: T9", (string)punch.Call("GetLastError"));
            Assert.Equal(true, punch.Call("GetMessagesStatuses"));
            // The lower-case m in GetNextmessageStatus is needed because Call looks the member up
            // by its exact name.
            var states = punch.All("IsNextMessageStatus", "GetNextmessageStatus").Select(XElement.Parse).ToList();
            Assert.Equal("MSG-42 SENT", string.Join(",", states.Select(s => (string)s.Element("id") + " " + (string)s.Element("state"))));
        }

        [Fact]
        public void Files_OnlyReportFilesAreListedAndDownloaded()
        {
            var punch = fleet.Punch();
            var dir = Path.GetTempPath();
            Assert.Equal(true, punch.Call("PollFiles"));
            // Each true result moves the file cursor forward, so GetLastFileName and
            // DownloadLastFile refer to the file just reached.
            Assert.Equal(true, punch.Call("IsNextFileData"));
            Assert.Equal("T1_0001.r", punch.Call("GetLastFileName"));
            Assert.Equal(true, punch.Call("DownloadLastFile", dir, "punch-test.r"));
            Assert.Equal("REPORT 1", File.ReadAllText(Path.Combine(dir, "punch-test.r")));
            Assert.Equal(true, punch.Call("IsNextFileData"));
            Assert.Equal("T2_0002.r", punch.Call("GetLastFileName"));
            // Only the two .r report files are listed, so the third check returns false.
            Assert.Equal(false, punch.Call("IsNextFileData"));
            Assert.Equal("2024-05-06T12:00:02.000", punch.Call("GetLastFilesMark"));
        }

        [Fact]
        public void Planning_CreatedTasksAreAssignedOrderedAndQueried()
        {
            var punch = fleet.Punch();
            Assert.Equal(true, punch.Call("CreateTask", "<TaskData><id>TK7</id><description>Rozładunek</description><address>Kraków</address></TaskData>"));
            Assert.Equal(true, punch.Call("CreateTask", "<TaskData><id>TK8</id><description>Załadunek</description></TaskData>"));
            // Deploying before assignment fails, which shows the server tracks each task's state.
            Assert.Equal(false, punch.Call("DeployTasks", "TK7"));
            Assert.Contains("not assigned", (string)punch.Call("GetLastError"));
            Assert.Equal(true, punch.Call("AssignTask", "TK7", "T2"));
            Assert.Equal(true, punch.Call("AssignTask", "TK8", "T2"));
            // The ids are semicolon-separated. With TK8 first, the task states come back TK8 then
            // TK7, and only the deployed TK8 has moved past ASSIGNED.
            Assert.Equal(true, punch.Call("OrderTasks", "TK8;TK7", "T2"));
            Assert.Equal(true, punch.Call("DeployTasks", "TK8"));
            Assert.Equal(true, punch.Call("QueryTerminal", "T2"));
            Assert.Equal(new[] { "TK8 DEPLOYED", "TK7 ASSIGNED" }, punch.All("IsNextTaskStateData", "GetNextTaskStateData")
                .Select(XElement.Parse).Select(s => (string)s.Element("taskId") + " " + (string)s.Element("state")));
            Assert.Equal("Kraków", (string)XElement.Parse((string)punch.Call("FindTask", "TK7")).Element("address"));
            Assert.Equal(true, punch.Call("RemoveTasks", "TK7;TK8"));
            // A removed task gives an empty string, not null.
            Assert.Equal("", punch.Call("FindTask", "TK7"));
        }

        [Fact]
        public void RevGeocode_NearestPlaceForEachQueuedPosition()
        {
            var punch = fleet.Punch();
            punch.Call("AddToRevGeocode", 21.01f, 52.23f);
            punch.Call("AddToRevGeocode", 19.95f, 50.07f);
            // The answers come back as whole XML documents joined together, so the text is split
            // on the XML declaration and the declaration is restored before each document is
            // parsed.
            var all = (string)punch.Call("RevGeocodeAll");
            Assert.Equal(new[] { "Warszawa", "Kraków" }, all.Split(new[] { "<?xml" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => (string)XElement.Parse("<?xml" + x).Element("city")));
            // A single lookup a little away from a queued point still resolves to the nearest
            // place.
            Assert.Equal("Kraków", (string)XElement.Parse((string)punch.Call("RevGeoCode", 19.94f, 50.06f)).Element("city"));
        }

        [Fact]
        public void InstructionSet_ThirtyFiveReportDefinitions()
        {
            var punch = fleet.Punch();
            Assert.Equal(true, punch.Call("GetInstructionSet"));
            var ids = new List<string>();
            // GetNextInstruction has no IsNext partner: it returns null when the set is used up,
            // so the loop tests the value itself.
            for (var xml = (string)punch.Call("GetNextInstruction"); xml != null; xml = (string)punch.Call("GetNextInstruction"))
                ids.Add((string)XElement.Parse(xml).Attribute("id"));
            Assert.Equal(35, ids.Count);
            Assert.Equal("Trace_1", ids[0]);
            Assert.Equal("Trace_196", ids.Last());
        }
    }
}
