/*
 * Groups the certificate enums: revocation reason, status, certificate type and public key usage.
 * All of them are numbered explicitly.
 */
namespace KsefClientLib.KsefApi.Models.Certificates
{
    public enum CertificateRevocationReason
    {
        /// <summary>
        /// Revocation reasons start at 1, so the default value 0 matches no member.
        /// </summary>
        Unspecified = 1,                    // Unspecified
        Superseded = 2,                     // Superseded
        KeyCompromise = 3                   // KeyCompromise
    }

    public enum CertificateStatus
    {
        /// <summary>
        /// Status numbering starts at 0, so an unset status reads as Active.
        /// </summary>
        Active = 0,                         // Active
        Blocked = 1,                        // Blocked
        Revoked = 2,                        // Revoked
        Expired = 3                         // Expired
    }

    public enum CertificateType
    {
        Authentication = 0,                 // Authentication
        Offline = 1                         // Offline
    }

    public enum PublicKeyCertificateUsage
    {
        /// <summary>
        /// A certificate's usage is either KSeF token encryption or symmetric key encryption.
        /// </summary>
        KsefTokenEncryption = 0,            // KsefTokenEncryption
        SymmetricKeyEncryption = 1          // SymmetricKeyEncryption
    }
}
