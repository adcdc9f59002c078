/*
 * Declares one cancellable asynchronous lookup that returns an IP address string through a
 * caller-supplied HttpClient.
 */
namespace KsefClientLib.Core.Abstractions
{
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;

    public interface IEgressIpProvider
    {
        Task<string> GetCurrentIpAsync(HttpClient httpClientBase, CancellationToken cancellationToken);
    }
}
