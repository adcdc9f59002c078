/*
 * Describes an online invoice session in three calls. Opening a session returns a response.
 * Sending invoices and closing both need that session's reference number, so open must come before
 * send and close.
 */
using KsefClientLib.KsefApi.Models.Sessions.OnlineSession;
using KsefClientLib.Workflow.Logs;
using System.Threading;
using System.Threading.Tasks;

namespace KsefClientLib.Core.Abstractions.Clients
{
    public interface IOnlineSessionClient
    {
        Task<OpenOnlineSessionResponse> OpenOnlineSessionAsync(OpenOnlineSessionRequest requestPayload, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// The same access token is expected on every call of the session.
        /// </summary>
        Task<SendInvoiceResponse> SendOnlineSessionInvoiceAsync(SendInvoiceRequest requestPayload, string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);

        /// <summary>
        /// Returns no value; the task only completes or fails.
        /// </summary>
        Task CloseOnlineSessionAsync(string sessionReferenceNumber, string accessToken, CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);
    }
}
