using KsefClientLib.KsefApi.Models;

namespace KsefClientLib.Workflow.Store.Contracts
{
    /// <summary>
    /// Vysledny DTO model KSeF Api - info.
    /// </summary>
    internal class KsefApiInfo
    {
        /// <summary>
        /// KSeF Api verze.
        /// </summary>
        public ApiVersionResponse Api { get; set; } = new ApiVersionResponse();

        /// <summary>
        /// Verze KsefClientLib.
        /// </summary>
        public KsefClientLibVersion Client { get; set; } = new KsefClientLibVersion();
    }
}
