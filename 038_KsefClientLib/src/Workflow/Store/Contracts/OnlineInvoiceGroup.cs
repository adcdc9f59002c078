using System.Collections.Generic;

namespace KsefClientLib.Workflow.Store.Contracts
{
    /// <summary>
    /// An online group together with its sessions and invoices, split by the stage each one has
    /// reached.
    /// </summary>
    internal class OnlineInvoiceGroup : InvoiceGroup
    {
        /// <summary>
        /// Session yet to be closed
        /// </summary>
        public List<OnlineSession> ToCloseSessions { get; set; } = new List<OnlineSession>();

        /// <summary>
        /// Session closed already
        /// </summary>
        public List<OnlineSession> PendingSessions { get; set; } = new List<OnlineSession>();

        /// <summary>
        /// Invoice yet to be sent
        /// </summary>
        public List<InvoiceToSend> ToSendInvoices { get; set; } = new List<InvoiceToSend>();

        /// <summary>
        /// Invoices sent already
        /// </summary>
        public List<InvoicePending> PendingInvoices { get; set; } = new List<InvoicePending>();
    }
}
