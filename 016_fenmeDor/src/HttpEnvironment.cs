using System.Net;

namespace fenmeDor
{
    /// <summary>
    /// Globalna konfiguracja środowiska HTTP/HTTPS dla aplikacji korzystających z biblioteki fenmeDor.Utils.
    /// </summary>
    public static class HttpEnvironment
    {
        /// <summary>
        /// Wymusza uruchomienie statycznego konstruktora HttpEnvironment.
        /// </summary>
        public static void Initialize()
        {
        }

        /// <summary>
        /// Runs once per AppDomain and changes settings for the whole process, so it affects every
        /// HTTP client in it.
        /// </summary>
        static HttpEnvironment()
        {
            var minimumConnections = 100;

            // Only raises the limit and never lowers a higher value set elsewhere.
            if (ServicePointManager.DefaultConnectionLimit < minimumConnections)
            {
                ServicePointManager.DefaultConnectionLimit = minimumConnections;
            }

            // Replaces any protocols set before, leaving TLS 1.2 as the only one enabled.
            ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            ServicePointManager.Expect100Continue = false;
            ServicePointManager.CheckCertificateRevocationList = true;
        }

        /// <summary>
        /// Konfiguruje dostępne protokoły bezpieczeństwa dla wszystkich nowych połączeń ServicePoint.
        /// </summary>
        /// <param name="protocols">Protokoły TLS, z których mają korzystać nowe połączenia.</param>
        public static void SetSecurityProtocols(SecurityProtocolType protocols = SecurityProtocolType.Tls12)
        {
            // Overwrites the protocols set by the static constructor; it does not add to them.
            ServicePointManager.SecurityProtocol = (System.Net.SecurityProtocolType)protocols;
        }
    }
}
