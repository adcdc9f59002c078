using KsefClientLib.KsefApi.Models.Authorization;
using System.Threading;
using System.Threading.Tasks;
using KsefClientLib.Workflow.Logs;

namespace KsefClientLib.Core.Abstractions.Clients
{
    /// <summary>
    /// Calls that make up the authentication flow: challenge, signed submission, status polling,
    /// then access and refresh tokens.
    /// </summary>
    public interface IAuthorizationClient
    {
        /// <summary>
        /// Get XML to be signed in order to verify ownership of the context ( nip Podmiotu / Group / Internal) and certificate / ksef token owner
        /// </summary>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<AuthenticationChallengeResponse> GetAuthChallengeAsync(CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Send signed XML with authentication parameters. 
        /// This method will validate the signature and return a session token you can use to obtain access tokens.
        /// </summary>
        /// <param name="signedXML">XML signed with qualified electronic signature containing signing parameters and authentication data</param>
        /// <param name="verifyCertificateChain">Jeżeli parametr ma wartość prawda, system weryfikuje łańcuch certyfikatów podpisany 
        /// podpisem elektronicznym, weryfikując okresy ważności poszczególnych certyfikatów w łańcuchu respektując precyzję wyrażoną 
        /// w kwalifikowanym znaczniku czasu. Oczekiwany format wartości: true lub false.</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<SignatureResponse> SubmitXadesAuthRequestAsync(string signedXML, bool verifyCertificateChain = false, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Send signed authentication challenge with KSeF token.
        /// This method will validate the signature and return a session token you can use to obtain access tokens.
        /// </summary>
        /// <param name="requestPayload">Authentication request data with encrypted KSeF token</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<SignatureResponse> SubmitKsefTokenAuthRequestAsync(AuthenticationKsefTokenRequest requestPayload, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);


        /// <summary>
        /// Pobierz bieżący status uwierzytelnienia
        /// </summary>
        /// <param name="authOperationReferenceNumber">Nr referencyjny operacji uwierzytelnienia</param>
        /// <param name="authenticationToken">Token wygenerowany podczas inicjowania autoryzacji.</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<AuthenticationStatusResponse> GetAuthStatusAsync(string authOperationReferenceNumber, string authenticationToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Get authentication access token using authentication token assigned as result of successful signature validation.
        /// </summary>
        /// <param name="authenticationToken">UUID returned by AuthorisationSignature method</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<AuthenticationOperationStatusResponse> GetAccessTokenAsync(string authenticationToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Refresh access token using autho refresh token
        /// </summary>
        /// <param name="refreshToken">JWT token issued as part of the AccessTokenResponse</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<RefreshTokenResponse> RefreshAccessTokenAsync(string refreshToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);
    }

}
