/*
 * Import progress for one credential, user, environment, context and subject type, with the
 * self-invoicing option. LastTimestamp holds the last reached point in time, and Id identifies
 * this state record.
 */
using KsefClientLib.KsefApi.Models.Authorization;
using KsefClientLib.KsefApi.Models.Invoices.InvoiceQuery;
using KsefClientLib.Workflow.Configuration;
using System;

namespace KsefClientLib.Workflow.Store.Contracts
{
    internal class ImportInvoicesMarker
    {
        public int Id { get; set; }

        public int AuthCredentialId { get; set; }

        public int UserId { get; set; }

        public KsefEnvironmentType Environment { get; set; }

        public ContextIdentifierType ContextIdentifierType { get; set; }

        public string? ContextIdentifier { get; set; }

        public SubjectType SubjectType { get; set; }

        /// <summary>
        /// Nullable, so the state can leave self-invoicing unset.
        /// </summary>
        public bool? IsSelfInvoicing { get; set; }

        public DateTimeOffset LastTimestamp { get; set; }
    }
}
