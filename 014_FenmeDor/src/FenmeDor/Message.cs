/*
 * Holds the data exchanged between systems: a plain Message record and an Order made of tasks,
 * status log entries, send results and references between internal and external ids. An Order is
 * filled from a standard XML node through Init, which creates tasks through the overridable Create
 * methods. It is turned back into XML through GetObjectXML, for its own attributes, and getXML,
 * for the whole tree. getXML sorts the task list in place, then nests shipments, cargos and cargo
 * attributes under each active task, followed by log entries and send results. The error text and
 * error count both come from the same filter over send results.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Xml;

namespace FenmeDor
{
    // -------------------------------------------------------------------------
    public class Message //klasa przesylanych wiadomosci
    {
        public int id = 0; //wewnetrzny unikalny identyfikator wiadomosci
        public int sysId = 0; //identyfikator wewnetrzny systemu, z ktorg wyslano lub do ktorgo wyyslana jest wiadomosc
        public int termId = 0; //identyfikator wewnetrzny terminala lub pojazdu (terminala moze nie byc)
        public string termType; //typ terminala(T-terminal, V-pojazd)
        public string termName; //nazwa terminala (opcjonalna)
        public string drvExtId; //identyfikator zewnetrzny obslugi interfejsu dla komunikacji zewnetrznej
        public int userId = 0; //identyfikator wewnetrzny uarzytkownika inicjujacgo zadanie
        public string userName; //login uarzytkownika inicjujacgo zadanie w bazie danych z ktorej pochodzi zadanie
        public int priority = 0; //priorytet wysylania wiadomosci
        public string subject; //operacja, z ktorwa zwiazana jest wiadomosc
        public string text; //parametry operacji
        public int sendCount = 0; //ilosc prob wyslania wiadomosci do systemu zewnetrznego
        public MessageStat status; //status operacji
        public string error; //opis bledu podczas przetwarzania operacji
        public string externalId;
    }
    // -------------------------------------------------------------------------
    public class Order //klasa zlecen do wykonania
    {
        //---------------------------------------------------------------------
        private OrderTaskCargoId m_OrderId = new OrderTaskCargoId(0, 0, 0, 0);
        /// <summary>
        /// The four lists are created once and exposed only through getters, so callers change
        /// their contents but never replace them; Init clears tasks but no other list.
        /// </summary>
        private List<OrderTask> m_tasks = new List<OrderTask>();
        private List<OrderLogStatus> m_logStatus = new List<OrderLogStatus>();
        private List<OrderLogSendResult> m_sendResult = new List<OrderLogSendResult>();
        private List<OrderObjRef> m_objRefList = new List<OrderObjRef>();
        //---------------------------------------------------------------------
        public bool cancel { get; set; }
        public bool changeTerminal { get; set; }
        /// <summary>
        /// orderId, objType and objId have no storage of their own; all three read and write the
        /// single m_OrderId object.
        /// </summary>
        public string orderId { get { return this.m_OrderId.id; } set { this.m_OrderId.id = value; } }
        public string number { get; set; }
        public string numberExt { get; set; }
        public string vahicleId { get; set; }
        public string sysId { get; set; }
        public string terminalId { get; set; }
        public string terminalNumber { get; set; }
        public string extId { get; set; }
        public string corridorId { get; set; }
        public string sendMessageId { get; set; }
        public DateTime dtModify { get; set; }

        public List<OrderTask> tasks { get { return this.m_tasks; } }
        public List<OrderLogStatus> logStatus { get { return this.m_logStatus; } }
        public List<OrderLogSendResult> sendResult { get { return this.m_sendResult; } }
        /// <summary>
        /// Both are recomputed from sendResult on every read, through the overridable GetErrorCount
        /// and GetError.
        /// </summary>
        public Int32 sendErrorCount { get { return this.GetErrorCount(); } }
        public string sendError { get { return this.GetError(); } }
        public List<OrderObjRef> objRefList { get { return this.m_objRefList; } }
        //---------------------------------------------------------------------
        public Int32 objType { get { return this.m_OrderId.orderType; } set { this.m_OrderId.orderType = value; } }
        public Int64 objId { get { return this.m_OrderId.orderId; } set { this.m_OrderId.orderId = value; } }
        /// <summary>
        /// Each read builds a new document, and reading xml also re-sorts tasks in place.
        /// </summary>
        public XmlDocument xml { get { return this.getXML(); } }
        public XmlDocument xmlObj { get { return this.GetObjectXML(); } }
        //---------------------------------------------------------------------

        public Order()
        {
            // MinValue marks "not modified". GetObjectXML then leaves dtModify out, since
            // ToStdString gives "" and SetAttrValue skips empty values.
            this.dtModify = DateTime.MinValue;
        }
        //---------------------------------------------------------------------
        public virtual OrderTask CreateTask()
        {
            // The factory methods are virtual so a derived order can supply derived task and log
            // types; each new object receives this order.
            return new OrderTask(this);
        }
        //---------------------------------------------------------------------
        public virtual OrderLogStatus CreateLogStatus()
        {
            return new OrderLogStatus(this);
        }
        //---------------------------------------------------------------------
        public virtual OrderLogSendResult CreateLogSendResult()
        {
            return new OrderLogSendResult(this);
        }
        //---------------------------------------------------------------------
        public virtual OrderLogStatus AddLogStatus(string _extId, string _extTaskId, DateTime _dt, string _status)
        {
            // Fills a new entry and returns it; this method itself adds it to no list.
            OrderLogStatus status = this.CreateLogStatus();

            status.extId = _extId;
            status.extTaskId = _extTaskId;
            status.dt = _dt;
            status.status = _status;

            return status;
        }
        //---------------------------------------------------------------------
        public virtual OrderLogSendResult AddSendResult(string _placeId, OrderTaskSendAction _action, OrderTaskSendStatus _status = OrderTaskSendStatus.OK, string _info = null, string _extId = null)
        {
            OrderLogSendResult sndRes = this.CreateLogSendResult();

            sndRes.placeId = _placeId;
            sndRes.extId = _extId;
            sndRes.action = _action;
            sndRes.status = _status;
            sndRes.info = _info;

            return sndRes;
        }
        //---------------------------------------------------------------------
        public virtual OrderObjRef AddObjRef(string _type, string _id, string _extId)
        {
            // The type and id pairs given here are what GetExternalId and GetInternalId search.
            return new OrderObjRef(this) { type = _type, id = _id, extId = _extId };
        }
        //---------------------------------------------------------------------
        public virtual string GetExternalId(string _objType, string _internalId, string _default = null)
        {
            // Returns the extId of the first reference whose internal id and type both match, or
            // _default; string comparison is ordinal and case-sensitive, so "Task" and "task"
            // differ.
            OrderObjRef objRef = this.objRefList.Find(q => q.id == _internalId && q.type == _objType);
            return (objRef != null ? objRef.extId : _default);
        }
        //---------------------------------------------------------------------
        public virtual string GetInternalId(string _objType, string _externalId, string _default = null)
        {
            OrderObjRef objRef = this.objRefList.Find(q => q.extId == _externalId && q.type == _objType);
            return (objRef != null ? objRef.id : _default);
        }
        //---------------------------------------------------------------------
        public virtual Order Init(XmlNode _orderXmlStd)
        {
            // Tasks are cleared even when the node is null or not named "Order", which leaves the
            // order without tasks; object references from earlier calls are kept.
            this.tasks.Clear();

            if (_orderXmlStd != null)
                if (_orderXmlStd.Name == "Order")
                {
                    // Each attribute falls back to the current value, so an attribute missing from
                    // the XML keeps what the order already had.
                    this.corridorId = _orderXmlStd.GetAttrValueDef("corridor_id", this.corridorId);
                    this.extId = _orderXmlStd.GetAttrValueDef("ext_id", this.extId);
                    this.number = _orderXmlStd.GetAttrValueDef("number", this.number);
                    this.numberExt = _orderXmlStd.GetAttrValueDef("numberExt", this.numberExt);

                    // Once a task of type "PCA" is initialised, every later Task node is set to
                    // active="0" in the source XML before its own Init. With tasks A, PCA, B and
                    // C, only B and C change. The caller's XML is modified in place.
                    bool unactivateSubTasks = false;

                    // SelectNodes("Task") finds only direct children, in document order, which is
                    // the order in which tasks are created.
                    foreach (XmlNode task in _orderXmlStd.SelectNodes("Task"))
                    {
                        if (unactivateSubTasks)
                            if (task != null)
                                if (task.Name == "Task")
                                    task.SetAttrValue("active", 0.ToString());

                        // The type is read from the value Init returns.
                        if (this.CreateTask().Init(task).type == "PCA")
                            unactivateSubTasks = true;
                    }

                    // Each ObjRef child becomes a reference; a missing type, id or ext_id comes
                    // through as "".
                    foreach (XmlNode objRef in _orderXmlStd.SelectNodes("ObjRef"))
                        this.AddObjRef(objRef.GetAttrValue("type"), objRef.GetAttrValue("id"), objRef.GetAttrValue("ext_id"));
                }

            return this;
        }
        //---------------------------------------------------------------------
        public virtual void SynchrinizeWithExternalXml(XmlNode _orderXmlExt)
        {
        }
        //---------------------------------------------------------------------
        public OrderTask FindTask(string taskId)
        {
            // Matches taskId against placeId and returns the first task found, or null.
            return this.tasks.Find(q => q.placeId == taskId);
        }
        //---------------------------------------------------------------------
        public string GetTaskPlaceId(string _taskExtId)
        {
            // Translates a task's external id into its placeId; returns null when no task matches.
            OrderTask task = this.tasks.Find(q => q.extId == _taskExtId);
            return (task != null ? task.placeId : null);
        }
        //---------------------------------------------------------------------
        public virtual string GetError()
        {
            StringBuilder sb = new StringBuilder();

            // Only ERROR results whose action is not REQUEST count; GetErrorCount uses the same
            // filter, so the count equals the number of "- info" lines. Trim drops the final line
            // break, and no errors give "".
            foreach (OrderLogSendResult result in this.sendResult)
                if (result.action != OrderTaskSendAction.REQUEST && result.status == OrderTaskSendStatus.ERROR)
                    sb.AppendLine("- " + result.info);

            return sb.ToString().Trim();
        }
        //---------------------------------------------------------------------
        public virtual Int32 GetErrorCount()
        {
            Int32 errCount = 0;

            foreach (OrderLogSendResult result in this.sendResult)
                if (result.action != OrderTaskSendAction.REQUEST && result.status == OrderTaskSendStatus.ERROR)
                    errCount++;

            return errCount;
        }
        //---------------------------------------------------------------------
        public virtual XmlDocument GetObjectXML(bool _allFields = false)
        {
            XmlDocument doc = new XmlDocument();
            // Attributes below with null or empty values are left out by SetAttrValue, while
            // cancel is always written as "1" or "0".
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Order />");

            doc.DocumentElement.SetAttrValue("order_id", orderId)
                               .SetAttrValue("ext_id", extId)
                               .SetAttrValue("msg_id", sendMessageId)
                               .SetAttrValue("corridor_id", corridorId)
                               .SetAttrValue("number", number)
                               .SetAttrValue("numberExt", numberExt)
                               .SetAttrValue("vahicleId", vahicleId)
                               .SetAttrValue("terminalId", terminalId)
                               .SetAttrValue("terminalNumber", terminalNumber)
                               .SetAttrValue("dtModify", dtModify.ToStdString())
                               .SetAttrValue("cancel", (cancel ? 1 : 0));

            return doc;
        }
        //---------------------------------------------------------------------
        public virtual XmlDocument getXML()
        {
            XmlDocument retDoc;
            XmlDocument doc = this.GetObjectXML();

            // posortowanie
            if (this.tasks.Count > 1)
                this.tasks.Sort(delegate(OrderTask t1, OrderTask t2)
                {
                    // Nulls sort first. Two tasks that both have dtExecute set compare by it;
                    // otherwise they compare by lp when both lp values parse as integers, and else
                    // count as equal. A dated task with lp "2" and an undated one with lp "1"
                    // compare by lp, so the undated one comes first.
                    if (t2 == null) return 1;
                    if (t1 == null) return -1;

                    if (t1.dtExecute > DateTime.MinValue && t2.dtExecute > DateTime.MinValue)
                        return t1.dtExecute.CompareTo(t2.dtExecute);

                    int l1, l2;

                    if (int.TryParse(t1.lp, out l1) &&
                        int.TryParse(t2.lp, out l2))
                        return l1.CompareTo(l2);

                    return 0;

                });

            for (int tId = 0; tId < this.tasks.Count; tId++)
            {
                OrderTask task = this.tasks[tId];

                if ((retDoc = task.GetObjectXML()) != null)
                {
                    // AppendChildCopyFrom is called shallow, so only each returned root element
                    // and its attributes are taken; the nesting comes from these loops.
                    XmlNode nodeTask = doc.DocumentElement.AppendChildCopyFrom(retDoc.DocumentElement);

                    // Inactive tasks, such as those after a PCA task, appear without their
                    // shipments and cargos.
                    if (task.active)
                    {
                        for (int i = 0; i < task.shipments.Count; i++)
                        {
                            OrderShipment shipment = task.shipments[i];

                            if ((retDoc = shipment.GetObjectXML()) != null)
                            {
                                XmlNode nodeShipment = nodeTask.AppendChildCopyFrom(retDoc.DocumentElement);

                                for (int j = 0; j < shipment.cargos.Count; j++)
                                {
                                    OrderCargo cargo = shipment.cargos[j];

                                    if ((retDoc = cargo.GetObjectXML()) != null)
                                    {
                                        XmlNode nodeCargo = nodeShipment.AppendChildCopyFrom(retDoc.DocumentElement);

                                        for (int attr = 0; attr < cargo.attributes.Count; attr++)
                                            if ((retDoc = cargo.attributes[attr].GetObjectXML()) != null)
                                                nodeCargo.AppendChildCopyFrom(retDoc.DocumentElement);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Status entries, then send results, are appended after all tasks as direct children
            // of the Order element.
            for (int i = 0; i < this.logStatus.Count; i++)
                if ((retDoc = this.logStatus[i].GetObjectXML()) != null)
                    doc.DocumentElement.AppendChildCopyFrom(retDoc.DocumentElement);

            for (int i = 0; i < this.sendResult.Count; i++)
                if ((retDoc = this.sendResult[i].GetObjectXML()) != null)
                    doc.DocumentElement.AppendChildCopyFrom(retDoc.DocumentElement);

            return doc;
        }
        //---------------------------------------------------------------------
        public virtual string Get_SP_OrderXml()
        {
            // Returns a bracket-quoted, schema-qualified SQL object name; being virtual, a derived
            // order can return a different one.
            return "[iLAN].[default_GetOrderXML]";
        }
        //---------------------------------------------------------------------
    }
    // -------------------------------------------------------------------------
}
