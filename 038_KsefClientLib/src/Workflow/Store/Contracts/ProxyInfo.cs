namespace KsefClientLib.Workflow.Store.Contracts
{
    /// <summary>
    /// Proxy settings. Port is kept as text, so it must be parsed before use.
    /// </summary>
    internal sealed class ProxyInfo
    {
        public ProxyInfoType Proxy { get; set; }
        public string Host { get; set; }
        public string Port { get; set; }
        public string User { get; set; } // Username for proxy auth
        public string Pass { get; set; } // Password for proxy auth
    }
}
