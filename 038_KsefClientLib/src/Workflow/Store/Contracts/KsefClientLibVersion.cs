/*
 * Name, version and location strings, all read as plain text.
 */
namespace KsefClientLib.Workflow.Store.Contracts
{
    internal class KsefClientLibVersion
    {
        public string Name { get; set; }

        public string Version { get; set; }

        public string Location { get; set; }
    }
}
