/*
 * Describes one simulation task for XML exchange: its input times, distance and activity, plus
 * result counters, driver statistics, the chosen variant and the item list. Dates and distance are
 * written through string properties whose setters discard input. The ...Specified properties
 * decide which attributes and elements are written.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace dalteza.models.simulation
{
    //
    // Resume:
    //  - parameter Solutions is solution for write in file
    //  - parameter SolutionParents is all solutions and for select best solution in Variant
    //
    public class SimulationTask
    {
        [XmlAttribute("objId")]
        public int ObjId { get; set; }
        [XmlAttribute("recId")]
        public int RecId { get; set; }
        [XmlIgnore]
        public DateTime Dt { get; set; }
        [XmlAttribute("dt")]
        public string DtString { get { return Utils.DateToString(Dt); } set { } }
        [XmlIgnore]
        public DateTime DtMax { get; set; }
        [XmlAttribute("dtMax")]
        public string DtMaxString { get { return Utils.DateToString(DtMax); } set { } }
        [XmlIgnore]
        public double Distance { get; set; }
        /// <summary>
        /// Invariant culture keeps a dot as the decimal separator whatever the machine locale is.
        /// </summary>
        [XmlAttribute("distance")]
        public string DistanceString { get { return Distance.ToString(CultureInfo.InvariantCulture); } set { } }
        [XmlAttribute("driveTime")]
        public int DriveTime { get; set; }
        [XmlAttribute("duration")]
        public int Duration { get; set; }

        private TachoActivityMode m_activity;
        /// <summary>
        /// Assigning drive stores work instead.
        /// </summary>
        [XmlIgnore]
        public TachoActivityMode Activity { get { return m_activity; } set { m_activity = (value == TachoActivityMode.drive) ? TachoActivityMode.work : value; } }
        /// <summary>
        /// Setting through the int also goes through the Activity setter, so drive read from XML
        /// becomes work.
        /// </summary>
        [XmlAttribute("activity")]
        public int ActivityInt { get { return (int) Activity; } set { Activity = (TachoActivityMode) value; } }

        [XmlAttribute("info")]
        public string Info { get; set; }

        // вывести в задание количество всех найденных вариантов решений и количество успешных 
        // и сумму по ним по всему баталье в поля "solution_count"(int) "valid_count"(int)
        [XmlAttribute("solution_count")]
        public int SolutionCount { get; set; }
        [XmlAttribute("valid_count")]
        public int ValidSolutionCount { get; set; }
        [XmlAttribute("calc_time")]
        public long CalculationTime { get; set; }

        [XmlAttribute("error")]
        public string Error { get; set; }
        /// <summary>
        /// Driver statistics sit inside a drivers wrapper element, which is omitted when the list
        /// is empty.
        /// </summary>
        [XmlArray("drivers")]
        public List<statistics.Statistics> Drivers { get; set; } = new List<statistics.Statistics>();

        [XmlElement(ElementName = "variant")]
        public SimulationVariant Variant { get; set; } = null;
        [XmlElement(ElementName = "solution", IsNullable = false)]
        public List<SimulationSolution> Solutions { get; set; } = new List<SimulationSolution>();
        [XmlIgnore]
        public List<SimulationSolution> SolutionParents { get; set; } = new List<SimulationSolution>();

        [XmlElement(ElementName = "item", IsNullable = false)]
        public List<SimulationItem> Items { get; set; } = new List<SimulationItem>();

        public bool ActivityIntSpecified { get { return Activity != TachoActivityMode.unknown; } }
        public bool DriversSpecified { get { return Drivers.Count > 0; } }
        public bool DriveTimeSpecified { get { return DriveTime > 0; } }
        /// <summary>
        /// DtMax is written only when it is later than the Norm.cDate2000 reference date and
        /// differs from Dt, so an unset or equal maximum is left out.
        /// </summary>
        public bool DtMaxStringSpecified { get { return DtMax > Norm.cDate2000 && DtMax != Dt; } }
        public bool DurationSpecified { get { return Duration > 0; } }
        /// <summary>
        /// Error or info text that is only whitespace counts as empty and is left out.
        /// </summary>
        public bool ErrorSpecified { get { return !String.IsNullOrWhiteSpace(Error); } }
        public bool InfoSpecified { get { return !String.IsNullOrWhiteSpace(Info); } }
        public bool ItemsSpecified { get { return Items.Count > 0; } }
        /// <summary>
        /// Ids of zero or below are treated as absent.
        /// </summary>
        public bool ObjIdSpecified { get { return ObjId > 0; } }
        public bool RecIdSpecified { get { return RecId > 0; } }
        /// <summary>
        /// This is always false, so the Solutions list is never written to XML, whatever it holds.
        /// </summary>
        public bool SolutionsSpecified { get { return false; } }
        public bool SolutionCountSpecified { get { return SolutionCount > 0; } }
        public bool ValidSolutionCountSpecified { get { return ValidSolutionCount > 0; } }
        /// <summary>
        /// The variant is written only together with at least one item.
        /// </summary>
        public bool VariantSpecified { get { return Variant != null && Items.Count > 0; } }
    }
}
