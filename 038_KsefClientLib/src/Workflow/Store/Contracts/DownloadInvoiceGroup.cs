/*
 * Extends InvoiceGroup with a list of invoice downloads that starts empty, so items can be added
 * without a null check.
 */
using System.Collections.Generic;

namespace KsefClientLib.Workflow.Store.Contracts
{
    class DownloadInvoiceGroup: InvoiceGroup
    {
        public List<InvoiceDownload> ToDownloadInvoices { get; set; } = new List<InvoiceDownload> { };
    }
}
