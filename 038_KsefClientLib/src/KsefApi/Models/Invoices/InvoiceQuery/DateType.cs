/*
 * Selects which invoice date a query range applies to, numbered 0 to 2.
 */
namespace KsefClientLib.KsefApi.Models.Invoices.InvoiceQuery
{
    public enum DateType
    {
        Issue = 0,                              // Issue
        Invoicing = 1,                          // Invoicing
        PermanentStorage = 2,                   // PermanentStorage
    }
}
