/*
 * Holds one lazily built instance of each client service. The API client is built from the options
 * on first use, and the cryptography and auth services are built on top of that client. Getters
 * create instances through LazyInitializer, while the Set methods and ResetAll swap or clear
 * instances under a lock and dispose the ones they drop. Dispose releases every held instance, and
 * any later access throws ObjectDisposedException. Dependent services capture the API client that
 * exists when they are built, so set a replacement client before those services are first read.
 */
using KsefClientLib.Core.Abstractions;
using KsefClientLib.Core.Abstractions.Clients;
using KsefClientLib.Core.Abstractions.Services;
using KsefClientLib.Http;
using KsefClientLib.KsefApi.Services;

using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;


namespace KsefClientLib.Workflow.Hosting
{
    /// <summary>
    /// Minimalny kontener usług. Implementuje IDisposable, więc pozwala
    /// wywołać Dispose() z zewnątrz i zwolnić zasoby.
    /// </summary>
    public sealed partial class KsefServiceContainer : IDisposable
    {
        /// <summary>
        /// Volatile so that a Dispose on one thread is seen by getters and setters on other
        /// threads; once set to true it is never reset.
        /// </summary>
        private volatile bool _disposed;
        private KsefClientLib.Workflow.Configuration.KsefClientOptions Options { get; }

        // Pola singletonów
        private IKsefApiClient _ksefClient;
        /// <summary>
        /// Each service field stays null until its getter or a Set call fills it, and ResetAll or
        /// Dispose returns it to null.
        /// </summary>
        private ICryptographyService _crypto;
        private IAuthCoordinator _auth;
        private ISignatureService _signature;
        private IVerificationLinkService _verification;
        private IQrCodeService _qr;

        // Prosty lock dla zamiany/teardownu instancji
        private readonly object _gate = new object();

        public KsefServiceContainer(KsefClientLib.Workflow.Configuration.KsefClientOptions options)
        {
            Options = new KsefClientLib.Workflow.Configuration.KsefClientOptions(options);
        }

        // Zwalnianie zasobów – wołane z zewnątrz (np. TeardownKsefClient)
        public void Dispose()
        {
            // A repeated call returns here without touching the fields again.
            if (_disposed) return;
            _disposed = true;

            // zwolnij instancje, jeśli implementują IDisposable
            DisposeIfNeeded(_qr);
            DisposeIfNeeded(_verification);
            DisposeIfNeeded(_signature);
            DisposeIfNeeded(_auth);
            DisposeIfNeeded(_crypto);
            // The API client is disposed last because the cryptography and auth services were
            // built on it and are released before it.
            DisposeIfNeeded(_ksefClient);

            // Clearing the fields drops the references, and the getters cannot rebuild them
            // because EnsureInit checks the disposed flag first.
            _qr = null;
            _verification = null;
            _signature = null;
            _auth = null;
            _crypto = null;
            _ksefClient = null;
        }

        // === Lazy singletons (thread-safe) ===

        public IKsefApiClient KsefClient => EnsureInit(ref _ksefClient, CreateKsefClient);
        /// <summary>
        /// Each getter returns the same instance on every call until a Set method, ResetAll or
        /// Dispose changes the field.
        /// </summary>
        public ICryptographyService Cryptography => EnsureInit(ref _crypto, CreateCryptographyService);
        public IAuthCoordinator AuthCoordinator => EnsureInit(ref _auth, CreateAuthCoordinator);
        public ISignatureService Signature => EnsureInit(ref _signature, CreateSignatureService);
        public IVerificationLinkService VerificationLinks => EnsureInit(ref _verification, CreateVerificationLinkService);
        public IQrCodeService QrCodes => EnsureInit(ref _qr, CreateQrCodeService);

