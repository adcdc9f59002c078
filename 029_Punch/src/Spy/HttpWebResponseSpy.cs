/*
 * Wraps an HTTP response as a WebResponse that buffers the whole body, exposes it as Content text
 * and hands callers an in-memory stream instead of the network stream. One constructor sends the
 * request and reads the body lazily in GetResponseStream. That method then optionally writes a
 * trace copy to SpyFilePath and rewrites low hex character references before returning the stream.
 * The other constructor reads the body at once and serves it unchanged.
 * HttpWebResponseSpyEventArgs parses Content as SOAP-style XML to pull a status, a failure cause
 * and an id.
 */
using System.Net;

namespace Spy
{
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;

    public delegate void HttpWebResponseSpyHandler(object sender, HttpWebResponseSpyEventArgs data);

    public class HttpWebResponseSpy : System.Net.WebResponse
    {
        /// <summary>
        /// Used as the trace file's final suffix and set to "xml" when empty; SpyFilePath is joined
        /// to "trace." by plain concatenation, so it needs its own trailing separator.
        /// </summary>
        public string SpyFileName;
        public string SpyFilePath;

        private readonly HttpWebResponse _response;
        public HttpWebResponseSpy(WebRequest request)
        {
            // The request is sent here, but the body stays unread until GetResponseStream.
            _response = (HttpWebResponse)request.GetResponse();
        }

        // Built from a response already had (Jalbero's client): the whole body is read at once and kept
        // as Content, then handed on to the SOAP reader as a fresh stream.
        private readonly byte[] _body;
        public HttpWebResponseSpy(WebResponse response)
        {
            _response = (HttpWebResponse)response;
            using (Stream stream = response.GetResponseStream())
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                _body = ms.ToArray();
            }
            // The body is decoded as UTF-8 whatever the response's declared content type.
            Content = Encoding.UTF8.GetString(_body);
        }

        public string Content { get; private set; }

        public HttpStatusCode StatusCode { get { return _response != null ? _response.StatusCode : 0; } }

