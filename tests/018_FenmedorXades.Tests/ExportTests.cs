/*
 * Checks the XAdES signing exports against the certificate store that the SignerStore fixture
 * prepares. SignXmlData signs an XML string and returns UTF-8 bytes. SignFile signs in place each
 * file listed in a request document, and its second argument picks the signature algorithm. Every
 * result is reloaded with whitespace preserved and verified with
 * SignerStore.HasValidXadesSignature.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using Fenmedor.Xades;
using Xunit;

public class ExportTests : IClassFixture<SignerStore>
{
    [Fact]
    public void SignXmlData_ReturnsTheDocumentWithAValidXadesSignature()
    {
        byte[] signed = Export.SignXmlData("<?xml version=\"1.0\" encoding=\"UTF-8\"?><InitUpload xmlns=\"http://e-dokumenty.mf.gov.pl\"><DocumentType>JPK</DocumentType></InitUpload>");

        // PreserveWhitespace keeps the signed text exactly as written; reformatting it would
        // change the digest and fail the check.
        var doc = new XmlDocument { PreserveWhitespace = true };
        doc.LoadXml(Encoding.UTF8.GetString(signed));
        Assert.Equal("JPK", doc.DocumentElement["DocumentType"].InnerText);
        Assert.True(SignerStore.HasValidXadesSignature(doc));
    }

    [Theory]
    [InlineData(1, "http://www.w3.org/2000/09/xmldsig#rsa-sha1")]
    [InlineData(2, "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256")]
    public void SignFile_SignsEachListedFileInPlace(int sha, string signatureMethod)
    {
        // The serial number is read from the same pfx the fixture imported, so the request selects
        // that signing certificate.
        string serial = new X509Certificate2(Path.Combine(TestSupport.StubProcess.RepoRoot, "stubs", "FirmaXades", "signer.pfx"), "test").SerialNumber;
        string a = Path.GetTempFileName(), b = Path.GetTempFileName();
        File.WriteAllText(a, "<JPK><A>1</A></JPK>");
        File.WriteAllText(b, "<JPK><B>2</B></JPK>");
        try
        {
            // The request names the certificate and each file to sign. With sha 1 the result must
            // use rsa-sha1, and with 2 it must use rsa-sha256.
            Assert.True(Export.SignFile("<r><serialNumber>" + serial + "</serialNumber><file>" + a + "</file><file>" + b + "</file></r>", sha));

            foreach (string file in new[] { a, b })
            {
                var doc = new XmlDocument { PreserveWhitespace = true };
                doc.Load(file);
                Assert.True(SignerStore.HasValidXadesSignature(doc));
                Assert.Contains("Algorithm=\"" + signatureMethod + "\"", doc.OuterXml);
            }
        }
        finally { File.Delete(a); File.Delete(b); }
    }
}
