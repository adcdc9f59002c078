// Spy on a web service response: the whole body is read at once and kept as Content, then handed
// on to the SOAP reader as a fresh stream. The event data tells the response's status, fail cause
// and id (the <status>, <cause> and <id> of a single returned element), as the test window shows.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace Spy
{
    public delegate void HttpWebResponseSpyHandler(object sender, HttpWebResponseSpyEventArgs data);

    public class HttpWebResponseSpy : WebResponse
    {
        private readonly WebResponse _response;
        private readonly byte[] _body;

        public HttpWebResponseSpy(WebResponse response)
        {
            _response = response;
            using (Stream stream = response.GetResponseStream())
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                _body = ms.ToArray();
            }
            Content = Encoding.UTF8.GetString(_body);
        }

        public string Content { get; private set; }

        public HttpStatusCode StatusCode { get { return _response is HttpWebResponse http ? http.StatusCode : 0; } }

        public override long ContentLength { get { return _body.Length; } set { } }

        public override string ContentType { get { return _response.ContentType; } set { } }

        public override WebHeaderCollection Headers { get { return _response.Headers; } }

        public override Uri ResponseUri { get { return _response.ResponseUri; } }

        public override Stream GetResponseStream()
        {
            return new MemoryStream(_body, false);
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
            this.Status = response.StatusCode.ToString();
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.LoadXml(response.Content);
                XmlNodeList returns = xml.SelectNodes("//*[local-name()='return']");
                XmlNode node = returns.Count == 1 ? returns[0] : xml.SelectSingleNode("//*[local-name()='Fault']");
                if (node == null) return;
                this.Status = node.SelectSingleNode("*[local-name()='status']")?.InnerText ?? this.Status;
                this.FailCause = node.SelectSingleNode("*[local-name()='cause' or local-name()='faultstring']")?.InnerText;
                this.ExtInfo = node.SelectSingleNode("*[local-name()='id']")?.InnerText;
            }
            catch (XmlException)
            {
            }
        }
    }
}
