/*
 * Conditions a solution can record as used; each value is a distinct power of two.
 */
namespace dalteza.models.simulation
{
    public enum SimulationParamType
    {
        None = 0,
        Rest24h = 1,
        Rest9h = 2,
        Drive10h = 4,
        RestOnStart = 8,
        JoinWaitWithRest = 16
    }
}
