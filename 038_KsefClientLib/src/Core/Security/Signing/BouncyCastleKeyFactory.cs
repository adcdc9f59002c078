/*
 * Turns KSeF private key material into BouncyCastle key parameters, dispatching on AlgorithmType
 * to an RSA or EC builder. RSA keys keep all CRT components, each converted through ToBcBigInt. EC
 * keys resolve their curve from a SEC named-curve OID and pair the private scalar D with that
 * curve's domain parameters. PrivateKeySignerFactory calls CreateKey before it chooses a signer.
 */
using KsefClientLib.Core.Security.Keys;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Sec;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using System;

namespace KsefClientLib.Core.Security.Signing
{
    /// <summary>
    /// Converts KSeF private key material to BouncyCastle key parameters.
    /// This class is internal and should only be used by the public <see cref="PrivateKeySignerFactory"/>.
    /// </summary>
    internal static class BouncyCastleKeyFactory
    {
        public static AsymmetricKeyParameter CreateKey(IPrivateKeyMaterial material)
        {
            if (material == null)
                throw new ArgumentNullException(nameof(material));

            // The cast follows AlgorithmType, so material reporting Rsa or Ec must be the matching
            // concrete class, or the cast throws InvalidCastException.
            switch (material.AlgorithmType)
            {
                case KeyAlgorithmType.Rsa:
                    return CreateRsaKey((RsaPrivateKeyMaterial)material);

                case KeyAlgorithmType.Ec:
                    return CreateEcKey((EcPrivateKeyMaterial)material);

                default:
                    throw new NotSupportedException($"Unsupported key algorithm: {material.AlgorithmType}");
            }
        }

        private static AsymmetricKeyParameter CreateRsaKey(RsaPrivateKeyMaterial m)
        {
            BigInteger modulus = m.Modulus.ToBcBigInt();
            BigInteger publicExponent = m.PublicExponent.ToBcBigInt();
            BigInteger privateExponent = m.PrivateExponent.ToBcBigInt();
            BigInteger p = m.P.ToBcBigInt();
            BigInteger q = m.Q.ToBcBigInt();
            BigInteger dP = m.DP.ToBcBigInt();
            BigInteger dQ = m.DQ.ToBcBigInt();
            BigInteger qInv = m.QInv.ToBcBigInt();

            // Supplying p, q, dP, dQ and qInv alongside the exponents gives BouncyCastle the full
            // CRT key, not just the modulus and private exponent.
            return new RsaPrivateCrtKeyParameters(
                modulus,
                publicExponent,
                privateExponent,
                p, q, dP, dQ, qInv);
        }

        private static AsymmetricKeyParameter CreateEcKey(EcPrivateKeyMaterial m)
        {
            var oid = new DerObjectIdentifier(m.CurveOid);
            // Only curves known to SecNamedCurves are accepted. An unknown OID comes back as null
            // and is turned into NotSupportedException.
            var curve = SecNamedCurves.GetByOid(oid)
                ?? throw new NotSupportedException($"Unsupported EC curve OID: {m.CurveOid}.");

            var domain = new ECDomainParameters(
                curve.Curve, curve.G, curve.N, curve.H, curve.GetSeed());

            // D is converted through ToBcBigInt, which treats its bytes as a positive magnitude.
            return new ECPrivateKeyParameters(m.D.ToBcBigInt(), domain);
        }
    }
}
