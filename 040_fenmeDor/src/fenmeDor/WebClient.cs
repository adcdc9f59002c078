using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;

namespace fenmeDor
{
  /// <summary>
  /// Holds one request's settings and the last response, so a single instance is not meant for
  /// concurrent calls; each call overwrites the previous result.
  /// </summary>
  public class WebClient : IWebClient
  {
    #region Private fields
    private string _header_Accept;
    private readonly IWebProxyInfo _proxy = new WebProxyInfo();
    #region Last Response
    /// <summary>
    /// Snapshot of the most recent response; Reset runs at the start of every GetResponseValue, so
    /// nothing from an earlier call survives into the next one.
    /// </summary>
    internal class LastResponseInfo
    {
      public LastResponseInfo()
      {
        this.Reset();
      }
      public void Reset()
      {
        this.characterSet = null;
        this.content = null;
        this.contentEncoding = null;
        // A fresh MemoryStream each reset, so a caller still holding the previous
        // LastResponseStream keeps that old data rather than seeing it overwritten.
        this.contentStream = new MemoryStream();
        this.contentType = null;
        this.headers.Clear();
        this.status = null;
      }
      //
      public string characterSet;
      private string _content;
      public string content { get { return this._content; } internal set { this._content = value; } }
      public string contentEncoding;
      public Stream contentStream;
      /// <summary>
      /// Reports the buffered body size in bytes, or 0 when no stream is set.
      /// </summary>
      public long contentLength { get { return this.contentStream != null ? this.contentStream.Length : 0; } }
      public string contentType;
      public WebHeaderCollection headers = new WebHeaderCollection();
      public Nullable<int> status;
    }
    private readonly LastResponseInfo _lastResponse = new LastResponseInfo();
    #endregion
    #endregion

    #region Public properties

    /// <summary>
    /// Accept header
    /// </summary>
    public virtual string Accept
    {
      get { return this._header_Accept; }
      set { this._header_Accept = value; }
    }

    /// <summary>
    /// Authentication type: BASIC, DIGEST or NONE
    /// Default: BASIC
    /// </summary>
    public virtual string AuthType
    {
      // An unset value reads as "Basic", which matches the constructor's default.
      get { return this._authType ?? "Basic"; }
      set
      {
        // Null or whitespace is stored as is and then reads back as "Basic"; any other unknown
        // text becomes "Basic" too, so only "Basic", "Digest" or "None" reach the credential
        // cache.
        this._authType = value; // set it raw first, then - if possible - normalize it
        if (!string.IsNullOrWhiteSpace(value))
        {
          if (value.ToUpper() == "NONE") this._authType = "None";
          else if (value.ToUpper() == "DIGEST") this._authType = "Digest";
          else this._authType = "Basic"; // always rewrite value
        }
      }
    }
    private string _authType;

    public virtual string AuthUser
    {
      get { return this._authUser ?? string.Empty; }
      set { this._authUser = value; }
    }
    private string _authUser;
    public virtual string AuthPass
    {
      get { return this._authPass ?? string.Empty; }
      set { this._authPass = value; }
    }
    private string _authPass;

    /// <summary>
    /// Base URL of API, used to call many different requests to the same server
    /// 
    /// IMPORTANT: do not finish with '/' character
    /// </summary>
    public virtual string BaseUrl
    {
      // The endpoint is appended by plain concatenation, so a trailing '/' here and a leading '/'
      // on the endpoint give a double slash.
      get { return this._baseUrl ?? string.Empty; }
      set { this._baseUrl = value; }
    }
    private string _baseUrl;

    /// <summary>
    /// Charset used for POST data
    /// 
    /// Default: windows-1250
    /// </summary>
    public virtual string ContentEncoding
    {
      get
      {
        // Whitespace counts as unset, so the fallback charset is used instead of
        // Encoding.GetEncoding failing on a blank name.
        return !string.IsNullOrWhiteSpace(this._contentEncoding)
          ? this._contentEncoding
          : "windows-1250";
      }
      set { this._contentEncoding = value; }
    }
    private string _contentEncoding;

    /// <summary>
    /// Represents string value of HTTP Content-Type header value
    /// 
    /// Default "text/xml"
    /// </summary>
    public virtual string ContentType
    {
      get { return this._contentType ?? "text/xml"; }
      set { this._contentType = value; }
    }
    private string _contentType;

