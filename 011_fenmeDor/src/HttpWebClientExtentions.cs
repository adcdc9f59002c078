/*
 * Reads and writes request headers on HttpWebRequest objects, including the custom X-Depth,
 * X-FullResult and X-Limit headers, and builds query strings. UriQueryParams gathers name/value
 * pairs from several input shapes. Combine merges those pairs with a URI's existing query. As its
 * last step, Combine calls UrlEncode and puts the result into UriBuilder.Query. Given a null
 * request or URI, every helper here returns null or does nothing instead of throwing.
 */
using System.Collections.Specialized;

namespace fenmeDor
{
    public static class HttpWebClientExtentions
    {
        public static string GetHeaders(this System.Net.HttpWebRequest request)
        {
            // With a null request the format argument is null, so the result is an empty string,
            // not null. Otherwise the result is the header collection's own text form.
            return string.Format("{0}", request?.Headers);
        }

        public static string GetHeadersKeyValue(this System.Net.HttpWebRequest request, string keyName)
        {
            // Returns null both for a null request and for a header that is not present.
            return request == null ? null : request.Headers?.Get(keyName);
        }

        public static string GetXDepth(this System.Net.HttpWebRequest request)
        {
            return request == null ? null : request.Headers?.Get("X-Depth");
        }

        public static string GetXFullResult(this System.Net.HttpWebRequest request)
        {
            return request == null ? null : request.Headers?.Get("X-FullResult");
        }

        public static string GetXLimit(this System.Net.HttpWebRequest request)
        {
            return request == null ? null : request.Headers?.Get("X-Limit");
        }

        public static void SetHeadersKeyValue(this System.Net.HttpWebRequest request, string keyName, string keyValue)
        {
            if (request != null)
                request.Headers?.Set(keyName, keyValue);
        }

        /// <summary>
        /// Zero and negative depths are sent as "0". Set replaces any earlier value for the header
        /// rather than adding a second one.
        /// </summary>
        public static void SetXDepth(this System.Net.HttpWebRequest request, int depth)
        {
            if (request != null)
                request.Headers?.Set("X-Depth", depth <= 0 ? "0" : depth.ToString());
        }

        /// <summary>
        /// The flag is sent as "1" or "0", not as "true" or "false".
        /// </summary>
        public static void SetXFullResult(this System.Net.HttpWebRequest request, bool fullResult)
        {
            if (request != null)
                request.Headers?.Set("X-FullResult", fullResult ? "1" : "0");
        }

        public static void SetXLimit(this System.Net.HttpWebRequest request, int limit)
        {
            if (request != null)
                request.Headers?.Set("X-Limit", limit <= 0 ? "0" : limit.ToString());
        }
    }

    public class UriQueryParams : NameValueCollection
    {
        public UriQueryParams() : base() { }

        /// <summary>
        /// Values are stored as their ToString() text. A null value is passed on as null, which
        /// leaves the key with no values, so UrlEncode later writes it as a bare "name=".
        /// </summary>
        public void Add(string key, object value)
        {
            base.Add(key, value == null ? null : value.ToString());
        }

        /// <summary>
        /// Each row is a key followed by its values, so {"tag","a","b"} adds tag=a and tag=b. Null
        /// or empty rows are skipped, and a one-element row adds nothing.
        /// </summary>
        public void Add(string[][] parameters)
        {
            if (parameters == null)
                return;
            foreach (string[] opts in parameters)
            {
                if (opts == null || opts.Length == 0)
                    continue;
                string op = opts[0];
                for (int i = 1; i < opts.Length; i++)
                    Add(op, opts[i]);
            }
        }

        public void Add(System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> parameters)
        {
            if (parameters != null)
                foreach (System.Collections.Generic.KeyValuePair<string, object> kvp in parameters)
                    Add(kvp.Key, kvp.Value);
        }

        public void Add(System.Collections.Generic.Dictionary<string, object> parameters)
        {
            if (parameters != null)
                foreach (System.Collections.Generic.KeyValuePair<string, object> kvp in parameters)
                    Add(kvp.Key, kvp.Value);
        }

        /// <summary>
        /// Existing query values come first, and new ones are appended under the same key, so
        /// "?a=1" combined with a=2 gives "?a=1&amp;a=2". With replaceQueryString the old query is
        /// dropped. An empty result removes the query entirely.
        /// </summary>
        public static System.Uri Combine(System.Uri uri, UriQueryParams parameters, bool replaceQueryString = false, bool clearEmptyParams = false)
        {
            if (uri == null)
                return null;

            UriQueryParams qparams = new UriQueryParams();
            if (!replaceQueryString)
                qparams.Add(System.Web.HttpUtility.ParseQueryString(uri.Query));
            if (parameters != null)
                qparams.Add(parameters);
            return new System.UriBuilder(uri) { Query = qparams.UrlEncode(clearEmptyParams) ?? "" }.Uri;
        }

        public static System.Uri Combine(string url, UriQueryParams parameters, bool replaceQueryString = false, bool clearEmptyParams = false)
        {
            // A blank URL gives null. A non-blank string that is not an absolute URI makes the Uri
            // constructor throw.
            return string.IsNullOrWhiteSpace(url) ? null : UriQueryParams.Combine(new System.Uri(url), parameters, replaceQueryString, clearEmptyParams);
        }

        public static System.Uri Combine(System.Uri uri, string name, object value, bool replaceQueryString = false, bool clearEmptyParams = false)
        {
            // The collection initializer resolves to the Add(string, object) overload, so the
            // value is converted to text the same way as in the other additions.
            UriQueryParams parameters = new UriQueryParams { { name, value } };
            return UriQueryParams.Combine(uri, parameters, replaceQueryString, clearEmptyParams);
        }

        /// <summary>
        /// Keys and values are encoded with HttpUtility.UrlEncode, so key "q" with value "a b"
        /// becomes "q=a+b". Pairs are joined with '&amp;' in collection order, and each value of a
        /// key repeats its "name=".
        /// </summary>
        public string UrlEncode(bool clearEmptyParams = false)
        {
            if (this == null)
                return null;

            if (this.Count <= 0)
                return string.Empty;

            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            for (int i = 0; i < this.Count; i++)
            {
                string pName = System.Web.HttpUtility.UrlEncode(this.GetKey(i));
                // A null or blank key gives no "name=" prefix. For example, ParseQueryString
                // stores a bare token like "?flag" under a null key, and it is written back as
                // just "flag". With clearEmptyParams such keys are dropped.
                string pNameEncoded = !string.IsNullOrWhiteSpace(pName) ? pName + "=" : string.Empty;
                if (clearEmptyParams && string.IsNullOrWhiteSpace(pNameEncoded))
                    continue;

                string[] pValues = this.GetValues(i);
                if (pValues == null || pValues.Length == 0)
                {
                    // Without clearEmptyParams, a key with no values still appears as "name=", so
                    // it is not lost from the query.
                    if (!clearEmptyParams)
                    {
                        if (builder.Length > 0)
                            builder.Append('&');
                        builder.Append(pNameEncoded);
                    }
                }
                else
                {
                    for (int j = 0; j < pValues.Length; j++)
                    {
                        pName = System.Web.HttpUtility.UrlEncode(pValues[j]);
                        // Empty or blank values are skipped only under clearEmptyParams. Otherwise
                        // they produce "name=" with nothing after it.
                        if (clearEmptyParams && string.IsNullOrWhiteSpace(pName))
                            continue;

                        if (builder.Length > 0)
                            builder.Append('&');
                        builder.Append(pNameEncoded);
                        builder.Append(pName);
                    }
                }
            }
            return builder.ToString();
        }
    }
}
