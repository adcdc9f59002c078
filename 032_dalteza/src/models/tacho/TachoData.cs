/*
 * XmlSerializer model written as a calculate_data element, with driver_id and calculate_dt
 * attributes and one tacho child per item; the Load extension reads the same layout back.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace dalteza.models.tacho
{
    [XmlRoot("calculate_data")]
    [XmlType("calculate_data")]
    public class TachoData
    {
        [XmlAttribute("driver_id")]
        public int DriverId { get; set; }

        [XmlAttribute("calculate_dt")]
        public string CalculateDtDtring { 
            get { return Utils.DateToString(CalculateDt, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00"); }
            set { /* to dirty hack ... should not be used */ }
        }

        [XmlIgnore]
        public DateTime CalculateDt { get; set; }

        public bool ItemsSpecified
        {
            get { return Items.Count > 0; }
        }

        [XmlElement("tacho")]
        public List<TachoDataItem> Items { get; set; } = new List<TachoDataItem>();
    }
}
