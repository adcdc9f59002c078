/*
 * Pairs a simulation parameter type with a count, both written as XML attributes.
 */
using System.Xml.Serialization;

namespace dalteza.models.simulation
{
    public class SimulationParamUseInfo
    {
        [XmlAttribute("type")]
        public SimulationParamType Type { get; set; }
        [XmlAttribute("count")]
        public int Count { get; set; }
    }
}
