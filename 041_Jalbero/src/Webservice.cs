/*
 * Pushes local driver and vehicle lists to a remote web service client and updates them in place
 * with the ids it returns. Pulls service lists of drivers, vehicles, attributes, attachments,
 * messages, task history and tasks into XML documents. Builds report definitions as chains of
 * questions and options, and turns daily-service, event and task records into Report answers that
 * follow those chains. Every call goes through one lazily created ServiceClient, which Init
 * configures. Client traffic and audit log lines are re-raised through this class's own events.
 */
using FenmeDor;
using Jalbero.JalberoWebService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;

namespace Jalbero
{
    /// <summary>
    /// Each instance owns one service client, created on first use of ServiceClient. Every list and
    /// send method shares that client, so the settings Init applies hold for every later call on
    /// the same instance.
    /// </summary>
    public class Webservice
    {
        #region Public members

        /// <summary>
        /// Does nothing. The client is built lazily by ServiceClient, so a new instance makes no
        /// network request or configuration change until a member touches the client.
        /// </summary>
        public Webservice() { }

        /// <summary>
        /// Configures the shared client. Calls made before Init run with whatever endpoint,
        /// credentials and timeout the client's own defaults give.
        /// </summary>
        public void Init(string url, string user, string pass)
        {
            // Reading ServiceClient here also creates the client on first use and sets the
            // process-wide TLS setting. A null or empty url falls back to the built-in endpoint.
            ServiceClient.Url = url.IsNullOrEmpty() ? "https://telematics.example/FenmeDorWebService" : url;
            // Explicit credentials need both user and pass to be non-empty. If either is missing
            // the client uses the process's default credentials instead; for example, a user with
            // an empty pass still selects the defaults.
            if (user.IsNullOrEmpty() || pass.IsNullOrEmpty())
            {
                ServiceClient.UseDefaultCredentials = true;
            }
            else
            {
                ServiceClient.Credentials = new NetworkCredential(user, pass);
            }
            // Applies the fixed intDefaultTimeout field; no parameter can change it.
            ServiceClient.Timeout = intDefaultTimeout;
        }

        /// <summary>
        /// Synchronizacja kierowców
        /// </summary>
        /// <param name="xmlSpeedDrivers">Lista kierowców w formacie XML</param>
        /// <returns>Liczba przetworzonych kierowców</returns>
        public int SynchronizeDrivers(ref XmlDocument xmlSpeedDrivers)
        {
            // Makes two passes over the local Driver nodes. First, any node without a positive id
            // borrows the id of a service driver with a matching name. Then every node is sent to
            // the service and rewritten with the id the service returns. Changes are made directly
            // on the caller's nodes.
            int cnt = 0;

            XmlNodeList sDrivers = xmlSpeedDrivers.DocumentElement.SelectNodes("Driver");
            // No local drivers means no service call at all, and 0 is returned. Only direct Driver
            // children of the root element are selected.
            if (sDrivers == null || sDrivers.Count <= 0) return (cnt);

            long id;

            // get the whole driver's list from the webservice
            XmlDocument driversXml = getDriverListXml();
            // If the service list is null or empty, the matching pass is skipped and every driver
            // without an id is sent as new.
            XmlNodeList nodes = driversXml == null ? null : driversXml.DocumentElement.SelectNodes("Driver");
            if (nodes != null && nodes.Count > 0)
            {
                foreach (XmlNode sDriver in sDrivers)
                {
                    // A missing, non-numeric or non-positive id counts as unknown. Only such
                    // drivers are looked up by name, so a driver that already has an id keeps it
                    // even if the service holds the same name under another id.
                    if (!long.TryParse(sDriver.GetAttrValue("id", -1), out id)) id = 0;
                    if (id <= 0)
                    {
                        // search for a new driver in the webservices records
                        foreach (XmlNode node in nodes)
                        {
                            // The local name is upper-cased and compared with the service name
                            // exactly as it comes back. Local "abc" becomes "ABC" and matches only
                            // a service name "ABC". The first match ends the search.
                            if (!sDriver.GetAttrValue("name", -1).ToUpper().Equals(node.GetAttrValue("name", -1))) continue;
                            // Only the id attribute is copied. The matched node still goes through
                            // the send pass below, which updates the service record from the local
                            // values.
                            sDriver.SetAttrValue("id", node.GetAttrValue("id", -1));
                            break;
                        }
                    }
                }
            }

            // synchronize the drivers to the webservice
            foreach (XmlNode sDriver in sDrivers)
            {
                // The id is read again because the matching pass may have filled it. Ids that are
                // still unknown are reset to 0 and the node is flagged new="1", so the caller can
                // tell which drivers the service created in this run.
                if (!long.TryParse(sDriver.GetAttrValue("id", -1), out id)) id = 0;
                if (id <= 0)
                {
                    id = 0;
                    sDriver.SetAttrValue("new", 1);
                }
                // Sends "0" as the id for new drivers; active is true only when the attribute is
                // exactly "1". SendDriver returns 0 for an empty name or no response. It throws
                // when the response reports FAIL, which ends the loop and leaves later nodes
                // unsent.
                id = SendDriver(id.ToString(),
                                sDriver.GetAttrValue("name", -1),
                                sDriver.GetAttrValue("login", -1),
                                sDriver.GetAttrValue("password", -1),
                                sDriver.GetAttrValue("phone", -1),
                                sDriver.GetAttrValue("active", -1) == "1");
                // Writes back the id the service returned, which may be 0. cnt counts every node
                // that was sent, not only those that received a non-zero id.
                sDriver.SetAttrValue("id", id.ToString());
                cnt++;
            }
            return (cnt);
        }

        /// <summary>
        /// Synchronizacja pojazdów
        /// </summary>
        /// <param name="xmlSpeedVehicles">Lista pojazdów w formacie XML</param>
        /// <returns>Liczba przetworzonych pojazdów</returns>
        public int SynchronizeVehicles(ref XmlDocument xmlSpeedVehicles)
        {
            // Follows the driver send pass but without name matching, so a vehicle without a
            // positive id is always sent as new.
            int cnt = 0;

            long id;
            foreach (XmlNode sVehicle in xmlSpeedVehicles.DocumentElement.SelectNodes("Vehicle"))
            {
                if (!long.TryParse(sVehicle.GetAttrValue("id", -1), out id)) id = 0;
                if (id <= 0)
                {
                    id = 0;
                    // Flags vehicles the service is about to create; the id written afterwards is
                    // whatever SendVahicle returns.
                    sVehicle.SetAttrValue("new", 1);
                }
                // Only name, phone and active are sent, and active is true only for the value "1".
                // A FAIL response makes SendVahicle throw, which stops the loop after the earlier
                // vehicles have already been rewritten.
                id = SendVahicle(id.ToString(),
                                 sVehicle.GetAttrValue("name", -1),
                                 sVehicle.GetAttrValue("phone", -1),
                                 sVehicle.GetAttrValue("active", -1) == "1");
                // The returned id replaces the node's id. It is 0 when the name was empty or no
                // response came back.
                sVehicle.SetAttrValue("id", id.ToString());
                cnt++;
            }
            return (cnt);
        }