        // Fabryki (możesz tu wstrzyknąć HttpClient, serializer, logger itp.)
        private IKsefApiClient CreateKsefClient()
        {

            var opt = Options ?? throw new ArgumentNullException("options");

            // --- BaseUri ---
            var baseUri = opt.BaseApiUri ?? throw new ArgumentNullException("options.BaseApiUri");
            // An absolute http or https address passes, while a relative path or an ftp scheme
            // throws ArgumentException before any handler is built.
            if (!baseUri.IsAbsoluteUri ||
                !(baseUri.Scheme == Uri.UriSchemeHttp || baseUri.Scheme == Uri.UriSchemeHttps))
                throw new ArgumentException($"BaseUri [{baseUri}] must be absolute http/https.", "options");

            // --- WebRequestHandler (proxy, TLS, HTTP/1.1) ---
            var handler = new WebRequestHandler
            {
                // HttpClient sam zdejmie GZip/Deflate jeśli server skomprimuje odpowiedź
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
            };

            // Proxy wg opcji
            var proxy = opt.GetWebProxy();
            // When the options give no proxy, UseProxy is false, so requests go direct and the
            // system default proxy is not used either.
            handler.UseProxy = proxy != null;
            if (handler.UseProxy)
                handler.Proxy = proxy;

            // Uwaga szczególna dla środowiska TEST KSeF ws którym stosowane są niepoprawne certyfikaty SSL
            if (opt.AllowInvalidServerCertificates)
                handler.ServerCertificateValidationCallback = (object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors sslPolicyErrors) => true;

            // --- HttpClient ---
            var httpClient = new HttpClient(handler)
            {
                BaseAddress = baseUri,
                Timeout = TimeSpan.FromSeconds(120)
            };

            // --- ServicePoint tuning (pomaga przy paralellu) ---
            try
            {
                var sp = ServicePointManager.FindServicePoint(baseUri); // używa BaseAddress hosta
                // The ServicePoint is found by the host of the base address and is shared with
                // every other request to that host in the process, so these settings reach beyond
                // this client. Example: a connection limit of 2 becomes 100, while 200 stays 200.
                if (sp != null)
                {
                    // Zapewniamy co najmniej 100 (lub więcej, jeśli host już miał wyżej)
                    sp.ConnectionLimit = Math.Max(sp.ConnectionLimit, 100);
                    // Trzymajmy połączenia wystarczająco długo i wyślijmy KeepAlive
                    sp.ConnectionLeaseTimeout = (int)TimeSpan.FromMinutes(2).TotalMilliseconds;
                    // Idle connections close after 60000 ms and leases end after 120000 ms, while
                    // TCP keep-alive starts after 60000 ms idle and sends probes every 10000 ms.
                    // Any exception from this tuning is swallowed, so client creation continues.
                    sp.MaxIdleTime = (int)TimeSpan.FromSeconds(60).TotalMilliseconds;
                    // TCP keepalive (Windows): enable + intervals
                    sp.SetTcpKeepAlive(true, (int)TimeSpan.FromSeconds(60).TotalMilliseconds, (int)TimeSpan.FromSeconds(10).TotalMilliseconds);
                }
            }
            catch
            {
            }

            // --- Domyślne nagłówki ---
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // Wiele API błędnie reaguje na "Expect: 100-continue"; wyłącz domyślnie
            httpClient.DefaultRequestHeaders.ExpectContinue = false;

            // Custom headers are added before the User-Agent check, so a custom User-Agent keeps
            // the default one out. A header that TryAddWithoutValidation rejects is skipped
            // without error.
            if (opt.CustomHeaders?.Count > 0)
            {
                foreach (var kv in opt.CustomHeaders)
                    httpClient.DefaultRequestHeaders.TryAddWithoutValidation(kv.Key, kv.Value);
            }

            // User-Agent (prosty sufiks produktu)
            if (!httpClient.DefaultRequestHeaders.UserAgent.Any())
            {
                var ver = typeof(KsefServiceContainer).Assembly.GetName().Version;
                httpClient.DefaultRequestHeaders.UserAgent.ParseAdd($"fenmeDor KsefClientLib/{ver} (.NET 4.5.2)");
            }

            // Each run of this factory builds a new handler, HttpClient, rest client and API
            // client. It runs again on the next read after ResetAll or SetKsefClient(null).
            var restClient = new RestClient(httpClient, true);
            return new KsefApiClient(restClient, true);
        }

