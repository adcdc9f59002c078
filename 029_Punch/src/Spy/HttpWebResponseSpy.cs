using System.Net;

namespace Spy
{
    using System;
    using System.IO;

    public class HttpWebResponseSpy : System.Net.WebResponse
    {
        public string SpyFileName;
        public string SpyFilePath;

        private readonly HttpWebResponse _response;
        public HttpWebResponseSpy(WebRequest request)
        {
            // The request is sent here, so building the spy performs the call.
            _response = (HttpWebResponse)request.GetResponse();
        }

        public string Content { get; private set; }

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
        /// <summary>
        /// Each call drains the live response and then closes it, so only the first call has data;
        /// a second call reads a closed response.
        /// </summary>
        public override Stream GetResponseStream()
        {
            var readBuffer = new byte[1024];
            var responseStream = _response.GetResponseStream();
            var readStream = new MemoryStream();
            int bytes = responseStream.Read(readBuffer, 0, 1024);

            while (bytes > 0)
            {
                readStream.Write(readBuffer, 0, bytes);
                bytes = responseStream.Read(readBuffer, 0, 1024);
            }
            responseStream.Close();
            _response.Close();

            var streamReader = new StreamReader(readStream);
            readStream.Seek(0, SeekOrigin.Begin);
            Content = streamReader.ReadToEnd();
            // Rewind again because ReadToEnd left the position at the end; the caller and the
            // trace copy both expect to start at zero.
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

                    // A match at index 0 counts as not found, so the file then gets a tick-count
                    // name.
                    int pos = Content.IndexOf("<mark>");
                    // Takes the 23 characters after the six-character tag, so
                    // "2013-12-10T01:43:00.411" becomes "2013-12-10_014300.411"; text shorter than
                    // that past the tag throws.
                    string fileName = pos > 0 ? 
                        Content.Substring(pos+6, "2013-12-10T01:43:00.411".Length).Replace("T", "_").Replace(":", "") :
                        DateTime.Now.Ticks
                        .ToString();
                    // The sliced text may hold any character, so names that are invalid for a file
                    // fall back to the tick count.
                    if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                    {
                        fileName = DateTime.Now.Ticks.ToString();
                    }

                    // SpyFilePath is joined without a separator, so it must end with one, e.g.
                    // "C:\t\" + "trace.123.xml".
                    string spy = SpyFilePath + "trace."+ fileName + "." + SpyFileName;
                    var fileStream = new FileStream(spy, FileMode.Create, FileAccess.ReadWrite);
                    bytes = readStream.Read(readBuffer, 0, 1024);
                    while (bytes > 0)
                    {
                        fileStream.Write(readBuffer, 0, bytes);
                        bytes = readStream.Read(readBuffer, 0, 1024);
                    }
                    // Rewind after the copy so the stream handed back starts at the first byte.
                    readStream.Seek(0, SeekOrigin.Begin);
                    fileStream.Close();

                }
            }







            return readStream;
        }
    }
}
