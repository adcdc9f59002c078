/*
 * Declares signing bytes with a chosen hash, plus an overload that picks the DSA signature format.
 */
namespace KsefClientLib.Core.Security.Signing
{
    internal enum HashAlgorithmType
    {
        Sha256 = 0,
        Sha384 = 1,
        Sha512 = 2
    }

    internal interface IPrivateKeySigner
    {
        byte[] Sign(byte[] bytesToSign, HashAlgorithmType hashAlgorithm);

        /// <summary>
        /// DSASignatureFormat resolves to the enum in the enclosing Core.Security namespace.
        /// </summary>
        byte[] Sign(byte[] bytesToSign, HashAlgorithmType hashAlgorithm, DSASignatureFormat dSASignatureFormat);
    }
}
