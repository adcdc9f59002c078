/*
 * Holds proxy settings as plain fields and turns them into an IWebProxy in GetWebProxy. It returns
 * no proxy unless Use is set, the system proxy when Default is also set, and otherwise an explicit
 * host:port proxy with credentials. Assign and Clear copy or reset all six fields together.
 * WebClient keeps one instance, which its Proxy setter fills through Assign.
 */
using System.Net;

namespace fenmeDor
{
    /// <summary>
    /// מתאר אפשרויות שרת-מתווך (בדרך כלל דרך שרת PROXY) להפעלת בקשות ויכולות גישה.
    /// </summary>
    public class WebProxyInfo : IWebProxyInfo
    {
        private bool m_Default;
        private bool m_Use;
        private string m_User;
        private string m_Pass;
        private string m_Host;
        private string m_Port;

        #region Properties
        public virtual bool Default
        {
            get => this.m_Default;
            set => this.m_Default = value;
        }

        public virtual bool Use
        {
            get => this.m_Use;
            set => this.m_Use = value;
        }

        /// <summary>
        /// The string getters never return null, so a cleared object reports empty strings.
        /// </summary>
        public virtual string User
        {
            get => this.m_User ?? string.Empty;
            set => this.m_User = value;
        }

        public virtual string Pass
        {
            get => this.m_Pass ?? string.Empty;
            set => this.m_Pass = value;
        }

        public virtual string Host
        {
            get => this.m_Host ?? string.Empty;
            set => this.m_Host = value;
        }

        public virtual string Port
        {
            get => this.m_Port ?? string.Empty;
            set => this.m_Port = value;
        }
        #endregion

        public WebProxyInfo() : base() { }

        public virtual void Assign(IWebProxyInfo source)
        {
            // Assigning null resets the settings rather than raising an error.
            if (source == null)
            {
                this.Clear();
                return;
            }
            this.m_Default = source.Default;
            this.m_Use = source.Use;
            // Values are read through the source's getters, so a null field in another
            // WebProxyInfo arrives here as an empty string.
            this.m_User = source.User;
            this.m_Pass = source.Pass;
            this.m_Host = source.Host;
            this.m_Port = source.Port;
        }

        public virtual void Clear()
        {
            this.m_Default = false;
            this.m_Use = false;
            this.m_User = null;
            this.m_Pass = null;
            this.m_Host = null;
            this.m_Port = null;
        }

        /// <summary>
        /// מחזיר IWebProxy לפי ההגדרות.
        /// </summary>
        public virtual IWebProxy GetWebProxy()
        {
            if (!this.Use)
                return null;
            if (this.Default)
                return System.Net.WebRequest.GetSystemWebProxy();
            // Host "proxy" and Port "8080" give the address "proxy:8080". Local addresses bypass
            // the proxy, and a credential object is attached even when User and Pass are empty.
            return new System.Net.WebProxy(this.Host + ":" + this.Port, true, null, new NetworkCredential(this.User, this.Pass));
        }
    }
}
