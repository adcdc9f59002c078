namespace KsefClientLib.Workflow.Store.Contracts
{
    /// <summary>
    /// Values rise by 10 from New to Completed; Error is 99.
    /// </summary>
    internal enum OnlineInvoiceStatus
    {
        New = 0,
        Registered = 10,
        Delivered = 20,
        Completed = 30,
        Error = 99
    }
}
