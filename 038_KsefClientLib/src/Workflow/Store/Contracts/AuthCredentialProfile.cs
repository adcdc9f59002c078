/*
 * Holds one user's credentials for an environment and a context, and turns them into access and
 * refresh tokens. Before a session key is computed or a full authentication runs, CheckAuthEncoded
 * replaces each stored token, certificate and private key that has the encrypted form with its
 * decrypted text. Later calls therefore work on plain values. Full authentication uses the token
 * flow when no certificate value is set. Otherwise it uses a certificate flow that signs the
 * challenge XML with the stored certificate and private key. A refresh renews only the access
 * token of an existing session.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using fenmeDor;
using KsefClientLib.Core.Security.Certificates;
using KsefClientLib.KsefApi.Exceptions;
using KsefClientLib.KsefApi.Models.Authorization;
using KsefClientLib.Workflow.Authentication;
using KsefClientLib.Workflow.Configuration;
using KsefClientLib.Workflow.Hosting;
using KsefClientLib.Workflow.Logs;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace KsefClientLib.Workflow.Store.Contracts
{
    internal class AuthCredentialProfile
    {
        public int Id { get; set; }

        public int UserId { get; set; }

        /// <summary>
        /// Chooses which client KsefClientFactory returns for authentication and for refresh.
        /// </summary>
        public KsefEnvironmentType Environment { get; set; }

        /// <summary>
        /// Typ kontextu - NIP, PEPPOL, InternalId, NipVatUe, ...
        /// </summary>
        public ContextIdentifierType ContextIdentifierType { get; set; }

        /// <summary>
        /// Identifikátor kontextu (hodnota dle ContextIdentifierType).
        /// </summary>
        public string? ContextIdentifier { get; set; }

        /// <summary>
        /// Poznámka.
        /// </summary>
        public string? Description { get; set; }

        /// <summary>
        /// Autorizacni token.
        /// </summary>
        public AuthCredential? AuthToken { get; set; }

        /// <summary>
        /// Certifikát.
        /// </summary>
        public AuthCredential? AuthCertificate { get; set; }

        /// <summary>
        /// Certifikát pro offline režim.
        /// </summary>
        public AuthCredential? OfflineCertificate { get; set; }

        /// <summary>
        /// Role zobrazeni nactenych faktur prodajce a kupujici.
        /// </summary>
        public bool RoleInvoiceRead { get; set; }

        /// <summary>
        /// Role zprostredkovani vystavenych faktur.
        /// </summary>
        public bool RoleInvoiceWrite { get; set; }

        /// <summary>
        /// Role vyzadani certifikatu.
        /// </summary>
        public bool RoleCredentialsRead { get; set; }

        /// <summary>
        /// Role sprava certifikatu.
        /// </summary>
        public bool RoleCredentialsManage { get; set; }

        public bool Active { get; set; }

        public string? ComputeSessionKey()
        {
            // Decryption runs first, so the key is built from the plain token and certificate text
            // and not from their encrypted form.
            CheckAuthEncoded();
            return SessionInfo.ComputeSessionKey(Environment, ContextIdentifierType,
                ContextIdentifier, UserId, AuthToken?.Value, AuthCertificate?.Value);
        }

        public async Task<SessionInfo> CreateSessionAsync(CancellationToken cancellationToken, ApiOperationLog operationLog)
        {
            // A new session always comes from a full authentication, never from a refresh.
            return new SessionInfo(await FullReauthAsync(cancellationToken, operationLog).ConfigureAwait(false));
        }

        public async Task<TokenBundle> FullReauthAsync(CancellationToken cancellationToken, ApiOperationLog operationLog)
        {
            KsefServiceContainer app = KsefClientFactory.GetClient(Environment);
            CheckAuthEncoded();
            // Without a certificate the token flow is used. AuthToken may be null here and is
            // passed on as it is.
            if (AuthCertificate?.Value == null)
            {
                AuthenticationOperationStatusResponse resp = await app.AuthCoordinator.AuthKsefTokenAsync(
                    ContextIdentifierType, ContextIdentifier,
                    AuthToken?.Value,
                    app.Cryptography,
                    null,
                    cancellationToken, operationLog)
                .ConfigureAwait(false);

                return new TokenBundle(resp.AccessToken.Token, resp.AccessToken.ValidUntil.UtcDateTime,
                    resp.RefreshToken.Token, resp.RefreshToken.ValidUntil.UtcDateTime);
            }

            X509Certificate2 x509;
            try
            {
                // CheckAuthEncoded has already decrypted the certificate text above, so it is
                // loaded here as plain PEM.
                x509 = CertificatePemExporter.LoadCertificateFromPem(AuthCertificate.Value);

                // When the certificate yields a null, empty or whitespace subject identifier,
                // authentication identifies it by fingerprint instead of by subject.
                SubjectIdentifierType subjectIdentifierType =
                string.IsNullOrWhiteSpace(x509.GetKsefSubjectIdentifier()) ?
                SubjectIdentifierType.CertificateFingerprint : SubjectIdentifierType.CertificateSubject;
                AuthenticationOperationStatusResponse resp = await app.AuthCoordinator.AuthAsync(
                    ContextIdentifierType, ContextIdentifier,
                    subjectIdentifierType,
                    (xml) =>
                    {
                        // The callback signs whatever XML the coordinator passes in, using the
                        // loaded certificate and the stored private key text.
                        return app.Signature.SignAsync(xml, x509, AuthCertificate.PrivateKey);
                    },
                    null,
                    cancellationToken, operationLog, false)
                .ConfigureAwait(false);

                return new TokenBundle(resp.AccessToken.Token, resp.AccessToken.ValidUntil.UtcDateTime,
                    resp.RefreshToken.Token, resp.RefreshToken.ValidUntil.UtcDateTime);
            }
            catch (CredentialsInvalidException)
            {
                // Repasujeme
                throw;
            }
            catch (Exception ex)
            {
                // Every other failure, including an error while loading the PEM, is wrapped with a
                // prefix and kept as InnerException. CredentialsInvalidException is rethrown
                // unchanged above, so callers can still tell invalid credentials apart from other
                // failures.
                throw new InvalidOperationException($"KSeF Auth Certificate: {ex.Message}", ex);
            }
        }

        public async Task<TokenBundle> RefreshTokenAsync(SessionInfo sessionInfo,
            CancellationToken cancellationToken, ApiOperationLog operationLog)
        {
            KsefServiceContainer app = KsefClientFactory.GetClient(Environment);

            // Only the access token is renewed. The new bundle keeps the session's refresh token
            // and its expiry, and its creation time is now.
            TokenInfo tokenInfo = await app.AuthCoordinator.RefreshAccessTokenAsync(
                sessionInfo.TokenInfo.RefreshToken, cancellationToken, operationLog)
            .ConfigureAwait(false);
            return new TokenBundle(tokenInfo.Token, tokenInfo.ValidUntil.UtcDateTime,
                sessionInfo.TokenInfo.RefreshToken, sessionInfo.TokenInfo.RefreshExpiresUtc);
        }

        /// <summary>
        /// Changes the profile in place: each non-blank value is replaced by the result of
        /// CheckEncoded. A value without a colon comes back unchanged, so plain values pass through
        /// untouched.
        /// </summary>
        public void CheckAuthEncoded()
        {
            // Check AES_CTR encoding
            if (!string.IsNullOrWhiteSpace(AuthToken?.Value))
            {
                AuthToken.Value = CheckEncoded(AuthToken?.Value);
            }
            if (AuthCertificate != null)
            {
                // Cert
                if (!string.IsNullOrWhiteSpace(AuthCertificate.Value))
                {
                    AuthCertificate.Value = CheckEncoded(AuthCertificate.Value);
                }
                // PrivateKey
                if (!string.IsNullOrWhiteSpace(AuthCertificate.PrivateKey))
                {
                    AuthCertificate.PrivateKey = CheckEncoded(AuthCertificate.PrivateKey);
                }
            }
            if (OfflineCertificate != null)
            {
                // Cert
                if (!string.IsNullOrWhiteSpace(OfflineCertificate.Value))
                {
                    OfflineCertificate.Value = CheckEncoded(OfflineCertificate.Value);
                }
                // PrivateKey
                if (!string.IsNullOrWhiteSpace(OfflineCertificate.PrivateKey))
                {
                    OfflineCertificate.PrivateKey = CheckEncoded(OfflineCertificate.PrivateKey);
                }
            }
        }


        /// <summary>
        /// The AES key as hex text. CheckEncoded converts it to bytes on every call.
        /// </summary>
        private static readonly string AesStdEncodeKey = "REPLACE_WITH_64_HEX_CHAR_AES_KEY";

        /// <summary>
        /// Zjistí, zda hodnota je šifrovaná pomocí AES CTR, pokud ano, tak ji decryptuje.
        /// </summary>
        /// <param name="value">Hodnota pro kontrolu.</param>
        /// <returns>Decryptovaný text.</returns>
        private string CheckEncoded(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return value;
            }
            // A value counts as encrypted when it contains a colon, in the form nonce hex, colon,
            // ciphertext hex.
            if (!value.Contains(":"))
            {
                // Not encrypted
                return value;
            }
            // Only the first two fields are used. Any further colon-separated parts are ignored.
            string[] fields = value.Split(':');

            byte[] keyBytes = AesStdEncodeKey.FromHexToByteArray();
            byte[] nonce = fields[0].FromHexToByteArray();

            // CTR mode without padding returns exactly as many bytes as the ciphertext holds. The
            // parsed nonce is passed as the IV.
            Org.BouncyCastle.Crypto.IBufferedCipher cipher = CipherUtilities.GetCipher("AES/CTR/NoPadding");
            // The false argument selects decryption.
            cipher.Init(false, new ParametersWithIV(
                    ParameterUtilities.CreateKeyParameter("AES", keyBytes),
                    nonce));
            byte[] bCiphered = fields[1].FromHexToByteArray();
            // Decrypt
            byte[] bDeciphered = cipher.DoFinal(bCiphered);

            // The decrypted bytes are read as UTF-8 text.
            return System.Text.Encoding.UTF8.GetString(bDeciphered);
        }
    }
}
