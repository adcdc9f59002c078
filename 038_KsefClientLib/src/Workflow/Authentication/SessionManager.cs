// Written for the build: KsefClientFactory and KsefFacade use SessionManager/SessionInfo, whose files were not in
// the first commit. It keeps one access token per session key (credential + context) and renews it through the
// delegates of the caller: refresh while the refresh token is valid, else a full re-authentication.
using System;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using KsefClientLib.Workflow.Configuration;
using KsefClientLib.Workflow.Logs;
using AuthCtxType = KsefClientLib.KsefApi.Models.Authorization.ContextIdentifierType;

namespace KsefClientLib.Workflow.Authentication
{
    /// <summary>
    /// SessionManager never changes a SessionInfo; it swaps in a new instance built from the new
    /// TokenBundle.
    /// </summary>
    public sealed class SessionInfo
    {
        public SessionInfo(TokenBundle tokenInfo)
        {
            TokenInfo = tokenInfo;
        }

        public TokenBundle TokenInfo { get; }

        /// <summary>A key that identifies one credential in one context (the secrets enter it only as a hash).</summary>
        public static string ComputeSessionKey(KsefEnvironmentType environment, AuthCtxType contextIdentifierType,
            string contextIdentifier, int userId, string tokenValue, string certValue)
        {
            using (var sha = SHA256.Create())
            {
                // The two secrets are joined with "|" and hashed with SHA-256, then
                // Base64-encoded, so the key holds a 44-character digest instead of the secrets. A
                // null secret counts as empty, so a null token and an empty token give the same
                // key.
                var secret = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes((tokenValue ?? "") + "|" + (certValue ?? ""))));
                // Environment, context type, context identifier and user id appear in clear, so
                // two keys match only when all four and both secrets match.
                return $"{environment}|{contextIdentifierType}|{contextIdentifier}|{userId}|{secret}";
            }
        }
    }

    public sealed class SessionManager : IDisposable
    {
        /// <summary>
        /// Keyed by the session key. A missing entry, or one whose TokenInfo is null, makes the
        /// next call for that key go through create.
        /// </summary>
        private readonly ConcurrentDictionary<string, SessionInfo> _sessions = new ConcurrentDictionary<string, SessionInfo>();
        /// <summary>
        /// One semaphore per key, created on first use and never removed. Calls for one key run one
        /// at a time; calls for different keys run in parallel.
        /// </summary>
        private readonly ConcurrentDictionary<string, SemaphoreSlim> _locks = new ConcurrentDictionary<string, SemaphoreSlim>();

        /// <summary>
        /// With Invalidate, a failed full re-authentication drops the cached session, so the next
        /// call starts again with create. Any other value leaves the old session stored.
        /// </summary>
        public ReauthSessionFailurePolicy ReauthFailurePolicy { get; set; } = ReauthSessionFailurePolicy.Invalidate;

        /// <summary>
        /// Works in order: a cached access token still valid after the skew, then refresh while the
        /// refresh token is valid, then full re-authentication. Each new bundle replaces the stored
        /// session.
        /// </summary>
        public async Task<string> GetOrCreateAccessTokenAsync(string key,
            Func<CancellationToken, ApiOperationLog, Task<SessionInfo>> create,
            Func<SessionInfo, CancellationToken, ApiOperationLog, Task<TokenBundle>> refresh,
            Func<CancellationToken, ApiOperationLog, Task<TokenBundle>> fullReauth,
            CancellationToken cancellationToken, ApiOperationLog operationLog, TimeSpan validitySkew)
        {
            var gate = _locks.GetOrAdd(key, _ => new SemaphoreSlim(1, 1));
            // The wait comes before the try. If the wait is cancelled, the gate was never taken
            // and the finally does not release it.
            await gate.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                var now = DateTime.UtcNow;
                if (!_sessions.TryGetValue(key, out var session) || session?.TokenInfo == null)
                {
                    // Whatever create returns is stored, null included. A stored null makes the
                    // next call create again, and this call returns null.
                    session = await create(cancellationToken, operationLog).ConfigureAwait(false);
                    _sessions[key] = session;
                    return session?.TokenInfo?.AccessToken;
                }
                if (session.TokenInfo.IsAccessTokenValid(now, validitySkew))
                    return session.TokenInfo.AccessToken;

                TokenBundle bundle = null;
                if (session.TokenInfo.IsRefreshTokenValid(now, validitySkew))
                {
                    try
                    {
                        // A throwing refresh, cancellation included, is swallowed and treated like
                        // a null result. Either way control falls through to full
                        // re-authentication.
                        bundle = await refresh(session, cancellationToken, operationLog).ConfigureAwait(false);
                    }
                    catch
                    {
                        bundle = null;
                    }
                }
                if (bundle == null)
                {
                    try
                    {
                        bundle = await fullReauth(cancellationToken, operationLog).ConfigureAwait(false);
                    }
                    catch
                    {
                        if (ReauthFailurePolicy == ReauthSessionFailurePolicy.Invalidate)
                            _sessions.TryRemove(key, out _);
                        // The original exception goes to the caller, after the policy has decided
                        // whether to drop the session.
                        throw;
                    }
                }
                // If fullReauth returned null, the stored session has a null TokenInfo, so the
                // next call goes through create.
                _sessions[key] = new SessionInfo(bundle);
                return bundle?.AccessToken;
            }
            finally
            {
                // Released in finally so a throwing delegate does not leave the key locked for
                // later callers.
                gate.Release();
            }
        }

        public void Dispose()
        {
            // Only the cached sessions are cleared; the per-key semaphores stay in _locks.
            _sessions.Clear();
        }
    }
}
