/*
 * Treats a list of simulation parameter entries as a set keyed by type. Entries are looked up by
 * type, added only when missing, optionally counted, or removed; the flag properties of the
 * simulation variant depend on whether an entry of a type is present.
 */
using System.Collections.Generic;
using dalteza.models.simulation;

namespace dalteza.extensions
{
    public static class ExtensionsSimulationParam
    {
        public static int AddParam(this List<SimulationParamUseInfo> list, SimulationParamType paramType, bool incCount = false)
        {
            if (list == null) return 0;

            var param = list.GetParam(paramType);
            if (param == null)
            {
                list.Add(param = new SimulationParamUseInfo { Type = paramType });
                // Re-sorting after each insert keeps the entries ordered by type value.
                list.Sort((a, b) => a.Type.CompareTo(b.Type));
            }
            if (incCount) param.Count++;
            return param.Count;
        }

        public static SimulationParamUseInfo GetParam(this List<SimulationParamUseInfo> list, SimulationParamType paramType)
        {
            return list?.Find(x => x.Type == paramType);
        }

        public static void SetParam(this List<SimulationParamUseInfo> list, SimulationParamType paramType, bool addParam)
        {
            if (addParam)
            {
                list.AddParam(paramType);
            }
            else
            {
                // Every entry of the type is removed, so a later lookup returns null.
                list?.RemoveAll(x => x.Type == paramType);
            }
        }
    }
}
