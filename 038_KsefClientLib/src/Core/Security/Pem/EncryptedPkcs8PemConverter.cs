using System;

namespace KsefClientLib.Core.Security.Pem
{
    /// <summary>
    /// Converter that:
    /// - parses Encrypted PrivateKeyInfo PEM (BEGIN ENCRYPTED PRIVATE KEY)
    /// - decrypts it
    /// - returns decrypted private key PEM in standard format.
    /// Optionally, it can adjust PKCS#8 label based on algorithm OID.
    /// </summary>
    internal static class EncryptedPkcs8PemConverter
    {
        #region Public methods

        /// <summary>
        /// Decrypts encrypted PKCS#8 PEM and returns standard private key PEM string.
        /// </summary>
        /// <param name="encryptedPem">PEM with "BEGIN ENCRYPTED PRIVATE KEY".</param>
        /// <param name="password">PBE password.</param>
        public static string DecryptEncryptedPrivateKeyPem(string encryptedPem, string password, bool outputNativeKeyType = false)
        {
            if (encryptedPem == null)
            {
                throw new ArgumentNullException(nameof(encryptedPem));
            }
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }
            // Returns the same label and DER as the PemObject overload, rewrapped at 64 columns.
            PemObject pemObject = DecryptEncryptedPrivateKeyPem(PemHelper.Read(encryptedPem), password, outputNativeKeyType);
            return PemHelper.BuildPem(pemObject.Label, pemObject.DerBytes);
        }
        /// <summary>
        /// Decrypts encrypted PKCS#8 PEM and returns standard private key PEM string:
        ///  - PRIVATE KEY             for PKCS#8 (when outputNativeKeyType = false)
        ///  - RSA PRIVATE KEY         for RSAPrivateKey (when outputNativeKeyType = true)
        ///  - EC PRIVATE KEY          for ECPrivateKey (when outputNativeKeyType = true)
        /// </summary>
        public static PemObject DecryptEncryptedPrivateKeyPem(PemObject encryptedPem, string password, bool outputNativeKeyType = false)
        {
            if (encryptedPem == null)
            {
                throw new ArgumentNullException(nameof(encryptedPem));
            }
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }
            // Here pemObject should be "ENCRYPTED PRIVATE KEY",
            // but we do not strictly enforce it – Decrypt will fail if structure mismatch
            PrivateKeyInfoData plain = EncryptedPkcs8Decoder.Decrypt(encryptedPem.DerBytes, password);
            // Variant 1: export as generic PKCS#8 "PRIVATE KEY"
            if (!outputNativeKeyType)
            {
                // By default the whole PrivateKeyInfo is kept, so the algorithm identifier stays
                // with the key.
                return new PemObject("PRIVATE KEY", plain.RawPrivateKeyInfoDer);
            }
            // The native forms export only the inner key structure and drop the outer algorithm
            // identifier.
            if (plain.AlgorithmOid == OidRsaEncryption)
            {
                // RSAPrivateKey
                return new PemObject("RSA PRIVATE KEY", plain.PrivateKeyDer);
            }
            if (plain.AlgorithmOid == OidEcPublicKey)
            {
                // Best effort: ECPrivateKey
                // Some implementations need explicit 'parameters' for ECPrivateKey;
                // we add curveOid as [0] if we have it and if it is missing.
                byte[] ecDer = EnsureEcPrivateKeyHasCurveParameters(
                    plain.PrivateKeyDer,
                    plain.CurveOid);
                return new PemObject("EC PRIVATE KEY", ecDer);
            }
            // Unknown OID -> fallback to generic PKCS#8
            return new PemObject("PRIVATE KEY", plain.RawPrivateKeyInfoDer);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Ensures ECPrivateKey DER contains parameters (curveOid) inside [0].
        /// If parameters are already present, returns DER unchanged.
        /// </summary>
        private static byte[] EnsureEcPrivateKeyHasCurveParameters(byte[] ecPrivateKeyDer, string curveOid)
        {
            // Without a curve OID there is nothing to insert, so the DER is returned unchanged.
            if (string.IsNullOrEmpty(curveOid))
            {
                // nothing to do
                return ecPrivateKeyDer;
            }
            // Parse existing ECPrivateKey to see whether parameters are present
            int pos = 0;
            // ECPrivateKey is SEQUENCE { version, privateKey OCTET STRING, [0] parameters
            // OPTIONAL, [1] publicKey OPTIONAL }. The first two fields are required, so they are
            // read unconditionally.
            Asn1Helper.ExpectTag(ecPrivateKeyDer, ref pos, 0x30);
            int seqLen = Asn1Helper.ReadLength(ecPrivateKeyDer, ref pos);
            // The optional fields are read only up to the end of this sequence. Bytes after it are
            // ignored.
            int end = pos + seqLen;
            int version = Asn1Helper.ReadInteger(ecPrivateKeyDer, ref pos);
            byte[] privBytes = Asn1Helper.ReadOctetString(ecPrivateKeyDer, ref pos);
            bool hasParameters = false;
            byte[]? existingPublicKeyBytes = null;
            while (pos < end)
            {
                // Stops if the declared sequence length runs past the buffer.
                if (pos >= ecPrivateKeyDer.Length)
                {
                    break;
                }
                // Only single-byte tags are expected here: 0xA0 is context [0] and 0xA1 is context
                // [1], both constructed.
                byte tag = ecPrivateKeyDer[pos++];
                if (tag == 0xA0)
                {
                    // We already have parameters
                    int len = Asn1Helper.ReadLength(ecPrivateKeyDer, ref pos);
                    // 0x06 is the OID tag. Only a curve OID counts as parameters that are already
                    // present.
                    if (pos < ecPrivateKeyDer.Length && ecPrivateKeyDer[pos] == 0x06)
                    {
                        // OID inside [0]
                        hasParameters = true;
                        // Reading the OID moves pos to the end of [0].
                        Asn1Helper.ReadOid(ecPrivateKeyDer, ref pos);
                        // Ignoring it - we just leave existing structure as is
                    }
                    else
                    {
                        // Unknown content in [0], skip it
                        pos += len;
                    }
                }
                else if (tag == 0xA1)
                {
                    int len = Asn1Helper.ReadLength(ecPrivateKeyDer, ref pos);
                    int innerEnd = pos + len;
                    // 0x03 is the BIT STRING tag. Its content, including the leading unused-bits
                    // byte, is copied as is for re-encoding.
                    if (pos < ecPrivateKeyDer.Length && ecPrivateKeyDer[pos] == 0x03)
                    {
                        pos++; // tag
                        int bsLen = Asn1Helper.ReadLength(ecPrivateKeyDer, ref pos);
                        byte[] bits = new byte[bsLen];
                        Buffer.BlockCopy(ecPrivateKeyDer, pos, bits, 0, bsLen);
                        pos += bsLen;
                        existingPublicKeyBytes = bits;
                    }
                    else
                    {
                        // If [1] holds anything other than a BIT STRING, it is skipped and the
                        // rebuilt key has no public key.
                        pos = innerEnd;
                    }
                }
                else
                {
                    // Other possible context-specific tags
                    int len = Asn1Helper.ReadLength(ecPrivateKeyDer, ref pos);
                    pos += len;
                }
            }
            // If parameters already exist, no need to regenerate DER
            if (hasParameters)
            {
                // Existing parameters take precedence over curveOid, even if they name a different
                // curve.
                return ecPrivateKeyDer;
            }
            // Build new ECPrivateKey:

            // 1) INTEGER version
            byte[] verBytes = Asn1Helper.EncodeInteger(version);
            // 2) OCTET STRING privateKey
            byte[] keyBytes = Asn1Helper.EncodeOctetString(privBytes);
            // 3) parameters [0] EXPLICIT OID
            byte[] oidBytes = Asn1Helper.EncodeOid(curveOid);
            byte[] paramsCtx = Asn1Helper.EncodeContextSpecific(0, oidBytes);
            // 4) optional publicKey [1] EXPLICIT BIT STRING
            byte[]? pubCtx = null;
            if (existingPublicKeyBytes != null)
            {
                byte[] bitStringEncoded = Asn1Helper.EncodeBitStringRaw(existingPublicKeyBytes);
                pubCtx = Asn1Helper.EncodeContextSpecific(1, bitStringEncoded);
            }
            byte[] seqContent;
            if (pubCtx != null)
            {
                // Fields follow the ECPrivateKey order. Unknown context tags from the input are
                // not carried over.
                seqContent = Asn1Helper.Concat(verBytes, keyBytes, paramsCtx, pubCtx);
            }
            else
            {
                seqContent = Asn1Helper.Concat(verBytes, keyBytes, paramsCtx);
            }
            byte[] lenBytes = Asn1Helper.EncodeLength(seqContent.Length);
            // Total size is 1 tag byte plus the length bytes plus the content.
            byte[] result = new byte[1 + lenBytes.Length + seqContent.Length];
            result[0] = 0x30; // SEQUENCE
            Buffer.BlockCopy(lenBytes, 0, result, 1, lenBytes.Length);
            Buffer.BlockCopy(seqContent, 0, result, 1 + lenBytes.Length, seqContent.Length);
            return result;
        }
        #endregion

        #region OID

        private const string OidRsaEncryption = "1.2.840.113549.1.1.1";
        // Common OID for EC public key (NIST)
        private const string OidEcPublicKey = "1.2.840.10045.2.1";

        #endregion
    }
}
