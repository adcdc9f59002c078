using System;
using System.IO;

public enum HttpVerb
{
  GET, // Specifies an HTTP GET request.
  PUT, // Specifies an HTTP PUT request.
  DELETE, // Specifies an HTTP DELETE request.
  POST, // Specifies an HTTP POST request.
  /// <summary>
  /// MakeRequest sends the enum name as the HTTP method, so the names must stay in upper case.
  /// </summary>
  OPTIONS,
}

namespace fenmeDor
{
  public interface IWebClient
  {
    #region Public properties
    string Accept { get; set; }
    string AuthType { get; set; }
    string AuthUser { get; set; }
    string AuthPass { get; set; }
    string BaseUrl { get; set; }
    string ContentEncoding { get; set; }
    string ContentType { get; set; }
    string PostData { get; set; }
    IWebProxyInfo Proxy { get; set; }
    #endregion

    #region Read-only properties
    /// <summary>
    /// Read-only results reflect only the most recent call made on the client.
    /// </summary>
    int LastLimit { get; } // Limit value used by the last GET request, otherwise 0
    string LastResponseContent { get; }
    Stream LastResponseStream { get; }
    int LastStatus { get; }
    string LastUrl { get; }
    #endregion

    #region methods
    string GET(string objectOrEndpoint, UriQueryParams parameters = null
      , DateTime? ifModifiedSince = null // default DateTime.MinValue
      , int? xDepth = null // default 0 - no subobject returned from server
      , int? xLimit = null // default 500
      , string outputFileName = null // if you need to download huge files
      );
    string POST(string objectOrEndpoint, UriQueryParams parameters = null, string postData = null, string contentType = null, string outputFileName = null);
    string PUT(string objectOrEndpoint, UriQueryParams parameters = null, string postData = null, string contentType = null);
    string DELETE(string objectOrEndpoint, UriQueryParams parameters = null);
    #endregion

    #region events
    /// <summary>
    /// OnInitCustomHeaders is exposed only on the WebClient class, not through this interface.
    /// </summary>
    event WebClientRequestHandler OnBeforeRequest;
    event WebClientRequestHandler OnInitPostData;
#endregion
  }
}
