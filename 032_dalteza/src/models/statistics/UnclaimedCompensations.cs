/*
 * XML list of unclaimed compensations, each with an lp number, a time in minutes and a due date
 * kept as a string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace dalteza.models.statistics
{
    [XmlType("unclaimed_compensation")]
    public class UnclaimedCompensations
    {
        [XmlElement("compensation")] 
        public List<UnclaimedCompensation> CompensationLists { get; set; } = new List<UnclaimedCompensation>();
    }
    
    [XmlType("compensation")]
    public class UnclaimedCompensation
    {
        [XmlAttribute("lp")]
        public int Lp { get; set; }

        [XmlAttribute("time")]
        public int Time { get; set; }
        
        [XmlAttribute("due_date")]
        public string DueDate { get; set; }

        /// <summary>
        /// Parses DueDate in the exact yyyy-MM-dd HH:mm form and passes -Time to
        /// Utils.AddMinutesUtc. A Time of 90 gives a point 90 minutes before the due date. A null
        /// or differently formatted DueDate throws.
        /// </summary>
        [XmlIgnore]
        public DateTime DtStart => Utils.AddMinutesUtc(
            DateTime.ParseExact(DueDate, "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture), -Time);

        [XmlIgnore]
        public DateTime RestStart { get; set; }
    }
}
