/*
 * Holds one week with its solutions for XML output. Dates are written as formatted strings through
 * setters that discard input, the index is omitted while it stays at -1, and solutions appear as
 * repeated solution elements with no wrapper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using dalteza.models.algorithm;

namespace dalteza.models.algorithm
{
    [XmlType("week")]
    public class Week
    {
        [XmlAttribute("index")]
        public int Index { get; set; } = -1;
        [XmlAttribute("start")]
        public string StartToString { get { return Utils.DateToString(Start); } set { } }

        [XmlAttribute("stop")]
        public string StopToString { get { return Utils.DateToString(Stop); } set { } }

        [XmlElement(ElementName = "solution", IsNullable = false)]
        public List<Solution> Solutions { get; set; } = new List<Solution>();

        [XmlIgnore]
        public DateTime Start { get; set; }
        [XmlIgnore]
        public DateTime Stop { get; set; }

        public bool IndexSpecified { get { return Index >= 0; } }
    }
}
