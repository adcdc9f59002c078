/*
 * Group of invoices under one credential, user, environment and context, with a session type and
 * form code. Status holds the group's progress and Error its error text.
 */
using KsefClientLib.KsefApi.Models.Authorization;
using KsefClientLib.KsefApi.Models.Invoices;
using KsefClientLib.KsefApi.Models.Sessions;
using KsefClientLib.Workflow.Configuration;

namespace KsefClientLib.Workflow.Store.Contracts
{
    internal class InvoiceGroup
    {
        public int Id { get; set; }

        public int AuthCredentialId { get; set; }

        public SessionType SessionMode { get; set; }

        public InvoiceFormCode FormCode { get; set; }

        public int UserId { get; set; }

        public KsefEnvironmentType Environment { get; set; }

        public ContextIdentifierType ContextIdentifierType { get; set; }

        /// <summary>
        /// Nullable, as is Error below.
        /// </summary>
        public string? ContextIdentifier { get; set; }

        /// <summary>
        /// InvoiceGroupStatus value for the whole group.
        /// </summary>
        public InvoiceGroupStatus Status { get; set; }

        public string? Error { get; set; }
    }
}
