/*
 * Runs the exported functions of the Trans assembly inside a separate AppDomain. That domain's
 * configuration file points its auth and API URLs at a stub HTTP server. TransHost writes the
 * config, creates the domain and a Caller proxy in it. Each Call crosses into the domain, finds
 * the export by name and returns its string result. Token signs in and extracts access_token. The
 * tests parse the returned JSON for offers, tokens, transport orders, asset upload and offer
 * negotiation, and check that error replies come back as text.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;
using TestSupport;
using Xunit;

namespace Trans.Tests
{
    /// <summary>The stand-in and a host domain whose config points Trans.AuthUrl/ApiUrl at it.</summary>
    public sealed class TransHost : IDisposable
    {
        /// <summary>
        /// The key passed to most exports; one theory passes a different value on purpose.
        /// </summary>
        public const string Key = "apikey-7f3c";
        readonly StubProcess server = StubProcess.Start("TransServer", "{port} trans.json");
        readonly AppDomain domain;
        readonly Caller caller;
        /// <summary>
        /// The temp path is reserved now and filled with XML in the constructor, then deleted in
        /// Dispose.
        /// </summary>
        readonly string config = Path.GetTempFileName();

        public TransHost()
        {
            string url = "http://127.0.0.1:" + server.Port;
            File.WriteAllText(config, "<configuration><appSettings><add key=\"Trans.AuthUrl\" value=\"" + url + "\" />" +
                "<add key=\"Trans.ApiUrl\" value=\"" + url + "\" /></appSettings></configuration>");
            // A domain reads its configuration file when it is created, so the file must be
            // written first. ApplicationBase is the test directory, so the domain resolves the
            // same assemblies.
            domain = AppDomain.CreateDomain("host", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            // Caller derives from MarshalByRefObject, so the object returned is a proxy and every
            // call runs inside the host domain with its config.
            caller = (Caller)domain.CreateInstanceAndUnwrap(typeof(Caller).Assembly.FullName, typeof(Caller).FullName);
        }

        public string Call(string export, params object[] args) => caller.Call(export, args);

        /// <summary>
        /// Each call signs in afresh and takes access_token from the JSON reply.
        /// </summary>
        public string Token() => (string)JObject.Parse(Call("Trans_GetAccessTokenRequest", "spedytor@fenmedor.example", "Haslo123", "fenmedor-erp", "erp-secret", Key))["access_token"];

        public void Dispose()
        {
            // Unloading the domain releases everything loaded in it before the stub process is
            // stopped.
            AppDomain.Unload(domain);
            server.Dispose();
            File.Delete(config);
        }

        public class Caller : MarshalByRefObject
        {
            public string Call(string name, object[] args) =>
                (string)ExportHost.Program.FindExport(Assembly.Load("Trans"), name).Invoke(null, args);
        }
    }

    public class TransTests : IClassFixture<TransHost>
    {
        readonly TransHost host;
        public TransTests(TransHost host) { this.host = host; }

        [Fact]
        public void SignIn_ThenPublishFreight()
        {
            // The third argument 2 selects the publication method, which the reply echoes as
            // publication_method.
            var freight = JObject.Parse(host.Call("Trans_AddOffer", host.Token(), "{\"loading\":\"PL 60-001\"}", 2, TransHost.Key));

            Assert.Equal("published", (string)freight["status"]);
            Assert.Equal(2, (int)freight["publication_method"]);
            // The offer's id fetches it again, and the loading field round-trips.
            Assert.Equal("PL 60-001", (string)JObject.Parse(host.Call("Trans_GetFreightById", host.Token(), TransHost.Key, (string)freight["id"]))["loading"]);
        }

        [Theory]
        [InlineData(-1, "\"status\":\"new\"")]
        [InlineData(4, "Nieznana metoda publikacji")]
        [InlineData(-2, "Nieznana metoda publikacji")]
        public void AddOffer_DispatchesOnPublicationMethod(int method, string expected)
        {
            // With -1 the offer comes back with status new, while 4 and -2 get the same error
            // text; all three pass a key other than TransHost.Key.
            Assert.Contains(expected, host.Call("Trans_AddOffer", host.Token(), "{\"route\":\"Poznan - Brno\"}", method, "wrong-key"));
        }

        [Fact]
        public void Tokens_RefreshAndAuthorizationCode()
        {
            var first = JObject.Parse(host.Call("Trans_GetAccessTokenRequest", "spedytor@fenmedor.example", "Haslo123", "fenmedor-erp", "erp-secret", TransHost.Key));
            Assert.NotNull((string)JObject.Parse(host.Call("Trans_GetRefreshAccessToken", (string)first["refresh_token"], "fenmedor-erp", "erp-secret", TransHost.Key))["access_token"]);
            // A refresh token given to the plain access-token export is refused with
            // invalid_grant, returned as text.
            Assert.Equal("{\"error\":\"invalid_grant\"}", host.Call("Trans_GetAccessToken", (string)first["refresh_token"], "fenmedor-erp", "erp-secret"));
            Assert.NotNull((string)JObject.Parse(host.Call("Trans_GetRefreshToken", "AUTH-CODE-1", "fenmedor-erp", "erp-secret", "https://erp.example/oauth/callback"))["refresh_token"]);
        }

        [Fact]
        public void TransportOrder_AddCancelFindByFreight()
        {
            string tok = host.Token();
            string id = (string)JObject.Parse(host.Call("Trans_AddTransportOrder", tok, TransHost.Key, "{\"freight_id\":\"FR777\"}"))["id"];

            // CancelOrder has no Trans_ prefix, and FindExport looks it up by that exact name.
            Assert.Equal("no truck", (string)JObject.Parse(host.Call("CancelOrder", tok, TransHost.Key, id, "no truck"))["cancel_reason"]);
            var found = JObject.Parse(host.Call("Trans_GetTransportOrderByFreight", tok, TransHost.Key, "FR777"));
            // Single asserts that exactly one order matches freight FR777, and that its status is
            // cancelled.
            Assert.Equal("cancelled", (string)found["items"].Single()["status"]);
        }

        [Fact]
        public void AddAssets_UploadsTheFile()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[1234]);
            try
            {
                // The reported size matches the 1234 zero bytes written to the file.
                Assert.Equal(1234, (int)JObject.Parse(host.Call("Trans_AddAssets", host.Token(), TransHost.Key, file))["size"]);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void FreightOffer_NegotiateThenStaleVersionIsRefused()
        {
            string tok = host.Token();
            var negotiated = JObject.Parse(host.Call("Trans_NegotiateFreightOffer", tok, TransHost.Key, "FO2", 1, "{\"price\":2500}"));
            Assert.Equal(2500, (int)negotiated["price"]);

            // Negotiating at version 1 moves the offer on, so accepting with version 1 gets
            // version_conflict while version 2 succeeds.
            Assert.StartsWith("{\"error\":\"version_conflict", host.Call("Trans_AcceptFreightOffer", tok, TransHost.Key, "FO2", 1));
            Assert.Equal("accepted", (string)JObject.Parse(host.Call("Trans_AcceptFreightOffer", tok, TransHost.Key, "FO2", 2))["status"]);
        }

        [Fact]
        public void ErrorReply_IsReturnedAsText()
        {
            // An expired token returns the server's error body as the result string instead of
            // throwing.
            Assert.Equal("{\"error\":\"invalid_token\"}", host.Call("Trans_GetFreightById", "expired", TransHost.Key, "FR500"));
        }
    }
}
