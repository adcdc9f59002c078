namespace KsefClientLib.Workflow.Store.Contracts
{
    /// <summary>
    /// No proxy, default proxy or custom proxy, numbered 0 to 2.
    /// </summary>
    internal enum ProxyInfoType
    {
        None = 0,
        Default = 1,
        Custom = 2
    }
}
