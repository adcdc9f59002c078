/*
 * Calls the library's exports through ExportHost against a stub web server and checks the info
 * element of the XML they return. BpsFixture creates a unique temp folder ending in '/' and makes
 * it the current directory for the class, so files written by relative path, such as
 * last.response.xml, land there. Its Dispose restores the old directory before deleting the
 * folder. Call wraps the given attributes in a params element, together with that folder as path
 * and testy='1'.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Linq;
using TestSupport;
using Xunit;

namespace bpsPOD.Tests
{
    /// <summary>stubs/BpsServer, and a folder of its own as the output path and the working folder.</summary>
    public sealed class BpsFixture : IDisposable
    {
        public StubProcess Server { get; } = StubProcess.Start("BpsServer", "{port}");
        /// <summary>
        /// The trailing '/' lets tests append file names directly, as in fx.Dir + "fv.pdf".
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "bpspod-" + Guid.NewGuid().ToString("N")) + "/";
        /// <summary>
        /// Captured when the field is initialised, before the constructor changes the directory, so
        /// Dispose can restore it.
        /// </summary>
        readonly string cwd = Directory.GetCurrentDirectory();

        public BpsFixture()
        {
            Directory.CreateDirectory(Dir);
            Directory.SetCurrentDirectory(Dir);
        }

        public void Dispose()
        {
            // Restored before the delete, because Windows will not remove a folder that is still
            // the process's working directory.
            Directory.SetCurrentDirectory(cwd);
            Server.Dispose();
            Directory.Delete(Dir, true);
        }
    }

    public class BpsPodTests : IClassFixture<BpsFixture>
    {
        readonly BpsFixture fx;
        public BpsPodTests(BpsFixture fx) => this.fx = fx;

        /// <summary>
        /// Parses the export's returned string as XML and returns its info child; a reply without
        /// one gives null.
        /// </summary>
        XElement Call(string export, string attributes) =>
            XElement.Parse((string)ExportHost.Program.FindExport(typeof(bpsPOD).Assembly, export)
                .Invoke(null, new object[] { "<x><params path='" + fx.Dir + "' testy='1' " + attributes + "/></x>" })).Element("info");

        string Pod(string id) => "podID='" + id + "' wsUrl='http://127.0.0.1:" + fx.Server.Port + "/CustomLanritraDataProviderWS.svc/anonymous'";

        /// <summary>
        /// Points at a different service path on the same stub than Pod. docTypeId is the only
        /// value the tests vary: 5 is accepted and 6 is refused.
        /// </summary>
        string Attachment(string file, int docTypeId) => "fileName='" + file + "' wsUrl='http://127.0.0.1:" + fx.Server.Port +
            "/Webservice_8_3.svc' companyId='1' docTypeId='" + docTypeId + "' workFlowId='7' nrJOB='JOB/42'";

        [Fact]
        public void GetPODDocument_SavesThePodsPdfFromTheReply()
        {
            var info = Call("getPODDocument", Pod("1001"));
            Assert.Equal("OK", (string)info.Attribute("status"));
            var file = (string)info.Attribute("filename");
            Assert.StartsWith(fx.Dir + "pod_", file);
            Assert.Equal("%PDF-1.4\n% POD-1001 proof of delivery\n%%EOF\n", File.ReadAllText(file));
            Assert.Contains("<binaryData>", File.ReadAllText(fx.Dir + "last.response.xml"));
        }

        [Fact]
        public void GetPODDocument_UnknownPodIsNotOk()
        {
            Assert.Equal("NO-OK", (string)Call("getPODDocument", Pod("999")).Attribute("status"));
        }

        [Fact]
        public void SendAttachment_StartsTheWorkflowWithTheFileAndJobNumber()
        {
            File.WriteAllText(fx.Dir + "fv.pdf", "%PDF-1.4 faktura");
            var info = Call("sendAttachment", Attachment(fx.Dir + "fv.pdf", 5));
            Assert.Equal("OK", (string)info.Attribute("status"));
            // On success, bpsId carries the id the stub assigned, which is above 9000.
            Assert.True((int)info.Attribute("bpsId") > 9000);
            // the form's first text attribute is the document kind, the third the job number
            Assert.Contains(": FV-Proforma||JOB/42; plik.PDF (16 bytes)", fx.Server.Output);
        }

        [Fact]
        public void SendAttachment_TheServicesRefusalIsReported()
        {
            File.WriteAllText(fx.Dir + "fv.pdf", "%PDF-1.4 faktura");
            var info = Call("sendAttachment", Attachment(fx.Dir + "fv.pdf", 6));
            // A refusal comes back as status "False", with the service's message after "EX => ".
            Assert.Equal("False", (string)info.Attribute("status"));
            Assert.Equal("EX => Unknown workflow 1/6/7", (string)info.Attribute("info"));
        }

        [Fact]
        public void SendAttachment_MissingFileIsNotSent()
        {
            // The file is never written, so the export reports it missing.
            var info = Call("sendAttachment", Attachment(fx.Dir + "missing.pdf", 5));
            Assert.Equal("error", (string)info.Attribute("status"));
            Assert.Equal("plik nie istnieje => " + fx.Dir + "missing.pdf", (string)info.Attribute("info"));
        }
    }
}
