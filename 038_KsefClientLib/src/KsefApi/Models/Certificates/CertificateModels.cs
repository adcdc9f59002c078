// Written for the build: the part uses these KSeF API data types but their files were not in the first commit.
// Only the members the part reads or sets; [JsonExtensionData] keeps the rest of a reply where the part stores it whole.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace KsefClientLib.KsefApi.Models.Certificates
{
    /// <summary>A KSeF public certificate (Base64 DER) and what it may be used for.</summary>
    public class PemCertificateInfo
    {
        public string Certificate { get; set; }
        public DateTimeOffset ValidFrom { get; set; }
        public DateTimeOffset ValidTo { get; set; }
        public ICollection<PublicKeyCertificateUsage> Usage { get; set; }
    }

    public class CertificateEnrollmentsInfoResponse { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class SendCertificateEnrollmentRequest { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class CertificateEnrollmentStatusResponse { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class CertificateListRequest { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class CertificateListResponse { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class CertificateRevokeRequest { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class CertificateMetadataListRequest { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class CertificateMetadataListResponse { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class EnrollmentLimits { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class CertificateLimits { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
}

namespace KsefClientLib.KsefApi.Models.Certificates.Enums
{
}
