using System;
using System.IO;
using System.Net;
using System.Text;
using System.Collections.Specialized;
using System.Security.Cryptography.X509Certificates;

namespace fenmeDor
{
    #region Request = Cookies, Headers, Data, ... - manipulation

    public class WebClientRequestEventArgs : EventArgs
    {
        public string Method => Request.Method;

        public string Url => Request.RequestUri.AbsoluteUri;

        public string PostData { get; set; }

        public WebRequest Request { get; internal set; }

        public WebClientRequestEventArgs(WebRequest request)
        {
            Request = request;
            PostData = null;
        }
    }
    #endregion request




    #region extensions for: WebRequest - related to header values

    /// <summary>
    /// We need to extract headers by it's name (key). There is only one Collection type (<c>NameValueCollection</c>)
    /// to save a headers, so we need 'extents' the <c>WebRequest</c> type
    /// </summary>
    public static class HttpWebClientExtentions
    {
        /// <summary>
        /// Get web request headers as string
        /// </summary>
        public static string GetHeaders(this HttpWebRequest request)
        {
            return $"{request?.Headers}";
        }
        /// <summary>
        /// Get value by it's name (key) from web request headers 
        /// </summary>
        public static string GetHeadersKeyValue(this HttpWebRequest request, string keyName)
        {
            return request?.Headers?.Get(keyName);
        }

        public static string GetXDepth(this HttpWebRequest request)
        {
            return request?.Headers?.Get("X-Depth");
        }

        public static string GetXFullResult(this HttpWebRequest request)
        {
            return request?.Headers?.Get("X-FullResult");
        }

        public static string GetXLimit(this HttpWebRequest request)
        {
            return request?.Headers?.Get("X-Limit");
        }


        public static void SetHeadersKeyValue(this HttpWebRequest request, string keyName, string keyValue)
        {
            request?.Headers?.Set(keyName, keyValue);
        }

        public static void SetXDepth(this HttpWebRequest request, int depth)
        {
            request?.Headers?.Set("X-Depth", depth <= 0 ? "0" : depth.ToString());
        }

        public static void SetXFullResult(this HttpWebRequest request, bool fullResult)
        {
            request?.Headers?.Set("X-FullResult", fullResult ? "1" : "0");
        }

        public static void SetXLimit(this HttpWebRequest request, int limit)
        {
            request?.Headers?.Set("X-Limit", limit <= 0 ? "0" : limit.ToString());
        }
    }
    #endregion Extensions


    /// <inheritdoc cref="IWebClient" />
    /// <summary>
    /// Web Rest client
    /// </summary>
    public class WebClient : IWebClient
    {
        #region internal information structures: LastResponseInfo

        internal class LastResponseInfo
        {
            // save a raw ...

            private string _content;

            public string CharacterSet; // in case of UTF-16 can be overriden by 'windows-1250'

            public string ContentEncoding;

            public Stream ContentStream;

            public string ContentType;

            public int? Status;

            public string Content
            {
                get => _content;
                internal set => _content = value;
            }

            public long ContentLength
            {
                get
                {
                    if (ContentStream != null)
                    {
                        return ContentStream.Length;
                    }

                    return 0;
                }
            }

            public WebHeaderCollection Headers = new WebHeaderCollection();

            public LastResponseInfo()
            {
                Reset();
            }

            public void Reset()
            {
                CharacterSet = null;
                Content = null;
                ContentEncoding = null;
                ContentStream = new MemoryStream();
                ContentType = null;
                Headers.Clear();
                Status = null;
            }
        }
        #endregion Information

        #region webClient attributes

        private readonly IWebProxyInfo _proxy = new WebProxyInfo();

        private string _baseUrl;

        private string _authType;

        private string _authUser;

        private string _authPass;

        private string _contentEncoding;

        private string _contentType;

        private string _header_Accept;

        private string _postData;

        private bool _postDataOctetStreamFromBase64;

