using System;
using System.Net;

namespace fenmeDor
{
  public delegate void WebClientRequestHandler(object sender, WebClientRequestEventArgs data);

  /// <summary>
  /// use for events OnInitCustomHeaders, OnBeforeRequest, OnInitPostData
  /// </summary>
  public class WebClientRequestEventArgs : EventArgs
  {
    /// <summary>
    /// Both properties read the wrapped request, so a null request makes them throw.
    /// </summary>
    public string Method { get { return this.Request.Method; } }

    public string Url { get { return this.Request.RequestUri.AbsoluteUri; } }

    /// <summary>
    /// <para>See interface property <see cref="IWebClient.PostData"/> for more information if used for POST/PUT method.</para>
    /// </summary>
    public string PostData { get; set; }

    /// <summary>
    /// This is original object passed to the client: 
    /// <para><see cref="WebClient.GetResponseValue"/></para>
    /// </summary>
    public WebRequest Request { get; internal set; }

    #region Constructors
    /// <summary>
    /// PostData starts as null; only DoInitPostData fills it before raising its event.
    /// </summary>
    public WebClientRequestEventArgs(WebRequest request)
    {
      // initialize read-only values with their default values

      //
      this.Request = request;
      //
      this.PostData = null;
    }
    #endregion
  }
}
