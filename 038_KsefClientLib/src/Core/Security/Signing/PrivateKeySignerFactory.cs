/*
 * Builds a signer for private key material in two steps. It first converts the material to a
 * BouncyCastle key, then wraps that key in the RSA or EC signer that matches AlgorithmType.
 */
using KsefClientLib.Core.Security.Keys;
using Org.BouncyCastle.Crypto;
using System;

namespace KsefClientLib.Core.Security.Signing
{
    /// <summary>
    /// Small factory for creating a specific <see cref="IPrivateKeySigner"/> implementation
    /// based on the actual <see cref="KeyAlgorithmType"/>.
    /// </summary>
    internal static class PrivateKeySignerFactory
    {
        public static IPrivateKeySigner Create(IPrivateKeyMaterial material)
        {
            if (material == null)
                throw new ArgumentNullException(nameof(material));

            // Conversion runs before the switch, so unsupported algorithms and unknown curves
            // throw from BouncyCastleKeyFactory before any signer is chosen.
            AsymmetricKeyParameter brigeCastleKey = BouncyCastleKeyFactory.CreateKey(material);

            switch (material.AlgorithmType)
            {
                case KeyAlgorithmType.Rsa:
                    return new RsaPrivateKeySigner(brigeCastleKey);

                case KeyAlgorithmType.Ec:
                    return new EcPrivateKeySigner(brigeCastleKey);

                default:
                    throw new NotSupportedException($"Unsupported key algorithm: {material.AlgorithmType}");
            }
        }
    }
}
