/*
 * Models one node in a tree of candidate simulation solutions. Each node owns its own Result items
 * and points to a Parent, and Output rebuilds the full timeline by joining the outputs of every
 * ancestor. Wait and Delay are worked out on each read from the last Output item's Dt, DtTask and
 * DtTaskMax. Most attributes are written only while DebugMode is true, through XmlSerializer's
 * ...Specified checks. The Variant classes each accept None or exactly one SimulationParamType and
 * reject anything else.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using dalteza.extensions;
using dalteza.models.statistics;

namespace dalteza.models.simulation
{
    public class SimulationSolution
    {
        #region Properties

        [XmlElement("used")]
        public List<SimulationParamUseInfo> Used { get; set; } = new List<SimulationParamUseInfo>();

        [XmlIgnore]
        public List<VariantDailyDrive> DailyDriveVariants { get; set; } = new List<VariantDailyDrive>();

        [XmlIgnore]
        public List<VariantDailyRest> DailyRestVariants { get; set; } = new List<VariantDailyRest>();

        [XmlIgnore]
        public List<VariantJoinWaitWithRest> JoinWaitWithRestVariants { get; set; } = new List<VariantJoinWaitWithRest>();

        [XmlIgnore]
        public List<VariantRestOnStart> RestOnStartVariants { get; set; } = new List<VariantRestOnStart>();

        [XmlIgnore]
        public List<VariantWeeklyRest> WeeklyRestVariants { get; set; } = new List<VariantWeeklyRest>();

        #endregion
        #region XmlProperties

        [XmlAttribute("id")]
        public Int32 Id { get; set; }

        [XmlAttribute("sha256")]
        public string SolutionHashValue { get; set; }

        /// <summary>
        /// Rebuilt on every read by the HashValue extension over Used, both drivers' statistics and
        /// this solution. It is null when Used is null, and the empty setter ignores values read
        /// from XML.
        /// </summary>
        [XmlAttribute("hash")]
        public string Hash
        {
            get
            {
                var used = Used;
                if (used == null) return null;
                return used.HashValue(Driver1, Driver2, this);
            }

            set
            {
            }
        }

        [XmlAttribute("violations")]
        public Int32 Violations { get; set; }

        [XmlAttribute("active_driver")]
        public SimulationActiveDriver ActiveDriver { get; set; }

        /// <summary>
        /// Minutes from the last item's Dt to its DtTask. Example: Dt 10:00 and DtTask 10:30 give
        /// 30. A negative difference always ends as 0. When the two are equal, the loop walks back
        /// from the second-to-last item over consecutive rest items to the earliest rest start
        /// (dtO). The wait then becomes Utils.TotalMinutesUtc(DtTask, dtO). Only a positive result
        /// is returned, so Wait is never negative.
        /// </summary>
        [XmlAttribute("wait")]
        public Int32 Wait
        {
            get
            {
                var output = Output;
                var last = output?.Count > 0 ? output.Last() : null;
                if (last?.DtTaskStringSpecified == true)
                {
                    var wait = (Int32)(last.DtTask - last.Dt).TotalMinutes;
                    if (wait < 0 && last.DtTask < last.DtTaskMax && last.DtTask.AddMinutes(-wait) <= last.DtTaskMax)
                    {
                        wait = 0;
                    }
                    else if (wait == 0 && output.Count > 1)
                    {
                        var dtA = last.DtTask;
                        var dtO = dtA;
                        for (var i = output.Count - 2; i >= 0; i--)
                        {
                            last = output[i];
                            if (last.Mode != TachoActivityMode.rest)
                                break;
                            dtO = last.Dt;
                        }
                        wait = (Int32)Utils.TotalMinutesUtc(dtA, dtO);
                    }
                    if (wait > 0.0)
                    {
                        return wait;
                    }
                }

                return 0;
            }

            set
            {
            }
        }

        /// <summary>
        /// DtTask minus the last item's Dt, in minutes. DtTask.AddMinutes(-delay) equals Dt, so a
        /// negative value becomes 0 while Dt is still at or before DtTaskMax. Example: DtTask
        /// 10:00, DtTaskMax 11:00 and Dt 10:40 give -40, which becomes 0; Dt 11:30 keeps -90. With
        /// no task date the result is Int32.MaxValue.
        /// </summary>
        [XmlAttribute("delay")]
        public Int32 Delay
        {
            get
            {
                var output = Output;
                var last = output?.Count > 0 ? output.Last() : null;
                if (last?.DtTaskStringSpecified == true)
                {
                    var delay = (Int32)(last.DtTask - last.Dt).TotalMinutes;
                    if (delay < 0 && last.DtTask < last.DtTaskMax)
                        if (last.DtTask.AddMinutes(-delay) <= last.DtTaskMax)
                            delay = 0;
                    return delay;
                }

                return Int32.MaxValue;
            }

            set
            {
            }
        }

        [XmlAttribute("status")]
        public SimulationSolutionStatus Status { get; set; }

        [XmlAttribute("error")]
        public string Error { get; set; }

        /// <summary>
        /// Debug summary line. For an Error status it carries the error text; otherwise it lists
        /// each Output item with a positive Time as date/mode/minutes. Reading it also computes
        /// Hash, Wait, Delay and Output.
        /// </summary>
        [XmlAttribute("info")]
        public string HashInfo
        {
            get
            {
                if (Status == SimulationSolutionStatus.Error)
                {
                    return $"{Hash} | {Wait} | {Delay} | {Status} | {Error}";
                }

                var sb = new StringBuilder();

                sb.Append($"{Hash} | {Wait} | {Delay} | {Status}");

                foreach (var item in Output)
                {
                    if (item.Time > 0)
                        sb.Append($" | {item.DtString}/{item.ModeInt}/{item.Time}");
                }

                return sb.ToString();
            }


            set
            {
            }
        }

        /// <summary>
        /// Builds a new list on each read, with the parent's Output first (recursively up the
        /// chain) and then this node's Result. Adding to the returned list does not change the
        /// solution, so new items belong in Result. A Parent chain that loops back on itself would
        /// recurse without end.
        /// </summary>
        [XmlElement("item")]
        public List<SimulationItem> Output
        {
            get
            {
                var output = new List<SimulationItem>();
                if (Parent != null)
                    output.AddRange(Parent.Output);
                output.AddRange(Result);
                return output;
            }

            set
            {
            }
        }

        [XmlElement("driver1_after")]
        public Statistics Driver1 { get; set; }

        [XmlElement("driver2_after")]
        public Statistics Driver2 { get; set; }

        #endregion
        #region XmlCondProperties

        /// <summary>
        /// These checks call Wait, Delay and HashInfo, so deciding whether to write an attribute
        /// repeats the full Output build.
        /// </summary>
        public bool ActiveDriverSpecified => DebugMode && IsTeam && ActiveDriver != SimulationActiveDriver.None;

        /// <summary>
        /// Only delays of 0 or less are written, so the Int32.MaxValue returned when no task date
        /// exists is never output.
        /// </summary>
        public bool DelaySpecified => Delay <= 0;

        public bool Driver1Specified => DebugMode && Driver1 != null;

        public bool Driver2Specified => DebugMode && Driver2 != null;

        public bool ErrorSpecified => !String.IsNullOrWhiteSpace(Error);

        public bool HashInfoSpecified => DebugMode && !String.IsNullOrWhiteSpace(HashInfo);

        public bool OutputSpecified => DebugMode && (Status == SimulationSolutionStatus.Finished || Status == SimulationSolutionStatus.Removed);

        public bool SolutionHashValueSpecified => DebugMode && !String.IsNullOrWhiteSpace(SolutionHashValue);

        /// <summary>
        /// The violations attribute is never written.
        /// </summary>
        public bool ViolationsSpecified => false;

        public bool UsedSpecified => DebugMode && Used?.Count > 0;

        /// <summary>
        /// Always true, because Wait never returns a negative value.
        /// </summary>
        public bool WaitSpecified => Wait >= 0;

        #endregion
        #region OtherProperties (interne)

        [XmlIgnore]
        public String SolutionPathId => $"{Id}";

        [XmlIgnore]
        public SimulationSolution Parent { get; set; }

        [XmlIgnore]
        public List<SimulationItem> Result { get; } = new List<SimulationItem>();

        [XmlIgnore]
        public bool IsTeam => Driver2 != null;

        /// <summary>
        /// Uses Driver2's start of day when it is present and not later than Driver1's. Otherwise
        /// it uses Driver1's, falling back to CalculateDt. If Driver1 has no StartOfDay, the lifted
        /// comparison is false and Driver2's value is ignored as well.
        /// </summary>
        [XmlIgnore]
        public DateTime StartOfDay => (Driver2 != null && Driver2?.StartOfDay?.Dt <= Driver1?.StartOfDay?.Dt
            ? Driver2?.StartOfDay?.Dt : Driver1?.StartOfDay?.Dt) ?? CalculateDt;

        /// <summary>
        /// Yields DateTime.MinValue when Driver1 is missing.
        /// </summary>
        [XmlIgnore]
        public DateTime CalculateDt => Driver1?.CalculateDt ?? DateTime.MinValue;

        [XmlIgnore]
        public DateTime DtBegin { get; set; } = DateTime.MinValue;

        /// <summary>
        /// End of the last item in this node's Result, or of the parent's last Result item if this
        /// node has none. Only one level up is checked. Example: Dt 08:00 with Time 270 gives
        /// 12:30. With no items at either level it returns DateTime.MaxValue.
        /// </summary>
        [XmlIgnore]
        public DateTime DtEnd
        {
            get
            {
                var dt = Result.Count > 0 ? Result.Last() : null;
                if (dt == null)
                {
                    if (Parent?.Result?.Count > 0)
                        dt = Parent.Result.Last();
                }

                if (dt == null)
                    return DateTime.MaxValue;

                return dt.Dt.AddMinutes(dt.Time);
            }
        }

        /// <summary>
        /// Defaults to true. Clearing it suppresses the debug attributes and elements, including
        /// Output, Used and the driver statistics.
        /// </summary>
        [XmlIgnore]
        public Boolean DebugMode { get; set; } = true;

        [XmlIgnore]
        public Int32 MinutesDriveUsed { get; set; }

        [XmlIgnore]
        public Int32 MinutesCurrent { get; set; }

        [XmlIgnore]
        public Boolean ResetDriverNo { get; set; }

        #endregion
    }

    /// <summary>
    /// Only the constructor's switch restricts UseInfo to None or Drive10h; any other value throws
    /// ArgumentException. Minutes is not set here and stays 0 until assigned. The other Variant
    /// classes follow the same scheme with their own allowed type.
    /// </summary>
    public class VariantDailyDrive : IVariantBase
    {
        public SimulationParamType UseInfo { get; set; }
    
        public Int32 Minutes { get; set; }

        public VariantDailyDrive(SimulationParamType variantType)
        {
            switch (variantType)
            {
                case SimulationParamType.None:
                case SimulationParamType.Drive10h:
                    UseInfo = variantType;
                    break;
                default:
                    throw new ArgumentException(
                        $"Invalid value ({variantType}) of parameter [{nameof(variantType)}] in constructor of class {nameof(VariantDailyDrive)}.");
            }
        }
    }

    public class VariantDailyRest : IVariantBase
    {
        public SimulationParamType UseInfo { get; set; }

        public Int32 Minutes { get; set; }

        /// <summary>
        /// Not set by the constructor, so it starts as default(DateTime) until assigned.
        /// </summary>
        public DateTime Next { get; set; }

        public VariantDailyRest(SimulationParamType variantType)
        {
            switch (variantType)
            {
                case SimulationParamType.None:
                case SimulationParamType.Rest9h:
                    UseInfo = variantType;
                    break;
                default:
                    throw new ArgumentException(
                        $"Invalid value ({variantType}) of parameter [{nameof(variantType)}] in constructor of class {nameof(VariantDailyRest)}.");
            }
        }
    }

    public class VariantJoinWaitWithRest : IVariantBase
    {
        public SimulationParamType UseInfo { get; set; }

        public VariantJoinWaitWithRest(SimulationParamType variantType)
        {
            switch (variantType)
            {
                case SimulationParamType.None:
                case SimulationParamType.JoinWaitWithRest:
                    UseInfo = variantType;
                    break;
                default:
                    throw new ArgumentException(
                        $"Invalid value ({variantType}) of parameter [{nameof(variantType)}] in constructor of class {nameof(VariantJoinWaitWithRest)}.");
            }
        }
    }

    public class VariantRestOnStart : IVariantBase
    {
        public SimulationParamType UseInfo { get; set; }

        public VariantRestOnStart(SimulationParamType variantType)
        {
            switch (variantType)
            {
                case SimulationParamType.None:
                case SimulationParamType.RestOnStart:
                    UseInfo = variantType;
                    break;
                default:
                    throw new ArgumentException(
                        $"Invalid value ({variantType}) of parameter [{nameof(variantType)}] in constructor of class {nameof(VariantRestOnStart)}.");
            }
        }
    }

    public class VariantWeeklyRest : IVariantBase
    {
        public SimulationParamType UseInfo { get; set; }

        public Int32 Minutes { get; set; }

        public DateTime Next { get; set; }

        public VariantWeeklyRest(SimulationParamType variantType)
        {
            switch (variantType)
            {
                case SimulationParamType.None:
                case SimulationParamType.Rest24h:
                    UseInfo = variantType;
                    break;
                default:
                    throw new ArgumentException(
                        $"Invalid value ({variantType}) of parameter [{nameof(variantType)}] in constructor of class {nameof(VariantWeeklyRest)}.");
            }
        }
    }

}
