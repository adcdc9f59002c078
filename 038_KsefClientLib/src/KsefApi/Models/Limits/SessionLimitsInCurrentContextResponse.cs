/*
 * Session limits for online and batch sessions in the current context.
 */
namespace KsefClientLib.KsefApi.Models.Limits
{
    public class SessionLimitsInCurrentContextResponse
    {
        public SessionLimits OnlineSession { get; set; }

        public SessionLimits BatchSession { get; set; }
    }
}
