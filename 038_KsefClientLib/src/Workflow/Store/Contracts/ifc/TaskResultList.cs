using System.Collections.Generic;
using KsefClientLib.KsefApi.Models.Invoices;

namespace KsefClientLib.Workflow.Store.Contracts.ifc
{
    /// <summary>
    /// Task result list DTO.
    /// </summary>
    internal class TaskResultList
    {
        /// <summary>
        /// Starts as an empty list, so a payload without this field still leaves a list here, not
        /// null.
        /// </summary>
        public List<TaskResult> TaskResult { get; set; } = new List<TaskResult>();
    }
}
