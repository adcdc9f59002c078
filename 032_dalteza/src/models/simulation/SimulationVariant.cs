/*
 * Describes one simulation variant for XML: the rule switches it used, its waiting and delay
 * figures, and optional debug output. Each switch is stored as the presence of an entry of its
 * type in Used. When built from a selected solution, the variant copies wait, delay, error and
 * drivers and returns those stored values. When built empty, Wait, Delay, DelayCalc, DtEnd and
 * HashInfo are derived from the last Output items instead. Most detail attributes are written only
 * in DebugMode.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

using dalteza.extensions;
using dalteza.models.statistics;

namespace dalteza.models.simulation
{
    public class SimulationVariant : ISimulationOptions
    {
        [XmlAttribute("idx")]
        public string Idx { get; set; }
        [XmlAttribute("mask")]
        public string Mask
        {
            get
            {
                int val = 0;
                // Each type value is OR-ed in as a bit, and the result is printed in binary padded
                // to five digits; for example, types with values 1 and 4 give "00101".
                // MaskSpecified keeps it out of the XML.
                foreach (var item in Used) val |= (int) item.Type;
                return Convert.ToString(val, 2).PadLeft(5, '0');
            }
            set { }
        }
        [XmlAttribute("hash")]
        public string Hash
        {
            get
            {
                return Used?.HashValue(Driver1, Driver2);
            }
            set { }
        }

        [XmlIgnore]
        private bool m_NewVersionSimulation = false;
        [XmlIgnore]
        private int m_Wait = 0;
        [XmlIgnore]
        private int m_Delay = 0;

        [XmlAttribute("wait")]
        public string WaitString { get { return String.Format("{0}", Wait); } set { } }
        [XmlAttribute("delay")]
        public string DelayString { get { return String.Format("{0}", Delay); } set { } }
        [XmlAttribute("error")]
        public string Error { get; set; }

        [XmlAttribute("info")]
        public string HashInfo
        {
            get
            {
                // Solution-based variants write no info. Otherwise the text lists hash, wait and
                // delay, then date, mode and minutes for each output item with positive time.
                if (m_NewVersionSimulation) return null;
                StringBuilder sb = new StringBuilder(String.Format("{0} | {1} | {2}", Hash, Wait, Delay));
                foreach (var item in Output)
                {
                    if (item.Time > 0) sb.Append(String.Format(" | {0}/{1}/{2}", item.DtString, item.ModeInt, item.Time));
                }
                return sb.ToString();
            }
            set { }
        }

        [XmlAttribute("restOnStart")]
        public int RestOnStartInt { get { return RestOnStart ? 1 : 0; } set { } }

        [XmlAttribute("drive10h")]
        public int Drive10h { get { return UseDrive10h ? 1 : 0; } set { } }
        [XmlAttribute("rest9h")]
        public int Rest9h { get { return UseRest9h ? 1 : 0; } set { } }
        [XmlAttribute("rest24h")]
        public int Rest24h { get { return UseRest24h ? 1 : 0; } set { } }

        [XmlAttribute("joinWaitWithRest")]
        public int JoinWaitWithRestInt { get { return JoinWaitWithRest ? 1 : 0; } set { } }

        [XmlAttribute("minWaitForTask")]
        public int MinWaitForTask { get; set; } = 30;
        [XmlAttribute("maxWaitForTask")]
        public int MaxWaitForTask { get; set; } = 660;

        [XmlAttribute("dc")]
        public int DelayCalc
        {
            get
            {
                // Gives the minutes from the last item's start to its task time, int.MaxValue when
                // there is no task time, and 0 for solution-based variants; unlike Delay, no
                // window adjustment applies.
                if (m_NewVersionSimulation) return 0;
                var lastItem = (Output.Count > 0) ? Output[Output.Count - 1] : null;
                return (lastItem?.DtTaskStringSpecified == true) ? (int) (lastItem.DtTask - lastItem.Dt).TotalMinutes: int.MaxValue;
            }
            set { }
        }

        [XmlElement(ElementName = "item")]
        public List<SimulationItem> Output { get; } = new List<SimulationItem>();
        /// <summary>
        /// Holds the rule switches: a flag property reads true when an entry of its type is
        /// present. Setting it true adds the entry if it is missing, without incrementing its
        /// count, and setting it false removes every entry of that type.
        /// </summary>
        [XmlElement(ElementName = "param")]
        public List<SimulationParamUseInfo> Used { get; set; } = new List<SimulationParamUseInfo>();

        // добавлять в простой до/после работы/отдыха/после если укладывается в min/max интервалы запуска задания
        // true - после работы/отдыха
        // false - до работы/отдыха
        [XmlIgnore]
        public bool JoinWaitWithRest { get { return Used.GetParam(SimulationParamType.JoinWaitWithRest) != null; } set { Used.SetParam(SimulationParamType.JoinWaitWithRest, value); } }
        // старт с отдыха
        [XmlIgnore]
        public bool RestOnStart { get { return Used.GetParam(SimulationParamType.RestOnStart) != null; } set { Used.SetParam(SimulationParamType.RestOnStart, value); } }
        // от тормозов 10 часов за сутки или 20 часов за двое суток
        [XmlIgnore]
        public bool UseDrive10h { get { return Used.GetParam(SimulationParamType.Drive10h) != null; } set { Used.SetParam(SimulationParamType.Drive10h, value); } }
        // два сокращенных ежедневных отдыха между неделей
        [XmlIgnore]
        public bool UseRest9h { get { return Used.GetParam(SimulationParamType.Rest9h) != null; } set { Used.SetParam(SimulationParamType.Rest9h, value); } }
        // два еженедельных отдыха можно сократить до 24 часов
        [XmlIgnore]
        public bool UseRest24h { get { return Used.GetParam(SimulationParamType.Rest24h) != null; } set { Used.SetParam(SimulationParamType.Rest24h, value); } }
        // отладочный режим (заполнение)
        [XmlIgnore]
        public bool DebugMode { get; set; } = false;
        [XmlElement("driver1_after")]
        public Statistics Driver1 { get; set; } = null;
        [XmlElement("driver2_after")]
        public Statistics Driver2 { get; set; } = null;

        public SimulationVariant()
        { }

        public SimulationVariant(SimulationSolution selectedSolution, Simulation baseSimulation)
        {
            // A null solution leaves every property at its default and the variant in derived
            // mode.
            if (selectedSolution == null) return;

            DebugMode = false;
            m_NewVersionSimulation = true;
            m_Wait = selectedSolution.Wait;
            m_Delay = selectedSolution.Delay;
            Idx = $"{selectedSolution.Id}";
            Error = selectedSolution.Error;
            // Without base options, the wait window falls back to 30 and 660, the same defaults as
            // the properties.
            MinWaitForTask = baseSimulation?.Options?.MinWaitForTask ?? 30;
            MaxWaitForTask = baseSimulation?.Options?.MaxWaitForTask ?? 660;

            // Adds the solution's own entry objects, so the flag properties reflect its switches
            // and changes to a shared entry show in both lists.
            Used.AddRange(selectedSolution.Used);

            Driver1 = selectedSolution.Driver1;
            Driver2 = selectedSolution.Driver2;
        }

        /// <summary>
        /// Delay is written only when it is zero or negative, so positive delays and the
        /// int.MaxValue for a missing task time are left out.
        /// </summary>
        public bool DelayStringSpecified { get { return Delay <= 0; } }
        public bool DelayCalcSpecified { get { return !m_NewVersionSimulation; } }
        public bool Drive10hSpecified { get { return UseDrive10h; } }
        /// <summary>
        /// Driver statistics, hash info, output items and used entries are written only in
        /// DebugMode.
        /// </summary>
        public bool Driver1Specified { get { return DebugMode && Driver1 != null; } }
        public bool Driver2Specified { get { return DebugMode && Driver2 != null; } }
        public bool ErrorSpecified { get { return !String.IsNullOrWhiteSpace(Error); } }
        public bool IdxSpecified { get { return !String.IsNullOrWhiteSpace(Idx); } }
        public bool JoinWaitWithRestIntSpecified { get { return JoinWaitWithRest; } }
        public bool HashInfoSpecified { get { return DebugMode && !String.IsNullOrWhiteSpace(HashInfo); } }
        public bool MaskSpecified { get { return false; } }
        public bool MinWaitForTaskSpecified { get { return JoinWaitWithRest && MinWaitForTask >= 0; } }
        public bool MaxWaitForTaskSpecified { get { return JoinWaitWithRest && MaxWaitForTask >= 0; } }
        public bool OutputSpecified { get { return DebugMode && Output?.Count > 0; } }
        public bool Rest24hSpecified { get { return UseRest24h; } }
        public bool Rest9hSpecified { get { return UseRest9h; } }
        public bool RestOnStartIntSpecified { get { return RestOnStart; } }
        public bool UsedSpecified { get { return DebugMode && Used?.Count > 0; } }
        public bool WaitStringSpecified { get { return Wait >= 0; } }

        [XmlIgnore]
        public DateTime DtEnd
        {
            get
            {
                // Solution-based variants return MinValue, and an empty Output gives MaxValue.
                // Otherwise the result is the last item's start plus its minutes; for example,
                // 10:00 plus 90 gives 11:30.
                if (m_NewVersionSimulation) return DateTime.MinValue;
                SimulationItem last = Output.Count > 0 ? Output[Output.Count - 1] : null;
                if (last == null) return DateTime.MaxValue;
                return last.Dt.AddMinutes(last.Time);
            }
        }

        [XmlIgnore]
        public int Wait
        {
            get
            {
                if (m_NewVersionSimulation) return m_Wait;

                SimulationItem last = Output.Count > 0 ? Output[Output.Count - 1] : null;
                if (last?.DtTaskStringSpecified == true)
                {
                    // The wait is the number of minutes from the last item's start to its task
                    // time; for example, start 10:00 and task 10:30 give 30.
                    int w = (int) (last.DtTask - last.Dt).TotalMinutes;
                    // A negative gap becomes 0 when the task time plus that gap still fits within
                    // the task maximum. For example, start 11:00, task 10:30 and max 11:30 give
                    // -30, and 10:30 plus 30 is 11:00, which fits, so the result is 0.
                    if (w < 0 && last.DtTask < last.DtTaskMax && last.DtTask.AddMinutes(-w) <= last.DtTaskMax)
                    {
                        w = 0;
                    }
                    else if (w == 0 && Output.Count > 1 && (last = Output[Output.Count - 2])?.Mode == TachoActivityMode.rest)
                    {
                        // When the gap was exactly zero and the item before the last is a rest,
                        // the wait runs from that rest's start to the last task time; the
                        // condition above has already reassigned last to that rest item.
                        w = (int) (Output[Output.Count - 1].DtTask - last.Dt).TotalMinutes;
                    }
                    // Only positive waits are returned; any other value gives 0.
                    if (w > 0) return w;
                }
                return 0;
            }
        }
        [XmlIgnore]
        public int Delay
        {
            get
            {
                if (m_NewVersionSimulation) return m_Delay;

                var last = (Output.Count > 0) ? Output[Output.Count - 1] : null;
                if (last?.DtTaskStringSpecified == true)
                {
                    // This uses the same gap and window rule as Wait, but a negative delay outside
                    // the window is returned unchanged, and a missing task time gives
                    // int.MaxValue.
                    int d = (int) (last.DtTask - last.Dt).TotalMinutes;
                    if (d < 0 && last.DtTask < last.DtTaskMax && last.DtTask.AddMinutes(-d) <= last.DtTaskMax)
                    {
                        d = 0;
                    }
                    return d;
                }
                return int.MaxValue;
            }
        }
    }
}
