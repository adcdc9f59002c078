/*
 * A single loading or unloading task of an order, carrying an idType, a list of JalberoField
 * values and a report. Init rebuilds the field list from a <Task> element, and GetObjectXML writes
 * the task for the order XML. GetTaskObject converts the task into the web service's task object,
 * either as a full active task with fields and compartments or as a bare INACTIVE record keyed by
 * its external id. The FieldCollection indexer and the fields property share one list, so changes
 * made through either are seen by both.
 */
using System.Collections.Generic;
using System.Xml;
using FenmeDor;
using Galvedex;

namespace Jalbero
{
    /// <summary>
    /// Úkol
    /// </summary>
    public class JalberoOrderTask : OrderTask
    {
        /// <summary>
        /// Indexer view over the task's field list, keyed by type; it holds the list itself, not a
        /// copy.
        /// </summary>
        public class FieldCollection
        {
            private List<JalberoField> m_fields;

            internal FieldCollection(List<JalberoField> _fields)
            {
                this.m_fields = _fields;
            }

            public string this[string type]
            {
                get
                {
                    if (this.m_fields != null)
                    {
                        // Returns the value of the first field whose type matches, or null when
                        // none matches or the list is absent.
                        JalberoField attr = this.m_fields.Find(x => x.type == type);
                        if (attr != null)
                        {
                            return attr.value;
                        }
                    }
                    return null;
                }
                set
                {
                    if (this.m_fields != null)
                    {
                        // Setting null or empty removes the first matching field. Any other value
                        // updates that field or appends a new one, which adds itself to the list
                        // through its ownerList.
                        JalberoField attr = this.m_fields.Find(x => x.type == type);
                        if (value.IsNullOrEmpty())
                        {
                            if (attr != null)
                            {
                                this.m_fields.Remove(attr);
                            }
                        }
                        else
                        {
                            if (attr == null)
                            {
                                attr = new JalberoField(null, this.m_fields);
                                attr.type = type;
                            }
                            attr.value = value;
                        }
                    }
                }
            }
        }

        public string idType { get; set; }
        public new OrderTaskStat status { get; set; }
        public new JalberoWebService.taskStatus taskStatus 
        {
            get
            {
                // An explicitly set status wins; otherwise a task without an idType is INACTIVE
                // and one with an idType is ACTIVE.
                return this.m_taskStatus ?? ( (string.IsNullOrEmpty(this.idType)) ? JalberoWebService.taskStatus.INACTIVE : JalberoWebService.taskStatus.ACTIVE);
            }
            set
            {
                this.m_taskStatus = value;
            }
        }
        public JalberoOrderTask.FieldCollection field { get; private set; }

        public List<JalberoField> fields { get { return this.m_fields; } }
        public JalberoTaskReport report { get { return this.m_report; } }

        private System.Nullable<JalberoWebService.taskStatus> m_taskStatus = null;
        private List<JalberoField> m_fields = new List<JalberoField>();
        private JalberoTaskReport m_report = new JalberoTaskReport();

        public JalberoOrderTask(Order _order = null) : base(_order)
        {
            // field wraps m_fields, so field and fields always see the same entries.
            this.field = new JalberoOrderTask.FieldCollection(this.m_fields);
            this.status = OrderTaskStat.ready;
        }

        public override OrderShipment CreateShipment()
        {
            return new JalberoOrderShipment(this);
        }

        /// <summary>
        /// Only a &lt;Task&gt; element changes idType and the fields. idType keeps its current
        /// value when the attribute is missing, and the list is cleared and rebuilt from
        /// Fields/Attr, each new field adding itself through its owner list. base.Init runs for any
        /// node, including null.
        /// </summary>
        public override OrderTask Init(XmlNode _orderXmlStd)
        {
            if ((_orderXmlStd != null) && (_orderXmlStd.Name == "Task"))
            {
                this.idType = _orderXmlStd.GetAttrValueDef("idType", this.idType);

                this.fields.Clear();
                XmlNode nodeFields = _orderXmlStd.SelectSingleNode("Fields");
                if (nodeFields != null)
                {
                    XmlNodeList nodeFieldList = nodeFields.SelectNodes("Attr");
                    foreach (XmlNode nodeField in nodeFieldList)
                    {
                        new JalberoField(null, this.fields).Init(nodeField);
                    }
                }
            }

            return base.Init(_orderXmlStd);
        }

