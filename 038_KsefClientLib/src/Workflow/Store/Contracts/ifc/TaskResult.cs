/*
 * Result of one task step: the step, a record Id and error text.
 */
namespace KsefClientLib.Workflow.Store.Contracts.ifc
{
    internal class TaskResult
    {
        public TaskStep Step { get; set; }

        public int RecordId { get; set; }

        public string Error { get; set; }
    }
}
