/*
 * Lifecycle states of a simulation solution, numbered from New as zero.
 */
namespace dalteza.models.simulation
{
    public enum SimulationSolutionStatus
    {
        New = 0,
        Processing = 1,
        SplitBase = 2,
        Finished = 3,
        Error = 4,
        Removed = 5,
    }
}
