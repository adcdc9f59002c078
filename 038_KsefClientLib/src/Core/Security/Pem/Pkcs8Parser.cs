/*
 * Decodes an unencrypted DER PrivateKeyInfo and hands the inner key bytes to the matching parser.
 * RSA keys go to Pkcs1Parser. EC keys go to EcPrivateKeyParser, together with any curve OID from
 * the algorithm parameters. Other algorithms raise NotSupportedException.
 */
using System;
using KsefClientLib.Core.Security.Keys;

namespace KsefClientLib.Core.Security.Pem
{
    internal static class Pkcs8Parser
    {
        private const string OidRsaEncryption = "1.2.840.113549.1.1.1";
        private const string OidEcPublicKey = "1.2.840.10045.2.1";

        public static IPrivateKeyMaterial ParsePrivateKeyInfo(byte[] privateKeyInfoDer)
        {
            int offset = 0;

            Asn1Helper.ExpectTag(privateKeyInfoDer, ref offset, Asn1Helper.TAG_SEQUENCE);
            int seqLen = Asn1Helper.ReadLength(privateKeyInfoDer, ref offset);

            int version = Asn1Helper.ReadInteger(privateKeyInfoDer, ref offset);
            if (version != 0)
                throw new NotSupportedException($"Unsupported PrivateKeyInfo version: {version}");

            Asn1Helper.ExpectTag(privateKeyInfoDer, ref offset, Asn1Helper.TAG_SEQUENCE);
            int algIdLen = Asn1Helper.ReadLength(privateKeyInfoDer, ref offset);
            int algIdEnd = offset + algIdLen;

            string algOid = Asn1Helper.ReadOid(privateKeyInfoDer, ref offset);

            string curveOidIfAny = null;
            // Only OID parameters are kept as the curve. Any other parameters are skipped by
            // jumping to algIdEnd.
            if (offset < algIdEnd && privateKeyInfoDer[offset] == Asn1Helper.TAG_OID)
            {
                curveOidIfAny = Asn1Helper.ReadOid(privateKeyInfoDer, ref offset);
            }
            else
            {
                offset = algIdEnd;
            }

            // Attributes that may follow the key octets are never read.
            byte[] privKeyOctetString = Asn1Helper.ReadOctetString(privateKeyInfoDer, ref offset);

            if (algOid == OidRsaEncryption)
            {
                return Pkcs1Parser.ParseRsaPrivateKey(privKeyOctetString);
            }

            if (algOid == OidEcPublicKey)
            {
                // curveOidIfAny may be null. In that case the ECPrivateKey must name its own
                // curve, or parsing throws.
                return EcPrivateKeyParser.ParseEcPrivateKey(privKeyOctetString, curveOidIfAny);
            }

            throw new NotSupportedException("Unsupported PrivateKeyInfo algorithm OID: " + algOid);
        }
    }
}
