// Written for the build: used by the part (KsefStore, KsefFacade, LimitsExtensions) but not in the first commit.
// Only the members its callers use.
using System.Collections.Generic;

namespace KsefClientLib.Workflow.Limits
{
    /// <summary>One rate-limit group as [ksef].[GetLimitGroups]() returns it.</summary>
    public class LimitGroup
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int? PerMinute { get; set; }

        public int? PerHour { get; set; }

        public List<EndpointPattern> EndpointPatterns { get; set; } = new List<EndpointPattern>();
    }
}
