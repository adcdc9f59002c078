/*
 * Invoice data tied to an environment, credential and user: numbers, NIP, issue date, hash, two QR
 * code strings and the offline, locked and in-KSeF flags.
 */
using KsefClientLib.Workflow.Configuration;
using System;

namespace KsefClientLib.Workflow.Store.Contracts
{
    internal class InvoiceDataForQRCodes
    {
        public KsefEnvironmentType Environment { get; set; }

        public int AuthCredentialId { get; set; }

        public int UserId { get; set; }

        public int InvoiceId { get; set; }

        public string InvoiceNumber { get; set; }

        public string KsefNumber { get; set; }

        public string Nip { get; set; }

        public DateTimeOffset IssueDate { get; set; }

        /// <summary>
        /// Kept as a string, the same as the two QR code fields below.
        /// </summary>
        public string InvoiceHash { get; set; }

        public string QrCode1 { get; set; }

        public string QrCode2 { get; set; }

        public bool IsOffline { get; set; }

        /// <summary>
        /// Plain bool flags, false unless set.
        /// </summary>
        public bool IsLocked { get; set; }

        public bool InKsef { get; set; }

    }
}
