// Written for the build: the part uses these KSeF API data types but their files were not in the first commit.
// Only the members the part reads or sets; [JsonExtensionData] keeps the rest of a reply where the part stores it whole.
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace KsefClientLib.KsefApi.Models.Token
{
    public class KsefTokenRequest { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class KsefTokenResponse { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class QueryKsefTokensResponse { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class AuthenticationKsefToken { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
    public class PersonToken { [JsonExtensionData] public IDictionary<string, JToken> Data { get; set; } }
}
