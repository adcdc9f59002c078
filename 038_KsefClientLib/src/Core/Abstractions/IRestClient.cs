/*
 * Declares the HTTP transport that API calls go through, as three SendAsync overloads: one sends a
 * typed body and deserializes a typed response, one sends a typed body with no result, and one
 * sends no body. Every overload defaults the content type to application/json and takes an
 * optional token and log context.
 */
using KsefClientLib.Workflow.Logs;

namespace KsefClientLib.Core.Abstractions
{
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;

    public interface IRestClient
    {
        /// <summary>
        /// Only this overload accepts extra request headers. A requestBody left at its default is
        /// null for reference types.
        /// </summary>
        Task<TResponse> SendAsync<TResponse, TRequest>(HttpMethod method, string url, TRequest requestBody = default(TRequest), string token = null, string contentType = "application/json", CancellationToken cancellationToken = default(CancellationToken), Dictionary<string, string> additionalHeaders = null, ApiOperationLog logContext = null);
        Task SendAsync<TRequest>(HttpMethod method, string url, TRequest requestBody = default(TRequest), string token = null, string contentType = "application/json", CancellationToken cancellationToken = default(CancellationToken), ApiOperationLog logContext = null);
        Task SendAsync(HttpMethod method, string url, string token = null, string contentType = "application/json", CancellationToken cancellationToken = default(CancellationToken), ApiOperationLog logContext = null);
    }
}
