/*
 * Serializes AuthTokenRequest to indented XML with a declaration, returned either as a string or
 * as UTF-8 bytes without a byte order mark. Both paths share one cached XmlSerializer.
 */
using KsefClientLib.KsefApi.Models.Authorization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace KsefClientLib.Core.Serialization
{
    /// <summary>
    /// XML serialization helper for <see cref="AuthTokenRequest"/>.
    /// </summary>
    public static class AuthTokenRequestXmlSerializer
    {
        public static string SerializeToXmlString(this AuthTokenRequest request)
        {
            var settings = new XmlWriterSettings
            {
                Indent = true,
                OmitXmlDeclaration = false,
                Encoding = new UTF8Encoding(false)
            };

            using (var sw = new fenmeDor.Utf8StringWriter())
            {
                // The XmlWriter is disposed before the text is read, which flushes its buffered
                // output. Reading earlier could return truncated XML.
                using (var xw = XmlWriter.Create(sw, settings))
                {
                    LocalXmlSerializer.Serialize(xw, request);
                }
                return sw.ToString();
            }
        }

        public static byte[] SerializeToXmlBytes(this AuthTokenRequest request)
        {
            var settings = new XmlWriterSettings
            {
                Indent = true,
                OmitXmlDeclaration = false,
                Encoding = new UTF8Encoding(false)
            };

            using (var ms = new MemoryStream())
            {
                // The inner using closes the writer before ToArray, so the array holds the
                // complete document.
                using (var xw = XmlWriter.Create(ms, settings))
                {
                    LocalXmlSerializer.Serialize(xw, request);
                }
                // Because the encoding omits the byte order mark, the array begins directly with
                // the XML declaration.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Created once per process and reused by both methods, since constructing an XmlSerializer
        /// for a type is costly.
        /// </summary>
        private static XmlSerializer LocalXmlSerializer { get; } = new XmlSerializer(typeof(AuthTokenRequest));

    }
}
