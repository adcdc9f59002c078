/*
 * Models an order's task tree (tasks, shipments, cargos and cargo attributes) plus status,
 * send-result and object-reference records attached to an order, and maps each to and from XML
 * elements. Every child type keeps a back-reference whose setter removes it from the old parent's
 * list and appends it to the new one, so parent lists and back-references stay in step. Init
 * methods accept only a node of the expected name, clear the child list and build children through
 * virtual Create methods, which attach each child to its parent. Setting dtModify on a child
 * pushes the value up the chain when it is later than the parent's. OrderTaskCargoId packs order
 * type, order id, task id and cargo id into one string, which OrderTask exposes as placeId.
 */
using System;
using System.Xml;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.XPath;

namespace FenmeDor
{
    /// <summary>
    /// One task of an order, read from and written to a Task element; its Shipment children are
    /// built in Init, and its placeId is held decoded in an OrderTaskCargoId.
    /// </summary>
    public class OrderTask
    {
        private Order m_order;
        /// <summary>
        /// Reassigning detaches the task from the previous order's tasks list before appending it
        /// to the new one, so it sits in at most one order's list. Setting the same order again
        /// removes and re-adds it, moving it to the end of the list rather than duplicating it.
        /// Null only detaches.
        /// </summary>
        public Order order
        {
            get { return m_order; }
            set
            {
                if (m_order != null) m_order.tasks.Remove(this);
                m_order = value;
                if (m_order != null) m_order.tasks.Add(this);
            }
        }

        public bool active { get; set; }
        public string type { get; set; }

        /// <summary>
        /// Starts as all zeros. placeId and objId read and write this same object, so setting
        /// placeId also replaces the task id that objId reports.
        /// </summary>
        private OrderTaskCargoId m_PlaceId = new OrderTaskCargoId(0, 0, 0, 0);
        public string placeId
        {
            get { return m_PlaceId.id; }
            set { m_PlaceId.id = value; }
        }

        public string lp { get; set; }
        public DateTime dtExecute { get; set; }

        private Address m_address = new Address();
        public Address address { get { return m_address; } }

        public string extId { get; set; }

        private DateTime m_dtModify = DateTime.MinValue;
        /// <summary>
        /// The value is pushed to the order only when it is later, so the order's dtModify tracks
        /// the latest change among its tasks and, through the chain, their shipments, cargos and
        /// attributes. An earlier value never lowers it.
        /// </summary>
        public DateTime dtModify
        {
            get { return m_dtModify; }
            set
            {
                m_dtModify = value;
                if (order != null && order.dtModify < value) order.dtModify = value;
            }
        }

        private List<OrderShipment> m_shipments = new List<OrderShipment>();
        public List<OrderShipment> shipments { get { return m_shipments; } }

        /// <summary>
        /// Not stored: derived from the decoded order type through GetTaskTypeByOrderType, so it is
        /// 0 for any order type other than the two that method maps.
        /// </summary>
        public int objType { get { return m_PlaceId.taskType; } }
        public long objId
        {
            get { return m_PlaceId.taskId; }
            set { m_PlaceId.taskId = value; }
        }

        /// <summary>
        /// Builds a new document on every read, with the all-fields flag off.
        /// </summary>
        public XmlDocument xmlObj { get { return GetObjectXML(false); } }

        /// <summary>
        /// The order is attached before dtModify is assigned, but MinValue is never later than the
        /// order's value, so constructing a task does not change the order's dtModify.
        /// </summary>
        public OrderTask(Order _order = null)
        {
            order = _order;
            active = true;
            dtExecute = DateTime.MinValue;
            dtModify = DateTime.MinValue;
        }

        public virtual OrderShipment CreateShipment()
        {
            return new OrderShipment(this);
        }

