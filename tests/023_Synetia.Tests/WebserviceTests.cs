/*
 * Runs the web service client inside a separate AppDomain whose config file points three
 * appSettings addresses at a locally started stub server, then checks login tokens, error texts
 * and the measures XML. The class fixture Host starts the stub, writes the temporary config,
 * creates the domain and makes a Client inside it. Each test reaches the service only through that
 * Client proxy, which joins the service's result and its errorText with '|' so both cross the
 * domain boundary as one string. Dispose unloads the domain first, then stops the stub and deletes
 * the config.
 */
using System;
using System.IO;
using TestSupport;
using Xunit;

namespace Synetia.Tests
{
    /// <summary>
    /// Webservice against stubs/SynetiaServer, in a domain whose config (the host's) gives the
    /// services' addresses.
    /// </summary>
    public class WebserviceTests : IClassFixture<WebserviceTests.Host>
    {
        readonly Client client;

        /// <summary>
        /// Every test instance gets the same Client proxy, created once by the shared Host.
        /// </summary>
        public WebserviceTests(Host host) => client = host.Client;

        public class Host : IDisposable
        {
            /// <summary>
            /// A field initialiser runs before the constructor body, so server.Port is already
            /// known when the config text is built below.
            /// </summary>
            readonly StubProcess server = StubProcess.Start("SynetiaServer", "{port}");
            readonly AppDomain domain;
            public readonly Client Client;
            readonly string config;

            public Host()
            {
                config = Path.GetTempFileName();
                File.WriteAllText(config, "<configuration><appSettings>" +
                    string.Concat(Array.ConvertAll(new[] { "authenticationService", "accountInfo", "data" }, s =>
                        "<add key=\"Synetia.synetia." + s + "\" value=\"http://127.0.0.1:" + server.Port + "/" + s + "\" />")) +
                    "</appSettings></configuration>");
                // The new domain reads its settings from the temporary file instead of the test
                // runner's config. It keeps the current base directory, so Client's assembly loads
                // there too.
                domain = AppDomain.CreateDomain("host", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
                // Client derives from MarshalByRefObject, so this returns a proxy and the
                // Webservice it holds lives in the new domain.
                Client = (Client)domain.CreateInstanceAndUnwrap(typeof(Client).Assembly.FullName, typeof(Client).FullName);
            }

            public void Dispose()
            {
                // The domain goes first, while the stub and config it was set up with still exist.
                AppDomain.Unload(domain);
                server.Dispose();
                File.Delete(config);
            }
        }

        public class Client : MarshalByRefObject
        {
            readonly Webservice ws = new Webservice();
            /// <summary>
            /// Init runs once per Client, that is once per fixture, so all tests share one
            /// initialised service.
            /// </summary>
            public Client() => ws.Init();
            public string Login(string user, string pass, string app) => ws.Login(user, pass, app) + "|" + ws.errorText;
            public string Measures(string user, string pass, DateTime from, DateTime to, params string[] assets) =>
                ws.getLatestMeasuresByDate(ws.Login(user, pass, "5"), assets, from, to) + "|" + ws.errorText;
        }

        [Theory]
        [InlineData("nov", "nov123", "5", "")]
        [InlineData("nov", "nov12", "5", "Username and/or password incorrect")]
        [InlineData("other", "other123", "5", "Application 5 not allowed for this user")]
        public void Login_GivesATokenOnlyForTheRightCredentialsAndApplication(string user, string pass, string app, string error)
        {
            var answer = client.Login(user, pass, app).Split('|');
            // A token is expected exactly when no error text is expected: a non-empty first part
            // on success and an empty one otherwise.
            Assert.Equal(error == "", answer[0].Length > 0);
            Assert.Equal(error, answer[1]);
        }

        [Fact]
        public void Measures_OfTheAskedAssetsWithinTheDates()
        {
            // From is one millisecond past 08:00, so the single expected measure at 08:10 lies
            // inside the range; the trailing '|' means errorText stayed empty.
            var xml = client.Measures("nov", "nov123", new DateTime(2024, 3, 1, 8, 0, 0, 1), new DateTime(2024, 3, 2), "A100");
            Assert.Equal("<measures><measure><assetId>A100</assetId><date>2024-03-01T08:10:00</date><latitude>52.24</latitude>" +
                         "<longitude>21.03</longitude><speed>54.5</speed></measure></measures>|", xml);
        }

        [Fact]
        public void Measures_EmptyPeriod_GivesAnEmptyList()
        {
            Assert.Equal("<measures />|", client.Measures("nov", "nov123", new DateTime(2024, 3, 2), new DateTime(2024, 3, 3), "A100", "A200"));
        }
    }
}
