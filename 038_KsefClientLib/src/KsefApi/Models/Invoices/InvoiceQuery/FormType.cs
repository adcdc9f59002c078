namespace KsefClientLib.KsefApi.Models.Invoices.InvoiceQuery
{
    /// <summary>
    /// Lists the invoice form families for queries, with explicit values 0 to 2.
    /// </summary>
    public enum FormType
    {
        FA = 0,                               // FA
        PEF = 1,                              // PEF
        RR = 2                                // RR
    }
}
