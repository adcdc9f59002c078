// Written for the build: KsefServiceContainer creates KsefApiClient(IRestClient, bool) but its file was not in the
// first commit. It maps each IKsefApiClient call onto one KSeF 2.0 REST route (relative to the environment's
// BaseApiUri, e.g. .../v2/) through the part's RestClient; paging continuation goes in the x-continuation-token header.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using KsefClientLib.Core.Abstractions;
using KsefClientLib.Core.Abstractions.Clients;
using KsefClientLib.KsefApi.Models;
using KsefClientLib.KsefApi.Models.Authorization;
using KsefClientLib.KsefApi.Models.Certificates;
using KsefClientLib.KsefApi.Models.Invoices;
using KsefClientLib.KsefApi.Models.Invoices.InvoiceQuery;
using KsefClientLib.KsefApi.Models.Limits;
using KsefClientLib.KsefApi.Models.Sessions;
using KsefClientLib.KsefApi.Models.Sessions.ActiveSessions;
using KsefClientLib.KsefApi.Models.Sessions.OnlineSession;
using KsefClientLib.KsefApi.Models.Token;
using KsefClientLib.Workflow.Logs;

namespace KsefClientLib.KsefApi.Services
{
    /// <summary>
    /// A route layer over IRestClient. Each method builds a relative path, picks GET, POST or
    /// DELETE, and passes the token, body and headers on; sending and reading replies happen in the
    /// REST client.
    /// </summary>
    public sealed class KsefApiClient : IKsefApiClient, IDisposable
    {
        /// <summary>
        /// Paged GETs send the previous page's continuation token in this header rather than in the
        /// query string.
        /// </summary>
        private const string ContinuationHeader = "x-continuation-token";
        /// <summary>
        /// Shared by the revoke routes, which send DELETE through the bodiless SendAsync overload.
        /// </summary>
        private static readonly HttpMethod Delete = HttpMethod.Delete;
        private readonly IRestClient _rest;
        /// <summary>
        /// Decides whether Dispose also releases the REST client. False leaves that to whoever owns
        /// the client.
        /// </summary>
        private readonly bool _disposeRest;

        /// <summary>
        /// The client is required. disposeRest hands ownership of it to this instance.
        /// </summary>
        public KsefApiClient(IRestClient restClient, bool disposeRest)
        {
            _rest = restClient ?? throw new ArgumentNullException(nameof(restClient));
            _disposeRest = disposeRest;
        }

        /// <summary>
        /// If disposeRest is set, a client that implements IDisposable is disposed directly, and
        /// any other client is disposed only if it is an Http.RestClient. If disposeRest is false,
        /// nothing is released.
        /// </summary>
        public void Dispose()
        {
            if (_disposeRest && _rest is IDisposable d)
                d.Dispose();
            else if (_disposeRest)
                (_rest as Http.RestClient)?.Dispose();
        }

        /// <summary>
        /// GET never carries a body. The optional headers dictionary is how continuation tokens
        /// reach the request.
        /// </summary>
        private Task<T> Get<T>(string url, string token, CancellationToken ct, ApiOperationLog log, Dictionary<string, string> headers = null)
            => _rest.SendAsync<T, object>(HttpMethod.Get, url, null, token, "application/json", ct, headers, log);

        /// <summary>
        /// POST sends no extra headers, so POST routes take paging from the query only. contentType
        /// lets the XAdES route send XML instead of JSON.
        /// </summary>
        private Task<T> Post<T, TBody>(string url, TBody body, string token, CancellationToken ct, ApiOperationLog log, string contentType = "application/json")
            => _rest.SendAsync<T, TBody>(HttpMethod.Post, url, body, token, contentType, ct, null, log);

        /// <summary>
        /// A null or empty token gives no header dictionary at all, so a first page is requested
        /// without the header.
        /// </summary>
        private static Dictionary<string, string> Continuation(string continuationToken)
            => string.IsNullOrEmpty(continuationToken) ? null : new Dictionary<string, string> { [ContinuationHeader] = continuationToken };

