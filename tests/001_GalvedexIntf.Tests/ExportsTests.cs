/*
 * Calls the exports of GalvedexIntf through ExportHost's lookup, passing arguments as the native
 * host does, and checks the strings they return and the process-wide Ini settings they leave
 * behind. The list exports share one GboxServer process for the whole class through the xUnit
 * class fixture. The empty-reply case instead answers from a one-shot TcpListener on a free
 * loopback port. The proxy and Init tests change Ini state, so each resets it with Ini.InitProxy
 * on empty values in a finally block.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Galvedex;
using GalvedexIntf;
using TestSupport;
using Xunit;

// Galvedex.Ini is process-wide state: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit creates this once for the class and disposes it after the last test, so every ExportsTests
/// case talks to the same server, started with a {port} placeholder and the quoted path of
/// stubs/GboxServer/gbox.xml.
/// </summary>
public sealed class GboxStub : IDisposable
{
    public StubProcess Stub { get; } = StubProcess.Start("GboxServer", "{port} \"" + Path.Combine(StubProcess.RepoRoot, "stubs", "GboxServer", "gbox.xml") + "\"");
    public string BaseUrl => "http://127.0.0.1:" + Stub.Port;
    public void Dispose() => Stub.Dispose();
}

/// <summary>The exports of GalvedexIntf.dll as the native host calls them (ExportHost's lookup).</summary>
public class ExportsTests : IClassFixture<GboxStub>
{
    readonly GboxStub gbox;
    public ExportsTests(GboxStub gbox) { this.gbox = gbox; }

    /// <summary>
    /// Finds the export by name in the assembly that holds UnmanagedExports, using the same lookup
    /// as ExportHost, and invokes it as a static method with the arguments in host order.
    /// </summary>
    static object Call(string name, params object[] args) =>
        ExportHost.Program.FindExport(typeof(UnmanagedExports).Assembly, name).Invoke(null, args);

    [Theory]
    [InlineData("AlertTypeList", "<AlertType id=\"4\"")]
    [InlineData("EventTypeList", "<EventType id=\"1\"")]
    [InlineData("EventAttributeList", "<EventAttribute id=\"3\"")]
    [InlineData("DriverList", "<Driver id=\"31\"")]
    [InlineData("TrailerList", "<Trailer id=\"25\"")]
    [InlineData("VehicleList", "<Vehicle id=\"21\"")]
    [InlineData("ReportDefList", "<Report id=\"501\"")]
    public void ListExports_ReturnTheServiceList(string export, string expected)
    {
        // The four trailing arguments are the base URL, the two credentials and "1001"; each
        // export returns the service's XML as text, and the assertion looks for one known element.
        Assert.Contains(expected, (string)Call(export, gbox.BaseUrl, "gbox", "gbox-secret", "1001"));
    }

    [Fact]
    public void ReportDef_TakesTheReportIdFirst()
    {
        // Unlike the list exports, ReportDef takes the report id first, ahead of the same four
        // connection arguments.
        string def = (string)Call("ReportDef", "501", gbox.BaseUrl, "gbox", "gbox-secret", "1001");
        Assert.Contains("<ReportDefinition id=\"trip\" org_id=\"501\"", def);
    }

    [Theory]
    [InlineData("VehicleList")]
    [InlineData("DriverList")]
    public void AFailure_GivesTheExceptionMessage(string export)
    {
        // With a wrong password the export does not throw; it returns the exception message, which
        // here carries the HTTP 401 status text.
        Assert.Contains("(401) Unauthorized", (string)Call(export, gbox.BaseUrl, "gbox", "wrong", "1001"));
    }

    /// <summary>
    /// Each export has its own fixed text that it returns when the reply body is empty, in place of
    /// the XML.
    /// </summary>
    [Theory]
    [InlineData("AlertTypeList", "Błąd pobierania listy typów alarmów")]
    [InlineData("EventTypeList", "Błąd pobierania listy typów zdarzeń")]
    [InlineData("EventAttributeList", "Błąd pobierania listy rodzajów atrybutów zdarzeń")]
    [InlineData("DriverList", "Błąd pobierania listy kierowców")]
    [InlineData("TrailerList", "Błąd pobierania listy naczep")]
    [InlineData("VehicleList", "Błąd pobierania listy pojazdów")]
    public async Task AnEmptyReply_GivesTheFixedErrorText(string export, string text)
    {
        // a server that answers 200 with no body
        var server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        // Serves exactly one connection: it reads until the blank line that ends the request
        // headers, then replies 200 with Content-Length 0 and closes.
        var serve = Task.Run(() =>
        {
            using (var client = server.AcceptTcpClient())
            {
                var stream = client.GetStream();
                var got = new StringBuilder();
                var buf = new byte[4096];
                // Headers can arrive across several reads, so the text is accumulated and checked
                // again after each one.
                while (!got.ToString().Contains("\r\n\r\n"))
                    got.Append(Encoding.ASCII.GetString(buf, 0, stream.Read(buf, 0, buf.Length)));
                byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                stream.Write(reply, 0, reply.Length);
            }
        });
        try
        {
            // Port 0 let the OS choose a free port; LocalEndpoint gives the one it chose.
            Assert.Equal(text, (string)Call(export, "http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port, "gbox", "gbox-secret", "1001"));
            // Awaiting the server task rethrows any exception raised inside it, so a failure in
            // the one-shot server fails the test.
            await serve;
        }
        finally
        {
            server.Stop();
        }
    }

    /// <summary>
    /// The three rows work out as follows: with everything empty and no default, both flags stay
    /// "0"; the default flag alone sets both to "1"; a host and port alone set proxyUse to "1" but
    /// leave proxyDefault at "0".
    /// </summary>
    [Theory]
    [InlineData("", "", "", "", false, "0", "0")]
    [InlineData("", "", "", "", true, "1", "1")]
    [InlineData("", "", "proxy.local", "8080", false, "1", "0")]
    public void InitProxy_SwitchesTheProxyOnWhenAnyValueOrTheDefaultIsGiven(string user, string pass, string host, string port, bool byDefault, string use, string useDefault)
    {
        try
        {
            // InitProxy returns an empty string when it succeeds.
            Assert.Equal("", Call("InitProxy", user, pass, host, port, byDefault));
            Assert.Equal(use, Ini.proxyUse);
            Assert.Equal(useDefault, Ini.proxyDefault);
            Assert.Equal(host, Ini.proxyHost);
        }
        finally
        {
            Ini.InitProxy(false, false, "", "", "", "");
        }
    }

    [Fact]
    public void Init_ReadsTheSettingsBesideTheDll_AndCloseLetsThemGo()
    {
        // Init looks for galvedex.settings.ini in the directory of the loaded GalvedexIntf
        // assembly, so the file is written there before the call.
        string ini = Path.Combine(Path.GetDirectoryName(typeof(UnmanagedExports).Assembly.Location), "galvedex.settings.ini");
        File.WriteAllText(ini, "[proxy]\r\nuse=1\r\nuseDefault=0\r\nhost=proxy.local\r\nport=3128\r\n");
        try
        {
            Assert.Equal("", Call("Init"));
            Assert.Equal("proxy.local", Ini.proxyHost);
            Assert.Equal(ini, Ini.IniFileName);
            // Close returns true and clears IniFileName, which is what the next assertion shows.
            Assert.Equal(true, Call("Close"));
            Assert.Null(Ini.IniFileName);
        }
        finally
        {
            // Deleting the file and resetting the proxy keeps proxy.local from leaking into later
            // tests.
            File.Delete(ini);
            Ini.InitProxy(false, false, "", "", "", "");
        }
    }
}
