namespace KsefClientLib.KsefApi.Models.Invoices
{
    /// <summary>
    /// Response after starting asynchronous invoice export operation
    /// </summary>
    public class ExportInvoicesResponse
    {
        /// <summary>
        /// The reference number of the export operation
        /// </summary>
        /// <example>20260212-ST-97E8E88000-F46B361C80-23</example>
        public string OperationReferenceNumber { get; set; }

        /// <summary>
        /// Initial operation status after creating export request
        /// </summary>
        /// <example>In progress</example>
        public string Status { get; set; }
    }
}