        /// <summary>
        /// Reading Cryptography or AuthCoordinator first builds KsefClient if needed, and the
        /// service keeps that client instance even if the client is replaced later.
        /// </summary>
        private ICryptographyService CreateCryptographyService() => new CryptographyService(KsefClient);
        private IAuthCoordinator CreateAuthCoordinator() => new AuthCoordinator(KsefClient);
        private ISignatureService CreateSignatureService()
        {

            return new SignatureService();
        }
        /// <summary>
        /// Receives the options instance held by the container, not the object the caller passed to
        /// the constructor.
        /// </summary>
        private IVerificationLinkService CreateVerificationLinkService() => new VerificationLinkService(Options);

        // === Wstrzykiwanie instancji z zewnątrz (mocki/stuby) ===

        public void SetKsefClient(IKsefApiClient instance) => Replace(ref _ksefClient, instance);
        /// <summary>
        /// The container takes ownership of injected instances: an IDisposable one is disposed when
        /// another instance replaces it, when ResetAll clears it or when Dispose releases it.
        /// </summary>
        public void SetCryptography(ICryptographyService instance) => Replace(ref _crypto, instance);
        public void SetAuthCoordinator(IAuthCoordinator instance) => Replace(ref _auth, instance);
        public void SetSignatureService(ISignatureService instance) => Replace(ref _signature, instance);
        public void SetVerificationLinkService(IVerificationLinkService instance) => Replace(ref _verification, instance);
        public void SetQrCodeService(IQrCodeService instance) => Replace(ref _qr, instance);

        /// <summary>Zresetuj wszystkie metody z uprzednio wstrzykniętych
        /// wartości - nawet dla metod nie będących mockami</summary>
        public void ResetAll()
        {
            // Zwolni zasoby poprzednich implementacji (jeśli są IDisposable).
            Replace(ref _ksefClient, null);
            // Every field is cleared, so the next getter call rebuilds from the factories and
            // injected stubs are lost along with built instances.
            Replace(ref _crypto, null);
            Replace(ref _auth, null);
            Replace(ref _signature, null);
            Replace(ref _verification, null);
            Replace(ref _qr, null);
        }

        // === Helpery ===

        private T EnsureInit<T>(ref T field, Func<T> factory) where T : class
        {
            // Checked before LazyInitializer, so a getter called after Dispose throws
            // ObjectDisposedException instead of building a new instance. Under contention the
            // factory may run on several threads, but only one result is stored and returned to
            // every caller.
            EnsureNotDisposed();
            // szybka ścieżka bez locka
            return LazyInitializer.EnsureInitialized(ref field, factory);
        }

        /// <summary>
        /// Swaps in an instance under _gate and disposes the previous one. Passing the instance
        /// already held does nothing, so it is not disposed while still in use. Getters do not take
        /// _gate.
        /// </summary>
        private void Replace<T>(ref T field, T instance)
        {
            EnsureNotDisposed();
            lock (_gate)
            {
                if (!ReferenceEquals(field, instance))
                {
                    DisposeIfNeeded(field);
                    field = instance;
                }
            }
        }

        private void EnsureNotDisposed()
        {
            if (_disposed)
                throw new ObjectDisposedException(nameof(KsefServiceContainer));
        }

        /// <summary>
        /// A null or non-disposable object is ignored, since the type test fails for both.
        /// </summary>
        private static void DisposeIfNeeded(object obj)
        {
            if (obj is IDisposable d)
                d.Dispose();
        }
    }

}
