/*
 * A shipment's cargo that creates JalberoField attributes and writes its compartment number as a
 * <Compartment> element.
 */
using System.Xml;
using FenmeDor;

namespace Jalbero
{
    /// <summary>
    /// Nákladní objekt zásilky
    /// </summary>
    public class JalberoOrderCargo : OrderCargo
    {
        public JalberoOrderCargo(OrderShipment _shipment = null) : base(_shipment)
        {
        }

        public override OrderCargoAttr CreateAttr()
        {
            return new JalberoField(this);
        }

        public override XmlDocument GetObjectXML(bool _allFields = false)
        {
            // A cargo whose shipment belongs to an inactive task yields null, so it is left out of
            // the order XML.
            if ((this.shipment != null) && (this.shipment.task != null) && (!this.shipment.task.active))
            {
                return null;
            }

            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Compartment />");

            xml.DocumentElement.
                SetAttrValue("number", this.compartment);

            return xml;
        }
    }
}
