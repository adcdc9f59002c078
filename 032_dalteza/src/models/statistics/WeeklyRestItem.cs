/*
 * Maps one weekly rest entry to XML attributes, writing the type only when it isn't none, and the
 * minutes only when they are positive and a type is set.
 */
using System.Xml.Serialization;

namespace dalteza.models.statistics
{
    [XmlType("weekly_rest_item")]
    public class WeeklyRestItem
    {
        [XmlAttribute("min")]
        public int Min { get; set; }

        public bool ItemTypeSpecified => ItemType == WeeklyRestItemType.none ? false : true;

        /// <summary>
        /// Example: Min 30 with type none writes neither attribute.
        /// </summary>
        public bool MinSpecified => Min > 0 && ItemTypeSpecified;

        [XmlAttribute("type")] public WeeklyRestItemType ItemType { get; set; } = WeeklyRestItemType.none;
    }

    public enum WeeklyRestItemType
    {
        none = -1,
        W = 0,
        WS = 1,
        D = 10,
        DS = 11,
        DC = 12,
        C = 20
    }
}
