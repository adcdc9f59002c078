/*
 * Carries one invoice download record: its id, its group's id, size, hash, content and KsefNumber.
 * It also holds nullable status codes along with status text, status JSON and error text.
 */
namespace KsefClientLib.Workflow.Store.Contracts
{
    class InvoiceDownload
    {
        public int Id { get; set; }
        public int InvoiceGroupId { get; set; }
        public long? InvoiceSize { get; set; }
        public string InvoiceHash { get; set; }
        public string Content { get; set; }
        public string KsefNumber { get; set; }
        public int? StatusCode { get; set; }
        public string StatusInfo { get; set; }
        public string StatusJson { get; set; }
        public int? Status { get; set; }
        public string Error { get; set; }
    }
}
