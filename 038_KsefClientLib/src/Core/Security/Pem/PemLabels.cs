/*
 * Holds the label strings used in PEM BEGIN and END lines for keys and certificates.
 */
namespace KsefClientLib.Core.Security.Pem
{
    internal static class PemLabels
    {
        /// <summary>
        /// Separate labels tell encrypted PKCS#8, plain PKCS#8, and the RSA-specific and
        /// EC-specific key formats apart.
        /// </summary>
        public const string EncryptedPrivateKey = "ENCRYPTED PRIVATE KEY";
        public const string PrivateKey = "PRIVATE KEY";
        public const string RsaPrivateKey = "RSA PRIVATE KEY";
        public const string EcPrivateKey = "EC PRIVATE KEY";
        public const string Certificate = "CERTIFICATE";
        public const string PublicKey = "PUBLIC KEY";
    }
}
