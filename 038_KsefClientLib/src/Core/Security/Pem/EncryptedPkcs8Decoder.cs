/*
 * Decrypts a DER EncryptedPrivateKeyInfo protected with PBES2 and returns the inner PrivateKeyInfo
 * split into its algorithm OID, optional curve OID and key bytes. Decrypt runs four steps in
 * order. It parses the PBES2 parameters into an EncryptedPkcs8Info, derives a key from the UTF-8
 * password with a local PBKDF2, decrypts the ciphertext in CBC mode and parses the plaintext. The
 * accepted combinations are PBKDF2 with HMAC-SHA1 or HMAC-SHA256, and AES-128/192/256-CBC or
 * DES-EDE3-CBC. Any other OID raises NotSupportedException.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace KsefClientLib.Core.Security.Pem
{
    internal sealed class EncryptedPkcs8Decoder
    {
        private const string OidPbes2 = "1.2.840.113549.1.5.13";
        private const string OidPbkdf2 = "1.2.840.113549.1.5.12";

        private const string OidHmacSha1 = "1.2.840.113549.2.7";
        private const string OidHmacSha256 = "1.2.840.113549.2.9";

        private const string OidAes128Cbc = "2.16.840.1.101.3.4.1.2";
        private const string OidAes192Cbc = "2.16.840.1.101.3.4.1.22";
        private const string OidAes256Cbc = "2.16.840.1.101.3.4.1.42";

        private const string OidDesEde3Cbc = "1.2.840.113549.3.7";

        /// <summary>
        /// Both arguments must be non-null. An empty password is allowed and gives zero password
        /// bytes to PBKDF2.
        /// </summary>
        public static PrivateKeyInfoData Decrypt(byte[] encryptedPrivateKeyInfoDer, string password)
        {
            if (encryptedPrivateKeyInfoDer == null)
                throw new ArgumentNullException(nameof(encryptedPrivateKeyInfoDer));
            if (password == null)
                throw new ArgumentNullException(nameof(password));

            EncryptedPkcs8Info encryptedInfo = ParseEncryptedPrivateKeyInfo(encryptedPrivateKeyInfoDer);
            byte[] passwordBytes = Encoding.UTF8.GetBytes(password);
            byte[] derivedKey = DeriveKey(passwordBytes, encryptedInfo);

            // A wrong password yields a wrong key, which usually shows up as a
            // CryptographicException from the padding check during decryption.
            byte[] privateKeyInfoDer = DecryptSymmetric(encryptedInfo, derivedKey);
            return ParsePrivateKeyInfo(privateKeyInfoDer);
        }

        /// <summary>
        /// Walks the nested SEQUENCEs and records where each one ends. After the needed fields are
        /// read, offset jumps to that end, which skips anything left inside.
        /// </summary>
        private static EncryptedPkcs8Info ParseEncryptedPrivateKeyInfo(byte[] der)
        {
            int offset = 0;

            Asn1Helper.ExpectTag(der, ref offset, Asn1Helper.TAG_SEQUENCE);
            int seqLen = Asn1Helper.ReadLength(der, ref offset);
            int seqEnd = offset + seqLen;

            Asn1Helper.ExpectTag(der, ref offset, Asn1Helper.TAG_SEQUENCE);
            int encAlgLen = Asn1Helper.ReadLength(der, ref offset);
            int encAlgEnd = offset + encAlgLen;

            string encAlgOid = Asn1Helper.ReadOid(der, ref offset);
            if (encAlgOid != OidPbes2)
                throw new NotSupportedException("Unsupported encryption algorithm OID (expected PBES2). Got: " + encAlgOid);

            // PBES2-params
            Asn1Helper.ExpectTag(der, ref offset, Asn1Helper.TAG_SEQUENCE);
            int pbes2ParamsLen = Asn1Helper.ReadLength(der, ref offset);
            int pbes2ParamsEnd = offset + pbes2ParamsLen;

            var info = new EncryptedPkcs8Info();

            // keyDerivationFunc
            Asn1Helper.ExpectTag(der, ref offset, Asn1Helper.TAG_SEQUENCE);
            int kdfLen = Asn1Helper.ReadLength(der, ref offset);
            int kdfEnd = offset + kdfLen;

            string kdfOid = Asn1Helper.ReadOid(der, ref offset);
            if (kdfOid != OidPbkdf2)
                throw new NotSupportedException("Unsupported KDF (expected PBKDF2). Got: " + kdfOid);

            Asn1Helper.ExpectTag(der, ref offset, Asn1Helper.TAG_SEQUENCE);
            int pbkdf2ParamsLen = Asn1Helper.ReadLength(der, ref offset);
            int pbkdf2ParamsEnd = offset + pbkdf2ParamsLen;

            info.Salt = Asn1Helper.ReadOctetString(der, ref offset);
            info.Iterations = Asn1Helper.ReadInteger(der, ref offset);

            // keyLength is an optional INTEGER, while the prf that may follow is a SEQUENCE, so
            // the tag tells them apart.
            if (offset < pbkdf2ParamsEnd && der[offset] == Asn1Helper.TAG_INTEGER)
            {
                int keyLength = Asn1Helper.ReadInteger(der, ref offset);
                info.KeyLengthBytes = keyLength;
            }

            // When the prf field is absent, the PBKDF2 default of HMAC-SHA1 applies.
            info.PrfOid = OidHmacSha1; // domyślnie
            if (offset < pbkdf2ParamsEnd)
            {
                Asn1Helper.ExpectTag(der, ref offset, Asn1Helper.TAG_SEQUENCE);
                int prfLen = Asn1Helper.ReadLength(der, ref offset);
                int prfEnd = offset + prfLen;
                string prfOid = Asn1Helper.ReadOid(der, ref offset);
                info.PrfOid = prfOid;
                // Jumping to prfEnd skips the prf's parameters.
                offset = prfEnd;
            }

            // Closes the PBKDF2 parameters and then the key derivation identifier, so that the
            // encryptionScheme SEQUENCE is read next.
            offset = pbkdf2ParamsEnd;

            offset = kdfEnd;

            // encryptionScheme
            info.KdfOid = kdfOid;

            Asn1Helper.ExpectTag(der, ref offset, Asn1Helper.TAG_SEQUENCE);
            int encSchemeLen = Asn1Helper.ReadLength(der, ref offset);
            int encSchemeEnd = offset + encSchemeLen;

            string cipherOid = Asn1Helper.ReadOid(der, ref offset);
            info.CipherOid = cipherOid;

            // The IV length must match the cipher block size, 16 bytes for AES or 8 for DES-EDE3;
            // otherwise setting it during decryption throws.
            info.Iv = Asn1Helper.ReadOctetString(der, ref offset);

            // Closes encryptionScheme, PBES2-params and the algorithm identifier in turn, so the
            // encryptedData OCTET STRING comes next.
            offset = encSchemeEnd;

            offset = pbes2ParamsEnd;

            offset = encAlgEnd;

            // encryptedData
            info.CipherText = Asn1Helper.ReadOctetString(der, ref offset);

            // Any bytes between the ciphertext and the end of the outer SEQUENCE make the input
            // invalid.
            if (offset != seqEnd)
                throw new InvalidDataException("Trailing data in EncryptedPrivateKeyInfo.");

            return info;
        }

        /// <summary>
        /// Reads the version, the algorithm identifier and the private key OCTET STRING of the
        /// decrypted PrivateKeyInfo. The version is read but not checked, and nothing after the key
        /// is read.
        /// </summary>
        private static PrivateKeyInfoData ParsePrivateKeyInfo(byte[] der)
        {
            int offset = 0;

            Asn1Helper.ExpectTag(der, ref offset, Asn1Helper.TAG_SEQUENCE);
            int seqLen = Asn1Helper.ReadLength(der, ref offset);

            int version = Asn1Helper.ReadInteger(der, ref offset);

            Asn1Helper.ExpectTag(der, ref offset, Asn1Helper.TAG_SEQUENCE);
            int algLen = Asn1Helper.ReadLength(der, ref offset);
            int algEnd = offset + algLen;

            string algOid = Asn1Helper.ReadOid(der, ref offset);

            string curveOid = null;
            if (offset < algEnd)
            {
                // Parameters that are an OID are kept as the curve OID. Any other parameters are
                // skipped.
                if (der[offset] == Asn1Helper.TAG_OID)
                {
                    curveOid = Asn1Helper.ReadOid(der, ref offset);
                }
                else
                {
                    offset = algEnd;
                }
            }

            offset = algEnd;

            // PrivateKeyDer holds the octet-string contents, which are the algorithm-specific key
            // structure, while RawPrivateKeyInfoDer keeps the whole decrypted buffer.
            byte[] privateKey = Asn1Helper.ReadOctetString(der, ref offset);

            return new PrivateKeyInfoData
            {
                AlgorithmOid = algOid,
                CurveOid = curveOid,
                PrivateKeyDer = privateKey,
                RawPrivateKeyInfoDer = der
            };
        }

        private static byte[] DeriveKey(byte[] password, EncryptedPkcs8Info info)
        {
            // An explicit keyLength in the file takes priority. Otherwise the length follows from
            // the cipher, for example 32 bytes for AES-256-CBC.
            int keyLen = info.KeyLengthBytes ?? GuessKeyLength(info.CipherOid);
            // GuessKeyLength returns 0 for unknown ciphers, which stops here before any PBKDF2
            // work.
            if (keyLen <= 0)
                throw new NotSupportedException("Cannot determine key length for cipher OID: " + info.CipherOid);

            if (info.PrfOid == OidHmacSha1)
            {
                return Pbkdf2(password, info.Salt, info.Iterations, keyLen,
                    p => new HMACSHA1(p));
            }

            if (info.PrfOid == OidHmacSha256)
            {
                return Pbkdf2(password, info.Salt, info.Iterations, keyLen,
                    p => new HMACSHA256(p));
            }

            throw new NotSupportedException("Unsupported PBKDF2 PRF OID: " + info.PrfOid);
        }

        /// <summary>
        /// Maps each supported cipher OID to its key size in bytes. DES-EDE3 uses three 8-byte
        /// keys, hence 24.
        /// </summary>
        private static int GuessKeyLength(string cipherOid)
        {
            if (cipherOid == OidAes128Cbc) return 16;
            if (cipherOid == OidAes192Cbc) return 24;
            if (cipherOid == OidAes256Cbc) return 32;
            if (cipherOid == OidDesEde3Cbc) return 24;
            return 0;
        }

        /// <summary>
        /// The HMAC is keyed once with the password. Each output block i is the XOR of U1 through
        /// Uc, where U1 is the HMAC of the salt followed by i as a 4-byte big-endian number, and
        /// each later U is the HMAC of the previous one.
        /// </summary>
        private static byte[] Pbkdf2(byte[] password, byte[] salt, int iterations, int derivedKeyLength,
            Func<byte[], HMAC> hmacFactory)
        {
            using (HMAC hmac = hmacFactory(password))
            {
                int hLen = hmac.HashSize / 8;
                // For example, 32 key bytes with HMAC-SHA1 (20-byte output) give blockCount 2 and
                // lastBlockLen 12. With HMAC-SHA256, the same 32 bytes give one block of 32.
                int blockCount = (int)Math.Ceiling((double)derivedKeyLength / hLen);
                int lastBlockLen = derivedKeyLength - (blockCount - 1) * hLen;

                byte[] dk = new byte[derivedKeyLength];
                byte[] saltWithIndex = new byte[salt.Length + 4];
                Buffer.BlockCopy(salt, 0, saltWithIndex, 0, salt.Length);

                int written = 0;
                for (int i = 1; i <= blockCount; i++)
                {
                    // The block index is written big-endian into the last four bytes of the reused
                    // buffer, so block 1 ends with 00 00 00 01.
                    saltWithIndex[salt.Length] = (byte)(i >> 24);
                    saltWithIndex[salt.Length + 1] = (byte)(i >> 16);
                    saltWithIndex[salt.Length + 2] = (byte)(i >> 8);
                    saltWithIndex[salt.Length + 3] = (byte)i;

                    byte[] u = hmac.ComputeHash(saltWithIndex);
                    byte[] t = (byte[])u.Clone();

                    // The loop starts at 1 because U1 is already in t, so an iteration count of 1
                    // or less yields U1 alone.
                    for (int j = 1; j < iterations; j++)
                    {
                        u = hmac.ComputeHash(u);
                        for (int x = 0; x < hLen; x++)
                        {
                            t[x] ^= u[x];
                        }
                    }

                    // Only the last block is truncated, so exactly derivedKeyLength bytes are
                    // written.
                    int len = (i == blockCount) ? lastBlockLen : hLen;
                    Buffer.BlockCopy(t, 0, dk, written, len);
                    written += len;
                }

                return dk;
            }
        }

        private static byte[] DecryptSymmetric(EncryptedPkcs8Info info, byte[] key)
        {
            if (info.CipherOid == OidAes128Cbc ||
                info.CipherOid == OidAes192Cbc ||
                info.CipherOid == OidAes256Cbc)
            {
                return DecryptAesCbc(info.CipherText, key, info.Iv);
            }

            if (info.CipherOid == OidDesEde3Cbc)
            {
                return DecryptTripleDesCbc(info.CipherText, key, info.Iv);
            }

            throw new NotSupportedException("Unsupported cipher OID: " + info.CipherOid);
        }

        private static byte[] DecryptAesCbc(byte[] cipherText, byte[] key, byte[] iv)
        {
            // AES-128/192/256-CBC, PKCS#7/PKCS#5 padding
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                // KeySize follows the derived key, so an explicit keyLength other than 16, 24 or
                // 32 bytes makes this setter throw.
                aes.KeySize = key.Length * 8;
                aes.BlockSize = 128;
                aes.Key = key;
                aes.IV = iv;

                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    // TransformFinalBlock also strips the PKCS #7 padding, so the result is the
                    // bare PrivateKeyInfo DER.
                    return decryptor.TransformFinalBlock(cipherText, 0, cipherText.Length);
                }
            }
        }

        private static byte[] DecryptTripleDesCbc(byte[] cipherText, byte[] key, byte[] iv)
        {
            // des-EDE3-CBC, PKCS#7 padding
            using (var tdes = new TripleDESCryptoServiceProvider())
            {
                tdes.Mode = CipherMode.CBC;
                tdes.Padding = PaddingMode.PKCS7;
                // TripleDES accepts 16- or 24-byte keys. The derived length is 24 unless the file
                // states a key length.
                tdes.Key = key;
                tdes.IV = iv;

                using (ICryptoTransform decryptor = tdes.CreateDecryptor())
                {
                    return decryptor.TransformFinalBlock(cipherText, 0, cipherText.Length);
                }
            }
        }
    }
}
