using System;

namespace KsefClientLib.KsefApi.Models.Invoices
{
    /// <summary>
    /// CompletedDate is nullable and stays unset while the export runs; Package is expected only
    /// after a successful completion.
    /// </summary>
    public class InvoiceExportStatusResponse
    {
        /// <summary>
        /// Status information of the invoice export operation and reason for a failure, if it occurs
        /// </summary>
        public StatusInfo Status { get; set; }

        /// <summary>
        /// Export operation end time
        /// </summary>
        public DateTimeOffset? CompletedDate { get; set; }

        /// <summary>
        /// Generated export results available for download when the operation completes successfully
        /// </summary>
        public InvoiceExportPackage Package { get; set; }
    }
}
