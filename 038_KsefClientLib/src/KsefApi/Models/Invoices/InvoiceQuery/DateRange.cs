/*
 * Date window for an invoice query: From is required and To is nullable.
 */
using System;

namespace KsefClientLib.KsefApi.Models.Invoices.InvoiceQuery
{
    public class DateRange
    {
        public DateType DateType { get; set; }

        public DateTimeOffset From { get; set; }

        public DateTimeOffset? To { get; set; }
    }
}
