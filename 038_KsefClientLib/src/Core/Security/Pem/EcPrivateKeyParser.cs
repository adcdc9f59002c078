/*
 * Decodes a DER ECPrivateKey structure into the curve OID, the private scalar D as a non-negative
 * BigInteger and, when present, the raw public point bytes. It is called with the inner key bytes
 * and a curve OID hint. It reads the version and the key octets, then walks the optional
 * context-tagged fields until the outer sequence ends, and a curve OID embedded there replaces the
 * hint.
 */
using System;
using System.Numerics;
using KsefClientLib.Core.Security.Keys;

namespace KsefClientLib.Core.Security.Pem
{
    internal static class EcPrivateKeyParser
    {
        public static EcPrivateKeyMaterial ParseEcPrivateKey(byte[] ecPrivateKeyDer, string curveOidHint)
        {
            if (ecPrivateKeyDer == null)
                throw new ArgumentNullException(nameof(ecPrivateKeyDer));

            int offset = 0;

            Asn1Helper.ExpectTag(ecPrivateKeyDer, ref offset, Asn1Helper.TAG_SEQUENCE);
            int seqLen = Asn1Helper.ReadLength(ecPrivateKeyDer, ref offset);
            // seqEnd bounds the walk over the optional fields below, so nothing past the
            // ECPrivateKey sequence is read.
            int seqEnd = offset + seqLen;

            int version = Asn1Helper.ReadInteger(ecPrivateKeyDer, ref offset);
            if (version != 1)
                throw new NotSupportedException($"Unsupported ECPrivateKey version: {version}.");

            byte[] dBytes = Asn1Helper.ReadOctetString(ecPrivateKeyDer, ref offset);

            // The hint comes from the caller. An OID found in a [0] field below overrides it.
            string curveOid = curveOidHint;
            byte[] publicPoint = null;

            // Pozostałe opcjonalne elementy: [0] ECParameters, [1] publicKey
            while (offset < seqEnd)
            {
                if (offset >= ecPrivateKeyDer.Length)
                    break;

                // The tag byte is consumed here, so each branch starts at the length octets.
                byte tag = ecPrivateKeyDer[offset++];

                if (tag == 0xA0)
                {
                    int innerLen = Asn1Helper.ReadLength(ecPrivateKeyDer, ref offset);
                    int end = offset + innerLen;

                    if (offset < end && ecPrivateKeyDer[offset] == Asn1Helper.TAG_OID)
                    {
                        curveOid = Asn1Helper.ReadOid(ecPrivateKeyDer, ref offset);
                    }
                    else
                    {
                        // Parameters that are not a named-curve OID are skipped whole, and the
                        // hint is kept.
                        offset = end;
                    }
                }
                else if (tag == 0xA1)
                {
                    int innerLen = Asn1Helper.ReadLength(ecPrivateKeyDer, ref offset);
                    int end = offset + innerLen;

                    if (offset < end)
                    {
                        // Skips the BIT STRING tag, length and unused-bits octets so that only
                        // the point encoding is copied.
                        offset++;
                        int bitLen = Asn1Helper.ReadLength(ecPrivateKeyDer, ref offset);
                        offset++;
                        // The unused-bits octet counts toward the BIT STRING length, so one is
                        // subtracted. For example, a length of 66 copies a 65-byte point.
                        int len = bitLen - 1;
                        byte[] pub = new byte[len];
                        Buffer.BlockCopy(ecPrivateKeyDer, offset, pub, 0, len);
                        publicPoint = pub;
                        offset = end;
                    }
                }
                else
                {
                    // Unknown tags are skipped by their length so that later fields are still
                    // reached.
                    int len = Asn1Helper.ReadLength(ecPrivateKeyDer, ref offset);
                    offset += len;
                }
            }

            // Throws when neither the hint nor the structure names a curve.
            if (string.IsNullOrEmpty(curveOid))
                throw new InvalidOperationException("EC curve OID could not be determined.");

            // BigInteger liczony jako little-endian
            byte[] dLe = new byte[dBytes.Length + 1];
            for (int i = 0; i < dBytes.Length; i++)
            {
                dLe[i] = dBytes[dBytes.Length - 1 - i];
            }
            // The extra zero byte left at the end acts as a sign byte, so D stays non-negative
            // even when its top bit is set. For example, the bytes 01 02 become 02 01 00, which
            // gives 258.
            BigInteger dInt = new BigInteger(dLe);

            return new EcPrivateKeyMaterial
            {
                CurveOid = curveOid,
                D = dInt,
                PublicPoint = publicPoint
            };
        }
    }
}
