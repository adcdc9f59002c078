using System.Runtime.InteropServices;

namespace dalteza.models.simulation
{
    /// <summary>
    /// Common member of the drive and rest variants. CheckDriver reads UseInfo from the first
    /// variant.
    /// </summary>
    [Guid("732BE012-8B70-4284-9759-15812F344A01")]
    public interface IVariantBase
    {
        /// <summary>
        /// info o użyciu warunków z tytułu: doby wydłużonej, odpoczynku skróconego 
        /// </summary>
        SimulationParamType UseInfo { get; set; }
    }
}
