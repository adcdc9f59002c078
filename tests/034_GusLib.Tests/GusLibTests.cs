/*
 * Calls GusLib.Main.GetCompanyInfo against a local GusServer process over HTTPS and checks the XML
 * or the status text it returns. The fixture starts the server once for the test class. It also
 * sets a process-wide certificate callback, so HTTPS requests from this process accept only a
 * certificate whose thumbprint equals that of gus.crt.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using TestSupport;
using Xunit;

public sealed class GusServerFixture : IDisposable
{
    public StubProcess Stub { get; }
    public string Url => "https://127.0.0.1:" + Stub.Port + "/wsBIR/UslugaBIRzewnPubl.svc";
    public const string Key = "abcde12345abcde12345";

    public GusServerFixture()
    {
        // The test process trusts the stand-in's own certificate, as a host trusts the real service's.
        var trusted = new X509Certificate2(Path.Combine(StubProcess.RepoRoot, "stubs", "GusServer", "gus.crt"));
        // ServicePointManager applies this to the whole process; a null certificate is rejected
        // before the thumbprints are compared.
        ServicePointManager.ServerCertificateValidationCallback = (s, cert, chain, errors) =>
            cert != null && new X509Certificate2(cert).Thumbprint == trusted.Thumbprint;
        Stub = StubProcess.Start("GusServer", "{port} gus.xml");
    }

    public void Dispose() => Stub.Dispose();
}

public class GusLibTests : IClassFixture<GusServerFixture>
{
    readonly GusServerFixture gus;
    public GusLibTests(GusServerFixture gus) { this.gus = gus; }

    [Fact]
    public void GetCompanyInfo_LegalPerson_EnrichesSearchRecordFromFullReport()
    {
        // A lookup by NIP gives the search record merged with fields from the full report, such as
        // the street and the KRS number.
        string xml = GusLib.Main.GetCompanyInfo(GusServerFixture.Key, gus.Url, "<firma NIP=\"5261040828\"/>");

        Assert.Contains("<Miejscowosc>Warszawa</Miejscowosc>", xml);
        Assert.Contains("<Ulica>ul. Test-Krucza 208 / 4</Ulica>", xml);
        Assert.Contains("<KRS>0000012345</KRS>", xml);
    }

    /// <summary>
    /// Failures come back as plain text instead of XML: an ended business, an invalid NIP (the
    /// message keeps its trailing space), or a wrong key that yields no session id.
    /// </summary>
    [Theory]
    [InlineData(GusServerFixture.Key, "<firma REGON=\"610188201\"/>", "Dzialalność zakończona z dniem 2020-06-30")]
    [InlineData(GusServerFixture.Key, "<firma NIP=\"1\" KRS=\"\"/>", "Podano niepoprawny lub nieistniejący numer NIP ")]
    [InlineData("wrong-key", "<firma NIP=\"5261040828\"/>", "Podano nieprawidłowy klucz API - brak identyfikatora sesji")]
    public void GetCompanyInfo_ReturnsStatusText(string key, string source, string expected)
    {
        Assert.Equal(expected, GusLib.Main.GetCompanyInfo(key, gus.Url, source));
    }

    [Fact]
    public void GetCompanyInfo_BadSourceXml_ReturnsExceptionMessage()
    {
        // The expected message is taken from XmlDocument itself, so the check holds whatever the
        // runtime's wording; GetCompanyInfo returns the exception message instead of throwing.
        var parse = Assert.Throws<System.Xml.XmlException>(() => new System.Xml.XmlDocument().LoadXml("not xml"));
        Assert.Equal(parse.Message, GusLib.Main.GetCompanyInfo(GusServerFixture.Key, gus.Url, "not xml"));
    }
}
