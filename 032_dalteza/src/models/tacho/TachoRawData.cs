/*
 * XmlSerializer model for a tacho_raw_data element, with driver_id, begin and end attributes and
 * one item child per TachoRawDataItem. Begin and End are ignored by the serializer and are written
 * through string properties formatted by Utils.DateToString. Reading back goes through the Load
 * extension, which sets Begin and End directly rather than using those strings.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace dalteza.models.tacho
{
    [XmlRoot("tacho_raw_data")]
    [XmlType("tacho_raw_data")]
    public class TachoRawData
    {
        [XmlAttribute("driver_id")]
        public int DriverId { get; set; }

        [XmlAttribute("begin")]
        public string BeginString { 
            get { return Utils.DateToString(Begin, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00"); }
            set { /* to dirty hack ... should not be used */ }
        }

        [XmlAttribute("end")]
        public string EndString { 
            get { return Utils.DateToString(End, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00"); }
            set { /* to dirty hack ... should not be used */ }
        }

        [XmlIgnore]
        public DateTime Begin { get; set; }

        [XmlIgnore]
        public DateTime End { get; set; }

        /// <summary>
        /// XmlSerializer checks a matching Specified property when writing, so the item elements
        /// are emitted only when the list has entries.
        /// </summary>
        public bool ItemsSpecified
        {
            get { return Items.Count > 0; }
        }

        [XmlElement("item")]
        public List<TachoRawDataItem> Items { get; set; } = new List<TachoRawDataItem>();
    }
}
