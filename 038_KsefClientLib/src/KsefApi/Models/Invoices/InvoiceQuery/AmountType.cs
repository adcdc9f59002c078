/*
 * Selects the kind of amount an invoice query filters on, numbered 0 to 2.
 */
namespace KsefClientLib.KsefApi.Models.Invoices.InvoiceQuery
{
    public enum AmountType
    {
        Brutto = 0,                             // Brutto
        Netto = 1,                              // Netto
        Vat = 2,                                // Vat
    }
}