        /// <summary>
        /// Pulls daily-service records and turns each into a Report node whose Answer children
        /// follow the question chain built by getReportDef_dailyServiceXml, so the two must change
        /// together.
        /// </summary>
        internal XmlDocument getDailyServiceRepListXml(DateTime? ifModifiedSince = default, int limit = 50)
        {
            DateTime start = DateTime.Now;
            // With no date, MinValue and a false flag are passed, so no since-date reaches the
            // service. tstop is never set: it stays MinValue, its flag is false, and dtStop is
            // always written as "null".
            DateTime imsince = ifModifiedSince.HasValue ? ifModifiedSince.GetValueOrDefault() : DateTime.MinValue;
            DateTime tstop = DateTime.MinValue;
            dailyService[] value = ServiceClient.getDailyService(0, imsince, imsince > DateTime.MinValue, tstop, tstop > DateTime.MinValue, limit);
            // execTime covers only the service call, because it is taken before any XML is built.
            // count is 0 when the service returns null.
            ListXmlResult xml = new ListXmlResult() { function = "getDailyService", count = value != null ? value.Length : 0, ifModifiedSince = imsince, limit = limit, execTime = (DateTime.Now - start).TotalMilliseconds };
            xml.DocumentElement.SetAttrValue("dtStop", tstop > DateTime.MinValue ? tstop.ToStdString() : "null");
            if (value != null)
            {
                XmlNode node;
                foreach (dailyService item in value)
                {
                    // The fixed id "DS" and version 1 tie each Report to the definition header
                    // with the same id and version.
                    node = xml.DocumentElement.AppendChild(xml.CreateElement("Report"))
                              .SetAttrValue("id", "DS")
                              .SetAttrValue("version", 1)
                              .SetAttrValue("description", "Daily Service - Obsługa codzienna")
                              .SetAttrValue("rec_id", item.id)
                              .SetAttrValue("veh_id", item.vehicleId)
                              .SetAttrValue("drv_id", item.driverId)
                              .SetAttrValue("codrv_id", item.driver2Id)
                              .SetAttrValue("lkm1", item.vmeter);
                    // Dates are written only when the service marked them as set, so an unset date
                    // is absent rather than written as a default value.
                    if (item.eventDateSpecified) node.SetAttrValue("dt1", item.eventDate.ToStdString());
                    if (item.createdSpecified) node.SetAttrValue("dtModify", item.created.ToStdString());
                    // Without failureSpecified no Answer is written. When it is set, failure 0
                    // selects option "1", which leads to Q20 in the definition, and Q20 carries
                    // the description. Any other value selects option "0" and no Q20 follows. For
                    // example, failure=0 gives Q10/1 plus Q20/in1, and failure=2 gives only Q10/0.
                    if (item.failureSpecified)
                    {
                        // Q10 - failure
                        node.AppendChild(xml.CreateElement("Answer")).SetAttrValue("question", "Q10")
                            .AppendChild(xml.CreateElement("Value"))
                            .SetAttrValue("option", item.failure == 0 ? 1 : 0).SetAttrValue("value", "true");
                        // Q20 - failure description
                        if (item.failure == 0)
                        {
                            node.AppendChild(xml.CreateElement("Answer")).SetAttrValue("question", "Q20")
                                .AppendChild(xml.CreateElement("Value"))
                                .SetAttrValue("option", "in1").SetAttrValue("value", item.description);
                        }
                    }
                }
            }
            return (xml);
        }

        /// <summary>
        /// Follows the same flow as the daily-service list but for events. The Report id "EVENT"
        /// and the question ids match getReportDef_eventXml.
        /// </summary>
        internal XmlDocument getEventsRepListXml(DateTime? ifModifiedSince = default, int limit = 50)
        {
            DateTime start = DateTime.Now;
            DateTime imsince = ifModifiedSince.HasValue ? ifModifiedSince.GetValueOrDefault() : DateTime.MinValue;
            DateTime tstop = DateTime.MinValue;
            @event[] value = ServiceClient.getEvents(0, imsince, imsince > DateTime.MinValue, tstop, tstop > DateTime.MinValue, limit);
            ListXmlResult xml = new ListXmlResult() { function = "getEvents", count = value != null ? value.Length : 0, ifModifiedSince = imsince, limit = limit, execTime = (DateTime.Now - start).TotalMilliseconds };
            xml.DocumentElement.SetAttrValue("dtStop", tstop > DateTime.MinValue ? tstop.ToStdString() : "null");
            if (value != null)
            {
                XmlNode node;
                foreach (@event item in value)
                {
                    node = xml.DocumentElement.AppendChild(xml.CreateElement("Report"))
                              .SetAttrValue("id", "EVENT")
                              .SetAttrValue("version", 1)
                              .SetAttrValue("description", "Event - zdarzenie (przerwa / gr.wyjazd / gr.powrót)")
                              .SetAttrValue("rec_id", item.id)
                              .SetAttrValue("veh_id", item.vehicleId)
                              .SetAttrValue("drv_id", item.driverId)
                              .SetAttrValue("lkm1", item.vmeter);
                    if (item.eventDateSpecified) node.SetAttrValue("dt1", item.eventDate.ToStdString());
                    if (item.createdSpecified) node.SetAttrValue("dtModify", item.created.ToStdString());
                    // Answers are written only when the event has a type. Q10's option is the
                    // event type's id as received, compared against option ids 1 to 5 in the
                    // definition. Q20 is added whenever the notice is non-empty, whichever type
                    // was chosen.
                    if (item.eventType != null)
                    {
                        // Q10 - event type
                        node.AppendChild(xml.CreateElement("Answer")).SetAttrValue("question", "Q10")
                            .AppendChild(xml.CreateElement("Value"))
                            .SetAttrValue("option", item.eventType.id).SetAttrValue("value", "true");
                        // Q20 - notice
                        if (!item.notice.IsNullOrEmpty())
                        {
                            node.AppendChild(xml.CreateElement("Answer")).SetAttrValue("question", "Q20")
                                .AppendChild(xml.CreateElement("Value"))
                                .SetAttrValue("option", "in1").SetAttrValue("value", item.notice);
                        }
                    }
                }
            }
            return (xml);
        }

        /// <summary>
        /// Builds the daily-service definition as a two-question chain. Q10 offers options 0 and 1,
        /// and only option 1 continues to the free-text Q20. With headerOnly the document holds
        /// just the root element and its attributes.
        /// </summary>
        internal XmlDocument getReportDef_dailyServiceXml(bool headerOnly = false)
        {
            XmlDocument def = new XmlDocument();
            // Loading the declaration and an empty ReportDefinition root through InnerXml gives a
            // DocumentElement that the attribute chain below can fill.
            def.InnerXml = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\n<ReportDefinition/>";
            // SetAttrValue is chained and returns the node, so header is the root element itself
            // and questions are appended directly under it. firstquestion names the question where
            // answering starts.
            XmlNode header = def.DocumentElement
                                .SetAttrValue("id", "DS")
                                .SetAttrValue("version", 1)
                                .SetAttrValue("firstquestion", "Q10")
                                .SetAttrValue("description", "Daily Service - Obsługa codzienna");
            if (!headerOnly)
            {
                XmlNode node;
                // Q10 - failure
                node = header.AppendChild(def.CreateElement("Question"))
                        .SetAttrValue("id", "Q10")
                        .SetAttrValue("selectionmodel", ReportDefSelectionModel.single.ToString())
                        .SetAttrValue("text", "Czy zauważono usterkę?");
                node.AppendChild(def.CreateElement("Option"))
                    .SetAttrValue("id", "0")
                    .SetAttrValue("valuetype", "boolean")
                    .SetAttrValue("text", "NIE");
                // Only this option carries nextquestion, so choosing option 0 ends the report
                // after Q10.
                node.AppendChild(def.CreateElement("Option"))
                    .SetAttrValue("id", "1")
                    .SetAttrValue("valuetype", "boolean")
                    .SetAttrValue("text", "TAK")
                    .SetAttrValue("nextquestion", "Q20");
                // Q20 - failure description
                node = header.AppendChild(def.CreateElement("Question"))
                        .SetAttrValue("id", "Q20")
                        .SetAttrValue("selectionmodel", ReportDefSelectionModel.none.ToString())
                        .SetAttrValue("text", "Opis usterki");
                // A question with selectionmodel none and a single text option "in1" expresses
                // free text; the report lists answer it with option "in1".
                node.AppendChild(def.CreateElement("Option"))
                    .SetAttrValue("id", "in1")
                    .SetAttrValue("valuetype", "text");
            }
            return (def);
        }

