namespace KsefClientLib.Core.Abstractions.Clients
{

    using KsefApi.Models;
    using KsefApi.Models.Authorization;
    using KsefApi.Models.Certificates;
    using KsefApi.Models.Certificates.Enums;
    using KsefApi.Models.Invoices;
    using KsefApi.Models.Invoices.InvoiceQuery;
    using KsefApi.Models.Sessions;
    using KsefApi.Models.Sessions.ActiveSessions;
    using KsefApi.Models.Token;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Workflow.Logs;

    /// <summary>
    /// Client interface for KSeF API.
    /// </summary>
    public interface IKsefApiClient : 
        IAuthorizationClient,
        ICryptographyClient,
        ILimitsClient,
        IOnlineSessionClient
    {
        /// <summary>
        /// Zwraca numer wersji aplikacji obsługującej API, które działa pod adresem.
        /// </summary>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<ApiVersionResponse> GetVersionAsync(CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        #region Active ksef sessions

        /// <summary>
        /// Pobierz listę sesji uwierzytelnienia
        /// </summary>
        /// <param name="accessToken">Token dostępu ważny tylko dla tej jednej sesji.</param>
        /// <param name="pageSize">Określa maksymalny zakres wyników na stronie.</param>
        /// <param name="continuationToken">Token kontynuacji jest opaque i może ulec zmianie,</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<AuthenticationListResponse> GetActiveSessionsAsync(string accessToken, int? pageSize, string continuationToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Invalidates current authentication session.
        /// Once invalidated, the session is terminated permanently and cannot be reinstated.
        /// Refresh token issued for the session can no longer be used to obtain new access tokens. 
        /// All refresh tokens issued for this session are revoked.
        /// </summary>
        /// <param name="token">Token dostępu ważny tylko dla tej jednej sesji.</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task RevokeCurrentSessionAsync(string token, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Invalidates specific authentication session.
        /// Once invalidated, the session is terminated permanently and cannot be reinstated.
        /// Refresh token issued for the session can no longer be used to obtain new access tokens. 
        /// All refresh tokens issued for this session are revoked.
        /// </summary>
        /// <param name="sessionReferenceNumber">Refershne numbe of session to revoke</param>
        /// <param name="accessToken">Token dostępu</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task RevokeSessionAsync(string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        #endregion

        #region Sessions

        /// <summary>
        /// Zapytanie zwraca listę sesji wysyłki wsadowej lub online (interaktywnej) w ramach kontekstu.
        /// </summary>
        /// <param name="sessionType">Wartość 'Online', gdy zapytanie dotyczy sesji interaktywnej; <br/>
        /// wartość 'Batch', gdy zapytanie dotyczy sesji wsadowej.</param>
        /// <param name="accessToken">Token Dostępu.</param>
        /// <param name="pageSize">Numer strony wyników.</param>
        /// <param name="continuationToken">Continuation Token.</param>
        /// <param name="sessionsFilter">Filter object.</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<SessionsListResponse> GetSessionsAsync(SessionType sessionType, string accessToken, int? pageSize, string continuationToken, SessionsFilter sessionsFilter = null, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);
        /// <summary>
        /// Pobierz stan sesji
        /// </summary>
        /// <param name="sessionReferenceNumber">Identyfikator sesji</param>
        /// <param name="accessToken">Token Dostępu</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<SessionStatusResponse> GetSessionStatusAsync(string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Pobierz statusy faktur dla wysyłek wsadowych i sesji online
        /// </summary>
        /// <param name="sessionReferenceNumber">Numer referencyjny sesji</param>
        /// <param name="accessToken">Token Dostępu</param>
        /// <param name="pageSize">Rozmiar strony wyniku</param>
        /// <param name="continuationToken">Continuation Token</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<SessionInvoicesResponse> GetSessionInvoicesAsync(string sessionReferenceNumber, string accessToken, int? pageSize = null, string continuationToken = null, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);
        /// <summary>
        /// Pobierz faktura sesji (online lub wsadowej)
        /// </summary>
        /// <param name="sessionReferenceNumber"></param>
        /// <param name="invoiceReferenceNumber"></param>
        /// <param name="accessToken"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<SessionInvoice> GetSessionInvoiceAsync(string sessionReferenceNumber, string invoiceReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Pobierz faktury, które nie przeszły weryfikacji
        /// </summary>
        /// <param name="sessionReferenceNumber">Identyfikator sesji</param>
        /// <param name="accessToken">Token Dostępu</param>
        /// <param name="pageSize">Rozmiar strony wyniku</param>
        /// <param name="continuationToken">Continuation Token</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<SessionInvoicesResponse> GetSessionFailedInvoicesAsync(string sessionReferenceNumber, string accessToken, int? pageSize, string continuationToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Zapytanie zwraca UPO faktury o podanym numerze KSeF, dla sesji o podanym numerze identyfikującym sesję.
        /// </summary>
        /// <param name="sessionReferenceNumber">Numer referencyjny sesji</param>
        /// <param name="ksefNumber">KSeF number</param>
        /// <param name="accessToken">Token Dostępu</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<string> GetSessionInvoiceUpoByKsefNumberAsync(string sessionReferenceNumber, string ksefNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Zapytanie zwraca UPO faktury o podanym numerze referencyjnym, dla sesji o podanym numerze identyfikującym sesję.
        /// </summary>
        /// <param name="sessionReferenceNumber">Numer referencyjny sesji</param>
        /// <param name="invoiceReferenceNumber">Nr referencykny faktury</param>
        /// <param name="accessToken">Token Dostępu</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>

        Task<string> GetSessionInvoiceUpoByReferenceNumberAsync(string sessionReferenceNumber, string invoiceReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Zapytanie zwraca UPO sesji wysyłkowej/online, dla sesji o podanym numerze identyfikującym sesję.
        /// </summary>
        /// <param name="sessionReferenceNumber">Numer referencyjny sesji</param>
        /// <param name="upoReferenceNumber">Unique reference number of UPO (Urzędowe Poświadczenie Odbioru - Official Acknowledgment of Receipt) confirmation document containing information about session</param>
        /// <param name="accessToken">Token Dostępu</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<string> GetSessionUpoAsync(string sessionReferenceNumber, string upoReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        #endregion

        #region Invoices
        /// <summary>
        /// Wyszukaj fakturę o podanym numerze KSeF
        /// Zapytanie zwraca fakturę o podanym numerze KSeF.
        /// </summary>
        /// <param name="ksefNumber">Numer KSeF</param>
        /// <param name="accessToken">Token Dostępu</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<string> GetInvoiceAsync(string ksefNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Zapytanie zwraca metadane faktur spełniających kryteria wyszukiwania określone w parametrach zapytania.
        /// </summary>
        /// <param name="requestPayload">Request payload</param>
        /// <param name="accessToken">Token dostępu</param>
        /// <param name="pageOffset">Znacznik kontynuacji dla dostępu do kolejnych stron. Dla pierwszej strony ustawiany na NULL.</param>
        /// <param name="pageSize">
        /// Liczba wyników zwracanych na stronie.
        /// Pobranie wszystkich faktur odbywa się przez iteracyjne pobieranie stron (zmieniając token kontynuacji i zwiększając indeks strony),
        /// dopóki serwer nie zwróci pustej listy faktur. Należy przy tym pamiętać o możliwej zmianie liczby wszystkich faktur, jeśli iteracja jest odbywana
        /// w dłuższym przedziale czasu.
        /// </param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<PagedInvoiceResponse> QueryInvoiceMetadataAsync(Filters requestPayload, string accessToken, int? pageOffset = null, int? pageSize = null, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Rozpoczęcie procesu eksportu faktur.
        /// Zapytanie uruchamia proces eksportu faktur spełniających kryteria wyszukiwania określone w parametrach zapytania.
        /// </summary>
        /// <param name="requestPayload">Request payload</param>
        /// <param name="accessToken">Token Dostępu</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<ExportInvoicesResponse> ExportInvoicesAsync(InvoiceExportRequest requestPayload, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Pobranie statusu procesu eksportu faktur.
        /// Zapytanie zwraca status i kiedy zakończony link do wygenerowanej paczki z fakturami.
        /// </summary>
        /// <param name="operationReferenceNumber">Znacznik referncyjny operacji eksportu.</param>
        /// <param name="accessToken">Access Token</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<InvoiceExportStatusResponse> GetInvoiceExportStatusAsync(string operationReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        #endregion

        #region Certificates

        /// <summary>
        /// Pobierz informacje o limitach z certyfikatów użytkownika
        /// </summary>
        /// <param name="accessToken">Token Dostępu</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<CertificateLimitResponse> GetCertificateLimitsAsync(string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Pobierz dane potrzebne do wygenerowania CSRa
        /// </summary>
        /// <param name="accessToken">Token dostępu</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<CertificateEnrollmentsInfoResponse> GetCertificateEnrollmentDataAsync(string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Wyślij wniosek o wydanie nowego certyfikatu
        /// </summary>
        /// <remarks>
        /// Warunki skutecznego korzystania z endpointu:
        /// <list type="bullet">
        /// <item><description>System nie posiada aktywnej wiadomości o aktualizacji listy certyfikatów dla AuthTokenRequest.</description></item>
        /// <item><description>Uwierzytelnienie przy wykorzystaniu tokena KSeF zostało zrealizowane po 01.11.2025 15:00.</description></item>
        /// </list>
        /// </remarks>
        /// <param name="requestPayload">Dane wniosku o certyfikat</param>
        /// <param name="accessToken">Access Token</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<CertificateEnrollmentResponse> SendCertificateEnrollmentAsync(SendCertificateEnrollmentRequest requestPayload, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Pobierz status wniosku o certyfikat
        /// </summary>
        /// <param name="enrollmentReferenceNumber">Numer referencyjny wniosku o certyfikat</param>
        /// <param name="accessToken">AccessToken</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<CertificateEnrollmentStatusResponse> GetCertificateEnrollmentStatusAsync(string enrollmentReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Pobierz listę wydanych certyfikatów
        /// </summary>
        /// <param name="requestPayload">Filtry</param>
        /// <param name="accessToken">Access Token</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<CertificateListResponse> GetCertificateListAsync(CertificateListRequest requestPayload, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);
  
        /// <summary>
        /// Unieważnienia certyfikatu
        /// </summary>
        /// <param name="requestPayload">Powód unieważnienia</param>
        /// <param name="serialNumber">Numer seryjny certyfikatu 32HEX</param>
        /// <param name="accessToken">Token dostępu</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task RevokeCertificateAsync(CertificateRevokeRequest requestPayload, string serialNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Pobierz certyfikaty dostępne w systemie
        /// </summary>
        /// <param name="accessToken">Access Token</param>
        /// <param name="requestPayload">Filtry</param>
        /// <param name="pageSize">Limit wyników</param>
        /// <param name="pageOffset">Offset wyników</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<CertificateMetadataListResponse> GetCertificateMetadataListAsync(string accessToken, CertificateMetadataListRequest requestPayload = null, int? pageSize = null, int? pageOffset = null, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);
    
        #endregion

        #region Ksef Tokens

        /// <summary>
        /// Tworzy nowy token KSeF z podanymi uprawnieniami, używając istniejącego, ważnego tokena KSeF
        /// </summary>
        /// <param name="requestPayload">Złożony obiekt zawierający uwierzytelniające się konto (kontekst) wraz z opisem i uprawieniami</param>        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <param name="accessToken">JWT token w formacie ASCII.</param>
        /// <returns></returns>
        Task<KsefTokenResponse> GenerateKsefTokenAsync(KsefTokenRequest requestPayload, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Zapytanie zwraca wszystkie wygenerowane wcześniej tokeny.
        /// </summary>
        /// <param name="accessToken">JWT token w formacie ASCII.</param>
        /// <param name="statuses">Statusy tokenów do wyszukania.</param>
        /// <param name="authorIdentifier">Identyfikator autora tokena, np. NIP.</param>
        /// <param name="authorIdentifierType">Typ identyfikatora autora tokena.</param>
        /// <param name="description">Opis tokena.</param>
        /// <param name="continuationToken">Continuation Token</param>
        /// <param name="pageSize">Liczba wyników na stronie.</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<QueryKsefTokensResponse> QueryKsefTokensAsync(string accessToken, ICollection<AuthenticationKsefTokenStatus> statuses = null, string authorIdentifier = null, KsefApi.Models.Token.ContextIdentifierType? authorIdentifierType = null, string description = null, string continuationToken = null, int? pageSize = null, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);
        /// <summary>
        /// Zapytanie zwraca pojedynczy token wskazany po numerze referencyjnym
        /// </summary>
        /// <param name="tokenRefrenceNumber"></param>
        /// <param name="accessToken">JWT token w formacie ASCII.</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<AuthenticationKsefToken> GetKsefTokenAsync(string tokenRefrenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);
        /// <summary>
        /// Unieważnia KSeF token wskazany po numerze referencyjnym.
        /// </summary>
        /// <param name="tokenRefrenceNumber"></param>
        /// <param name="accessToken">JWT token w formacie ASCII.</param>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task RevokeKsefTokenAsync(string tokenRefrenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);
        #endregion

    }

    
}
