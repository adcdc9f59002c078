/*
 * Converts between Base64 text and files on disk, and reports failures as returned text instead of
 * thrown exceptions. The write direction returns an empty string on success and an error message
 * otherwise. The read direction always returns an XML envelope that carries the encoded data, a
 * status and any error text.
 */
using System;
using System.Xml;
using System.IO;

namespace WebUtils
{
    public class Base64Utils
    {
        /// <summary>
        /// Decodes the Base64 text and writes the bytes to the file, replacing any existing
        /// content; malformed Base64 or an I/O failure is caught and described in the return value.
        /// </summary>
        public string WriteBase64StringToFile(string filename, string base64String)
        {
            try
            {
                // Convert Base64 String to byte[]
                byte[] imageBytes = Convert.FromBase64String(base64String);

                File.WriteAllBytes(filename, imageBytes);

                // An empty string is the success signal that callers check for.
                return String.Empty;
            }
            catch (Exception ex)
            {
                return "WriteBase64StringToFile - General Exception = " + ex.Message;
            }
        }

        /// <summary>
        /// Reads the whole file into memory and returns &lt;response&gt;&lt;info base64String
        /// status errorInfo/&gt;&lt;/response&gt;; on failure base64String stays empty and status
        /// is ERROR.
        /// </summary>
        public string WriteFile2Base64String(string filename)
        {
            string lastException = "";
            string base64String = "";

            try
            {
                byte[] imageBytes = File.ReadAllBytes(filename);
                
                base64String = Convert.ToBase64String(imageBytes);
            }
            catch (Exception ex)
            {
                lastException = "WriteFile2Base64String - General Exception = " + ex.Message;
            }

            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("response");
            doc.AppendChild(root);
            XmlElement info = doc.CreateElement("info");
            var anode = doc.CreateAttribute("base64String");
            anode.Value = base64String;
            info.Attributes.Append(anode);
            var at = doc.CreateAttribute("status");
            // Status depends only on whether an exception message was recorded, so an empty file
            // still gives OK with an empty base64String.
            at.Value = (lastException == "" ? "OK" : "ERROR");
            info.Attributes.Append(at);
            var ain = doc.CreateAttribute("errorInfo");
            ain.Value = lastException;
            info.Attributes.Append(ain);
            doc.DocumentElement.AppendChild(info);
            return doc.InnerXml;
        }
    }
}
