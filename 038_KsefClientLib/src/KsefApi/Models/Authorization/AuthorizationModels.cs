// Written for the build: the part uses these KSeF API data types but their files were not in the first commit.
// Only the members the part reads or sets; [JsonExtensionData] keeps the rest of a reply where the part stores it whole.
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace KsefClientLib.KsefApi.Models.Authorization
{
    public class AuthenticationKsefTokenRequest
    {
        public string Challenge { get; set; }
        public AuthContextIdentifier ContextIdentifier { get; set; }
        /// <summary>Base64 of the RSA-encrypted "token|timestampMs".</summary>
        public string EncryptedToken { get; set; }
        public AuthorizationPolicy AuthorizationPolicy { get; set; }
    }

    public class AuthContextIdentifier
    {
        public ContextIdentifierType Type { get; set; }
        public string Value { get; set; }
    }

    /// <summary>The unsigned XML the XAdES authentication signs (serialized by AuthTokenRequestXmlSerializer).</summary>
    [XmlRoot("AuthTokenRequest", Namespace = "http://ksef.mf.gov.pl/auth/token/2.0")]
    public class AuthTokenRequest
    {
        public string Challenge { get; set; }
        public AuthTokenContextIdentifier ContextIdentifier { get; set; }
        public SubjectIdentifierType SubjectIdentifierType { get; set; }
    }

    public class AuthTokenContextIdentifier
    {
        [XmlElement("Nip")] public string Nip { get; set; }
        [XmlElement("InternalId")] public string InternalId { get; set; }
        [XmlElement("NipVatUe")] public string NipVatUe { get; set; }
        [XmlElement("PeppolId")] public string PeppolId { get; set; }
    }

    public class AllowedIps
    {
        [JsonExtensionData]
        public IDictionary<string, JToken> Data { get; set; }
    }
}
