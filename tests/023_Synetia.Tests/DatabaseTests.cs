/*
 * Tests the Database class against a stub SQL Server process. The connection string and
 * stored-procedure names are read from an INI file by Ini.ReadIni. xUnit builds a new instance per
 * test, so each test gets its own temp directory, reply rules, SQL log and stub, which Dispose
 * stops. The first test follows the service's order: connect, read login params, assets and server
 * time, save measures, update the archive start, and disconnect. It then checks the log for the
 * parameters and the commit.
 */
using System;
using System.IO;
using TestSupport;
using Xunit;

namespace Synetia.Tests
{
    /// <summary>Database as 046 uses it, settings read by Ini.ReadIni, against stubs/SqlServer.</summary>
    public class DatabaseTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "synetia-" + Guid.NewGuid().ToString("N"));
        readonly StubProcess sql;

        public DatabaseTests()
        {
            Directory.CreateDirectory(dir);
            // Rules match SQL text by regular expression: the sfm_system select returns one login
            // row, and each procedure returns one or two rows.
            File.WriteAllText(Path.Combine(dir, "db.json"), @"[
  { ""match"": ""from\\s+sfm_system"", ""columns"": [[""id"",""int""],[""login"",""nvarchar""],[""haslo"",""nvarchar""],[""startarch"",""datetime""]],
    ""rows"": [[7, ""nov"", ""nov123"", ""2010-05-01T00:00:00""]] },
  { ""match"": ""SynetiaAssets"", ""columns"": [[""asset"",""nvarchar""]], ""rows"": [[""A100""],[""A200""]] },
  { ""match"": ""SynetiaDateTime"", ""columns"": [[""now"",""datetime""]], ""rows"": [[""2024-03-05T12:00:00""]] },
  { ""match"": ""SynetiaSaveMeasures"", ""columns"": [[""lastDate"",""datetime""]], ""rows"": [[""2024-03-01T09:30:00""]] } ]");
            sql = StubProcess.Start("SqlServer", "{port} \"" + Path.Combine(dir, "db.json") + "\" \"" + Path.Combine(dir, "sql.log") + "\"");
            // The keys name the connection string and the three procedures, and the procedure
            // names match the rules above.
            File.WriteAllText(Path.Combine(dir, "settings.ini"), "[settings]\ncs=Data Source=127.0.0.1," + sql.Port +
                ";Initial Catalog=FenmeDor;User ID=sa;Password=sa;Encrypt=false\nsp_synetia=dbo.SynetiaSaveMeasures\nsp_assets=dbo.SynetiaAssets\nsp_datetime=dbo.SynetiaDateTime\n");
            // The settings are loaded here, before any test creates a Database.
            Assert.True(Ini.ReadIni(Path.Combine(dir, "settings.ini")));
        }

        public void Dispose()
        {
            sql.Dispose();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ParamsAssetsSaveAndUpdate_AsTheServiceCallsThem()
        {
            var database = new Database();
            Assert.True(database.Connect(), database.errorText);
            var login = database.GetParams();
            Assert.Equal(7, login.id);
            Assert.Equal("nov123", login.pass);
            Assert.Equal(new DateTime(2013, 1, 1), login.lastDate);   // raised to the floor
            Assert.Equal(new[] { "A100", "A200" }, database.GetAssets(login.id));
            Assert.Equal(new DateTime(2024, 3, 5, 12, 0, 0), database.GetDateTime());
            // SaveData passes back the date from the procedure's single row through its out
            // parameter.
            Assert.True(database.SaveData(login.id, "<measures><measure /></measures>", out DateTime lastDate), database.errorText);
            Assert.Equal(new DateTime(2024, 3, 1, 9, 30, 0), lastDate);
            // The date written back appears in the log as the @startarch parameter.
            Assert.True(database.UpdateDateTime(lastDate, login.id), database.errorText);
            Assert.True(database.Disconnect());
            var log = File.ReadAllText(Path.Combine(dir, "sql.log"));
            // The patterns allow any whitespace between the exec text and each logged parameter,
            // so only their order and values are checked.
            Assert.Matches(@"exec dbo\.SynetiaAssets @id\s+@id = 7", log);
            Assert.Matches(@"exec dbo\.SynetiaSaveMeasures @id, @data\s+@id = 7\s+@data = <measures>", log);
            Assert.Contains("@data = <measures><measure /></measures>", log);
            Assert.Contains("TRAN COMMIT", log);
            Assert.Contains("@startarch = 2024-03-01T09:30:00", log);
        }

        [Fact]
        public void SaveData_MalformedXml_IsNeverSent()
        {
            // The root element is never closed, so SaveData returns false, and the log shows no
            // call to the save procedure.
            Assert.False(new Database().SaveData(7, "<measures>", out _));
            Assert.DoesNotContain("SynetiaSaveMeasures", File.ReadAllText(Path.Combine(dir, "sql.log")));
        }
    }
}
