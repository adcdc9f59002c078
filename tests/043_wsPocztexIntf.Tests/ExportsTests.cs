/*
 * Drives the wsPocztexIntf assembly's exports through reflection against a PocztexServer stub
 * process. The exports cover parcel tracking, saving shipments into a buffer, sending that buffer
 * as an envelope, printing labels, and the error texts. The class fixture starts the stub once for
 * the class. Its constructor overwrites both service addresses in the assembly's Settings.Default,
 * so the settings read afterwards name the stub, and it must exist before any Call runs. Each
 * export takes one XML string whose Dane element carries the login attributes and arguments, and
 * answers either XML or text starting with ERROR.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using TestSupport;
using Xunit;

namespace wsPocztexIntf.Tests
{
    /// <summary>The PocztexServer stand-in (pocztex.xml); the part's two service address settings point at it.</summary>
    public sealed class PocztexServerFixture : IDisposable
    {
        /// <summary>
        /// The property initializer runs before the constructor body, so Server.Port is already
        /// known when the two addresses are built below.
        /// </summary>
        public StubProcess Server { get; } = StubProcess.Start("PocztexServer", "{port}");

        public PocztexServerFixture()
        {
            // Settings.Default is reached by reflection and cast to SettingsBase, so its string
            // indexer can overwrite each setting by name without a typed reference to the settings
            // class.
            var settings = (SettingsBase)Part.GetType("wsPocztexIntf.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["wsPocztexIntf_webAPI4PP_ElektronicznyNadawca"] = "http://127.0.0.1:" + Server.Port + "/websrv/en.php";
            settings["wsPocztexIntf_api4TT_Sledzenie"] = "http://127.0.0.1:" + Server.Port + "/Sledzenie/services/Sledzenie.SledzenieHttpSoap11Endpoint/";
        }

        /// <summary>
        /// Static, so Call can reach the loaded assembly without a fixture instance; the static
        /// initializer also runs before the constructor above uses it.
        /// </summary>
        public static readonly Assembly Part = Assembly.Load("wsPocztexIntf");

        public void Dispose() => Server.Dispose();
    }

    public class ExportsTests : IClassFixture<PocztexServerFixture>
    {
        /// <summary>
        /// The fixture parameter is unused, but taking it makes xUnit build the fixture, and so
        /// redirect both addresses, before any test of the class runs.
        /// </summary>
        public ExportsTests(PocztexServerFixture fixture) { }

        const string Login = "uzytkownik=\"fenmedor\" haslo=\"pp-2024\"";

        /// <summary>
        /// Finds the export by name and invokes it statically with the single XML argument; XML
        /// answers and ERROR texts alike come back as the returned string.
        /// </summary>
        static string Call(string name, string dane) => (string)ExportHost.Program.FindExport(PocztexServerFixture.Part, name).Invoke(null, new object[] { dane });

        [Theory]
        [InlineData("00659007734210000012", "<status xmlns=\"http://ws.sledzenie.pocztapolska.pl/xsd\">0</status>", "<nazwa>Doręczenie</nazwa>")]
        [InlineData("00659007734210000099", "<status xmlns=\"http://ws.sledzenie.pocztapolska.pl/xsd\">-1</status>", "<danePrzesylki xsi:nil=\"true\"")]
        public void SprawdzPrzesylkeGivesTheParcelsTrack(string numer, string status, string detail)
        {
            // A known number answers status 0 with its events, and an unknown one answers -1 with
            // a nil danePrzesylki, so each case checks the namespaced status and one detail.
            string przesylka = Call("sprawdzPrzesylke", "<Dane numer=\"" + numer + "\" />");
            Assert.Contains(status, przesylka);
            Assert.Contains(detail, przesylka);
        }

        [Fact]
        public void SavedShipmentsAreSentAndTheirLabelsPrinted()
        {
            // All three saves go to buffer 502. The plain letter gives no guid, so its answer
            // carries a 32-digit hex guid, while the registered and courier items keep the guids
            // they were given.
            string list = Call("zapiszList", "<Dane " + Login + " idBufor=\"502\"><listZwyklyType kategoria=\"EKONOMICZNA\" gabaryt=\"GABARYT_A\" masa=\"20\" /></Dane>");
            string polecony = Call("zapiszListPolecony", "<Dane " + Login + " idBufor=\"502\"><przesylkaPoleconaKrajowaType guid=\"P0001\" /></Dane>");
            string kurier = Call("zapiszListKurier48", "<Dane " + Login + " idBufor=\"502\"><przesylkaBiznesowaType guid=\"K0001\" /></Dane>");
            // Captures each answer's numerNadania, which must later appear in the printed label
            // file.
            var numer = new Regex("numerNadania=\"(\\d+)\" guid=\"(\\w+)\"");
            Assert.Matches("guid=\"[0-9A-F]{32}\"", list);
            Assert.Contains("guid=\"P0001\"", polecony);
            Assert.Contains("guid=\"K0001\"", kurier);

            string envelope = Call("sendEnvelope", "<Dane " + Login + " idBufor=\"502\" urzadNadania=\"263255\" />");
            // The envelope id is taken from the idEnvelope attribute of the send answer and passed
            // to the print call.
            string id = Regex.Match(envelope, "idEnvelope=\"(\\d+)\"").Groups[1].Value;
            Assert.Contains("envelopeStatus=\"PRZYJETY\"", envelope);

            string dir = Path.Combine(Path.GetTempPath(), "wsPocztexIntf.Tests");
            Directory.CreateDirectory(dir);
            // The export writes the label into the given folder and answers the file path, which
            // is read back as text so the shipment numbers can be searched.
            string file = Call("wydrukujEtykiete", "<Dane " + Login + " idEnvelope=\"" + id + "\" katalog=\"" + dir + "\" />");
            string pdf = File.ReadAllText(file);
            Assert.StartsWith("%PDF", pdf);
            // Each of the three numbers must be printed, which shows that the envelope carried
            // every save made to buffer 502.
            foreach (string answer in new[] { list, polecony, kurier })
                Assert.Contains(numer.Match(answer).Groups[1].Value, pdf);
        }

        [Fact]
        public void ClearEnvelopeEmptiesTheBuffer()
        {
            // Without idBufor the calls act on buffer 501, as the later error names it;
            // clearEnvelope answers the text True, and sending afterwards reports the buffer empty
            // with code 1004.
            Call("zapiszList", "<Dane " + Login + "><listZwyklyType /></Dane>");
            Assert.Equal("True", Call("clearEnvelope", "<Dane " + Login + " />"));
            Assert.StartsWith("ERROR: 1004 Bufor 501 jest pusty", Call("sendEnvelope", "<Dane " + Login + " urzadNadania=\"260779\" />"));
        }

        /// <summary>
        /// Errors come in two forms: an errorNumber attribute inside the XML answer for saves, or a
        /// text starting with ERROR and the code for the others; buffer 777 answers 1001.
        /// </summary>
        [Theory]
        [InlineData("zapiszListPolecony", "idBufor=\"777\"><przesylkaPoleconaKrajowaType guid=\"X1\" /></Dane>", "errorNumber=\"1001\"")]
        [InlineData("sendEnvelope", "idBufor=\"502\" urzadNadania=\"260779\" />", "ERROR: 1003")]
        [InlineData("wydrukujEtykiete", "idEnvelope=\"1\" katalog=\".\" />", "ERROR: 1005")]
        [InlineData("clearEnvelope", "idBufor=\"777\" />", "ERROR: 1001")]
        public void ServiceErrorsComeBackAsText(string export, string rest, string error) =>
            Assert.Contains(error, Call(export, "<Dane " + Login + " " + rest));

        [Fact]
        public void ARepeatedGuidIsRefused()
        {
            // The first save registers guid D0001 in the default buffer, and the identical second
            // save answers errorNumber 1002.
            Call("zapiszList", "<Dane " + Login + "><listZwyklyType guid=\"D0001\" /></Dane>");
            Assert.Contains("errorNumber=\"1002\"", Call("zapiszList", "<Dane " + Login + "><listZwyklyType guid=\"D0001\" /></Dane>"));
        }

        /// <summary>The service's 401 refusal (Mono's web services leave that message's {0}: {1} unfilled).</summary>
        [Fact]
        public void AWrongLoginIsAnError() =>
            Assert.Matches(@"^ERROR: The request failed with HTTP status (401: Unauthorized|\{0\}: \{1\})\.$", Call("clearEnvelope", "<Dane uzytkownik=\"fenmedor\" haslo=\"zle\" />"));
    }
}
