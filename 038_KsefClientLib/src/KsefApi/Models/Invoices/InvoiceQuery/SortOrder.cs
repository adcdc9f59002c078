namespace KsefClientLib.KsefApi.Models.Invoices.InvoiceQuery
{
    /// <summary>
    /// Sort direction for query results; Asc is 0, the default.
    /// </summary>
    public enum SortOrder
    {
        Asc = 0,                                // Asc
        Desc = 1,                               // Desc
    }
}
