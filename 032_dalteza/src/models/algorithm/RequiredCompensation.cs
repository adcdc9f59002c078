/*
 * Writes a wrapped compensation's minutes, deadline and claiming activity id as XML attributes.
 * The setters discard input, and the claim id is omitted when it is negative, which includes the
 * case of no compensation.
 */
using System.Xml.Serialization;
using dalteza.models.algorithm;

namespace dalteza.models.algorithm
{
    public class RequiredCompensation
    {
        [XmlAttribute("minutes")]
        public int Minutes { get { return Compensation?.Minutes ?? 0; } set { } }

        [XmlAttribute("deadline")]
        public string DeadlineToString { get { return Compensation?.DeadlineToString; } set { } }

        [XmlAttribute("claimedByActivityId")]
        public int ClaimedByActivityId { get { return Compensation?.ClaimedByActivityId ?? -1; } set { } }
        public bool ClaimedByActivityIdSpecified => ClaimedByActivityId >= 0;

        [XmlIgnore]
        public Compensation Compensation { get; set; }
    }
}
