/*
 * Invoice row to send, with its numbers, offline flag, hash of the corrected invoice and content
 * string.
 */
namespace KsefClientLib.Workflow.Store.Contracts
{
    internal class InvoiceToSend
    {
        public int Id { get; set; }

        public string ReferenceNumber { get; set; }

        public string KsefNumber { get; set; }
        
        public string ExternalNumber { get; set; }

        public bool Offline { get; set; }

        public string HashOfCorrectedInvoice { get; set; }

        public string Content { get; set; }
    }
}