        public override XmlDocument GetObjectXML(bool _allFields = false)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Task />");

            string shipments = string.Empty;

            // The shipments summary joins non-empty shipment numbers with ", ", for example "A1,
            // B2". When none has a number, it is built from type, lp and the order number: type
            // "L", lp 2 and number "N5" give "L2 - N5".
            if (_allFields)
            {
                OrderShipment shipment;
                for (int i = 0; i < this.shipments.Count; i++)
                {
                    shipment = this.shipments[i];

                    if (!shipment.number.IsNullOrEmpty())
                    {
                        shipments += string.Format("{0}{1}", (!shipments.IsNullOrEmpty()) ? ", " : null, shipment.number);
                    }
                }

                if (shipments.IsNullOrEmpty())
                {
                    shipments = string.Format(@"{0}{1} - {2}", this.type, this.lp, this.order.number);
                }
            }

            // Inactive tasks get only placeId, id, taskStatus and shipments, each gated by
            // _allFields. Active tasks always get type and date and, when fields exist, a <Fields>
            // child.
            if (!this.active)
            {
                xml.DocumentElement.
                    SetAttrValue("placeId", (_allFields) ? this.placeId : null).
                    SetAttrValue("id", (_allFields) ? this.extId : null).
                    SetAttrValue("taskStatus", (_allFields) ? this.taskStatus.ToString() : null).
                    SetAttrValue("shipments", (_allFields) ? shipments : null);
            }
            else
            {
                xml.DocumentElement.
                    SetAttrValue("placeId", (_allFields) ? this.placeId : null).
                    SetAttrValue("id", (_allFields) ? this.extId : null).
                    SetAttrValue("type", idType).
                    SetAttrValue("date", dtExecute.ToStdString(true, '.')).
                    SetAttrValue("status", (_allFields) ? ((int)this.status).ToString() : null).
                    SetAttrValue("taskStatus", (_allFields) ? this.taskStatus.ToString() : null).
                    SetAttrValue("updated", (_allFields && (this.dtModify > System.DateTime.MinValue)) ? this.dtModify.ToStdString(true, '.') : null).
                    SetAttrValue("shipments", (_allFields) ? shipments : null);

                XmlDocument fieldXml = null;
                XmlNode nodeFields = xml.CreateElement("Fields");
                for (int f = 0; f < this.fields.Count; f++)
                {
                    fieldXml = this.fields[f].GetObjectXML(true);
                    if (fieldXml != null)
                    {
                        nodeFields.AppendChildCopyFrom(fieldXml.DocumentElement, false);
                    }
                }
                if (nodeFields.HasChildNodes)
                {
                    xml.DocumentElement.AppendChild(nodeFields);
                }
            }

            // A root element with no attributes makes the method return null, which getXML treats
            // as nothing to add.
            if (xml.DocumentElement.Attributes.Count <= 0)
            {
                xml = null;
            }

            return xml;
        }

