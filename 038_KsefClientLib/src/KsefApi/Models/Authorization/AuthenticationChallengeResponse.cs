using System;

namespace KsefClientLib.KsefApi.Models.Authorization
{
    /// <summary>
    /// Timestamp is a DateTimeOffset, so the server's offset is kept when the value is
    /// deserialized.
    /// </summary>
    public class AuthenticationChallengeResponse
    {
        /// <summary>
        /// Verification code, UTF-8, max length 36 characters
        /// </summary>
        /// <example>20250212-231225-345</example>
        public string Challenge { get; set; }

        /// <summary>
        /// Server time
        /// </summary>
        /// <example>2025-02-12T12:12:25.951291Z</example>
        public DateTimeOffset Timestamp { get; set; }
    }
}
