/*
 * Gathers the cryptographic operations for sessions: random bytes, AES-256 encryption of arrays
 * and streams, file metadata, and RSA encryption.
 */
using KsefClientLib.KsefApi.Models.Sessions;

namespace KsefClientLib.Core.Abstractions.Services
{
    public interface ICryptographyService
    {
        EncryptionData GetEncryptionData();

        byte[] GetRandomBytes(int length);

        byte[] EncryptBytesWithAES256(byte[] content, byte[] key, byte[] iv);

        /// <summary>
        /// Writes the ciphertext into output instead of returning it.
        /// </summary>
        void EncryptStreamWithAES256(System.IO.Stream input, System.IO.Stream output, byte[] key, byte[] iv);

        FileMetadata GetMetaData(byte[] content);

        /// <summary>
        /// Neither RSA method takes a key, so the implementation supplies the public key.
        /// </summary>
        byte[] EncryptDataWithRSAUsingPublicKey(byte[] content);

        byte[] EncryptKsefTokenWithRSAUsingPublicKey(byte[] content);
    }
}
