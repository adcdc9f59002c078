namespace KsefClientLib.Workflow.Store.Contracts
{
    using System;
    using System.Text;
    using KsefClientLib.Core.Security.Certificates;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Represents a persistable authentication credential used by the sessions store.
    /// </summary>
    /// <remarks>
    /// The <see cref="Value"/> property is ALWAYS encoded as Base64(UTF-8) and can represent:
    /// - a ready-to-use credential (e.g., an access token string),
    /// - a raw blob that will be transformed by the SDK later (e.g., a certificate serial),
    /// - an opaque string for completeness.
    /// The factory helpers encode the provided string as Base64(UTF-8) before storing it.
    /// </remarks>
    internal sealed class AuthCredential
    {

        #region Public properties

        /// <summary>
        /// Gets or sets the type of credential.
        /// </summary>
        public AuthCredentialType Type { get; set; }

        /// <summary>
        /// Gets or sets the certificate serial number (hex or any agreed string form).
        /// </summary>
        public string Serial { get; set; }

        /// <summary>
        /// Gets or sets the credential value.
        /// Always stored as Base64(UTF-8).
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the credential validity start time (UTC).
        /// </summary>
        public DateTimeOffset? ValidFrom { get; set; }

        /// <summary>
        /// Gets or sets the credential validity end time (UTC).
        /// </summary>
        public DateTimeOffset? ValidUntil { get; set; }

        /// <summary>
        /// RSA private key blob (PKCS#8 PrivateKeyInfo), for SignatureRsa.
        /// </summary>
        public string PrivateKey { get; set; } // PKCS#8 PrivateKeyInfo

        #endregion

        #region Instance methods

        /// <summary>
        /// Determines whether the credential is currently valid at the specified time,
        /// optionally taking a clock skew tolerance into account.
        /// </summary>
        /// <param name="now">
        /// The evaluation timestamp. When <c>null</c>, uses <see cref="DateTimeOffset.UtcNow"/>.
        /// </param>
        /// <param name="clockSkew">
        /// A small tolerance to compensate for client/server clock drift. When <c>null</c>, defaults to 1 minute.
        /// </param>
        /// <returns>
        /// <c>true</c> if the credential is valid at the given time; otherwise, <c>false</c>.
        /// </returns>
        public bool IsValid(DateTimeOffset? now = null, TimeSpan? clockSkew = null)
        {
            // An absent time falls back to the current UTC clock, and an absent skew falls back to
            // one minute; a zero skew makes both window bounds exact.
            var nowUtc = now ?? DateTimeOffset.UtcNow;
            var skew = clockSkew ?? TimeSpan.FromMinutes(1);

            // A credential with no stored value is never valid, whatever its window says.
            if (string.IsNullOrWhiteSpace(Value))
            {
                return false;
            }

            // The skew widens the window on both sides: with ValidFrom at 10:00:30, a check at
            // 10:00:00 still passes under the one-minute default.
            if (ValidFrom.HasValue && ValidFrom.Value > nowUtc + skew)
            {
                return false;
            }

            // A ValidUntil of 09:59:30 still passes at 10:00:00, because the end bound is pulled
            // back by the same skew.
            if (ValidUntil.HasValue && ValidUntil.Value < nowUtc - skew)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Determines whether the credential will expire within the specified threshold from the given time.
        /// </summary>
        /// <param name="threshold">The time span used as the expiration threshold.</param>
        /// <param name="now">
        /// The evaluation timestamp. When <c>null</c>, uses <see cref="DateTimeOffset.UtcNow"/>.
        /// </param>
        /// <returns><c>true</c> if <see cref="ValidUntil"/> is set and occurs within the threshold; otherwise, <c>false</c>.</returns>
        public bool IsExpiringSoon(TimeSpan threshold, DateTimeOffset? now = null)
        {
            // Without a known end the credential is reported as not expiring, so a caller relying
            // on this check never refreshes it.
            if (!ValidUntil.HasValue)
            {
                return false;   // unknown expiry → do not force refresh here
            }

            var nowUtc = now ?? DateTimeOffset.UtcNow;
            // This is inclusive and applies no skew. An already expired credential gives a
            // negative difference and so counts as expiring soon.
            return ValidUntil.Value - nowUtc <= threshold;
        }

        /// <summary>
        /// Attempts to get the raw bytes from the Base64-encoded <see cref="Value"/>.
        /// </summary>
        /// <param name="bytes">When successful, receives the decoded bytes.</param>
        /// <returns><c>true</c> if decoding succeeds; otherwise, <c>false</c>.</returns>
        public bool TryGetValueBytes(out byte[] bytes)
        {
            bytes = null;

            // Empty or whitespace values skip decoding and return false with bytes left null.
            if (!string.IsNullOrWhiteSpace(Value))
            {
                try
                {
                    // FormatException from malformed Base64 is swallowed below, so the caller only
                    // sees false.
                    bytes = Convert.FromBase64String(Value);
                    return true;
                }
                catch
                {
                    /* ignore malformed base64 */
                }
            }

            return false;
        }

        /// <summary>
        /// Attempts to decode the UTF-8 string contained in <see cref="Value"/> (assumes Base64 wrapper).
        /// </summary>
        /// <param name="text">When successful, receives the decoded UTF-8 string.</param>
        /// <returns><c>true</c> if decoding succeeds; otherwise, <c>false</c>.</returns>
        public bool TryGetValueUtf8(out string text)
        {
            text = null;
            if (!TryGetValueBytes(out var bytes))
            {
                return false;
            }

            // Invalid UTF-8 sequences are replaced rather than rejected, so this step itself does
            // not return false.
            text = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            return true;
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Builds an <see cref="AuthCredential"/> from a raw value and an explicit validity range.
        /// Encodes the value as Base64(UTF-8).
        /// </summary>
        /// <param name="rawValue">The raw credential string (not Base64-encoded).</param>
        /// <param name="validFrom">The validity start time (UTC) or <c>null</c> if unknown.</param>
        /// <param name="validUntil">The validity end time (UTC) or <c>null</c> if unknown.</param>
        /// <returns>A normalized <see cref="AuthCredential"/>.</returns>
        public static AuthCredential FromWindow(string rawValue, DateTimeOffset? validFrom, DateTimeOffset? validUntil)
        {
            // Null raw values stay null, and IsValid later rejects such a credential.
            return new AuthCredential
            {
                Value = EncodeBase64Utf8(rawValue),
                ValidFrom = validFrom,
                ValidUntil = validUntil
            };
        }

        /// <summary>
        /// Builds an <see cref="AuthCredential"/> from a raw TTL string.
        /// Computes <see cref="ValidUntil"/> as <c>now + ttl</c> (UTC).
        /// Encodes the value as Base64(UTF-8).
        /// </summary>
        /// <param name="rawValue">The raw credential string (not Base64-encoded).</param>
        /// <param name="ttl">The time-to-live for the credential.</param>
        /// <param name="now">The base time used to compute <see cref="ValidFrom"/>/<see cref="ValidUntil"/>. When <c>null</c>, uses <see cref="DateTimeOffset.UtcNow"/>.</param>
        /// <returns>A normalized <see cref="AuthCredential"/> with both <see cref="ValidFrom"/> and <see cref="ValidUntil"/> set.</returns>
        public static AuthCredential FromTtl(string rawValue, TimeSpan ttl, DateTimeOffset? now = null)
        {
            var baseNow = now ?? DateTimeOffset.UtcNow;
            return new AuthCredential
            {
                Value = EncodeBase64Utf8(rawValue),
                ValidFrom = baseNow,
                ValidUntil = baseNow.Add(ttl)
            };
        }

        /// <summary>
        /// Factory that builds an <see cref="AuthCredential"/> from an X.509 certificate.
        /// You may pass a pre-computed string to store instead of the certificate thumbprint.
        /// If <paramref name="rawValueOverride"/> is omitted, the stored value defaults to the certificate thumbprint.
        /// </summary>
        /// <param name="cert">The certificate to derive validity information from.</param>
        /// <param name="rawValueOverride">
        /// Optional raw value to store (will be Base64-encoded). If omitted, the certificate thumbprint is used.
        /// </param>
        /// <returns>An initialized <see cref="AuthCredential"/> with validity range from the certificate.</returns>
        public static AuthCredential FromCertificate(
            System.Security.Cryptography.X509Certificates.X509Certificate2 cert,
            string rawValueOverride = null)
        {
            // Choose a sensible raw value: caller override > thumbprint
            var raw = rawValueOverride ?? cert.Thumbprint ?? string.Empty;

            // NotBefore and NotAfter are local times, so they are converted to UTC before being
            // wrapped with a zero offset.
            var nb = cert.NotBefore.ToUniversalTime();
            var na = cert.NotAfter.ToUniversalTime();

            return new AuthCredential
            {
                Value = EncodeBase64Utf8(raw),
                ValidFrom = new DateTimeOffset(nb, TimeSpan.Zero),
                ValidUntil = new DateTimeOffset(na, TimeSpan.Zero)
            };
        }

        /// <summary>
        /// Creates an <see cref="AuthCredential"/> from a JWT by reading exp/nbf.
        /// Stores the JWT as Base64(UTF-8).
        /// </summary>
        /// <param name="jwt">The compact JWT string.</param>
        /// <returns>An initialized <see cref="AuthCredential"/>.</returns>
        public static AuthCredential FromJwt(string jwt)
        {
            // An empty token still yields an instance, but one whose IsValid is always false.
            if (string.IsNullOrWhiteSpace(jwt))
            {
                return new AuthCredential
                {
                    Value = null,
                    ValidFrom = null,
                    ValidUntil = null
                };
            }

            DateTimeOffset? validUntil = null;

            try
            {
                var parts = jwt.Split('.');
                // Only the payload segment is read and the signature is not checked; a token with
                // no dot falls through and is stored without a window.
                if (parts.Length >= 2)
                {
                    var payloadJson = Base64UrlDecodeToString(parts[1]);
                    var jobj = JObject.Parse(payloadJson);

                    // The cast throws if exp is not numeric, and that exception lands in the catch
                    // below.
                    var exp = (long?)jobj["exp"];
                    if (exp.HasValue)
                    {
                        // A value such as exp 1700000000 becomes that many seconds after the Unix
                        // epoch, with offset zero.
                        validUntil = Core.Common.Extensions.FromUnixTimeSeconds(exp.Value);
                    }

                    var nbf = (long?)jobj["nbf"];
                    DateTimeOffset? validFrom = nbf.HasValue ? Core.Common.Extensions.FromUnixTimeSeconds(nbf.Value) : (DateTimeOffset?)null;

                    return new AuthCredential
                    {
                        Value = EncodeBase64Utf8(jwt),
                        ValidFrom = validFrom,
                        ValidUntil = validUntil
                    };
                }
            }
            catch
            {
                // ignore malformed JWT payload; we still store the raw JWT
            }

            // If parsing failed after exp was read, this keeps ValidUntil but drops ValidFrom.
            return new AuthCredential
            {
                Value = EncodeBase64Utf8(jwt),
                ValidFrom = null,
                ValidUntil = validUntil
            };
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Encodes an input string as Base64(UTF-8).
        /// </summary>
        /// <param name="raw">The raw input.</param>
        /// <returns>The Base64-encoded string, or <c>null</c> when <paramref name="raw"/> is <c>null</c>.</returns>
        private static string EncodeBase64Utf8(string raw)
        {
            if (raw == null)
            {
                return null;
            }

            // Round-trips through TryGetValueUtf8: "abc" is stored as "YWJj".
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(raw));
        }

        /// <summary>
        /// Decodes Base64url string (JWT) into UTF-8 text.
        /// </summary>
        /// <param name="s">The Base64url string.</param>
        /// <returns>Decoded UTF-8 string, or empty string for empty input.</returns>
        private static string Base64UrlDecodeToString(string s)
        {
            if (string.IsNullOrWhiteSpace(s))
            {
                return string.Empty;
            }

            // Convert base64url → base64 and pad
            var padded = s.Replace('-', '+').Replace('_', '/');
            // Base64url drops padding, so a length of 2 or 3 modulo 4 needs two or one '='. A
            // length of 1 modulo 4 is left as is and makes FromBase64String throw.
            switch (padded.Length % 4)
            {
                case 2: padded += "=="; break;
                case 3: padded += "="; break;
            }

            var bytes = Convert.FromBase64String(padded);
            return Encoding.UTF8.GetString(bytes, 0, bytes.Length);
        }
        #endregion
    }
}
