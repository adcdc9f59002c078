/*
 * Runs the connection factory's SQL path against a stub SQL Server process. The stub answers each
 * command by a regular-expression rule from a JSON file and logs every command it receives. The
 * Server fixture writes that file, starts the process, registers the factory defaults and sets the
 * connection string once for the whole class. The tests open the "cs" connection, run a select, an
 * exec with an XML parameter and a JSON scalar, then check the results and the stub's log. A
 * connection id that was never registered must be refused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using TestSupport;
using Xunit;

namespace fenmeDor.Tests
{
    // ClassFactory.RegisterDefaults + InitConnectionstring + GetInstance("cs"), as 038_KsefClientLib
    // joins them, against stubs/SqlServer.
    [Collection("ClassFactory")]
    public class SqlTests : IClassFixture<SqlTests.Server>
    {
        /// <summary>
        /// Target of the JSON scalar; the test expects the lowercase keys name and count to fill
        /// these properties.
        /// </summary>
        public class Limit { public string Name { get; set; } public int Count { get; set; } }

        readonly string dir;
        public SqlTests(Server server) { dir = server.Dir; }

        public sealed class Server : IDisposable
        {
            /// <summary>
            /// A fresh random temp directory per fixture holds the stub's rule file and its log.
            /// </summary>
            public readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            readonly StubProcess server;

            public Server()
            {
                // Three rules: the LIMITS select returns two typed rows, GetLimitGroups returns
                // one JSON array split across two string rows, and SaveDoc reports one affected
                // row.
                File.WriteAllText(Path.Combine(Dir, "data.json"), @"[
 { ""match"": ""from\\s+LIMITS"", ""columns"": [[""NAME"",""nvarchar""],[""CNT"",""int""]], ""rows"": [[""a"",1],[""b"",2]] },
 { ""match"": ""GetLimitGroups"", ""columns"": [[""JSON"",""nvarchar""]], ""rows"": [[""[{\""name\"":\""a\"",""],[""\""count\"":3}]""]] },
 { ""match"": ""SaveDoc"", ""rowsAffected"": 1 } ]");
                // The connection string below takes its port from server.Port, the port this
                // process listens on.
                server = StubProcess.Start("SqlServer", "{port} \"" + Path.Combine(Dir, "data.json") + "\" \"" + Path.Combine(Dir, "log.txt") + "\"");
                ClassFactory.RegisterDefaults();
                // Only the first connection string counts (InitConnectionstring keeps it), so one test
                // class owns "cs".
                Assert.True(ClassFactory.InitConnectionstring($"Data Source=127.0.0.1,{server.Port};Initial Catalog=ERP;User ID=sa;Password=x;Encrypt=false"));
            }

            public void Dispose() => server.Dispose();
        }

        [Fact]
        public async Task FactoryConnectionRunsSelectExecAndScalar()
        {
            // The factory returns an IInvokable for key cs; the cast to ISqlConnection is what the
            // rest of the test relies on.
            using (var connection = (ISqlConnection)ClassFactory<IInvokable>.GetInstance("cs"))
            {
                Assert.True(connection.CheckConnection(true));
                using (var query = connection.NewQuery())
                {
                    query.SQL = "select NAME, CNT from LIMITS";
                    var table = query.ExecuteIntoTable();
                    // The second row, with values in select order: NAME, then CNT.
                    Assert.Equal(new object[] { "b", 2 }, table.Rows[1].ItemArray);

                    query.SQL = "exec dbo.SaveDoc @doc";
                    query.AddParam("@doc", "<doc id=\"7\"/>", SqlDbType.Xml);
                    Assert.Equal(1, query.ExecuteNonQuery());
                }
            }

            // String rows are joined before the JSON is read (a long FOR JSON result comes in pieces).
            var groups = await SqlQueryUtils.ExecuteScalarAsync<List<Limit>>(q => q.SQL = "select [ksef].[GetLimitGroups]()");
            // The 3 sits in the second string row, so the two pieces must have been joined into
            // one JSON array before deserializing.
            Assert.Equal(3, groups[0].Count);

            // The stub's log shows that both SQL texts and the XML parameter value reached the
            // server as written.
            var log = File.ReadAllText(Path.Combine(dir, "log.txt"));
            Assert.Contains("select NAME, CNT from LIMITS", log);
            Assert.Contains("exec dbo.SaveDoc @doc", log);
            Assert.Contains("@doc = <doc id=\"7\"/>", log);
        }

        [Fact]
        public async Task UnknownConnectionIdIsRefused()
        {
            // Only cs was registered by the fixture, so the factory throws ArgumentException
            // naming the unknown key.
            var error = await Assert.ThrowsAsync<ArgumentException>(() => SqlQueryUtils.ExecuteScalarAsync<int>(q => { }, connectionId: "other"));
            Assert.Equal("No type registered for key: other.", error.Message);
        }
    }
}
