// Written for the build: PrivateKeySignerFactory creates these two signers; their files were not in the first commit.
using System;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using KsefClientLib.Core.Security;

namespace KsefClientLib.Core.Security.Signing
{
    /// <summary>RSASSA-PSS (MGF1, salt = hash length), as the KSeF verification links (KOD II) are signed.</summary>
    internal sealed class RsaPrivateKeySigner : IPrivateKeySigner
    {
        /// <summary>
        /// The private key that each Sign call hands to a new BouncyCastle signer; no signer object
        /// is kept between calls.
        /// </summary>
        private readonly AsymmetricKeyParameter _key;

        public RsaPrivateKeySigner(AsymmetricKeyParameter key)
        {
            // A null key fails here rather than at the first Sign.
            _key = key ?? throw new ArgumentNullException(nameof(key));
        }

        /// <summary>
        /// Hashes and signs the whole buffer in one pass. The algorithm name is built from
        /// HashName, for example "SHA384withRSAandMGF1", and that name picks BouncyCastle's
        /// MGF1-based RSA scheme.
        /// </summary>
        public byte[] Sign(byte[] bytesToSign, HashAlgorithmType hashAlgorithm)
        {
            var signer = SignerUtilities.GetSigner(HashName(hashAlgorithm) + "withRSAandMGF1");
            signer.Init(true, _key);
            signer.BlockUpdate(bytesToSign, 0, bytesToSign.Length);
            return signer.GenerateSignature();
        }

        /// <summary>
        /// An RSA signature has only one encoding, so the requested ECDSA format is ignored and the
        /// same signature as the two-argument overload is returned.
        /// </summary>
        public byte[] Sign(byte[] bytesToSign, HashAlgorithmType hashAlgorithm, DSASignatureFormat dSASignatureFormat)
            => Sign(bytesToSign, hashAlgorithm);

        /// <summary>
        /// Shared with EcPrivateKeySigner. Only Sha384 and Sha512 get their own names; Sha256 and
        /// any other value map to "SHA256".
        /// </summary>
        internal static string HashName(HashAlgorithmType hashAlgorithm)
        {
            switch (hashAlgorithm)
            {
                case HashAlgorithmType.Sha384: return "SHA384";
                case HashAlgorithmType.Sha512: return "SHA512";
                default: return "SHA256";
            }
        }
    }

    /// <summary>
    /// ECDSA signer built on the same HashName mapping. The two-argument Sign asks for the
    /// fixed-width r || s form rather than DER.
    /// </summary>
    internal sealed class EcPrivateKeySigner : IPrivateKeySigner
    {
        private readonly AsymmetricKeyParameter _key;

        public EcPrivateKeySigner(AsymmetricKeyParameter key)
        {
            _key = key ?? throw new ArgumentNullException(nameof(key));
        }

        public byte[] Sign(byte[] bytesToSign, HashAlgorithmType hashAlgorithm)
            => Sign(bytesToSign, hashAlgorithm, DSASignatureFormat.IeeeP1363FixedFieldConcatenation);

        /// <summary>
        /// BouncyCastle produces DER, so any format other than IeeeP1363FixedFieldConcatenation
        /// gets that DER back untouched.
        /// </summary>
        public byte[] Sign(byte[] bytesToSign, HashAlgorithmType hashAlgorithm, DSASignatureFormat dSASignatureFormat)
        {
            var signer = SignerUtilities.GetSigner(RsaPrivateKeySigner.HashName(hashAlgorithm) + "withECDSA");
            signer.Init(true, _key);
            signer.BlockUpdate(bytesToSign, 0, bytesToSign.Length);
            byte[] der = signer.GenerateSignature();
            if (dSASignatureFormat != DSASignatureFormat.IeeeP1363FixedFieldConcatenation)
                return der;

            // DER SEQUENCE { r, s } -> r || s, each padded to the field size.
            var seq = (Asn1Sequence)Asn1Object.FromByteArray(der);
            var r = ((DerInteger)seq[0]).PositiveValue;
            var s = ((DerInteger)seq[1]).PositiveValue;
            // The width of r and s is the byte length of the curve order, so _key must be an
            // ECPrivateKeyParameters. For P-256, N has 256 bits, so size = (256 + 7) / 8 = 32 and
            // the result is 64 bytes.
            int size = (((Org.BouncyCastle.Crypto.Parameters.ECPrivateKeyParameters)_key).Parameters.N.BitLength + 7) / 8;
            var result = new byte[size * 2];
            var rb = r.ToByteArrayUnsigned();
            var sb = s.ToByteArrayUnsigned();
            // Right-aligns each value in its half, because the unsigned byte form drops leading
            // zeros. For example, a 31-byte r is copied to offset 1, and byte 0 stays zero.
            Buffer.BlockCopy(rb, 0, result, size - rb.Length, rb.Length);
            Buffer.BlockCopy(sb, 0, result, 2 * size - sb.Length, sb.Length);
            return result;
        }
    }
}
