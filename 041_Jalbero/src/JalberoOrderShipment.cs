/*
 * A shipment that creates JalberoOrderCargo items and has no XML element of its own.
 */
using System.Xml;
using FenmeDor;

namespace Jalbero
{
    /// <summary>
    /// Objekt zásilky v rámci øízené úlohy
    /// </summary>
    public class JalberoOrderShipment : OrderShipment
    {
        public JalberoOrderShipment(OrderTask _task = null) : base(_task)
        {
        }

        public override OrderCargo CreateCargo()
        {
            return new JalberoOrderCargo(this);
        }

        /// <summary>
        /// Always null, so shipments add no element; the order and the task write their cargos
        /// directly.
        /// </summary>
        public override XmlDocument GetObjectXML(bool _allFields = false)
        {
            return null;
        }
    }
}
