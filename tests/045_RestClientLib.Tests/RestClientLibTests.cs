/*
 * Tests RestClientLib's exports the way a native host calls them, and the rules of
 * fenmeDor.WebClient, against an HttpEcho stub process that answers with JSON describing the
 * request it received. Call passes the input and a null slot as the argument array and reads the
 * export's answer from the second slot afterwards. Each export therefore hands its result back
 * through an out parameter. Execute serialises an anonymous object to JSON, so the property names
 * written in each test form the request format. The second class checks the web client's extra
 * headers, status handling and Basic authentication directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using TestSupport;
using Xunit;

namespace RestClientLib.Tests
{
    /// <summary>
    /// One echo process serves every test of a class that takes this fixture; Url ends in a slash,
    /// so request paths are appended directly.
    /// </summary>
    public sealed class EchoFixture : IDisposable
    {
        public StubProcess Server { get; } = StubProcess.Start("HttpEcho", "{port}");
        public string Url => "http://127.0.0.1:" + Server.Port + "/";
        public void Dispose() => Server.Dispose();
    }

    /// <summary>RestClientLib's exports as the native host calls them, against stubs/HttpEcho.</summary>
    public class RestClientLibTests : IClassFixture<EchoFixture>
    {
        static readonly Assembly Lib = Assembly.Load("RestClientLib");
        readonly EchoFixture echo;
        public RestClientLibTests(EchoFixture echo) => this.echo = echo;

        static object Call(string export, object input)
        {
            // The second element receives the export's out value during Invoke; reading args[1]
            // afterwards is how that value is obtained through reflection.
            var args = new[] { input, null };
            ExportHost.Program.FindExport(Lib, export).Invoke(null, args);
            return args[1];
        }

        /// <summary>
        /// Anonymous-object property names become the JSON keys exactly as written, so names such
        /// as content_type or bodyDecodeFromBase64 must match the keys the export reads.
        /// </summary>
        static string Execute(object input) => (string)Call("Execute", JObject.FromObject(input).ToString());

        [Theory]
        [InlineData("RequestExecute", 1)]
        [InlineData("requestexecute", 0)]
        [InlineData("Matrix", 0)]
        public void IsActionKnowsRequestExecute(string name, int expected)
        {
            // The match is case-sensitive: only RequestExecute answers 1, and both the lower-case
            // spelling and any other name answer 0.
            Assert.Equal(expected, Call("IsAction", name));
        }

        [Fact]
        public void PostSendsParametersHeadersAndBody()
        {
            // Parameters and headers each appear in two shapes, a name/value pair and a single
            // property whose name is the key; the echo shows that both shapes reach the server.
            var output = JObject.Parse(Execute(new
            {
                action = "RequestExecute",
                request = new
                {
                    method = "POST", uri = echo.Url + "orders", accept = "application/json",
                    parameters = new object[] { new { name = "q", value = "a b" }, new { page = "2" } },
                    headers = new object[] { new { name = "X-Api-Key", value = "k1" }, new { X_Trace = "t7" } },
                    body = "{\"order\":42,\"city\":\"Kraków\"}", content_type = "application/json"
                }
            }));
            var got = output["response"];
            Assert.Equal(200, (int)output["status"]);
            // The query keeps the parameters in the order given, from both shapes, and encodes the
            // space in a b as a plus.
            Assert.Equal("/orders?q=a+b&page=2", (string)got["url"]);
            Assert.Equal("k1", (string)got["headers"]["X-Api-Key"]);
            Assert.Equal("t7", (string)got["headers"]["X_Trace"]);
            Assert.Equal("application/json", (string)got["headers"]["Accept"]);
            Assert.Equal("{\"order\":42,\"city\":\"Kraków\"}", (string)got["body"]);
            // The output headers are a list of lines, and the echo's content type comes back with
            // a UTF-8 charset.
            Assert.Contains("content-type: application/json; charset=utf-8", output["headers"].Select(h => (string)h));
        }

        [Theory]
        [InlineData("GET")]
        [InlineData("PUT")]
        [InlineData("DELETE")]
        public void OtherMethodsAreSentAsNamed(string method)
        {
            var output = JObject.Parse(Execute(new { action = "RequestExecute", request = new { method, uri = echo.Url + "orders/42", body = "{}" } }));
            Assert.Equal(method, (string)output["response"]["method"]);
            // Only PUT carries the given body; GET and DELETE arrive with an empty body even
            // though one is supplied.
            Assert.Equal(method == "PUT" ? "{}" : "", (string)output["response"]["body"]);
        }

        [Fact]
        public void Base64BodyIsSentAsRawBytes()
        {
            // With bodyDecodeFromBase64 the body text is decoded and sent as raw bytes. The echo's
            // bodyBase64 re-encodes what arrived, so the round trip matches, and Content-Length
            // counts the decoded bytes rather than the text.
            var output = JObject.Parse(Execute(new { action = "RequestExecute", request = new { method = "POST", uri = echo.Url + "upload", body = "AAECA//+/Q==", content_type = "application/octet-stream", bodyDecodeFromBase64 = true } }));
            Assert.Equal("AAECA//+/Q==", (string)output["response"]["bodyBase64"]);
            Assert.Equal("7", (string)output["response"]["headers"]["Content-Length"]);
        }

        [Fact]
        public void BinaryResponseComesAsBase64WithSizeAndSha256()
        {
            var bytes = new byte[] { 0, 1, 2, 0xff, 0x10 };
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, bytes);
            // A file URI is fetched directly, without the echo. With octetStreamAsBase64 the
            // response is the content in Base64, and content_info holds its byte count and its
            // SHA-256 in Base64; here the five bytes give size 5.
            var output = JObject.Parse(Execute(new { action = "RequestExecute", octetStreamAsBase64 = true, request = new { method = "GET", uri = new Uri(file).AbsoluteUri } }));
            File.Delete(file);
            Assert.Equal(Convert.ToBase64String(bytes), (string)output["response"]);
            Assert.Equal(5, (int)output["content_info"]["size"]);
            Assert.Equal(Convert.ToBase64String(SHA256.Create().ComputeHash(bytes)), (string)output["content_info"]["sha256"]);
        }

        [Fact]
        public void ResponseIsSavedToTheOutputFile()
        {
            string file = Path.GetTempFileName();
            // With output_file_name the response body goes to that file, where the echo's JSON
            // records the requested path.
            Execute(new { action = "RequestExecute", request = new { method = "GET", uri = echo.Url + "report", output_file_name = file } });
            Assert.Equal("/report", (string)JObject.Parse(File.ReadAllText(file))["path"]);
            File.Delete(file);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Non2xxGivesTheErrorAndWithErrorInResponseTheResponseToo(bool errorInResponse)
        {
            // The echo answers with the status given in the query. When errorInResponse is false,
            // the result is only the WebException message. When it is true, the result is a JSON
            // object with status, error and the echoed body, whose path excludes the query.
            string result = Execute(new { action = "RequestExecute", errorInResponse, request = new { method = "GET", uri = echo.Url + "missing?status=404" } });
            if (!errorInResponse)
                Assert.Equal("The remote server returned an error: (404) Not Found.", result);
            else
            {
                var output = JObject.Parse(result);
                Assert.Equal(404, (int)output["status"]);
                Assert.Contains("404", (string)output["error"]);
                Assert.Equal("/missing", (string)output["response"]["path"]);
            }
        }

        [Fact]
        public void UnknownActionIsReported()
        {
            // Any action other than RequestExecute answers this text, with the action's name in
            // brackets.
            Assert.Equal("action [Other] not supported", Execute(new { action = "Other" }));
        }
    }

    /// <summary>Rules of 011's fenmeDor.WebClient that the jobs of 040 and 045 rest on.</summary>
    public class WebClientRules : IClassFixture<EchoFixture>
    {
        readonly EchoFixture echo;
        public WebClientRules(EchoFixture echo) => this.echo = echo;

        [Fact]
        public void ExtraHeadersAreSentOnlyWhenNotSkipped()
        {
            // A client built from the base URL alone keeps the Skip flags as constructed, and
            // X-Limit is absent even though xDepth is passed.
            var plain = new fenmeDor.WebClient(echo.Url, null, null);
            Assert.Null(JObject.Parse(plain.GET("h", xDepth: 2))["headers"]["X-Limit"]);
            // With every Skip flag cleared, the client sends X-Limit 500, which it also records in
            // LastLimit, X-Depth from the argument and If-Modified-Since as an HTTP date; a POST
            // also sends X-FullResult 1.
            var full = new fenmeDor.WebClient(echo.Url, null, null) { SkipXLimit = false, SkipXDepth = false, SkipXFullResult = false, SkipIfModifiedSince = false };
            var got = JObject.Parse(full.GET("h", ifModifiedSince: new DateTime(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc), xDepth: 2))["headers"];
            Assert.Equal("500", (string)got["X-Limit"]);
            Assert.Equal(500, full.LastLimit);
            Assert.Equal("2", (string)got["X-Depth"]);
            Assert.Contains("02 Jan 2024", (string)got["If-Modified-Since"]);
            Assert.Equal("1", (string)JObject.Parse(full.POST("h", postData: "x"))["headers"]["X-FullResult"]);
        }

        [Theory]
        [InlineData(201, false)]
        [InlineData(404, true)]
        [InlineData(500, true)]
        public void Any2xxIsAcceptedOtherStatusesThrowWithTheBodyKept(int status, bool throws)
        {
            var client = new fenmeDor.WebClient(echo.Url, null, null);
            // The status query parameter makes the echo answer with that code. 201 is accepted,
            // while 404 and 500 throw a WebException, yet LastStatus and LastResponseContent hold
            // the answer in every case.
            var error = Record.Exception(() => client.DELETE("s", new fenmeDor.UriQueryParams { { "status", status } }));
            Assert.Equal(throws, error is WebException);
            Assert.Equal(status, client.LastStatus);
            Assert.Equal("DELETE", (string)JObject.Parse(client.LastResponseContent)["method"]);
        }

        [Fact]
        public async Task BasicCredentialsAnswerTheServersChallenge()
        {
            // A free port is taken so the listener can be bound here, outside the echo process.
            int port = StubProcess.FreePort();
            // the challenge is answered here, not by the listener (Mono's own 401 can leave GetContext waiting)
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                var served = Task.Run(() =>
                {
                    var context = listener.GetContext();
                    // Each request without an Authorization header gets a 401 with a Basic
                    // challenge, and the loop keeps waiting for the retry that carries
                    // credentials.
                    while (context.Request.Headers["Authorization"] == null)
                    {
                        context.Response.StatusCode = 401;
                        context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"erp\"");
                        context.Response.Close();
                        context = listener.GetContext();
                    }
                    // Skips the six characters of the Basic scheme prefix, decodes the rest, and
                    // sends the resulting user:password back as the body.
                    string login = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(context.Request.Headers["Authorization"].Substring(6)));
                    var bytes = System.Text.Encoding.UTF8.GetBytes(login);
                    context.Response.ContentType = "text/plain; charset=utf-8";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                });
                // The client answers the challenge with its user and password, so GET returns the
                // two joined by a colon.
                var client = new fenmeDor.WebClient("http://127.0.0.1:" + port + "/", "erp", "s3cret");
                Assert.Equal("erp:s3cret", client.GET("secure"));
                // Awaiting the listener task surfaces any exception it raised before the listener
                // is disposed.
                await served;
            }
        }
    }
}