    /// <summary>
    /// Data posted to the server
    /// </summary>
    public virtual string PostData
    {
      get { return this._postData ?? string.Empty; }
      set { this._postData = value; }
    }
    private string _postData;

    /// <summary>
    /// Final target URL
    /// </summary>
    private string _lastUrl;

    /// <summary>
    /// Proxy information
    /// </summary>
    public virtual IWebProxyInfo Proxy
    {
      get { return this._proxy; }
      // Copies the values into the existing proxy object instead of replacing the reference;
      // assigning null clears every setting.
      set { this._proxy.Assign(value); }
    }

    private Nullable<int> _lastLimit;

    /// <summary>
    /// Timeout in milliseconds
    /// </summary>
    public virtual int Timeout
    {
      get { return this._timeout; }
      set { this._timeout = value; }
    }
    private int _timeout;
    #endregion

    #region Public: read-only properties

    /// <summary>
    /// Limit value used by the last GET request, otherwise 0
    /// </summary>
    public virtual int LastLimit
    {
      // Reset to null on every MakeRequest and set only for GET, so it reads 0 after POST, PUT or
      // DELETE.
      get { return this._lastLimit.GetValueOrDefault(0); }
    }

    /// <summary>
    /// Last response value
    /// </summary>
    public virtual string LastResponseContent
    {
      get { return this._lastResponse.content ?? string.Empty; }
    }

    /// <summary>
    /// Last response stream
    /// </summary>
    public virtual Stream LastResponseStream
    {
      get { return this._lastResponse.contentStream; }
    }

    /// <summary>
    /// Last response headers
    /// </summary>
    public virtual WebHeaderCollection LastResponseHeaders
    {
      get { return this._lastResponse.headers; }
    }

    /// <summary>
    /// Last response status
    /// </summary>
    public virtual int LastStatus
    {
      // -1 means no status was captured, for example when the request failed before any response
      // arrived.
      get { return this._lastResponse.status ?? -1; }
    }

    /// <summary>
    /// Last URL, as it was passed to the web server
    /// </summary>
    public virtual string LastUrl { get { return this._lastUrl ?? string.Empty; } }
    #endregion

    #region de/constructors
    public WebClient() { }

    public WebClient(string baseUrl, string user, string pass, string authType = "Basic")
    {
      //
      this.BaseUrl = baseUrl;
      this.AuthUser = user;
      this.AuthPass = pass;
      this.AuthType = authType;
    }
    #endregion

    #region event handlers (public)

    /// <summary>
    /// (PUBLIC) Event called before preparing request 
    /// </summary>
    public event WebClientRequestHandler OnBeforeRequest;
    /// <summary>
    /// The sender argument is ignored; handlers always receive this client as sender.
    /// </summary>
    protected virtual void DoBeforeRequest(object sender, WebClientRequestEventArgs data) { if(this.OnBeforeRequest != null) this.OnBeforeRequest(this, data); }

    /// <summary>
    /// (PUBLIC) Event called before init custom header on request object
    /// </summary>
    public event WebClientRequestHandler OnInitCustomHeaders;
    protected virtual void DoInitCustomHeaders(object sender, WebClientRequestEventArgs data) { if (data != null && this.OnInitCustomHeaders != null) this.OnInitCustomHeaders(this, data); }

    /// <summary>
    /// (PUBLIC) Event called when client might want to alter post data before writing it to the request
    /// </summary>
    public event WebClientRequestHandler OnInitPostData;
    /// <summary>
    /// Handlers see the current PostData in data.PostData; setting it to null keeps the current
    /// data, and any other value, including an empty string, replaces it.
    /// </summary>
    protected virtual void DoInitPostData(object sender, WebClientRequestEventArgs data)
    {
      if (data != null && this.OnInitPostData != null)
      {
        data.PostData = this.PostData;
        this.OnInitPostData(this, data); // fires!
        if (data.PostData != null) this.PostData = data.PostData;
      }
    }
    #endregion

    #region (protected) support methods

