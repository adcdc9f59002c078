/*
 * Runs the Mellaro service through ServiceHost's runner against two server processes. One is the
 * class fixture's web service server, whose address is written into the Mellaro proxies' settings;
 * the other is a SQL Server process started for each run from a rules file. Start prepares a
 * temporary program folder holding settings.ini and lets the service start. It polls the service
 * log until an expected text appears or 20 seconds pass, then stops the service. Finally it
 * gathers the service log, the error log, the SQL the database received and the web server output
 * of that run.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using TestSupport;
using Xunit;

namespace MellaroService.Tests
{
    /// <summary>The MellaroServer stand-in (fleet.xml); the Mellaro proxies' URL settings point at it.</summary>
    public sealed class MellaroServerFixture : IDisposable
    {
        public StubProcess Server { get; } = StubProcess.Start("MellaroServer", "{port}");

        public MellaroServerFixture()
        {
            // Settings is reached by reflection on the Mellaro assembly, and its indexer changes
            // the URLs in memory for the rest of the test run.
            var settings = (SettingsBase)typeof(Mellaro.Webservice).Assembly.GetType("Mellaro.Properties.Settings").GetProperty("Default").GetValue(null);
            // For Positions the key is Mellaro_mellaro_positions_Positions, and the URL ends in
            // /api/positions.asmx.
            foreach (var service in new[] { "Positions", "Places", "Objects" })
                settings["Mellaro_mellaro_" + service.ToLowerInvariant() + "_" + service] = "http://127.0.0.1:" + Server.Port + "/api/" + service.ToLowerInvariant() + ".asmx";
        }

        public void Dispose() => Server.Dispose();
    }

    /// <summary>
    /// Runs the service as the service manager would (ServiceHost's runner: OnStart, one timer tick, OnStop)
    /// in a folder holding its settings.ini, against the SqlServer stand-in answering from
    /// stubs/MellaroServer/sqlserver.json with the given replacements.
    /// </summary>
    public class ServiceTests : IClassFixture<MellaroServerFixture>
    {
        readonly MellaroServerFixture fixture;
        public ServiceTests(MellaroServerFixture fixture) => this.fixture = fixture;

        sealed class Run
        {
            /// <summary>
            /// Empty defaults let tests call Contains on any field, even when a file was never
            /// written.
            /// </summary>
            public string Log = "", Errors = "", Sql = "", Server = "";
        }

        /// <summary>
        /// replace holds search texts and replacement texts in pairs, applied to the rules in turn;
        /// an odd count throws IndexOutOfRangeException.
        /// </summary>
        Run Start(string until, bool databaseDown = false, params string[] replace)
        {
            // A random folder for each run keeps logs from earlier runs out of the results.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Directory.CreateDirectory(Path.Combine(dir, "logs"));
            var rules = File.ReadAllText(Path.Combine(StubProcess.RepoRoot, "stubs", "MellaroServer", "sqlserver.json"));
            for (int i = 0; i < replace.Length; i += 2)
                rules = rules.Replace(replace[i], replace[i + 1]);
            File.WriteAllText(Path.Combine(dir, "rules.json"), rules);
            var sqlLog = Path.Combine(dir, "sql.log");
            using (var sql = StubProcess.Start("SqlServer", "{port} \"" + Path.Combine(dir, "rules.json") + "\" \"" + sqlLog + "\""))
            {
                // When the database is meant to be down, the connection string names a free port
                // that nothing listens on, and Connect Timeout=1 keeps the failure short.
                int port = databaseDown ? StubProcess.FreePort() : sql.Port;
                File.WriteAllText(Path.Combine(dir, "settings.ini"), "[settings]\ncs=Data Source=127.0.0.1," + port +
                    ";Initial Catalog=FENMEDOR;User ID=sa;Password=x;Encrypt=false;Connect Timeout=1\n");
                // This is set before the runner starts the service, and it ends with the directory
                // separator.
                Service.path = dir + Path.DirectorySeparatorChar;   // what Main sets: the program's folder
                // All tests share the fixture server, so only output written after this point
                // belongs to this run.
                int seen = fixture.Server.Output.Length;
                var runner = new ServiceHost.ServiceRunner();
                runner.Create(typeof(Service).Assembly.Location);
                runner.Start();
                var run = new Run();
                // The log is checked every 200 ms, and the loop ends as soon as it holds until, or
                // after 20 seconds.
                for (var end = DateTime.UtcNow.AddSeconds(20); DateTime.UtcNow < end && !run.Log.Contains(until); Thread.Sleep(200))
                    run.Log = Read(dir, "_Mellaro.log");
                runner.Stop();
                run.Errors = Read(dir, "_MellaroError.log");
                run.Sql = File.Exists(sqlLog) ? File.ReadAllText(sqlLog) : "";
                run.Server = fixture.Server.Output.Substring(seen);
                return run;
            }
        }

        /// <summary>
        /// Concatenates every file under dir, subfolders included, whose name ends in suffix; if
        /// there are none it gives an empty string.
        /// </summary>
        static string Read(string dir, string suffix) =>
            string.Concat(Directory.GetFiles(dir, "*" + suffix, SearchOption.AllDirectories).Select(f => File.ReadAllText(f)));

        [Fact]
        public void TickSavesTheQueueThroughTheProcedureAndStoresTheNewLastId()
        {
            var run = Start("Zapisano nowe dane");
            Assert.Contains("Zapisano nowe dane [idLastPos = 5008]", run.Log);
            Assert.Equal("", run.Errors);
            // no last id stored yet: seeded from the last day's report, then the queue after it
            Assert.Contains("positions ReportPositions", run.Server);
            // Only the SQL from the save call onward is kept, so the position ids are checked in
            // what was saved rather than in earlier queries.
            var save = run.Sql.Substring(run.Sql.IndexOf("RPC sp_executesql exec dordeZa.Mellaro 7, @data"));
            Assert.Contains("<POSITION_ID>5004</POSITION_ID>", save);
            Assert.Contains("<POSITION_ID>5008</POSITION_ID>", save);
            Assert.DoesNotContain("<POSITION_ID>5003</POSITION_ID>", save);
            Assert.Contains("set LOGINKEY = '5008' where ID_SFM_SYSTEM = 7", run.Sql);
        }

        [Fact]
        public void EmptyQueueKeepsTheStoredLastIdWhenTheProcedureReturnsNone()
        {
            // Two replacement pairs change the database's answers. A stored last id is now
            // present, so no report is requested, and the procedure's result becomes an empty
            // list.
            var run = Start("Zapisano nowe dane", false, "[[\"\"]]", "[[\"5008\"]]", "[[5008]]", "[]");
            Assert.DoesNotContain("ReportPositions", run.Server);
            Assert.Contains("positions QueryQueue", run.Server);
            Assert.Contains("@data = <Positions />", run.Sql);
            Assert.Contains("set LOGINKEY = '5008'", run.Sql);
            Assert.Contains("Zapisano nowe dane [idLastPos = 5008]", run.Log);
        }

        [Theory]
        [InlineData("\"mec-2024\"", "\"wrong\"", "(Error) Invalid customer credentials")]
        [InlineData("[[3]]", "[[0]]", "(Warning) Brak przypisanych samochodów dla systemu 'MEC'")]
        public void TickStopsWithItsMessageAndSavesNothing(string rule, string changed, string message)
        {
            // The rule text is replaced so that the tick ends with message, which is also the text
            // Start waits for in the log.
            var run = Start(message, false, rule, changed);
            Assert.Contains(message, run.Log);
            Assert.DoesNotContain("dordeZa.Mellaro", run.Sql);
            Assert.DoesNotContain("update SFM_SYSTEM", run.Sql);
        }

        [Fact]
        public void DatabaseDownAtStartLogsTheErrorAndStartsNoTimer()
        {
            var run = Start("Test Połączenia z bazą danych", databaseDown: true);
            Assert.Contains("Test Połączenia z bazą danych - ", run.Errors);
            Assert.DoesNotContain("Uruchomiono serwis.", run.Log);
            // No web service call is made when the connection test fails.
            Assert.Equal("", run.Server);
        }
    }
}
