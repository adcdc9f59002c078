namespace KsefClientLib.Workflow.Configuration
{
    /// <summary>
    /// KeepSession is 0, the default when no policy is set.
    /// </summary>
    public enum ReauthSessionFailurePolicy
    {
        KeepSession = 0,
        Invalidate = 1
    }
}