        /// <summary>
        /// Builds the event definition. Q10 offers types 1 to 5 as a single choice, and only option
        /// 5 continues to the free-text Q20; the other options end the chain.
        /// </summary>
        internal XmlDocument getReportDef_eventXml(bool headerOnly = false)
        {
            XmlDocument def = new XmlDocument();
            def.InnerXml = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\n<ReportDefinition/>";
            XmlNode header = def.DocumentElement
                                .SetAttrValue("id", "EVENT")
                                .SetAttrValue("version", 1)
                                .SetAttrValue("firstquestion", "Q10")
                                .SetAttrValue("description", "Event - zdarzenie (przerwa / gr.wyjazd / gr.powrót)");
            if (!headerOnly)
            {
                XmlNode node;
                // Q10 - eventType
                node = header.AppendChild(def.CreateElement("Question"))
                        .SetAttrValue("id", "Q10")
                        .SetAttrValue("selectionmodel", ReportDefSelectionModel.single.ToString())
                        .SetAttrValue("text", "Rodzaj zdarzenia");
                node.AppendChild(def.CreateElement("Option"))
                    .SetAttrValue("id", 1)
                    .SetAttrValue("valuetype", "boolean")
                    .SetAttrValue("text", "BREAK START");
                node.AppendChild(def.CreateElement("Option"))
                    .SetAttrValue("id", 2)
                    .SetAttrValue("valuetype", "boolean")
                    .SetAttrValue("text", "BREAK STOP");
                node.AppendChild(def.CreateElement("Option"))
                    .SetAttrValue("id", 3)
                    .SetAttrValue("valuetype", "boolean")
                    .SetAttrValue("text", "ABROAD START");
                node.AppendChild(def.CreateElement("Option"))
                    .SetAttrValue("id", 4)
                    .SetAttrValue("valuetype", "boolean")
                    .SetAttrValue("text", "ABROAD STOP");
                node.AppendChild(def.CreateElement("Option"))
                    .SetAttrValue("id", 5)
                    .SetAttrValue("valuetype", "boolean")
                    .SetAttrValue("text", "FINISH DAY")
                    .SetAttrValue("nextquestion", "Q20");
                // Q20 - notice
                node = header.AppendChild(def.CreateElement("Question"))
                        .SetAttrValue("id", "Q20")
                        .SetAttrValue("selectionmodel", ReportDefSelectionModel.none.ToString())
                        .SetAttrValue("text", "Uwagi");
                node.AppendChild(def.CreateElement("Option"))
                    .SetAttrValue("id", "in1")
                    .SetAttrValue("valuetype", "text");
            }
            return (def);
        }

        /// <summary>
        /// Unlike the other two definitions, this one is built from the service's attribute list,
        /// so with headerOnly false it makes a network call. The chain is PID, then one T question
        /// per cargo attribute, then CN, then one C question per compartment attribute, then NEXT.
        /// NEXT's option 1 loops back to CN for another compartment, and option 0 ends the chain.
        /// </summary>
        internal XmlDocument getReportDef_taskXml(bool headerOnly = false)
        {
            XmlDocument def = new XmlDocument();
            def.InnerXml = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\n<ReportDefinition/>";
            XmlNode header = def.DocumentElement
                                .SetAttrValue("id", "TASK")
                                .SetAttrValue("version", 1)
                                .SetAttrValue("firstquestion", "PID")
                                .SetAttrValue("description", "Task - zadanie zlecenia (załadunek, wyładunek, itp.)");
            if (!headerOnly)
            {
                // If the service returns null, both lists stay empty and the chain shrinks to PID,
                // CN, NEXT.
                attribute[] attributes = ServiceClient.getAttributes();
                List<attribute> cargo = new List<attribute>(), comp = new List<attribute>();
                if (attributes != null)
                {
                    foreach (attribute a in attributes)
                    {
                        // Read-only attributes get no question. Every writable attribute whose
                        // type is not cargo is treated as a compartment attribute.
                        if (a.readOnly) continue;
                        if (a.type == type.cargo) cargo.Add(a);
                        else comp.Add(a);
                    }

                    // Sorting by lp sets the question order. For example, cargo ids 7 (lp 2) and 3
                    // (lp 1) give PID → T3 → T7 → CN.
                    cargo.Sort((x, y) => x.lp.CompareTo(y.lp));
                    comp.Sort((x, y) => x.lp.CompareTo(y.lp));
                }

                // TASK.Place ID part
                string nextQuestion = "CN";
                // Each question points to the next one by id, so the first cargo question is PID's
                // target. Without cargo attributes PID goes straight to CN.
                if (cargo.Count > 0) nextQuestion = "T{0}".FormatArgs(cargo[0].id);
                XmlNode ques = header.AppendChild(def.CreateElement("Question"))
                                     .SetAttrValue("id", "PID")
                                     .SetAttrValue("selectionmodel", ReportDefSelectionModel.none.ToString())
                                     .SetAttrValue("text", "Place ID")
                                     .SetAttrValue("nextquestion", nextQuestion);
                ques.AppendChild(def.CreateElement("Option"))
                    .SetAttrValue("id", "in1")
                    .SetAttrValue("valuetype", "text");
                // TASK.Cargo attributes part
                for (int i = 0; i < cargo.Count; i++)
                {
                    // The last cargo question points to CN. Question ids are the prefix plus the
                    // attribute id, so getTaskListXml must use the same "T{id}" and "C{id}" forms
                    // for its answers.
                    nextQuestion = cargo.Count > (i + 1) ? "T{0}".FormatArgs(cargo[i + 1].id) : "CN";
                    attribute a = cargo[i];
                    ques = header.AppendChild(def.CreateElement("Question"))
                                 .SetAttrValue("id", "T{0}".FormatArgs(a.id))
                                 .SetAttrValue("selectionmodel", ReportDefSelectionModel.none.ToString())
                                 .SetAttrValue("text", a.name)
                                 .SetAttrValue("nextquestion", nextQuestion);
                    ques.AppendChild(def.CreateElement("Option"))
                        .SetAttrValue("id", "in1")
                        .SetAttrValue("valuetype", "text");
                }

                // TASK.Compartement part
                nextQuestion = comp.Count > 0 ? "C{0}".FormatArgs(comp[0].id) : "NEXT";
                // CN leads to the first compartment attribute or, if there is none, directly to
                // NEXT.
                ques = header.AppendChild(def.CreateElement("Question"))
                             .SetAttrValue("id", "CN")
                             .SetAttrValue("selectionmodel", ReportDefSelectionModel.none.ToString())
                             .SetAttrValue("text", "Nr komory")
                             .SetAttrValue("nextquestion", nextQuestion);
                ques.AppendChild(def.CreateElement("Option"))
                    .SetAttrValue("id", "in1")
                    .SetAttrValue("valuetype", "text");
                // TASK.Compartement attributes part
                for (int i = 0; i < comp.Count; i++)
                {
                    // The last compartment attribute hands over to NEXT, which closes the
                    // per-compartment loop.
                    nextQuestion = comp.Count > (i + 1) ? "C{0}".FormatArgs(comp[i + 1].id) : "NEXT";
                    attribute a = comp[i];
                    ques = header.AppendChild(def.CreateElement("Question"))
                                 .SetAttrValue("id", "C{0}".FormatArgs(a.id))
                                 .SetAttrValue("selectionmodel", ReportDefSelectionModel.none.ToString())
                                 .SetAttrValue("text", a.name)
                                 .SetAttrValue("nextquestion", nextQuestion);
                    ques.AppendChild(def.CreateElement("Option"))
                        .SetAttrValue("id", "in1")
                        .SetAttrValue("valuetype", "text");
                }

                // TASK. Next Compartement part
                ques = header.AppendChild(def.CreateElement("Question"))
                             .SetAttrValue("id", "NEXT")
                             .SetAttrValue("selectionmodel", ReportDefSelectionModel.single.ToString())
                             .SetAttrValue("text", "Następna komora?");
                // Option 1 returns to CN, so a report can hold any number of compartments, each
                // answered as CN, its C questions, then NEXT. Option 0 has no nextquestion and
                // ends the report.
                ques.AppendChild(def.CreateElement("Option"))
                    .SetAttrValue("id", 1)
                    .SetAttrValue("valuetype", "boolean")
                    .SetAttrValue("text", "TAK")
                    .SetAttrValue("nextquestion", "CN");
                ques.AppendChild(def.CreateElement("Option"))
                    .SetAttrValue("id", 0)
                    .SetAttrValue("valuetype", "boolean")
                    .SetAttrValue("text", "NIE");
            }
            return (def);
        }