        public virtual OrderTask Init(XmlNode _orderXmlStd)
        {
            // Clearing first makes Init replace the shipment list rather than append to it. The
            // clear also runs when the node is null or not named Task, which leaves the task with
            // no shipments.
            shipments.Clear();
            if (_orderXmlStd != null && _orderXmlStd.Name == "Task")
            {
                // The current extId is passed as the fallback, so a node without ext_id keeps the
                // value already held.
                extId = _orderXmlStd.GetAttrValueDef("ext_id", extId);
                type = _orderXmlStd.GetAttrValue("type");
                placeId = _orderXmlStd.GetAttrValue("place_id");
                lp = _orderXmlStd.GetAttrValue("lp");
                dtExecute = _orderXmlStd.GetAttrValue("dtExecute").ToDateTime();
                // The flag is re-read only while it is true: once a task is inactive, later Init
                // calls leave it inactive whatever the node says. The attribute counts as active
                // unless it is exactly "0", and it falls back to "1" when absent.
                if (active) active = _orderXmlStd.GetAttrValueDef("active", "1") != "0";
                // For an inactive task the address and shipments are not read, so the address
                // keeps its earlier values and the shipment list stays empty after the clear
                // above.
                if (active)
                {
                    address.description = _orderXmlStd.GetAttrValue("address");
                    address.name = _orderXmlStd.GetAttrValue("customer");
                    address.country = _orderXmlStd.GetAttrValue("country");
                    address.zip = _orderXmlStd.GetAttrValue("zip");
                    address.place = _orderXmlStd.GetAttrValue("place");
                    address.street = _orderXmlStd.GetAttrValue("street");
                    address.lon = _orderXmlStd.GetAttrValueDef("lon", "0").ToFloat();
                    address.lat = _orderXmlStd.GetAttrValueDef("lat", "0").ToFloat();
                    // CreateShipment passes this task to the shipment constructor, whose task
                    // setter adds the shipment to shipments, so no explicit Add is needed.
                    // Subclasses can override CreateShipment to supply their own shipment type.
                    foreach (XmlNode node in _orderXmlStd.SelectNodes("Shipment")) { CreateShipment().Init(node); }
                }
            }
            return this;
        }

