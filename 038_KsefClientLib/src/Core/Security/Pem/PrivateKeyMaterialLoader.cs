/*
 * Turns a PEM string into private key material. It reads one PEM block and, if that block is an
 * encrypted PKCS#8 key, decrypts it first. It then picks a PKCS#8, PKCS#1 RSA or EC parser by the
 * block's label, compared without regard to case, and throws NotSupportedException for any other
 * label.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using KsefClientLib.Core.Security.Keys;

namespace KsefClientLib.Core.Security.Pem
{
    internal static class PrivateKeyMaterialLoader
    {
        /// <summary>
        /// Loads a private key from PEM (PKCS#8 plain/encrypted, PKCS#1 RSA or EC).
        /// </summary>
        public static IPrivateKeyMaterial LoadFromPem(string pem, string password = null)
        {
            if (pem == null) throw new ArgumentNullException(nameof(pem));

            var obj = PemHelper.Read(pem);

            if (string.Equals(obj.Label, "ENCRYPTED PRIVATE KEY", StringComparison.OrdinalIgnoreCase))
            {
                // Only null is rejected here; an empty password is passed on to decryption.
                if (password == null)
                    throw new ArgumentNullException(nameof(password), "Password required for encrypted private key.");
                // Reassigning obj lets the label checks below dispatch the decrypted block instead
                // of the encrypted one.
                obj = EncryptedPkcs8PemConverter.DecryptEncryptedPrivateKeyPem(obj, password, true);
            }

            if (string.Equals(obj.Label, "PRIVATE KEY", StringComparison.OrdinalIgnoreCase) ||
                obj.Label == null) // a missing label is treated as PKCS#8
            {
                return Pkcs8Parser.ParsePrivateKeyInfo(obj.DerBytes);
            }

            if (string.Equals(obj.Label, "RSA PRIVATE KEY", StringComparison.OrdinalIgnoreCase))
            {
                return Pkcs1Parser.ParseRsaPrivateKey(obj.DerBytes);
            }

            if (string.Equals(obj.Label, "EC PRIVATE KEY", StringComparison.OrdinalIgnoreCase))
            {
                return EcPrivateKeyParser.ParseEcPrivateKey(obj.DerBytes, null);
            }

            throw new NotSupportedException("Unsupported PEM label: \"" + obj.Label + "\"");
        }
    }
}
