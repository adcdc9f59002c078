namespace KsefClientLib.KsefApi.Models.Limits
{
    /// <summary>
    /// Same shape as CertificateLimitResponse but without CanRequest, and using the TestData limit
    /// types.
    /// </summary>
    public class CertificatesLimitInCurrentSubjectResponse
    {
        /// <summary>
        /// Limits for certificate enrollment requests
        /// </summary>
        public TestDataEnrollment Enrollment { get; set; }

        /// <summary>
        /// Limit for certificates in use
        /// </summary>
        public TestDataCertificate Certificate { get; set; }
    }
}
