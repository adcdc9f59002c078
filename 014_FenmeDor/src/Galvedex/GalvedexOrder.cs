/*
 * Maps the generic order model to the Galvedex Errand format: an order becomes Errand, its tasks
 * become Event, shipments Parcel, cargos Cargo, cargo attributes Attribute and status logs Log.
 * Each class overrides GetObjectXML to write its own element. GalvedexOrder.getXML walks order →
 * tasks → shipments → cargos → attributes and copies each returned element under a list element.
 * SynchrinizeWithExternalXml goes the other way, taking external ids, task statuses and logs from
 * a received Errand node. The Create* overrides return the Galvedex subclasses.
 */
using System;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using FenmeDor;

namespace Galvedex
{
    public class GalvedexOrder : Order
    {
        public OrderStat          status { get; set; }
        public OrderStatTech      statusTechnical { get; set; }

        /// <summary>
        /// A new order starts in the edit state for both the business and the technical status.
        /// </summary>
        public GalvedexOrder()
        {
            status = OrderStat.edit;
            statusTechnical = OrderStatTech.edit;
        }
        public override OrderTask CreateTask()
        {
            return new GalvedexOrderTask(this);
        }
        public override OrderLogStatus CreateLogStatus()
        {
            return new GalvedexOrderLogStatus(this);
        }
        /// <summary>
        /// Merges an Errand node received from Galvedex into this order. An event matched to a
        /// known place updates that task's extId, and an unknown event becomes an inactive task
        /// that is only kept for later export. Status and modify time are then read for every task
        /// found or created, and each Log child is handed to AddLogStatus.
        /// </summary>
        public override void SynchrinizeWithExternalXml(XmlNode _orderXmlExt)
        {
            string s = _orderXmlExt != null ? _orderXmlExt.GetAttrValue("idBox") : null; // na rozdil od jinych trid by mel byt v tagu <Errand>
            // changeTerminal is set here and never cleared, and only when the node carries a
            // non-blank idBox that differs from terminalNumber.
            if (!string.IsNullOrWhiteSpace(s) && s != terminalNumber) { changeTerminal = true; }

            // A null node clears the order's extId as well as every task's extId. A node with no
            // children clears only the task ids and keeps the order's extId.
            if (_orderXmlExt == null || !_orderXmlExt.HasChildNodes)
            {   // pokud neexistuje <Errand> node => tzn. Objednávka neexistuje v Galvedex a je asi konecny verdikt, jinak je to pro eventy
                if (_orderXmlExt == null) extId = null;
                foreach (OrderTask task in tasks)
                {
                    task.extId = null;
                }
                return;
            }
            foreach (XmlNode c in _orderXmlExt.SelectNodes("EventList/Event"))
            {
                GalvedexOrderTask task = null;
                string id = c.GetAttrValue("id"); // id tasku (eventu)
                // Maps the Galvedex event id back to an internal place id; an empty result means
                // the event has no known place.
                string placeId = GetInternalId("Event", id);
                if (!placeId.IsNullOrEmpty())
                {
                    if ((task = (GalvedexOrderTask)FindTask(placeId)) != null) task.extId = id;
                    else
                    {
                        task = (GalvedexOrderTask)CreateTask(); // rikali ze muzou posilat eventy u nichz nemam navazany place
                        task.active = false; // na odlisne tasky, tak se maji jen ulozit ven pro dalsi zpracovani
                        task.placeId = placeId;
                        task.extId = id;
                    }
                }
                else
                {
                    // An event with no place mapping is kept only when its id is numeric: id "123"
                    // gives an inactive task with objId -123. A non-numeric id leaves task null,
                    // and the event is skipped.
                    long lid;
                    if (Int64.TryParse(id, out lid)) // tzn. ze byl vytvoren v Galvedex
                    {
                        task = (GalvedexOrderTask)CreateTask();
                        task.active = false; // na vytvorene v Galvedex
                        task.objId = -lid; // cislo eventu primo identifikuje do Galvedex (zaporne)
                    }
                }
                if (task != null)
                {
                    // A missing status attribute falls back to "0" before the cast to
                    // OrderTaskStat.
                    task.status = (OrderTaskStat)c.GetAttrValueDef("status", "0").ToInt();
                    // When modifyTime is absent, the default is the task's current dtModify,
                    // written out as text and parsed again by TryToDateTime.
                    task.dtModify = c.GetAttrValueDef("modifyTime", task.dtModify.ToStdString()).TryToDateTime();
                }
            }
            foreach (XmlNode c in _orderXmlExt.SelectNodes("LogList/Log"))
            {
                AddLogStatus(c.GetAttrValue("id"), c.GetAttrValue("idEvent"), c.GetAttrValue("timeStamp").TryToDateTime(), c.GetAttrValue("statusNew"));
            }
        }
        /// <summary>
        /// Builds the bare Errand element. With _allFields false, the ids, status and modify time
        /// are passed as null and statusTechnical is sent as "0". getXML always asks for the full
        /// form.
        /// </summary>
        public override XmlDocument GetObjectXML(bool _allFields = false)
        {
            // A missing or non-numeric corridorId leaves corrId at 0, so isPassage is set only for
            // a positive corridor; for example "7" gives "1".
            int corrId; int.TryParse(corridorId, out corrId);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Errand />");
            // A cancel request sends only the empty idBox, the two numbers and statusTechnical 0,
            // whatever _allFields says.
            if (cancel)
            {   // pozadavek na zruseni objednavky - nechavam jen nezbytné pro zrušení
                doc.DocumentElement.SetAttrValue("idBox", "", true, true)
                                   .SetAttrValue("number", number, true)
                                   .SetAttrValue("numberExternal", numberExt, true)
                                   .SetAttrValue("statusTechnical", 0, true);
            }
            else
            {
                doc.DocumentElement.SetAttrValue("placeId", _allFields ? orderId : null)
                                   .SetAttrValue("idBox", terminalNumber)
                                   .SetAttrValue("id", _allFields ? extId : null)
                                   .SetAttrValue("number", number, true)
                                   .SetAttrValue("numberExternal", numberExt, true)
                                   .SetAttrValue("statusTechnical", _allFields ? ((int)statusTechnical).ToString() : "0")
                                   .SetAttrValue("status", _allFields ? ((int)status).ToString() : null)  // conditions neresim
                                   .SetAttrValue("isPassage", corrId > 0 ? "1" : null)
                                   .SetAttrValue("modifyTime", _allFields && dtModify > DateTime.MinValue ? dtModify.ToStdString() : null);
            }
            return doc;
        }
        /// <summary>
        /// Assembles the full Errand document: the order's own element, then EventList, LogList and
        /// ResultList. Each list element is created on the order document and appended only when at
        /// least one child returned a non-null element, so empty lists never appear. A cancelled
        /// order gets no EventList but still carries its logs and send results.
        /// </summary>
        public override XmlDocument getXML()
        {
            // doc is reused for every child document in turn, and each returned element is copied
            // into its list before doc is overwritten.
            XmlDocument doc;
            XmlDocument doc2 = GetObjectXML(true);
            XmlNode nodes = doc2.CreateElement("EventList");
            if (!cancel) // pozadavek na zruseni objednavky - nechavam jen nezbytné pro zrušení
            {
                for (int i = 0; i < tasks.Count; i++)
                {
                    OrderTask    task = tasks[i];
                    if ((doc = task.GetObjectXML(true)) != null)
                    {
                        XmlNode evt = nodes.AppendChildCopyFrom(doc.DocumentElement); // -------------------- element "Errand" (potomek) "EventList" ---->
                        // An inactive task contributes only its Event element; parcels, cargos and
                        // attributes are written only for active tasks.
                        if (task.active)
                        {
                            XmlNode parcels = doc2.CreateElement("ParcelList");
                            for (int j = 0; j < task.shipments.Count; j++)
                            {
                                OrderShipment shipment = task.shipments[j];
                                if ((doc = shipment.GetObjectXML(true)) != null)        // -------------------- element "Event" (potomek) "ParcelList" ---->
                                {
                                    XmlNode parcel = parcels.AppendChildCopyFrom(doc.DocumentElement);
                                    XmlNode cargos = doc2.CreateElement("CargoList");
                                    for (int k = 0; k < shipment.cargos.Count; k++)
                                    {
                                        OrderCargo cargo = shipment.cargos[k];
                                        if ((doc = cargo.GetObjectXML(true)) != null) // -------------------- element "Parcel" (potomek) "CargoList" ---->
                                        {
                                            XmlNode goods = cargos.AppendChildCopyFrom(doc.DocumentElement);
                                            XmlNode attrs = doc2.CreateElement("AttributeList");
                                            for (int m = 0; m < cargo.attributes.Count; m++)
                                            {
                                                if ((doc = cargo.attributes[m].GetObjectXML(true)) != null)  // ---------------- element "Item" (potomek) "AttributesList"
                                                {
                                                    attrs.AppendChildCopyFrom(doc.DocumentElement);
                                                }
                                            }
                                            if (attrs.HasChildNodes) { goods.AppendChild(attrs); }
                                        }
                                    }
                                    if (cargos.HasChildNodes) { parcel.AppendChild(cargos); }
                                }
                            }
                            if (parcels.HasChildNodes) { evt.AppendChild(parcels); }
                        }
                    }
                }
            }
            if (nodes.HasChildNodes) doc2.DocumentElement.AppendChild(nodes);
            // nodes is reused for each list, so each list has to be appended before nodes is
            // reassigned.
            nodes = doc2.CreateElement("LogList");
            for (int i = 0; i < logStatus.Count; i++)
            {
                if ((doc = logStatus[i].GetObjectXML(true)) != null)
                {
                    nodes.AppendChildCopyFrom(doc.DocumentElement);
                }
            }
            if (nodes.HasChildNodes) doc2.DocumentElement.AppendChild(nodes);
            nodes = doc2.CreateElement("ResultList");
            for (int i = 0; i < sendResult.Count; i++)
            {
                if ((doc = sendResult[i].GetObjectXML(true)) != null)
                {
                    nodes.AppendChildCopyFrom(doc.DocumentElement);
                }
            }
            if (nodes.HasChildNodes) doc2.DocumentElement.AppendChild(nodes);
            return doc2;
        }
        public override string Get_SP_OrderXml()
        {
            return Ini.spOrderXml;
        }
    }
    public class GalvedexOrderTask : OrderTask
    {
        public string             idType { get; set; }
        public OrderTaskStat      status { get; set; }
        public string             commentAdmin { get; set; }