        /// <summary>
        /// Lists every attribute from the service, read-only ones included, ordered by type and
        /// then by lp. The array is copied into a List and sorted there.
        /// </summary>
        public XmlDocument getAtributeListXml()
        {
            DateTime start = DateTime.Now;
            attribute[] values = ServiceClient.getAttributes();
            ListXmlResult xml = new ListXmlResult() { function = "getAttributes", count = values != null ? values.Length : 0, execTime = (DateTime.Now - start).TotalMilliseconds };
            if (values != null)
            {
                List<attribute> atrs = new List<attribute>();
                foreach (attribute item in values) atrs.Add(item);
                atrs.Sort((x, y) =>
                {
                    // Type is compared first so attributes of one type stay together. Within a
                    // type, lp decides, so an attribute with lp 2 comes before one with lp 5
                    // whatever their ids.
                    int i = x.type.CompareTo(y.type);
                    if (i == 0) return (x.lp.CompareTo(y.lp));
                    return (i);
                });
                foreach (attribute item in atrs)
                {
                    // node attributes
                    XmlNode node = xml.CreateElement("Attribute")
                                      .SetAttrValue("id", item.id)
                                      .SetAttrValue("lp", item.lp);

                    if (item.typeSpecified) node.SetAttrValue("type", item.type);
                    node.SetAttrValue("name", item.name)
                        .SetAttrValue("readOnly", item.readOnly ? 1 : 0)
                        .SetAttrValue("required", item.required ? 1 : 0)
                        .SetAttrValue("inputType", item.inputType);
                    if (item.statusSpecified) node.SetAttrValue("status", item.status);
                    xml.DocumentElement.AppendChild(node);
                }
            }
            return (xml);
        }

        /// <summary>
        /// Returns the service drivers as Driver nodes. SynchronizeDrivers reads id and name from
        /// this document to match local drivers.
        /// </summary>
        public XmlDocument getDriverListXml()
        {
            DateTime start = DateTime.Now;
            driver[] value = ServiceClient.getDrivers();
            ListXmlResult xml = new ListXmlResult() { function = "getDrivers", count = value != null ? value.Length : 0, execTime = (DateTime.Now - start).TotalMilliseconds };
            if (value != null)
            {
                foreach (driver item in value)
                {
                    // node driver
                    XmlNode node = xml.DocumentElement.AppendChild(xml.CreateElement("Driver"))
                                      .SetAttrValue("id", item.id)
                                      .SetAttrValue("name", item.name)
                                      .SetAttrValue("phone", item.phone)
                                      .SetAttrValue("active", item.status == Jalbero.JalberoWebService.status.ACTIVE ? 1 : 0);
                    // login and password are written only when the service marks pin and password
                    // as set. Status ACTIVE becomes active="1"; any other status becomes "0".
                    if (item.pinSpecified) node.SetAttrValue("login", item.pin);
                    if (item.passwordSpecified) node.SetAttrValue("password", item.password);
                    if (item.updatedSpecified) node.SetAttrValue("dtModify", item.updated.ToStdString());
                }
            }
            return (xml);
        }

        /// <summary>
        /// assigned selects which vehicle lists are fetched. Null fetches both the false and true
        /// lists, true fetches only the true list, and false fetches only the false list. Vehicles
        /// from the true list are always appended first, and count is the sum of both lists.
        /// </summary>
        public XmlDocument getVehicleListXml(bool? assigned = default)
        {
            DateTime start = DateTime.Now;
            vehicle[] value = null, assignedValue = null;
            // Trace for assigned = null: the first test passes and GetValueOrDefault gives
            // getVehicles(false); the second test passes and ?? gives getVehicles(true). That
            // makes two requests, and execTime covers both.
            if (assigned != true) value = ServiceClient.getVehicles(assigned.GetValueOrDefault());
            if (assigned != false) assignedValue = ServiceClient.getVehicles(assigned ?? true);
            int count = (value != null ? value.Length : 0) + (assignedValue != null ? assignedValue.Length : 0);

            ListXmlResult xml = new ListXmlResult() { function = "getVehicles", count = count, execTime = (DateTime.Now - start).TotalMilliseconds };
            // Records the requested filter itself on the root element.
            xml.DocumentElement.SetAttrValue("assigned", assigned);
            if (assignedValue != null)
            {
                foreach (vehicle item in assignedValue)
                {
                    // node vahicle
                    XmlNode node = xml.DocumentElement.AppendChild(xml.CreateElement("Vehicle"))
                                      .SetAttrValue("id", item.id)
                                      .SetAttrValue("name", item.name)
                                      .SetAttrValue("phone", item.phone)
                                      .SetAttrValue("active", item.status == Jalbero.JalberoWebService.status.ACTIVE ? 1 : 0)
                                      .SetAttrValue("assigned", item.assigned);
                    if (item.updatedSpecified) node.SetAttrValue("dtModify", item.updated.ToStdString());
                }
            }
            if (value != null)
            {
                foreach (vehicle item in value)
                {
                    // node vahicle
                    XmlNode node = xml.DocumentElement.AppendChild(xml.CreateElement("Vehicle"))
                                      .SetAttrValue("id", item.id)
                                      .SetAttrValue("name", item.name)
                                      .SetAttrValue("phone", item.phone)
                                      .SetAttrValue("active", item.status == Jalbero.JalberoWebService.status.ACTIVE ? 1 : 0)
                                      .SetAttrValue("assigned", item.assigned);
                    if (item.updatedSpecified) node.SetAttrValue("dtModify", item.updated.ToStdString());
                }
            }
            return (xml);
        }

        /// <summary>
        /// Uses the same since-date and limit handling as the report lists. The Attachment node
        /// shape matches the one nested under each Task in getTaskListXml.
        /// </summary>
        public XmlDocument getAttachmentListXml(DateTime? ifModifiedSince = default, int limit = 50)
        {
            DateTime start = DateTime.Now;
            DateTime imsince = ifModifiedSince.HasValue ? ifModifiedSince.GetValueOrDefault() : DateTime.MinValue;
            DateTime tstop = DateTime.MinValue;
            attachment[] value = ServiceClient.getAttachments(0, imsince, imsince > DateTime.MinValue, tstop, tstop > DateTime.MinValue, limit);
            ListXmlResult xml = new ListXmlResult() { function = "getAttachments", count = value != null ? value.Length : 0, ifModifiedSince = imsince, limit = limit, execTime = (DateTime.Now - start).TotalMilliseconds };
            xml.DocumentElement.SetAttrValue("dtStop", tstop > DateTime.MinValue ? tstop.ToStdString() : "null");
            if (value != null)
            {
                XmlNode node;
                foreach (attachment item in value)
                {
                    node = xml.CreateElement("Attachment")
                              .SetAttrValue("id", item.id)
                              .SetAttrValue("type", item.type)
                              .SetAttrValue("name", item.name)
                              .SetAttrValue("size", item.size)
                              .SetAttrValue("vehicleId", item.vehicleId)
                              .SetAttrValue("driverId", item.driverId)
                              .SetAttrValue("fenmeDorTaskId", item.fenmeDorTaskId)
                              .SetAttrValue("taskId", item.taskId)
                              .SetAttrValue("url", item.url);
                    if (item.createdSpecified) node.SetAttrValue("created", item.created.ToStdString());
                    if (item.eventDateSpecified) node.SetAttrValue("eventDate", item.eventDate.ToStdString());
                    xml.DocumentElement.AppendChild(node);
                }
            }
            return (xml);
        }

        /// <summary>
        /// Messages use a larger default limit than the other lists: 500 instead of 50.
        /// </summary>
        public XmlDocument getMessageListXml(DateTime? ifModifiedSince = default, int limit = 500)
        {
            DateTime start = DateTime.Now;
            DateTime imsince = ifModifiedSince.HasValue ? ifModifiedSince.GetValueOrDefault() : DateTime.MinValue;
            DateTime tstop = DateTime.MinValue;
            message[] value = ServiceClient.getMessages(0, imsince, imsince > DateTime.MinValue, tstop, tstop > DateTime.MinValue, limit);
            ListXmlResult xml = new ListXmlResult() { function = "getMessages", count = value != null ? value.Length : 0, ifModifiedSince = imsince, limit = limit, execTime = (DateTime.Now - start).TotalMilliseconds };
            xml.DocumentElement.SetAttrValue("dtStop", tstop > DateTime.MinValue ? tstop.ToStdString() : "null");
            if (value != null)
            {
                XmlNode node;
                foreach (message item in value)
                {
                    node = xml.CreateElement("Message")
                              .SetAttrValue("id", item.id)
                              .SetAttrValue("type", item.type)
                              .SetAttrValue("vehicleId", item.vehicleId)
                              .SetAttrValue("driverId", item.driverId)
                              .SetAttrValue("message", item.message1)
                              .SetAttrValue("status", item.status);
                    // Message dates are converted with ToUniversalTime before formatting. A value
                    // already of kind Utc stays as it is, and other kinds are treated as local
                    // time. The other lists format dates without this conversion.
                    if (item.statusDateSpecified) node.SetAttrValue("statusDate", item.statusDate.ToUniversalTime().ToStdString());
                    if (item.updatedSpecified) node.SetAttrValue("updated", item.updated.ToUniversalTime().ToStdString());
                    xml.DocumentElement.AppendChild(node);
                }
            }
            return (xml);
        }

