using System;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using KsefClientLib.Core.Security.Keys;
using KsefClientLib.Core.Security.Signing;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using BigInteger = System.Numerics.BigInteger;

namespace KsefClientLib.Core.Security.Certificates
{
    internal static class CertificateExtensions
    {
        /// <summary>
        /// PESEL forms capture 11 digits and NIP forms capture 10. The lazy '.*?' skips separators
        /// such as "-" between the prefix and the digits, and the first alternative to match wins.
        /// </summary>
        private static readonly Regex KsefSubjectIdentifierRegex = new Regex(
            @"(?:(?:PNOPL|PESEL).*?(?<identifier>\d{11})|(?:TINPL|NIP|VATPL).*?(?<identifier>\d{10}))",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant
        );

        /// <summary>
        /// Computes the SHA-256 fingerprint of a certificate and returns it as a hexadecimal string.
        /// </summary>
        /// <param name="certificate">The X.509 certificate for which to compute the fingerprint. Cannot be null.</param>
        /// <returns>A string containing the uppercase hexadecimal representation of the SHA-256 hash of the certificate's raw data.</returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="certificate"/> is null.</exception>
        public static string GetFingerprintAsSha256(this X509Certificate2 certificate)
        {
            if (certificate == null)
            {
                throw new ArgumentNullException(nameof(certificate));
            }

            using (var sha = SHA256.Create())
            {
                // The result is 64 uppercase hex characters with no separators, because
                // BitConverter emits "AB-CD" pairs and the dashes are removed.
                return BitConverter.ToString(sha.ComputeHash(certificate.RawData)).Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// Gets the KSeF certificate 'type' string based on KeyUsage extension.
        /// Returns "offline" when NonRepudiation bit present in the first KeyUsage extension; otherwise "auth".
        /// </summary>
        public static string GetKsefCertificateType(this X509Certificate2 certificate)
        {
            if (certificate == null)
            {
                throw new ArgumentNullException(nameof(certificate));
            }

            // Only the first KeyUsage extension is inspected. A certificate without one is treated
            // as an authentication certificate.
            var keyUsage = certificate.Extensions.OfType<X509KeyUsageExtension>().FirstOrDefault();
            if (keyUsage != null)
            {
                if (keyUsage.KeyUsages != X509KeyUsageFlags.None &&
                    (keyUsage.KeyUsages & X509KeyUsageFlags.NonRepudiation) == X509KeyUsageFlags.NonRepudiation)
                {
                    return "offline";
                }
            }

            return "auth";
        }

        /// <summary>
        /// Gets the raw identifier from the certificate's Subject DN.
        /// Prefers serialNumber (2.5.4.5) and falls back to
        /// 2.5.4.97 (organizationIdentifier).
        /// Returns the trimmed value or null if none found.
        /// </summary>
        public static string GetSubjectIdentifier(this X509Certificate2 certificate)
        {
            if (certificate == null)
            {
                throw new ArgumentNullException(nameof(certificate));
            }

            var parser = new X509CertificateParser();
            // The subject is re-parsed with BouncyCastle so that attributes can be looked up by
            // OID rather than by parsing the display string.
            var bcCert = parser.ReadCertificate(certificate.RawData);
            var subject = bcCert.SubjectDN;

            // Prefer serialNumber
            var value = GetFirstValue(subject, X509Name.SerialNumber);
            if (!string.IsNullOrWhiteSpace(value))
            {
                return value.Trim();
            }

            // KSeF: 2.5.4.97 (organizationIdentifier)
            value = GetFirstValue(subject, new Org.BouncyCastle.Asn1.DerObjectIdentifier("2.5.4.97"));
            if (!string.IsNullOrWhiteSpace(value))
            {
                return value.Trim();
            }

            return null;
        }

        /// <summary>
        /// Gets the KSeF subject identifier from the certificate's Subject DN,
        /// extracting only the numeric identifier (PESEL: 11 chars, NIP: 10 chars).
        /// Returns null if no recognized identifier found.
        /// </summary>
        public static string GetKsefSubjectIdentifier(this X509Certificate2 certificate)
        {
            // A null identifier is normalised to an empty string, so a certificate without an
            // identifier returns null rather than throwing.
            var identifier = (GetSubjectIdentifier(certificate) ?? "").Trim();
            if (string.IsNullOrWhiteSpace(identifier))
            {
                return null;
            }

            var match = KsefSubjectIdentifierRegex.Match(identifier);
            if (!match.Success)
            {
                return null;
            }

            // Normalize to numeric only
            return match.Groups["identifier"].Value;
        }

        /// <summary>
        /// Validates whether the provided private key matches the certificate (RSA modulus/exponent or EC public point).
        /// Throws CryptographicException on mismatch; NotSupportedException if the key is neither RSA nor EC.
        /// </summary>
        public static void ValidatePrivateKeyMatchesCertificate(this X509Certificate2 certificate,
            IPrivateKeyMaterial keyMaterial)
        {
            if (certificate == null)
            {
                throw new ArgumentNullException(nameof(certificate));
            }

            if (keyMaterial == null)
            {
                throw new ArgumentNullException(nameof(keyMaterial));
            }

            // 1. Get public key from certificate
            var parser = new X509CertificateParser();
            var cert = parser.ReadCertificate(certificate.RawData);
            var certPublicKey = cert.GetPublicKey();

            // 2. Build private key via factory
            var privateKey = BouncyCastleKeyFactory.CreateKey(keyMaterial);

            // --- RSA ---
            var rsaPrivate = privateKey as RsaPrivateCrtKeyParameters;
            if (rsaPrivate != null)
            {
                var rsaPublic = certPublicKey as RsaKeyParameters;
                // A certificate key flagged as private cannot be used for comparison and is
                // rejected like a non-RSA key.
                if (rsaPublic == null || rsaPublic.IsPrivate)
                {
                    throw new CryptographicException("Certificate public key is not RSA.");
                }

                // RSA keys match when both modulus and public exponent are equal. A mismatch of
                // either one means the key belongs to another certificate.
                if (!rsaPublic.Modulus.Equals(rsaPrivate.Modulus) ||
                    !rsaPublic.Exponent.Equals(rsaPrivate.PublicExponent))
                {
                    throw new CryptographicException("RSA private key does not match certificate.");
                }

                return;
            }

            // --- EC ---
            var ecPrivate = privateKey as ECPrivateKeyParameters;
            if (ecPrivate != null)
            {
                var ecPublic = certPublicKey as ECPublicKeyParameters;
                if (ecPublic == null)
                {
                    throw new CryptographicException("Certificate public key is not EC.");
                }

                // Check curve parameters (same curve!)
                if (ecPrivate.Parameters == null || ecPublic.Parameters == null ||
                    !ecPrivate.Parameters.Curve.Equals(ecPublic.Parameters.Curve) ||
                    !ecPrivate.Parameters.G.Equals(ecPublic.Parameters.G) ||
                    !ecPrivate.Parameters.N.Equals(ecPublic.Parameters.N) ||
                    !ecPrivate.Parameters.H.Equals(ecPublic.Parameters.H))
                {
                    throw new CryptographicException("EC private key uses a different curve than certificate.");
                }

                // Multiplying the generator by the private scalar recomputes the public point Q =
                // d*G.
                var deriv = ecPrivate.Parameters.G.Multiply(ecPrivate.D).Normalize();
                var certQ = ecPublic.Q.Normalize();

                // Both points are normalised and compared in uncompressed encoding, so projective
                // coordinate differences do not cause false mismatches.
                if (!Org.BouncyCastle.Utilities.Arrays.AreEqual(deriv.GetEncoded(false), certQ.GetEncoded(false)))
                {
                    throw new CryptographicException("EC private key does not match certificate.");
                }

                return;
            }

            throw new NotSupportedException("Unsupported private key type.");
        }

        /// <summary>
        /// Returns the first value of the specified subject DN element or null.
        /// </summary>
        private static string GetFirstValue(X509Name subject, Org.BouncyCastle.Asn1.DerObjectIdentifier oid)
        {
            var values = subject.GetValueList(oid);
            if (values == null || values.Count == 0)
            {
                return null;
            }

            // Non-string values are reported as absent.
            return values[0] as string;
        }
    }
}
