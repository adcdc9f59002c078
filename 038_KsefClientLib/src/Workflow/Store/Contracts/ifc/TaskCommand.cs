/*
 * Pairs SQL text with its parameters, held as a JSON object.
 */
using Newtonsoft.Json.Linq;

namespace KsefClientLib.Workflow.Store.Contracts.ifc
{
    internal class TaskCommand
    {
        public string Sql {  get; set; }
        public JObject Params { get; set; }
    }
}
