/*
 * Turns PEM text or bare Base64 into a PemObject that holds a label and DER bytes, and writes DER
 * back out as PEM. Read wraps TryRead, which catches every parsing exception and hands it back
 * through its out parameter, so Read can rethrow the original error. Text counts as PEM when it
 * contains BEGIN anywhere. In that case the label comes from the first BEGIN line and the body
 * from every non-blank line that does not start with dashes. Any other text is decoded as plain
 * Base64 and gets a null label.
 */
using System;
using System.IO;
using System.Text;

namespace KsefClientLib.Core.Security.Pem
{
    internal static class PemHelper
    {
        #region Public methods

        /// <summary>
        /// Read PEM from:
        /// - Full PEM string
        /// - Base64 string (no header)
        /// </summary>
        public static PemObject Read(string pemOrBase64)
        {
            if (pemOrBase64 == null)
            {
                throw new ArgumentNullException(nameof(pemOrBase64));
            }
            // When TryRead fails it supplies the exception it caught, so rethrowing it keeps the
            // original message, for example a FormatException from bad Base64.
            if (!TryRead(pemOrBase64, out PemObject pemObject, out Exception? error))
            {
                throw error ?? new InvalidDataException("Invalid PEM / Base64 input.");
            }
            return pemObject;
        }

        /// <summary>
        /// Try read PEM from:
        /// - Full PEM string
        /// - Base64 string (no header)
        /// </summary>
        public static bool TryRead(string pemOrBase64, out PemObject pemObject, out Exception? error)
        {
            // The outputs are set first so that every return path leaves them defined. Callers
            // must check the result before they use pemObject.
            pemObject = null!;
            error = null!;
            if (pemOrBase64 == null)
            {
                error = new ArgumentNullException(nameof(pemOrBase64));
                return false;
            }
            try
            {
                // Trimming lets surrounding whitespace and blank lines through. The BEGIN test is
                // a case-sensitive substring check anywhere in the text, not only at its start.
                pemOrBase64 = pemOrBase64.Trim();
                // Detect PEM by BEGIN marker
                if (pemOrBase64.Contains("BEGIN"))
                {
                    string label = ExtractLabel(pemOrBase64);
                    byte[] der = ExtractDerFromPem(pemOrBase64);
                    pemObject = new PemObject(label, der);
                    return true;
                }
                // Otherwise treat as pure Base64 (no header)
                byte[] derFromBase64 = ExtractDerFromBase64(pemOrBase64);
                // Headerless input yields a null Label, so anyone passing this object on to
                // BuildPem must supply a label of their own.
                pemObject = new PemObject(null, derFromBase64);
                return true;
            }
            catch (Exception e)
            {
                error = e;
                return false;
            }
        }

        /// <summary>
        /// Build PEM from DER bytes and given label.
        /// </summary>
        public static string BuildPem(string label, byte[] der)
        {
            // The Base64 text is cut into 64-character lines, with the last one shorter: 100
            // characters give lines of 64 and 36. Empty DER gives only the BEGIN and END lines.
            string base64 = Convert.ToBase64String(der);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("-----BEGIN " + label + "-----");
            for (int i = 0; i < base64.Length; i += 64)
            {
                int len = Math.Min(64, base64.Length - i);
                sb.AppendLine(base64.Substring(i, len));
            }
            sb.AppendLine("-----END " + label + "-----");
            return sb.ToString();
        }

        #endregion

        #region Helpers

        private static string ExtractLabel(string pem)
        {
            using (StringReader sr = new StringReader(pem))
            {
                string? line;
                while ((line = sr.ReadLine()) != null)
                {
                    line = line.Trim();
                    // Only the first line shaped like '-----BEGIN X-----' counts: '-----BEGIN
                    // ENCRYPTED PRIVATE KEY-----' gives 'ENCRYPTED PRIVATE KEY'. Text that
                    // contains BEGIN but has no such line ends in the exception below, which
                    // TryRead turns into false.
                    if (line.StartsWith("-----BEGIN ") && line.EndsWith("-----"))
                    {
                        string label = line.Substring("-----BEGIN ".Length);
                        label = label.Substring(0, label.Length - "-----".Length);
                        return label.Trim();
                    }
                }
            }
            throw new InvalidDataException("PEM header not found.");
        }

        private static byte[] ExtractDerFromPem(string pem)
        {
            StringBuilder sb = new StringBuilder();
            using (StringReader sr = new StringReader(pem))
            {
                string? line;
                while ((line = sr.ReadLine()) != null)
                {
                    line = line.Trim();
                    // Every line that starts with dashes is skipped, so the BEGIN and END markers
                    // drop out. The remaining lines are joined in order, so the bodies of several
                    // PEM blocks would be merged into one Base64 string.
                    if (line.Length == 0 || line.StartsWith("-----"))
                    {
                        continue;
                    }
                    sb.Append(line);
                }
            }
            if (sb.Length == 0)
            {
                throw new InvalidDataException("PEM body is empty.");
            }
            return Convert.FromBase64String(sb.ToString());
        }

        private static byte[] ExtractDerFromBase64(string base64Text)
        {
            // Line breaks are stripped before decoding. Any character that is not Base64 makes
            // Convert.FromBase64String throw a FormatException.
            string trimmed = base64Text.Replace("\r", "").Replace("\n", "").Trim();
            if (trimmed.Length == 0)
            {
                throw new InvalidDataException("Empty Base64 string.");
            }
            return Convert.FromBase64String(trimmed);
        }

        #endregion
    }
}
