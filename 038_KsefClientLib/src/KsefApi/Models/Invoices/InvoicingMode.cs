namespace KsefClientLib.KsefApi.Models.Invoices
{
    /// <summary>
    /// Online is 0, so an unset mode reads as Online.
    /// </summary>
    public enum InvoicingMode
    {
        Online = 0,
        Offline = 1
    }
}