        /// <summary>
        /// A new task starts as ready; a task built from a received event has its status
        /// overwritten by SynchrinizeWithExternalXml.
        /// </summary>
        public GalvedexOrderTask(Order _order = null) : base(_order) { status = OrderTaskStat.ready; }
        public override OrderShipment CreateShipment()
        {
            return new GalvedexOrderShipment(this);
        }
        /// <summary>
        /// Reads idType and commentAdmin only from a Task node and keeps the current values when an
        /// attribute is absent. It then lets the base Init read everything else.
        /// </summary>
        public override OrderTask Init(XmlNode _orderXmlStd)
        {
            if (_orderXmlStd != null && _orderXmlStd.Name == "Task") // v pripade noveho <Event>
            {
                idType           = _orderXmlStd.GetAttrValueDef("idType", idType);
                commentAdmin     = _orderXmlStd.GetAttrValueDef("commentAdmin", commentAdmin);
            }
            return base.Init(_orderXmlStd);
        }
        /// <summary>
        /// An inactive task writes only placeId and id. An active task adds type, GPS position
        /// (only when address.isGps), address, time, status, the owning Errand id and the comment.
        /// The id fields, status and modify time depend on _allFields.
        /// </summary>
        public override XmlDocument GetObjectXML(bool _allFields = false)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Event />");
            if (!active)
            {
                doc.DocumentElement.SetAttrValue("placeId", _allFields ? placeId : null)
                                   .SetAttrValue("id", _allFields ? extId : null);
            }
            else
            {
                doc.DocumentElement.SetAttrValue("placeId", _allFields ? placeId : null)
                                   .SetAttrValue("id", _allFields ? extId : null)
                                   .SetAttrValue("idType", idType)
                                   .SetAttrValue("positionLatitude", address.isGps ? address.lat.ToStdString() : null)
                                   .SetAttrValue("positionLongitude", address.isGps ? address.lon.ToStdString() : null)
                                   .SetAttrValue("address", address.description)
                                   .SetAttrValue("time", dtExecute.ToStdString(false))
                                   .SetAttrValue("status", _allFields ? ((int)status).ToString() : null)
                                   .SetAttrValue("idErrand", _allFields ? order.extId : null)
                                   .SetAttrValue("commentAdmin", commentAdmin)
                                   .SetAttrValue("modifyTime", _allFields && dtModify > DateTime.MinValue ? dtModify.ToStdString() : null);
            }
            // Returning null when no attribute was written lets getXML skip this task altogether.
            if (doc.DocumentElement.Attributes.Count <= 0) return null;
            return doc;
        }
    }
    public class GalvedexOrderShipment : OrderShipment
    {
        public GalvedexOrderShipment(OrderTask _task = null) : base(_task) { }
        public override OrderCargo CreateCargo()
        {
            return new GalvedexOrderCargo(this);
        }
        /// <summary>
        /// Returns null when the owning task is inactive, so a Parcel is never produced for an
        /// event kept only for later processing. idEvent comes from the task's extId.
        /// </summary>
        public override XmlDocument GetObjectXML(bool _allFields = false)
        {
            if (task != null && !task.active) return null;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Parcel />");
            doc.DocumentElement.SetAttrValue("id", _allFields ? extId : null)
                               .SetAttrValue("number", number, true)
                               .SetAttrValue("idEvent", _allFields ? task.extId : null)
                               .SetAttrValue("modifyTime", _allFields && dtModify > DateTime.MinValue ? dtModify.ToStdString() : null);
            return doc;
        }
    }
    public class GalvedexOrderCargo : OrderCargo
    {
        public GalvedexOrderCargo(OrderShipment _shipment = null) : base(_shipment) { }
        public override OrderCargoAttr CreateAttr()
        {
            return new GalvedexOrderCargoAttr(this);
        }
        /// <summary>
        /// Follows the shipment up to its task and returns null when that task is inactive.
        /// idParcel links the Cargo to its shipment's extId.
        /// </summary>
        public override XmlDocument GetObjectXML(bool _allFields = false)
        {
            if (shipment != null && shipment.task != null && !shipment.task.active) return null;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Cargo />");
            doc.DocumentElement.SetAttrValue("id", _allFields ? extId : null)
                               .SetAttrValue("name", name)
                               .SetAttrValue("compartment", compartment)
                               .SetAttrValue("idParcel", _allFields ? shipment.extId : null)
                               .SetAttrValue("modifyTime", _allFields && dtModify > DateTime.MinValue ? dtModify.ToStdString() : null);
            return doc;
        }
    }
    public class GalvedexOrderCargoAttr : OrderCargoAttr
    {
        /// <summary>
        /// Backing store for the attribute type, read and written only through GetAttrType and
        /// SetAttrType.
        /// </summary>
        private string m_type;

        public GalvedexOrderCargoAttr(OrderCargo _cargo = null) : base(_cargo) { }
        /// <summary>
        /// Walks cargo → shipment → task and returns null for an inactive task. idAttribute carries
        /// the type and idCargo the owning cargo's extId.
        /// </summary>
        public override XmlDocument GetObjectXML(bool _allFields = false)
        {
            if (cargo != null && cargo.shipment != null && cargo.shipment.task != null && !cargo.shipment.task.active) return null;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Attribute />");
            doc.DocumentElement.SetAttrValue("id", _allFields ? extId : null)
                               .SetAttrValue("idAttribute", type)
                               .SetAttrValue("value", value)
                               .SetAttrValue("idCargo", _allFields ? cargo.extId : null)
                               .SetAttrValue("modifyTime", _allFields && dtModify > DateTime.MinValue ? dtModify.ToStdString() : null);
            return doc;
        }
        protected override string GetAttrType()
        {
            return m_type;
        }
        protected override void SetAttrType(string _type)
        {
            m_type = _type;
        }
    }
    public class GalvedexOrderLogStatus : OrderLogStatus
    {
        public GalvedexOrderLogStatus(Order _order = null) : base(_order) { }
        /// <summary>
        /// Writes every field regardless of _allFields; timeStamp is left null while dt still holds
        /// DateTime.MinValue.
        /// </summary>
        public override XmlDocument GetObjectXML(bool _allFields = false)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Log />");
            doc.DocumentElement.SetAttrValue("orderId", orderId)
                               .SetAttrValue("placeId", placeId)
                               .SetAttrValue("id", extId)
                               .SetAttrValue("idErrand", extOrderId)
                               .SetAttrValue("idEvent", extTaskId)
                               .SetAttrValue("timeStamp", dt > DateTime.MinValue ? dt.ToStdString() : null)
                               .SetAttrValue("statusNew", status);
            return doc;
        }
    }
}
