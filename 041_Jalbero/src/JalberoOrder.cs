/*
 * An order of tasks for the external service. It creates JalberoOrderTask children, reads driver
 * ids from the standard order XML, and through getXML writes itself, its tasks, their compartments
 * and fields, and its send results into one XML document. SynchrinizeWithExternalXml takes the
 * service's reply of <Task> nodes and copies external ids, statuses and modify times onto the
 * matching tasks, creating inactive tasks for places it does not know. The stored procedure that
 * supplies the order XML comes from Ini.
 */
using System.Xml;
using FenmeDor;
using Galvedex;

namespace Jalbero
{
    /// <summary>
    /// Pøíkaz úkolu
    /// </summary>
    public class JalberoOrder : Order
    {
        /// <summary>
        /// Hides the inherited status, so code that holds the order as Order reads the base
        /// property, not this one.
        /// </summary>
        public new OrderStat status { get; set; }

        public string driverExtId { get; set; }
        public string driverExtId2 { get; set; }

        public JalberoOrder()
        {
            this.status = OrderStat.edit;
        }

        public override OrderTask CreateTask()
        {
            return new JalberoOrderTask(this);
        }

        public override OrderLogStatus CreateLogStatus()
        {
            return new OrderLogStatus(this);
        }

        /// <summary>
        /// Both driver ids fall back to the order's own extId when the attribute is absent.
        /// </summary>
        public override Order Init(XmlNode _orderXmlStd)
        {
            base.Init(_orderXmlStd);

            if ((_orderXmlStd != null) && (_orderXmlStd.Name == "Order"))
            {
                this.driverExtId = _orderXmlStd.GetAttrValueDef("driverId", this.extId);
                this.driverExtId2 = _orderXmlStd.GetAttrValueDef("driverId2", this.extId);
            }

            return this;
        }

