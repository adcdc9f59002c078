// Written for the build: EcPrivateKeyParser and BouncyCastleKeyFactory use it; its file was not in the first commit.
using System.Numerics;

namespace KsefClientLib.Core.Security.Keys
{
    internal sealed class EcPrivateKeyMaterial : IPrivateKeyMaterial
    {
        public KeyAlgorithmType AlgorithmType => KeyAlgorithmType.Ec;

        /// <summary>Named curve OID (dotted).</summary>
        public string CurveOid { get; set; }

        public BigInteger D { get; set; }

        /// <summary>Uncompressed public point (04||X||Y) when the key carries it.</summary>
        public byte[] PublicPoint { get; set; }
    }
}
