/*
 * Runs dpd.DPD in a separate AppDomain and calls it through the IDPD interface, as the COM host
 * does. The domain's configuration, written to a temporary file, points the three web-service
 * proxies at a local DpdServer process. DpdHost owns the server, the domain and the config file
 * for the whole test class. Each test gets a newly initialised DPD from Create and its own output
 * directory for labels and protocols. Calls cross into the domain through Host and Remote, both
 * MarshalByRefObject, so the DPD object stays inside the host domain.
 */
using System;
using System.IO;
using TestSupport;
using Xunit;

namespace dpd.Tests
{
    /// <summary>
    /// dpd.DPD as the COM host uses it, in a domain of its own whose config (the host's) points the three
    /// proxies at stubs/DpdServer.
    /// </summary>
    public sealed class DpdHost : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor, so the server's port is known when the
        /// config is written.
        /// </summary>
        readonly StubProcess server = StubProcess.Start("DpdServer", "{port} dpd.xml");
        readonly AppDomain domain;
        readonly string config = Path.GetTempFileName();

        public DpdHost()
        {
            string url = "http://127.0.0.1:" + server.Port + "/";
            // Each appSettings key is a proxy's setting name, and each value is the server's base
            // URL plus that service's path.
            File.WriteAllText(config, "<configuration><appSettings>" +
                "<add key=\"dpd.pl.com.dpd.dpdservicesdemo.DPDPackageObjServicesService\" value=\"" + url + "DPDPackageObjServices\" />" +
                "<add key=\"dpd.ws_dpd_ucsweb_parcel.UCSParcels\" value=\"" + url + "UCSParcels\" />" +
                "<add key=\"dpd.ws_dpd_ucsweb_event.UCSEvents\" value=\"" + url + "UCSEvents\" />" +
                "</appSettings></configuration>");
            // The config file must be written before the domain is created, since the domain reads
            // it from AppDomainSetup.ConfigurationFile; ApplicationBase is the test directory, so
            // the domain loads the same assemblies.
            domain = AppDomain.CreateDomain("host", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
        }

        /// <summary>A new dpd.DPD in the host domain, as the COM host creates it, after Initialize.</summary>
        public IDPD Create()
        {
            // Host is created inside the domain and returned as a proxy; its Dpd property builds a
            // Remote there, so the IDPD handed back is a proxy too.
            var dpd = ((DpdTests.Host)domain.CreateInstanceAndUnwrap(typeof(DpdTests.Host).Assembly.FullName, typeof(DpdTests.Host).FullName)).Dpd;
            // Every instance gets the same login and ids; the rejected-login test re-initialises
            // its own instance afterwards.
            dpd.Initialize("test", "thetu4Ee", 1495, 1495);
            return dpd;
        }

        public void Dispose()
        {
            // The domain is unloaded first, then the server it used is stopped, then its config
            // file is deleted.
            AppDomain.Unload(domain);
            server.Dispose();
            File.Delete(config);
        }
    }

    /// <summary>
    /// dpd.DPD as the COM host uses it, in a domain of its own whose config (the host's) points the three
    /// proxies at stubs/DpdServer.
    /// </summary>
    public class DpdTests : IClassFixture<DpdHost>, IDisposable
    {
        readonly IDPD dpd;
        /// <summary>
        /// A new directory for each test instance; the trailing slash matters because filenames in
        /// responses are compared against dir plus the file name.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "dpd_" + Guid.NewGuid().ToString("N")) + "/";

        public DpdTests(DpdHost host)
        {
            Directory.CreateDirectory(dir);
            dpd = host.Create();
        }

        /// <summary>
        /// Recursive delete, so the PDFs each test wrote go too.
        /// </summary>
        public void Dispose() => Directory.Delete(dir, true);

        public class Host : MarshalByRefObject
        {
            /// <summary>
            /// Forwards each IDPD member to a DPD it owns; as a MarshalByRefObject, only a proxy to
            /// it reaches the test domain.
            /// </summary>
            class Remote : MarshalByRefObject, IDPD
            {
                readonly DPD d = new DPD();
                public void test() => d.test();
                public void Initialize(string login, string password, int masterFid, int Fid) => d.Initialize(login, password, masterFid, Fid);
                public string GenerateSpedLabels(string Dane) => d.GenerateSpedLabels(Dane);
                public string GenerateProtocol(string Dane) => d.GenerateProtocol(Dane);
                public string GetStatusByParcelNumber(string l, string p, string n) => d.GetStatusByParcelNumber(l, p, n);
                public string GetStatusByParcelDate(string l, string p, DateTime t) => d.GetStatusByParcelDate(l, p, t);
                public string GetStatusByEventDate(string l, string p, DateTime t, string k) => d.GetStatusByEventDate(l, p, t, k);
            }
            public IDPD Dpd => new Remote();
        }

        // Registers the sample shipment; returns its package id and its two waybills.
        (string package, string first, string second) Register(out string response)
        {
            response = dpd.GenerateSpedLabels(Shipment());
            // Each package element carries packageID, parcelId and waybill. The first match gives
            // the package id and the first waybill, and the second match gives the second waybill,
            // so the response must list at least two parcels.
            var m = System.Text.RegularExpressions.Regex.Matches(response, "packageID=\"(\\d+)\" parcelId=\"\\d+\" waybill=\"(\\d+)\"");
            return (m[0].Groups[1].Value, m[0].Groups[2].Value, m[1].Groups[2].Value);
        }

