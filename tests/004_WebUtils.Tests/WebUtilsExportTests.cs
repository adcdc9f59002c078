/*
 * Calls the WebUtils exports, loaded from WebUtils.dll in the test output folder, through
 * ExportHost's lookup, and checks the XML they return, whose info element carries the status,
 * response and error attributes. The HTTP exports run against one HttpEcho process per class,
 * which replies with JSON describing the request it received and keeps CRD uploads under the
 * fixture's store folder. Each test writes its files into its own subfolder. print2IP runs against
 * a NetPrinter process that writes what it receives to a file. wyslijPlikdoCRD also needs a
 * SqlServer process that is fed a JSON data file and logs the statements it runs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using TestSupport;
using Xunit;

namespace WebUtils.Tests
{
    /// <summary>One stubs/HttpEcho for the whole class, storing CRD uploads under its own temp folder.</summary>
    public sealed class EchoFixture : IDisposable
    {
        /// <summary>
        /// A fresh GUID folder per fixture keeps runs apart; its store subfolder holds one folder
        /// per uploaded document id.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "webutils-" + Guid.NewGuid().ToString("N"));
        public readonly StubProcess Echo;

        public EchoFixture()
        {
            Directory.CreateDirectory(Dir);
            Echo = StubProcess.Start("HttpEcho", "{port} \"" + Path.Combine(Dir, "store") + "\"");
        }

        public void Dispose()
        {
            Echo.Dispose();
            // Cleanup swallows only IOException, so a file still held open does not fail the run.
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    /// <summary>The WebUtils exports called as the native host calls them, against stubs/HttpEcho.</summary>
    public sealed class WebUtilsExportTests : IClassFixture<EchoFixture>
    {
        static readonly Assembly Part = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebUtils.dll"));
        readonly string dir, url, store;

        public WebUtilsExportTests(EchoFixture fixture)
        {
            // xUnit builds a new instance for every test, so each test gets a fresh GUID subfolder
            // for its own files.
            dir = Path.Combine(fixture.Dir, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            url = "http://127.0.0.1:" + fixture.Echo.Port;
            store = Path.Combine(fixture.Dir, "store");
        }

        /// <summary>
        /// The arguments are positional, in the order the native host passes them, and every export
        /// called here returns a string.
        /// </summary>
        internal static string Call(string name, params object[] args) =>
            (string)ExportHost.Program.FindExport(Part, name).Invoke(null, args);

        internal static XElement Info(string xml) => XDocument.Parse(xml).Root.Element("info");

        /// <summary>
        /// Builds a Basic header value from the ASCII Base64 of "user:password".
        /// </summary>
        static string Basic(string user, string password) => "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(user + ":" + password));

        [Fact]
        public void PostMessage_SendsBodyAsBodyAndAuthorizationAsHeader()
        {
            // The arguments are the URL, content type, user, password, body and authorization
            // value.
            var info = Info(Call("postMessage", url + "/api/orders", "application/json", "jan", "tajne", "{\"a\":1}", "Bearer T1"));
            Assert.Equal("200", (string)info.Attribute("statusCode"));
            var response = (string)info.Attribute("response");
            Assert.Contains("\"method\":\"POST\"", response);
            Assert.Contains("\"body\":\"{\\\"a\\\":1}\"", response);
            // The given Authorization value and a Basic header built from the user and password
            // both reach the server, joined into one comma-separated header.
            Assert.Contains("\"Authorization\":\"Bearer T1," + Basic("jan", "tajne") + "\"", response);
        }

        [Fact]
        public void PostMessage2Base64_ReturnsTheReplyBodyAsBase64()
        {
            var info = Info(Call("postMessage2Base64", url + "/pdf", "text/plain", "", "", "hello", "Bearer T2"));
            Assert.Equal("200", (string)info.Attribute("statusCode"));
            // The reply body comes back Base64-encoded in base64Response, and decoding it as UTF-8
            // recovers the echoed JSON.
            var body = Encoding.UTF8.GetString(Convert.FromBase64String((string)info.Attribute("base64Response")));
            Assert.Contains("\"body\":\"hello\"", body);
            // With an empty user and password, only the Bearer value arrives as the Authorization
            // header.
            Assert.Contains("\"Authorization\":\"Bearer T2\"", body);
        }

        [Fact]
        public void GetMessage_SendsGetWithAuthorization()
        {
            var info = Info(Call("getMessage", url + "/api/status?id=5", "application/json", "", "", "Bearer T3"));
            Assert.Equal("200", (string)info.Attribute("statusCode"));
            var response = (string)info.Attribute("response");
            Assert.Contains("\"method\":\"GET\"", response);
            Assert.Contains("\"query\":{\"id\":\"5\"}", response);
            Assert.Contains("\"Authorization\":\"Bearer T3\"", response);
        }

        [Theory]
        [InlineData("postMessage")]
        [InlineData("postMessage2Base64")]
        [InlineData("getMessage")]
        public void HttpError_ReportsStatusAndErrorBody(string export)
        {
            // getMessage has no body argument, so it takes five arguments where the POST exports
            // take six.
            var args = export == "getMessage"
                ? new object[] { url + "/x?status=404", "text/plain", "", "", "" }
                : new object[] { url + "/x?status=404", "text/plain", "", "", "m", "" };
            var info = Info(Call(export, args));
            // A 404 still produces XML: statusCode holds the code, and response holds the error
            // body.
            Assert.Equal("404", (string)info.Attribute("statusCode"));
            Assert.Contains("\"status\":\"404\"", (string)info.Attribute("response"));
        }

        [Theory]
        [InlineData("postMessage")]
        [InlineData("postMessage2Base64")]
        [InlineData("getMessage")]
        public void UnreachableUrl_KeepsStatusMinusOne(string export)
        {
            // FreePort gives a port with nothing listening, so the connection fails, statusCode
            // stays -1 and response carries the error text.
            var dead = "http://127.0.0.1:" + StubProcess.FreePort() + "/x";
            var args = export == "getMessage"
                ? new object[] { dead, "text/plain", "", "", "" }
                : new object[] { dead, "text/plain", "", "", "m", "" };
            var info = Info(Call(export, args));
            Assert.Equal("-1", (string)info.Attribute("statusCode"));
            Assert.NotEqual("", (string)info.Attribute("response"));
        }

        [Fact]
        public void SendMessage_SendsVerbHeadersCookie_AndWritesReplyFiles()
        {
            string replyFile = Path.Combine(dir, "reply.xml"), binaryFile = Path.Combine(dir, "body.bin");
            // The arguments are the verb, URL, content type, accept type, an empty fifth value,
            // the cookie, the authorization value, the body, the reply file, the header XML and
            // the binary file.
            var result = Call("sendMessage", "PUT", url + "/api/doc", "application/json", "application/pdf", "", "SID=42", "Bearer T4",
                "{\"n\":2}", replyFile, "<x><headers><header name=\"X-Firma\" value=\"7\"/><header name=\"X-Pusty\" value=\"\"/></headers></x>", binaryFile);
            // On success the export returns an empty string, writes its XML to replyFile and
            // writes the raw reply body to binaryFile.
            Assert.Equal("", result);
            var info = Info(File.ReadAllText(replyFile));
            Assert.Equal("200", (string)info.Attribute("statusCode"));
            Assert.Equal("", (string)info.Attribute("response"));
            var body = File.ReadAllText(binaryFile);
            Assert.Contains("\"method\":\"PUT\"", body);
            Assert.Contains("\"Accept\":\"application/pdf\"", body);
            Assert.Contains("\"Authorization\":\"Bearer T4\"", body);
            Assert.Contains("\"Cookie\":\"SID=42\"", body);
            Assert.Contains("\"X-Firma\":\"7\"", body);
            // A header whose value is empty in the XML is not sent.
            Assert.DoesNotContain("X-Pusty", body);
            Assert.Contains("\"body\":\"{\\\"n\\\":2}\"", body);
        }

        [Theory]
        [InlineData("/x?status=500", "", "500")]
        [InlineData("/x", "<x><headers>", "Exception")]
        public void SendMessage_ErrorPaths(string path, string headers, string statusCode)
        {
            // With an empty reply-file argument the XML comes back as the return value. A 500
            // reply fills statusDescription, while the unclosed header XML gives statusCode
            // "Exception" and a general-exception response.
            var info = Info(Call("sendMessage", "POST", url + path, "text/plain", "", "", "", "", "m", "", headers, ""));
            Assert.Equal(statusCode, (string)info.Attribute("statusCode"));
            if (statusCode == "500")
                Assert.Equal("[EX]Internal Server Error", (string)info.Attribute("statusDescription"));
            else
                Assert.StartsWith("SendMessage - General Exception=", (string)info.Attribute("response"));
        }

        [Fact]
        public void SendMessage_UnreachableUrl_ReturnsXmlWithMinusOne()
        {
            var dead = "http://127.0.0.1:" + StubProcess.FreePort() + "/x";
            var info = Info(Call("sendMessage", "GET", dead, "", "", "", "", "", "", "", "", ""));
            Assert.Equal("-1", (string)info.Attribute("statusCode"));
        }

        [Fact]
        public void Base64_RoundTripsAFile()
        {
            var file = Path.Combine(dir, "a.bin");
            // Success returns an empty string; the text decodes to the bytes 0, 1, 2 and 255, and
            // WriteFile2Base64String turns them back into the same text.
            Assert.Equal("", Call("WriteBase64StringToFile", file, "AAEC/w=="));
            Assert.Equal(new byte[] { 0, 1, 2, 255 }, File.ReadAllBytes(file));
            var info = Info(Call("WriteFile2Base64String", file));
            Assert.Equal("OK", (string)info.Attribute("status"));
            Assert.Equal("AAEC/w==", (string)info.Attribute("base64String"));
        }

        [Fact]
        public void Base64_ErrorPaths()
        {
            var info = Info(Call("WriteFile2Base64String", Path.Combine(dir, "missing.bin")));
            Assert.Equal("ERROR", (string)info.Attribute("status"));
            Assert.StartsWith("WriteFile2Base64String - General Exception", (string)info.Attribute("errorInfo"));
            // A missing file and text that is not Base64 both yield messages that begin with the
            // export's name; the file reader also sets status to ERROR and puts its message in
            // errorInfo.
            Assert.StartsWith("WriteBase64StringToFile - General Exception", Call("WriteBase64StringToFile", Path.Combine(dir, "b.bin"), "!?"));
        }

        [Fact]
        public void Print2IP_SendsContentToThePrinterPort()
        {
            var printout = Path.Combine(dir, "printout.prn");
            using (var printer = StubProcess.Start("NetPrinter", "{port} \"" + printout + "\""))
            {
                // The printer process writes the data to disk asynchronously, so the test polls up
                // to 50 times at 100 ms, about 5 seconds, until the closing ^XZ appears.
                Assert.Equal("", Call("print2IP", "127.0.0.1", printer.Port, "^XA^FDZL-0042^FS^XZ"));
                for (int i = 0; i < 50 && !(File.Exists(printout) && File.ReadAllText(printout).Contains("^XZ")); i++)
                    System.Threading.Thread.Sleep(100);
                Assert.Contains("^XA^FDZL-0042^FS^XZ", File.ReadAllText(printout));
            }
            // With nothing listening on the port, the return value begins with "[E] Print2IP =>".
            Assert.StartsWith("[E] Print2IP =>", Call("print2IP", "127.0.0.1", StubProcess.FreePort(), "x"));
        }

        /// <summary>wyslijPlikdoCRD against stubs/SqlServer (rules from DATA) and HttpEcho's CRD upload route.</summary>
        string SendToCrd(string data, string query, out string sqlLog)
        {
            string dataFile = Path.Combine(dir, "data.json"), logFile = Path.Combine(dir, "sql.log"), file = Path.Combine(dir, "fv.pdf");
            File.WriteAllText(dataFile, data);
            File.WriteAllText(file, "%PDF faktura");
            using (var sql = StubProcess.Start("SqlServer", "{port} \"" + dataFile + "\" \"" + logFile + "\""))
            {
                // The single PARAMS element carries the connection string for the SqlServer
                // process's port, the upload URL plus query, attachment id 42, the file, and the
                // authorization and cookie values.
                var xml = new XElement("dane", new XElement("PARAMS",
                    new XAttribute("connectionString", "Data Source=127.0.0.1," + sql.Port + ";Initial Catalog=ERP;User ID=u;Password=p;Encrypt=false"),
                    new XAttribute("url", url + "/dmsService/1.0.0/api/Documents/upload" + query),
                    new XAttribute("zalacznikID", "42"), new XAttribute("fileName", file),
                    new XAttribute("authorization", "Bearer CRD"), new XAttribute("cookie", "JSESSIONID=s1")));
                var result = Call("wyslijPlikdoCRD", xml.ToString());
                // A log file that does not exist reads as empty, so callers can still assert on
                // it.
                sqlLog = File.Exists(logFile) ? File.ReadAllText(logFile) : "";
                return result;
            }
        }

        [Fact]
        public void WyslijPlikdoCRD_UploadsFileWithAttributes_AndStoresTheCrdId()
        {
            var info = Info(SendToCrd(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "crd.json")), "", out var log));
            Assert.Equal("OK", (string)info.Attribute("status"));
            var id = (string)info.Attribute("docID");
            Assert.Equal("%PDF faktura", File.ReadAllText(Path.Combine(store, id, "fv.pdf")));
            Assert.Equal("Description=Faktura 7/2024\nDocumentClassId=11\nIndexes[217]=ZL-0042\n", File.ReadAllText(Path.Combine(store, id, "fields.txt")));
            // Carriage returns are stripped so the match works with either line ending; the log
            // shows the attribute procedure called for attachment 42, then an update that stores
            // docID as @crd_id for the same attachment.
            Assert.Contains("EDI.MELNETRA_SPEED2CRD_ATRYBUTY @id_zalaczniki\n  @id_zalaczniki = 42", log.Replace("\r", ""));
            Assert.Contains("update zalaczniki set", log);
            Assert.Contains("  @crd_id = " + id + "\n  @id_zalaczniki = 42", log.Replace("\r", ""));
        }

        [Theory]
        [InlineData("[]", "", "brak atrybutów dla załącznika id = 42")]
        [InlineData(null, "?status=500", "[E] UploadFilesToRemoteUrl = [EXX]")]
        public void WyslijPlikdoCRD_ErrorPaths(string data, string query, string blad)
        {
            data = data ?? File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "crd.json"));
            var info = Info(SendToCrd(data, query, out var log));
            Assert.Equal("-", (string)info.Attribute("status"));
            Assert.StartsWith(blad, (string)info.Attribute("blad"));
            Assert.Equal("0", (string)info.Attribute("docID"));
            Assert.DoesNotContain("update zalaczniki", log);
        }
    }
}
