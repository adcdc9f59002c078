/*
 * XML record of one week in a solution: rest counts, week bounds written as formatted strings, and
 * its rests as repeated rest elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using dalteza.models.activities;

namespace dalteza.models.algorithm
{
    public class Solution
    {
        [XmlAttribute("weekSolutionIndex")]
        public int Index { get; set; } = -1;

        /// <summary>
        /// Sum of regular and reduced rests; reduced foreign rests are counted separately and not
        /// added. The setter discards values read from XML.
        /// </summary>
        [XmlAttribute("numberOfRests")]
        public int NumberOfRests
        {
            get => NumberOfRegularRests + NumberOfReducedRests;
            set {}
        }

        [XmlAttribute("numberOfRegularRests")]
        public int NumberOfRegularRests { get; set; }

        [XmlAttribute("numberOfReducedRests")]
        public int NumberOfReducedRests { get; set; }

        [XmlAttribute("numberOfReducedForeignRests")]
        public int NumberOfReducedForeignRests { get; set; }

        [XmlIgnore]
        public DateTime WeekStart { get; set; }
        [XmlAttribute("weekStart")]
        public string WeekStartToString
        {
            // Formatted through Utils.DateToString. Because the setter is empty, deserializing
            // never restores WeekStart.
            get => Utils.DateToString(WeekStart, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00");
            set { }
        }

        [XmlIgnore] public DateTime WeekStop { get; set; }

        [XmlAttribute("weekStop")]
        public string WeekStopToString
        {
            get => Utils.DateToString(WeekStop, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00");
            set { }
        }

        /// <summary>
        /// The index attribute is left out while Index keeps its default of -1.
        /// </summary>
        public bool IndexSpecified => Index >= 0;

        /// <summary>
        /// Each rest becomes its own rest element directly under the week, with no wrapper element.
        /// </summary>
        [XmlElement(ElementName = "rest", IsNullable = false)]
        public List<ActivityWeeklyRest> Rests { get; set; } = new List<ActivityWeeklyRest>();
    }
}
