// Stand-in for the fleet telematics SOAP API that 015 torronix.TorronixIntf calls through its generated client
// (torronix.dynafleetWebReference: the Login, Notification, Form, VehicleAndDriverAdmin, TransportCustomer, Tracking,
// Message, FormMessage, DTM, Report, Poi and Order service bindings; SOAP 1.1 document/literal, bare request elements
// with unqualified children). Not the real service.
//   FleetApiServer.exe PORT [DATAFILE]
// Listens on 127.0.0.1:PORT (plain HTTP/1.1 on a TcpListener, so that it also takes the absolute-URI requests a client
// sends to its HTTP proxy: the bindings' URLs are fixed and the client reaches this stand-in as its proxy). Any POST is
// read as a SOAP call, whatever its path; the answer uses the namespace of the request element. DATAFILE (default
// fleet.xml beside the exe) holds the accounts and the fleet's lists, each list a series of <result> elements in the
// API's own element form, which are answered as they are. login checks username and password and opens a session;
// every other call needs a session that is open (else the fault NotLoggedInException). Creating, modifying, deleting,
// sending and assigning change the lists in memory; the "new" lists (tracking data, send statuses, driver report data,
// modified order items, created orders, unread messages, undelivered DTM alarms) are handed out once. An unknown id or
// operation gets a SOAP fault (HTTP 500). Each request is printed as a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace FleetApiServer
{
    /// <summary>
    /// Main accepts connections forever and hands each one to Serve on the thread pool. Serve reads
    /// one request, by Content-Length or chunked, and passes the first element of the SOAP Body to
    /// Answer. Answer runs under one lock, as the data tree, the session table and the delivered
    /// DTM alarm ids are shared across connections. It opens a session on login, else looks up the
    /// session id (from an Api_SessionId_1 element or a sessionId child) and lets Operation
    /// dispatch on the operation name. Whatever Operation returns (nothing, one element or a
    /// sequence) is copied as children of the response element.
    /// </summary>
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly object Lock = new object();
        static readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        static readonly HashSet<long> deliveredDtmAlarms = new HashSet<long>();
        static XElement data;

        sealed class FaultException : Exception
        {
            public readonly string Detail;
            public FaultException(string name, string detail) : base(name) { Detail = detail; }
        }

        public static void Main(string[] args)
        {
            data = XElement.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fleet.xml"));
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("FleetApiServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        /// <summary>One HTTP exchange on the connection, then closes it.</summary>
        static void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                try
                {
                    var head = ReadLine(stream).Split(' ');
                    var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (var line = ReadLine(stream); line.Length > 0; line = ReadLine(stream))
                        headers[line.Substring(0, line.IndexOf(':')).Trim()] = line.Substring(line.IndexOf(':') + 1).Trim();
                    if (headers.TryGetValue("Expect", out var expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                        Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                    var body = headers.TryGetValue("Transfer-Encoding", out var te) && te.Contains("chunked") ? ReadChunked(stream)
                        : ReadBytes(stream, headers.TryGetValue("Content-Length", out var length) ? int.Parse(length) : 0);
                    int status = 200;
                    string reply;
                    XElement call = null;
                    if (head[0] != "POST")
                    {
                        status = 404;
                        reply = "Not found";
                    }
                    else
                    {
                        call = XElement.Parse(Encoding.UTF8.GetString(body)).Element(Soap + "Body").Elements().First();
                        try
                        {
                            XElement answer;
                            lock (Lock)
                                answer = Answer(call);
                            reply = Envelope(answer);
                        }
                        catch (Exception e)
                        {
                            var detail = e is FaultException f ? f.Detail : e.Message;
                            reply = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"),
                                new XElement("faultstring", e is FaultException ? e.Message : "ServerException"),
                                new XElement("detail", new XElement("message", detail))));
                            status = 500;
                        }
                    }
                    Console.WriteLine(head[0] + " " + (call == null ? head[1] : call.Name.LocalName) + " -> " + status);
                    var bytes = Encoding.UTF8.GetBytes(reply);
                    Write(stream, "HTTP/1.1 " + status + (status == 200 ? " OK" : status == 404 ? " Not Found" : " Internal Server Error") +
                                  "\r\nContent-Type: " + (status == 404 ? "text/plain" : "text/xml; charset=utf-8") +
                                  "\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(bytes, 0, bytes.Length);
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                }
            }
        }

        static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            for (int b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
                if (b != '\r')
                    line.Append((char)b);
            return line.ToString();
        }

        static byte[] ReadBytes(Stream stream, int count)
        {
            var bytes = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(bytes, read, count - read)) == 0)
                    throw new EndOfStreamException();
            return bytes;
        }

        static byte[] ReadChunked(Stream stream)
        {
            var body = new MemoryStream();
            for (int size; (size = Convert.ToInt32(ReadLine(stream).Split(';')[0].Trim(), 16)) > 0; ReadLine(stream))
                body.Write(ReadBytes(stream, size), 0, size);
            while (ReadLine(stream).Length > 0) { }
            return body.ToArray();
        }

        static void Write(Stream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        static string Envelope(XElement content) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XElement(Soap + "Body", content)).ToString(SaveOptions.DisableFormatting);

        // ---- reading and writing the API's element form ----

        /// <summary>The text at the path of child elements, or null (missing or xsi:nil).</summary>
        static string Val(XElement e, params string[] path)
        {
            foreach (var name in path)
                if ((e = e?.Element(name)) == null || (string)e.Attribute(Xsi + "nil") == "true")
                    return null;
            return e?.Value;
        }

        static long? Long(XElement e, params string[] path) => Val(e, path) is string s ? XmlConvert.ToInt64(s) : (long?)null;
        static DateTime? Time(XElement e, params string[] path) =>
            Val(e, path) is string s ? XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.Unspecified) : (DateTime?)null;
        static string Stamp(DateTime t) => XmlConvert.ToString(t, "yyyy-MM-ddTHH:mm:ss");

        /// <summary>Sets (replaces) the child name of e to a wrapper holding inner = value, e.g. createTime/value.</summary>
        static void Set(XElement e, string name, string inner, object value)
        {
            e.Element(name)?.Remove();
            e.Add(inner == null ? new XElement(name, value) : new XElement(name, new XElement(inner, value)));
        }

        static XElement List(string name)
        {
            var list = data.Element(name);
            if (list == null)
                data.Add(list = new XElement(name));
            return list;
        }

        static List<XElement> Items(string name) => List(name).Elements("result").ToList();
        static XElement Copy(XElement e, string name = "result") => new XElement(name, e.Attributes(), e.Nodes());
        static bool Within(DateTime? t, XElement a, string from, string to) =>
            t != null && t >= Time(a, from, "value") && t <= Time(a, to, "value");

        static XElement Find(string list, Func<XElement, bool> match, string what) =>
            Items(list).FirstOrDefault(match) ?? throw new FaultException("InvalidParameterException", what + " not found");

        static long NextId(string list, params string[] path) => Items(list).Select(i => Long(i, path) ?? 0).DefaultIfEmpty(0).Max() + 1;

        static XElement Order(XElement a) => Find("orders", o => Val(o, "orderNumber") == Val(a, "orderNumber"), "Order " + Val(a, "orderNumber"));

        static XElement OrderItem(XElement order, XElement a) =>
            order.Elements("orderItems").FirstOrDefault(i => Long(i, "orderItemNumber", "value") == Long(a, "orderItemIndex", "value"))
            ?? throw new FaultException("InvalidParameterException", "Order item " + Long(a, "orderItemIndex", "value") + " not found");

        /// <summary>Adds a status entry to an order item and puts the item on the modified list.</summary>
        static void ItemStatus(XElement item, string status)
        {
            item.Add(new XElement("orderItemStatusList", new XElement("orderItemStatus", status),
                new XElement("timestamp", new XElement("value", Stamp(DateTime.Now)))));
            Set(item, "sendStatus", null, status);
            Set(item, "lastSendStatusTime", "value", Stamp(DateTime.Now));
            List("modifiedOrderItems").Add(Copy(item));
        }

        static long SendMessage(XElement message)
        {
            var id = Math.Max(NextId("outbox", "messageId", "id"), NextId("inbox", "messageId", "id"));
            Set(message, "messageId", "id", id);
            Set(message, "timestamp", "value", Stamp(DateTime.Now));
            List("outbox").Add(message);
            List("sendstatus").Add(new XElement("result", new XElement("changedTime", new XElement("value", Stamp(DateTime.Now))),
                new XElement("messageId", new XElement("id", id)), new XElement("sendstatus", "SENT")));
            return id;
        }

        static XElement Vehicle(long? id) => Find("vehicles", v => Long(v, "vehicleId", "id") == id, "Vehicle " + id);

        /// <summary>The response element (operation + "Response") with the operation's result.</summary>
        static XElement Answer(XElement call)
        {
            var op = call.Name.LocalName;
            var a = call.Elements().FirstOrDefault() ?? new XElement("none");
            object result = null;
            if (op == "login")
            {
                var account = data.Elements("account").FirstOrDefault(u => (string)u.Attribute("username") == Val(a, "username") &&
                                                                           (string)u.Attribute("password") == Val(a, "password"))
                              ?? throw new FaultException("LoginFailedException", "Invalid username or password");
                var sid = Guid.NewGuid().ToString("N");
                sessions[sid] = (string)account.Attribute("username");
                result = new XElement("result", new XElement("id", sid));
            }
            else
            {
                var sid = a.Name.LocalName == "Api_SessionId_1" ? Val(a, "id") : Val(a, "sessionId", "id");
                if (sid == null || !sessions.ContainsKey(sid))
                    throw new FaultException("NotLoggedInException", "Invalid field: Api_SessionId, session " + sid + " is not logged in");
                result = Operation(op, a, sid);
            }
            var response = new XElement(call.Name.Namespace + op + "Response");
            foreach (var r in result as IEnumerable<XElement> ?? (result is XElement single ? new[] { single } : new XElement[0]))
                response.Add(Copy(r));
            return response;
        }

        static object Operation(string op, XElement a, string sid)
        {
            switch (op)
            {
                case "logout":
                    sessions.Remove(sid);
                    return null;
                case "checkNotificationFlags":
                    return new XElement("result",
                        new XElement("newAlarm", Items("alarms").Any() ? "true" : "false"),
                        new XElement("newDTMAlarm", Items("dtmAlarms").Any(d => !deliveredDtmAlarms.Contains(Long(d, "DTMAlarmId", "value") ?? 0)) ? "true" : "false"),
                        new XElement("newDriverData", Items("driverData").Any() ? "true" : "false"),
                        new XElement("newFormMessage", Items("formMessages").Any(m => Val(m, "isRead", "value") == "false") ? "true" : "false"),
                        new XElement("newMessage", Items("inbox").Any(m => Val(m, "isRead", "value") == "false") ? "true" : "false"),
                        new XElement("newMessageSendStatus", Items("sendstatus").Any() ? "true" : "false"),
                        new XElement("newTrackingData", Items("tracking").Any() ? "true" : "false"),
                        new XElement("modifiedOrderItem", Items("modifiedOrderItems").Any() ? "true" : "false"));

                // forms, vehicles, drivers, users, customers
                case "getForms": return Items("forms");
                case "getForm":
                    var formId = Long(a, "formId", "id");
                    return Find("forms", f => Long(f, "formId", "id") == formId && (Val(a, "messageForm", "value") != "true" || Val(f, "messageForm") == "true"),
                        (Val(a, "messageForm", "value") == "true" ? "Message form " : "Form ") + formId);
                case "getVehicles": return Items("vehicles");
                case "getDrivers": return Items("drivers");
                case "getUsers": return Items("users");
                case "getCustomers": return Items("customers");
                case "createCustomer":
                    var customer = Copy(a.Element("customer"));
                    var customerId = NextId("customers", "customerId", "id");
                    Set(customer, "customerId", "id", customerId);
                    Set(customer, "createTime", "value", Stamp(DateTime.Now));
                    List("customers").Add(customer);
                    return new XElement("result", new XElement("id", customerId));

                // tracking
                case "requestVehiclePosition":
                    // the vehicle answers with its newest position, delivered as new tracking data
                    var vehicleId = Long(Vehicle(Long(a, "vehicleId", "id")), "vehicleId", "id");
                    var newest = List("positions").Elements("vehicle").Where(v => (long)v.Attribute("id") == vehicleId)
                        .Elements("result").OrderBy(p => Time(p, "positionTime", "value")).LastOrDefault();
                    List("tracking").Add(new XElement("result", new XElement("vehicleId", new XElement("id", vehicleId)),
                        newest == null ? null : Copy(newest, "position"), new XElement("timestamp", new XElement("value", Stamp(DateTime.Now))),
                        new XElement("triggerType", "POSITION_REQUEST")));
                    return null;
                case "getVehiclePositions":
                    var forVehicle = Long(Vehicle(Long(a, "vehicleId", "id")), "vehicleId", "id");
                    var positions = List("positions").Elements("vehicle").Where(v => (long)v.Attribute("id") == forVehicle)
                        .Elements("result").OrderByDescending(p => Time(p, "positionTime", "value")).ToList();
                    return positions.Take((int)Math.Min(positions.Count, Long(a, "numberOfPositions", "value") ?? 0));
                case "getNewTrackingData":
                    var tracking = Items("tracking");
                    List("tracking").RemoveAll();
                    return tracking;

                // messages
                case "sendMessageToUser":
                    var toUser = Long(a, "userId", "id");
                    Find("users", u => Long(u, "id", "id") == toUser, "User " + toUser);
                    return new XElement("result", new XElement("id", SendMessage(new XElement("result",
                        new XElement("toUserId", new XElement("id", toUser)), new XElement("messageData", Val(a, "text"))))));
                case "sendMessageToVehicle":
                    var toVehicle = Long(Vehicle(Long(a, "vehicleId", "id")), "vehicleId", "id");
                    return new XElement("result", new XElement("id", SendMessage(new XElement("result",
                        new XElement("toVehicleId", new XElement("id", toVehicle)), new XElement("messageData", Val(a, "text"))))));
                case "getNewMessagesSendstatus":
                    var statuses = Items("sendstatus");
                    List("sendstatus").RemoveAll();
                    return statuses;
                case "getNewMessages":
                case "getNewFormMessages":
                    var unread = Items(op == "getNewMessages" ? "inbox" : "formMessages").Where(m => Val(m, "isRead", "value") == "false").ToList();
                    var delivered = unread.Select(m => Copy(m)).ToList();
                    unread.ForEach(m => Set(m, "isRead", "value", "true"));
                    return delivered;
                case "getMessagesInInbox":
                    return Items("inbox").Where(m => Within(Time(m, "timestamp", "value"), a, "from", "to"));
                case "deleteMessage":
                    var messageId = Long(a, "messageId", "id");
                    Find("inbox", m => Long(m, "messageId", "id") == messageId, "Message " + messageId).Remove();
                    return null;
                case "deleteMessagesByTimestamp":
                    Items("inbox").Where(m => Within(Time(m, "timestamp", "value"), a, "from", "to")).ToList().ForEach(m => m.Remove());
                    return null;
                case "sendFormMessageToVehicle":
                    var message = Copy(a.Element("message"));
                    var sentForm = Long(message, "formId", "id");
                    Find("forms", f => Long(f, "formId", "id") == sentForm && Val(f, "messageForm") == "true", "Message form " + sentForm);
                    Vehicle(Long(message, "vehicleId", "id"));
                    return new XElement("result", new XElement("id", SendMessage(message)));
                case "getFormMessagesInInbox":
                    return Items("formMessages").Where(m => Within(Time(m, "timestamp", "value"), a, "fromDate", "toDate"));

                // alarms and reports
                case "getAlarms":
                    return Items("alarms").Where(m => Within(Time(m, "timestamp", "value"), a, "from", "to"));
                case "getDTMAlarmsForVehicle":
                    return Items("dtmAlarms").Where(d => Long(d, "vehicleId", "id") == Long(a, "vehicleId", "id") &&
                                                         Within(Time(d, "timestamp", "value"), a, "fromDate", "toDate"));
                case "getNewDTMAlarms":
                    var newAlarms = Items("dtmAlarms").Where(d => deliveredDtmAlarms.Add(Long(d, "DTMAlarmId", "value") ?? 0)).ToList();
                    return newAlarms;
                case "getNewDriverReportData":
                    var driverData = Items("driverData");
                    List("driverData").RemoveAll();
                    return driverData;

                // points of interest
                case "getPois": return Items("pois");
                case "getPoi":
                    var poiId = Long(a, "poiId", "id");
                    return Find("pois", p => Long(p, "poiId", "id") == poiId, "POI " + poiId);
                case "createPoi":
                    var poi = Copy(a.Element("poi"));
                    var newPoiId = NextId("pois", "poiId", "id");
                    Set(poi, "poiId", "id", newPoiId);
                    Set(poi, "createTime", "value", Stamp(DateTime.Now));
                    List("pois").Add(poi);
                    return new XElement("result", new XElement("value", newPoiId));
                case "modifyPoi":
                    var changed = Copy(a.Element("poi"));
                    var modifiedId = Long(changed, "poiId", "id");
                    var stored = Find("pois", p => Long(p, "poiId", "id") == modifiedId, "POI " + modifiedId);
                    changed.Element("createTime")?.Remove();
                    changed.Add(stored.Element("createTime"));
                    Set(changed, "lastModifyTime", "value", Stamp(DateTime.Now));
                    stored.ReplaceWith(changed);
                    return null;
                case "deletePoi":
                    var deletedId = Long(a, "poiId", "id");
                    Find("pois", p => Long(p, "poiId", "id") == deletedId, "POI " + deletedId).Remove();
                    return null;

                // orders
                case "storeNewOrder":
                    var order = Copy(a.Element("apiOrder"));
                    if (Items("orders").Any(o => Val(o, "orderNumber") == Val(order, "orderNumber")))
                        throw new FaultException("InvalidParameterException", "Order " + Val(order, "orderNumber") + " exists");
                    Set(order, "createTime", "value", Stamp(DateTime.Now));
                    Set(order, "isRead", "value", "false");
                    List("orders").Add(order);
                    List("createdOrders").Add(new XElement("result", Val(order, "orderNumber")));
                    return new XElement("result", Val(order, "orderNumber"));
                case "addOrderItem":
                    var toOrder = Order(a);
                    var item = Copy(a.Element("apiOrderItem"), "orderItems");
                    Set(item, "orderNumber", null, Val(toOrder, "orderNumber"));
                    if (Long(item, "orderItemNumber", "value") is long n && n > 0) { }
                    else
                        Set(item, "orderItemNumber", "value", toOrder.Elements("orderItems").Count() + 1);
                    Set(item, "createTime", "value", Stamp(DateTime.Now));
                    toOrder.Add(item);
                    return null;
                case "assignOrderToVehicle":
                    var assigned = Vehicle(Long(a, "vehicleId", "id"));
                    var onVehicle = Order(a);
                    Set(onVehicle, "assignedVehicleId", "id", Long(assigned, "vehicleId", "id"));
                    Set(onVehicle, "vehicleDescription", null, Val(assigned, "displayName"));
                    return null;
                case "assignOrderToUser":
                    var userId = Long(a, "userId", "id");
                    var user = Find("users", u => Long(u, "id", "id") == userId, "User " + userId);
                    var toUserOrder = Order(a);
                    Set(toUserOrder, "assignedUserId", "id", userId);
                    Set(toUserOrder, "userDescription", null, Val(user, "loginname"));
                    return null;
                case "sendOrderToVehicle":
                    var sent = Order(a);
                    if (Long(sent, "assignedVehicleId", "id") == null)
                        throw new FaultException("InvalidParameterException", "Order " + Val(sent, "orderNumber") + " is not assigned to a vehicle");
                    foreach (var orderItem in sent.Elements("orderItems"))
                        ItemStatus(orderItem, "SENT");
                    return null;
                case "sendOrderItemToVehicle":
                    var withItem = Order(a);
                    if (Long(withItem, "assignedVehicleId", "id") == null)
                        throw new FaultException("InvalidParameterException", "Order " + Val(withItem, "orderNumber") + " is not assigned to a vehicle");
                    ItemStatus(OrderItem(withItem, a), "SENT");
                    return null;
                case "deleteOrderItem":
                    OrderItem(Order(a), a).Remove();
                    return null;
                case "deleteCompletedOrder":
                    var completed = Order(a);
                    if (Val(completed, "completedTime", "value") == null)
                        throw new FaultException("InvalidParameterException", "Order " + Val(completed, "orderNumber") + " is not completed");
                    completed.Remove();
                    return null;
                case "markOrderAsRead":
                    Set(Order(a), "isRead", "value", "true");
                    return null;
                case "markOrderAsCompleted":
                    Set(Order(a), "completedTime", "value", Stamp(DateTime.Now));
                    return null;
                case "getOrder":
                    return Order(a);
                case "getMinimumOrder":
                    var minimum = Copy(Order(a));
                    minimum.Elements("orderItems").Remove();
                    return minimum;
                case "getCoveredDistanceFromStatus":
                    // odometer of the item's newest status less the odometer at the first entry of the given status
                    var statusList = OrderItem(Order(a), a).Elements("orderItemStatusList").OrderBy(s => Time(s, "timestamp", "value")).ToList();
                    var from = statusList.FirstOrDefault(s => Val(s, "orderItemStatus") == Val(a, "status"))
                               ?? throw new FaultException("InvalidParameterException", "Status " + Val(a, "status") + " not found");
                    return new XElement("result", new XElement("value",
                        (Long(statusList.Last(), "vehicleStatus", "odometer", "value") ?? 0) - (Long(from, "vehicleStatus", "odometer", "value") ?? 0)));
                case "getModifiedOrderItems":
                    var modified = Items("modifiedOrderItems");
                    List("modifiedOrderItems").RemoveAll();
                    return modified;
                case "getCreatedOrders":
                    var created = Items("createdOrders");
                    List("createdOrders").RemoveAll();
                    return created;
                case "getCompletedOrders":
                    return Items("orders").Where(o => Within(Time(o, "completedTime", "value"), a, "fromDate", "toDate") &&
                                                      (Val(o, "isRead", "value") ?? "false") == (Val(a, "read", "value") ?? "false"));
                case "getCustomerOrder":
                    return Items("orders").Where(o => Val(o, "orderCustomerRef") == Val(a, "orderCustomerRef") &&
                                                      Long(o, "customerId", "value") == Long(a, "customerId", "id"));
                case "getCustomerOrders":
                    return Items("orders").Where(o => Long(o, "customerId", "value") == Long(a, "customerId", "id") &&
                                                      Within(Time(o, "createTime", "value"), a, "fromDate", "toDate"));
                default:
                    throw new FaultException("UnsupportedOperationException", "Unknown operation " + op);
            }
        }
    }
}
