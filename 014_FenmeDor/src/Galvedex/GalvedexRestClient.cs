/*
 * Supplies the data passed with a request event, plus helpers for the custom X-Depth,
 * X-FullResult, X-Limit and X-Version headers on an HttpWebRequest. The setters normalise their
 * input before writing a header, and the getters return the raw header text.
 */
using System;
using System.Net;

namespace Galvedex
{
    #region Class GalvedexRestClientRequestEventArgs - Event arguments for the request event.

    public class GalvedexRestClientRequestEventArgs : EventArgs
    {
        #region Properties

        /// <summary>
        /// Method and Url are read from Request on each access, so they reflect the request as it
        /// is at that moment.
        /// </summary>
        public string   Method  { get { return Request.Method; } }
        public string   Url     { get { return Request.RequestUri.AbsoluteUri; } }
        public string   PostData { get; set; }
        public HttpWebRequest   Request { get; internal set; }

        #endregion

        #region Constructor

        public GalvedexRestClientRequestEventArgs(HttpWebRequest request)
        {
            Request   = request;
            PostData  = null;
        }

        #endregion
    } //Class GalvedexRestClientRequestEventArgs

    #endregion

    public static class GalvedexRestClientExtentions
    {
        /// <summary>
        /// Each getter returns null when the header has not been set, as WebHeaderCollection.Get
        /// does for a missing name.
        /// </summary>
        public static string GetXDepth(this HttpWebRequest request)
        {
            return request.Headers.Get("X-Depth");
        }
        public static string GetXFullResult(this HttpWebRequest request)
        {
            return request.Headers.Get("X-FullResult");
        }
        public static string GetXLimit(this HttpWebRequest request)
        {
            return request.Headers.Get("X-Limit");
        }
        public static string GetXVersion(this HttpWebRequest request)
        {
            return request.Headers.Get("X-Version");
        }
        /// <summary>
        /// A zero or negative depth is sent as "0": -3 gives "0" and 5 gives "5". SetXLimit clamps
        /// the same way.
        /// </summary>
        public static void SetXDepth(this HttpWebRequest request, int depth)
        {
            request.Headers.Set("X-Depth", depth <= 0 ? "0" : depth.ToString());
        }
        /// <summary>
        /// The flag is sent as "1" for true and "0" for false.
        /// </summary>
        public static void SetXFullResult(this HttpWebRequest request, bool fullResult)
        {
            request.Headers.Set("X-FullResult", fullResult ? "1" : "0");
        }
        public static void SetXLimit(this HttpWebRequest request, int limit)
        {
            request.Headers.Set("X-Limit", limit <= 0 ? "0" : limit.ToString());
        }
        /// <summary>
        /// Versions at or below 1 are sent as "1": 0 gives "1" and 3 gives "3". Called with no
        /// argument, the header is "1".
        /// </summary>
        public static void SetXVersion(this HttpWebRequest request, int version = 1)
        {
            request.Headers.Set("X-Version", version <= 1 ? "1" : version.ToString());
        }
    }
}
