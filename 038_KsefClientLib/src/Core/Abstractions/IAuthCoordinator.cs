using System;
using System.Threading;
using System.Threading.Tasks;
using KsefClientLib.Core.Abstractions.Services;
using KsefClientLib.KsefApi.Models.Authorization;
using KsefClientLib.Workflow.Logs;

namespace KsefClientLib.Core.Abstractions
{
    /// <summary>
    /// Coordinates the multi-step authentication workflows and token refresh against the KSeF API.
    /// </summary>
    public interface IAuthCoordinator
    {
        /// <summary>
        /// Zarządza procesem realizacji żądania uwierzytelnienia z wykorzystaniem tokena KSeF
        /// (pobranie challenge'u, przygotowanie podpisanego żądania oraz uzyskanie odpowiedzi).
        /// </summary>
        Task<AuthenticationOperationStatusResponse> AuthKsefTokenAsync(
            ContextIdentifierType contextIdentifierType,
            string contextIdentifierValue,
            string tokenKsef,
            ICryptographyService cryptographyService,
            AuthorizationPolicy authorizationPolicy = null,
            CancellationToken cancellationToken = default,
            ApiOperationLog operationLog = null);


        /// <summary>
        /// Realizuje kompletny workflow uwierzytelnienia klienta przez certyfikat XAdES.
        /// Obejmuje pobranie challenge'u, zbudowanie i podpisanie zapytania, wysłanie XML,
        /// a następnie pobranie odpowiedzi i statusu uwierzytelnienia.
        /// </summary>
        Task<AuthenticationOperationStatusResponse> AuthAsync(
            ContextIdentifierType contextIdentifierType,
            string contextIdentifierValue,
            SubjectIdentifierType identifierType,
            Func<string, Task<string>> xmlSigner,
            AuthorizationPolicy authorizationPolicy = null,
            CancellationToken cancellationToken = default, 
            ApiOperationLog operationLog = null,
            bool verifyCertificateChain = false);

        /// <summary>
        /// Odnawia wygasający lub istniejący Access Token, wykorzystując do tego posiadany Refresh Token.
        /// </summary>
        Task<TokenInfo> RefreshAccessTokenAsync(string refreshToken, CancellationToken ct = default, ApiOperationLog operationLog = null);
    }
}
