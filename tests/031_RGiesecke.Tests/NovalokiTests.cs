/*
 * Drives the SynetiaIntf exports in the order a native host calls them, against a local
 * SynetiaServer process. xUnit constructs and disposes the class for every test, so each test gets
 * its own server, temporary config and AppDomain. The config maps three appSettings keys, one per
 * service, to paths on the server's port. Host, created inside the domain, finds each export by
 * name with ExportHost.Program.FindExport and invokes it statically.
 */
using System;
using System.IO;
using System.Reflection;
using TestSupport;
using Xunit;

namespace SynetiaIntf.Tests
{
    /// <summary>
    /// The exports in the order a native host calls them, in a domain of their own whose config (the
    /// host's) points the Synetia services at stubs/SynetiaServer.
    /// </summary>
    public class NovalokiTests : IDisposable
    {
        readonly StubProcess server = StubProcess.Start("SynetiaServer", "{port}");
        readonly AppDomain domain;
        readonly Host host;
        readonly string config;

        public NovalokiTests()
        {
            config = Path.GetTempFileName();
            // One add element per service name; each value is the server URL with that same name
            // as its path.
            File.WriteAllText(config, "<configuration><appSettings>" +
                string.Concat(Array.ConvertAll(new[] { "authenticationService", "accountInfo", "data" }, s =>
                    "<add key=\"Synetia.synetia." + s + "\" value=\"http://127.0.0.1:" + server.Port + "/" + s + "\" />")) +
                "</appSettings></configuration>");
            domain = AppDomain.CreateDomain("host", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            // Host is a MarshalByRefObject, so this field holds a proxy and every Call runs inside
            // the domain that reads the config.
            host = (Host)domain.CreateInstanceAndUnwrap(typeof(Host).Assembly.FullName, typeof(Host).FullName);
        }

        public void Dispose()
        {
            AppDomain.Unload(domain);
            server.Dispose();
            File.Delete(config);
        }

        public class Host : MarshalByRefObject
        {
            /// <summary>
            /// Assembly.Load runs in the host domain, so the library is loaded where the redirected
            /// config applies.
            /// </summary>
            public object Call(string name, params object[] args) =>
                ExportHost.Program.FindExport(Assembly.Load("SynetiaIntf"), name).Invoke(null, args);
        }

        [Fact]
        public void InitListClose_ListsTheAccountsAssets()
        {
            Assert.Equal("", host.Call("NovalokiInit"));
            // Both init exports return an empty string when they succeed; here the proxy settings
            // are empty strings with the flag set to true.
            Assert.Equal("", host.Call("NovalokiInitProxy", "", "", "", "", true));
            var list = (string)host.Call("ListTaboras", "nov", "nov123");
            Assert.Contains("<id>A100</id>", list);
            Assert.Contains("<registration>WX 20002</registration>", list);
            // B300 must be absent, because the list holds only the logged-in account's assets.
            Assert.DoesNotContain("B300", list);
            Assert.Equal(true, host.Call("NovalokiClose"));
        }

        [Fact]
        public void ListTaboras_BadCredentials_GivesTheServicesError()
        {
            host.Call("NovalokiInit");
            // With bad credentials the export returns the service's error text where the XML list
            // would be.
            Assert.Equal("Username and/or password incorrect", host.Call("ListTaboras", "nov", "wrong"));
        }
    }
}
