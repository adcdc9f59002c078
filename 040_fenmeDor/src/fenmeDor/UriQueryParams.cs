/*
 * Builds URI query strings from key/value pairs kept in a NameValueCollection, where one key can
 * carry several values. The Add overloads turn objects, jagged arrays, lists and dictionaries into
 * string entries. Combine merges those entries with a URI's existing query, URL-encodes each key
 * and value, and writes the result back through UriBuilder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.Specialized;

namespace fenmeDor
{
  public class UriQueryParams : NameValueCollection
  {
    #region Constructor = used methods

    public UriQueryParams() { }

    /// <summary>
    /// Values become strings through ToString. A null value registers the key with no values, and
    /// Combine later writes such a key as "key=".
    /// </summary>
    public void Add(string key, object value) { base.Add(key, value != null ? value.ToString() : null); }

    public void Add(string[][] parameters)
    {
      if (parameters != null)
        foreach (string[] item in parameters)
        {
          // Each inner array holds a key followed by its values, so {"a","1","2"} adds a=1 and
          // a=2. An array that holds only a key adds nothing.
          if (item != null && item.Length != 0)
          {
            var itemKey = item[0];
            for (int idx = 1; idx < item.Length; idx++)
              this.Add(itemKey, item[idx]);
          }
        }
    }
    public void Add(List<KeyValuePair<string, object>> parameters)
    {
      if (parameters != null)
        foreach (var item in parameters)
        {
          this.Add(item.Key, item.Value);
        }
    }
    public void Add(Dictionary<string, object> parameters)
    {
      if (parameters != null)
        foreach (var item in parameters)
        {
          this.Add(item.Key, item.Value);
        }
    }
    #endregion


    #region static URL Combine
    public static Uri Combine(Uri uri, UriQueryParams parameters, bool replaceQueryString = false, bool clearEmptyParams = false)
    {
      if (uri == null)
        return null;

      // from old query get values
      var query = new UriQueryParams();

      // The existing query values are added first, and values for a key that is already present
      // are appended rather than replaced.
      if (!replaceQueryString) // if you don't want to replace old query, add old values first
        query.Add(System.Web.HttpUtility.ParseQueryString(uri.Query)); // keep old in new

      if (parameters != null)
        query.Add(parameters); // values of the same key are appended

      // inject dictionary to uri builder
      var uriBuilder = new UriBuilder(uri);
      // When there is nothing to write, the query is cleared rather than left as it was.
      if (query.Count <= 0)
      {
        uriBuilder.Query = string.Empty;
        return uriBuilder.Uri;
      }

      // manual concatenate key pair values
      var sb = new System.Text.StringBuilder();
      for (int idx = 0; idx < query.Count; idx++)
      {
        var key = System.Web.HttpUtility.UrlEncode(query.GetKey(idx));
        // A null key, which ParseQueryString returns for a bare "?flag", gets no "name=" prefix,
        // and clearEmptyParams drops such entries.
        var keyString = !string.IsNullOrEmpty(key) ? key + "=" : string.Empty;
        //
        if (clearEmptyParams && string.IsNullOrEmpty(keyString))
          continue;
        //
        var values = query.GetValues(idx);
        // Example: a=[1,""] plus b with no values gives "a=1&a=&b="; with clearEmptyParams only
        // "a=1" remains.
        if (values != null && values.Length > 0)
        {
          for (var valuesIdx = 0; valuesIdx < values.Length; valuesIdx++)
          {
            // From this point key holds the encoded value, not the key.
            key = System.Web.HttpUtility.UrlEncode(values[valuesIdx]);
            if (clearEmptyParams && string.IsNullOrEmpty(key))
              continue;
            //
            if (sb.Length > 0) // different then first
              sb.Append('&');
            //
            sb.Append(keyString);
            sb.Append(key);
          }
        }
        else if (!clearEmptyParams)
        {
          if (sb.Length > 0) // different then first
            sb.Append('&');
          //
          sb.Append(keyString);
        }
      }
      uriBuilder.Query = sb.ToString();
      //
      return uriBuilder.Uri;
    }
    public static Uri Combine(string url, UriQueryParams parameters, bool replaceQueryString = false, bool clearEmptyParams = false)
    {
      // A null or empty URL returns null, and a relative URL makes the Uri constructor throw.
      if (!string.IsNullOrEmpty(url))
        return Combine(new Uri(url), parameters, replaceQueryString, clearEmptyParams);
      return null;
    }
    /// <summary>
    /// Wraps a single name/value pair in a new collection and passes it to the collection overload.
    /// </summary>
    public static Uri Combine(Uri uri, string name, object value, bool replaceQueryString = false, bool clearEmptyParams = false)
    {
      return UriQueryParams.Combine(uri: uri, parameters: new UriQueryParams()
        {
          { name, value }
        }, replaceQueryString: replaceQueryString, clearEmptyParams: clearEmptyParams);
    }
    #endregion
  }
}
