/*
 * List of TaskData items that starts empty rather than null.
 */
using System.Collections.Generic;

namespace KsefClientLib.Workflow.Store.Contracts.ifc
{
    internal class TaskDataList
    {
        public List<TaskData> TaskData { get; set; } = new List<TaskData>();
    }
}
