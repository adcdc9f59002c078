namespace KsefClientLib.Workflow.Store.Contracts.ifc
{
    /// <summary>
    /// None is 0; Command and Commit are 1 and 2.
    /// </summary>
    internal enum TaskStep
    {
        None = 0,
        Command = 1,
        Commit = 2
    }
}