        /// <summary>
        /// Builds path?name=value&amp;... from the pairs in order, skipping any value that is null
        /// or formats as empty. Enums are written as their fenmeDor.JsonUtils.Serialize text with
        /// the quotes trimmed; other values use the invariant culture. Every value is URL-escaped.
        /// For example, ("pageOffset", 2), ("pageSize", null) gives "path?pageOffset=2", and if no
        /// pairs remain the path is returned unchanged.
        /// </summary>
        private static string Query(string path, params (string name, object value)[] args)
        {
            var q = string.Join("&", args.Where(a => a.value != null && $"{a.value}" != "")
                .Select(a => a.name + "=" + Uri.EscapeDataString(a.value is Enum ? fenmeDor.JsonUtils.Serialize(a.value).Trim('"') : Convert.ToString(a.value, System.Globalization.CultureInfo.InvariantCulture))));
            return q.Length == 0 ? path : path + "?" + q;
        }

        /// <summary>
        /// Escapes a value used as one path segment, so characters such as '/' or '?' inside it
        /// stay part of that segment. Null becomes an empty segment.
        /// </summary>
        private static string E(string s) => Uri.EscapeDataString(s ?? "");

        // --- IAuthorizationClient ---
        public Task<AuthenticationChallengeResponse> GetAuthChallengeAsync(CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Post<AuthenticationChallengeResponse, object>("auth/challenge", null, null, cancellationToken, operationLog);

        /// <summary>
        /// Posts the signed XML as application/xml with no bearer token.
        /// verifyCertificateChain=true is added only when set, because the null passed for false is
        /// dropped by Query.
        /// </summary>
        public Task<SignatureResponse> SubmitXadesAuthRequestAsync(string signedXML, bool verifyCertificateChain = false, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Post<SignatureResponse, string>(Query("auth/xades-signature", ("verifyCertificateChain", verifyCertificateChain ? "true" : null)), signedXML, null, cancellationToken, operationLog, "application/xml");

        /// <summary>
        /// An unauthenticated POST; the encrypted token travels in the JSON body.
        /// </summary>
        public Task<SignatureResponse> SubmitKsefTokenAuthRequestAsync(AuthenticationKsefTokenRequest requestPayload, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Post<SignatureResponse, AuthenticationKsefTokenRequest>("auth/ksef-token", requestPayload, null, cancellationToken, operationLog);

        /// <summary>
        /// Status reads are authorized by the temporary authentication token, not an access token.
        /// </summary>
        public Task<AuthenticationStatusResponse> GetAuthStatusAsync(string authOperationReferenceNumber, string authenticationToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<AuthenticationStatusResponse>("auth/" + E(authOperationReferenceNumber), authenticationToken, cancellationToken, operationLog);

        /// <summary>
        /// The redeem call is an empty POST authorized by the authentication token.
        /// </summary>
        public Task<AuthenticationOperationStatusResponse> GetAccessTokenAsync(string authenticationToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Post<AuthenticationOperationStatusResponse, object>("auth/token/redeem", null, authenticationToken, cancellationToken, operationLog);

        /// <summary>
        /// The refresh call sends the refresh token as the bearer and has no body.
        /// </summary>
        public Task<RefreshTokenResponse> RefreshAccessTokenAsync(string refreshToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Post<RefreshTokenResponse, object>("auth/token/refresh", null, refreshToken, cancellationToken, operationLog);

        // --- ICryptographyClient ---
        public Task<ICollection<PemCertificateInfo>> GetPublicCertificatesAsync(CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<ICollection<PemCertificateInfo>>("security/public-key-certificates", null, cancellationToken, operationLog);

        // --- ILimitsClient ---
        public Task<SessionLimitsInCurrentContextResponse> GetLimitsForCurrentContextAsync(string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<SessionLimitsInCurrentContextResponse>("limits/context", accessToken, cancellationToken, operationLog);

        /// <summary>
        /// Same shape as the context limits route: an access-token GET with no query.
        /// </summary>
        public Task<CertificatesLimitInCurrentSubjectResponse> GetLimitsForCurrentSubjectAsync(string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<CertificatesLimitInCurrentSubjectResponse>("limits/subject", accessToken, cancellationToken, operationLog);

        public Task<EffectiveApiRateLimitsResponse> GetRateLimitsAsync(string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<EffectiveApiRateLimitsResponse>("rate-limits", accessToken, cancellationToken, operationLog);

        // --- IOnlineSessionClient ---
        public Task<OpenOnlineSessionResponse> OpenOnlineSessionAsync(OpenOnlineSessionRequest requestPayload, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Post<OpenOnlineSessionResponse, OpenOnlineSessionRequest>("sessions/online", requestPayload, accessToken, cancellationToken, operationLog);

        /// <summary>
        /// The session reference number is escaped into the path. The body carries the invoice
        /// content as already encrypted by the caller, together with its hashes and sizes.
        /// </summary>
        public Task<SendInvoiceResponse> SendOnlineSessionInvoiceAsync(SendInvoiceRequest requestPayload, string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Post<SendInvoiceResponse, SendInvoiceRequest>($"sessions/online/{E(sessionReferenceNumber)}/invoices", requestPayload, accessToken, cancellationToken, operationLog);

        /// <summary>
        /// Uses the bodiless SendAsync overload, so no reply object is returned.
        /// </summary>
        public Task CloseOnlineSessionAsync(string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => _rest.SendAsync(HttpMethod.Post, $"sessions/online/{E(sessionReferenceNumber)}/close", accessToken, "application/json", cancellationToken, operationLog);

        // --- IKsefApiClient ---
        public Task<ApiVersionResponse> GetVersionAsync(CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<ApiVersionResponse>("version", null, cancellationToken, operationLog);

        /// <summary>
        /// pageSize goes in the query and the continuation token in the header. A null pageSize is
        /// left out.
        /// </summary>
        public Task<AuthenticationListResponse> GetActiveSessionsAsync(string accessToken, int? pageSize, string continuationToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<AuthenticationListResponse>(Query("auth/sessions", ("pageSize", pageSize)), accessToken, cancellationToken, operationLog, Continuation(continuationToken));

        /// <summary>
        /// Revokes the session of whichever token is passed in, using a DELETE with no body.
        /// </summary>
        public Task RevokeCurrentSessionAsync(string token, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => _rest.SendAsync(Delete, "auth/sessions/current", token, "application/json", cancellationToken, operationLog);

        /// <summary>
        /// Revokes another session by its reference number, authorized by the access token.
        /// </summary>
        public Task RevokeSessionAsync(string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => _rest.SendAsync(Delete, "auth/sessions/" + E(sessionReferenceNumber), accessToken, "application/json", cancellationToken, operationLog);

        /// <summary>
        /// The filter has no fixed fields. Its extension data is turned into query pairs instead of
        /// a body.
        /// </summary>
        public Task<SessionsListResponse> GetSessionsAsync(SessionType sessionType, string accessToken, int? pageSize, string continuationToken, SessionsFilter sessionsFilter = null, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
        {
            // sessionType comes first and is written by its JSON name, because Query treats enums
            // that way.
            var args = new List<(string, object)> { ("sessionType", sessionType), ("pageSize", pageSize) };
            if (sessionsFilter?.Data != null)
                args.AddRange(sessionsFilter.Data.Select(kv => (kv.Key, (object)$"{kv.Value}")));
            return Get<SessionsListResponse>(Query("sessions", args.ToArray()), accessToken, cancellationToken, operationLog, Continuation(continuationToken));
        }

        public Task<SessionStatusResponse> GetSessionStatusAsync(string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<SessionStatusResponse>("sessions/" + E(sessionReferenceNumber), accessToken, cancellationToken, operationLog);

        /// <summary>
        /// Paging works the same way as the session list: pageSize in the query, continuation token
        /// in the header.
        /// </summary>
        public Task<SessionInvoicesResponse> GetSessionInvoicesAsync(string sessionReferenceNumber, string accessToken, int? pageSize = null, string continuationToken = null, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<SessionInvoicesResponse>(Query($"sessions/{E(sessionReferenceNumber)}/invoices", ("pageSize", pageSize)), accessToken, cancellationToken, operationLog, Continuation(continuationToken));

        public Task<SessionInvoice> GetSessionInvoiceAsync(string sessionReferenceNumber, string invoiceReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<SessionInvoice>($"sessions/{E(sessionReferenceNumber)}/invoices/{E(invoiceReferenceNumber)}", accessToken, cancellationToken, operationLog);

        /// <summary>
        /// Same shape as GetSessionInvoicesAsync, on the failed-invoices sub-route.
        /// </summary>
        public Task<SessionInvoicesResponse> GetSessionFailedInvoicesAsync(string sessionReferenceNumber, string accessToken, int? pageSize, string continuationToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<SessionInvoicesResponse>(Query($"sessions/{E(sessionReferenceNumber)}/invoices/failed", ("pageSize", pageSize)), accessToken, cancellationToken, operationLog, Continuation(continuationToken));

        /// <summary>
        /// Reads the UPO as a string through the usual Get path. Three routes reach a UPO: by KSeF
        /// number, by invoice reference, or by UPO reference.
        /// </summary>
        public Task<string> GetSessionInvoiceUpoByKsefNumberAsync(string sessionReferenceNumber, string ksefNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<string>($"sessions/{E(sessionReferenceNumber)}/invoices/ksef/{E(ksefNumber)}/upo", accessToken, cancellationToken, operationLog);

        public Task<string> GetSessionInvoiceUpoByReferenceNumberAsync(string sessionReferenceNumber, string invoiceReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<string>($"sessions/{E(sessionReferenceNumber)}/invoices/{E(invoiceReferenceNumber)}/upo", accessToken, cancellationToken, operationLog);

        public Task<string> GetSessionUpoAsync(string sessionReferenceNumber, string upoReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<string>($"sessions/{E(sessionReferenceNumber)}/upo/{E(upoReferenceNumber)}", accessToken, cancellationToken, operationLog);

        /// <summary>
        /// Fetches an invoice by its KSeF number, read as a string like the UPO routes.
        /// </summary>
        public Task<string> GetInvoiceAsync(string ksefNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<string>("invoices/ksef/" + E(ksefNumber), accessToken, cancellationToken, operationLog);

        /// <summary>
        /// The filters go in the POST body, while paging goes in the query with pageOffset before
        /// pageSize.
        /// </summary>
        public Task<PagedInvoiceResponse> QueryInvoiceMetadataAsync(Filters requestPayload, string accessToken, int? pageOffset = null, int? pageSize = null, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Post<PagedInvoiceResponse, Filters>(Query("invoices/query/metadata", ("pageOffset", pageOffset), ("pageSize", pageSize)), requestPayload, accessToken, cancellationToken, operationLog);

        /// <summary>
        /// Starts an export. Its progress is read back by reference number through
        /// GetInvoiceExportStatusAsync.
        /// </summary>
        public Task<ExportInvoicesResponse> ExportInvoicesAsync(InvoiceExportRequest requestPayload, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Post<ExportInvoicesResponse, InvoiceExportRequest>("invoices/exports", requestPayload, accessToken, cancellationToken, operationLog);

        public Task<InvoiceExportStatusResponse> GetInvoiceExportStatusAsync(string operationReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<InvoiceExportStatusResponse>("invoices/exports/" + E(operationReferenceNumber), accessToken, cancellationToken, operationLog);

        public Task<CertificateLimitResponse> GetCertificateLimitsAsync(string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<CertificateLimitResponse>("certificates/limits", accessToken, cancellationToken, operationLog);

        public Task<CertificateEnrollmentsInfoResponse> GetCertificateEnrollmentDataAsync(string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<CertificateEnrollmentsInfoResponse>("certificates/enrollments/data", accessToken, cancellationToken, operationLog);

        /// <summary>
        /// The enrollment request is posted as JSON. Its state is read later through
        /// GetCertificateEnrollmentStatusAsync.
        /// </summary>
        public Task<CertificateEnrollmentResponse> SendCertificateEnrollmentAsync(SendCertificateEnrollmentRequest requestPayload, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Post<CertificateEnrollmentResponse, SendCertificateEnrollmentRequest>("certificates/enrollments", requestPayload, accessToken, cancellationToken, operationLog);

        public Task<CertificateEnrollmentStatusResponse> GetCertificateEnrollmentStatusAsync(string enrollmentReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<CertificateEnrollmentStatusResponse>("certificates/enrollments/" + E(enrollmentReferenceNumber), accessToken, cancellationToken, operationLog);

        /// <summary>
        /// Listing certificates is a POST, because the request payload is sent as a body.
        /// </summary>
        public Task<CertificateListResponse> GetCertificateListAsync(CertificateListRequest requestPayload, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Post<CertificateListResponse, CertificateListRequest>("certificates/retrieve", requestPayload, accessToken, cancellationToken, operationLog);

        /// <summary>
        /// Revocation uses the SendAsync overload that takes a body but returns no reply object.
        /// The serial number is escaped into the path.
        /// </summary>
        public Task RevokeCertificateAsync(CertificateRevokeRequest requestPayload, string serialNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => _rest.SendAsync(HttpMethod.Post, $"certificates/{E(serialNumber)}/revoke", requestPayload, accessToken, "application/json", cancellationToken, operationLog);

        /// <summary>
        /// A null request payload is passed on as a null body. Paging goes in the query, this time
        /// with pageSize before pageOffset.
        /// </summary>
        public Task<CertificateMetadataListResponse> GetCertificateMetadataListAsync(string accessToken, CertificateMetadataListRequest requestPayload = null, int? pageSize = null, int? pageOffset = null, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Post<CertificateMetadataListResponse, CertificateMetadataListRequest>(Query("certificates/query", ("pageSize", pageSize), ("pageOffset", pageOffset)), requestPayload, accessToken, cancellationToken, operationLog);

        public Task<KsefTokenResponse> GenerateKsefTokenAsync(KsefTokenRequest requestPayload, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Post<KsefTokenResponse, KsefTokenRequest>("tokens", requestPayload, accessToken, cancellationToken, operationLog);

        /// <summary>
        /// All filters are optional query pairs, and any null filter is omitted. Each status
        /// becomes its own pair, so two statuses give status=A&amp;status=B.
        /// </summary>
        public Task<QueryKsefTokensResponse> QueryKsefTokensAsync(string accessToken, ICollection<AuthenticationKsefTokenStatus> statuses = null, string authorIdentifier = null, KsefApi.Models.Token.ContextIdentifierType? authorIdentifierType = null, string description = null, string continuationToken = null, int? pageSize = null, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
        {
            var args = new List<(string, object)>();
            // A null statuses collection is treated as empty.
            foreach (var s in statuses ?? new AuthenticationKsefTokenStatus[0])
                args.Add(("status", s));
            args.Add(("authorIdentifier", authorIdentifier));
            // A nullable enum that is written by its JSON name when it has a value.
            args.Add(("authorIdentifierType", authorIdentifierType));
            args.Add(("description", description));
            args.Add(("pageSize", pageSize));
            // The continuation token goes in the header, like the other paged GETs.
            return Get<QueryKsefTokensResponse>(Query("tokens", args.ToArray()), accessToken, cancellationToken, operationLog, Continuation(continuationToken));
        }

        /// <summary>
        /// Looks up one token by its reference number, escaped into the path.
        /// </summary>
        public Task<AuthenticationKsefToken> GetKsefTokenAsync(string tokenRefrenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => Get<AuthenticationKsefToken>("tokens/" + E(tokenRefrenceNumber), accessToken, cancellationToken, operationLog);

        /// <summary>
        /// Revokes the token with a DELETE to the same route that GetKsefTokenAsync reads.
        /// </summary>
        public Task RevokeKsefTokenAsync(string tokenRefrenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null)
            => _rest.SendAsync(Delete, "tokens/" + E(tokenRefrenceNumber), accessToken, "application/json", cancellationToken, operationLog);
    }
}
