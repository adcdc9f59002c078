// Written for the build: KsefServiceContainer creates AuthCoordinator(IKsefApiClient); its file was not in the first
// commit. The KSeF 2.0 authentication: challenge -> KSeF token (RSA-encrypted "token|timestampMs") or signed
// AuthTokenRequest XML -> poll the operation status -> redeem the access and refresh tokens.
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using KsefClientLib.Core.Abstractions;
using KsefClientLib.Core.Abstractions.Clients;
using KsefClientLib.Core.Abstractions.Services;
using KsefClientLib.Core.Common;
using KsefClientLib.Core.Serialization;
using KsefClientLib.KsefApi.Exceptions;
using KsefClientLib.KsefApi.Models.Authorization;
using KsefClientLib.Workflow.Logs;

namespace KsefClientLib.KsefApi.Services
{
    /// <summary>
    /// Runs the authentication exchange through IKsefApiClient. Both login paths end in the same
    /// status polling and then return the redeemed token reply.
    /// </summary>
    public sealed class AuthCoordinator : IAuthCoordinator
    {
        private readonly IKsefApiClient _client;

        /// <summary>Status polling: pause between reads and how many reads before giving up.</summary>
        public TimeSpan PollInterval { get; set; } = TimeSpan.FromSeconds(1);
        /// <summary>
        /// With the defaults there are at most 60 status reads and 59 one-second pauses. A value of
        /// 1 or less gives up after the first unfinished read.
        /// </summary>
        public int MaxPolls { get; set; } = 60;

        public AuthCoordinator(IKsefApiClient client)
        {
            _client = client ?? throw new ArgumentNullException(nameof(client));
        }

