namespace KsefClientLib.Workflow.Store.Contracts
{
    /// <summary>
    /// Registered is 10 after New at 0; Error is 99.
    /// </summary>
    internal enum DownloadInvoiceStatus
    {
        New = 0,
        Registered = 10,
        Error = 99
    }
}
