// Written for the build: KsefServiceContainer creates SignatureService(); its file was not in the first commit.
// Signs the authentication XML with the certificate's RSA private key (PEM) as an enveloped XML-DSig
// (RSA-SHA256, exclusive C14N) carrying the certificate in KeyInfo. XAdES qualifying properties are not added.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Threading.Tasks;
using System.Xml;
using KsefClientLib.Core.Abstractions.Services;
using KsefClientLib.Core.Security.Keys;
using KsefClientLib.Core.Security.Pem;

namespace KsefClientLib.KsefApi.Services
{
    public sealed class SignatureService : ISignatureService
    {
        public Task<string> SignAsync(string unsignedXml, X509Certificate2 certificate, string privateKey)
        {
            // Loads the PEM key as parsed key material; only RSA material is accepted, and
            // anything else stops here before any XML is read.
            if (!(PrivateKeyMaterialLoader.LoadFromPem(privateKey) is RsaPrivateKeyMaterial m))
                throw new NotSupportedException("Only RSA private keys can sign the authentication XML.");

            var rsa = new RSACryptoServiceProvider();
            // RSAParameters takes unsigned big-endian arrays, and the import expects D to be as
            // long as Modulus and Q, DP, DQ and InverseQ to be as long as P. Pad adds leading zero
            // bytes to shorter values, so a 127-byte DP with a 128-byte P gains one zero.
            rsa.ImportParameters(new RSAParameters
            {
                Modulus = Unsigned(m.Modulus),
                Exponent = Unsigned(m.PublicExponent),
                D = Pad(Unsigned(m.PrivateExponent), Unsigned(m.Modulus).Length),
                P = Unsigned(m.P),
                Q = Pad(Unsigned(m.Q), Unsigned(m.P).Length),
                DP = Pad(Unsigned(m.DP), Unsigned(m.P).Length),
                DQ = Pad(Unsigned(m.DQ), Unsigned(m.P).Length),
                InverseQ = Pad(Unsigned(m.QInv), Unsigned(m.P).Length)
            });

            // Whitespace is preserved so the digest covers the document text exactly as given, and
            // the output keeps that text.
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(unsignedXml);
            var signed = new SignedXml(doc) { SigningKey = rsa };
            signed.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
            signed.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            // The empty URI references the whole document, and the enveloped transform leaves the
            // Signature element out of its own digest.
            var reference = new Reference("") { DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            reference.AddTransform(new XmlDsigExcC14NTransform());
            signed.AddReference(reference);
            var keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(certificate));
            signed.KeyInfo = keyInfo;
            signed.ComputeSignature();
            // The element from GetXml belongs to the SignedXml's own document, so it is imported
            // before being appended as the last child of the root.
            doc.DocumentElement.AppendChild(doc.ImportNode(signed.GetXml(), true));
            return Task.FromResult(doc.OuterXml);
        }

        private static byte[] Unsigned(System.Numerics.BigInteger value)
        {
            // ToByteArray gives little-endian two's complement, so a positive value with its top
            // bit set ends in an extra 0x00. For 255 it yields {FF, 00}; the loop trims this to
            // one byte, and the copy reverses it to big-endian {FF}.
            var le = value.ToByteArray();
            int len = le.Length;
            while (len > 1 && le[len - 1] == 0) len--;
            var be = new byte[len];
            for (int i = 0; i < len; i++) be[i] = le[len - 1 - i];
            return be;
        }

        private static byte[] Pad(byte[] value, int length)
        {
            if (value.Length >= length) return value;
            var r = new byte[length];
            Buffer.BlockCopy(value, 0, r, length - value.Length, value.Length);
            return r;
        }
    }
}
