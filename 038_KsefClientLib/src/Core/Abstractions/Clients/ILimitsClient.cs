/*
 * Declares the async calls that read the caller's limits: session limits, certificate limits and
 * effective API rate limits. Each call needs only an access token; cancellation and the operation
 * log are optional.
 */
using KsefClientLib.KsefApi.Models.Limits;
using KsefClientLib.Workflow.Logs;
using System.Threading;
using System.Threading.Tasks;

namespace KsefClientLib.Core.Abstractions.Clients
{
    public interface ILimitsClient
    {
        /// <summary>
        /// The access token alone selects the context, since no context identifier is passed.
        /// </summary>
        Task<SessionLimitsInCurrentContextResponse> GetLimitsForCurrentContextAsync(string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        Task<CertificatesLimitInCurrentSubjectResponse> GetLimitsForCurrentSubjectAsync(string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// The operation log defaults to null, so callers may skip logging.
        /// </summary>
        Task<EffectiveApiRateLimitsResponse> GetRateLimitsAsync(string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);
    }
}
