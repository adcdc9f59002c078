using System;
using System.Collections.Concurrent;

namespace KsefClientLib.Workflow.Configuration
{
    /// <summary>
    /// Contains predefined endpoints for each KSeF environment.
    /// </summary>
    public static class KsefEnvironments
    {
        // Thread-safe stores for predefined environment endpoints
        private static readonly ConcurrentDictionary<KsefEnvironmentType, Uri> _apiuris = new ConcurrentDictionary<KsefEnvironmentType, Uri>();
        /// <summary>
        /// Both maps are filled once in the static constructor, which runs before any member is
        /// first used; the shown code never writes to them again.
        /// </summary>
        private static readonly ConcurrentDictionary<KsefEnvironmentType, Uri> _qruris = new ConcurrentDictionary<KsefEnvironmentType, Uri>();

        /// <summary>
        /// Returns the predefined base API endpoint for the specified KSeF environment.
        /// </summary>
        /// <param name="environment">Environment for which the API endpoint is requested.</param>
        /// <returns>Predefined base API endpoint for the specified environment.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// Thrown when the specified environment is not supported by predefined endpoints.
        /// </exception>
        public static Uri GetApiUri(KsefEnvironmentType environment)
        {
            return GetUriInternal(_apiuris, environment);
        }

        /// <summary>
        /// Returns the predefined base endpoint used for QR code related operations
        /// (e.g. verification or invoice download links) for the specified KSeF environment.
        /// </summary>
        /// <param name="environment">Environment for which the QR code endpoint is requested.</param>
        /// <returns>Predefined base QR code endpoint for the specified environment.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// Thrown when the specified environment is not supported by predefined endpoints.
        /// </exception>
        public static Uri GetQrCodeUri(KsefEnvironmentType environment)
        {
            return GetUriInternal(_qruris, environment);
        }

        /// <summary>
        /// Initializes predefined API endpoints for all supported KSeF environments.
        /// </summary>
        static KsefEnvironments()
        {
            // An environment with no entry here makes GetApiUri throw ArgumentOutOfRangeException
            // instead of returning null.
            _apiuris[KsefEnvironmentType.Mock] = PrepareBaseUri("http://localhost:4000");
            _apiuris[KsefEnvironmentType.Test] = PrepareBaseUri("https://api-test.ksef.mf.gov.pl/v2");
            _apiuris[KsefEnvironmentType.Demo] = PrepareBaseUri("https://api-demo.ksef.mf.gov.pl/v2");
            _apiuris[KsefEnvironmentType.Prod] = PrepareBaseUri("https://api.ksef.mf.gov.pl/v2");

            // QR bases are kept in a separate map with no version segment; keep its keys in step
            // with the API map.
            _qruris[KsefEnvironmentType.Mock] = PrepareBaseUri("http://localhost:4000");
            _qruris[KsefEnvironmentType.Test] = PrepareBaseUri("https://qr-test.ksef.mf.gov.pl");
            _qruris[KsefEnvironmentType.Demo] = PrepareBaseUri("https://qr-demo.ksef.mf.gov.pl");
            _qruris[KsefEnvironmentType.Prod] = PrepareBaseUri("https://qr.ksef.mf.gov.pl");
        }

        /// <summary>
        /// Retrieves the predefined base endpoint for the specified KSeF environment from the provided source collection.
        /// Each environment must exist in the collection; otherwise, an exception is thrown.
        /// </summary>
        /// <param name="source">Source endpoint map that contains predefined service endpoints.</param>
        /// <param name="environment">Target environment type for which the endpoint is requested.</param>
        /// <returns>Configured base <see cref="System.Uri"/> for the specified environment.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// Thrown when no predefined endpoint exists for the requested environment.
        /// </exception>
        private static Uri GetUriInternal(ConcurrentDictionary<KsefEnvironmentType, Uri> source, KsefEnvironmentType environment)
        {
            // Undefined enum values, such as a cast integer, are simply absent here and throw as
            // well.
            if (!source.TryGetValue(environment, out var result))
            {
                throw new ArgumentOutOfRangeException(nameof(environment), environment, $"Unsupported environment: {environment}");
            }
            return result;
        }

        /// <summary>
        /// Normalizes the provided base URL so that it always ends with a forward slash
        /// and converts it to an absolute <see cref="System.Uri"/> instance.
        /// </summary>
        /// <param name="url">Base URL of the target KSeF environment.</param>
        /// <returns>Normalized absolute <see cref="System.Uri"/> instance.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when <paramref name="url"/> is null, empty or white space only.
        /// </exception>
        /// <remarks>
        /// Ensures correct relative endpoint resolution when combined with endpoint paths.
        /// </remarks>
        private static Uri PrepareBaseUri(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
                throw new ArgumentNullException(nameof(url), "Parameter cannot be null or empty.");

            // The trailing slash controls relative resolution. With a base ending in '/v2/', 'a/b'
            // resolves to '.../v2/a/b'; with '/v2' and no slash, the 'v2' segment is replaced.
            if (!url.EndsWith("/"))
                url += "/";

            // UriKind.Absolute makes a malformed or relative string throw UriFormatException
            // inside the static constructor, which surfaces as TypeInitializationException on
            // first use.
            return new Uri(url, UriKind.Absolute);
        }
    }
}
