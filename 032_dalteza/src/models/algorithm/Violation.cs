/*
 * Holds a tariff violation for XML output. Start and stop are kept as dates but written as
 * formatted strings whose setters discard input, so reading the XML back leaves Start and Stop at
 * their defaults.
 */
using System;
using System.Xml.Serialization;

namespace dalteza.models.algorithm
{
    public class Violation
    {
        [XmlAttribute("tariffId")]
        public string TariffId { get; set; }
        [XmlAttribute("start")]
        public string StartToString { get { return Utils.DateToString(Start); } set { } }
        [XmlAttribute("stop")]
        public string StopToString { get { return Utils.DateToString(Stop); } set { } }
        [XmlAttribute("amount")]
        public int Amount { get; set; }
        [XmlAttribute("activityId")]
        public int ActivityId { get; set; } = -1;

        [XmlIgnore]
        public DateTime Start { get; set; }
        [XmlIgnore]
        public DateTime Stop { get; set; }
    }
}
