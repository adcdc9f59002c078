/*
 * Drives KsefClientLib through its exported IsAction and Execute entry points with JSON text, as
 * the native host does. It runs against a local SQL Server process serving db.json and a local
 * KSeF server serving data.json. The fixture first calls IsAction, then points the Mock
 * environment's client at the KSeF server's port, then sends the connection string with the CS
 * action. The SQL server appends each statement it receives to LogFile, and Job returns only the
 * lines added during one call. The job tests search those lines for the JSON that each store
 * procedure received.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Resources;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using KsefClientLib.Http;
using KsefClientLib.KsefApi.Services;
using KsefClientLib.Workflow.Configuration;
using KsefClientLib.Workflow.Hosting;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Newtonsoft.Json.Linq;
using TestSupport;
using Xunit;

namespace KsefClientLib.Tests
{
    /// <summary>
    /// The [ksef] store on the SQL Server stand-in (examples/ksef/db.json) and KSeF on the KsefServer stand-in
    /// (stubs/KsefServer/data.json). The Mock environment's fixed address is localhost:4000; here its container
    /// gets a KsefApiClient on the stand-in's free port through the container's own SetKsefClient.
    /// </summary>
    public sealed class KsefFixture : IDisposable
    {
        /// <summary>
        /// The library whose IsAction and Execute exports are looked up by name.
        /// </summary>
        static readonly Assembly Lib = typeof(KsefClientFactory).Assembly;
        public static string Examples => Path.Combine(StubProcess.RepoRoot, "examples", "ksef");
        public string LogFile { get; } = Path.GetTempFileName();
        public StubProcess Sql { get; }
        public StubProcess Ksef { get; }

        public KsefFixture()
        {
            // {{port}} is an escaped brace, so the argument holds the literal {port} as the other
            // fixtures pass it; the paths are quoted in case they contain spaces.
            Sql = StubProcess.Start("SqlServer", $"{{port}} \"{Path.Combine(Examples, "db.json")}\" \"{LogFile}\"");
            Ksef = StubProcess.Start("KsefServer", $"{{port}} \"{Path.Combine(StubProcess.RepoRoot, "stubs", "KsefServer", "data.json")}\"");
            Assert.Equal(1, IsAction("CS")); // the native host's first call: the exports set up the client factory
            var http = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{Ksef.Port}/") };
            // Only the Mock environment's client is replaced; the port is carried by the
            // HttpClient's base address.
            KsefClientFactory.GetClient(KsefEnvironmentType.Mock).SetKsefClient(new KsefApiClient(new RestClient(http, true), true));
            // CS returns null when it accepts the connection string; Encrypt=false asks for no TLS
            // to the local SQL process.
            Assert.Null(Execute(new JObject { ["action"] = "CS", ["cs"] = $"Data Source=127.0.0.1,{Sql.Port};Initial Catalog=ERP;User ID=sa;Password=x;Encrypt=false" }));
        }

        public static object IsAction(string name)
        {
            // The second slot receives the export's out value, which reflection copies back into
            // the array.
            var args = new object[] { name, null };
            ExportHost.Program.FindExport(Lib, "IsAction").Invoke(null, args);
            return args[1];
        }

        public static string Execute(JObject input)
        {
            var args = new object[] { input.ToString(), null };
            ExportHost.Program.FindExport(Lib, "Execute").Invoke(null, args);
            return (string)args[1];
        }

        /// <summary>Runs the job and returns the store statements it sent (the stand-in's log lines added meanwhile).</summary>
        public string Job(JObject input, out string result)
        {
            // The file length before the call marks where this job's log lines begin.
            long before = new FileInfo(LogFile).Length;
            result = Execute(input);
            // FileShare.ReadWrite lets the log be opened while the server process still holds it
            // open for writing.
            using (var f = new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                f.Position = before;
                return new StreamReader(f).ReadToEnd();
            }
        }

        public void Dispose()
        {
            Sql.Dispose();
            Ksef.Dispose();
        }
    }

    /// <summary>
    /// Each test runs one action through the shared fixture and inspects the result, the statements
    /// it sent, or both.
    /// </summary>
    public class KsefJobsTests : IClassFixture<KsefFixture>
    {
        readonly KsefFixture ksef;
        public KsefJobsTests(KsefFixture fixture) => ksef = fixture;

        /// <summary>
        /// Most jobs take an action name and a user id, 1 by default.
        /// </summary>
        static JObject Action(string name, int userId = 1) => new JObject { ["action"] = name, ["userId"] = userId };

        /// <summary>The @json a store procedure got.</summary>
        static JObject Stored(string log, string procedure) => log.Split('\n')
            .SkipWhile(l => !l.Contains("[ksef].[" + procedure + "]")).Skip(1)
            .Select(l => JObject.Parse(l.Substring(l.IndexOf('=') + 1).Trim())).First();

        /// <summary>
        /// Base64 of the SHA-256 digest, the form in which invoiceHash is stored.
        /// </summary>
        static string Base64Sha256(byte[] data)
        {
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(data));
        }

        [Fact]
        public void OnlineSendEncryptsTheInvoiceIntoASessionThatKsefAccepts()
        {
            var log = ksef.Job(Action("OnlineSend"), out var result);
            Assert.Null(result);
            // Lines starting with // are dropped before parsing; the rule matching
            // GetInvoiceContentBase64 holds the invoice content the job read.
            var rules = JArray.Parse(string.Join("\n", File.ReadAllLines(Path.Combine(KsefFixture.Examples, "db.json")).Where(l => !l.StartsWith("//"))));
            var content = Convert.FromBase64String((string)rules.First(r => (string)r["match"] == "GetInvoiceContentBase64")["rows"][0][0]);
            var invoice = Stored(log, "OnlineInvoiceUpdate");
            // The stored invoiceHash must equal the SHA-256 of that unencrypted content.
            Assert.Equal(10, (int)invoice["status"]);
            Assert.Contains("-EE-", (string)invoice["referenceNumber"]);
            Assert.Equal(Base64Sha256(content), (string)invoice["invoiceHash"]);
            // KSeF decrypted it with the session key, checked hash and size, and counted it a success.
            var session = JObject.Parse(log.Split('\n').Where(l => l.Contains("\"successCount\"")).Last().Split(new[] { '=' }, 2)[1]);
            Assert.Equal(1, (int)session["successCount"]);
            Assert.Contains("-UPO", (string)session["upoReferenceNumber"]);
        }

        [Fact]
        public void OnlineStatusStoresTheKsefNumberOfThePendingInvoice()
        {
            // The status job stores the number KSeF assigned to the pending invoice, with status
            // 20.
            var invoice = Stored(ksef.Job(Action("OnlineStatus"), out _), "OnlineInvoiceUpdate");
            Assert.Equal("1234567890-20261130-0F1E2D3C4B5A-9B", (string)invoice["ksefNumber"]);
            Assert.Equal(20, (int)invoice["status"]);
        }

        [Fact]
        public void OnlineUpoStatusStoresTheInvoiceAndSessionReceipts()
        {
            var log = ksef.Job(Action("OnlineUpoStatus"), out _);
            var invoiceUpo = Stored(log, "OnlineInvoiceUpoUpdate");
            Assert.Equal(30, (int)invoiceUpo["status"]);
            // The invoice receipt is stored as base64; once decoded, it contains the invoice's
            // KSeF number.
            Assert.Contains("<NumerKSeFDokumentu>1234567890-20261130-0F1E2D3C4B5A-9B<", Encoding.UTF8.GetString(Convert.FromBase64String((string)invoiceUpo["upo"])));
            Assert.NotNull((string)Stored(log, "OnlineSessionUpoUpdate")["upo"]);
        }

        [Fact]
        public void DownloadMetadataMovesTheMarkerToTheLastStoredInvoice()
        {
            var metadata = Stored(ksef.Job(Action("DownloadMetadata"), out _), "InvoiceImportMetadataUpdate");
            // Parsing both sides as DateTimeOffset makes the check independent of how the stored
            // timestamp is written.
            Assert.Equal(DateTimeOffset.Parse("2025-01-05T10:00:00+00:00"), DateTimeOffset.Parse((string)metadata["lastTimestamp"]));
            Assert.Equal("9876543210-20250105-0A1B2C3D4E5F-7A", (string)metadata["invoices"][0]["ksefNumber"]);
        }

        [Fact]
        public void DownloadByKsefStoresTheInvoiceXml()
        {
            var content = Stored(ksef.Job(Action("DownloadByKsef"), out _), "InvoiceImportContentUpdate");
            Assert.Contains("<P_2>FV/1/2025</P_2>", Encoding.UTF8.GetString(Convert.FromBase64String((string)content["content"])));
            Assert.Equal("OK", (string)content["statusInfo"]);     // the SHA-256 KSeF gave matches the group's invoiceHash
        }

        [Fact]
        public void UpdateLimitsStoresSessionAndRateLimits()
        {
            var log = ksef.Job(Action("UpdateLimits"), out _);
            // Two procedures are called in one job, and each receives its own JSON.
            Assert.Equal(10000, (int)Stored(log, "SessionLimitsUpdate")["onlineSession"]["maxInvoices"]);
            Assert.Equal(30, (int)Stored(log, "SubjectRateLimitsUpdate")["rateLimits"]["invoiceSend"]["perMinute"]);
        }

        [Fact]
        public void CheckDatabaseStructureCreatesTheTablesOnlyTheMissingObjectsThenTheLimitGroups()
        {
            var log = ksef.Job(new JObject { ["action"] = "CheckDatabaseStructure" }, out var result);
            Assert.Null(result);
            Assert.DoesNotContain("\nGO", log.Replace("\r", ""));   // batches split on the GO lines
            int tables = log.IndexOf("create table [ksef].[AuthCredential]");
            // There is one existence check per procedure or function, 29 in all, and only the
            // objects reported missing are created.
            var checks = Regex.Matches(log, @"object_id\(N'\[ksef\]\.\[\w+\]'\) is null then");
            var created = Regex.Matches(log, @"create (procedure|function) \[ksef\]\.\[(\w+)\]").Cast<Match>().ToList();
            Assert.Equal(29, checks.Count);
            // Every table is created before the first existence check.
            Assert.InRange(tables, 0, checks[0].Index);
            // db.json reports these four missing (object_id is null) and the other 25 present.
            Assert.Equal(new[] { "GetQRCodeI", "InvoiceXmlUpdate", "GetLimitGroups", "RequestSimulation" }, created.Select(m => m.Groups[2].Value));
            int init = log.IndexOf("merge [ksef].[LimitGroup]");
            // The LimitGroup merge comes after every creation and the last check, and the
            // GetLimitGroups call comes after the merge, so the function exists when it is used.
            Assert.True(init > created.Last().Index && init > checks[28].Index);
            Assert.True(log.IndexOf("select [ksef].[GetLimitGroups]()") > init);
        }

        [Theory]
        [InlineData("IfcInvoiceSave", "KsefInvoiceCommit", 7)]
        [InlineData("IfcInvoiceXmlToJson", "KsefInvoiceImportCommit", 30)]
        public void IfcTasksRunTheCommandThenTheCommit(string action, string commit, int recordId)
        {
            var log = ksef.Job(new JObject { ["action"] = action }, out var result);
            // Both tasks return one commit step with their record id; comparing the formatted JSON
            // checks every key and value.
            Assert.Equal(new JObject { ["taskResult"] = new JArray(new JObject { ["step"] = "commit", ["recordId"] = recordId }) }.ToString(), JObject.Parse(result).ToString());
            // \r is removed so the expected text, written with \n, matches the log whatever
            // newline it uses.
            Assert.Contains($"exec [ifc].[{commit}] @context, @data\n  @context = {{\"params\":{{\"recordId\":{recordId}}}}}\n  @data = {{\"type\":\"ok\"}}", log.Replace("\r", ""));
        }

        [Fact]
        public void GetInvoiceQRCodesBuildsTheInvoiceLink()
        {
            ksef.Job(new JObject { ["action"] = "GetInvoiceQRCodes", ["environment"] = -1, ["invoiceId"] = 11, ["userId"] = 1 }, out var result);
            // The link keeps the Mock environment's fixed localhost:4000 address, not the port the
            // client was moved to.
            Assert.Equal("http://localhost:4000/invoice/1234567890/01-12-2026/31Hq4eyeajOkHWIHxfQEUeGILseqMZLarjdNpVi02Uk", (string)JObject.Parse(result)["qrCode1"]);
        }

        [Fact]
        public void GetKsefVersionInfoGivesTheApiAndLibraryVersions()
        {
            var info = JObject.Parse(KsefFixture.Execute(new JObject { ["action"] = "GetKsefVersionInfo", ["environment"] = -1 }));
            Assert.Equal("2.0.0", (string)info["api"]["version"]);
            Assert.Equal("KsefClientLib", (string)info["client"]["name"]);
        }

        /// <summary>
        /// The two tokens differ only in their last segment; the server accepts the first and
        /// rejects the second with code 450.
        /// </summary>
        [Theory]
        [InlineData("20251010-EC-0123456789-ABCDEF0123-FF|nip-1234567890|0a1b2c3d4e5f", null)]
        [InlineData("20251010-EC-0123456789-ABCDEF0123-FF|nip-1234567890|ffffffffffff", "KSeF authentication failed: 450")]
        public void TestCredentialsAuthenticatesWithTheKsefToken(string token, string error)
        {
            var input = JObject.Parse(File.ReadAllText(Path.Combine(KsefFixture.Examples, "test_credentials.json")));
            input["credentials"]["authToken"]["value"] = token;
            var result = KsefFixture.Execute(input);
            // Success returns JSON with a 48-character access token; failure returns plain text,
            // which is checked by how it starts.
            if (error != null)
                Assert.StartsWith(error, result);
            else
                Assert.Equal(48, ((string)JObject.Parse(result)["accessToken"]).Length);
        }

        [Fact]
        public void TestCredentialsAuthenticatesWithTheSignedCertificateRequest()
        {
            var result = KsefFixture.Execute(JObject.Parse(File.ReadAllText(Path.Combine(KsefFixture.Examples, "test_credentials_certificate.json"))));
            Assert.Equal(48, ((string)JObject.Parse(result)["accessToken"]).Length);
        }

        [Theory]
        [InlineData("OnlineSend", 1)]
        [InlineData("onlinesend", 0)]
        public void IsActionKnowsTheActionNames(string name, int expected) => Assert.Equal(expected, KsefFixture.IsAction(name));

        [Fact]
        public void UnknownActionIsRefused() => Assert.Equal("action [Nothing] not supported", KsefFixture.Execute(new JObject { ["action"] = "Nothing" }));
    }

    public class KsefKeysTests
    {
        static string Example(string name) => File.ReadAllText(Path.Combine(KsefFixture.Examples, name));

        /// <summary>
        /// Runs a decrypt example file and takes privateKey from the JSON result.
        /// </summary>
        static string DecryptKey(string file) => (string)JObject.Parse(KsefFixture.Execute(JObject.Parse(Example(file))))["privateKey"];

        [Fact]
        public void DecryptedEcKeyIsTheOriginalKey()
        {
            // Carriage returns and outer whitespace are removed before comparing, so only the PEM
            // content counts.
            Assert.Equal(Example("ec_key.pem").Replace("\r", "").Trim(), DecryptKey("decrypt_ec.json").Replace("\r", "").Trim());
        }

        [Fact]
        public void WrongPasswordIsAnError()
        {
            var input = JObject.Parse(Example("decrypt_rsa.json"));
            input["password"] = "wrong";
            // A wrong password shows up as the padding error from decryption, returned as text
            // instead of thrown.
            Assert.Equal("Bad PKCS7 padding. Invalid length 100.", KsefFixture.Execute(input));
        }

        [Fact]
        public void TestCertificateDescribesTheCertificateAndMatchesTheDecryptedKey()
        {
            var input = JObject.Parse(Example("test_certificate.json"));
            input["privateKey"] = DecryptKey("decrypt_rsa.json");
            var info = JObject.Parse(KsefFixture.Execute(input));
            // The expected serial and fingerprint come from the PEM certificate; the fingerprint
            // is the SHA-256 of its DER bytes in uppercase hex with the dashes removed.
            var cert = new X509Certificate2(Encoding.ASCII.GetBytes(Example("rsa_cert.pem")));
            Assert.Equal("auth", (string)info["type"]);
            Assert.Equal("1234567890", (string)info["subjectNumberKSeF"]);
            Assert.Equal(cert.SerialNumber, (string)info["serialNumber"]);
            using (var sha = SHA256.Create())
                Assert.Equal(BitConverter.ToString(sha.ComputeHash(cert.RawData)).Replace("-", ""), (string)info["fingerprint"]);
        }

        [Fact]
        public void TestCertificateRefusesAKeyOfAnotherCertificate()
        {
            var input = JObject.Parse(Example("test_certificate.json"));
            // The private key from data.json belongs to another certificate, so the pairing check
            // refuses it.
            input["privateKey"] = (string)JObject.Parse(File.ReadAllText(Path.Combine(StubProcess.RepoRoot, "stubs", "KsefServer", "data.json")))["privateKey"];
            Assert.Equal("RSA private key does not match certificate.", KsefFixture.Execute(input));
        }
    }

    public class KsefResourcesTests
    {
        static JObject Example(string name) => JObject.Parse(File.ReadAllText(Path.Combine(KsefFixture.Examples, name)));

        [Fact]
        public void EverySqlResourceParsesAsTSql()
        {
            // Reads the invariant resource set without falling back to parent cultures; only
            // entries starting with KSeF_ or MS_KSeF_ count, 31 in all.
            var set = new ResourceManager("KsefClientLib.Properties.Resources", typeof(KsefClientFactory).Assembly).GetResourceSet(CultureInfo.InvariantCulture, true, false);
            var scripts = set.Cast<DictionaryEntry>().Where(e => ((string)e.Key).StartsWith("KSeF_") || ((string)e.Key).StartsWith("MS_KSeF_")).ToList();
            Assert.Equal(31, scripts.Count);
            foreach (var script in scripts)
            {
                // The true flag starts the parser with quoted identifiers on; any errors are
                // listed with line and column in the assertion message.
                new TSql160Parser(true).Parse(new StringReader((string)script.Value), out IList<ParseError> errors);
                Assert.True(errors.Count == 0, script.Key + ": " + string.Join("; ", errors.Select(e => $"{e.Line}:{e.Column} {e.Message}")));
            }
        }

        /// <summary>
        /// A valid invoice gives an empty JSON array.
        /// </summary>
        [Fact]
        public void ValidateInvoiceAcceptsTheValidSample() => Assert.Equal("[]", KsefFixture.Execute(Example("validate_invoice.json")));

        [Fact]
        public void ValidateInvoiceReportsTheMalformedNipAndTheMissingElementWithTheirLabels()
        {
            var faults = JArray.Parse(KsefFixture.Execute(Example("validate_invoice_wrong.json")));
            // Each fault carries a label and a path. The malformed NIP also reports the pattern it
            // failed, and the missing element reports the schema's list of expected elements.
            Assert.Equal(new[] { "Identyfikator podatkowy NIP /Faktura/Podmiot1/NIP", "Dane faktury /Faktura/Fa" }, faults.Select(f => $"{f["label"]} {f["path"]}"));
            Assert.Equal("[0-9]{10}", (string)faults[0]["patterns"].Single());
            Assert.Contains("List of possible elements expected: 'P_2'", (string)faults[1]["message"]);
        }
    }
}
