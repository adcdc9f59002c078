/*
 * Online invoice record in a group and session. It holds the plain and encrypted sizes and hashes,
 * the KSeF numbers and dates, and the status code, text and JSON returned. A local Status and
 * Error are kept alongside.
 */
using System;

namespace KsefClientLib.Workflow.Store.Contracts
{
    internal class OnlineInvoice
    {
        public int Id { get; set; }

        public int InvoiceGroupId { get; set; }

        public int OnlineSessionId { get; set; }

        /// <summary>
        /// Plain and encrypted sizes are kept apart, each paired with its own hash.
        /// </summary>
        public long InvoiceSize { get; set; }

        public string? InvoiceHash { get; set; }
        

        public long EncryptedInvoiceSize { get; set; }

        public string? EncryptedInvoiceHash { get; set; }
        

        public string? ReferenceNumber { get; set; }

        public string? KsefNumber { get; set; }

        /// <summary>
        /// The nullable dates stay null until they are known.
        /// </summary>
        public DateTimeOffset? InvoicingDate { get; set; }

        public DateTimeOffset? AcquisitionDate { get; set; }

        public DateTimeOffset? PermanentStorageDate { get; set; }

        public bool? Offline { get; set; }
        

        public int? StatusCode { get; set; }

        public string? StatusInfo { get; set; }

        public string? StatusJson { get; set; }
        

        /// <summary>
        /// Local status as a plain int, separate from the nullable StatusCode.
        /// </summary>
        public int Status { get; set; }

        public string Error { get; set; }
    }
}
