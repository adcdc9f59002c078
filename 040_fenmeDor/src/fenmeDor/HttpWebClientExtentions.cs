using System.Net;

namespace fenmeDor
{
  public static class HttpWebClientExtentions
  {
    /// <summary>
    /// Formats the headers collection as text, giving an empty string for a null request.
    /// </summary>
    public static string GetHeaders(this HttpWebRequest request) { return string.Format("{0}", request != null ? request.Headers : null); }

    public static string GetHeadersKeyValue(this HttpWebRequest request, string keyName)
    {
      return request == null
        ? null
        : (string)request.Headers?.Get(keyName);
    }

    /// <summary>
    /// Requirement: X-Depth header of null, default is 0, value was not set
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public static string GetXDepth(this HttpWebRequest request)
    {
      return request == null
        ? null
        : (string)request.Headers?.Get("X-Depth");
    }

    /// <summary>
    /// Requirement: X-FullResult header of null, default is 0, value is 1 if enabled and header was set
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public static string GetXFullResult(this HttpWebRequest request)
    {
      return request == null
        ? null
        : (string)request.Headers?.Get("X-FullResult");
    }

    /// <summary>
    /// Limituje sa len niektore dopyty na interface.
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public static string GetXLimit(this HttpWebRequest request)
    {
      return request == null
        ? null
        : (string)request.Headers?.Get("X-Limit");
    }

    public static void SetHeadersKeyValue(this HttpWebRequest request, string keyName, string keyValue)
    {
      if (request != null)
        request.Headers?.Set(keyName, keyValue);
    }

    /// <summary>
    /// Zero or negative depth is sent as "0" rather than leaving the header out.
    /// </summary>
    public static void SetXDepth(this HttpWebRequest request, int depth)
    {
      if (request != null)
        request.Headers?.Set("X-Depth", depth <= 0 ? "0" : depth.ToString());
    }

    public static void SetXFullResult(this HttpWebRequest request, bool fullResult)
    {
      if (request != null)
        request.Headers?.Set("X-FullResult", fullResult ? "1" : "0");
    }

    /// <summary>
    /// Limituje sa len niektore dopyty na interface.
    /// </summary>
    /// <param name="request"></param>
    /// <param name="limit"></param>
    public static void SetXLimit(this HttpWebRequest request, int limit)
    {
      // Zero or negative limits are sent as "0"; MakeRequest already turns them into 500 before
      // calling this.
      if (request != null)
        request.Headers?.Set("X-Limit", limit <= 0 ? "0" : limit.ToString());
    }
  }
}
