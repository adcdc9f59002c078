/*
 * Lists the kinds of buyer identifier for invoice queries; None is 0, the default.
 */
namespace KsefClientLib.KsefApi.Models.Invoices.InvoiceQuery
{
    public enum BuyerIdentifierType
    {
        None = 0,                              // None
        Other = 1,                             // Other
        Nip = 2,                               // Nip
        VatUe = 3                              // VatUe
    }
}
