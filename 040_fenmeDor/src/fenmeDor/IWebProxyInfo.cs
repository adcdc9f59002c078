/*
 * Describes proxy settings that can be copied, reset and turned into an IWebProxy for a request.
 */
using System.Net;

namespace fenmeDor
{
  public interface IWebProxyInfo
  {
    bool Default { get; set; }
    bool Use { get; set; }
    string User { get; set; }
    string Pass { get; set; }
    string Host { get; set; }
    string Port { get; set; }

    void Assign(IWebProxyInfo source);
    void Clear();
    IWebProxy GetWebProxy();
  }
}
