namespace KsefClientLib.KsefApi.Models.Invoices.InvoiceQuery
{
    /// <summary>
    /// Selects the querying subject's role. Each numbered value is one less than its name's digit,
    /// for example Subject2 is 1.
    /// </summary>
    public enum SubjectType
    {
        Subject1 = 0,                            // Subject1
        Subject2 = 1,                            // Subject2
        Subject3 = 2,                            // Subject3
        SubjectAuthorized = 3                    // SubjectAuthorized
    }
}
