using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace fenmeDor
{
    [System.Flags()]
    public enum SecurityProtocolType
    {
        SystemDefault = 0,
        Ssl3 = 48,
        Tls = 192,
        Tls11 = 768,
        Tls12 = 3072,
        Tls13 = 12288
    }

    public static class Extensions_TLS
    {
        private static bool ValidateRemoteCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors policyErrors)
        {
            // The certificate is accepted only when the standard validation found no errors;
            // "false" makes the caller (i.e. .Net framework code) raise an exception.
            return policyErrors == SslPolicyErrors.None;
        }

        // Notes:
        //   If ServerCertificateValidationCallback throws an exception, the request will be terminated
        //   If ServerCertificateValidationCallback returns true, the remote certificate will be accepted
        //   and the request will proceed normally.
        //   If ServerCertificateValidationCallback returns false, the SecureChannelFailure exception will be thrown
        //   -> https://learn.microsoft.com/en-us/dotnet/api/system.net.httpwebrequest.servercertificatevalidationcallback?view=net-6.0#remarks

        /// <summary>
        /// מגדיר ממשק תקשורת בטוחה.
        /// </summary>
        public static void SetSecurityProtocols(SecurityProtocolType protocols = SecurityProtocolType.Tls12)
        {
            // see also:
            //   * https://learn.microsoft.com/en-us/dotnet/api/system.net.securityprotocoltype?view=net-6.0
            //   * https://learn.microsoft.com/en-us/dotnet/api/system.net.servicepointmanager.securityprotocol?view=net-6.0

#if !NET4_0
            ServicePointManager.SecurityProtocol = (System.Net.SecurityProtocolType)protocols;
            ServicePointManager.ServerCertificateValidationCallback -= ValidateRemoteCertificate;
            ServicePointManager.ServerCertificateValidationCallback += ValidateRemoteCertificate;
#endif
        }
    }
}
