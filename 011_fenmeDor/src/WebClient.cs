/*
 * Sends GET, POST, PUT and DELETE calls to BaseUrl plus an endpoint and keeps the outcome of the
 * last call. Each verb method first calls MakeRequest, which builds the URI and applies TLS,
 * credentials, optional custom headers and the proxy. POST and PUT then raise OnInitCustomHeaders
 * and write the body through InitPostData. Finally GetResponseValue sends the request, copies the
 * whole response into the shared _lastResponse and returns its text. The Last* properties read
 * that shared state, which every call resets. Error statuses surface as exceptions only after the
 * response has been stored.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Text;

namespace fenmeDor
{
    /// <summary>
    /// מחלקת סיוע לביצוע שיח משרתי-לקוח באמצעות פרוטוקולים נפוצים.
    /// </summary>
    public class WebClient : IWebClient
    {
        #region WebClient parameters & objects
        /// <summary>
        /// בודק טיפול בהעדפת זמן מטמון.
        /// </summary>
        public virtual bool SkipIfModifiedSince { get; set; } = true;

        /// <summary>
        /// בודק טיפול בכותרת עומק בקשה (permissive depth).
        /// </summary>
        public virtual bool SkipXDepth { get; set; } = true;

        /// <summary>
        /// בודק טיפול בכותרת תוכן מלא.
        /// </summary>
        public virtual bool SkipXFullResult { get; set; } = true;

        /// <summary>
        /// בודק טיפול בכותרת מגבלת רשומות.
        /// </summary>
        public virtual bool SkipXLimit { get; set; } = true;

        /// <summary>
        /// בודק שימוש בפרוטוקולי אבטחת TLS חזקים.
        /// </summary>
        public virtual bool HighSecurityProtocols { get; set; } = true;

        /// <summary>
        /// These backing fields stay null until set, and the property getters substitute defaults,
        /// so null means "not configured" rather than empty.
        /// </summary>
        private string _baseUrl = null;
        private string _authType = null;
        private string _authUser = null;
        private string _authPass = null;
        private string _contentCharacterSet = null;
        private string _contentType = null;
        private string _header_Accept = null;
        private string _postData = null;
        private string _lastUrl = null;
        /// <summary>
        /// Null until a GET with X-Limit enabled records the limit it sent. MakeRequest clears it
        /// on every request.
        /// </summary>
        private int? _lastLimit = null;

        /// <summary>
        /// Zero or a negative value leaves the HttpWebRequest's own timeout in place.
        /// </summary>
        private int _timeout = 0;

        /// <summary>
        /// Created once and never replaced. The Proxy setter copies into it through Assign, so the
        /// getter never returns null and assigning null clears the settings.
        /// </summary>
        private IWebProxyInfo _proxy = new WebProxyInfo();
        /// <summary>
        /// סוגי התוכן המקובלים בתשובת השרת (כותרת Accept).
        /// </summary>
        public virtual string Accept { get => this._header_Accept; set => (this._header_Accept) = value; }

        /// <summary>
        /// שיטת הזדהות עם האתר.
        /// </summary>
        public virtual string AuthType
        {
            // A null stored value reads as "Basic".
            get => this._authType ?? "Basic";
            set
            {
                _authType = value;
                // Non-blank values are matched case-insensitively, and anything unrecognised, such
                // as "ntlm", becomes "Basic". An empty or blank string is stored unchanged and
                // returned as is, because only null falls back to "Basic".
                if (!string.IsNullOrWhiteSpace(value))
                    switch (value.ToUpper())
                    {
                        case "NONE":    _authType = "None"; break;
                        case "DIGEST":  _authType = "Digest"; break;
                        default:        _authType = "Basic"; break;
                    }
            }
        }

        /// <summary>
        /// שם משתמש מזהה בתהליך אימות כניסה.
        /// </summary>
        public virtual string AuthUser { get => this._authUser ?? string.Empty; set => this._authUser = value; }

        /// <summary>
        /// סיסמת המשתמש בתהליך אימות זהות.
        /// </summary>
        public virtual string AuthPass { get => this._authPass ?? string.Empty; set => this._authPass = value; }

        /// <summary>
        /// כתובת-אתר בסיס להפעלת פניות לשרת.
        /// </summary>
        public virtual string BaseUrl { get => this._baseUrl ?? string.Empty; set => this._baseUrl = value; }

        /// <summary>
        /// טבלת תווים לקידוד המידע הנשלח לשרת (data character set / code page).
        /// </summary>
        public virtual string ContentCharacterSet { get => string.IsNullOrWhiteSpace(this._contentCharacterSet) ? "windows-1250" : this._contentCharacterSet; set => this._contentCharacterSet = value; }

        /// <summary>
        /// Charset used for POST data (the name 040's HereMapLib and 045's RestClientLib use); the
        /// same value as ContentCharacterSet.
        /// </summary>
        public virtual string ContentEncoding { get => this.ContentCharacterSet; set => this.ContentCharacterSet = value; }

        /// <summary>
        /// כותרת סוג מידע בשיח שרת-לקוח.
        /// </summary>
        public virtual string ContentType { get => this._contentType ?? "text/xml"; set => this._contentType = value; }

        /// <summary>
        /// מידע לשליחה לשרת בבקשות POST.
        /// </summary>
        public virtual string PostData { get => this._postData ?? string.Empty; set => this._postData = value; }

        /// <summary>
        /// If Request method is POST and Content-Type is <c>application/octet-stream</c> the 'content' is coded
        /// as Base64 - we'll have to convert it back
        /// </summary>
        public virtual bool PostDataOctetStreamFromBase64 { get; set; }

        /// <summary>
        /// אפשרויות שרת-מתווך לביצוע בקשות דרכו.
        /// </summary>
        public virtual IWebProxyInfo Proxy { get => this._proxy; set => this._proxy.Assign(value); }

        /// <summary>
        /// פרק זמן להמתנה לקבלת תשובה מהשרת לגבי בקשה נשלחת, במילישניות.
        /// </summary>
        public virtual int Timeout { get => this._timeout; set => this._timeout = value; }
        #endregion

        #region LastResponseInfo
        /// <summary>
        /// מתאר נתוני התשובה האחרונה מהשרת.
        /// </summary>
        protected class LastResponseInfo
        {
            /// <summary>
            /// The client holds a single instance in _lastResponse, and every request resets and
            /// refills it.
            /// </summary>
            private string _content;
            public string characterSet;
            public string contentEncoding;
            public string contentType;
            public WebHeaderCollection headers = new WebHeaderCollection();
            public int? status;

            public string content
            {
                get
                {
                    // When no text was stored and the server gave no character set, a
                    // placeholder is returned. The raw bytes are still in contentStream.
                    if (this._content == null && (this.contentStream == null || string.IsNullOrWhiteSpace(this.characterSet)))
                        return "[binary data, content type: " + this.contentType + "]";
                    return this._content;
                }
                internal set { this._content = value; }
            }

            public Stream contentStream { get; set; }

            public long contentLength
            {
                // Reports the buffered byte count. This is the full body, because GetResponseValue
                // copies the whole response stream into this buffer.
                get { return (this.contentStream != null) ? this.contentStream.Length : 0; }
            }

            public LastResponseInfo()
            {
                // The headers field initializer runs before this constructor body, so the
                // collection already exists when Reset clears it.
                this.Reset();
            }

            public void Reset()
            {
                this.characterSet = null;
                this.content = null;
                this.contentEncoding = null;
                // The previous buffer is closed before it is replaced. A Stream taken from
                // LastResponseStream for an earlier request is therefore disposed once the next
                // request starts.
                if (this.contentStream != null && this.contentStream.CanSeek)
                {
                    this.contentStream.Close();
                    this.contentStream.Dispose();
                }
                // A request that fails before any response arrives leaves this empty buffer
                // behind, so contentLength reads 0.
                this.contentStream = new MemoryStream();
                this.contentType = null;
                this.headers.Clear();
                // A null status makes LastStatus report -1 until a response is stored.
                this.status = null;
            }
        }
        #endregion

        #region LastResponseContent
        /// <summary>
        /// כלול טקסט מהשיח האחרון מול השרת.
        /// </summary>
        public virtual string LastResponseContent { get => this._lastResponse.content ?? string.Empty; }

        /// <summary>
        /// סוג התוכן המתקבל.
        /// </summary>
        public virtual string LastResponseContentType { get => this._lastResponse.contentType ?? string.Empty; }

        /// <summary>
        /// זרם מידע כלול כפי שהתקבל מהשרת.
        /// </summary>
        public virtual Stream LastResponseStream { get => this._lastResponse.contentStream; }

        /// <summary>
        /// כותרות השרת.
        /// </summary>
        public virtual WebHeaderCollection LastResponseHeaders { get => this._lastResponse.headers; }
        #endregion

        #region LastStatus (code)
        /// <summary>
        /// סטאטוס התשובה האחרונה מהשרת.
        /// </summary>
        public virtual int LastStatus { get => this._lastResponse.status ?? -1; }
        #endregion

        #region LastUrl (address)
        /// <summary>
        /// הנתיב האחרון שנשלח.
        /// </summary>
        public virtual string LastUrl { get => this._lastUrl ?? string.Empty; }
        #endregion

        #region LastLimit (count)
        /// <summary>
        /// מגבלת מספר רשומות שבוקשו.
        /// </summary>
        public virtual int LastLimit { get => this._lastLimit ?? 0; }
        #endregion

        #region WebClient constructors & events
        /// <summary>
        /// בנאי ברירת מחדל.
        /// </summary>
        public WebClient() : base() { }

        /// <summary>
        /// בנאי פרטני עם פרטי כניסה לשרת.
        /// </summary>
        /// <param name="baseUrl">כתובת בסיס של האתר.</param>
        /// <param name="user">שם משתמש מזהה.</param>
        /// <param name="pass">סיסמת המשתמש.</param>
        /// <param name="authType">שיטת האימות.</param>
        public WebClient(string baseUrl, string user, string pass, string authType = "Basic") : base()
        {
            // Going through the property setters means authType is normalised to None, Digest or
            // Basic.
            this.BaseUrl = baseUrl;
            this.AuthUser = user;
            this.AuthPass = pass;
            this.AuthType = authType;
        }

        public event WebClientRequestHandler OnBeforeRequest;
        /// <summary>
        /// Handlers receive this client as the sender, not the sender argument. This runs just
        /// before GetResponse, so it is the last point at which a handler can change the request.
        /// </summary>
        protected virtual void DoBeforeRequest(object sender, WebClientRequestEventArgs data)
        {
            if (this.OnBeforeRequest != null)
                this.OnBeforeRequest(this, data);
        }

        public event WebClientRequestHandler OnInitCustomHeaders;
        protected virtual void DoInitCustomHeaders(object sender, WebClientRequestEventArgs data)
        {
            if (data == null)
                return;
            if (this.OnInitCustomHeaders != null)
                this.OnInitCustomHeaders(this, data);
        }

        public event WebClientRequestHandler OnInitPostData;
        protected virtual void DoInitPostData(object sender, WebClientRequestEventArgs data)
        {
            if (data == null)
                return;
            // Runs only when a handler is attached. The args are seeded with the current PostData
            // so the handler can read or replace the body; if the handler leaves it null, the
            // existing value is kept.
            if (this.OnInitPostData != null)
            {
                data.PostData = this.PostData;
                this.OnInitPostData(this, data);
                if (data.PostData != null)
                    this.PostData = data.PostData;
            }
        }
        #endregion

        protected virtual WebRequest MakeRequest(HttpVerb method, string objectOrEndpoint, UriQueryParams parameters = null,
            DateTime? ifModifiedSince = null, int? xDepth = null, int? xLimit = null)
        {
            // _lastUrl is set to the raw concatenation before parsing, so if building the URI
            // throws, LastUrl still shows what was attempted. On success it is replaced by the
            // absolute URI.
            Uri uri = UriQueryParams.Combine(this._lastUrl = (this.BaseUrl + (objectOrEndpoint ?? string.Empty)), parameters);
            this._lastUrl = uri.AbsoluteUri;
            this._lastLimit = null;
            
            // file: URIs return here, so no TLS setting, credentials, headers, timeout or proxy
            // are applied to them.
            if (uri.IsFile)
                return FileWebRequest.Create(uri);

            WebRequest request;
            // HighSecurityProtocols is true by default. While it is, each HTTP request resets the
            // process-wide ServicePointManager protocol to TLS 1.2 and re-registers the
            // certificate callback; because the callback is removed first, it is not registered
            // twice.
            if (this.HighSecurityProtocols)
                fenmeDor.Extensions_TLS.SetSecurityProtocols(SecurityProtocolType.Tls12);
            request = HttpWebRequest.Create(uri);

            if (!string.IsNullOrWhiteSpace(this.Accept))
                ((HttpWebRequest)request).Accept = this.Accept;

            if (this.Timeout > 0)
                ((HttpWebRequest)request).Timeout = this.Timeout;

            if (!string.IsNullOrWhiteSpace(this.AuthUser) && !string.IsNullOrWhiteSpace(this.AuthPass))
            {
                request.PreAuthenticate = true;
                request.Credentials = new CredentialCache { { new Uri(uri.GetLeftPart(UriPartial.Authority)),
                    this.AuthType, new NetworkCredential(this.AuthUser, this.AuthPass) } };
            }

            request.Method = method.ToString();
            // Starts with an empty body. InitPostData overwrites the length when it writes one,
            // while GET and DELETE keep zero.
            request.ContentLength = 0;
            request.ContentType = this.ContentType;

            #region GET requests:
            if (method == HttpVerb.GET)
            {
                #region If-Modified-Since
                // The Skip* flags default to true, so by default none of If-Modified-Since,
                // X-Limit, X-Depth or X-FullResult is sent. With this flag off and no date given,
                // DateTime.MinValue is used.
                if (!this.SkipIfModifiedSince)
                    ((HttpWebRequest)request).IfModifiedSince = ifModifiedSince ?? DateTime.MinValue;
                #endregion

                #region X-Limit
                if (!this.SkipXLimit)
                {
                    // A missing, zero or negative limit becomes 500. So xLimit 0 sends "X-Limit:
                    // 500", and LastLimit then reports 500.
                    if (xLimit.GetValueOrDefault() < 1)
                        xLimit = 500;
                    this._lastLimit = xLimit;
                    ((HttpWebRequest)request).SetXLimit(((int)xLimit));
                }
                #endregion

                #region X-Depth
                // A null xDepth makes the lifted comparison false, so the header is sent only for
                // a positive depth.
                if (!this.SkipXDepth && xDepth > 0)
                    ((HttpWebRequest)request).SetXDepth(((int)xDepth));
                #endregion
            }
            #endregion

            #region X-FullResult
            // X-FullResult is added only to PUT and POST requests.
            if (!this.SkipXFullResult)
                if (method == HttpVerb.PUT || method == HttpVerb.POST)
                    ((HttpWebRequest)request).SetXFullResult(true);
            #endregion

            // GetWebProxy returns null unless Use is set, and a null Proxy makes the request
            // connect directly.
            request.Proxy = this.Proxy.GetWebProxy();
            return request;
        }

        /// <summary>
        /// Both arguments are stored back into the ContentType and PostData properties, so they
        /// persist. A later POST or PUT that passes null sends the previous body and type again.
        /// </summary>
        protected virtual void InitPostData(WebRequest request, string postData, string contentType)
        {
            if (contentType != null)
                request.ContentType = this.ContentType = contentType;

            if (postData != null)
                this.PostData = postData;

            // The hook runs after the stored values are updated, so its handler sees the body
            // passed in this call.
            this.DoInitPostData(this, new WebClientRequestEventArgs(request));

            // An empty body writes nothing and leaves ContentLength at 0.
            if (!string.IsNullOrEmpty(this.PostData))
            {
                // Encode the bytes
                if (this.PostDataOctetStreamFromBase64)
                {
                    // The Base64 path needs both the flag and a content type exactly equal to
                    // "application/octet-stream", with no parameters and the same case. Its early
                    // return skips the character-set encoding below.
                    if (request.ContentType == "application/octet-stream")
                    {
                        using (var rawPostData = new MemoryStream(Encoding.UTF8.GetBytes(this.PostData)))
                        {
                            using (var asBytes = new MemoryStream())
                            {
                                // convert from base64 to a raw bytes
                                rawPostData.DecodeFromBase64(asBytes, out var size, out var sha256);
                                // The decoded bytes are rewound before copying. The size reported
                                // by the decode call becomes ContentLength, which has to be set
                                // before GetRequestStream opens the body.
                                asBytes.Position = 0;

                                request.ContentLength = size;

                                // write post 'data'
                                using (var requestStream = request.GetRequestStream())
                                {
                                    asBytes.CopyTo(requestStream);
                                }

                                return;
                            }
                        }
                    }
                }

                // Blank, "UTF-8" or "UTF8" in any case use UTF-8. Any other name goes to
                // Encoding.GetEncoding, which throws for an unknown name. Because the getter
                // returns "windows-1250" when unset, an unconfigured client encodes with that code
                // page.
                Encoding enc = Encoding.UTF8; // default
                if (!string.IsNullOrWhiteSpace(this.ContentCharacterSet) && this.ContentCharacterSet.ToUpper() != "UTF-8" && this.ContentCharacterSet.ToUpper() != "UTF8")
                    enc = Encoding.GetEncoding(this.ContentCharacterSet);
                byte[] bytes = enc.GetBytes(this.PostData);

                // ContentLength must equal the byte count and be set before the request stream is
                // opened.
                request.ContentLength = bytes.Length;
                using (Stream outputStream = request.GetRequestStream())
                    outputStream.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// Resets the shared response state, raises the hooks and sends the request. It then stores
        /// content type, character set, encoding, status, body and headers. It returns the body
        /// text, or outputFileName when the body went to a file.
        /// </summary>
        protected virtual string GetResponseValue(WebRequest request, string outputFileName = null)
        {
            this._lastResponse.Reset();
            try
            {
                // POST and PUT already raised OnInitCustomHeaders before their body was written,
                // so here it is raised only for the other verbs, which avoids running it twice.
                if (request.Method != HttpVerb.PUT.ToString() && request.Method != HttpVerb.POST.ToString())
                    DoInitCustomHeaders(this, new WebClientRequestEventArgs(request));
                this.DoBeforeRequest(this, new WebClientRequestEventArgs(request));
                using (WebResponse response = request.GetResponse())
                {
                    this._lastResponse.contentType = response.ContentType;
                    // A file response has no HTTP status, so a successful file read is recorded as
                    // 200.
                    if (response is FileWebResponse)
                        this._lastResponse.status = 200;
                    else if (response is HttpWebResponse webResponse)
                    {
                        this._lastResponse.characterSet = webResponse.CharacterSet;
                        this._lastResponse.contentEncoding = webResponse.ContentEncoding;
                        this._lastResponse.status = ((int)webResponse.StatusCode);
                    }
                    // A null response stream leaves the buffer empty.
                    using (Stream stream = response.GetResponseStream())
                        stream?.CopyTo(this._lastResponse.contentStream);
                    this._lastResponse.contentStream.Position = 0;
                    if (!string.IsNullOrWhiteSpace(outputFileName))
                    {
                        using (FileStream fs = new FileStream(outputFileName, FileMode.Create, FileAccess.Write))
                            this._lastResponse.contentStream.CopyTo(fs);
                        // With an output file, content holds the file name rather than the body.
                        // The body stays available through LastResponseStream.
                        this._lastResponse.content = outputFileName;
                    }
                    else
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            this._lastResponse.contentStream.CopyTo(ms);
                            ms.Position = 0;
                            // StreamReader decodes with its default UTF-8 and byte-order-mark
                            // detection. The server's character set is recorded but not used here.
                            using (StreamReader sr = new StreamReader(ms))
                                this._lastResponse.content = sr.ReadToEnd();
                        }
                    }
                    this._lastResponse.contentStream.Position = 0;
                    // Headers are stored before the status check, so they are kept even when the
                    // status leads to an exception.
                    this._lastResponse.headers.Add(response.Headers);
                    // A status outside 200–299 that reaches this point becomes an
                    // ApplicationException after body and headers are stored. The WebException
                    // handler below does not catch it.
                    if (this.LastStatus < 200 || this.LastStatus >= 300)
                        throw new ApplicationException(string.Format("Request failed. Received HTTP {0}", this.LastStatus));
                }
                return this._lastResponse.content;
            }
            catch (WebException ex)
            {
                // Error statuses arrive as a WebException carrying the response, whose body and
                // headers are stored the same way before rethrowing. When there is no response,
                // such as on a timeout, the state stays as reset.
                if (ex.Response != null)
                {
                    this._lastResponse.contentType = ex.Response.ContentType;
                    if (ex.Response is HttpWebResponse httpResponse)
                    {
                        this._lastResponse.characterSet = httpResponse.CharacterSet;
                        this._lastResponse.contentEncoding = httpResponse.ContentEncoding;
                        this._lastResponse.status = ((int)httpResponse.StatusCode);
                    }
                    using (Stream stream = ex.Response.GetResponseStream())
                        if (stream != null)
                        {
                            stream.CopyTo(this._lastResponse.contentStream);
                            this._lastResponse.contentStream.Position = 0;
                            if (!string.IsNullOrWhiteSpace(outputFileName))
                            {
                                using (FileStream fs = new FileStream(outputFileName, FileMode.Create, FileAccess.Write))
                                    this._lastResponse.contentStream.CopyTo(fs);
                                this._lastResponse.content = outputFileName;
                            }
                            else
                            {
                                using (MemoryStream ms = new MemoryStream())
                                {
                                    this._lastResponse.contentStream.CopyTo(ms);
                                    ms.Position = 0;
                                    using (StreamReader sr = new StreamReader(ms))
                                        this._lastResponse.content = sr.ReadToEnd();
                                }
                            }
                        }
                    // Headers are cleared first so that only this response's headers remain.
                    this._lastResponse.headers.Clear();
                    this._lastResponse.headers.Add(ex.Response.Headers);
                }
                // Callers get the WebException with the Last* properties already describing the
                // error response.
                throw ex;
            }
            finally
            {
                // On every exit the buffer is left at position 0 for LastResponseStream readers.
                this._lastResponse.contentStream.Position = 0;
            }
        }

        /// <summary>
        /// Per-client response state. The Last* properties all read it, and each call overwrites
        /// it.
        /// </summary>
        protected LastResponseInfo _lastResponse = new LastResponseInfo();

        #region HTTP/REST methods with Query parameters
        public virtual string GET(string objectOrEndpoint, UriQueryParams parameters = null,
            DateTime? ifModifiedSince = null, int? xDepth = null, int? xLimit = null, string outputFileName = null)
        {
            WebRequest request = this.MakeRequest(HttpVerb.GET, objectOrEndpoint, parameters, ifModifiedSince, xDepth, xLimit);
            return this.GetResponseValue(request, outputFileName);
        }

        public virtual string POST(string objectOrEndpoint, UriQueryParams parameters = null,
            string postData = null, string contentType = null, string outputFileName = null)
        {
            // Order matters: custom headers must be set before InitPostData opens the request
            // stream, because headers cannot change after that.
            WebRequest request = this.MakeRequest(HttpVerb.POST, objectOrEndpoint, parameters);
            this.DoInitCustomHeaders(this, new WebClientRequestEventArgs(request));
            this.InitPostData(request, postData, contentType);
            return this.GetResponseValue(request, outputFileName);
        }

        public virtual string PUT(string objectOrEndpoint, UriQueryParams parameters = null,
            string postData = null, string contentType = null, string outputFileName = null)
        {
            // Same sequence as POST with the PUT verb, so MakeRequest may also add X-FullResult
            // here.
            WebRequest request = this.MakeRequest(HttpVerb.PUT, objectOrEndpoint, parameters);
            this.DoInitCustomHeaders(this, new WebClientRequestEventArgs(request));
            this.InitPostData(request, postData, contentType);
            return this.GetResponseValue(request, outputFileName);
        }

        public virtual string DELETE(string objectOrEndpoint, UriQueryParams parameters = null, string outputFileName = null)
        {
            WebRequest request = this.MakeRequest(HttpVerb.DELETE, objectOrEndpoint, parameters);
            // DELETE sends no body, and its custom-header hook runs inside GetResponseValue.
            return GetResponseValue(request, outputFileName);
        }
        #endregion
    }

    public delegate void WebClientRequestHandler(object sender, WebClientRequestEventArgs data);

    public class WebClientRequestEventArgs : System.EventArgs
    {
        /// <summary>
        /// Method and Url are read from the wrapped request each time, so they reflect any changes
        /// a handler made to it.
        /// </summary>
        public string Method { get { return this.Request.Method; } }

        public string Url { get { return this.Request.RequestUri.AbsoluteUri; } }

        /// <summary>
        /// Only the OnInitPostData hook fills this, using it to carry the body in and out. Other
        /// events leave it null.
        /// </summary>
        public string PostData { get; set; } = null;

        public WebRequest Request { get; internal set; }

        public WebClientRequestEventArgs(WebRequest request) : base() { this.Request = request; this.PostData = null; }
    }
}
