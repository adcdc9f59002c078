/*
 * Wraps the WebResponse of a given request and exposes its length, headers, content type, URI and
 * body stream through the standard WebResponse members. The constructor calls GetResponse, so
 * creating the wrapper sends the request. Each override forwards to the inner response.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Microsoft.Web.Services3;
using System.IO;

#region Spy
namespace Spy
{
    public class HttpWebResponseSpy : System.Net.WebResponse
    {
        private readonly System.Net.WebResponse _response = null;
        public bool Testy = false; 

        public HttpWebResponseSpy(System.Net.WebRequest request)
        {                
            // GetResponse blocks until the reply arrives, and a WebException for a transport
            // failure or error status escapes the constructor.
            _response = request.GetResponse();
        }

        private string content;
        public string Content
        {
            get { return this.content; }
            private set { this.content = value; }
        }

        public override long ContentLength
        {
            get
            {
                // -1 is the usual WebResponse value for an unknown length.
                return _response == null ? -1 : _response.ContentLength;
            }
        }

        public override System.Net.WebHeaderCollection Headers
        {
            get
            {
                return _response == null ? null : _response.Headers;
            }
        }

        public override string ContentType
        {
            get
            {
                return _response == null ? null : _response.ContentType;
            }
        }

        public override Uri ResponseUri
        {
            get
            {
                return _response == null ? null : _response.ResponseUri;
            }
        }

        public override Stream GetResponseStream()
        {
            return _response == null ? null : _response.GetResponseStream();
        }
    }
}
#endregion
