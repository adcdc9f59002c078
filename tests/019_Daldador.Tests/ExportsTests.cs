/*
 * Calls the loaded assembly's exported functions by name through ExportHost.Program.FindExport,
 * against a stub web-service process. Before any call, the fixture rewrites the assembly's
 * generated Settings.Default so that its three service URL settings point at the stub. The tests
 * cover init, proxy setup, the vehicle list, closing the session, a failed login and the DllExport
 * marker on each export.
 */
using System;
using System.Configuration;
using System.Reflection;
using TestSupport;
using Xunit;

namespace Daldador.Tests
{
    /// <summary>The MellaroServer stand-in (fleet.xml); the Mellaro proxies' URL settings point at it.</summary>
    public sealed class MellaroServerFixture : IDisposable
    {
        public StubProcess Server { get; } = StubProcess.Start("MellaroServer", "{port}");

        public MellaroServerFixture()
        {
            // The static Default property is reached by reflection. Each key is a fixed prefix,
            // the lowercased service name, an underscore and the service name. Each value is the
            // stub's /api/<lowercased name>.asmx address.
            var settings = (SettingsBase)typeof(Mellaro.Webservice).Assembly.GetType("Mellaro.Properties.Settings").GetProperty("Default").GetValue(null);
            foreach (var service in new[] { "Positions", "Places", "Objects" })
                settings["Mellaro_mellaro_" + service.ToLowerInvariant() + "_" + service] = "http://127.0.0.1:" + Server.Port + "/api/" + service.ToLowerInvariant() + ".asmx";
        }

        public void Dispose() => Server.Dispose();
    }

    public class ExportsTests : IClassFixture<MellaroServerFixture>
    {
        public ExportsTests(MellaroServerFixture fixture) { }

        /// <summary>
        /// Static, so every test in the class shares one loaded assembly and whatever static
        /// session state its exports keep.
        /// </summary>
        static readonly Assembly Part = Assembly.Load("Daldador");

        /// <summary>
        /// FindExport returns a static method, so Invoke gets a null target; the boxed result is
        /// compared by the callers.
        /// </summary>
        static object Call(string name, params object[] args) => ExportHost.Program.FindExport(Part, name).Invoke(null, args);

        [Fact]
        public void InitThenTaborListGivesTheVehiclesAndCloseDropsTheSession()
        {
            Assert.Equal("", Call("Init", "FEN01", "fenmedor", "mec-2024"));
            Assert.Equal("", Call("InitProxy", "", "", "127.0.0.1", "3128", false));
            var list = (string)Call("TaborList");
            Assert.StartsWith("<Objects>", list);
            Assert.Contains("<OBJECT_ID_ID>101</OBJECT_ID_ID>", list);
            Assert.Contains("<NAME>WX 5678B</NAME>", list);
            Assert.Equal(true, Call("Close"));
            // After Close, the list export returns the text of a null-reference error instead of
            // throwing.
            Assert.Equal("Object reference not set to an instance of an object", Call("TaborList"));
        }

        [Fact]
        public void BadCredentialsGiveNoList()
        {
            Call("Init", "FEN01", "fenmedor", "wrong");
            // A failed login makes the list export return null.
            Assert.Null(Call("TaborList"));
        }

        [Theory]
        [InlineData("Init")]
        [InlineData("InitProxy")]
        [InlineData("TaborList")]
        [InlineData("Close")]
        public void ExportCarriesItsMarker(string name) =>
            Assert.Contains(ExportHost.Program.FindExport(Part, name).GetCustomAttributesData(), a => a.AttributeType.Name == "DllExportAttribute");
    }
}
