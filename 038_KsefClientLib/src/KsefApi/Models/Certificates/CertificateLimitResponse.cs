namespace KsefClientLib.KsefApi.Models.Certificates
{
    /// <summary>
    /// CanRequest says whether a certificate can be issued; Enrollment and Certificate give the
    /// separate request and in-use limits.
    /// </summary>
    public class CertificateLimitResponse
    {
        /// <summary>
        /// Flag indicating whether a new certificate
        /// with a given type can be issued
        /// </summary>
        /// <example>false</example>
        public bool CanRequest { get; set; }

        /// <summary>
        /// Limits for certificate enrollment requests
        /// </summary>
        public EnrollmentLimits Enrollment { get; set; }

        /// <summary>
        /// Limit for certificates in use
        /// </summary>
        public CertificateLimits Certificate { get; set; }
    }
}
