using KsefClientLib.KsefApi.Models.Certificates;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using KsefClientLib.Workflow.Logs;

namespace KsefClientLib.Core.Abstractions.Clients
{
    /// <summary>
    /// Retrieves the public certificates of KSeF services used to encrypt tokens and session keys.
    /// </summary>
    public interface ICryptographyClient
    {
        /// <summary>
        /// Zwraca wszystkie aktualne certyfikaty klucza publicznego dla składników Krajowego Systemu Uwierzytelniająto 
        /// i autoryzacji wykorzystywanych do komunikacji z API, w tym autoryzacji online oraz tokena.
        /// </summary>
        /// <param name="cancellationToken">Task cancellation token.</param>
        /// <returns></returns>
        Task<ICollection<PemCertificateInfo>> GetPublicCertificatesAsync(CancellationToken cancellationToken = default, ApiOperationLog operationLog = null);
    }

}
