/*
 * Declares the HTTP verbs a client can send and a COM-visible client contract. The contract covers
 * connection and authentication settings, a proxy, read-only results of the most recent request,
 * two request hooks, and one method per verb.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace fenmeDor
{
    public enum HttpVerb
    {
        /// <summary>
        /// WebClient turns these names into the HTTP method text with ToString(), so renaming a
        /// member changes what goes on the wire.
        /// </summary>
        GET,
        PUT,
        DELETE,
        POST,
        OPTIONS
    }

    /// <summary>
    /// ממשק לקוח לשיח שרת-לקוח.
    /// </summary>
    [Guid("4322EE65-3638-4353-A1BD-51BEEAC4CFC9")]
    public interface IWebClient
    {
        string Accept { get; set; }
        string AuthType { get; set; }
        string AuthUser { get; set; }
        string AuthPass { get; set; }
        string BaseUrl { get; set; }
        string ContentCharacterSet { get; set; }
        string ContentType { get; set; }
        string PostData { get; set; }

        IWebProxyInfo Proxy { get; set; }

        /// <summary>
        /// These members describe only the most recent request and are overwritten by each call.
        /// </summary>
        int LastLimit { get; }
        string LastResponseContent { get; }
        Stream LastResponseStream { get; }
        int LastStatus { get; }
        string LastUrl { get; }

        event WebClientRequestHandler OnBeforeRequest;
        event WebClientRequestHandler OnInitPostData;

        #region HTTP/REST methods with Query parameters
        /// <summary>
        /// In WebClient, xDepth and xLimit feed the X-Depth and X-Limit headers. When
        /// outputFileName is given, the body is written to that file and its name is returned
        /// instead of the text.
        /// </summary>
        string GET(string objectOrEndpoint, UriQueryParams parameters = null, 
            DateTime? ifModifiedSince = null, int? xDepth = null, int? xLimit = null, string outputFileName = null);

        string POST(string objectOrEndpoint, UriQueryParams parameters = null, 
            string postData = null, string contentType = null, string outputFileName = null);

        string PUT(string objectOrEndpoint, UriQueryParams parameters = null,
            string postData = null, string contentType = null, string outputFileName = null);

        string DELETE(string objectOrEndpoint, UriQueryParams parameters = null, string outputFileName = null);
        #endregion
    }
}
