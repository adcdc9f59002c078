// Written for the build: RestClient creates an EgressIpProvider for its request logs; its file was not in the first
// commit. The address logged is the local address this machine leaves from towards the API host (found by a
// connected UDP socket, which sends nothing), cached per host.
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using KsefClientLib.Core.Abstractions;

namespace KsefClientLib.Http
{
    public sealed class EgressIpProvider : IEgressIpProvider
    {
        private static readonly ConcurrentDictionary<string, string> Cache = new ConcurrentDictionary<string, string>();

        public Task<string> GetCurrentIpAsync(HttpClient httpClientBase, CancellationToken cancellationToken)
        {
            var baseUri = httpClientBase?.BaseAddress;
            if (baseUri == null)
                return Task.FromResult<string>(null);
            return Task.FromResult(Cache.GetOrAdd(baseUri.Host + ":" + baseUri.Port, _ =>
            {
                try
                {
                    using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    {
                        var address = Dns.GetHostAddresses(baseUri.Host);
                        socket.Connect(new IPEndPoint(Array.Find(address, a => a.AddressFamily == AddressFamily.InterNetwork) ?? IPAddress.Loopback, baseUri.Port));
                        return ((IPEndPoint)socket.LocalEndPoint).Address.ToString();
                    }
                }
                catch
                {
                    return null;
                }
            }));
        }
    }
}
