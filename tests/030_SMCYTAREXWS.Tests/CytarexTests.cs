/*
 * Calls the exported routines of the SMCYTAREXWS library the way a native host does, against a
 * local CytarexServer process loaded with cytarex.xml. CytarexHost starts the server once per test
 * class and sets the library's FkApi address setting to that server. Each routine is found by name
 * with ExportHost.Program.FindExport and invoked statically with an XML string in and the result
 * read from the second, out argument. The tests compare exact response text and use Saldo to see
 * what a registration booked.
 */
using System;
using System.Configuration;
using System.Reflection;
using TestSupport;
using Xunit;

namespace SM_CYTAREX_WS.Tests
{
    /// <summary>
    /// The stand-in, with the library's FkApi setting (test mode) at its address as a host's config would
    /// give it; the routines are called as the host reaches them (static, Dane in, Wynik out).
    /// </summary>
    public sealed class CytarexHost : IDisposable
    {
        readonly StubProcess server = StubProcess.Start("CytarexServer", "{port} cytarex.xml");
        public string Url => "http://127.0.0.1:" + server.Port + "/Cytarex/FkApiManagment";
        /// <summary>
        /// Loaded once, so the Settings object changed in the constructor is the same one the
        /// routines read later.
        /// </summary>
        static readonly Assembly library = Assembly.Load("SMCYTAREXWS");

        public CytarexHost()
        {
            // Settings.Default is reached by reflection. Writing through the SettingsBase indexer
            // changes the in-memory value; Save is never called.
            var settings = (SettingsBase)library.GetType("SM_CYTAREX_WS.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["SM_CYTAREX_WS_cytarexSoap_FkApi"] = Url;
        }

        public string Call(string name, string dane)
        {
            // The second slot starts as null and receives the out value, because Invoke copies out
            // arguments back into the array.
            var args = new object[] { dane, null };
            ExportHost.Program.FindExport(library, name).Invoke(null, args);
            return (string)args[1];
        }

        public void Dispose() => server.Dispose();
    }

    public class CytarexTests : IClassFixture<CytarexHost>
    {
        readonly CytarexHost host;
        public CytarexTests(CytarexHost host) { this.host = host; }

        string Params => "<params testy='0' url='" + host.Url + "'/>";

        [Fact]
        public void Saldo_SumsTheUnsettledDocuments()
        {
            Assert.Equal("<response><info status=\"OK\" saldo=\"400.00\" /></response>",
                host.Call("Saldo", "<x>" + Params + "<kontrahent kontrahID='7792345678'/></x>"));
        }

        [Theory]
        [InlineData("FakturaSprzedazy", "1111111101", "100.25")]
        [InlineData("FakturaZakupu", "1111111102", "-100.25")]
        [InlineData("Korekta", "1111111103", "-100.25")]
        public void RejestrujDokument_InTestMode_BooksTheInvoiceOfItsKind(string rodzaj, string nip, string saldo)
        {
            // This request has no params element, so the address comes from the settings. The
            // document kind decides the sign: a sales invoice adds 100.25, while a purchase or a
            // correction gives -100.25.
            string registered = host.Call("RejestrujDokument", "<x><header idDokumentu='R" + nip + "' numerDokumentu='FV/" + nip + "' rodzajDokumentu='" + rodzaj +
                "' dataDokumentu='2024-04-02' wartoscBrutto='100.25'/><kontrahent kontrahID='N" + nip + "' nazwa='Nowy' nip='" + nip + "'/></x>");

            // The double space and the trailing space are part of the exact response text.
            Assert.Equal("<response><info status=\"OK\"  /> </response>", registered);
            Assert.Contains("saldo=\"" + saldo + "\"", host.Call("Saldo", "<x>" + Params + "<kontrahent kontrahID='" + nip + "'/></x>"));
        }

        [Fact]
        public void RejestrujDokument_ServiceFault_IsTheStatus()
        {
            string dane = "<x>" + Params + "<header idDokumentu='DUP1' rodzajDokumentu='FakturaSprzedazy' wartoscBrutto='1'/><kontrahent kontrahID='K100'/></x>";
            host.Call("RejestrujDokument", dane);

            // The first call registers DUP1, so the second one returns the service's fault text as
            // its status.
            Assert.Equal("<response><info status=\"Dokument o identyfikatorze DUP1 już istnieje\"  /> </response>", host.Call("RejestrujDokument", dane));
        }
    }
}
