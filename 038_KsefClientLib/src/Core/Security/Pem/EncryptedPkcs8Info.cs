/*
 * Carries parsed PBES2 parameters and ciphertext to decryption. A null KeyLengthBytes means the
 * file gave no key length.
 */
namespace KsefClientLib.Core.Security.Pem
{
    internal sealed class EncryptedPkcs8Info
    {
        public string KdfOid;
        public byte[] Salt;
        public int Iterations;
        public int? KeyLengthBytes;
        public string PrfOid;

        public string CipherOid;
        public byte[] Iv;
        public byte[] CipherText;
    }
}
