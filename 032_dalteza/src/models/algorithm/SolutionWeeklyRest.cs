/*
 * XML models for a global solution that combines week solutions, violations and compensations.
 * GlobalSolution exposes counts and a first-week attribute derived from other members, and their
 * setters discard values read from XML, so only stored values survive a round trip.
 * TwoWeeklyRestException groups three rests with the first week index of the exception.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using dalteza.models.activities;

namespace dalteza.models.algorithm
{
    [XmlType("globalSolution")]
    public class GlobalSolution
    {
        [XmlIgnore]
        public int Index { get; set; }

        /// <summary>
        /// sortIndex is written only when SortIndex is zero or more, so the default -1 leaves it
        /// out; Index is never written.
        /// </summary>
        public bool SortIndexSpecified => SortIndex >= 0; 
        
        [XmlAttribute("sortIndex")]
        public int SortIndex { get; set; } = -1;

        /// <summary>
        /// Regular plus reduced rests; the setter ignores values read from XML.
        /// </summary>
        [XmlAttribute("numberOfRests")]
        public int NumberOfRests
        {
            get => NumberOfRegularRests + NumberOfReducedRests;
            set { }
        }

        [XmlAttribute("numberOfReducedRests")]
        public int NumberOfReducedRests { get; set; }

        [XmlAttribute("numberOfRegularRests")]
        public int NumberOfRegularRests { get; set; }

        [XmlAttribute("amount")]
        public int Amount { get; set; }

        [XmlAttribute("currentSolutionTwoWeeks")]
        public bool CurrentSolutionTwoWeeks { get; set; }

        [XmlAttribute("currentSolutionTwoRestsInTwoWeeks")]
        public bool CurrentSolutionTwoRestsInTwoWeeks { get; set; }

        [XmlAttribute("currentSolutionOneRestInTwoWeeks")]
        public bool CurrentSolutionOneRestInTwoWeeks { get; set; }

        [XmlAttribute("currentSolutionPeriodBetweenRests1")]
        public bool CurrentSolutionPeriodBetweenRests1 { get; set; }

        [XmlAttribute("currentSolutionPeriodBetweenRests2")]
        public bool CurrentSolutionPeriodBetweenRests2 { get; set; }

        /// <summary>
        /// Reads FirstWeek from TwoWeeklyRestException and gives -1 when none is set; the exception
        /// object itself is not serialized.
        /// </summary>
        [XmlAttribute("twoWeeklyRestExceptionFirstWeek")]
        public int TwoWeeklyRestExceptionFirstWeek
        {
            get => TwoWeeklyRestException?.FirstWeek ?? -1;
            set { }
        }

        [XmlIgnore]
        public TwoWeeklyRestException TwoWeeklyRestException { get; set; }

        /// <summary>
        /// Weeks, violations and compensations appear as repeated elements directly under the
        /// global solution element, without wrapper elements.
        /// </summary>
        [XmlElement(ElementName = "week", IsNullable = false)]
        public List<Solution> Weeks { get; set; } = new List<Solution>();

        [XmlElement(ElementName = "violation", IsNullable = false)]
        public List<Violation> Violations { get; set; } = new List<Violation>();

        [XmlElement(ElementName = "compensation", IsNullable = false)]
        public List<Compensation> Compensations { get; set; } = new List<Compensation>();
    }

    [XmlType("twoWeeklyRestException")]
    public class TwoWeeklyRestException
    {
        [XmlAttribute("firstShortRest")]
        public ActivityWeeklyRest FirstShortRest { get; set; }

        [XmlAttribute("secondShortRest")]
        public ActivityWeeklyRest SecondShortRest { get; set; }

        [XmlAttribute("longRestWithCompensation")]
        public ActivityWeeklyRest LongRestWithCompensation { get; set; }

        /// <summary>
        /// -1 marks that no first week has been set.
        /// </summary>
        [XmlAttribute("firstWeek")]
        public int FirstWeek { get; set; } = -1;

    }

}
