/*
 * Query filters for invoice searches. SubjectType and the date range are plain values, and the
 * nullable enum and bool properties can stay null. When the query is serialized, the string, list
 * and object filters can also stay null.
 */
using System.Collections.Generic;

namespace KsefClientLib.KsefApi.Models.Invoices.InvoiceQuery
{
    public class Filters
    {
        public SubjectType SubjectType { get; set; }

        public DateRange DateRange { get; set; }

        public string KsefNumber { get; set; }

        public string InvoiceNumber { get; set; }

        public Amount Amount { get; set; }

        public string SellerNip { get; set; }

        public BuyerIdentifier Buyer { get; set; }

        public List<CurrencyCode> CurrencyCodes { get; set; }

        /// <summary>
        /// Nullable so the query can leave the mode unset.
        /// </summary>
        public InvoicingMode? InvoicingMode { get; set; }

        public bool? IsSelfInvoicing { get; set; }

        public FormType? FormType { get; set; }

        /// <summary>
        /// Invoice types to match; null leaves the list unset.
        /// </summary>
        public ICollection<InvoiceType> InvoiceTypes { get; set; }

        public bool? HasAttachment { get; set; }
    }
}
