using System;

namespace KsefClientLib.KsefApi.Models.Authorization
{
    /// <summary>
    /// ReferenceNumber identifies the authentication process. AuthenticationToken is short-lived
    /// and is used for status checks and token fetches.
    /// </summary>
    public class SignatureResponse
    {
        /// <summary>
        /// Authenticating process reference number
        /// </summary>
        /// <example>20250212-EE-2F362E8000-CBDBE26EA8-FE</example>
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Temporary operation token valid for a limited time, to be used for
        /// checking the authentication status and fetching access tokens.
        /// </summary>
        public OperationToken AuthenticationToken { get; set; }
    }

    /// <summary>
    /// ValidUntil keeps its offset, so comparing it with a UTC-based now is not skewed by the local
    /// time zone.
    /// </summary>
    public class OperationToken
    {
        /// <summary>
        /// Operation token
        /// </summary>
        /// <example>eyDHHADJlw2IGLDWEGoiusadbOIHWIU.....</example>
        public string Token { get; set; }

        /// <summary>
        /// Token expiration date
        /// </summary>
        /// <example>2025-02-12T12:12:26.6406562Z</example>
        public DateTimeOffset ValidUntil { get; set; }
    }
}
