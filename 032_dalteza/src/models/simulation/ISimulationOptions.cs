/*
 * Simulation settings: task wait bounds, rest placement switches, reduced-rest and extended-drive
 * allowances, plus a list of recorded uses; exposed to COM by a fixed Guid.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace dalteza.models.simulation
{
    [Guid("DA02C0A2-DE6F-4620-B743-7A30704DEE28")]
    public interface ISimulationOptions
    {
        bool JoinWaitWithRest { get; set; }
        
        int MinWaitForTask { get; set; }
        
        int MaxWaitForTask { get; set; }
        
        bool RestOnStart { get; set; }
        
        bool UseDrive10h { get; set; }
        
        bool UseRest9h { get; set; }
        
        bool UseRest24h { get; set; }
 
        List<SimulationParamUseInfo> Used { get; set; }
    }
}
