using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using KsefClientLib.Workflow.Store;

namespace KsefClientLib.Workflow.Configuration
{
    public class KsefClientOptions
    {
        /// <summary>
        /// The environment of the API: Production, Demo, Sandbox, Mock.
        /// </summary>
        public KsefEnvironmentType Environment { get; set; } = KsefEnvironmentType.Mock;

        /// <summary>
        /// Certificate checks are relaxed only for the Mock environment, so this
        /// default Mock setting allows invalid certificates.
        /// </summary>
        public bool AllowInvalidServerCertificates =>
            Environment == KsefEnvironmentType.Mock;

        public Uri BaseApiUri => KsefEnvironments.GetApiUri(Environment);

        public Uri BaseQrCodeUri => KsefEnvironments.GetQrCodeUri(Environment);

        /// <summary>Optional custom headers.</summary>
        public Dictionary<string, string> CustomHeaders { get; set; }

        public KsefClientOptions()
        {
        }

        public KsefClientOptions(KsefClientOptions other)
        {
            if (other == null)
            {
                throw new ArgumentNullException(nameof(other));
            }

            Environment = other.Environment;
            // The copy is a new dictionary with case-insensitive keys, even if the source
            // dictionary compared keys by case. Duplicate keys differing only in case make this
            // constructor throw.
            CustomHeaders = other.CustomHeaders != null
                ? new Dictionary<string, string>(other.CustomHeaders, StringComparer.OrdinalIgnoreCase)
                : null;
        }

        /// <summary>
        /// Returns the ready-to-use <see cref="IWebProxy"/> according to the persisted Proxy settings.
        /// - None → no proxy (null)
        /// - Default → default system proxy
        /// - otherwise → custom proxy using Host and Port, optional credentials
        /// Returns null on any error.
        /// </summary>
        public IWebProxy GetWebProxy()
        {
            try
            {
                // The async store call is blocked on synchronously; ConfigureAwait(false) keeps
                // the continuation off the captured context, which lowers the risk of a deadlock
                // on UI threads.
                var proxyInfo = KsefStore.GetProxyInfoAsync(CancellationToken.None).ConfigureAwait(false).GetAwaiter().GetResult();
                if (proxyInfo == null)
                {
                    return null;
                }

                switch (proxyInfo.Proxy)
                {
                    case Store.Contracts.ProxyInfoType.None:
                        return null;

                    case Store.Contracts.ProxyInfoType.Default:
                        return WebRequest.GetSystemWebProxy();

                    default:
                        // Normalize host: support "https://host" or "host" forms.
                        var raw = (proxyInfo.Host ?? string.Empty).Trim();

                        if (!Uri.TryCreate(raw, UriKind.Absolute, out var uri))
                        {
                            // Fallback if scheme/trailing slash missing
                            uri = new Uri("http://" + raw.TrimEnd('/'));
                        }

                        // Only the scheme and host of the configured value are kept; any path is
                        // dropped. A missing or non-numeric port throws, and the catch below turns
                        // that into null.
                        var builder = new UriBuilder(uri.Scheme, uri.Host, int.Parse(proxyInfo.Port));
                        // The second argument makes local addresses bypass the proxy.
                        var proxy = new WebProxy(builder.Uri, true);

                        if (!string.IsNullOrEmpty(proxyInfo.User))
                        {
                            // A user without a password gets an empty password rather than null.
                            proxy.Credentials = new NetworkCredential(proxyInfo.User, proxyInfo.Pass ?? "");
                        }

                        return proxy;
                }
            }
            catch (Exception)
            {
                // Any failure, including a store error, means a direct connection with no proxy.
                return null;
            }
        }
    }
}
