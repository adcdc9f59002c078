// Stand-in for the FirmaXades XAdES signing library (FirmaXadesNet family) that 018_FenmedorXades uses,
// with only the members it calls. It signs enveloped XAdES-BES: an XML-DSig signature over the whole
// document (enveloped transform) and over the XAdES SignedProperties (signing time, the signing
// certificate's digest and issuer/serial), with the certificate in KeyInfo. The certificate comes from the
// current user's personal store (X509Store My, CurrentUser) as in the library; where it would let the user
// pick one in a Windows dialog (no serial given), this stand-in takes the first one with a private key
// that is valid now. signer.pfx (password "test") is a sample user certificate for that store:
// certmgr -add -c -p test My stubs/FirmaXades/signer.pfx
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

public enum TipoAlgoritmoFirma
{
    FirmaSHA1,
    FirmaSHA256,
}

public class FirmaXades
{
    public const string XadesNamespace = "http://uri.etsi.org/01903/v1.3.2#";
    XmlDocument document;

    public void InsertarXMLEnveloped(string xml)
    {
        document = new XmlDocument { PreserveWhitespace = true };
        document.LoadXml(xml);
    }

    public void InsertarFicheroEnveloped(string path)
    {
        document = new XmlDocument { PreserveWhitespace = true };
        document.Load(path);
    }

    public X509Certificate2 SeleccionarCertificado(string serial)
    {
        var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadOnly);
        try
        {
            var now = DateTime.Now;
            var found = store.Certificates.Cast<X509Certificate2>().FirstOrDefault(c => c.HasPrivateKey &&
                (string.IsNullOrEmpty(serial) ? c.NotBefore <= now && now <= c.NotAfter
                                              : string.Equals(c.SerialNumber, serial.Replace(" ", ""), StringComparison.OrdinalIgnoreCase)));
            if (found == null)
                throw new Exception(string.IsNullOrEmpty(serial) ? "Nie wybrano certyfikatu" : "Nie znaleziono certyfikatu o numerze seryjnym " + serial);
            return found;
        }
        finally
        {
            store.Close();
        }
    }

    public void Firmar(X509Certificate2 certificate, TipoAlgoritmoFirma? algoritmo)
    {
        if (document == null) throw new InvalidOperationException("Brak dokumentu do podpisania");
        bool sha256 = algoritmo == TipoAlgoritmoFirma.FirmaSHA256;
        string digestMethod = sha256 ? SignedXml.XmlDsigSHA256Url : SignedXml.XmlDsigSHA1Url;
        string id = "Signature-" + Guid.NewGuid().ToString("N");

        var qualifying = QualifyingProperties(certificate, id, sha256);
        var signed = new XadesSignedXml(document, (XmlElement)qualifying.GetElementsByTagName("SignedProperties", XadesNamespace)[0]) { SigningKey = certificate.PrivateKey };
        signed.Signature.Id = id;
        signed.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;
        signed.SignedInfo.SignatureMethod = sha256 ? "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256" : SignedXml.XmlDsigRSASHA1Url;

        var whole = new Reference("") { DigestMethod = digestMethod, Id = id + "-ref0" };
        whole.AddTransform(new XmlDsigEnvelopedSignatureTransform());
        signed.AddReference(whole);

        // The XAdES qualifying properties travel in a ds:Object and are signed through their Id.
        signed.AddObject(new DataObject { Data = qualifying.DocumentElement.ChildNodes });
        var properties = new Reference("#" + id + "-SignedProperties") { DigestMethod = digestMethod, Type = "http://uri.etsi.org/01903#SignedProperties" };
        // Exclusive canonicalization: the digest does not depend on the namespaces of the ds:Object around it.
        properties.AddTransform(new XmlDsigExcC14NTransform());
        signed.AddReference(properties);

        var keyInfo = new KeyInfo();
        keyInfo.AddClause(new KeyInfoX509Data(certificate));
        signed.KeyInfo = keyInfo;
        signed.ComputeSignature();
        document.DocumentElement.AppendChild(document.ImportNode(signed.GetXml(), true));
    }

    XmlDocument QualifyingProperties(X509Certificate2 certificate, string id, bool sha256)
    {
        string digest;
        using (HashAlgorithm hash = sha256 ? (HashAlgorithm)SHA256.Create() : SHA1.Create())
            digest = Convert.ToBase64String(hash.ComputeHash(certificate.RawData));
        var doc = new XmlDocument { PreserveWhitespace = true };
        doc.LoadXml(
            "<w><xades:QualifyingProperties xmlns:xades=\"" + XadesNamespace + "\" Target=\"#" + id + "\">" +
            "<xades:SignedProperties Id=\"" + id + "-SignedProperties\"><xades:SignedSignatureProperties>" +
            "<xades:SigningTime>" + DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ") + "</xades:SigningTime>" +
            "<xades:SigningCertificate><xades:Cert><xades:CertDigest>" +
            "<ds:DigestMethod xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\" Algorithm=\"" + (sha256 ? SignedXml.XmlDsigSHA256Url : SignedXml.XmlDsigSHA1Url) + "\"/>" +
            "<ds:DigestValue xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\">" + digest + "</ds:DigestValue></xades:CertDigest>" +
            "<xades:IssuerSerial><ds:X509IssuerName xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\">" + System.Security.SecurityElement.Escape(certificate.Issuer) + "</ds:X509IssuerName>" +
            "<ds:X509SerialNumber xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\">" + System.Numerics.BigInteger.Parse("0" + certificate.SerialNumber, System.Globalization.NumberStyles.HexNumber) + "</ds:X509SerialNumber>" +
            "</xades:IssuerSerial></xades:Cert></xades:SigningCertificate></xades:SignedSignatureProperties></xades:SignedProperties>" +
            "</xades:QualifyingProperties></w>");
        return doc;
    }

    // Finds the SignedProperties while they are still outside the document (in the ds:Object to be added).
    class XadesSignedXml : SignedXml
    {
        readonly XmlElement properties;
        public XadesSignedXml(XmlDocument document, XmlElement properties) : base(document) { this.properties = properties; }

        public override XmlElement GetIdElement(XmlDocument document, string idValue) =>
            base.GetIdElement(document, idValue) ?? (properties.GetAttribute("Id") == idValue ? properties : null);
    }

    public void GuardarFirma(string path)
    {
        document.Save(path);
    }

    public byte[] GuardarFirmaBytes()
    {
        return Encoding.UTF8.GetBytes(document.OuterXml);
    }
}