        /// <summary>
        /// KSeF-token login. The cryptography service supplies the RSA step, so it must be able to
        /// load the KSeF public certificates at this point.
        /// </summary>
        public async Task<AuthenticationOperationStatusResponse> AuthKsefTokenAsync(ContextIdentifierType contextIdentifierType,
            string contextIdentifierValue, string tokenKsef, ICryptographyService cryptographyService,
            AuthorizationPolicy authorizationPolicy = null, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
        {
            // A null, empty or whitespace-only token is refused before any request is sent.
            if (string.IsNullOrWhiteSpace(tokenKsef))
                throw new CredentialsInvalidException("KSeF token is empty.", (Exception)null);
            var challenge = await _client.GetAuthChallengeAsync(cancellationToken, operationLog).ConfigureAwait(false);
            // The plaintext uses the challenge's timestamp, not the local clock. For example,
            // token "abc" with a timestamp of 1234 ms becomes the UTF-8 bytes of "abc|1234".
            byte[] plain = Encoding.UTF8.GetBytes($"{tokenKsef}|{challenge.Timestamp.ToUnixTimeMilliseconds()}");
            var request = new AuthenticationKsefTokenRequest
            {
                Challenge = challenge.Challenge,
                ContextIdentifier = new AuthContextIdentifier { Type = contextIdentifierType, Value = contextIdentifierValue },
                EncryptedToken = Convert.ToBase64String(cryptographyService.EncryptKsefTokenWithRSAUsingPublicKey(plain)),
                AuthorizationPolicy = authorizationPolicy
            };
            // The reply carries the operation reference number and the temporary authentication
            // token that CompleteAsync polls with.
            var signature = await _client.SubmitKsefTokenAuthRequestAsync(request, cancellationToken, operationLog).ConfigureAwait(false);
            return await CompleteAsync(signature, cancellationToken, operationLog).ConfigureAwait(false);
        }

        /// <summary>
        /// XAdES login. The caller's xmlSigner receives the unsigned XML and must return it signed;
        /// this class signs nothing itself.
        /// </summary>
        public async Task<AuthenticationOperationStatusResponse> AuthAsync(ContextIdentifierType contextIdentifierType,
            string contextIdentifierValue, SubjectIdentifierType identifierType, Func<string, Task<string>> xmlSigner,
            AuthorizationPolicy authorizationPolicy = null, CancellationToken cancellationToken = default,
            ApiOperationLog operationLog = null, bool verifyCertificateChain = false)
        {
            var challenge = await _client.GetAuthChallengeAsync(cancellationToken, operationLog).ConfigureAwait(false);
            var context = new AuthTokenContextIdentifier();
            // Exactly one element of the context is filled in. Nip is used for the Nip type and
            // for any type not listed here.
            switch (contextIdentifierType)
            {
                case ContextIdentifierType.InternalId: context.InternalId = contextIdentifierValue; break;
                case ContextIdentifierType.NipVatUe: context.NipVatUe = contextIdentifierValue; break;
                case ContextIdentifierType.PeppolId: context.PeppolId = contextIdentifierValue; break;
                default: context.Nip = contextIdentifierValue; break;
            }
            var unsigned = new AuthTokenRequest
            {
                Challenge = challenge.Challenge,
                ContextIdentifier = context,
                SubjectIdentifierType = identifierType
            }.SerializeToXmlString();
            // Whatever text the signer returns is posted unchanged.
            string signedXml = await xmlSigner(unsigned).ConfigureAwait(false);
            var signature = await _client.SubmitXadesAuthRequestAsync(signedXml, verifyCertificateChain, cancellationToken, operationLog).ConfigureAwait(false);
            return await CompleteAsync(signature, cancellationToken, operationLog).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns only the new access token from the refresh reply, or null when the reply is
        /// null.
        /// </summary>
        public async Task<TokenInfo> RefreshAccessTokenAsync(string refreshToken, CancellationToken ct = default, ApiOperationLog operationLog = null)
        {
            var response = await _client.RefreshAccessTokenAsync(refreshToken, ct, operationLog).ConfigureAwait(false);
            return response?.AccessToken;
        }

        /// <summary>Polls until the operation leaves 1xx: 200 redeems the tokens, anything else is refused credentials.</summary>
        private async Task<AuthenticationOperationStatusResponse> CompleteAsync(SignatureResponse signature, CancellationToken cancellationToken, ApiOperationLog operationLog)
        {
            string authToken = signature?.AuthenticationToken?.Token;
            // Both values are needed. The reference number names the operation, and the token
            // authorizes the status reads and the redeem.
            if (string.IsNullOrWhiteSpace(signature?.ReferenceNumber) || string.IsNullOrWhiteSpace(authToken))
                throw new InvalidOperationException("KSeF authentication: no reference number or authentication token.");
            for (int i = 0; ; i++)
            {
                var status = await _client.GetAuthStatusAsync(signature.ReferenceNumber, authToken, cancellationToken, operationLog).ConfigureAwait(false);
                // A missing reply or missing status reads as code 0 and is handled like an
                // operation that is still running.
                int code = status?.Status?.Code ?? 0;
                if (code == 200)
                    break;
                // Only 200 ends the loop with success. Codes 300 and above throw with the status
                // attached. Codes below 200 and codes 201 to 299 keep polling.
                if (code >= 300)
                    throw new CredentialsInvalidException($"KSeF authentication failed: {code} {status.Status.Description}", status.Status);
                // This check comes after the read, so no pause follows the last one. With MaxPolls
                // 3, the reads happen at i = 0, 1 and 2, and a third unfinished read throws.
                if (i + 1 >= MaxPolls)
                    throw new TimeoutException("KSeF authentication: status still in progress.");
                // If cancellation arrives during the pause, the wait ends with an exception
                // instead of another read.
                await Task.Delay(PollInterval, cancellationToken).ConfigureAwait(false);
            }
            // The tokens are redeemed once, with the same temporary token that was used for
            // polling.
            return await _client.GetAccessTokenAsync(authToken, cancellationToken, operationLog).ConfigureAwait(false);
        }
    }
}
