/*
 * Drives the library's exported entry points end to end against two stubs: an exchange web
 * service, and a SQL Server stub that answers from a JSON rule file and logs every statement it
 * receives. ExchangeFixture starts both once per class and builds the root XML element, which
 * carries the exchange URL and an OLE DB connection string with both ports. It also turns the SQL
 * log into one string per statement. Tests invoke exports by name through ExportHost with that
 * XML, then check the returned message, the logged updates and the request copy written to the
 * Temp folder.
 */
using System;
using System.IO;
using System.Linq;
using TestSupport;
using Xunit;

namespace GarnoVel.Tests
{
    /// <summary>The exchange (stubs/GarnoVelServer) and the ERP database (stubs/SqlServer with the GarnoVel rules).</summary>
    public sealed class ExchangeFixture : IDisposable
    {
        /// <summary>
        /// Created before the SQL stub starts and passed to it as its log path; deleted on Dispose.
        /// </summary>
        public readonly string SqlLog = Path.GetTempFileName();
        public StubProcess Exchange { get; } = StubProcess.Start("GarnoVelServer", "{port}");
        public StubProcess Sql { get; }

        public ExchangeFixture()
        {
            // The stub gets the port placeholder, the quoted rule file path and the quoted log
            // path as its arguments.
            Sql = StubProcess.Start("SqlServer", "{port} \"" + Path.Combine(StubProcess.RepoRoot, "stubs", "GarnoVelServer", "sqlserver.json") + "\" \"" + SqlLog + "\"");
            // the request copy goes to <assembly folder>\..\Temp
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Temp"));
        }

        /// <summary>
        /// Every call shares the same url, refId and connection string; the attributes and body are
        /// spliced in. For example, Root("usr_id='5'") gives &lt;r ... usr_id='5'&gt;&lt;/r&gt;
        /// with an empty body.
        /// </summary>
        public string Root(string attributes, string body = "") =>
            "<r url='http://127.0.0.1:" + Exchange.Port + "/ws/' refId='1001' connectionString='Provider=SQLOLEDB.1;Data Source=127.0.0.1," + Sql.Port +
            ";Initial Catalog=ERP;User ID=sa;Password=x;Encrypt=false' " + attributes + ">" + body + "</r>";

        /// <summary>The logged statements with their parameters, one string each.</summary>
        public string[] Statements() =>
            string.Concat(File.ReadAllLines(SqlLog).Select(l => l.StartsWith("  @") ? "\t" + l.Trim() : "\n" + l)).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

        public void Dispose()
        {
            Exchange.Dispose();
            Sql.Dispose();
            File.Delete(SqlLog);
        }
    }

    public class GarnoVelTests : IClassFixture<ExchangeFixture>
    {
        readonly ExchangeFixture fx;
        public GarnoVelTests(ExchangeFixture fx) => this.fx = fx;

        /// <summary>
        /// Finds the export by name in the library's assembly and invokes it statically with the
        /// XML as its only argument; the export's returned string is the result.
        /// </summary>
        static string Call(string export, string xml) =>
            (string)ExportHost.Program.FindExport(typeof(GarnoVel.DllExport.Calrarel).Assembly, export).Invoke(null, new object[] { xml });

        [Fact]
        public void TransportToGarnoVel_PublishesTheOrderAndMarksIt()
        {
            var result = Call("transport_to_garnovel", fx.Root("user='garno' pass='garno-pass' usr_id='5'", "<ADD><i>3101</i></ADD>"));
            Assert.Equal("Zlecenie ZL/101/2024 zostało wysłane" + Environment.NewLine, result);
            // The statement is matched by its SQL prefix and by its parameter lines, which
            // Statements joins onto the same string with tabs.
            Assert.Contains(fx.Statements(), s => s.StartsWith("RPC sp_executesql update ZLECENIA_EXT set IS_GARNOVEL = 1,") && s.Contains("@id = 3101") && s.Contains("@usr_id = 5"));
            // the copy of the request: masked login, countries mapped, equipment rows below 0 skipped, the price with its currency
            var copy = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Temp", "garnovel.xml"));
            Assert.Contains(">***</Authentication>", copy);
            Assert.Contains("<LoadCountryRef>PL</LoadCountryRef>", copy);
            Assert.Contains("<DestCountryRef>D</DestCountryRef>", copy);
            Assert.Contains("<Price>1234.5 EUR</Price>", copy);
            Assert.Contains("<VehicleEquipmentList><VehicleEquipment>TAIL_LIFT</VehicleEquipment><VehicleEquipment>ADR_EQUIPMENT</VehicleEquipment></VehicleEquipmentList>", copy);
            Assert.Contains("<LoadingTimeFrom>0800</LoadingTimeFrom>", copy);
        }

