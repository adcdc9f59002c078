namespace KsefClientLib.KsefApi.Models.Sessions
{
    /// <summary>
    /// Succeeded takes 0, the enum's default value.
    /// </summary>
    public enum SessionStatus
    {
        Succeeded = 0,
        InProgress = 1,
        Failed = 2
    }
}