        /// <summary>
        /// A two-parcel shipment; weight2 lets a test make the second parcel invalid, for example
        /// with "0".
        /// </summary>
        string Shipment(string weight2 = "3") =>
            "<dane><params path='" + dir + "'/><header ref_5='0' produkcja='0' ilosc='2' uwagi='u' nr_przesylki='Z/1' ref_poi='P' ref_1='R'/>" +
            "<addressSender company='FenmeDor' address='Polna 1' city='Warszawa' postalCode='02495' countryCode='PL' phone='22'/>" +
            "<addressReceiver company='Odbiorca' name='Jan' address='Leśna 2' city='Kraków' postalCode='30001' countryCode='PL' phone='12-345'/>" +
            "<uslugi cod='1' cod_cur='PLN' cod_val='100.50' dostawa_do_1200='1'/>" +
            "<parcel content='c' paczki_ref='A1' weight='2.5'/><parcel content='c' paczki_ref='A2' weight='" + weight2 + "'/></dane>";

        [Fact]
        public void GenerateSpedLabels_RegistersPackageAndSavesLabel()
        {
            var (package, first, second) = Register(out string response);

            // The label file is saved in dir under a name that starts with dpd_etyk4_ and the
            // first waybill.
            Assert.StartsWith("<response><info status=\"OK\" filename=\"" + dir + "dpd_etyk4_" + first + "_", response);
            Assert.Contains("<package lp=\"2\" packageID=\"" + package + "\"", response);
            string pdf = File.ReadAllText(Directory.GetFiles(dir, "dpd_etyk4_*.pdf")[0]);
            // The PDF text draws the waybills one under the other: "0 -16 Td" moves the text
            // position 16 units down between them.
            Assert.Contains("(" + first + ") Tj 0 -16 Td (" + second + ")", pdf);
        }

        [Fact]
        public void GenerateProtocol_SavesTheProtocolOfRegisteredPackages()
        {
            string package = Register(out _).package;

            string response = dpd.GenerateProtocol("<dane><params path='" + dir + "'/><header ilosc='1' produkcja='0' trasa_krajowa='1'/><packageId ID='" + package + "'/></dane>");

            string document = System.Text.RegularExpressions.Regex.Match(response, "documentId=\"(\\d+)\"").Groups[1].Value;
            // The protocol file name carries the documentId from the response, and exactly one
            // such file must exist.
            Assert.Single(Directory.GetFiles(dir, "dpd_prokotol_" + document + "_*.pdf"));
        }

        [Fact]
        public void GenerateProtocol_UnknownPackage_ReportsServiceStatus()
        {
            // An unknown package gives the service's status with an empty filename, not an
            // exception.
            Assert.Equal("<response><info status=\"NOT_FOUND\" filename=\"\"  /> </response>",
                dpd.GenerateProtocol("<dane><params path='" + dir + "'/><header ilosc='1' produkcja='0'/><packageId ID='1'/></dane>"));
        }

        [Fact]
        public void GenerateSpedLabels_InvalidParcel_ReturnsServiceStatusAndReason()
        {
            string response = dpd.GenerateSpedLabels(Shipment(weight2: "0"));

            // The service's reason follows the status after Environment.NewLine inside the info
            // attribute.
            Assert.Equal("<response><info status=\"INCORRECT_DATA\" info=\"INCORRECT_DATA" + Environment.NewLine + "Waga paczki musi być większa od zera\" /></response>", response);
        }

        [Fact]
        public void GenerateSpedLabels_RejectedLogin_ReturnsStageOfError()
        {
            dpd.Initialize("test", "wrong", 1495, 1495);

            // The error text names the stage that failed and the exception type, XML-escaped as
            // =&gt;.
            Assert.Contains("info=\"[E] etap = wywołanie generatePackagesNumbersV1 =&gt; DisabledAccountException", dpd.GenerateSpedLabels(Shipment()));
        }

        [Fact]
        public void GenerateSpedLabels_Reprint_ByWaybill()
        {
            var (package, _, second) = Register(out _);

            // A reprint passes the package id in ref_5 and one waybill; it writes a second label
            // file, so dir then holds two.
            string response = dpd.GenerateSpedLabels("<dane><params path='" + dir + "'/><header ref_5='" + package + "'/><printparcel waybill='" + second + "'/><addressReceiver countryCode='PL'/></dane>");

            Assert.StartsWith("<response><info status=\"OK\"", response);
            Assert.Equal(2, Directory.GetFiles(dir, "dpd_etyk4_*.pdf").Length);
        }

        [Fact]
        public void Tracking_ReturnsTheServicesEvents()
        {
            Assert.Contains("description=\"Przesyłka doręczona\"", dpd.GetStatusByParcelNumber("test", "thetu4Ee", "0000368021501U"));
            Assert.Contains("0000368021502U", dpd.GetStatusByParcelDate("test", "thetu4Ee", new DateTime(2024, 3, 5)));
            // Filtered by the date and the given key, the events include code 190101 but not the
            // second parcel.
            string events = dpd.GetStatusByEventDate("test", "thetu4Ee", new DateTime(2024, 3, 5), "FENMEDOR");
            Assert.Contains("code=\"190101\"", events);
            Assert.DoesNotContain("0000368021502U", events);
        }
    }
}
