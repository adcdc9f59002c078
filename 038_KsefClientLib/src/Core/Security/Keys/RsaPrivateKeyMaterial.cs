/*
 * Holds an RSA private key in CRT form as System.Numerics integers. BouncyCastleKeyFactory reads
 * AlgorithmType to choose its cast, then converts every field into a BouncyCastle integer for
 * RsaPrivateCrtKeyParameters.
 */
using System.Numerics;

namespace KsefClientLib.Core.Security.Keys
{
    /// <summary>
    /// RSA private key material.
    /// </summary>
    internal sealed class RsaPrivateKeyMaterial : IPrivateKeyMaterial
    {
        public KeyAlgorithmType AlgorithmType => KeyAlgorithmType.Rsa;

        public BigInteger Modulus { get; set; }
        public BigInteger PublicExponent { get; set; }
        public BigInteger PrivateExponent { get; set; }
        public BigInteger P { get; set; }
        public BigInteger Q { get; set; }
        public BigInteger DP { get; set; }
        public BigInteger DQ { get; set; }
        public BigInteger QInv { get; set; }
    }
}
