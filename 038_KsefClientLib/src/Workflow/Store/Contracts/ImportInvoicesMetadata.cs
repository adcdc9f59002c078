/*
 * Import state flattened for transfer, with enums stored as ints and the invoices collected as raw
 * JObject entries. The marker constructor copies every marker field. Null leaves defaults and an
 * empty invoice list.
 */
using KsefClientLib.Workflow.Configuration;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace KsefClientLib.Workflow.Store.Contracts
{
    internal class ImportInvoicesMetadata
    {
        public int InvoiceImportStateId { get; set; }

        public int AuthCredentialId { get; set; }

        public int UserId { get; set; }

        /// <summary>
        /// Holds the KsefEnvironmentType value as an int, as cast by the marker constructor.
        /// </summary>
        public int Environment { get; set; }

        public int ContextIdentifierType { get; set; }

        /// <summary>
        /// Filled from the marker's ContextIdentifier, not from any subject field.
        /// </summary>
        public string SubjectIdentifier { get; set; }

        public int SubjectType { get; set; }

        public bool? IsSelfInvoicing { get; set; }

        public DateTimeOffset LastTimestamp { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add invoices without a null check.
        /// </summary>
        public List<JObject> Invoices { get; set; } = new List<JObject>();

        public ImportInvoicesMetadata() { }

        /// <summary>
        /// Copies the marker field by field, casting enums to int. Marker Id becomes
        /// InvoiceImportStateId.
        /// </summary>
        public ImportInvoicesMetadata(ImportInvoicesMarker? state)
        {
            if (state != null)
            {
                InvoiceImportStateId = state.Id;
                AuthCredentialId = state.AuthCredentialId;
                UserId = state.UserId;
                Environment = (int)state.Environment;
                ContextIdentifierType = (int)state.ContextIdentifierType;
                SubjectIdentifier = state.ContextIdentifier;
                SubjectType = (int)state.SubjectType;
                IsSelfInvoicing = state.IsSelfInvoicing;
                LastTimestamp = state.LastTimestamp;
            }
        }
    }
}
