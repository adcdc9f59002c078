using KsefClientLib.KsefApi.Models.Invoices.InvoiceQuery;
using KsefClientLib.KsefApi.Models.Sessions;

namespace KsefClientLib.KsefApi.Models.Invoices
{
    /// <summary>
    /// Encryption describes the key for the exported package, and Filters select which invoices it
    /// includes.
    /// </summary>
    public class InvoiceExportRequest
    {
        /// <summary>
        /// Information about the encryption key used for invoice export
        /// </summary>
        public EncryptionInfo Encryption { get; set; }

        /// <summary>
        /// Filters and metadata criteria for selecting invoices to export
        /// </summary>
        public Filters Filters { get; set; }
    }
}
