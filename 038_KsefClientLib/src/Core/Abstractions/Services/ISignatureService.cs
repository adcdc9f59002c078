/*
 * Declares async signing of XML with a certificate and a private key string.
 */
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace KsefClientLib.Core.Abstractions.Services
{
    public interface ISignatureService
    {
        Task<string> SignAsync(string unsignedXml, X509Certificate2 certificate, string privateKey);
    }
}
