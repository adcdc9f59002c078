namespace KsefClientLib.Workflow.Store.Contracts
{
    /// <summary>
    /// Editing is -1, before Ready at 0. Later stages step by 10, and Error is 99.
    /// </summary>
    internal enum InvoiceGroupStatus
    {
        Editing = -1,
        Ready = 0,
        Processing = 10,
        FetchingKSeF = 20,
        FetchingUPO = 30,
        Finished = 40,
        Error = 99
    }
}
