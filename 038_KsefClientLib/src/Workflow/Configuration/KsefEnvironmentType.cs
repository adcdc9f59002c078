namespace KsefClientLib.Workflow.Configuration
{
    /// <summary>
    /// Mock is -1, below Test, which is the default 0.
    /// </summary>
    public enum KsefEnvironmentType
    {
        Mock = -1,
        Test = 0,
        Demo = 1,
        Prod = 2
    }
}
