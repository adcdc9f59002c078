/*
 * Describes one step of a simulated activity timeline for XML output. The real values are the
 * XmlIgnore properties at the end. The attribute properties turn them into ints or formatted dates
 * when read, and their empty setters drop whatever they are given, so deserializing fills only
 * SolutionId, Time and Info. XmlSerializer checks each matching ...Specified property to decide
 * whether to write an attribute, which keeps default values out of the XML.
 */
using System;
using System.Xml.Serialization;

namespace dalteza.models.simulation
{
    public class SimulationItem
    {
#pragma warning disable 1591

        #region Properties

        #endregion
        #region XmlProperties

        [XmlAttribute("sid")]
        public String SolutionId { get; set; }

        /// <summary>
        /// Casts Mode to its underlying int. The driver1 and driver2 attributes below do the same
        /// for ModeDriver1 and ModeDriver2.
        /// </summary>
        [XmlAttribute("mode")]
        public Int32 ModeInt
        {
            get
            {
                return (Int32)Mode;
            }

            set
            {
            }
        }

        [XmlAttribute("driver1")]
        public Int32 ModeDriver1Int
        {
            get
            {
                return (Int32)ModeDriver1;
            }

            set
            {
            }
        }

        [XmlAttribute("driver2")]
        public Int32 ModeDriver2Int
        {
            get
            {
                return (Int32)ModeDriver2;
            }

            set
            {
            }
        }

        /// <summary>
        /// Formats Dt through Utils.DateToString with a minute-precision pattern and a fallback
        /// text. DtStringSpecified keeps it out unless Dt is after Norm.cDate2000.
        /// </summary>
        [XmlAttribute("dt")]
        public String DtString
        {
            get
            {
                return Utils.DateToString(Dt, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00");
            }

            set
            {
            }
        }

        /// <summary>
        /// Duration in minutes, since DtEnd in SimulationSolution adds it to Dt. A value of 0 is
        /// still written; only negative values are dropped.
        /// </summary>
        [XmlAttribute("time")]
        public Int32 Time { get; set; }

        [XmlAttribute("info")]
        public String Info { get; set; }

        [XmlAttribute("dtTask")]
        public String DtTaskString
        {
            get
            {
                return Utils.DateToString(DtTask, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00");
            }

            set
            {
            }
        }

        [XmlAttribute("dtTaskMax")]
        public String DtTaskMaxString
        {
            get
            {
                return Utils.DateToString(DtTaskMax, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00");
            }

            set
            {
            }
        }

        /// <summary>
        /// Encodes IsLock as 1 or 0, but LockSpecified passes the attribute only when IsLock is
        /// true, so lock="0" is never written.
        /// </summary>
        [XmlAttribute("lock")]
        public Int32 Lock
        {
            get
            {
                return IsLock ? 1 : 0;
            }

            set
            {
            }
        }
        #endregion
        #region XmlCondProperties

        public Boolean DtStringSpecified => Dt > Norm.cDate2000;

        /// <summary>
        /// Also left out when it equals DtTask, so a dtTask without a dtTaskMax can mean the two
        /// were equal.
        /// </summary>
        public Boolean DtTaskMaxStringSpecified => DtTaskMax > Norm.cDate2000 && DtTaskMax != DtTask;

        public Boolean DtTaskStringSpecified => DtTask > Norm.cDate2000;

        public Boolean InfoSpecified => !String.IsNullOrWhiteSpace(Info);

        public Boolean LockSpecified => IsLock;

        /// <summary>
        /// Activity modes equal to none are not written.
        /// </summary>
        public Boolean ModeDriver1IntSpecified => ModeDriver1 != TachoActivityMode.none;
        public Boolean ModeDriver2IntSpecified => ModeDriver2 != TachoActivityMode.none;

        public Boolean ModeIntSpecified => Mode != TachoActivityMode.none;

        public Boolean SolutionIdSpecified => !String.IsNullOrWhiteSpace(SolutionId);

        public Boolean TimeSpecified => Time >= 0;

        #endregion
        #region OtherProperties

        [XmlIgnore]
        public DateTime Dt { get; set; }

        [XmlIgnore]
        public DateTime DtTask { get; set; }

        [XmlIgnore]
        public DateTime DtTaskMax { get; set; }

        [XmlIgnore]
        public Boolean IsLock { get; set; }

        [XmlIgnore]
        public TachoActivityMode Mode { get; set; }

        [XmlIgnore]
        public TachoActivityMode ModeDriver1 { get; set; }

        [XmlIgnore]
        public TachoActivityMode ModeDriver2 { get; set; }

        #endregion

#pragma warning restore 1591
    }
}