        /// <summary>
        /// Wraps the three definitions under one List root. With the default headerOnly true each
        /// definition is only its root element, and no attribute request is made, because
        /// getReportDef_taskXml calls the service only when building questions.
        /// </summary>
        public XmlDocument getReportDefListXml(bool headerOnly = true)
        {
            XmlDocument xml = new XmlDocument();
            string xs = ("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n" +
                         "<List>{0}{1}{2}</List>");
            // The definitions are spliced in as text through OuterXml, and LoadXml then parses the
            // combined string into this document.
            xml.LoadXml(xs.FormatArgs(getReportDef_dailyServiceXml(headerOnly).DocumentElement.OuterXml,
                                      getReportDef_eventXml(headerOnly).DocumentElement.OuterXml,
                                      getReportDef_taskXml(headerOnly).DocumentElement.OuterXml));
            // count is fixed at 3 to match the three definitions inserted above; adding a
            // definition means changing both places.
            xml.DocumentElement.SetAttrValue("function", "[GetReportDefList]")
                               .SetAttrValue("count", 3)
                               .SetAttrValue("headerOnly", headerOnly ? 1 : 0);
            return (xml);
        }

        /// <summary>
        /// Several ReportType values share one definition. Vehicle, Driver and Trailer are accepted
        /// here but not in getReportsXml, which returns null for them. Any other value yields null
        /// here, which callers must handle.
        /// </summary>
        public XmlDocument getReportDefXml(ReportType reportId)
        {
            switch (reportId)
            {
                case ReportType.DAILYSERVICE: case ReportType.DailyService: case ReportType.Vehicle:
                    return (getReportDef_dailyServiceXml());
                case ReportType.EVENT: case ReportType.Events: case ReportType.Driver:
                    return (getReportDef_eventXml());
                case ReportType.TASK: case ReportType.TasksReports: case ReportType.Trailer:
                    return (getReportDef_taskXml());
                default:
                    return (null);
            }
        }

        /// <summary>
        /// Dispatches to the matching list. Task reports come from getTaskListXml with vehicle id 0
        /// and onlyReport true, so only tasks with recorded answers appear, each as a bare Report.
        /// </summary>
        public XmlDocument getReportsXml(ReportType reportId, DateTime? ifModifiedSince = default, int limit = 50)
        {
            switch (reportId)
            {
                case ReportType.DAILYSERVICE: case ReportType.DailyService:
                    return (getDailyServiceRepListXml(ifModifiedSince, limit));
                case ReportType.EVENT: case ReportType.Events:
                    return (getEventsRepListXml(ifModifiedSince, limit));
                case ReportType.TASK: case ReportType.TasksReports:
                    return (getTaskListXml(0, ifModifiedSince, limit, true));
                default:
                    return (null);
            }
        }

        /// <summary>
        /// Get task history items and packs into the XML document
        /// </summary>
        /// <param name="ifModifiedSince">Return only modified items since this date</param>
        /// <returns>XML document with task history records</returns>
        public XmlDocument getTaskHistoryListXml(DateTime? ifModifiedSince = default, int limit = 50)
        {
            // Task history uses the same since-date and limit pattern. In each TaskStat node,
            // placeId and taskId come from two different fields of the history record.
            DateTime start = DateTime.Now;
            DateTime imsince = ifModifiedSince.HasValue ? ifModifiedSince.GetValueOrDefault() : DateTime.MinValue;
            DateTime tstop = DateTime.MinValue;
            taskHistory[] value = ServiceClient.getTaskHistory(0, imsince, imsince > DateTime.MinValue, tstop, tstop > DateTime.MinValue, limit);
            ListXmlResult xml = new ListXmlResult() { function = "getTaskHistory", count = value != null ? value.Length : 0, ifModifiedSince = imsince, limit = limit, execTime = (DateTime.Now - start).TotalMilliseconds };
            xml.DocumentElement.SetAttrValue("dtStop", tstop > DateTime.MinValue ? tstop.ToStdString() : "null");
            if (value != null)
            {
                XmlNode node;
                foreach (taskHistory item in value)
                {
                    node = xml.CreateElement("TaskStat")
                              .SetAttrValue("id", item.id)
                              .SetAttrValue("taskId", item.taskId)
                              .SetAttrValue("placeId", item.fenmeDorTaskId)
                              .SetAttrValue("vehicleId", item.vehicleId)
                              .SetAttrValue("driverId", item.driverId);
                    if (item.createdSpecified) node.SetAttrValue("created", item.created.ToStdString());
                    if (item.statusSpecified) node.SetAttrValue("status", item.status);
                    if (item.eventDateSpecified) node.SetAttrValue("eventDate", item.eventDate.ToStdString());
                    xml.DocumentElement.AppendChild(node);
                }
            }
            return (xml);
        }

