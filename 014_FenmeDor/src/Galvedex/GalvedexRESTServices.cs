/*
 * Implements a small REST client over HttpWebRequest for one base URL. GET, POST, PUT and DELETE
 * each build a request through MakeRequest, which sets the URL, credentials, the limit, depth and
 * version settings and the proxy from Ini. POST and PUT then write a body through InitPostData,
 * and every call sends its request through GetResponseValue. The status, headers, buffered body
 * and text of the reply are kept in one LastResponseInfo, which is reset before each sent request,
 * so the Last* properties describe only the latest real request on this instance. GET can also
 * answer from a static cache shared by every instance in the process.
 */
using FenmeDor;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Galvedex
{
    /// <summary>
    /// Signature of both OnBeforeRequest and OnInitPostData; handlers always receive the client
    /// itself as sender.
    /// </summary>
    public delegate void GalvedexRestClientRequestHandler(object sender, GalvedexRestClientRequestEventArgs data);

    public class GalvedexRestClient
    {
        /// <summary>
        /// Holds everything captured from the most recent response; GetResponseValue fills it and
        /// the Last* properties read it.
        /// </summary>
        private class LastResponseInfo
        {
            /// <summary>
            /// Raw text of the response, or the output file name when the body was saved to disk.
            /// </summary>
            private string _content;

            public string characterSet;
            public string contentEncoding;
            public Stream contentStream;
            public string contentType;
            public int? status;

            public string content
            {
                get
                {
                    // Text is only exposed when the server reported a character set; otherwise the
                    // body is treated as binary and a placeholder naming the content type is
                    // returned. After Reset the stream is a fresh MemoryStream, so the null check
                    // does not decide this.
                    if ((contentStream != null) && !characterSet.IsNullOrEmpty())
                    {
                        return _content;
                    }

                    return "[binary data, content type: {0}]".FormatArgs(contentType);
                }
                internal set
                {
                    _content = value;
                }
            }

            /// <summary>
            /// Length of the buffered body in bytes, or 0 when nothing has been buffered.
            /// </summary>
            public long contentLength
            {
                get
                {
                    if (contentStream != null)
                    {
                        return contentStream.Length;
                    }

                    return 0;
                }
            }

            public LastResponseInfo()
            {
                Reset();
            }

            /// <summary>
            /// Clears the previous reply and gives it a new empty buffer, so data from an earlier
            /// call cannot show through when a request fails before any bytes arrive.
            /// </summary>
            public void Reset()
            {
                characterSet = null;
                content = null;
                contentEncoding = null;
                contentStream = new MemoryStream();
                contentType = null;
                status = null;
            }
        }

        private string _baseUrl;
        private string _authType;
        private string _authUser;
        private string _authPass;
        private string _contentType;
        private string _postData;
        private string _lastUrl;
        private int? _lastLimit;
        /// <summary>
        /// Created once per client and reused; only its fields are reset between requests.
        /// </summary>
        private LastResponseInfo _lastResponse = new LastResponseInfo();

        public string AuthType
        {
            get { return _authType ?? "Basic"; }
            set
            {
                // Normalises the scheme name: any casing of "digest" becomes "Digest", any other
                // non-empty value becomes "Basic", and null or empty clears it so the getter falls
                // back to "Basic".
                _authType = value.IsNullOrEmpty() ? null : (value.ToUpper() == "DIGEST") ? "Digest" : "Basic";
            }
        }

        public string AuthUser
        {
            get { return _authUser ?? String.Empty; }
            set { _authUser = value; }
        }

        public string AuthPass
        {
            get { return _authPass ?? String.Empty; }
            set { _authPass = value; }
        }

        public string BaseUrl
        {
            get { return _baseUrl ?? String.Empty; }
            set { _baseUrl = value; }
        }

        public string ContentType
        {
            // Default content type sent with every request unless a POST or PUT passes another
            // one, which then replaces it for all later requests.
            get { return _contentType ?? "text/xml"; }
            set { _contentType = value; }
        }

        public string PostData
        {
            get { return _postData ?? String.Empty; }
            set { _postData = value; }
        }

        /// <summary>
        /// Limit used by the latest GET (500 when none was given), or 0 after any other verb,
        /// because MakeRequest clears it for non-GET requests.
        /// </summary>
        public int LastLimit { get { return _lastLimit ?? 0; } }

        public string LastResponseContent { get { return _lastResponse.content ?? String.Empty; } }

        public Stream LastResponseStream { get { return _lastResponse.contentStream; } }

        /// <summary>
        /// Returns -1 when no status has been recorded, for example after a failure that produced
        /// no HTTP response.
        /// </summary>
        public int LastStatus
        {
            get
            {
                int? status = _lastResponse.status;

                if (status == null) { return -1; }

                return (int)status;
            }
        }

        public string LastUrl { get { return _lastUrl ?? String.Empty; } }

        public GalvedexRestClient() { }
        public GalvedexRestClient(string baseUrl, string user, string pass, string authType)
        {
            this.BaseUrl = baseUrl;
            this.AuthUser = user;
            this.AuthPass = pass;
            this.AuthType = authType;
        }

        #region Events

        /// <summary>
        /// Raised just before the request is sent, with the prepared HttpWebRequest in the event
        /// data.
        /// </summary>
        public event GalvedexRestClientRequestHandler OnBeforeRequest;
        protected void DoBeforeRequest(object sender, GalvedexRestClientRequestEventArgs data)
        {
            if (OnBeforeRequest != null)
            {
                OnBeforeRequest(this, data);
            }
        }

        public event GalvedexRestClientRequestHandler OnInitPostData;
        /// <summary>
        /// Only runs when handlers are attached. The event data is seeded with the current PostData
        /// so a handler can read or replace it; a null result keeps the old body.
        /// </summary>
        protected void DoInitPostData(object sender, GalvedexRestClientRequestEventArgs data)
        {
            if (data != null && OnInitPostData != null)
            {
                data.PostData = PostData;

                OnInitPostData(this, data);

                if (data.PostData != null)
                {
                    PostData = data.PostData;
                }
            }
        }

        #endregion

        /// <summary>
        /// Builds a ready-to-send request but does not send it. The URL is a plain concatenation of
        /// BaseUrl, objEndPoint and parameters with no separators added, so the caller must supply
        /// any slash or question mark.
        /// </summary>
        private HttpWebRequest MakeRequest(HttpVerb method, string objEndPoint, string parameters = null, DateTime? ifModifiedSince = null, int? xDepth = null, int? xLimit = null, int? xVersion = null)
        {
            Uri uri = null;
            HttpWebRequest request = null;

            try
            {
                // _lastUrl is assigned before the Uri is parsed so that the exception below can
                // report the text that failed to parse.
                uri = new Uri(_lastUrl = BaseUrl + (objEndPoint ?? String.Empty) + (parameters ?? String.Empty));
                request = (HttpWebRequest)HttpWebRequest.Create(uri);
            }
            catch (Exception e)
            {
                throw new InvalidOperationException("URI:{0}".FormatArgs(_lastUrl), e);
            }

            // Credentials are attached only when both user and password are non-empty. The cache
            // is keyed on the URL authority (scheme, host and port) and is sent preemptively
            // instead of waiting for a 401 challenge.
            if (!this.AuthUser.IsNullOrEmpty() && !this.AuthPass.IsNullOrEmpty())
            {
                CredentialCache cache = new CredentialCache();
                cache.Add(new Uri(uri.GetLeftPart(UriPartial.Authority)), AuthType, new NetworkCredential(AuthUser, AuthPass));

                request.PreAuthenticate = true;
                request.Credentials = cache;
            }

            request.Method = method.ToString();
            // Starts as zero; InitPostData replaces it with the byte count when a body is written.
            request.ContentLength = 0;
            request.ContentType = ContentType;

            // Cleared first so that only a GET leaves a limit behind for LastLimit.
            _lastLimit = null;

            if (method == HttpVerb.GET)
            {
                // A given date is marked as UTC without conversion, so the caller must pass a UTC
                // value.
                if (!ifModifiedSince.HasValue)
                {
                    request.IfModifiedSince = DateTime.MinValue;
                }
                else
                {
                    request.IfModifiedSince = DateTime.SpecifyKind(ifModifiedSince.Value, DateTimeKind.Utc);
                }

                // A missing or non-positive limit becomes 500; for example, a limit of 0 is sent
                // as 500 and a limit of 20 is sent as 20.
                if ((xLimit == null) || ((int)xLimit <= 0))
                {
                    xLimit = 500;
                }
                _lastLimit = xLimit;

                request.SetXLimit((int)xLimit);

                // Depth is only sent when positive and version only when above 1, so the default
                // values add neither setting.
                if ((xDepth != null) && ((int)xDepth > 0))
                {
                    request.SetXDepth((int)xDepth);
                }

                if ((xVersion != null) && ((int)xVersion > 1))
                {
                    request.SetXVersion((int)xVersion);
                }
            }

            // Only bodies sent with PUT or POST ask for the full result.
            if ((method == HttpVerb.PUT) || (method == HttpVerb.POST))
            {
                request.SetXFullResult(true);
            }

            // Only the exact string "1" enables a proxy. With proxyDefault also "1" the system
            // proxy is used; otherwise host:port from Ini is used with local addresses bypassed
            // and the configured proxy credentials.
            if (Ini.proxyUse == "1")
            {
                if (Ini.proxyDefault == "1")
                {
                    request.Proxy = WebRequest.GetSystemWebProxy();
                }
                else
                {
                    WebProxy proxy = new WebProxy(Ini.proxyHost + ":" + Ini.proxyPort, true); //ip address of proxy
                    proxy.Credentials = new NetworkCredential(Ini.proxyUser, Ini.proxyPass); //username and password of proxy
                    request.Proxy = proxy;
                }
            }

            return request;
        }

        /// <summary>
        /// Must run after MakeRequest and before GetResponseValue, because it opens the request
        /// stream and writes the body. A non-null contentType or postData replaces the client's
        /// stored value, so it also applies to later calls that pass null.
        /// </summary>
        private void InitPostData(HttpWebRequest request, string postData, string contentType)
        {
            if (contentType != null)
            {
                request.ContentType = ContentType = contentType;
            }

            if (postData != null)
            {
                PostData = postData;
            }

            // The handler sees the body after the argument above has been applied and may still
            // change it.
            DoInitPostData(this, new GalvedexRestClientRequestEventArgs(request));

            // An empty body is never written, so the request goes out with ContentLength 0.
            if (!string.IsNullOrEmpty(PostData))
            {
                // The body is encoded as windows-1250, and ContentLength is set from the encoded
                // byte count, which must happen before GetRequestStream is called.
                byte[] bytes = Encoding.GetEncoding("windows-1250").GetBytes(PostData);

                request.ContentLength = bytes.Length;

                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(bytes, 0, bytes.Length);
                }
            }
        }

        /// <summary>
        /// Sends the request and returns the reply text, or outputFileName when a file name is
        /// given. It throws on any status other than 200 and on transport errors, leaving the
        /// details in _lastResponse.
        /// </summary>
        private string GetResponseValue(HttpWebRequest request, string outputFileName = null)
        {
            // Reset before sending so that a failure leaves no stale data from the previous call.
            _lastResponse.Reset();

            try
            {
                // Handlers run before GetResponse, which is the point where the request is
                // actually sent.
                DoBeforeRequest(this, new GalvedexRestClientRequestEventArgs(request));

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    _lastResponse.characterSet = response.CharacterSet;
                    _lastResponse.contentEncoding = response.ContentEncoding;
                    _lastResponse.contentType = response.ContentType;
                    _lastResponse.status = (int)response.StatusCode;

                    // Any status other than 200 is treated as failure here, including other 2xx
                    // codes that HttpWebRequest does not reject itself.
                    if (_lastResponse.status != 200)
                    {
                        throw new ApplicationException(String.Format("Request failed. Received HTTP {0}", LastStatus));
                    }

                    using (Stream stream = response.GetResponseStream())
                    {
                        if (stream != null)
                        {
                            // The whole body is buffered in memory so it can be read as text,
                            // saved to a file and exposed through LastResponseStream.
                            stream.CopyTo(_lastResponse.contentStream);
                        }
                    }

                    _lastResponse.contentStream.Position = 0;

                    // Without a file name the buffer is decoded to text and every encoding="utf-8"
                    // declaration is removed from it; with a file name the bytes are saved and the
                    // file name becomes both the content and the return value.
                    if (outputFileName.IsNullOrEmpty())
                    {
                        _lastResponse.content = _lastResponse.contentStream.ReadToEnd_str();
                        if (!_lastResponse.content.IsNullOrEmpty())
                        {
                            _lastResponse.content = _lastResponse.content.Replace("encoding=\"utf-8\"", "");
                        }
                    }
                    else
                    {
                        _lastResponse.contentStream.SaveToFile(outputFileName);

                        _lastResponse.content = outputFileName;

                        return outputFileName;
                    }
                }

                string retStr = _lastResponse.content ?? String.Empty;

                retStr = retStr.Trim();
                if (retStr.StartsWith("<?xml"))
                {
                    int xPos = retStr.IndexOf("?>");
                    if (xPos > 0) 
                    {
                        if (String.IsNullOrWhiteSpace(retStr = retStr.Substring(xPos + 2)))
                        {
                            _lastResponse.content = retStr;
                        }
                    }
                }

                return _lastResponse.content;
            }
            catch (WebException e)
            {
                // For HTTP errors the server's status and error body are captured, so LastStatus
                // and LastResponseContent describe the failure before the exception is rethrown.
                if (e.Response != null)
                {
                    _lastResponse.characterSet = ((HttpWebResponse)e.Response).CharacterSet;
                    _lastResponse.contentEncoding = ((HttpWebResponse)e.Response).ContentEncoding;
                    _lastResponse.contentType = ((HttpWebResponse)e.Response).ContentType;
                    _lastResponse.status = (int)((HttpWebResponse)e.Response).StatusCode;

                    using (Stream stream = ((HttpWebResponse)e.Response).GetResponseStream())
                    {
                        if (stream != null)
                        {
                            stream.CopyTo(_lastResponse.contentStream);
                            _lastResponse.contentStream.Position = 0;
                            _lastResponse.content = _lastResponse.contentStream.ReadToEnd_str();
                        }
                    }
                }

                throw e;
            }
            finally
            {
                // Always rewinds the buffer, so a caller reading LastResponseStream starts at the
                // first byte whether the call succeeded or failed.
                _lastResponse.contentStream.Position = 0;
            }
        }

        /// <summary>
        /// Replies kept for GET calls made with maxCacheBetweenCallsMinutes, keyed on the URL, the
        /// user and the request headers; an equal call within that many minutes, from this or any
        /// other client of the process (the service makes a new one on every pass), gets the kept
        /// reply.
        /// </summary>
        private class CachedResponse
        {
            /// <summary>
            /// Time the entry was stored; it is compared with the current local time to find the
            /// entry's age in minutes.
            /// </summary>
            public DateTime time;
            public string content;
            public int? limit;
        }
        /// <summary>
        /// Static, so it is shared by every client instance. Every read and write takes a lock on
        /// the dictionary itself.
        /// </summary>
        private static readonly Dictionary<string, CachedResponse> _responseCache = new Dictionary<string, CachedResponse>();

        /// <summary>
        /// A GET with a positive maxCacheBetweenCallsMinutes and no output file can be answered
        /// from _responseCache; any other GET always goes to the server.
        /// </summary>
        public string GET(string objEndPoint, string parameters = null, DateTime? ifModifiedSince = null, int? xDepth = null, int? limit = null, int? xVersion = null, string outputFileName = null, int? maxCacheBetweenCallsMinutes = null)
        {
            if (maxCacheBetweenCallsMinutes == null || maxCacheBetweenCallsMinutes <= 0 || !outputFileName.IsNullOrEmpty())
            {
                return GetResponseValue(MakeRequest(HttpVerb.GET, objEndPoint, parameters, ifModifiedSince, xDepth, limit, xVersion), outputFileName);
            }

            // Null parts become empty fields in the key, so a call with a limit of null and one
            // with 500 get different keys even though both send a limit of 500.
            string key = "{0}|{1}|{2}|{3}|{4}|{5}".FormatArgs(BaseUrl + objEndPoint + parameters, AuthUser, ifModifiedSince?.Ticks, xDepth, limit, xVersion);
            CachedResponse cached;
            lock (_responseCache)
            {
                // An entry is used while it is younger than the limit; with a limit of 5, an entry
                // stored 3 minutes ago is returned, while one stored 5 minutes ago is fetched
                // again. A hit restores only LastUrl and LastLimit; LastStatus,
                // LastResponseContent and LastResponseStream still describe the previous real
                // request.
                if (_responseCache.TryGetValue(key, out cached) && (DateTime.Now - cached.time).TotalMinutes < (int)maxCacheBetweenCallsMinutes)
                {
                    _lastUrl = BaseUrl + objEndPoint + parameters;
                    _lastLimit = cached.limit;
                    return cached.content;
                }
            }

            // The lock is not held during the network call, so two callers that miss at the same
            // moment both fetch and the later one overwrites the entry. A failed fetch throws
            // before anything is stored.
            string content = GetResponseValue(MakeRequest(HttpVerb.GET, objEndPoint, parameters, ifModifiedSince, xDepth, limit, xVersion), outputFileName);
            lock (_responseCache)
            {
                _responseCache[key] = new CachedResponse() { time = DateTime.Now, content = content, limit = _lastLimit };
            }
            return content;
        }

        /// <summary>
        /// Order matters: the request is built, the body is written, then the request is sent.
        /// </summary>
        public string POST(string objEndPoint, string parameters = null, string postData = null, string contentType = null, string outputFileName = null)
        {
            var request = MakeRequest(HttpVerb.POST, objEndPoint, parameters);

            InitPostData(request, postData, contentType);

            return GetResponseValue(request, outputFileName);
        }

        /// <summary>
        /// Same sequence as POST, but the reply is always returned as text, never saved to a file.
        /// </summary>
        public string PUT(string objEndPoint, string parameters = null, string postData = null, string contentType = null)
        {
            var request = MakeRequest(HttpVerb.PUT, objEndPoint, parameters);

            InitPostData(request, postData, contentType);

            return GetResponseValue(request);
        }

        /// <summary>
        /// Sends no body, so the request goes out with ContentLength 0.
        /// </summary>
        public string DELETE(string objEndPoint, string parameters = null)
        {
            var request = MakeRequest(HttpVerb.DELETE, objEndPoint, parameters);

            return GetResponseValue(request);
        }
    }
}