        [Fact]
        public void DeleteOfAnOrderNotOnTheExchange_ReportsTheRefusalAndMarksNothing()
        {
            var result = Call("transport_to_garnovel", fx.Root("user='garno' pass='garno-pass' usr_id='5'", "<DEL><i>3777</i></DEL>"));
            // A refused delete gives the "not deleted" line, followed by the exchange's reason on
            // its own line after " - ".
            Assert.Equal("Zlecenie ZL/101/2024 nie zostało usunięte" + Environment.NewLine + " - Cargo not found" + Environment.NewLine, result);
            // The log is shared by every test in the class and only grows, so the check is
            // narrowed to this test's id.
            Assert.DoesNotContain(fx.Statements(), s => s.StartsWith("RPC sp_executesql update") && s.Contains("@id = 3777"));
        }

        [Fact]
        public void AddThenDelete_MarksTheOrderWithdrawn()
        {
            Call("transport_to_garnovel", fx.Root("user='garno' pass='garno-pass' usr_id='5'", "<ADD><i>3200</i></ADD>"));
            Assert.Equal("Zlecenie ZL/101/2024 zostało usunięte" + Environment.NewLine,
                Call("transport_to_garnovel", fx.Root("user='garno' pass='garno-pass' usr_id='5'", "<DEL><i>3200</i></DEL>")));
            // A withdrawn order is marked with IS_GARNOVEL = 2, against 1 after a publish.
            Assert.Contains(fx.Statements(), s => s.StartsWith("RPC sp_executesql update ZLECENIA_EXT set IS_GARNOVEL = 2,") && s.Contains("@id = 3200"));
        }

        [Fact]
        public void SendRouteToGarnoVel_MarksTheRouteListAsUserOneForMinusOne()
        {
            var result = Call("send_route_to_garnovel", fx.Root("user='garno' pass='garno-pass' usr_id='-1'", "<ADD><i>3007</i></ADD>"));
            Assert.Equal("Zlecenie LL/7/2024 zostało wysłane" + Environment.NewLine, result);
            Assert.Contains(fx.Statements(), s => s.StartsWith("RPC sp_executesql exec Interface_GarnoVel_Route_client @id, 1"));
            // usr_id -1 in the XML turns into 1, both in the stored-procedure call above and in
            // @usr_id of this update.
            Assert.Contains(fx.Statements(), s => s.StartsWith("RPC sp_executesql update LISTY_LINIOWE set IS_GARNOVEL = 1,") && s.Contains("@id = 3007") && s.Contains("@usr_id = 1"));
        }

        [Theory]
        [InlineData("garno-pass", "")]
        [InlineData("wrong", "AUTHENTICATION_FAILED")]
        public void TestAttribute_OnlyChecksTheLogin(string password, string expected)
        {
            // With test='0' only the login is checked: an empty string on success, the status text
            // otherwise, and no statement carries this id either way.
            Assert.Equal(expected, Call("transport_to_garnovel", fx.Root("user='garno' pass='" + password + "' usr_id='5' test='0'", "<ADD><i>3300</i></ADD>")));
            Assert.DoesNotContain(fx.Statements(), s => s.Contains("@id = 3300"));
        }

        [Fact]
        public void WrongLogin_ReturnsTheStatusAndMarksNothing()
        {
            // A failed login returns the bare status, with no newline and no order lines.
            Assert.Equal("AUTHENTICATION_FAILED", Call("transport_to_garnovel", fx.Root("user='garno' pass='wrong' usr_id='5'", "<ADD><i>3400</i></ADD>")));
            Assert.DoesNotContain(fx.Statements(), s => s.StartsWith("RPC sp_executesql update") && s.Contains("@id = 3400"));
        }

        [Fact]
        public void MissingAttributes_AreListed_AndTheSameObjectThenSendsAValidRequest()
        {
            var calrarel = new GarnoVel.DllExport.Calrarel();
            // Both missing attributes are reported, each on its own line.
            Assert.Equal("Nie podano atrybutu użytkownik" + Environment.NewLine + "Nie podano atrybutu hasło" + Environment.NewLine,
                calrarel.SendImportRequest(fx.Root("usr_id='5'"), ""));
            // This second call succeeds on the same instance, showing the failed first call left
            // no state that blocks it.
            Assert.Equal("Zlecenie ZL/101/2024 zostało wysłane" + Environment.NewLine,
                calrarel.SendImportRequest(fx.Root("user='garno' pass='garno-pass' usr_id='5'", "<ADD><i>3500</i></ADD>"), ""));
        }

        [Fact]
        public void EachCallReturnsItsConnection_SoAPoolOfOneServesTheNext()
        {
            // Max Pool Size=1 with a 3-second connect timeout makes the second call wait for the
            // only pooled connection, so it can succeed only if the first call gave it back.
            string root = fx.Root("user='garno' pass='garno-pass' usr_id='5'", "<ADD><i>3600</i></ADD>").Replace("Encrypt=false", "Encrypt=false;Max Pool Size=1;Connect Timeout=3");
            Assert.Equal("Zlecenie ZL/101/2024 zostało wysłane" + Environment.NewLine, Call("transport_to_garnovel", root));
            // Replacing "ADD>" turns both <ADD> and </ADD> into EDIT tags, so the same order goes
            // out as an update.
            Assert.Equal("Zlecenie ZL/101/2024 zaktualizowane" + Environment.NewLine, Call("transport_to_garnovel", root.Replace("ADD>", "EDIT>")));
        }
    }
}
