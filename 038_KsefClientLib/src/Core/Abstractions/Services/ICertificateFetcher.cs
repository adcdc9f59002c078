/*
 * Declares one async source of PEM certificate info, returned as a collection.
 */
using KsefClientLib.KsefApi.Models.Certificates;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace KsefClientLib.Core.Abstractions.Services
{
    public interface ICertificateFetcher
    {
        /// <summary>
        /// Unlike the client methods, the token has no default here.
        /// </summary>
        Task<ICollection<PemCertificateInfo>> GetCertificatesAsync(CancellationToken cancellationToken);
    }
}