    /// <summary>
    /// Builds the request and sets its headers but sends nothing; the body, when there is one, is
    /// written later by InitPostData.
    /// </summary>
    protected virtual WebRequest MakeRequest(HttpVerb method, string objectOrEndpoint
      , UriQueryParams parameters = null
      , DateTime? ifModifiedSince = null
      , int? xDepth = null
      , int? xLimit = null
      )
    {
      // BaseUrl and the endpoint are joined before the query is merged, so a query already in the
      // endpoint is kept and the new parameters are appended after it.
      var uri = UriQueryParams.Combine(url: this._lastUrl = (this.BaseUrl + (objectOrEndpoint ?? string.Empty)), parameters: parameters, replaceQueryString: false);
      // Holds the final escaped address including the query.
      this._lastUrl = uri.AbsoluteUri;
      //
      // clear data
      this._lastLimit = null;
      //
      //
      WebRequest webRequest;
      // file: URIs get a FileWebRequest with none of the HTTP headers, authentication or proxy
      // settings below.
      if (uri.IsFile) 
        // Example:
        // file://c$/Temp/feed.xml
        webRequest = (FileWebRequest)WebRequest.Create(uri);
      else
        // Example: http://domain.example/any-valid-endpoint.php
        webRequest = (HttpWebRequest)WebRequest.Create(uri);
      //
      if(uri.IsFile == false)
      {
        var httpWebRequest = webRequest as HttpWebRequest;
        //
        if (!string.IsNullOrWhiteSpace(this.Accept))
          httpWebRequest.Accept = this.Accept;

        //
        // API Authentication
        //
        {
          if (this.Timeout > 0)
            httpWebRequest.Timeout = this.Timeout;

          // Credentials are added only when both user and password are non-blank; with either
          // missing the request goes out anonymously.
          if (!string.IsNullOrWhiteSpace(this.AuthUser) && !string.IsNullOrWhiteSpace(this.AuthPass))
          {
            var credentialCache = new CredentialCache();
            // Scoped to scheme, host and port only, so the same credential covers every path on
            // that server.
            credentialCache.Add(new Uri(uri.GetLeftPart(UriPartial.Authority)), this.AuthType, new NetworkCredential(this.AuthUser, this.AuthPass));
            webRequest.PreAuthenticate = true;
            webRequest.Credentials = credentialCache;
          }
        }
        // The X-Limit and X-Depth headers are sent only with GET.
        if (method == HttpVerb.GET)
        {
          // special Headers for GET

          httpWebRequest.IfModifiedSince = ifModifiedSince ?? DateTime.MinValue; // default DateTime.MinValue

          // X-Limit (default is 500)
          if (xLimit.GetValueOrDefault(0) <= 0)
            xLimit = 500; // default
          // Keeps the limit actually sent after defaulting; for example xLimit 0 or null sends 500
          // and LastLimit reads 500.
          this._lastLimit = xLimit; // remember always!
          httpWebRequest.SetXLimit(xLimit.Value);

          // X-Depth (range: 0 - 2)

          if (xDepth.GetValueOrDefault(0) > 0)
            httpWebRequest.SetXDepth(xDepth.Value);
        }

        // X-FullResult=1 is always sent for PUT and POST so that the response carries the result
        // body.
        if (method == HttpVerb.PUT || method == HttpVerb.POST)
        {
          // These are special headers for PUT/POST
          //
          // X-FullResult (range: 0-1, default is 0)
          httpWebRequest.SetXFullResult(true); // required! default = 0, mostly we need to parse response
        }

        webRequest.Method = method.ToString();
        // Starts at 0 for requests without a body; InitPostData overwrites it with the real byte
        // count when there is data to send.
        webRequest.ContentLength = 0;
        webRequest.ContentType = this.ContentType;
        //
        // if any...
        webRequest.Proxy = this.Proxy.GetWebProxy();
      }
      //
      return webRequest;
    }
    /// <summary>
    /// Support method to set POST/PUT data
    /// </summary>
    /// <param name="request"></param>
    /// <param name="postData"></param>
    /// <param name="contentType"></param>
    protected virtual void InitPostData(WebRequest request, string postData, string contentType)
    {
      // A contentType passed in also replaces the client's ContentType, so later requests keep
      // using it.
      if (contentType != null)
        request.ContentType = this.ContentType = contentType;

      // A null postData keeps the PostData left from an earlier call; only a non-null value
      // replaces it.
      if (postData != null)
        this.PostData = postData;

      //
      this.DoInitPostData(this, new WebClientRequestEventArgs(request)); // fire customization post processing

      // When there is no body, nothing is written and ContentLength stays 0.
      if (!string.IsNullOrEmpty(this.PostData))
      {
        // UTF-8 is used only when ContentEncoding names UTF-8; otherwise the named charset,
        // "windows-1250" by default, encodes the body, and an unknown name makes GetEncoding
        // throw.
        Encoding encoding = new UTF8Encoding();
        if (!string.IsNullOrWhiteSpace(this.ContentEncoding) && this.ContentEncoding.ToUpper() != "UTF-8")
          encoding = Encoding.GetEncoding(this.ContentEncoding);

        var buffer = encoding.GetBytes(this.PostData);
        // Must be set before GetRequestStream opens the stream; afterwards the length can no
        // longer be changed.
        request.ContentLength = buffer.Length;
        using (var requestStream = request.GetRequestStream())
        {
          requestStream.Write(buffer, 0, buffer.Length);
        }
      }
    }
    /// <summary>
    /// Support method to get server response
    /// </summary>
    /// <param name="request"></param>
    /// <param name="outputFileName">if output file is defined then stream is saved to this file and its name is returned</param>
    /// <returns></returns>
    protected virtual string GetResponseValue(WebRequest request, string outputFileName = null)
    {
      // Also gives a new stream, so the file-saving path writes only this response.
      this._lastResponse.Reset(); // initialize
      //
      try
      {
        // POST and PUT already raised OnInitCustomHeaders before writing the body, where headers
        // could still change; skipping them here keeps the event from firing twice.
        if (request.Method != HttpVerb.PUT.ToString()
          && request.Method != HttpVerb.POST.ToString()
          )
        {
          // Init Headers (for each POST/GET)
          this.DoInitCustomHeaders(this, new WebClientRequestEventArgs(request));
        }
        //
        // Event! Set anything what you need here...
        this.DoBeforeRequest(this, new WebClientRequestEventArgs(request));
        //
        //
        using (var response = request.GetResponse())
        {
          //
          this._lastResponse.contentType = response.ContentType;
          //
          if (response is FileWebResponse)
          {
            // A file response has no status code, so a successful read is recorded as 200.
            this._lastResponse.status = 200;
          }
          else if (response is HttpWebResponse)
          {
            this._lastResponse.characterSet = ((HttpWebResponse)response).CharacterSet;
            this._lastResponse.contentEncoding = ((HttpWebResponse)response).ContentEncoding;

            this._lastResponse.status = (int)((HttpWebResponse)response).StatusCode;
            // Any success code other than 200, such as 201 or 204, is also treated as a failure;
            // the status is already stored when the exception is thrown.
            if (this._lastResponse.status != (int)HttpStatusCode.OK)
              throw new ApplicationException(string.Format("Request failed. Received HTTP {0}", this.LastStatus));
          }
          //
          //
          using (var responseStream = response.GetResponseStream())
          {
            if (responseStream != null)
              responseStream.CopyTo(this._lastResponse.contentStream);
          }
          // Rewind so the text read or the file save below starts at the first byte.
          this._lastResponse.contentStream.Position = 0;
          //
          //
          if (string.IsNullOrWhiteSpace(outputFileName)) // NO file?
            this._lastResponse.content = this._lastResponse.contentStream.ReadToEnd_str(); // string or empty string returned when no data is available
          else
          { // YES file
            // The whole body is already buffered in memory, so a large download is held in memory
            // in full before it is written to disk.
            this._lastResponse.contentStream.SaveToFile(outputFileName);
            // In file mode the returned value is the file name, not the body.
            this._lastResponse.content = outputFileName; // remember just filename
          }
          //
          this._lastResponse.headers.Add(response.Headers); // response headers
        }
        //
        return this._lastResponse.content;
      }
      catch (WebException exception)
      {
        // The error body and headers are kept so callers can inspect LastResponseContent and
        // LastStatus after catching the exception.
        if (exception.Response != null)
        {
          this._lastResponse.contentType = exception.Response.ContentType;

          var httpResponse = exception.Response as HttpWebResponse;
          if (httpResponse != null)
          {
            this._lastResponse.characterSet = httpResponse.CharacterSet;
            this._lastResponse.contentEncoding = httpResponse.ContentEncoding;
            this._lastResponse.status = (int)httpResponse.StatusCode;
          }

          using (var responseStream = exception.Response.GetResponseStream())
          {
            if (responseStream != null)
            {
              responseStream.CopyTo(this._lastResponse.contentStream);
              this._lastResponse.contentStream.Position = 0;
              this._lastResponse.content = this._lastResponse.contentStream.ReadToEnd_str(); // string or empty string returned when no data is available
            }
          }
          // Clearing first replaces any headers added before the failure.
          this._lastResponse.headers.Clear();
          this._lastResponse.headers.Add(exception.Response.Headers);
        }
        //
        throw exception;
      }
      finally
      {
        // Leaves LastResponseStream at position 0 on both success and failure, ready to be read
        // again.
        this._lastResponse.contentStream.Position = 0;
      }
    }
    #endregion
    #region HTTP methods

