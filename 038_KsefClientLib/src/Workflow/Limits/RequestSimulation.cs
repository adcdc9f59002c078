/*
 * Data holders for rate-limit simulations. Each RequestSimulation describes one context identifier
 * and IP address under a limit group, with per-minute and per-hour limits and a minute-by-minute
 * list of RequestSimulationItem entries. TestActionsLimitsResult gathers several such simulations
 * under one limit group name.
 */
using System;
using System.Collections.Generic;

namespace KsefClientLib.Workflow.Limits
{
    /// <summary>
    /// Simulated agregated upload results for one path  and simulated start time.
    /// </summary>
    internal class RequestSimulation
    {
        public string ContextIdentifier { get; set; }
        public string IpAddress { get; set; }
        /// <summary>
        /// Most scalar members are nullable, so a simulation can leave counts, limits and estimates
        /// unset.
        /// </summary>
        public int? RequestCount { get; set; }
        public string LimitGroupName { get; set; }
        public int? LimitGroupId { get; set; }
        public int? PerMinute { get; set; }
        public int? PerHour { get; set; }
        public DateTime? SimulationAtUtc { get; set; }
        public int? EstimatedMinutes { get; set; }
        public DateTime? EstimatedAtUtc { get; set; }
        /// <summary>
        /// Holds one entry per simulated minute, each numbered by MinuteNo.
        /// </summary>
        public List<RequestSimulationItem> Simulation { get; set; }
        /// <summary>
        /// Free-form text, kept beside the nullable values.
        /// </summary>
        public string Error { get; set; }
    }

    /// <summary>
    /// Simulated results for minute No.
    /// </summary>
    internal class RequestSimulationItem
    {
        public int MinuteNo { get; set; }
        public DateTime AtUtc { get; set; }
        public int UsedMinute { get; set; }
        public int UsedHour { get; set; }
        public int MinuteAvailable { get; set; }
        public int HourAvailable { get; set; }
        public int CanSend { get; set; }
        public int SentTotal { get; set; }
        /// <summary>
        /// Wait is the only nullable member of an item, and WaitReason holds accompanying text.
        /// </summary>
        public int? Wait { get; set; }
        public string WaitReason { get; set; }
    }

    internal class TestActionsLimitsResult
    {
        public string LimitGroupName { get; set; }
        public DateTime? SimulationAtUtc { get; set; }
        public int? EstimatedMinutes { get; set; }
        public DateTime? EstimatedAtUtc { get; set; }
        /// <summary>
        /// One RequestSimulation per simulated context, all reported under LimitGroupName.
        /// </summary>
        public List<RequestSimulation> Simulations { get; set; }
    }
}
