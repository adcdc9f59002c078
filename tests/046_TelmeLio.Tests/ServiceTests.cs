/*
 * Runs the TelmeLio Service for one timer tick inside a separate AppDomain, whose config file
 * points the three Synetia service addresses at a SynetiaServer stub. settings.ini points the
 * connection string at an SqlServer stub, which answers from a db.json written for each test and
 * logs every statement to sql.log. Run writes those files, starts the SQL stub, creates the
 * domain, and has Runner start and stop the service there; it then returns the SQL log. The
 * Synetia stub lives for the whole class, while each test gets its own folder and SQL stub, both
 * removed in Dispose.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using TestSupport;
using Xunit;

namespace TelmeLio.Tests
{
    /// <summary>
    /// One timer tick of the service as the service manager starts it (OnStart … OnStop), in a domain of
    /// its own whose config points the Synetia services at stubs/SynetiaServer, with settings.ini
    /// pointing the database at stubs/SqlServer.
    /// </summary>
    public class ServiceTests : IDisposable, IClassFixture<ServiceTests.Synetia>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test writes into its own uniquely
        /// named folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "telmelio-" + Guid.NewGuid().ToString("N"));
        readonly StubProcess synetia;
        /// <summary>
        /// Assigned by Run; the null-conditional in Dispose covers a test that failed before the
        /// stub started.
        /// </summary>
        StubProcess sql;

        public class Synetia : IDisposable
        {
            public readonly StubProcess Server = StubProcess.Start("SynetiaServer", "{port}");
            public void Dispose() => Server.Dispose();
        }

        public ServiceTests(Synetia fixture) => synetia = fixture.Server;

        public void Dispose()
        {
            sql?.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Deriving from MarshalByRefObject lets the test call Run across the domain boundary, so
        /// the service runs in the new domain under the written config file.
        /// </summary>
        public class Runner : MarshalByRefObject
        {
            public void Run(string path, string file, string until)
            {
                // Service.path is a static field of the new domain, so setting it here affects
                // only the service running in that domain.
                Service.path = path;
                var service = new Service();
                var type = typeof(Service);
                // OnStart and OnStop are non-public, so they are reached by reflection; OnStart
                // receives the empty argument array the service manager would pass.
                type.GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, new object[] { new string[0] });
                // the first tick comes after a second
                for (int i = 0; i < 150 && !(File.Exists(Path.Combine(path, file)) && File.ReadAllText(Path.Combine(path, file)).Contains(until)); i++)
                    Thread.Sleep(100);
                // The poll above gives up after 150 waits of 100 ms, 15 seconds in all, and the
                // further 300 ms let the tick finish its writes before OnStop.
                Thread.Sleep(300);
                type.GetMethod("OnStop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, null);
            }
        }

        /// <summary>Runs the service until FILE shows UNTIL; returns the database log.</summary>
        string Run(string password, string saveAnswer, string file, string until)
        {
            Directory.CreateDirectory(Path.Combine(dir, "logs"));
            // Each entry matches a statement by regex and answers its columns and rows. sfm_system
            // gives account 7 with the given password, SynetiaAssets gives three assets, and
            // SynetiaSaveMeasures gives whatever saveAnswer holds, so tests vary only those two.
            File.WriteAllText(Path.Combine(dir, "db.json"), @"[
  { ""match"": ""from\\s+sfm_system"", ""columns"": [[""id"",""int""],[""login"",""nvarchar""],[""haslo"",""nvarchar""],[""startarch"",""datetime""]],
    ""rows"": [[7, ""nov"", """ + password + @""", ""2024-03-01T00:00:00""]] },
  { ""match"": ""SynetiaAssets"", ""columns"": [[""asset"",""nvarchar""]], ""rows"": [[""A100""],[""A200""],[""B300""]] },
  { ""match"": ""SynetiaSaveMeasures"", " + saveAnswer + @" } ]");
            File.WriteAllText(Path.Combine(dir, "sql.log"), "");
            sql = StubProcess.Start("SqlServer", "{port} \"" + Path.Combine(dir, "db.json") + "\" \"" + Path.Combine(dir, "sql.log") + "\"");
            // settings.ini names the connection string and the two stored procedures the service
            // calls.
            File.WriteAllText(Path.Combine(dir, "settings.ini"), "[settings]\ncs=Data Source=127.0.0.1," + sql.Port +
                ";Initial Catalog=FenmeDor;User ID=sa;Password=sa;Encrypt=false\nsp_synetia=dbo.SynetiaSaveMeasures\nsp_assets=dbo.SynetiaAssets\n");
            File.WriteAllText(Path.Combine(dir, "TelmeLio.exe.config"), "<configuration><appSettings>" +
                string.Concat(Array.ConvertAll(new[] { "authenticationService", "accountInfo", "data" }, s =>
                    "<add key=\"Synetia.synetia." + s + "\" value=\"http://127.0.0.1:" + synetia.Port + "/" + s + "\" />")) +
                "</appSettings></configuration>");
            // ApplicationBase stays the test folder so assemblies resolve as they do here, while
            // ConfigurationFile switches to the config written above.
            var domain = AppDomain.CreateDomain("TelmeLio", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = Path.Combine(dir, "TelmeLio.exe.config"),
            });
            try
            {
                ((Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName)).Run(dir + "/", file, until);
            }
            finally
            {
                // Unloading in finally keeps a failed or timed-out run from leaving the service's
                // domain loaded.
                AppDomain.Unload(domain);
            }
            return File.ReadAllText(Path.Combine(dir, "sql.log"));
        }

        /// <summary>
        /// The path is relative to dir because Runner joins it to the service path it polls, and
        /// the file name starts with today's date.
        /// </summary>
        static string ErrorLog => Path.Combine("logs", DateTime.Now.ToString("yyyyMMdd") + "_SynetiaError.log");

        /// <summary>
        /// Reads a log under dir/logs whose name is today's date followed by the given suffix.
        /// </summary>
        string Log(string name) => File.ReadAllText(Path.Combine(dir, "logs", DateTime.Now.ToString("yyyyMMdd") + name));

        [Fact]
        public void Tick_SavesTheMeasuresSinceTheLastDateAndMovesItOn()
        {
            // The save procedure answers a date, which the service stores as the new startarch
            // before committing; the saved XML holds only in-range measures of the account's
            // assets.
            var db = Run("nov123", @"""columns"": [[""lastDate"",""datetime""]], ""rows"": [[""2024-03-01T09:30:00""]]", "sql.log", "update sfm_system");
            Assert.Matches(@"exec dbo\.SynetiaAssets @id\s+@id = 7", db);
            Assert.Matches(@"exec dbo\.SynetiaSaveMeasures @id, @data\s+@id = 7\s+@data = <measures>", db);
            Assert.Contains("<measure><assetId>A100</assetId><date>2024-03-01T08:10:00</date>", db);
            Assert.Contains("<assetId>A200</assetId><date>2024-03-01T09:30:00</date>", db);
            Assert.DoesNotContain("2024-03-03T12:00:00", db);   // after the day's range
            Assert.DoesNotContain("<assetId>B300", db);          // another account's asset
            Assert.Contains("TRAN COMMIT", db);
            Assert.Contains("@startarch = 2024-03-01T09:30:00", db);
            Assert.Contains("Zapisano nowe dane z okresu od 2024-03-01 00:00:00 do 2024-03-01 09:30:00", Log("_Synetia.log"));
        }

        [Fact]
        public void Tick_BadCredentials_StopsTheService()
        {
            // The wrong password fails the Synetia login, so the run waits for the stop message in
            // the error log, and no measures reach the database.
            var db = Run("wrong", @"""columns"": [[""lastDate"",""datetime""]], ""rows"": [[""2024-03-01T09:30:00""]]", ErrorLog, "Serwis zatrzymany");
            Assert.DoesNotContain("SynetiaSaveMeasures", db);
            Assert.Contains("Username and/or password incorrect Serwis zatrzymany", Log("_SynetiaError.log"));
        }

        [Fact]
        public void Tick_DatabaseError_RollsBackAndKeepsTheDate()
        {
            // the procedure answers no date: reading it fails inside the transaction
            var db = Run("nov123", @"""columns"": [[""lastDate"",""nvarchar""]], ""rows"": [[""none""]]", ErrorLog, "");
            // With an empty until string, the poll ends as soon as the error log exists; a
            // rollback and no sfm_system update show that the stored date was kept.
            Assert.Contains("TRAN ROLLBACK", db);
            Assert.DoesNotContain("TRAN COMMIT", db);
            Assert.DoesNotContain("update sfm_system", db);
            Assert.NotEmpty(Log("_SynetiaError.log"));
        }
    }
}
