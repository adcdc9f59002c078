/*
 * Online session record for a group and credential, with its form code and reference number. It
 * also holds the validity time, status code, text and JSON, the sent, success and failed counts,
 * and the UPO reference. Encryption data is left out of JSON serialization.
 */
using KsefClientLib.KsefApi.Models.Invoices;
using KsefClientLib.KsefApi.Models.Sessions;
using Newtonsoft.Json;
using System;

namespace KsefClientLib.Workflow.Store.Contracts
{
    public class OnlineSession
    {
        /// <summary>
        /// Nullable, so an unsaved session can have no Id.
        /// </summary>
        public int? Id { get; set; }

        public int InvoiceGroupId { get; set; }

        public int AuthCredentialId { get; set; }


        public InvoiceFormCode InvoiceFormCode { get; set; }

        public string ReferenceNumber { get; set; }

        public DateTimeOffset? ValidUntil { get; set; }


        public int? StatusCode { get; set; }

        public string StatusInfo { get; set; }

        public string? StatusJson { get; set; }


        /// <summary>
        /// Nullable counts stay null until a status reports them.
        /// </summary>
        public int? SentCount { get; set; }

        public int? SuccessCount { get; set; }

        public int? FailedCount { get; set; }


        public string UpoReferenceNumber { get; set; }

        public bool? DownloadUpo { get; set; }


        public int Status { get; set; }

        public string Error { get; set; }


        /// <summary>
        /// JsonIgnore means Newtonsoft.Json skips this property, so serialized sessions carry no
        /// encryption data.
        /// </summary>
        [JsonIgnore]
        public EncryptionData Encryption { get; set; }
    }
}
