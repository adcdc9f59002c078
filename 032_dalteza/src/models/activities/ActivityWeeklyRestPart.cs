/*
 * XML record of a weekly rest part with its type, week index, minutes and week bounds.
 */
using System;
using System.Xml.Serialization;

namespace dalteza.models.activities
{
    [XmlType("activityWeeklyRestPart")]
    public class ActivityWeeklyRestPart
    {
        [XmlAttribute("type")] public string Type { get; set; } = "";

        /// <summary>
        /// Any type other than "45" counts as reduced, including the empty default.
        /// </summary>
        [XmlIgnore] public bool IsReduced => Type != "45";

        [XmlAttribute("weekIndex")] public int WeekIndex { get; set; } = -1;

        [XmlAttribute("minutes")] public int Minutes { get; set; } = 0;
        
        [XmlAttribute("weekStart")]
        public DateTime WeekStart { get; set; }

        [XmlAttribute("weekStop")]
        public DateTime WeekStop { get; set; }


    }
}