    /// <summary>
    /// Method to Get information
    /// </summary>
    /// <param name="objectOrEndpoint"></param>
    /// <param name="ifModifiedSince"></param>
    /// <param name="xDepth">Niesúvisí, ukazuje kolko úrovni pod-objektov vrati server v odpovedi. Default(0): žiaden pod-objekt sa nebude vraciat</param>
    /// <param name="xLimit">Limit sa využíva len pri dopyte na typy objektov, ktoré sú ukážkovo v prílohe 1 requestu, pri ostatných je vyhodnotený príslušným API EndPointom ako nepoužitý. Celkový počet vrátených výsledkov z filtra musí byť vždy =/< ako hodnota limitu</param>
    /// <param name="outputFileName"></param>
    /// <param name="parameters">limitation parameters for query</param>
    /// <returns></returns>
    public virtual string GET(string objectOrEndpoint
      , UriQueryParams parameters = null
      , DateTime? ifModifiedSince = null // default DateTime.MinValue
      , int? xDepth = null // default 0 - no subobject returned from server
      , int? xLimit = null // default 500
      , string outputFileName = null // if you need to download huge files
      )
    {
      // ~GET + X-Limit: 500 Interface
      return this.GetResponseValue(this.MakeRequest(method: HttpVerb.GET
        , objectOrEndpoint: objectOrEndpoint
        , parameters: parameters
        , ifModifiedSince: ifModifiedSince
        , xDepth: xDepth
        , xLimit: xLimit
        )
        , outputFileName: outputFileName
        );
    }

