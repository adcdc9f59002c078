namespace KsefClientLib.KsefApi.Models.Sessions
{
    /// <summary>
    /// Tells online from batch sessions; Online is the default 0.
    /// </summary>
    public enum SessionType
    {
        Online = 0,
        Batch = 1
    }
}
