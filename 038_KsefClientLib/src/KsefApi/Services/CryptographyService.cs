// Written for the build: KsefServiceContainer creates CryptographyService(IKsefApiClient); its file was not in the
// first commit. AES-256-CBC (PKCS#7) for invoices, RSA-OAEP (SHA-256) with the KSeF public certificates
// (fetched once through GetPublicCertificatesAsync) for the session key and the KSeF token.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using KsefClientLib.Core.Abstractions.Clients;
using KsefClientLib.Core.Abstractions.Services;
using KsefClientLib.KsefApi.Models.Certificates;
using KsefClientLib.KsefApi.Models.Sessions;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;

namespace KsefClientLib.KsefApi.Services
{
    /// <summary>
    /// The KSeF public keys are fetched on the first RSA use and then kept for the life of the
    /// instance.
    /// </summary>
    public sealed class CryptographyService : ICryptographyService
    {
        private readonly IKsefApiClient _client;
        /// <summary>
        /// Serializes the first load so that concurrent first callers fetch the certificate list
        /// only once.
        /// </summary>
        private readonly object _gate = new object();
        /// <summary>
        /// This field and the next are filled together from one certificate list. While either one
        /// is null, the next RSA call reloads both.
        /// </summary>
        private AsymmetricKeyParameter _symmetricKeyCert;
        private AsymmetricKeyParameter _ksefTokenCert;

        public CryptographyService(IKsefApiClient client)
        {
            _client = client ?? throw new ArgumentNullException(nameof(client));
        }

        /// <summary>
        /// Builds a new session key: 32 random bytes for AES-256 and a 16-byte IV. The key is
        /// RSA-encrypted for the API, while the plain key and IV stay with the caller for the AES
        /// calls.
        /// </summary>
        public EncryptionData GetEncryptionData()
        {
            byte[] key = GetRandomBytes(32);
            byte[] iv = GetRandomBytes(16);
            return new EncryptionData
            {
                CipherKey = key,
                CipherIv = iv,
                EncryptionInfo = new EncryptionInfo
                {
                    EncryptedSymmetricKey = Convert.ToBase64String(EncryptDataWithRSAUsingPublicKey(key)),
                    InitializationVector = Convert.ToBase64String(iv)
                }
            };
        }

        public byte[] GetRandomBytes(int length)
        {
            var bytes = new byte[length];
            // Uses the cryptographic random generator, not System.Random, because the bytes become
            // keys and IVs.
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return bytes;
        }

        /// <summary>
        /// Null content is encrypted as empty input, which still yields one 16-byte padding block.
        /// </summary>
        public byte[] EncryptBytesWithAES256(byte[] content, byte[] key, byte[] iv)
        {
            using (var input = new MemoryStream(content ?? new byte[0]))
            using (var output = new MemoryStream())
            {
                EncryptStreamWithAES256(input, output, key, iv);
                return output.ToArray();
            }
        }

        /// <summary>
        /// Writes the ciphertext to output and leaves that stream open. The CryptoStream is not
        /// disposed, since disposing it would also close the caller's stream.
        /// </summary>
        public void EncryptStreamWithAES256(Stream input, Stream output, byte[] key, byte[] iv)
        {
            using (var aes = Aes.Create())
            {
                aes.KeySize = 256;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = key;
                aes.IV = iv;
                using (var enc = aes.CreateEncryptor())
                {
                    var cs = new CryptoStream(output, enc, CryptoStreamMode.Write);
                    input.CopyTo(cs);
                    // Writes the last block with PKCS#7 padding. Without this step the tail is
                    // lost; with it, a 20-byte input gives 32 bytes of output.
                    cs.FlushFinalBlock();
                }
            }
        }

        /// <summary>
        /// Returns the Base64 SHA-256 of the plain bytes and their length. Null is hashed and sized
        /// as an empty array.
        /// </summary>
        public FileMetadata GetMetaData(byte[] content)
        {
            using (var sha = SHA256.Create())
            {
                return new FileMetadata
                {
                    HashSHA = Convert.ToBase64String(sha.ComputeHash(content ?? new byte[0])),
                    FileSize = content?.LongLength ?? 0
                };
            }
        }

        public byte[] EncryptDataWithRSAUsingPublicKey(byte[] content)
            => RsaOaep(PublicKey(PublicKeyCertificateUsage.SymmetricKeyEncryption), content);

        public byte[] EncryptKsefTokenWithRSAUsingPublicKey(byte[] content)
            => RsaOaep(PublicKey(PublicKeyCertificateUsage.KsefTokenEncryption), content);

        /// <summary>
        /// OAEP with SHA-256 for both the label hash and MGF1, and no label. With a 2048-bit key,
        /// one block holds at most 256 - 2*32 - 2 = 190 bytes, which fits the 32-byte AES key.
        /// </summary>
        private static byte[] RsaOaep(AsymmetricKeyParameter key, byte[] content)
        {
            var oaep = new OaepEncoding(new RsaEngine(), new Sha256Digest(), new Sha256Digest(), null);
            oaep.Init(true, key);
            return oaep.ProcessBlock(content, 0, content.Length);
        }

        /// <summary>
        /// Returns the SymmetricKeyEncryption key for that usage and the KsefTokenEncryption key
        /// for any other usage.
        /// </summary>
        private AsymmetricKeyParameter PublicKey(PublicKeyCertificateUsage usage)
        {
            lock (_gate)
            {
                if (_symmetricKeyCert == null || _ksefTokenCert == null)
                {
                    // Blocks on the async fetch while holding the lock, so every caller waits
                    // until the first one's request completes.
                    var certs = _client.GetPublicCertificatesAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                    _symmetricKeyCert = Load(certs, PublicKeyCertificateUsage.SymmetricKeyEncryption);
                    _ksefTokenCert = Load(certs, PublicKeyCertificateUsage.KsefTokenEncryption);
                }
                return usage == PublicKeyCertificateUsage.SymmetricKeyEncryption ? _symmetricKeyCert : _ksefTokenCert;
            }
        }

        private static AsymmetricKeyParameter Load(System.Collections.Generic.ICollection<PemCertificateInfo> certs, PublicKeyCertificateUsage usage)
        {
            // Among the certificates that list the usage, the one with the latest ValidTo wins;
            // ValidFrom is not checked. A null list or no match throws.
            var info = certs?.Where(c => c?.Usage?.Contains(usage) == true).OrderByDescending(c => c.ValidTo).FirstOrDefault()
                ?? throw new InvalidOperationException($"No KSeF public certificate for {usage}.");
            // Certificate holds Base64 DER, which BouncyCastle parses before the public key is
            // taken from it.
            var cert = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(Convert.FromBase64String(info.Certificate));
            return cert.GetPublicKey();
        }
    }
}