        public JalberoWebService.task GetTaskObject()
        {
            // Returns null for an inactive or untyped task unless it has an extId and its
            // taskStatus is ACTIVE; an untyped task with no explicit status reads as INACTIVE and
            // so returns null. For example, active false, extId "42" and an explicit ACTIVE status
            // give id 42 with taskStatus INACTIVE, while the same task without an extId gives
            // null.
            if (((!this.active) || (this.idType.IsNullOrEmpty())) && (this.extId.IsNullOrEmpty() || (this.taskStatus != JalberoWebService.taskStatus.ACTIVE)))
            {
                return null;
            }

            JalberoWebService.task task = new JalberoWebService.task();

            if ((!this.active) || (this.idType.IsNullOrEmpty()))
            {
                task.dateSpecified = false;
                task.dtStartSpecified = false;
                task.dtEndSpecified = false;

                // Reaching this branch means extId is non-empty and taskStatus was ACTIVE.
                task.id = this.extId.ToLong();
                task.fenmeDorId = this.placeId;
                task.taskStatus = JalberoWebService.taskStatus.INACTIVE;
                task.taskStatusSpecified = true;
                
                // idType "1" maps to UNLOADING and "0" to LOADING; any other value leaves the type
                // unspecified.
                if ((this.idType == "0") || (this.idType == "1"))
                {
                    task.type = (this.idType == "1") ? JalberoWebService.taskType.UNLOADING : JalberoWebService.taskType.LOADING;
                    task.typeSpecified = true;
                }

                // order must be set here, because vehicleId comes from the order's terminal
                // number.
                task.vehicleId = this.order.terminalNumber.ToLong();
            }
            else
            {
                long taskId = 0;

                // An active task uses dtExecute for its date, its start and its end alike.
                task.date = this.dtExecute;
                task.dateSpecified = true;
                task.dtStart = this.dtExecute;
                task.dtStartSpecified = true;
                task.dtEnd = this.dtExecute;
                task.dtEndSpecified = true;

                task.fenmeDorId = this.placeId;
                task.taskStatus = JalberoWebService.taskStatus.ACTIVE;
                task.taskStatusSpecified = true;
                task.vehicleId = this.order.terminalNumber.ToLong();

                if ((this.idType == "0") || (this.idType == "1"))
                {
                    task.type = (this.idType == "1") ? JalberoWebService.taskType.UNLOADING : JalberoWebService.taskType.LOADING;
                    task.typeSpecified = true;
                }

                // An extId that does not parse leaves task.id unset instead of failing.
                if (!this.extId.IsNullOrEmpty())
                {
                    if (long.TryParse(this.extId, out taskId))
                    {
                        task.id = taskId;
                    }
                }

                // taskId is reused as the parse buffer for both driver ids, and the order must be
                // a JalberoOrder for these casts.
                if (!((JalberoOrder)this.order).driverExtId.IsNullOrEmpty())
                {
                    if (long.TryParse(((JalberoOrder)this.order).driverExtId, out taskId))
                    {
                        task.driverId = taskId;
                    }
                }

                if (!((JalberoOrder)this.order).driverExtId2.IsNullOrEmpty())
                {
                    if (long.TryParse(((JalberoOrder)this.order).driverExtId2, out taskId))
                    {
                        task.driverId2 = taskId;
                    }
                }

                if (this.fields.Count > 0)
                {
                    task.fields = new JalberoWebService.attributeItem[this.fields.Count];
                    for (int f = 0; f < this.fields.Count; f++)
                    {
                        string value = this.fields[f].value;
                        // Empty values and the literal "{null}" are both sent as null.
                        if (value.IsNullOrEmpty() || (value == "{null}"))
                        {
                            value = null;
                        }

                        task.fields[f] = new JalberoWebService.attributeItem();
                        task.fields[f].attributeId = this.fields[f].attributeId.ToLong();
                        task.fields[f].name = this.fields[f].name;
                        task.fields[f].value = value;
                    }
                }

                // Every cargo of every shipment becomes one compartment, in shipment order and
                // then cargo order, even when it has no attributes, in which case its fields array
                // is empty.
                List<JalberoWebService.compartment> compartments = new List<JalberoWebService.compartment>();
                JalberoWebService.compartment compartment;
                for (int s = 0; s < this.shipments.Count; s++)
                {
                    OrderShipment shipment = this.shipments[s];

                    for (int c = 0; c < shipment.cargos.Count; c++)
                    {
                        OrderCargo orderCargo = shipment.cargos[c];

                        compartments.Add(compartment = new JalberoWebService.compartment());
                        compartment.number = orderCargo.compartment;

                        compartment.fields = new JalberoWebService.attributeItem[orderCargo.attributes.Count];
                        for (int f = 0; f < orderCargo.attributes.Count; f++)
                        {
                            string value = orderCargo.attributes[f].value;
                            if (value.IsNullOrEmpty() || (value == "{null}"))
                            {
                                value = null;
                            }

                            compartment.fields[f] = new JalberoWebService.attributeItem();
                            // Every cargo attribute must be a JalberoField; the cast throws for
                            // any other type.
                            compartment.fields[f].attributeId = ((JalberoField)orderCargo.attributes[f]).attributeId.ToLong();
                            compartment.fields[f].name = ((JalberoField)orderCargo.attributes[f]).name;
                            compartment.fields[f].value = value;
                        }
                    }
                }

                // compartments is always set, possibly to an empty array.
                task.compartments = compartments.ToArray();
            }

            return task;
        }
    }
}