        // last
        private readonly LastResponseInfo _lastResponse = new LastResponseInfo();

        private string _lastUrl;

        private int? _lastLimit;

        private int _timeout;

        #endregion attributes

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// Http request 'header' - attribute 'Accept'
        /// </summary>
        public virtual string Accept
        {
            get => _header_Accept;
            set => _header_Accept = value;
        }

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// Gets or sets authentiaction-type
        /// </summary>
        public virtual string AuthType
        {
            get => _authType ?? "Basic";
            set
            {
                _authType = value;
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (value.ToUpper() == "NONE")
                    {
                        _authType = "None";
                    }
                    else if (value.ToUpper() == "DIGEST")
                    {
                        _authType = "Digest";
                    }
                    else
                    {
                        _authType = "Basic";
                    }
                }
            }
        }

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// Gets or sets anthetication-user
        /// </summary>
        public virtual string AuthUser
        {
            get => _authUser ?? string.Empty;
            set => _authUser = value;
        }

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// Gets or sets authentiaction-pass
        /// </summary>
        public virtual string AuthPass
        {
            get => _authPass ?? string.Empty;
            set => _authPass = value;
        }

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// Domain API - part of URI - base url without 'user resource'. You have to set up it first!
        /// </summary>
        public virtual string BaseUrl
        {
            get => _baseUrl ?? string.Empty;
            set => _baseUrl = value;
        }

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// Content-encoding ('windows-1250' or 'UTF-8')
        /// </summary>
        public virtual string ContentEncoding
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_contentEncoding))
                {
                    return _contentEncoding;
                }
                return "windows-1250";
            }

            set => _contentEncoding = value;
        }

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// Requsted Content-type
        /// </summary>
        public virtual string ContentType
        {
            get => _contentType ?? "text/xml";
            set => _contentType = value;
        }

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// Data, if present - used for POST or PUT methods
        /// </summary>
        public virtual string PostData
        {
            get => _postData ?? string.Empty;
            set => _postData = value;
        }

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// If Request method is POST and Content-Type is <c>application/octet-stream</c> the 'content' is coded
        /// as Base64 - we'll have to convert it back
        /// </summary>
        public virtual bool PostDataOctetStreamFromBase64
        {
            get => _postDataOctetStreamFromBase64;
            set => _postDataOctetStreamFromBase64 = value;
        }

        public virtual IWebProxyInfo Proxy
        {
            get => _proxy;
            set => _proxy.Assign(value);
        }

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// Pokud je <c>0</c> nebo <c>-1</c> tak se použije výchozí timeout ve WebRequestu.
        /// Tento timeout ovlivňuje jak pokus o zaslání Requestu tak i konec (čekání na data).
        /// Jinak je 'v milisekundách' mínus něco co je potřeba 'zabrat' při vytváření Response.
        /// </summary>
        public virtual int Timeout
        {
            get => _timeout;
            set => _timeout = value;
        }

        /// <inheritdoc cref="IWebClient"/>
        public virtual int LastLimit => _lastLimit ?? 0;

        // output - info

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// Poslední obdržený response obsah
        /// </summary>
        public virtual string LastResponseContent => _lastResponse.Content ?? string.Empty;

        /// <inheritdoc cref="IWebClient" />
        public virtual string LastResponseContentType => _lastResponse.ContentType ?? string.Empty;

        /// <inheritdoc cref="IWebClient" />
        public virtual Stream LastResponseStream => _lastResponse.ContentStream;

        /// <inheritdoc cref="IWebClient" />
        public virtual WebHeaderCollection LastResponseHeaders => _lastResponse.Headers;

        /// <inheritdoc cref="IWebClient" />
        public virtual int LastStatus => _lastResponse.Status ?? -1;

        /// <inheritdoc cref="IWebClient" />
        public virtual string LastUrl => _lastUrl ?? string.Empty;

        #region Construction, Events

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// Default contructor
        /// </summary>
        public WebClient()
        {
        }

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// Implicit constructor
        /// </summary>
        /// <param name="baseUrl">Base Url, (may be changed later)</param>
        /// <param name="user">username</param>
        /// <param name="pass">password (may be null)</param>
        /// <param name="authType">Authorization type, ('Basic', 'Digest' or 'None')</param>
        public WebClient(string baseUrl, string user, string pass, string authType = "Basic")
        {
            BaseUrl = baseUrl;
            AuthUser = user;
            AuthPass = pass;
            AuthType = authType;
        }

        #region events: OnBeforeRequest, OnInitCustomHeaders, OnInitPostData

        /// <summary>
        /// Event on start of processing request 
        /// </summary>
        public event WebClientRequestHandler OnBeforeRequest;
        protected virtual void DoBeforeRequest(object sender, WebClientRequestEventArgs data)
        {
            OnBeforeRequest?.Invoke(this, data);
        }
        /// <summary>
        /// Event on the request preparations
        /// </summary>
        public event WebClientRequestHandler OnInitCustomHeaders;
        protected virtual void DoInitCustomHeaders(object sender, WebClientRequestEventArgs data)
        {
            if (data != null)
            {
                OnInitCustomHeaders?.Invoke(this, data);
            }
        }
        /// <summary>
        /// Event on processing 'postdata' - only for POST, PUT methods. And only when presented
        /// </summary>
        public event WebClientRequestHandler OnInitPostData;
        protected virtual void DoInitPostData(object sender, WebClientRequestEventArgs data)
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

        #endregion events

        #endregion construction

        #region REST client methods 

        /// <summary>
        /// Umožní vytvořit request a vrátit jej s plným obsahem hlaviček. V metodě < MakeRequest >
        /// nastavíme hodnoty jako jsou timeout, proxy, hlavičky apod.
        /// 
        /// Uri se tvoří ze string hodnot - ručně, bez použití WebParams. Wrap metoda < MakeRequest > 
        /// není bez parametrů.
        /// </summary>
        protected virtual WebRequest MakeRequest(
            HttpVerb method,
            string objectOrEndpoint,
            UriQueryParams parameters = null,
            DateTime? ifModifiedSince = null,
            int? xDepth = null,
            int? xLimit = null)
        {
            _lastUrl = BaseUrl + (objectOrEndpoint ?? String.Empty);

            // controller "Login" => "/login" 
            var uri = UriQueryParams.Combine(_lastUrl, parameters, false, false); // base && parameters have value

            _lastUrl = uri.AbsoluteUri;
            _lastLimit = null; // reset

            // file or http?
            WebRequest request;
            if (uri.IsFile)
            {
                request = System.Net.WebRequest.Create(uri) as System.Net.FileWebRequest;
            }
            else
            {
                request = System.Net.WebRequest.Create(uri) as System.Net.HttpWebRequest;

                // headers
                if (!string.IsNullOrWhiteSpace(Accept))
                {
                    ((HttpWebRequest) request).Accept = Accept;
                }

                // timeout before sending the request?
                if (this.Timeout > 0)
                {
                    ((HttpWebRequest) request).Timeout = this.Timeout;
                }

                // anthentication?
                if (!string.IsNullOrWhiteSpace(AuthUser) && !string.IsNullOrWhiteSpace(AuthPass))
                {
                    request.PreAuthenticate = true;
                    request.Credentials = new CredentialCache
                    {
                        {
                            new Uri(uri.GetLeftPart(UriPartial.Authority)),
                            // "Basic", "Digest" or "None"
                            AuthType,
                            new NetworkCredential(AuthUser, AuthPass)
                        }
                    };
                }

                request.Method = method.ToString();
                request.ContentLength = 0;
                request.ContentType = ContentType;

                // region headers

                if (method == HttpVerb.GET)
                {
                    // idag nebo pokud None tak default value = 0 => ie. now
                    ((HttpWebRequest)request).IfModifiedSince = ifModifiedSince ?? DateTime.MinValue;

                    // default: limit = 500, minimum check is into extension method
                    if ((xLimit ?? 0) <= 0)
                    {
                        xLimit = 500;
                    }

                    _lastLimit = xLimit;
                    ((HttpWebRequest)request).SetXLimit((int)xLimit);

                    // depth XML?
                    if ((xDepth ?? 0) > 0) // minimum check is into extension method
                    {
                        ((HttpWebRequest)request).SetXDepth((int)xDepth);
                    }
                }

                if (method == HttpVerb.PUT || method == HttpVerb.POST)
                {
                    ((HttpWebRequest)request).SetXFullResult(true);
                }

                // proxy ...
                request.Proxy = Proxy.GetWebProxy();
            }

            return request;
        }

        protected virtual void InitPostData(WebRequest request, string postData, string contentType)
        {
            if (contentType != null)
            {
                request.ContentType = ContentType = contentType;
            }

            if (postData != null)
            {
                PostData = postData;
            }

            DoInitPostData(this, new WebClientRequestEventArgs(request));

            // exists post data?
            if (!string.IsNullOrEmpty(PostData))
            {
                // Encode the bytes
                if (PostDataOctetStreamFromBase64)
                {
                    if (request.ContentType == "application/octet-stream")
                    {
                        using (var rawPostData = new MemoryStream(Encoding.UTF8.GetBytes(PostData)))
                        {
                            using (var asBytes = new MemoryStream())
                            {
                                // convert from base64 to a raw bytes
                                rawPostData.DecodeFromBase64(asBytes, out var size, out var sha256);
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

                // ------ default action. post data has to be bytes
                Encoding encoding = new UTF8Encoding();
                if (!string.IsNullOrWhiteSpace(ContentEncoding) && ContentEncoding.ToUpper() != "UTF-8")
                {
                    encoding = System.Text.Encoding.GetEncoding(ContentEncoding);
                }

                var bytes = encoding.GetBytes(PostData);

                request.ContentLength = bytes.Length;

                // Add the encoding bytes to the request stream.
                // processing 'body' data, gets stream - txt/json etc. (PUT, POST only)
                using (var requestStream = request.GetRequestStream())
                {
                    requestStream.Write(bytes, 0, bytes.Length);
                }
            }
        }

        protected virtual string GetResponseValue(WebRequest request, string outputFileName = null)
        {
            _lastResponse.Reset();
            try
            {
                DoBeforeRequest(this, new WebClientRequestEventArgs(request));

                // get a web-response
                using (var httpResponse = request.GetResponse())
                {
                    _lastResponse.ContentType = httpResponse.ContentType;
                    if (httpResponse is FileWebResponse)
                    {
                        _lastResponse.Status = 200;
                    }
                    else if (httpResponse is HttpWebResponse response)
                    {
                        _lastResponse.CharacterSet = response.CharacterSet; // in case of UTF-16 can be overriden by 'windows-1250'
                        _lastResponse.ContentEncoding = response.ContentEncoding;
                        _lastResponse.Status = (int) response.StatusCode;
                    }

                    // stream w/ content
                    using (var httpResponseStream = httpResponse.GetResponseStream())
                    {
                        httpResponseStream?.CopyTo(_lastResponse.ContentStream);
                    }

                    _lastResponse.ContentStream.Position = 0; // rewind
                    if (string.IsNullOrWhiteSpace(outputFileName))
                    {
                        _lastResponse.Content = _lastResponse.ContentStream.ReadToEnd_str();
                    }
                    else
                    {
                        _lastResponse.ContentStream.SaveToFile(outputFileName);
                        _lastResponse.Content = outputFileName;
                    }

                    // headers
                    _lastResponse.Headers.Add(httpResponse.Headers);

                    if (LastStatus < 200 || LastStatus >= 300)
                    {
                        throw new System.ApplicationException($"Request failed. Received HTTP {LastStatus}");
                    }
                }

                return _lastResponse.Content;
            }
            catch (System.Net.WebException e)
            {
                var webResponse = e.Response;
                if (webResponse != null)
                {
                    _lastResponse.ContentType = webResponse.ContentType;
                    if (webResponse is HttpWebResponse response)
                    {
                        _lastResponse.CharacterSet = response.CharacterSet; // in case of UTF-16 can be overriden by 'windows-1250'
                        _lastResponse.ContentEncoding = response.ContentEncoding;
                        _lastResponse.Status = (int) response.StatusCode;
                    }

                    using (var httpResponseStream = webResponse.GetResponseStream())
                    {
                        if (httpResponseStream != null)
                        {
                            httpResponseStream.CopyTo(_lastResponse.ContentStream);
                            _lastResponse.ContentStream.Position = 0; // rewind
                            if (string.IsNullOrWhiteSpace(outputFileName))
                            {
                                _lastResponse.Content = _lastResponse.ContentStream.ReadToEnd_str();
                            }
                            else
                            {
                                _lastResponse.ContentStream.SaveToFile(outputFileName);
                                _lastResponse.Content = outputFileName;
                            }
                        }
                    }

                    _lastResponse.Headers.Clear();
                    _lastResponse.Headers.Add(webResponse.Headers);
                }

                throw e;
            }
            finally
            {
                _lastResponse.ContentStream.Position = 0; // rewind
            }
        }
        #endregion Privates & Helpers

        #region CRUD methods - GET, POST, PUT, DELETE

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// GET Request:
        /// When called directly, a 404 exception will occur if the object is not found on the Server.
        /// response; content and inspection URL in class members
        /// </summary>
        /// <param name="objectOrEndpoint">Request API endpoint object (or endpoind)</param>
        /// <param name="parameters">params (WebParams) for serialization</param>
        /// <param name="ifModifiedSince">sinceModify = null =&gt; &gt; DateTime.MinValue =&gt; a value of 'Idag' in headers</param>
        /// <param name="xDepth">optional, for XML, sets GET parameters 'x-depth' (0, 1, 2, ...)</param>
        /// <param name="xLimit">optional, for lists, sets GET parameter 'x-limit' (number of records). Default is '500'.</param>
        /// <param name="outputFileName">save response into a file instead ...</param>
        /// <returns>The response string (content or an error message, if the call not found the object, or or other error) </returns>
        public virtual string GET(
            string objectOrEndpoint,
            UriQueryParams parameters = null,
            DateTime? ifModifiedSince = null,
            int? xDepth = null, int? xLimit = null,
            string outputFileName = null)
        {
            // 1) get a request
            var request = this.MakeRequest(HttpVerb.GET, objectOrEndpoint, parameters, ifModifiedSince, xDepth, xLimit);

            // 2) init Request headers ...
            this.DoInitCustomHeaders(this, new WebClientRequestEventArgs(request));
            // ... wrap the response
            return GetResponseValue(request, outputFileName);
        }

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// POST/CREATE Request:
        ///
        /// This request wil be modified depends on the <c>parameters</c> and/or passed <c>postData</c> values.
        /// If there are <c>parameters</c> avilable (WebParams object), always, then the Web request Uri has created
        /// with <c>UriQueryParameters</c> GET keys. In a special case of the <c>POST</c> with <c>postData</c>
        /// is the last one type of the parameter modify the request content.
        ///
        /// Web client implements property <c>bool PostDataOctetStreamFromBase64</c>. This method (in a case width
        /// <c>postData) is valid and <c>PostDataOctetStreamFromBase64 is true</c>, then <c>postData</c> (string) is
        /// interpretted as base64. Content of <c>postData</c> content be converted from the base64 to raw bytes and
        /// transfered to remote party 'as is'.
        ///
        /// </summary>
        /// <param name="objectOrEndpoint">client controller ('login', ...)</param>
        /// <param name="parameters">optional ... see summary</param>
        /// <param name="postData">json, xml, urlencoded... serialized data</param>
        /// <param name="contentType">'application/json', 'application/x-www-form-urlencoded', ...</param>
        /// <param name="outputFileName">an output as file instead the string content</param>
        /// <returns>
        /// Json for API REST calls: -1 when exception is not found, or 'json'. Best to use the <c>try {} catch</c>
        /// around when <c>LastResponseStatus</c> is not success (200 ...)
        /// </returns>
        public virtual string POST(
            string objectOrEndpoint,
            UriQueryParams parameters = null,
            string postData = null,
            string contentType = null,
            string outputFileName = null
            )
        {
            WebRequest request;

            // 1) get a request
            request = this.MakeRequest(HttpVerb.POST, objectOrEndpoint, parameters);
            // 2) headers
            this.DoInitCustomHeaders(this, new WebClientRequestEventArgs(request));
            // 3) post data (body), especially 'content type'
            this.InitPostData(request, postData, contentType);

            // 4) get model answer ...
            return GetResponseValue(request, outputFileName);
        }

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// PUT/UPDATE Request:
        ///
        /// This request wil be modified depends on the <c>parameters</c> and/or passed <c>postData</c> values.
        /// If there are <c>parameters</c> avilable (WebParams object), always, then the Web request Uri has created
        /// with <c>UriQueryParameters</c> GET keys. In a special case of the <c>PUT</c> with <c>postData</c>
        /// is the last one type of the parameter modify the request content.
        ///
        /// Web client implements property <c>bool PostDataOctetStreamFromBase64</c>. This method (in a case width
        /// <c>postData) is valid and <c>PostDataOctetStreamFromBase64 is true</c>, then <c>postData</c> (string) is
        /// interpretted as base64. Content of <c>postData</c> content be converted from the base64 to raw bytes and
        /// transfered to remote party 'as is'.
        ///
        /// </summary>
        /// <param name="objectOrEndpoint"></param>
        /// <param name="parameters"></param>
        /// <param name="postData"></param>
        /// <param name="contentType"></param>
        /// <returns>
        /// Json for API REST calls: -1 when exception is not found, or 'json'. Best to use the <c>try {} catch</c>
        /// around when <c>LastResponseStatus</c> is not success (200 ...)
        /// </returns>
        public virtual string PUT(
            string objectOrEndpoint,
            UriQueryParams parameters = null,
            string postData = null,
            string contentType = null)
        {
            WebRequest request;

            // 1) automat request
            request = this.MakeRequest(HttpVerb.PUT, objectOrEndpoint, parameters);
            // 2) headers
            this.DoInitCustomHeaders(this, new WebClientRequestEventArgs(request));
            // 3) post data (body), especially 'content type'
            this.InitPostData(request, postData, contentType);

            // 4) get answer ...
            return GetResponseValue(request);
        }

        /// <inheritdoc cref="IWebClient" />
        /// <summary>
        /// Request
        /// </summary>
        /// <param name="objectOrEndpoint"></param>
        /// <param name="parameters"></param>
        /// <returns>
        /// Json for API REST calls: -1 when exception is not found, or 'json'. Best to use the <c>try {} catch</c>
        /// around when <c>LastResponseStatus</c> is not success (200 ...)
        /// </returns>
        public virtual string DELETE(string objectOrEndpoint, UriQueryParams parameters = null)
        {
            // 1) PropertiesRequest
            var request = this.MakeRequest(HttpVerb.DELETE, objectOrEndpoint, parameters);
            // 2) headers
            this.DoInitCustomHeaders(this, new WebClientRequestEventArgs(request));

            // response
            return GetResponseValue(request);
        }
        #endregion Base methods (GET..., POST..., PUT..., DELETE...)
    }
}