        public override long ContentLength
        {
            get
            {
                if (_response != null)
                {
                    return _response.ContentLength;
                }
                return -1;
            }

        }
        public override WebHeaderCollection Headers
        {
            get
            {
                if (_response != null)
                {
                    return _response.Headers;
                }
                return null;
            }
        }
        public override string ContentType
        {
            get
            {
                if (_response != null)
                {
                    return _response.ContentType;
                }
                return null;
            }
        }
        public override Uri ResponseUri
        {
            get
            {
                if (_response != null)
                {
                    return _response.ResponseUri;
                }
                return null;
            }
        }
        public override Stream GetResponseStream()
        {
            if (_body != null)
            {
                // Each call gets a fresh read-only stream over the same buffer, and this path
                // writes no trace and rewrites no entities.
                return new MemoryStream(_body, false);
            }
            var readBuffer = new byte[1024];
            var responseStream = _response.GetResponseStream();
            var readStream = new MemoryStream();
            int bytes = responseStream.Read(readBuffer, 0, 1024);

            while (bytes > 0)
            {
                readStream.Write(readBuffer, 0, bytes);
                bytes = responseStream.Read(readBuffer, 0, 1024);
            }
            // The underlying response is closed after buffering, so only readStream holds the body
            // from here on.
            responseStream.Close();
            _response.Close();

            var streamReader = new StreamReader(readStream);
            // Rewound before reading into Content and again afterwards, so the trace copy and the
            // caller both start at byte 0.
            readStream.Seek(0, SeekOrigin.Begin);
            Content = streamReader.ReadToEnd();
            readStream.Seek(0, SeekOrigin.Begin);




            if (!string.IsNullOrEmpty(SpyFilePath))
            {
                if (!Directory.Exists(SpyFilePath))
                {
                    Directory.CreateDirectory(SpyFilePath);
                }

                if (Directory.Exists(SpyFilePath))
                {
                    if (string.IsNullOrEmpty(SpyFileName))
                    {
                        SpyFileName = "xml";
                    }

                    // The file name is the 23 characters after "<mark>", with "T" turned into "_"
                    // and colons removed; without a marker the current tick count is used.
                    int pos = Content.IndexOf("<mark>");
                    string fileName = pos > 0 ? 
                        Content.Substring(pos+6, "2013-12-10T01:43:00.411".Length).Replace("T", "_").Replace(":", "") :
                        DateTime.Now.Ticks
                        .ToString();
                    // Any character not allowed in a file name drops back to the tick count.
                    if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                    {
                        fileName = DateTime.Now.Ticks.ToString();
                    }

                    string spy = SpyFilePath + "trace."+ fileName + "." + SpyFileName;
                    var fileStream = new FileStream(spy, FileMode.Create, FileAccess.ReadWrite);
                    bytes = readStream.Read(readBuffer, 0, 1024);
                    while (bytes > 0)
                    {
                        fileStream.Write(readBuffer, 0, bytes);
                        bytes = readStream.Read(readBuffer, 0, 1024);
                    }
                    readStream.Seek(0, SeekOrigin.Begin);
                    fileStream.Close();

                }
            }







            // Scans Content for "&#x...;" references and builds result from the text between them.
            // For example, "a&#x1f;b" yields "1f", which is 31 and below 0x20, so it becomes "a",
            // six spaces and "b".
            string s;
            string result = string.Empty;
            int index = 0;
            int p;
            while ((p = Content.IndexOf( "&#x", index )) > 0)
            {
                result += Content.Substring( index, p - index );
                index = p;
                if ((p = Content.IndexOf( ";", index )) > 0)
                {
                    s = Content.Substring( index + 3, p - index - 3 );
                    // One-character codes and codes below 0x20, such as "1f", become
                    // spaces so XML parsing accepts them; other entities are copied back
                    // unchanged.
                    if (s.Length < 2)
                        s = " ";
                    else if (int.TryParse( s, System.Globalization.NumberStyles.HexNumber, null, out int code ) && code < 0x20)
                        s = "  ";
                    if (s == " " || s == "  ")
                        result += "    " + s;
                    else
                        result += "&#x" + s + ";";
                    // Scanning resumes just past the ";", and a reference with no closing ";"
                    // stops the scan, leaving the rest untouched.
                    index = p + 1;
                }
                else
                    break;
            }

            // index moves only when a reference was handled, so an unchanged body keeps the
            // original bytes in readStream.
            if (index > 0)
            {
                Content = result + Content.Substring( index );
                // The writer is flushed but not disposed, because disposing it would close
                // readStream. SetLength then cuts off any leftover original bytes beyond the
                // rewritten text.
                var writer = new StreamWriter( readStream );
                writer.Write( Content );
                writer.Flush( );
                readStream.SetLength( readStream.Position );
                readStream.Seek( 0, SeekOrigin.Begin );
            }

            return readStream;
        }

        public override void Close()
        {
            _response.Close();
        }
    }

    public class HttpWebResponseSpyEventArgs : EventArgs
    {
        public HttpWebResponseSpy Response { get; private set; }
        /// <summary>The returned status (OK / FAIL), or the HTTP status when the answer carries none.</summary>
        public string Status { get; private set; }
        public string FailCause { get; private set; }
        /// <summary>The returned id (of the record added or updated).</summary>
        public string ExtInfo { get; private set; }

        public HttpWebResponseSpyEventArgs(HttpWebResponseSpy response)
        {
            this.Response = response;
            // Starts as the HTTP status name, which stays if the body has no status element or is
            // not valid XML.
            this.Status = response.StatusCode.ToString();
            try
            {
                XmlDocument xml = new XmlDocument();
                // No resolver, so the parser loads no external DTDs or entities.
                xml.XmlResolver = null;
                xml.LoadXml(response.Content);
                XmlNodeList returns = xml.SelectNodes("//*[local-name()='return']");
                // The node is used only when there is exactly one "return" element; otherwise a
                // SOAP "Fault" is used. local-name() matches whatever the namespace prefix is.
                XmlNode node = returns.Count == 1 ? returns[0] : xml.SelectSingleNode("//*[local-name()='Fault']");
                if (node == null) return;
                this.Status = node.SelectSingleNode("*[local-name()='status']")?.InnerText ?? this.Status;
                // For a fault, "faultstring" fills FailCause when there is no "cause" element.
                this.FailCause = node.SelectSingleNode("*[local-name()='cause' or local-name()='faultstring']")?.InnerText;
                this.ExtInfo = node.SelectSingleNode("*[local-name()='id']")?.InnerText;
            }
            catch (XmlException)
            {
            }
        }
    }
}
