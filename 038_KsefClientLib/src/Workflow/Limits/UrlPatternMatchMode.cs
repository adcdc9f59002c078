namespace KsefClientLib.Workflow.Limits
{
    /// <summary>
    /// Invalid is 0, the default; the other modes count up from 1.
    /// </summary>
    internal enum UrlPatternMatchMode
    {
        Invalid = 0,
        Equal,
        StartsWithPrefix,
        Regex
    }
}
