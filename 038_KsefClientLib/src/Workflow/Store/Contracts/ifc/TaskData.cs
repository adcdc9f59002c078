// Written for the build: used by the part (KsefStore, KsefFacade, LimitsExtensions) but not in the first commit.
// Only the members its callers use.
using Newtonsoft.Json.Linq;

namespace KsefClientLib.Workflow.Store.Contracts.ifc
{
    /// <summary>One task handed out by [ifc]: the command to run and the commit that records its outcome.</summary>
    internal class TaskData
    {
        public TaskCommand Command { get; set; }

        public string Commit { get; set; }

        public JObject CommitParams { get; set; }
    }
}