        /// <summary>
        /// Get synchronized tasks list from the webservice.
        /// </summary>
        /// <returns>XML document with tasks item</returns>
        public XmlDocument getTaskListXml(long vehId, DateTime? ifModifiedSince = default, int limit = 50, bool onlyReport = false)
        {
            // Fetches tasks and builds a detailed Task node, a Report node, or both for each one.
            // With onlyReport false each task yields a Task element with a Report child when
            // answers exist. With onlyReport true only tasks with answers appear, each as a bare
            // Report. SendOrder uses the full form.
            DateTime start = DateTime.Now;
            DateTime imsince = ifModifiedSince.HasValue ? ifModifiedSince.GetValueOrDefault() : DateTime.MinValue;
            DateTime tstop = DateTime.MinValue;
            task[] value = ServiceClient.getTask(vehId, imsince, imsince > DateTime.MinValue, tstop, tstop > DateTime.MinValue, limit);
            // Attribute definitions are loaded at most once per call, and only when some task
            // carries recorded answers; until then they stay null.
            List<attribute> cargo = null, comp = null;
            ListXmlResult xml = new ListXmlResult() { function = "getTask", count = value != null ? value.Length : 0, ifModifiedSince = imsince, limit = limit, execTime = (DateTime.Now - start).TotalMilliseconds };
            xml.DocumentElement.SetAttrValue("vehId", vehId)
                               .SetAttrValue("onlyReport", onlyReport)
                               .SetAttrValue("dtStop", tstop > DateTime.MinValue ? tstop.ToStdString() : "null");
            if (value != null)
            {
                XmlNode node, record, fields, comparts, compNode, attachms, attNode, rep;
                foreach (task item in value)
                {
                    // record is reset for each task. In report-only mode it stays null unless a
                    // Report is built, and a null record is not appended.
                    record = null;
                    // node end details
                    if (!onlyReport)
                    {
                        record = xml.CreateElement("Task")
                                    .SetAttrValue("id", item.id)
                                    .SetAttrValue("placeId", item.fenmeDorId);
                        // Optional task fields are written only when their Specified flag is set,
                        // so an absent date or status never appears as a default value.
                        if (item.typeSpecified) record.SetAttrValue("type", item.type);
                        if (item.dateSpecified) record.SetAttrValue("date", item.date.ToStdString());
                        record.SetAttrValue("vehicleId", item.vehicleId)
                              .SetAttrValue("driverId", item.driverId)
                              .SetAttrValue("driverId2", item.driverId2);
                        if (item.taskStatusSpecified) record.SetAttrValue("taskStatus", item.taskStatus);
                        if (item.updatedSpecified) record.SetAttrValue("updated", item.updated.ToStdString());
                        if (item.dtStartSpecified) record.SetAttrValue("dtStart", item.dtStart.ToStdString());
                        if (item.dtEndSpecified) record.SetAttrValue("dtEnd", item.dtEnd.ToStdString());
                        if (item.dtStartRealSpecified) record.SetAttrValue("dtStartReal", item.dtStartReal.ToStdString());
                        if (item.dtEndRealSpecified) record.SetAttrValue("dtEndReal", item.dtEndReal.ToStdString());
                        // fields part
                        if (item.fields != null && item.fields.Length != 0)
                        {
                            fields = xml.CreateElement("Fields");
                            // fields items
                            foreach (attributeItem att in item.fields)
                            {
                                node = xml.CreateElement("Field")
                                          .SetAttrValue("id", att.attributeId)
                                          .SetAttrValue("name", att.name)
                                          .SetAttrValue("value", att.value);
                                fields.AppendChild(node);
                            }
                            record.AppendChild(fields);
                        }
                        // compartments part
                        if (item.compartments != null && item.compartments.Length != 0)
                        {
                            comparts = xml.CreateElement("Compartments");
                            // node comparts items
                            foreach (compartment atts in item.compartments)
                            {
                                // Each compartment keeps its number even without fields, in which
                                // case its Compartment element has no children.
                                compNode = xml.CreateElement("Compartment").SetAttrValue("number", atts.number);
                                // compartment fields
                                if (atts.fields != null && atts.fields.Length != 0)
                                {
                                    fields = xml.CreateElement("Fields");
                                    // fields items
                                    foreach (attributeItem att in atts.fields)
                                    {
                                        node = xml.CreateElement("Field")
                                                  .SetAttrValue("id", att.attributeId)
                                                  .SetAttrValue("name", att.name)
                                                  .SetAttrValue("value", att.value);
                                        fields.AppendChild(node);
                                    }
                                    compNode.AppendChild(fields);
                                }
                                comparts.AppendChild(compNode);
                            }
                            record.AppendChild(comparts);
                        }
                        // attachment part
                        if (item.attachments != null && item.attachments.Length != 0)
                        {
                            attachms = xml.CreateElement("Attachments");
                            // node attachment items
                            foreach (attachment att in item.attachments)
                            {
                                attNode = xml.CreateElement("Attachment")
                                             .SetAttrValue("id", att.id)
                                             .SetAttrValue("type", att.type)
                                             .SetAttrValue("name", att.name)
                                             .SetAttrValue("size", att.size)
                                             .SetAttrValue("vehicleId", att.vehicleId)
                                             .SetAttrValue("driverId", att.driverId)
                                             .SetAttrValue("fenmeDorTaskId", att.fenmeDorTaskId)
                                             .SetAttrValue("taskId", att.taskId)
                                             .SetAttrValue("url", att.url);
                                if (att.createdSpecified) attNode.SetAttrValue("created", att.created.ToStdString());
                                if (att.eventDateSpecified) attNode.SetAttrValue("eventDate", att.eventDate.ToStdString());
                                attachms.AppendChild(attNode);
                            }
                            record.AppendChild(attachms);
                        }
                    }

                    // Report result part
                    rep = xml.CreateElement("Report");
                    // is there any report answer data?
                    if ((item.fieldsReal != null && item.fieldsReal.Length != 0) ||
                        (item.compartmentsReal != null && item.compartmentsReal.Length != 0))
                    {
                        // force reloading of attributes definition
                        if (cargo == null || comp == null)
                        {
                            // Fetched lazily and split into cargo and everything else. If the
                            // service returns null, the lists stay null, no answers are added for
                            // this task, and the next task with answers tries the request again.
                            attribute[] values = ServiceClient.getAttributes();
                            if (values != null)
                            {
                                cargo = new List<attribute>();
                                comp = new List<attribute>();
                                // split all attributes into cargo and compartment ones
                                foreach (attribute item2 in values)
                                {
                                    if (item2.type == type.cargo) cargo.Add(item2);
                                    else comp.Add(item2);
                                }
                            }
                        }

                        // Answers are written in the definition's order: PID with the task's place
                        // id, then the T answers, then for each compartment CN, its C answers and
                        // NEXT.
                        if (cargo != null && comp != null)
                        {
                            // add question PID - task Place ID
                            // node add with place Id
                            rep.AppendChild(xml.CreateElement("Answer"))
                                .SetAttrValue("question", "PID")
                                .AppendChild(xml.CreateElement("Value"))
                                .SetAttrValue("option", "in1")
                                .SetAttrValue("value", item.fenmeDorId);
                            // cargo attributes
                            if (item.fieldsReal != null && item.fieldsReal.Length > 0)
                            {
                                List<attr> att = new List<attr>();
                                foreach (attributeItem a in item.fieldsReal)
                                {
                                    // Values whose attribute id is not among the cargo definitions
                                    // are dropped. The definition's lp is kept so the answers can
                                    // be reordered to match the question chain.
                                    attribute ctl = cargo.Find(q => q.id == a.attributeId);
                                    if (ctl != null)
                                    {
                                        attr i = new attr();
                                        i.lp = ctl.lp;
                                        i.id = a.attributeId;
                                        i.value = a.value;
                                        att.Add(i);
                                    }
                                }
                                // sort attributes to the field LP order
                                att.Sort((x1, x2) => x1.lp.CompareTo(x2.lp));

                                // Example: fieldsReal ids 7 then 3, with lp 2 and 1, are emitted
                                // as T3 then T7, the same order as the T questions.
                                for (int j = 0; j < att.Count; j++)
                                {
                                    rep.AppendChild(xml.CreateElement("Answer"))
                                       .SetAttrValue("question", "T{0}".FormatArgs(att[j].id))
                                       .AppendChild(xml.CreateElement("Value"))
                                       .SetAttrValue("option", "in1")
                                       .SetAttrValue("value", att[j].value);
                                }
                            }

                            // compartments
                            if (item.compartmentsReal != null && item.compartmentsReal.Length > 0)
                            {
                                // Each real compartment produces CN with its number, its matching
                                // C answers sorted by lp, then NEXT. NEXT's option is "1" for
                                // every compartment but the last, which gets "0". Two compartments
                                // give NEXT/1 then NEXT/0, following the definition's loop back to
                                // CN.
                                for (int j = 0; j < item.compartmentsReal.Length; j++)
                                {
                                    compartment c = item.compartmentsReal[j];
                                    // CN part
                                    rep.AppendChild(xml.CreateElement("Answer"))
                                       .SetAttrValue("question", "CN")
                                       .AppendChild(xml.CreateElement("Value"))
                                       .SetAttrValue("option", "in1")
                                       .SetAttrValue("value", c.number);
                                    // compartment attributes
                                    if (c.fields != null && c.fields.Length > 0)
                                    {
                                        List<attr> att = new List<attr>();
                                        foreach (attributeItem a in c.fields)
                                        {
                                            // The lookup uses the non-cargo list, so compartment
                                            // values whose attribute is cargo-typed are skipped.
                                            attribute ctl = comp.Find(q => q.id == a.attributeId);
                                            if (ctl != null)
                                            {
                                                attr i = new attr();
                                                i.lp = ctl.lp;
                                                i.id = a.attributeId;
                                                i.value = a.value;
                                                att.Add(i);
                                            }
                                        }
                                        // sort attributes to the field LP order
                                        att.Sort((x1, x2) => x1.lp.CompareTo(x2.lp));

                                        for (int k = 0; k < att.Count; k++)
                                        {
                                            rep.AppendChild(xml.CreateElement("Answer"))
                                               .SetAttrValue("question", "C{0}".FormatArgs(att[k].id))
                                               .AppendChild(xml.CreateElement("Value"))
                                               .SetAttrValue("option", "in1")
                                               .SetAttrValue("value", att[k].value);
                                        }
                                    }
                                    // NEXT part
                                    rep.AppendChild(xml.CreateElement("Answer"))
                                        .SetAttrValue("question", "NEXT")
                                        .AppendChild(xml.CreateElement("Value"))
                                        .SetAttrValue("option", (j + 1) < item.compartmentsReal.Length ? "1" : "0")
                                        .SetAttrValue("value", "true");
                                }
                            }
                        }
                    }
                    // is there any report answer - add to the xml
                    if (rep.HasChildNodes)
                    {
                        // Only a Report with at least one Answer gets header attributes and is
                        // kept. dt1 and dt2 come from the real start and end times.
                        rep.SetAttrValue("id", "TASK")
                           .SetAttrValue("version", 1)
                           .SetAttrValue("description", "Task - zadanie zlecenia (załadunek, wyładunek, itp.)")
                           .SetAttrValue("rec_id", item.id)
                           .SetAttrValue("place_id", item.fenmeDorId)
                           .SetAttrValue("veh_id", item.vehicleId)
                           .SetAttrValue("drv_id", item.driverId)
                           .SetAttrValue("codrv_id", item.driverId2);
                        if (item.dtStartRealSpecified) rep.SetAttrValue("dt1", item.dtStartReal.ToStdString());
                        if (item.dtEndRealSpecified) rep.SetAttrValue("dt2", item.dtEndReal.ToStdString());
                        if (item.updatedSpecified) rep.SetAttrValue("dtModify", item.updated.ToStdString());
                        // In full mode the Report nests inside the Task; in report-only mode the
                        // Report becomes the record itself.
                        if (record != null) record.AppendChild(rep);
                        else record = rep;
                    }
                    // In report-only mode a task without answers leaves record null and adds
                    // nothing, though the root's count still includes every task returned.
                    if (record != null) xml.DocumentElement.AppendChild(record);
                }
            }
            return (xml);
        }

