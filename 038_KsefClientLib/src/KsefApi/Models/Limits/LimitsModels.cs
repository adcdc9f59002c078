// Written for the build: the part uses these KSeF API data types but their files were not in the first commit.
// Only the members the part reads or sets; [JsonExtensionData] keeps the rest of a reply where the part stores it whole.
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace KsefClientLib.KsefApi.Models.Limits
{
    public class EffectiveApiRateLimitsResponse { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class SessionLimits { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class TestDataEnrollment { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class TestDataCertificate { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
}
