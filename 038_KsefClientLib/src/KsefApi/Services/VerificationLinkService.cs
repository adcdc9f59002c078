// Written for the build: KsefServiceContainer creates VerificationLinkService(KsefClientOptions); its file was not in
// the first commit. Builds the KSeF QR verification links on the environment's BaseQrCodeUri:
//   KOD I : {base}invoice/{nip}/{dd-MM-yyyy}/{invoice SHA-256, Base64Url}
//   KOD II: {base}certificate/{ctxType}/{ctxValue}/{sellerNip}/{certSerial}/{hash}/{signature of the path, Base64Url}
// The part's callers pass the stored invoice hash (Base64 SHA-256) as the third argument of KOD I, and so it is
// taken here; a value that is not a Base64 hash of 32 bytes is taken as the invoice XML and hashed.
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using KsefClientLib.Core.Abstractions.Services;
using KsefClientLib.Core.Common;
using KsefClientLib.Core.Security.Pem;
using KsefClientLib.Core.Security.Signing;
using KsefClientLib.KsefApi.Models.QRCode;
using KsefClientLib.Workflow.Configuration;

namespace KsefClientLib.KsefApi.Services
{
    public sealed class VerificationLinkService : IVerificationLinkService
    {
        private readonly Uri _base;

        public VerificationLinkService(KsefClientOptions options)
        {
            _base = (options ?? throw new ArgumentNullException(nameof(options))).BaseQrCodeUri;
        }

        public string BuildInvoiceVerificationUrl(string nip, DateTime issueDate, string xmlContent)
        {
            return $"{_base}invoice/{nip}/{issueDate.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture)}/{HashBase64Url(xmlContent)}";
        }

        public string BuildCertificateVerificationUrl(string sellerNip, ContextIdentifierType contextIdentifierType,
            string contextIdentifierValue, string certificateSerial, string invoiceHash,
            X509Certificate2 signingCertificate, string privateKey = "")
        {
            string url = $"{_base}certificate/{contextIdentifierType}/{contextIdentifierValue}/{sellerNip}/{certificateSerial}/{HashBase64Url(invoiceHash)}";
            // The signature covers the link without its scheme.
            string toSign = url.Substring(url.IndexOf("://", StringComparison.Ordinal) + 3);
            var signer = PrivateKeySignerFactory.Create(PrivateKeyMaterialLoader.LoadFromPem(privateKey));
            byte[] signature = signer.Sign(Encoding.UTF8.GetBytes(toSign), HashAlgorithmType.Sha256);
            return url + "/" + signature.EncodeBase64UrlToString();
        }

        private static string HashBase64Url(string hashOrXml)
        {
            byte[] hash = null;
            try
            {
                hash = Convert.FromBase64String((hashOrXml ?? "").Trim());
            }
            catch (FormatException)
            {
            }
            if (hash == null || hash.Length != 32)
            {
                using (var sha = SHA256.Create())
                    hash = sha.ComputeHash(Encoding.UTF8.GetBytes(hashOrXml ?? ""));
            }
            return hash.EncodeBase64UrlToString();
        }
    }
}
