/*
 * An empty class with no members or behavior.
 */
namespace Telematyka
{
    public class TelematykaPlaceholder
    {
    }
}
