/*
 * Which crew driver is active; AddRest flags ResetDriverNo unless First.
 */
namespace dalteza.models.simulation
{
    public enum SimulationActiveDriver
    {
        None = 0,
        First = 1,
        Second = 2
    }
}
