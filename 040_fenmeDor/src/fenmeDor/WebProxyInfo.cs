/*
 * Holds proxy settings as plain fields and turns them into an IWebProxy when asked; the string
 * getters return empty instead of null.
 */
using System.Net;

namespace fenmeDor
{
  public class WebProxyInfo : IWebProxyInfo
  {
    public virtual bool Default
    {
      get { return this.m_Default; }
      set { this.m_Default = value; }
    }
    private bool m_Default;

    public virtual bool Use
    {
      get { return this.m_Use; }
      set { this.m_Use = value; }
    }
    private bool m_Use;

    public virtual string User
    {
      get { return this.m_User ?? string.Empty; }
      set { this.m_User = value; }
    }
    private string m_User;

    public virtual string Pass
    {
      get { return this.m_Pass ?? string.Empty; }
      set { this.m_Pass = value; }
    }
    private string m_Pass;

    public virtual string Host
    {
      get { return this.m_Host ?? string.Empty; }
      set { this.m_Host = value; }
    }
    private string m_Host;

    public virtual string Port
    {
      get { return this.m_Port ?? string.Empty; }
      set { this.m_Port = value; }
    }
    private string m_Port;

    public WebProxyInfo() { }

    public virtual void Assign(IWebProxyInfo source)
    {
      // A null source resets every setting, so assigning null turns the proxy off.
      if (source == null)
      {
        this.Clear();
        return;
      }
      //
      m_Default = source.Default;
      m_Use = source.Use;
      // Strings are read through the source's getters, so when the source is a WebProxyInfo an
      // unset value arrives as empty rather than null.
      m_User = source.User;
      m_Pass = source.Pass;
      m_Host = source.Host;
      m_Port = source.Port;
    }

    public virtual void Clear()
    {
      m_Default = false;
      m_Use = false;
      m_User = null;
      m_Pass = null;
      m_Host = null;
      m_Port = null;
    }
    public virtual IWebProxy GetWebProxy()
    {
      // If Use is off there is no proxy, and if Default is set the system proxy is used. Otherwise
      // Host and Port are joined as "host:port", local addresses bypass the proxy, and the stored
      // credentials are attached.
      if (!this.Use)
        return null;
      if (this.Default)
        return WebRequest.GetSystemWebProxy();
      else
        return new WebProxy(this.Host + ":" + this.Port, true)
        {
          Credentials = new NetworkCredential(this.User, this.Pass)
        };
    }
  }
}
