/*
 * Holds an access token and a refresh token, each with a UTC expiry, and checks whether each token
 * is still usable at a given moment.
 */
using System;

namespace KsefClientLib.Workflow.Authentication
{
    /// <summary>
    /// Dvojice: access + refresh.
    /// </summary>
    public sealed class TokenBundle
    {
        public string? AccessToken { get; }
        public string? RefreshToken { get; }

        /// <summary>
        /// Doba expirace access tokenu.
        /// </summary>
        public DateTime AccessExpiresUtc { get; }

        /// <summary>
        /// Doba expirace refresh tokenu.
        /// </summary>
        public DateTime RefreshExpiresUtc { get; }

        /// <summary>
        /// Doba vytvoření.
        /// </summary>
        public DateTime CreateTimeUtc { get; }

        public TokenBundle(string? accessToken, DateTime accessExpiresUtc, string? refreshToken,
            DateTime refreshExpiresUtc, DateTime? createdUtc = null)
        {
            AccessToken = accessToken;
            RefreshToken = refreshToken;
            AccessExpiresUtc = accessExpiresUtc;
            RefreshExpiresUtc = refreshExpiresUtc;
            // When no creation time is given, the current UTC time is used.
            CreateTimeUtc = createdUtc ?? DateTime.UtcNow;
        }

        public bool IsAccessTokenValid(DateTime nowUtc, TimeSpan? validitySkew = null)
        {
            // A null or empty token is never valid, whatever its expiry. Otherwise the token must
            // outlive now plus a margin, one minute by default: with expiry 10:00:00 and now
            // 09:59:30, the sum 10:00:30 is not before the expiry, so the result is false.
            if (!string.IsNullOrEmpty(AccessToken))
            {
                return (nowUtc + (validitySkew ?? TimeSpan.FromMinutes(1))) < AccessExpiresUtc;
            }
            return false;
        }

        public bool IsRefreshTokenValid(DateTime nowUtc, TimeSpan? validitySkew = null)
        {
            if (!string.IsNullOrEmpty(RefreshToken))
            {
                // The same rule as for the access token, applied to the refresh token and its
                // expiry.
                return (nowUtc + (validitySkew ?? TimeSpan.FromMinutes(1))) < RefreshExpiresUtc;
            }
            return false;
        }
    }
}
