/*
 * XML entry for a rest item that holds a date, an item type and a time as attributes.
 */
using System;
using System.Xml.Serialization;

namespace dalteza.models.statistics
{
    [XmlType("rest_item_info")]
    public class RestItemInfo
    {
        [XmlAttribute("dt")]
        public string DtString
        {
            get { return Utils.DateToString( Dt, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00"); }
            set {}
        }
        [XmlIgnore]
        public DateTime Dt { get; set; }
        
        [XmlAttribute("type")]
        public RestItemInfoType ItemType { get; set; } = RestItemInfoType.none;
        
        [XmlAttribute("time")]
        public int Time { get; set; }
        
        /// <summary>
        /// With type none, all three attributes are left out. Otherwise the date is written only
        /// after Norm.cDate2000 and the time only when positive.
        /// </summary>
        public bool DtStringSpecified => Dt > Norm.cDate2000 && ItemTypeSpecified;
        public bool ItemTypeSpecified => ItemType != RestItemInfoType.none;
        public bool TimeSpecified => Time > 0 && ItemTypeSpecified;
    }
}
