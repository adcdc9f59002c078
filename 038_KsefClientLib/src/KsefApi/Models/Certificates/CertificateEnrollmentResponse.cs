using System;

namespace KsefClientLib.KsefApi.Models.Certificates
{
    /// <summary>
    /// ReferenceNumber identifies the enrollment request, and Timestamp records its submission with
    /// the offset kept.
    /// </summary>
    public class CertificateEnrollmentResponse
    {
        /// <summary>
        /// Request reference number
        /// </summary>
        /// <example>20250212-EE-EC7FC68000-A5FFD52B52-F4</example>
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Submission date and time
        /// </summary>
        /// <example>2025-02-12T12:12:25.7123944Z</example>
        public DateTimeOffset Timestamp { get; set; }
   }
}
