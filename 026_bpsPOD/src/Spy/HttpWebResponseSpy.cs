/*
 * Sends a web request and captures its HTTP response body. GetResponseStream copies the whole body
 * into memory and into last.response.xml under Params.outputPath, and keeps the text in Content.
 * If the text holds a binaryData element, its base64 contents are decoded and saved as a PDF,
 * whose path goes into Params.fileName. Otherwise Params.log and Params.status record that no
 * document was found. The metadata properties pass through to the wrapped response.
 */
using System;
using System.Net;
using System.IO;
using bpsPOD;

namespace Spy
{
    public class HttpWebResponseSpy : WebResponse
    {
        private readonly HttpWebResponse _response = null;
        private string _content;
        public string BinaryFileName = null;
        public bool Testy = false;

        public HttpWebResponseSpy(WebRequest request)
        {
            // The request is sent here, in the constructor. A failed call throws from GetResponse,
            // and the cast needs an HTTP response.
            _response = (HttpWebResponse)request.GetResponse();
        }

        public string Content { get { return _content; } private set { _content = value; } }

        public override long ContentLength
        {
            get { return _response == null ? -1 : _response.ContentLength; }
        }

        public override WebHeaderCollection Headers
        {
            get { return _response == null ? null : _response.Headers; }
        }

        public override string ContentType
        {
            get { return _response == null ? null : _response.ContentType; }
        }

        public override Uri ResponseUri
        {
            get { return _response == null ? null : _response.ResponseUri; }
        }

        public override Stream GetResponseStream()
        {
            int count;
            byte[] buffer = new byte[1024];
            Stream stream = _response.GetResponseStream();
            MemoryStream ms = new MemoryStream();
            FileStream fs2 = new FileStream(Params.outputPath + "last.response.xml", FileMode.Create, FileAccess.ReadWrite);

            // Each chunk of up to 1024 bytes goes to both the memory copy and the file. The last
            // read returns 0, writes nothing and ends the loop.
            do
            {
                count = stream.Read(buffer, 0, 1024);
                ms.Write(buffer, 0, count);
                fs2.Write(buffer, 0, count);
            } while (count > 0);

            fs2.Close();

            StreamReader sr = new StreamReader(ms);
            // Writing left ms at its end, so it is rewound before ReadToEnd. The second seek lets
            // a caller read the returned ms from its first byte.
            ms.Seek(0, SeekOrigin.Begin);
            Content = sr.ReadToEnd();
            ms.Seek(0, SeekOrigin.Begin);

            if (Content.IndexOf("binaryData>") > 0)
            {
                String tag = "binaryData>";
                // Start is the offset just past the opening tag. For example, a tag found at 20
                // gives 20 + 11 = 31.
                Int32 start = Content.IndexOf(tag) + tag.Length;
                Int32 stop = Content.Length - start;
                if (start > 0)
                {
                    Content = Content.Substring(start);
                    // The closing tag may carry a namespace prefix, so the text is cut at the "</"
                    // that opens it. If no closing tag follows, the search fails and an exception is thrown.
                    stop = Content.IndexOf(tag);
                    stop = Content.LastIndexOf("</", stop);
                    Content = Content.Substring(0, stop);
                    MemoryStream fileStream = new MemoryStream();
                    Params.fileName = Params.outputPath + "pod_" + System.DateTime.Now.Ticks.ToString() + @".pdf";
                    // FromBase64String throws FormatException if the extracted text is not valid
                    // base64.
                    var bytes = Convert.FromBase64String(Content);
                    File.WriteAllBytes(Params.fileName, bytes);
                    Params.status = "OK";
                    fs2.Close();
                    stream.Close();
                    _response.Close();
                    Params.status = "OK";
                    // This stream is new and empty. The decoded bytes exist only in the file named
                    // by Params.fileName.
                    return fileStream;
                }
            }
            else
            {
                Params.log = "Document not found";
                Params.status = "NO-OK";
            }
            return ms;
        }
    }
}