        /// <summary>
        /// Writes only the task's own attributes into a new Task document. Shipments are not
        /// included; each shipment has its own GetObjectXML.
        /// </summary>
        public virtual XmlDocument GetObjectXML(bool _allFields = false)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Task />");
            // An inactive task is written as active=0 with only its identifiers, type and
            // dtModify, leaving out dtExecute and every address field.
            if (!active)
            {
                xml.DocumentElement.SetAttrValue("active", 0)
                    .SetAttrValue("place_id", placeId)
                    .SetAttrValue("ext_id", extId)
                    .SetAttrValue("lp", lp)
                    .SetAttrValue("type", type)
                    .SetAttrValue("dtModify", dtModify.ToStdString());
            }
            else
            {
                xml.DocumentElement.SetAttrValue("place_id", placeId)
                    .SetAttrValue("ext_id", extId)
                    .SetAttrValue("lp", lp)
                    .SetAttrValue("type", type)
                    .SetAttrValue("dtExecute", dtExecute.ToStdString())
                    .SetAttrValue("customer", address.name)
                    .SetAttrValue("country", address.country)
                    .SetAttrValue("zip", address.zip)
                    .SetAttrValue("place", address.place)
                    .SetAttrValue("street", address.street)
                    .SetAttrValue("lon", address.lon.ToStdString())
                    .SetAttrValue("lat", address.lat.ToStdString())
                    .SetAttrValue("dtModify", dtModify.ToStdString());
            }
            return xml;
        }
    }

    /// <summary>
    /// A shipment within a task, holding Cargo children. It follows the same parent-link, dtModify
    /// and Init pattern as OrderTask, one level down.
    /// </summary>
    public class OrderShipment
    {
        private OrderTask m_task;
        public OrderTask task
        {
            get { return m_task; }
            set
            {
                if (m_task != null) m_task.shipments.Remove(this);
                m_task = value;
                if (m_task != null) m_task.shipments.Add(this);
            }
        }

        public string extId { get; set; }
        public string number { get; set; }

        private DateTime m_dtModify = DateTime.MinValue;
        /// <summary>
        /// A raised cargo dtModify can reach this setter, which may in turn raise the task's and
        /// then the order's, so one late change propagates all the way up the chain.
        /// </summary>
        public DateTime dtModify
        {
            get { return m_dtModify; }
            set
            {
                m_dtModify = value;
                if (task != null && task.dtModify < value) task.dtModify = value;
            }
        }

        private List<OrderCargo> m_cargos = new List<OrderCargo>();
        public List<OrderCargo> cargos { get { return m_cargos; } }

        public XmlDocument xmlObj { get { return GetObjectXML(false); } }

        public OrderShipment(OrderTask _task = null)
        {
            task = _task;
            dtModify = DateTime.MinValue;
        }

        public virtual OrderCargo CreateCargo()
        {
            return new OrderCargo(this);
        }

        public virtual OrderShipment Init(XmlNode _orderXmlStd)
        {
            // Clearing before parsing makes a repeated Init rebuild the cargo list. Each Cargo
            // child node becomes a cargo attached to this shipment through CreateCargo.
            cargos.Clear();
            if (_orderXmlStd != null && _orderXmlStd.Name == "Shipment")
            {
                extId = _orderXmlStd.GetAttrValueDef("ext_id", extId);
                number = _orderXmlStd.GetAttrValue("number");
                foreach (XmlNode node in _orderXmlStd.SelectNodes("Cargo")) { CreateCargo().Init(node); }
            }
            return this;
        }

        public virtual XmlDocument GetObjectXML(bool _allFields = false)
        {
            // Returns null instead of a document when the owning task is inactive. A shipment with
            // no task is still written, so callers must handle both a document and a null result.
            if (task != null && !task.active) return null;

            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Shipment />");

            xml.DocumentElement.SetAttrValue("ext_id", extId)
                .SetAttrValue("number", number)
                .SetAttrValue("dtModify", dtModify.ToStdString());

            return xml;
        }
    }

    /// <summary>
    /// A cargo item in a shipment, with a list of typed attributes and an indexer view over that
    /// list by type.
    /// </summary>
    public class OrderCargo
    {
        private OrderShipment m_shipment;
        public OrderShipment shipment
        {
            get { return m_shipment; }
            set
            {
                if (m_shipment != null) m_shipment.cargos.Remove(this);
                m_shipment = value;
                if (m_shipment != null) m_shipment.cargos.Add(this);
            }
        }

        public string extId { get; set; }
        public string name { get; set; }
        public string compartment { get; set; }

        private DateTime m_dtModify = DateTime.MinValue;
        public DateTime dtModify
        {
            get { return m_dtModify; }
            set
            {
                m_dtModify = value;
                if (shipment != null && shipment.dtModify < value) shipment.dtModify = value;
            }
        }

        public AttrCollection attribute { get; private set; }

        #region class AttrCollection
        /// <summary>
        /// Indexer view exposed as cargo.attribute[type]. It reads and writes the cargo's
        /// attributes list directly, so there is no second store to keep in step.
        /// </summary>
        public class AttrCollection
        {
            private readonly OrderCargo cargo;

            internal AttrCollection(OrderCargo _cargo)
            {
                cargo = _cargo;
            }

            public string this[string type]
            {
                get
                {
                    // Find returns the first attribute whose type matches, so when types repeat
                    // only the first is seen. A type with no attribute reads as null.
                    OrderCargoAttr a = cargo.attributes.Find(x => x.type == type);
                    return a == null ? null : a.value;
                }
                set
                {
                    OrderCargoAttr a = cargo.attributes.Find(x => x.type == type);
                    // Assigning null or an empty string deletes the first matching attribute
                    // instead of storing an empty value; if none matches, nothing happens.
                    if (value.IsNullOrEmpty())
                    {
                        if (a != null)
                        {
                            cargo.attributes.Remove(a);
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            // CreateAttr attaches the new attribute to this cargo through its
                            // constructor, so it is already in attributes before its type and
                            // value are set.
                            a = cargo.CreateAttr();
                            // The type is kept only if the attribute class overrides SetAttrType;
                            // the base OrderCargoAttr discards it.
                            a.type = type;
                        }
                        a.value = value;
                    }
                }
            }
        }
        #endregion

        public List<OrderCargoAttr> attributes { get { return m_attributes; } }
        private List<OrderCargoAttr> m_attributes = new List<OrderCargoAttr>();

        public XmlDocument xmlObj { get { return GetObjectXML(false); } }

        public OrderCargo(OrderShipment _shipment = null)
        {
            attribute = new AttrCollection(this);
            shipment = _shipment;
            dtModify = DateTime.MinValue;
        }

        public virtual OrderCargoAttr CreateAttr()
        {
            return new OrderCargoAttr(this);
        }

        /// <summary>
        /// Clears attributes first, then adds one attribute per Attr child node via CreateAttr,
        /// which attaches each to this cargo.
        /// </summary>
        public virtual OrderCargo Init(XmlNode _orderXmlStd)
        {
            attributes.Clear();
            if (_orderXmlStd != null && _orderXmlStd.Name == "Cargo")
            {
                extId = _orderXmlStd.GetAttrValueDef("ext_id", extId);
                name = _orderXmlStd.GetAttrValue("name");
                compartment = _orderXmlStd.GetAttrValue("compartment");
                foreach (XmlNode node in _orderXmlStd.SelectNodes("Attr")) { CreateAttr().Init(node); }
            }
            return this;
        }

        public virtual XmlDocument GetObjectXML(bool _allFields = false)
        {
            // Returns null only when the whole chain up to the task exists and that task is
            // inactive. A cargo without a shipment or task is always written.
            if (shipment != null && shipment.task != null && !shipment.task.active) return null;

            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Cargo />");

            xml.DocumentElement.SetAttrValue("ext_id", extId)
                .SetAttrValue("name", name)
                .SetAttrValue("compartment", compartment)
                .SetAttrValue("dtModify", dtModify.ToStdString());

            return xml;
        }
    }

    /// <summary>
    /// A single typed value on a cargo. The type goes through virtual hooks, so subclasses decide
    /// how it is stored.
    /// </summary>
    public class OrderCargoAttr
    {
        private OrderCargo m_cargo;
        public OrderCargo cargo
        {
            get { return m_cargo; }
            set
            {
                if (m_cargo != null) m_cargo.attributes.Remove(this);
                m_cargo = value;
                if (m_cargo != null) m_cargo.attributes.Add(this);
            }
        }

        public string extId { get; set; }
        /// <summary>
        /// The base hooks return null and ignore assignments, so on this class type reads as null
        /// unless a subclass overrides GetAttrType and SetAttrType.
        /// </summary>
        public string type { get { return GetAttrType(); } set { SetAttrType(value); } }
        public string value { get; set; }

        private DateTime m_dtModify = DateTime.MinValue;
        public DateTime dtModify
        {
            get { return m_dtModify; }
            set
            {
                m_dtModify = value;
                // Raising the cargo here can cascade through the shipment and task to the order,
                // because each level's setter repeats the same later-than check.
                if (cargo != null && cargo.dtModify < value) cargo.dtModify = value; // poslednja zmena v attr aktualizujem do cargo
            }
        }

        public XmlDocument xmlObj { get { return GetObjectXML(false); } }

        public OrderCargoAttr(OrderCargo _cargo = null)
        {
            cargo = _cargo;
        }

        public virtual OrderCargoAttr Init(XmlNode _orderXmlStd)
        {
            if (_orderXmlStd != null && _orderXmlStd.Name == "Attr")
            {
                extId = _orderXmlStd.GetAttrValueDef("ext_id", extId);
                type = _orderXmlStd.GetAttrValue("type");
                value = _orderXmlStd.GetAttrValue("value");
            }
            return this;
        }

        public virtual XmlDocument GetObjectXML(bool _allFields = false)
        {
            // Same inactive-task rule as OrderCargo, checked through the full cargo, shipment and
            // task chain.
            if (cargo != null && cargo.shipment != null && cargo.shipment.task != null && !cargo.shipment.task.active) return null;

            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<?xml version=\"1.0\" ?><Attr encoding=\"windows-1250\" />");

            xml.DocumentElement.SetAttrValue("ext_id", extId)
                .SetAttrValue("type", type)
                .SetAttrValue("value", value);

            return xml;
        }

        protected virtual string GetAttrType() { return null; }
        protected virtual void SetAttrType(string _type) { }
    }

    public class OrderTaskCargoId
    {
        private int m_orderType;
        private long m_orderId;
        private long m_taskId;
        private long m_cargoId;
        public int orderType { get { return m_orderType; } set { m_orderType = value; } }
        /// <summary>
        /// Computed on each read, so it follows any change to orderType.
        /// </summary>
        public int taskType { get { return GetTaskTypeByOrderType(m_orderType); } }
        public long orderId { get { return m_orderId; } set { m_orderId = value; } }
        public long taskId { get { return m_taskId; } set { m_taskId = value; } }
        public long cargoId { get { return m_cargoId; } set { m_cargoId = value; } }

        public string id
        {
            get { return GetId(orderType, orderId, taskId, cargoId); }
            // DecodeId zeroes all four fields first, so an id that does not start with '@' or has
            // no ':' leaves a zeroed object.
            set { DecodeId(value, out m_orderType, out m_orderId, out m_taskId, out m_cargoId); }
        }

        public OrderTaskCargoId(string _id) { id = _id; }
        /// <summary>
        /// Takes int ids although the fields are long; larger ids can be set through the properties
        /// afterwards.
        /// </summary>
        public OrderTaskCargoId(int _orderType = 0, int _orderId = 0, int _taskId = 0, int _cargoId = 0)
        {
            m_orderType = _orderType;
            m_orderId = _orderId;
            m_taskId = _taskId;
            m_cargoId = _cargoId;
        }

        /// <summary>
        /// Maps order type 2 to task type 12 and 6 to 11. Every other order type gives 0, which
        /// GetId treats as having no task type segment.
        /// </summary>
        public static int GetTaskTypeByOrderType(int _orderType)
        {
            switch (_orderType)
            {
                case 2:
                    return 12;
                case 6:
                    return 11;
            }
            return 0;
        }

        public static string GetId(int _orderType = 0, long _orderId = 0, long _taskId = 0, long _cargoId = 0)
        {
            int taskType = GetTaskTypeByOrderType(_orderType);

            string qs = "@{0}";
            string qb = ":{2}";
            // Without a task id, the task type placeholder is added only when the order type maps
            // to one. With a task id, the {1} placeholder is always included, even when the task
            // type is 0.
            if (_taskId <= 0)
            {
                qs += (taskType > 0 ? "@{1}" : "");
            }
            else
            {
                qs += "@{1}";
                qb += ":{3}";
                if (_cargoId > 0)
                {
                    // The bare '@' marks that a cargo id follows. DecodeId does not need it,
                    // because it reads all ids from the text after the first ':'.
                    qs += "@";
                    qb += ":{4}";
                }
            }

            // A non-positive order type, a zero task type and ids equal to 0 are passed as null
            // rather than formatted as numbers.
            return Extensions.FormatArgs(qs + qb,
                (_orderType > 0) ? _orderType.ToString() : null,
                (taskType > 0) ? taskType.ToString() : null,
                (_orderId != 0) ? _orderId.ToString() : null,
                (_taskId != 0) ? _taskId.ToString() : null,
                (_cargoId != 0) ? _cargoId.ToString() : null);
        }

        public static void DecodeId(string _id, out int _orderType, out long _orderId, out long _taskId, out long _cargoId)
        {
            _orderType = 0;
            _orderId = 0;
            _taskId = 0;
            _cargoId = 0;

            // Requires '@' as the very first character and a ':' somewhere after it; otherwise the
            // zeros set above are the result.
            if (!_id.IsNullOrEmpty() && _id.IndexOf('@') == 0 && _id.IndexOf(':') > 0)
            {
                string[] quot = _id.Substring(0, _id.IndexOf(':')).Split('@');
                // The substring starts at the ':' itself, so element 0 of bill is always empty and
                // the ids sit at indexes 1 to 3. Missing or empty segments stay 0.
                string[] bill = _id.Substring(_id.IndexOf(':')).Split(':');

                _orderType = quot.Length > 1 && !quot[1].IsNullOrEmpty() ? quot[1].ToInt() : 0;
                _orderId = bill.Length > 1 && !bill[1].IsNullOrEmpty() ? bill[1].ToLong() : 0;
                _taskId = bill.Length > 2 && !bill[2].IsNullOrEmpty() ? bill[2].ToLong() : 0;
                _cargoId = bill.Length > 3 && !bill[3].IsNullOrEmpty() ? bill[3].ToLong() : 0;
            }
        }
    }

    /// <summary>
    /// Location data with optional coordinates. description falls back to a text built from the
    /// address parts when none has been set.
    /// </summary>
    public class Address
    {
        public float lon { get; set; }
        public float lat { get; set; }
        public string name { get; set; }
        public string country { get; set; }
        public string zip { get; set; }
        public string place { get; set; }
        public string street { get; set; }

        private string m_description;
        public string description { get { return GetDescription(); } set { m_description = value; } }

        /// <summary>
        /// Treats 0,0 as having no coordinates: the result is true if either value is non-zero.
        /// </summary>
        public bool isGps { get { return this.lon != 0 || this.lat != 0; } }

        public Address()
        {
            lon = 0;
            lat = 0;
        }

        /// <summary>
        /// Example: name "A" and zip "123" with the other parts empty build "A, 123, ", and the
        /// trailing ", " is cut, giving "A, 123". With every part empty the result is the empty
        /// string. Appending null adds nothing, which is how empty parts are skipped.
        /// </summary>
        protected virtual string GetDescription()
        {
            if (!m_description.IsNullOrEmpty()) return m_description;

            string d = "";
            d += (name.IsNullOrEmpty()) ? null : name + ", ";
            d += (country.IsNullOrEmpty()) ? null : country + ", ";
            d += (zip.IsNullOrEmpty()) ? null : zip + ", ";
            d += (place.IsNullOrEmpty()) ? null : place + ", ";
            d += (street.IsNullOrEmpty()) ? null : street + ", ";

            return d.Length >= 2 ? d.Remove(d.Length - 2) : d;
        }
    }

    /// <summary>
    /// A status record on an order. Its order id, place id and external order id are read through
    /// the linked order rather than stored, so they are null while it has no order.
    /// </summary>
    public class OrderLogStatus
    {
        private Order m_order;
        public Order order
        {
            get { return m_order; }
            set
            {
                if (m_order != null) m_order.logStatus.Remove(this);
                m_order = value;
                if (m_order != null) m_order.logStatus.Add(this);
            }
        }

        public string orderId { get { return order == null ? null : order.orderId; } }
        /// <summary>
        /// Looks the place up through the order by this record's extTaskId, so changing extTaskId
        /// changes the reported place.
        /// </summary>
        public string placeId { get { return order == null ? null : order.GetTaskPlaceId(this.extTaskId); } }
        public string extId { get; set; }
        public string extOrderId { get { return order == null ? null : order.extId; } }
        public string extTaskId { get; set; }
        public DateTime dt { get; set; }
        public string status { get; set; }

        public XmlDocument xmlObj { get { return GetObjectXML(false); } }

        public OrderLogStatus(Order _order = null)
        {
            order = _order;
        }

        public virtual XmlDocument GetObjectXML(bool _allFields = false)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Status />");

            var e = xml.DocumentElement.SetAttrValue("orderId", orderId)
                .SetAttrValue("placeId", placeId)
                .SetAttrValue("ext_id", extId)
                .SetAttrValue("ext_order_id", extOrderId)
                .SetAttrValue("ext_task_id", extTaskId)
                .SetAttrValue("dt", dt.ToStdString())
                .SetAttrValue("status", status);

            return xml;
        }
    }

    /// <summary>
    /// A send-result record kept in the order's sendResult list; a new record starts with action
    /// NONE and status OK.
    /// </summary>
    public class OrderLogSendResult
    {
        private Order m_order;
        public Order order
        {
            get { return m_order; }
            set
            {
                if (m_order != null) m_order.sendResult.Remove(this);
                m_order = value;
                if (m_order != null) m_order.sendResult.Add(this);
            }
        }

        public string extId { get; set; }
        public string placeId { get; set; }
        public OrderTaskSendAction action { get; set; }
        public OrderTaskSendStatus status { get; set; }
        public string info { get; set; }

        public XmlDocument xmlObj { get { return GetObjectXML(false); } }

        public OrderLogSendResult(Order _order = null)
        {
            order = _order;
            action = OrderTaskSendAction.NONE;
            status = OrderTaskSendStatus.OK;
        }

        public virtual XmlDocument GetObjectXML(bool _allFields = false)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Result />");

            var e = xml.DocumentElement.SetAttrValue("action", action)
                .SetAttrValue("placeId", placeId)
                .SetAttrValue("status", status)
                .SetAttrValue("extId", extId)
                .SetAttrValue("info", info);

            return xml;
        }
    }

    /// <summary>
    /// A typed reference kept in the order's objRefList and written as an ObjRef element.
    /// </summary>
    public class OrderObjRef
    {
        private Order m_order;
        public Order order
        {
            get { return m_order; }
            set
            {
                if (m_order != null) m_order.objRefList.Remove(this);
                m_order = value;
                if (m_order != null) m_order.objRefList.Add(this);
            }
        }

        public string type { get; set; }
        public string id { get; set; }
        public string extId { get; set; }

        public XmlDocument xmlObj { get { return GetObjectXML(false); } }

        public OrderObjRef(Order _order = null)
        {
            order = _order;
        }

        public virtual XmlDocument GetObjectXML(bool _allFields = false)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><ObjRef />");

            xml.DocumentElement.SetAttrValue("type", type)
                .SetAttrValue("id", id)
                .SetAttrValue("ext_id", extId);

            return xml;
        }
    }

    public static class ExtensionsOrder
    {
        /// <summary>
        /// Counts tasks that are non-null and active; null entries are skipped and an empty list
        /// gives 0.
        /// </summary>
        public static int GetCountActive(this List<OrderTask> tasks)
        {
            int result = 0;
            foreach (OrderTask t in tasks) { if (t != null && t.active) result += 1; }
            return result;
        }
    }
}
