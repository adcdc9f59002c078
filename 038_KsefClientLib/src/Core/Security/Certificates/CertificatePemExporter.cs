namespace KsefClientLib.Core.Security.Certificates
{
    using System;
    using System.Security.Cryptography.X509Certificates;
    using KsefClientLib.Core.Security.Pem;
    using Org.BouncyCastle.Asn1;
    using Org.BouncyCastle.X509;

    /// <summary>Exports and loads public key and certificate in PEM format.</summary>
    public static class CertificatePemExporter
    {
        /// <summary>
        /// Exports the public key of the certificate as X.509 SubjectPublicKeyInfo in PEM format.
        /// </summary>
        /// <param name="cert">Certificate.</param>
        /// <returns>PEM string in PUBLIC KEY format.</returns>
        public static string ExportPublicKeyPem(X509Certificate2 cert)
        {
            if (cert == null)
            {
                throw new ArgumentNullException(nameof(cert));
            }

            // The certificate is re-parsed with BouncyCastle so that any key algorithm, RSA or EC,
            // can be wrapped as SubjectPublicKeyInfo.
            var parser = new X509CertificateParser();
            var bcCert = parser.ReadCertificate(cert.RawData);

            var publicKey = bcCert.GetPublicKey(); // AsymmetricKeyParameter
            var spki = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(publicKey);
            // DER is required here, since PEM bodies carry the Base64 of DER-encoded bytes.
            var derBytes = spki.ToAsn1Object().GetDerEncoded();

            return PemHelper.BuildPem("PUBLIC KEY", derBytes);
        }

        /// <summary>
        /// Loads an <see cref="X509Certificate2"/> from an X.509 PEM string.
        /// </summary>
        /// <param name="certificatePem">PEM with a certificate (label CERTIFICATE).</param>
        /// <returns>A <see cref="X509Certificate2"/> whose <see cref="X509Certificate2.RawData"/> is the DER from the PEM.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="certificatePem"/> is null.</exception>
        /// <exception cref="InvalidOperationException">No CERTIFICATE section found in PEM.</exception>
        public static X509Certificate2 LoadCertificateFromPem(string certificatePem)
        {
            if (certificatePem == null)
            {
                throw new ArgumentNullException(nameof(certificatePem));
            }

            var pemObj = PemHelper.Read(certificatePem);
            // Only a first section labelled exactly CERTIFICATE is accepted, and the comparison is
            // case-sensitive. A null parse result also falls through to the exception.
            if (pemObj?.Label == "CERTIFICATE")
            {
                return new X509Certificate2(pemObj.DerBytes);
            }

            throw new InvalidOperationException("Nie znaleziono sekcji CERTIFICATE w PEM.");
        }
    }
}