        #endregion

        #region SendXXXX

        /// <summary>
        /// This method sends the JALBERO attribute to the Webservice to be synchronize with the database.
        /// </summary>
        public string SendAttribute(string id, string name, AttributeInputType inputType, bool readOnly = false, bool required = false, bool? isForCargo = default, bool? isActive = default, int? lp = default)
        {
            // An empty name returns null without any service call. Otherwise the method returns
            // the client's ResponseXml after addAttribute, not a parsed id, and checks no response
            // status.
            if (name.IsNullOrEmpty()) return (null);
            // insert/update attribute
            type type = isForCargo == true ? type.cargo : type.compartment;
            attribute rec = new attribute();
            long attId = 0;
            // Only a positive id that parses is set on the record; otherwise the record's id keeps
            // its default.
            if (!id.IsNullOrEmpty() && long.TryParse(id, out attId) && attId > 0) rec.id = attId;
            // count LP when is not set
            if (!lp.HasValue || lp.Value <= 0)
            {
                // A missing or non-positive lp becomes one more than the highest lp among existing
                // attributes of the same type, or of all attributes when isForCargo is null. Cargo
                // lps 1, 2 and 4 give lp 5 for a new cargo attribute. If the service returns null,
                // lp stays null and 1 is used below.
                lp = null;
                attribute[] values = ServiceClient.getAttributes();
                if (values != null)
                {
                    lp = 0;
                    foreach (attribute item in values)
                    {
                        // When isForCargo is null the type test is skipped, so every attribute
                        // counts. When it is false, the test compares against compartment, because
                        // that is the type chosen for anything other than true.
                        if (isForCargo == null || item.type == type) if (lp < item.lp) lp = item.lp;
                    }
                    lp = lp.Value + 1;
                }
            }

            // register attribute	
            rec.lp = lp.HasValue ? lp.GetValueOrDefault() : 1;
            rec.name = name;
            // The enum name is lower-cased to form the input type string sent to the service.
            rec.inputType = inputType.ToString().ToLower();
            rec.readOnly = readOnly;
            rec.required = required;
            // type and status are sent only when the caller gave a value, so with isForCargo null
            // the record carries no type at all.
            rec.typeSpecified = isForCargo.HasValue;
            if (rec.typeSpecified) rec.type = type;
            rec.statusSpecified = isActive.HasValue;
            if (rec.statusSpecified) rec.status = isActive.Value ? status.ACTIVE : status.INACTIVE;
            ServiceClient.addAttribute(rec);
            return (ServiceClient.ResponseXml);
        }

        /// <summary>
        /// This method sends the JALBERO vehicle to the Webservice to be synchronize with the database.
        /// </summary>
        public long SendVahicle(string id, string name, string phone = null, bool? isActive = default)
        {
            // An empty name returns 0 before any request. Any id that parses, 0 included, is set
            // on the record; 0 is what SynchronizeVehicles sends for new vehicles.
            if (name.IsNullOrEmpty()) return (0);
            // insert/update vehicle
            vehicle rec = new vehicle();
            long vehId = 0;
            if (!id.IsNullOrEmpty() && long.TryParse(id, out vehId)) rec.id = vehId;
            rec.name = name;
            rec.phone = phone;
            if (isActive != null) rec.status = (isActive.GetValueOrDefault() ? status.ACTIVE : status.INACTIVE);
            rec.statusSpecified = isActive.HasValue;
            response r = null;
            try
            {
                r = ServiceClient.addVehicle(rec);
                // A FAIL response raises an exception carrying the service's cause. The finally
                // block runs first and logs a FailureAudit entry, then the exception reaches the
                // caller.
                if (r != null) if (r.statusSpecified && r.status == responseStatus.FAIL)
                        throw new Exception("[Jalbero]-[Webservice.SendVahicle(id: {0}, name: '{1}')]; error: {2}".FormatArgs(rec.id, rec.name, r.cause));
            }
            finally
            {
                // The log line holds the returned id, or an empty slot when no response arrived,
                // together with the name, status and phone that were sent.
                string logText = " - [Update vehicle] - id:{0}, name:{1}, status:{2}, phone:{3}".FormatArgs(r != null ? r.id.ToString() : null, rec.name, rec.statusSpecified ? rec.status.ToString() : null, rec.phone);
                if (r != null && r.statusSpecified && r.status == responseStatus.FAIL) WriteEntry(logText, System.Diagnostics.EventLogEntryType.FailureAudit);
                else WriteEntry(logText, System.Diagnostics.EventLogEntryType.SuccessAudit);
            }
            // A missing response returns 0, which the synchronize methods write back as the id.
            if (r == null) return (0);
            return (r.id);
        }

        /// <summary>
        /// This method sends the JALBERO driver to the Webservice to be synchronize with the database.
        /// </summary>
        public long SendDriver(string id, string name, string login = null, string password = null, string phone = null, bool? isActive = default)
        {
            // An empty name returns 0 before any request, as in SendVahicle.
            if (name.IsNullOrEmpty()) return (0);
            long drvId = 0;
            short num = 0;

            // insert/update driver
            driver rec = new driver();
            if (!id.IsNullOrEmpty() && long.TryParse(id, out drvId)) rec.id = drvId;
            rec.name = name;
            rec.phone = phone;
            // login and password are sent only when they parse as short. Non-numeric text or
            // values outside -32768 to 32767 are left out, and their Specified flags stay false.
            // Each assignment inside the condition sets the flag from the parse result.
            if (rec.pinSpecified = short.TryParse(login, out num)) rec.pin = num;
            if (rec.passwordSpecified = short.TryParse(password, out num)) rec.password = num;
            if (rec.statusSpecified = isActive.HasValue) rec.status = (isActive.GetValueOrDefault() ? status.ACTIVE : status.INACTIVE);
            response r = null;
            try
            {
                r = ServiceClient.addDriver(rec);
                if (r != null) if (r.statusSpecified && r.status == responseStatus.FAIL)
                        throw new Exception("[Jalbero]-[Webservice.SendDriver(id: {0}, name: '{1}')]; error: {2}".FormatArgs(rec.id, rec.name, r.cause));
            }
            finally
            {
                // The password value never reaches the log; "***" only shows that one was sent.
                string logText = " - [Update driver] - id:{0}, name:{1}, status:{2}, usr:{3}, pwd:{4}, phone:{5}".FormatArgs((r != null ? r.id.ToString() : null), rec.name, rec.statusSpecified ? rec.status.ToString() : null, rec.pinSpecified ? rec.pin.ToString() : null, rec.passwordSpecified ? "***" : null, rec.phone);
                if (r != null && r.statusSpecified && r.status == responseStatus.FAIL) WriteEntry(logText, System.Diagnostics.EventLogEntryType.FailureAudit);
                else WriteEntry(logText, System.Diagnostics.EventLogEntryType.SuccessAudit);
            }
            if (r == null) return (0);
            return (r.id);
        }