    /// <summary>
    /// Method to Upsert (insert if new or update existing) information
    /// </summary>
    /// <param name="objectOrEndpoint"></param>
    /// <param name="postData"></param>
    /// <param name="contentType">Content-Type: application/xml;charset=windows-1250</param>
    /// <param name="outputFileName"></param>
    /// <param name="parameters">limitation parameters for query</param>
    /// <returns></returns>
    public virtual string POST(string objectOrEndpoint, UriQueryParams parameters = null, string postData = null, string contentType = null, string outputFileName = null)
    {
      // POST Interface, posielanie aj aktualizacia
      var request = this.MakeRequest(method: HttpVerb.POST, objectOrEndpoint: objectOrEndpoint, parameters: parameters);
      // Fired here, before the body is written, because headers cannot be changed once the request
      // stream is open.
      this.DoInitCustomHeaders(this, new WebClientRequestEventArgs(request));
      this.InitPostData(request, postData: postData, contentType: contentType);
      return this.GetResponseValue(request, outputFileName);
    }

    /// <summary>
    /// Method to Update existing information
    /// </summary>
    /// <param name="objectOrEndpoint"></param>
    /// <param name="postData"></param>
    /// <param name="contentType">Content-Type: application/xml;charset=windows-1250</param>
    /// <param name="parameters">limitation parameters for query</param>
    /// <returns></returns>
    public virtual string PUT(string objectOrEndpoint, UriQueryParams parameters = null, string postData = null, string contentType = null)
    {
      // PUT Interface, iba aktualizacia
      var request = this.MakeRequest(method: HttpVerb.PUT, objectOrEndpoint: objectOrEndpoint, parameters: parameters);
      // Fired here, before the body is written, because headers cannot be changed once the request
      // stream is open.
      this.DoInitCustomHeaders(this, new WebClientRequestEventArgs(request));
      this.InitPostData(request, postData: postData, contentType: contentType);
      return this.GetResponseValue(request);
    }

    /// <summary>
    /// Method to Delete information
    /// </summary>
    /// <param name="objectOrEndpoint"></param>
    /// <returns></returns>
    public virtual string DELETE(string objectOrEndpoint, UriQueryParams parameters = null)
    {
      // No body and no custom-header step before sending; OnInitCustomHeaders fires inside
      // GetResponseValue instead.
      return this.GetResponseValue(this.MakeRequest(method: HttpVerb.DELETE, objectOrEndpoint: objectOrEndpoint, parameters: parameters));
    }
    #endregion
  }
}
