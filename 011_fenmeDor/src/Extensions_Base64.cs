using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace fenmeDor
{
    /// <summary>
    /// Base64 between streams, as the web client (a base64 request body sent as raw bytes) and
    /// 045's RestClientLib (a binary response returned as base64) use them. Both read the input from
    /// its current position and report the raw (not base64) byte count and the SHA-256 of the raw
    /// bytes, written as base64 like 016's Extensions.ToBase64.
    /// </summary>
    public static class Extensions_Base64
    {
        /// <summary>
        /// Writes the input's bytes to output as base64 text.
        /// </summary>
        public static void EncodeToBase64(this Stream input, Stream output, out long size, out string sha256)
        {
            byte[] raw = ReadAll(input);
            byte[] text = Encoding.ASCII.GetBytes(Convert.ToBase64String(raw));
            output.Write(text, 0, text.Length);
            size = raw.LongLength;
            sha256 = Sha256(raw);
        }

        /// <summary>
        /// Reads base64 text from input and writes the decoded bytes to output.
        /// </summary>
        public static void DecodeFromBase64(this Stream input, Stream output, out long size, out string sha256)
        {
            byte[] raw = Convert.FromBase64String(Encoding.ASCII.GetString(ReadAll(input)));
            output.Write(raw, 0, raw.Length);
            size = raw.LongLength;
            sha256 = Sha256(raw);
        }

        private static byte[] ReadAll(Stream input)
        {
            using (var ms = new MemoryStream())
            {
                input.CopyTo(ms);
                return ms.ToArray();
            }
        }

        private static string Sha256(byte[] data)
        {
            using (var alg = SHA256.Create())
                return Convert.ToBase64String(alg.ComputeHash(data));
        }
    }
}
