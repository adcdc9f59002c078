/*
 * Same shape as IMaxUsedLeft, but with a Min target in place of a Max.
 */
using System.Runtime.InteropServices;

namespace dalteza.models.statistics
{
    [Guid("FBAA3207-C872-4140-AA61-33FC52E1628B")]
    public interface IMinUsedLeft
    {
        int Used { get; set; }
        int Left { get; set; }
        int Min { get; set; }
    }
}
