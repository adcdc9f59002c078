/*
 * Checks that Ini.ReadIni loads settings from a file and sets up the proxy that Webservice then
 * uses. A TcpListener on a loopback port acts as the proxy: it answers one request with a fixed
 * XML body and returns the request head it read. The finally block empties the file and rereads
 * it, then clears the file name and proxy, since Ini is process-wide and other tests rely on its
 * defaults.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Galvedex;
using Xunit;

/// <summary>Galvedex.Ini: the settings file read through IniFile (kernel32 stand-in) and its proxy.</summary>
public class IniTests
{
    [Fact]
    public async Task SettingsAreReadFromTheIniFile_AndItsProxyCarriesTheRequests()
    {
        // Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
        var proxy = new TcpListener(IPAddress.Loopback, 0);
        proxy.Start();
        int port = ((IPEndPoint)proxy.LocalEndpoint).Port;
        string ini = Path.Combine(Path.GetTempPath(), "galvedex-" + Guid.NewGuid().ToString("N") + ".ini");
        File.WriteAllText(ini,
            "[settings]\r\ncs=Data Source=127.0.0.1,1433;Initial Catalog=SFM\r\nrefresh_time=30\r\nevent_max_route_point_count=0\r\nsp_messages=[dbo].[Msg]\r\n" +
            "[proxy]\r\nuse=1\r\nuseDefault=0\r\nhost=127.0.0.1\r\nport=" + port + "\r\nuser=pu\r\npass=pp\r\n");
        try
        {
            // the proxy answers one request and keeps what it got
            Task<string> head = Task.Run(() =>
            {
                using (var client = proxy.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    var got = new StringBuilder();
                    var buf = new byte[4096];
                    // Reads until the blank line that ends the headers; no body is read.
                    while (!got.ToString().Contains("\r\n\r\n"))
                        got.Append(Encoding.ASCII.GetString(buf, 0, stream.Read(buf, 0, buf.Length)));
                    // Content-Length 15 is the length of <VehicleList />, and Connection: close
                    // ends the exchange after one reply.
                    byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: 15\r\nConnection: close\r\n\r\n<VehicleList />");
                    stream.Write(reply, 0, reply.Length);
                    return got.ToString();
                }
            });

            Assert.True(Ini.ReadIni(ini));
            Assert.Equal("Data Source=127.0.0.1,1433;Initial Catalog=SFM", Ini.connectionString);
            // refresh_time is given in seconds and stored in milliseconds: 30 becomes 30000.
            Assert.Equal(30000, Ini.refreshTime);
            Assert.Equal(50, Ini.eventMaxRoutePointCount);            // 0 falls back to 50
            Assert.Equal("[dbo].[Msg]", Ini.spMessages);
            Assert.Equal("[iLAN].[GBox_GetOrderXML]", Ini.spOrderXml);   // not set: the default

            var ws = new Webservice();
            ws.Init("http://gbox.example", "gbox", "gbox-secret");
            Assert.Equal("<VehicleList />", ws.getVehicleList("1001"));
            string got = await head;
            // The request line carries the full URL, as sent to a proxy, and the request carries
            // an X-Limit header of 500.
            Assert.StartsWith("GET http://gbox.example/client/1001/vehicleList HTTP/1.1", got);
            Assert.Contains("X-Limit: 500", got);
        }
        finally
        {
            proxy.Stop();
            File.WriteAllText(ini, "");   // back to the defaults for the other tests
            Ini.ReadIni(ini);
            File.Delete(ini);
            // Clearing the file name and proxy leaves Ini as GboxFixture sets it for the other
            // test classes.
            Ini.IniFileName = null;
            Ini.InitProxy(false, false, "", "", "", "");
        }
    }
}
