/*
 * Lets key material report its algorithm: RSA, EC or Unknown.
 */
namespace KsefClientLib.Core.Security.Keys
{
    internal interface IPrivateKeyMaterial
    {
        KeyAlgorithmType AlgorithmType { get; }
    }

    internal enum KeyAlgorithmType
    {
        /// <summary>
        /// Unknown is 0, the default value of an unset field.
        /// </summary>
        Unknown = 0,
        Rsa,
        Ec
    }
}