        /// <summary>
        /// The order's extId is always cleared first. With no reply or an empty one, every task
        /// loses its external id as well.
        /// </summary>
        public override void SynchrinizeWithExternalXml(XmlNode _orderXmlExt)
        {
            this.extId = null;

            if ((_orderXmlExt == null) || (!_orderXmlExt.HasChildNodes))
            {
                foreach (OrderTask task in this.tasks)
                {
                    task.extId = null;
                }
            }
            else
            {
                string orderId = null;
                string taskId = null;
                JalberoOrderTask orderTask = null;
                string xmlTaskStatus = null;

                XmlNodeList taskNodeList = _orderXmlExt.SelectNodes("Task");
                foreach (XmlNode taskNode in taskNodeList)
                {
                    orderId = taskNode.GetAttrValue("placeId");

                    // Only tasks whose placeId begins with this order's id and a colon belong to
                    // it: for orderId "17", the place "17:3" matches but "170:3" does not.
                    if (!orderId.IsNullOrEmpty() && orderId.StartsWith(this.orderId + ":"))
                    {
                        orderTask = null;

                        taskId = taskNode.GetAttrValue("id");
                        xmlTaskStatus = taskNode.GetAttrValue("taskStatus");

                        orderTask = (JalberoOrderTask)this.FindTask(orderId);

                        if (orderTask != null)
                        {
                            orderTask.extId = taskId;
                        }
                        else
                        {
                            // A place that is not yet known becomes a new inactive task that
                            // carries the external id; GetTaskObject then sends it as INACTIVE if
                            // its reported taskStatus is ACTIVE.
                            orderTask = this.CreateTask() as JalberoOrderTask;

                            orderTask.active = false;
                            orderTask.extId = taskId;
                            orderTask.placeId = orderId;
                        }

                        // A missing status reads as 0, and a missing updated attribute keeps the
                        // current dtModify by passing it through its string form and back.
                        orderTask.status = (OrderTaskStat)taskNode.GetAttrValueDef("status", "0").ToInt();
                        orderTask.dtModify = Extensions.TryToDateTime(taskNode.GetAttrValueDef("updated", orderTask.dtModify.ToStdString(true, '.')));

                        // A taskStatus string that matches none of the three names leaves the
                        // task's previous value in place.
                        if (xmlTaskStatus == Jalbero.JalberoWebService.taskStatus.DONE.ToString())
                        {
                            orderTask.taskStatus = Jalbero.JalberoWebService.taskStatus.DONE;
                        }
                        else if (xmlTaskStatus == Jalbero.JalberoWebService.taskStatus.INACTIVE.ToString())
                        {
                            orderTask.taskStatus = Jalbero.JalberoWebService.taskStatus.INACTIVE;
                        }
                        else if (xmlTaskStatus == Jalbero.JalberoWebService.taskStatus.ACTIVE.ToString())
                        {
                            orderTask.taskStatus = Jalbero.JalberoWebService.taskStatus.ACTIVE;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With _allFields false, only the vehicle and driver ids are written; updated is skipped
        /// while dtModify is still DateTime.MinValue.
        /// </summary>
        public override XmlDocument GetObjectXML(bool _allFields = false)
        {
            XmlDocument xml = new XmlDocument();

            xml.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Order />");

            xml.DocumentElement.
                SetAttrValue("orderId", (_allFields) ? this.orderId : null).
                SetAttrValue("vehicleId", this.terminalNumber).
                SetAttrValue("driverId", this.driverExtId).
                SetAttrValue("driverId2", this.driverExtId2).
                SetAttrValue("number", (_allFields) ? this.number : null).
                SetAttrValue("updated", (_allFields && (this.dtModify > System.DateTime.MinValue)) ? this.dtModify.ToStdString(true, '.') : null);

            return xml;
        }

        /// <summary>
        /// Each task's element is copied under &lt;Order&gt;, and tasks whose GetObjectXML returns
        /// null are skipped.
        /// </summary>
        public override XmlDocument getXML()
        {
            XmlDocument taskXml = null;
            XmlDocument xml = this.GetObjectXML(true);

            for (int i = 0; i < this.tasks.Count; i++)
            {
                OrderTask orderTask = this.tasks[i];
                taskXml = orderTask.GetObjectXML(true);

                if (taskXml != null)
                {
                    XmlNode nodeOrder = xml.DocumentElement.AppendChildCopyFrom(taskXml.DocumentElement, true);

                    // Compartments and their fields are added only for active tasks: each cargo
                    // becomes a <Compartment> and its attributes a <Fields> list, and empty
                    // containers are left out.
                    if (orderTask.active)
                    {
                        XmlNode nodeCompartments = xml.CreateElement("Compartments");
                        XmlNode nodeFields;
                        for (int s = 0; s < orderTask.shipments.Count; s++)
                        {
                            OrderShipment orderShipment = orderTask.shipments[s];
                            for (int c = 0; c < orderShipment.cargos.Count; c++)
                            {
                                OrderCargo orderCargo = orderShipment.cargos[c];

                                // taskXml is reused for the cargo and attribute documents, so
                                // after this loop it no longer holds the task's XML.
                                taskXml = orderCargo.GetObjectXML(true);
                                if (taskXml != null)
                                {
                                    XmlNode nodeCompartment = nodeCompartments.AppendChildCopyFrom(taskXml.DocumentElement, false);

                                    nodeFields = xml.CreateElement("Fields");
                                    for (int f = 0; f < orderCargo.attributes.Count; f++)
                                    {
                                        taskXml = orderCargo.attributes[f].GetObjectXML(true);
                                        if (taskXml != null)
                                        { 
                                            nodeFields.AppendChildCopyFrom(taskXml.DocumentElement, false); 
                                        }
                                    }
                                    if (nodeFields.HasChildNodes) 
                                    { 
                                        nodeCompartment.AppendChild(nodeFields); 
                                    }
                                }
                            }
                        }

                        if (nodeCompartments.HasChildNodes) 
                        { 
                            nodeOrder.AppendChild(nodeCompartments); 
                        }
                    }
                }
            }

            // Send results are appended as <ResultList> only when at least one of them produced
            // XML.
            XmlNode nodeResultList = xml.CreateElement("ResultList");

            for (int r = 0; r < this.sendResult.Count; r++)
            {
                taskXml = this.sendResult[r].GetObjectXML(true);
                if (taskXml != null)
                {
                    nodeResultList.AppendChildCopyFrom(taskXml.DocumentElement, false);
                }
            }

            if (nodeResultList.HasChildNodes)
            {
                xml.DocumentElement.AppendChild(nodeResultList);
            }

            return xml;
        }

        /// <summary>
        /// Reading Ini.spOrderXml triggers the lazy configuration load.
        /// </summary>
        public override string Get_SP_OrderXml()
        {
            return Ini.spOrderXml;
        }
    }
}