        /// <summary>
        /// This method sends the JALBERO message to the Webservice to be synchronize with the database.
        /// </summary>
        public long SendMessage(string vehId, string message, string drvId = null)
        {
            // An empty vehicle id returns 0 without a request, while the message text is not
            // checked. Messages sent here are always typed FROMUSER.
            if (vehId.IsNullOrEmpty()) return (0);
            // insert message
            message rec = new message();
            rec.message1 = message;
            rec.vehicleId = vehId.ToLong();
            rec.type = messageType.FROMUSER;
            rec.typeSpecified = true;
            long drId = 0;
            // A driver id that does not parse leaves driverId unset.
            if (!drvId.IsNullOrEmpty() && long.TryParse(drvId, out drId)) rec.driverId = drId;
            response r = ServiceClient.addMessage(rec);
            // Unlike SendVahicle and SendDriver, this writes no log entry. A FAIL status throws,
            // and a missing response returns 0.
            if (r != null) if (r.statusSpecified && r.status == responseStatus.FAIL)
                    throw new Exception("[Jalbero]-[Webservice.SendMessage(vehId: {0}, message: '{1}')]; error: {2}".FormatArgs(rec.vehicleId, rec.message1, r.cause));
            if (r == null) return (0);
            return (r.id);
        }

        /// <summary>
        /// This method sends the JALBERO order to the Webservice to be synchronize with the database.
        /// </summary>
        public JalberoOrder SendOrder(long vehId, JalberoOrder order)
        {
            // Returns the same order object after changing it: its send results are rebuilt and
            // task ids or statuses are updated from the service replies. A null order is returned
            // as is.
            if (order == null) return (order);
            order.sendResult.Clear();
            XmlDocument xml = null;
            OrderTaskSendAction action = OrderTaskSendAction.NONE;
            task t = null;
            response r = null;
            // synchronized tasks from the webservice
            try
            {
                // Fetches up to 500 tasks for this vehicle changed in the last 14 days, in full
                // form, so the order can reconcile its tasks with the service's. Any failure here
                // falls back to synchronizing with null, and sending still goes ahead.
                xml = getTaskListXml(vehId, DateTime.Now.AddDays(-14), 500, false);
                order.SynchrinizeWithExternalXml(xml.DocumentElement);
            }
            catch { order.SynchrinizeWithExternalXml(null); }
            // Each path through the loop body records a result through AddSendResult, whether the
            // task is skipped, sent, unanswered or failed.
            for (int i = 0; i < order.tasks.Count; i++)
            {
                JalberoOrderTask task = (JalberoOrderTask)order.tasks[i];
                action = OrderTaskSendAction.NONE;
                try
                {
                    // A task with no service object is recorded as NONE with status OK, and
                    // nothing is sent for it.
                    if ((t = task.GetTaskObject()) == null)
                    {
                        action = OrderTaskSendAction.NONE;
                        order.AddSendResult(task.placeId, action, OrderTaskSendStatus.OK, null, task.extId);
                        continue;
                    }
                    // An inactive task, or one with an empty idType, is sent as DELETE. Otherwise
                    // an empty extId means INSERT and a present one means UPDATE. All three go
                    // through addTask; the action only changes the bookkeeping below.
                    if (!task.active || task.idType.IsNullOrEmpty()) action = OrderTaskSendAction.DELETE;
                    else action = (task.extId.IsNullOrEmpty() ? OrderTaskSendAction.INSERT : OrderTaskSendAction.UPDATE);
                    // A null reply is reported as ERROR with the text "unknown error", and the
                    // task is left unchanged.
                    if ((r = ServiceClient.addTask(t)) == null) order.AddSendResult(task.placeId, action, OrderTaskSendStatus.ERROR, "unknown error", task.extId);
                    else
                    {
                        // On a reply, DELETE marks the task INACTIVE locally, while INSERT and
                        // UPDATE store the returned id in extId, so a later send of the same task
                        // becomes an UPDATE. Any status other than OK is reported as WARNING with
                        // the service's cause.
                        if (action == OrderTaskSendAction.DELETE) task.taskStatus = taskStatus.INACTIVE;
                        else task.extId = r.id.ToString();
                        order.AddSendResult(task.placeId,
                                            action,
                                            r.status == responseStatus.OK ? OrderTaskSendStatus.OK : OrderTaskSendStatus.WARNING,
                                            r.cause, task.extId);
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one task is recorded as ERROR with the action chosen so far,
                    // and the loop moves on to the remaining tasks.
                    order.AddSendResult(task.placeId, action, OrderTaskSendStatus.ERROR, ex.Message, task.extId);
                }

            }
            return order;
        }

        #endregion

        #region Private variables

        /// <summary>
        /// Created on the first read of ServiceClient and reused for the lifetime of this object.
        /// </summary>
        private JalberoWebService.FenmeDorWebServiceService _serviceClient = null;
        /// <summary>
        /// Applied to the client by Init; nothing else in this class changes it.
        /// </summary>
        private int intDefaultTimeout = 300000;

        #endregion

        #region Events

        /// <summary>
        /// Event occurs when a new record about this class operation should be written to the window log
        /// </summary>
        /// <param name="sender">This class</param>
        /// <param name="data">Event detains</param>
        public event WriteEntryHandler OnWriteEntry;

        /// <summary>
        /// Method invokes the OnWriteEntry event
        /// </summary>
        protected void DoWriteEntry(object sender, WriteEntryLogEventArgs data)
        {
            // The sender argument is ignored, so subscribers always receive this instance. With no
            // subscriber, the entry is dropped.
            if (OnWriteEntry != null) OnWriteEntry(this, data);
        }

        /// <summary>
        /// Writes to the windows log
        /// </summary>
        private void WriteEntry(string text, System.Diagnostics.EventLogEntryType e)
        {
            // Log hook used by SendVahicle and SendDriver; where entries end up depends entirely
            // on the OnWriteEntry subscribers.
            DoWriteEntry(this, new WriteEntryLogEventArgs(text, e));
        }

        #endregion

        #region Webservice Event handling

        /// <summary>
        /// Webservice client instance
        /// </summary>
        public JalberoWebService.FenmeDorWebServiceService ServiceClient
        {
            get
            {
                // On first access, usually from Init, this builds the client and wires its events
                // once. Assigning ServicePointManager.SecurityProtocol is process-wide: it
                // replaces the allowed protocols with TLS 1.2 only for every
                // ServicePointManager-based connection in the process, not just this client.
                if (_serviceClient == null)
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    _serviceClient = new JalberoWebService.FenmeDorWebServiceService();
                    // The client's request and response events are forwarded through this class's
                    // own events, so callers can watch traffic without reaching the client.
                    _serviceClient.OnRequest += new JalberoClientRequestHandler(DoRequest);
                    _serviceClient.OnResponse += new Spy.HttpWebResponseSpyHandler(DoResponse);
                }
                return (_serviceClient);
            }
        }

        /// <summary>
        /// Webservice event OnRequest
        /// </summary>
        public event JalberoWebService.JalberoClientRequestHandler OnRequest;

        /// <summary>
        /// Webservice event OnRequest - helper method
        /// </summary>
        protected void DoRequest(object sender, JalberoWebService.JalberoClientRequestEventArgs data)
        {
            // Re-raises the event with this instance as sender instead of the client.
            if (OnRequest != null) OnRequest(this, data);
        }

        /// <summary>
        /// Webservice event OnResponse
        /// </summary>
        public event Spy.HttpWebResponseSpyHandler OnResponse;

        /// <summary>
        /// Webservice event OnResponse - helper method
        /// </summary>
        protected void DoResponse(object sender, Spy.HttpWebResponseSpyEventArgs data)
        {
            // Re-raises the event with this instance as sender, as DoRequest does.
            if (OnResponse != null) OnResponse(this, data);
        }
        #endregion

        #region Class Attr

        /// <summary>
        /// Holds one recorded answer in getTaskListXml. lp is copied from the attribute definition
        /// only to sort the answers, id forms the T or C question id, and value is the answer text.
        /// </summary>
        internal class attr
        {
            internal int lp;
            internal long id;
            internal string value;
        }

        #endregion
    }
}
