/*
 * Decodes a DER RSAPrivateKey (PKCS #1) into its modulus, exponents, primes and CRT values as
 * BigIntegers. Each field is read in the order the structure defines, through ReadBigInteger.
 * Anything after the eighth integer is not read.
 */
using System;
using System.Numerics;
using KsefClientLib.Core.Security.Keys;
using KsefClientLib.Core.Security.Signing;

namespace KsefClientLib.Core.Security.Pem
{
    internal static class Pkcs1Parser
    {
        public static RsaPrivateKeyMaterial ParseRsaPrivateKey(byte[] rsaPrivateKeyDer)
        {
            if (rsaPrivateKeyDer == null)
                throw new ArgumentNullException(nameof(rsaPrivateKeyDer));

            int offset = 0;

            Asn1Helper.ExpectTag(rsaPrivateKeyDer, ref offset, Asn1Helper.TAG_SEQUENCE);
            int seqLen = Asn1Helper.ReadLength(rsaPrivateKeyDer, ref offset);

            int version = Asn1Helper.ReadInteger(rsaPrivateKeyDer, ref offset);
            // Only version 0, the two-prime form, is accepted. Multi-prime keys (version 1) are
            // rejected here.
            if (version != 0)
                throw new NotSupportedException("Unsupported RSAPrivateKey version: " + version);

            // The format fixes the order: n, e, d, p, q, d mod (p-1), d mod (q-1), then q^-1 mod
            // p. Reordering these reads would silently mislabel the values.
            BigInteger modulus = ReadBigInteger(rsaPrivateKeyDer, ref offset);
            BigInteger publicExponent = ReadBigInteger(rsaPrivateKeyDer, ref offset);
            BigInteger privateExponent = ReadBigInteger(rsaPrivateKeyDer, ref offset);
            BigInteger p = ReadBigInteger(rsaPrivateKeyDer, ref offset);
            BigInteger q = ReadBigInteger(rsaPrivateKeyDer, ref offset);
            BigInteger dp = ReadBigInteger(rsaPrivateKeyDer, ref offset);
            BigInteger dq = ReadBigInteger(rsaPrivateKeyDer, ref offset);
            BigInteger qInv = ReadBigInteger(rsaPrivateKeyDer, ref offset);

            return new RsaPrivateKeyMaterial
            {
                Modulus = modulus,
                PublicExponent = publicExponent,
                PrivateExponent = privateExponent,
                P = p,
                Q = q,
                DP = dp,
                DQ = dq,
                QInv = qInv
            };
        }

        private static BigInteger ReadBigInteger(byte[] der, ref int offset)
        {
            Asn1Helper.ExpectTag(der, ref offset, Asn1Helper.TAG_INTEGER);
            int len = Asn1Helper.ReadLength(der, ref offset);

            // A zero length, or one that runs past the buffer, throws before any copy.
            if (len <= 0 || offset + len > der.Length)
                throw new InvalidOperationException("Invalid INTEGER length.");

            byte[] intBytes = new byte[len];
            Buffer.BlockCopy(der, offset, intBytes, 0, len);
            offset += len;

            // The raw content octets, including any leading zero that DER adds to keep an integer
            // positive, are passed to BigIntegerHelper for conversion.
            return BigIntegerHelper.ToCsBigInteger(intBytes);
        }
    }
}
