/*
 * Three-way step result: Break is -1, None 0, Continue 1.
 */
namespace dalteza.models.simulation
{
    public enum SimulationReturnAction
    {
        Break = -1,
        None = 0,
        Continue = 1
    }
}
