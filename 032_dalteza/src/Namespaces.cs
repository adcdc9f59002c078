// The namespaces dalteza.common (ExtensionsSimulationSolution.cs) and dalteza.models.event_dalteza
// (ExtensionsLoadFromXml.cs) are imported but nothing of theirs is used: declared here, empty.
namespace dalteza.common { }
namespace dalteza.models.event_dalteza { }
