namespace KsefClientLib.Workflow.Store.Contracts
{
    /// <summary>
    /// Open is 0 and Close is 1; Error is 99.
    /// </summary>
    internal enum OnlineSessionStatus
    {
        Open = 0,
        Close = 1,
        Error = 99,
    }
}
