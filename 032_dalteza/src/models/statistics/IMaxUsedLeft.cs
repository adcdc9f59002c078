/*
 * Capped counter shape with Used, Left and Max values, exposed to COM by a fixed Guid.
 */
using System.Runtime.InteropServices;

namespace dalteza.models.statistics
{
    [Guid("1D75ECF1-87B3-4A09-A6C0-CA25985693A0")]
    public interface IMaxUsedLeft
    {
        int Used { get; set; }
        int Left { get; set; }
        int Max { get; set; }
    }
}
