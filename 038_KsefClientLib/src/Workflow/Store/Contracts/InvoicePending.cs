/*
 * Invoice already linked to a group and an online session, with external, reference and KSeF
 * numbers, hash, status and error.
 */
namespace KsefClientLib.Workflow.Store.Contracts
{
    internal class InvoicePending
    {
        public int Id { get; set; }

        public int InvoiceGroupId { get; set; }

        public int OnlineSessionId { get; set; }

        public string ExternalNumber { get; set; }

        public string ReferenceNumber { get; set; }

        public string KsefNumber { get; set; }

        public string Hash { get; set; }

        /// <summary>
        /// Uses OnlineInvoiceStatus, unlike OnlineInvoice.Status, which is a plain int.
        /// </summary>
        public OnlineInvoiceStatus Status { get; set; }

        public string Error { get; set; }
    }
}
