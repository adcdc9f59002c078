/*
 * One page of invoice query results, with the invoices kept as raw JObject rather than typed
 * models.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace KsefClientLib.KsefApi.Models.Invoices
{
    public class PagedInvoiceResponse
    {
        /// <summary>
        /// Set when further pages remain after this one.
        /// </summary>
        public bool HasMore { get; set; }

        public bool IsTruncated { get; set; }

        public DateTimeOffset? PermanentStorageHwmDate { get; set; }

        public ICollection<JObject> Invoices { get; set; }
    }
}
