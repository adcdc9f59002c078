namespace KsefClientLib.KsefApi.Models.Invoices.InvoiceQuery
{
    /// <summary>
    /// Members 0 to 3 match BuyerIdentifierType by name and number, with InternalId added as 4.
    /// </summary>
    public enum ThirdSubjectIdentifierType
    {
        None = 0,                              // None
        Other = 1,                             // Other
        Nip = 2,                               // Nip
        VatUe = 3,                             // VatUe
        InternalId = 4                         // InternalId
    }
}
