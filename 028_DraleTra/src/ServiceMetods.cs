/*
 * Runs one synchronisation pass between a local database and a web service for the customer and
 * system id held in sys. DoServiceWorkSequence calls the steps in a fixed order. Pending messages,
 * orders and routes are read from db and pushed through webservice. Incoming messages, order
 * history, positions, tacho data, tacho statistics, reports and attachments are fetched and handed
 * to db's Save methods. Every fetch step except GetTachoStat keeps a watermark in a system
 * parameter, either a date or the last position id, and moves it only when the save reports a
 * newer value. Each step catches its own exceptions and reports through the OnWriteEntry event,
 * and the shared response and date fields are overwritten by every step.
 */
using FenmeDor;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace DraleTra
{
    public class ServiceMetods
    {
        /// <summary>
        /// The client, database and login parameters must be assigned before DoServiceWorkSequence
        /// runs. Steps use them without null checks, so a missing one surfaces as an exception
        /// caught by the step and a logged error.
        /// </summary>
        public Galvedex.Webservice webservice;
        public Galvedex.Database db;
        public Galvedex.LoginParams sys;
        /// <summary>
        /// Watermark read at the start of each date-based fetch step. Null means no stored value,
        /// so any save reporting a date later than DateTime.MinValue advances it.
        /// </summary>
        public DateTime? dtModifiedSince;
        /// <summary>
        /// Latest modification time reported through the out parameter of the last Save call. It is
        /// compared with dtModifiedSince to decide whether the watermark moves.
        /// </summary>
        public DateTime dtLastModifiedSince;
        /// <summary>
        /// Raw reply of the most recent web service call. It is replaced by every step and, in
        /// SendMessages, by every single message.
        /// </summary>
        public String response = String.Empty;
        
        public ServiceMetods()
        {
        }

        /// <summary>
        /// Receives every log line this class produces; with no subscriber the entries are dropped.
        /// </summary>
        public event ServiceMetodsWriteEntryHandler OnWriteEntry;
        /// <summary>
        /// Always raises the event with this as sender, whatever sender the caller passes, and
        /// skips raising it when nobody has subscribed.
        /// </summary>
        protected void DoWriteEntry(object sender, ServiceMetodsWriteEntryEventArgs data)
        {
            if (OnWriteEntry != null) OnWriteEntry(this, data);
        }
        private void WriteEntry(String text, EventLogEntryType e)
        {
            // Every log line passes through here, paired with the event log entry type that marks
            // its severity.
            DoWriteEntry(this, new ServiceMetodsWriteEntryEventArgs(text, e));
        }

        /// <summary>
        /// Steps run on the calling thread and their Boolean results are discarded, so a step that
        /// fails and logs its error does not stop the later ones. Each Thread.Sleep(0) only yields
        /// the rest of the time slice to other ready threads.
        /// </summary>
        public void DoServiceWorkSequence()
        {
            SendMessages();
            Thread.Sleep(0);
            SendOrders();
            Thread.Sleep(0);
            GetMessages();
            Thread.Sleep(0);
            GetOrderStat();
            Thread.Sleep(0);
            GetPositions();
            Thread.Sleep(0);
            SendCorridor();
            Thread.Sleep(0);
            GetTachoData();
            Thread.Sleep(0);
            GetTachoStat();
            Thread.Sleep(0);
            GetReports();
            Thread.Sleep(0);
            GetAttachments();
            Thread.Sleep(0);
            // GetTotalMemory(true) also waits for a full collection before measuring, so the
            // logged figure is the heap size after cleanup.
            GC.Collect();
            WriteEntry("- GC.TotalMemory: {0}".FormatArgs(GC.GetTotalMemory(true)), EventLogEntryType.Information);
            Thread.Sleep(0);
        }

        /// <summary>
        /// Fetches attachments changed since LAST_DT_ATTACH and stores them, and unlike the other
        /// date steps it hands the webservice client to the save as well. Returns false on an empty
        /// reply, a failed save or any exception, and the finally block logs that case once.
        /// </summary>
        protected Boolean GetAttachments()
        {
            Boolean result = true;
            String errorText = null;
            try
            {
                // A missing parameter gives null, which is passed on to the service as the since
                // value.
                dtModifiedSince = db.SysParam_GetDateTime(sys.id, "LAST_DT_ATTACH");
                WriteEntry("- GetAttachments (LAST_DT_ATTACH = {0})".FormatArgs(dtModifiedSince.ToStdString()), EventLogEntryType.Information);
                response = webservice.getAttachmentList(sys.customer, dtModifiedSince);
                Thread.Sleep(0);
                // An empty or null reply is treated like a failed save, and the logged error is
                // whatever db.errorText holds at that moment.
                if (response.IsNullOrEmpty() || !db.SaveAttachments(webservice, sys, response, out dtLastModifiedSince))
                {
                    errorText = db.errorText;
                    result = false;
                    return result;
                }
                else
                    if (dtLastModifiedSince > DateTime.MinValue)
                    {
                        // The watermark only moves forward. With stored time T0 and reported T1 it
                        // is written only when T1 > T0 or nothing was stored yet, and a save
                        // reporting DateTime.MinValue leaves it untouched.
                        if (dtModifiedSince == null || dtLastModifiedSince > dtModifiedSince.Value)
                        {
                            db.SysParam_Set(sys.id, "LAST_DT_ATTACH", dtLastModifiedSince.ToStdString());
                            WriteEntry("  ...zapisano załączniki (okres: {0} ... {1})".FormatArgs(dtModifiedSince.ToStdString(), dtLastModifiedSince.ToStdString()), EventLogEntryType.SuccessAudit);
                        }
                    }
                return result;
            }
            catch (Exception e)
            {
                errorText = e.Message;
                result = false;
                return result;
            }
            finally
            {
                // Runs after each return above. Because result is set before every return, only
                // the failing paths log here.
                if (!result)
                {
                    WriteEntry("  ...pobieranie załączników zakończone z błędem (error: {0})".FormatArgs(errorText), EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Same watermark flow as GetAttachments, using LAST_DT_MSG, getMessageList and
        /// SaveMessages.
        /// </summary>
        protected Boolean GetMessages()
        {
            Boolean result = true;
            String errorText = null;
            try
            {
                dtModifiedSince = db.SysParam_GetDateTime(sys.id, "LAST_DT_MSG");
                WriteEntry("- GetMessages (LAST_DT_MSG = {0})".FormatArgs(dtModifiedSince.ToStdString()), EventLogEntryType.Information);
                response = webservice.getMessageList(sys.customer, dtModifiedSince);
                Thread.Sleep(0);
                if (response.IsNullOrEmpty() || !db.SaveMessages(sys.id, response, out dtLastModifiedSince))
                {
                    errorText = db.errorText;
                    result = false;
                    return result;
                }
                else
                    if (dtLastModifiedSince > DateTime.MinValue)
                    {
                        if (dtModifiedSince == null || dtLastModifiedSince > dtModifiedSince.Value)
                        {
                            // The new watermark is stored as text through ToStdString and is read
                            // back through SysParam_GetDateTime on the next pass.
                            db.SysParam_Set(sys.id, "LAST_DT_MSG", dtLastModifiedSince.ToStdString());
                            WriteEntry("  ...zapisano wiadomości (okres: {0} ... {1})".FormatArgs(dtModifiedSince.ToStdString(), dtLastModifiedSince.ToStdString()), EventLogEntryType.SuccessAudit);
                        }
                    }
                return result;
            }
            catch (Exception e)
            {
                errorText = e.Message;
                result = false;
                return result;
            }
            finally
            {
                if (!result)
                {
                    WriteEntry("  ...pobieranie wiadomości zakończone z błędem (error: {0})".FormatArgs(errorText), EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Fetches order history entries since LAST_DT_ORDER_STAT through getTaskHistoryList and
        /// stores them with SaveTaskStat, using the same forward-only watermark.
        /// </summary>
        protected Boolean GetOrderStat()
        {
            Boolean result = true;
            String errorText = null;
            try
            {
                dtModifiedSince = db.SysParam_GetDateTime(sys.id, "LAST_DT_ORDER_STAT");
                WriteEntry("- GetOrderStat (LAST_DT_ORDER_STAT = {0})".FormatArgs(dtModifiedSince.ToStdString()), EventLogEntryType.Information);
                response = webservice.getTaskHistoryList(sys.customer, dtModifiedSince);
                Thread.Sleep(0);
                if (response.IsNullOrEmpty() || !db.SaveTaskStat(sys.id, response, out dtLastModifiedSince))
                {
                    errorText = db.errorText;
                    result = false;
                    return result;
                }
                else
                    if (dtLastModifiedSince > DateTime.MinValue)
                    {
                        // With no stored value the null check short-circuits, so the first pass
                        // stores whatever non-minimum date the save returned.
                        if (dtModifiedSince == null || dtLastModifiedSince > dtModifiedSince.Value)
                        {
                            db.SysParam_Set(sys.id, "LAST_DT_ORDER_STAT", dtLastModifiedSince.ToStdString());
                            WriteEntry("  ...zapisano statusy zleceń (okres: {0} ... {1})".FormatArgs(dtModifiedSince.ToStdString(), dtLastModifiedSince.ToStdString()), EventLogEntryType.SuccessAudit);
                        }
                    }
                return result;
            }
            catch (Exception e)
            {
                errorText = e.Message;
                result = false;
                return result;
            }
            finally
            {
                if (!result)
                {
                    WriteEntry("  ...pobieranie statusów zleceń zakończone z błędem (error: {0})".FormatArgs(errorText), EventLogEntryType.Error);
                }
            }
        }
        
        /// <summary>
        /// Uses a numeric id watermark instead of a date. Positions after LAST_ID_POS are
        /// requested, and SavePositions reports the highest id it stored.
        /// </summary>
        protected Boolean GetPositions()
        {
            Boolean result = true;
            String errorText = null;
            try
            {
                // A missing parameter reads as 0, so the first pass asks for positions from id 0.
                Int64 idLastPos = db.SysParam_GetLong(sys.id, "LAST_ID_POS") ?? 0;
                WriteEntry("- GetPositions (LAST_ID_POS = {0})".FormatArgs(idLastPos), EventLogEntryType.Information);
                response = webservice.getPositionList(sys.customer, idLastPos);
                Thread.Sleep(0);
                Int64 idMax = 0;
                if (response.IsNullOrEmpty() || !db.SavePositions(sys.id, response, out idMax))
                {
                    // The prefixes separate a failed save ([SavePositions]) from an exception
                    // ([GetPositions]) in the log.
                    errorText = "[SavePositions] {0}".FormatArgs(db.errorText);
                    result = false;
                    return result;
                }
                else
                    if (idMax > 0 && idMax > idLastPos)
                    {
                        Thread.Sleep(0);
                        // For example, a stored value of 100 with idMax 250 writes 250 and logs
                        // the range 100 ... 250. An idMax of 0 or 80 leaves 100 in place.
                        db.SysParam_Set(sys.id, "LAST_ID_POS", idMax.ToString());
                        WriteEntry("  ...zapisano pozycje (zakres id: {0} ... {1})".FormatArgs(idLastPos, idMax), EventLogEntryType.SuccessAudit);
                    }
                return result;
            }
            catch (Exception e)
            {
                errorText = "[GetPositions] {0}".FormatArgs(e.Message);
                result = false;
                return result;
            }
            finally
            {
                if (!result)
                {
                    WriteEntry("  ...pobieranie pozycji zakończone z błędem (error: {0})".FormatArgs(errorText), EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Same date watermark flow under LAST_DT_REP, fetching through getReportList and storing
        /// through SaveReports.
        /// </summary>
        protected Boolean GetReports()
        {
            Boolean result = true;
            String errorText = null;
            try
            {
                dtModifiedSince = db.SysParam_GetDateTime(sys.id, "LAST_DT_REP");
                WriteEntry("- GetReports (LAST_DT_REP = {0})".FormatArgs(dtModifiedSince.ToStdString()), EventLogEntryType.Information);
                response = webservice.getReportList(sys.customer, dtModifiedSince);
                Thread.Sleep(0);
                if (response.IsNullOrEmpty() || !db.SaveReports(sys.id, response, out dtLastModifiedSince))
                {
                    errorText = db.errorText;
                    result = false;
                    return result;
                }
                else
                    if (dtLastModifiedSince > DateTime.MinValue)
                    {
                        if (dtModifiedSince == null || dtLastModifiedSince > dtModifiedSince.Value)
                        {
                            db.SysParam_Set(sys.id, "LAST_DT_REP", dtLastModifiedSince.ToStdString());
                            WriteEntry("  ...zapisano raporty (okres: {0} ... {1})".FormatArgs(dtModifiedSince.ToStdString(), dtLastModifiedSince.ToStdString()), EventLogEntryType.SuccessAudit);
                        }
                    }
                return result;
            }
            catch (Exception e)
            {
                errorText = e.Message;
                result = false;
                return result;
            }
            finally
            {
                if (!result)
                {
                    WriteEntry("  ...pobieranie raportów zakończone z błędem (error: {0})".FormatArgs(errorText), EventLogEntryType.Error);
                }
            }
        }
        
        /// <summary>
        /// Same date watermark flow under LAST_DT_TACHO, with getTachoDataList and SaveTachoData.
        /// </summary>
        protected Boolean GetTachoData()
        {
            Boolean result = true;
            String errorText = null;
            try
            {
                dtModifiedSince = db.SysParam_GetDateTime(sys.id, "LAST_DT_TACHO");
                WriteEntry("- GetTachoData (LAST_DT_TACHO = {0})".FormatArgs(dtModifiedSince.ToStdString()), EventLogEntryType.Information);
                response = webservice.getTachoDataList(sys.customer, dtModifiedSince);
                Thread.Sleep(0);
                if (response.IsNullOrEmpty() || !db.SaveTachoData(sys.id, response, out dtLastModifiedSince))
                {
                    errorText = db.errorText;
                    result = false;
                    return result;
                }
                else
                    if (dtLastModifiedSince > DateTime.MinValue)
                    {
                        if (dtModifiedSince == null || dtLastModifiedSince > dtModifiedSince.Value)
                        {
                            db.SysParam_Set(sys.id, "LAST_DT_TACHO", dtLastModifiedSince.ToStdString());
                            WriteEntry("  ...zapisano dane tacho (okres: {0} ... {1})".FormatArgs(dtModifiedSince.ToStdString(), dtLastModifiedSince.ToStdString()), EventLogEntryType.SuccessAudit);
                        }
                    }
                return result;
            }
            catch (Exception e)
            {
                errorText = e.Message;
                result = false;
                return result;
            }
            finally
            {
                if (!result)
                {
                    WriteEntry("  ...pobieranie danych tacho zakończone z błędem (error: {0})".FormatArgs(errorText), EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Keeps no watermark. The service is called with null as the since value on every pass,
        /// and each successful save is logged without a date range.
        /// </summary>
        protected Boolean GetTachoStat()
        {
            Boolean result = true;
            String errorText = null;
            try
            {
                WriteEntry("- GetTachoStat()", EventLogEntryType.Information);
                response = webservice.getTachoStatList(sys.customer, null);
                Thread.Sleep(0);
                if (response.IsNullOrEmpty() || !db.SaveTachoStat(sys.id, response))
                {
                    errorText = db.errorText;
                    result = false;
                    return result;
                }
                else
                {
                    WriteEntry("  ...zapisano statystyki tacho", EventLogEntryType.SuccessAudit);
                }
                return result;
            }
            catch (Exception e)
            {
                errorText = e.Message;
                result = false;
                return result;
            }
            finally
            {
                if (!result)
                {
                    WriteEntry("  ...pobieranie statystyk tacho zakończone z błędem (error: {0})".FormatArgs(errorText), EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Pushes pending routes from db to the service one at a time. Returns true when there was
        /// nothing to send or no outer error occurred, even if single routes failed. After an outer
        /// error it returns true only if at least one route was recorded as sent.
        /// </summary>
        public Boolean SendCorridor()
        {
            String errorText = null;
            List<Route> sendItems = null;
            Int32 itemsCount = 0;
            Int32 sentCount = 0;
            try
            {
                sendItems = db.GetRoutesToSend<Galvedex.GalvedexRoute>(sys.id);
                // A null or empty list with empty db.errorText means nothing to send and returns
                // true. A non-empty errorText returns false and is logged by the finally block.
                if (sendItems == null || sendItems.Count <= 0)
                {
                    errorText = db.errorText;
                    return errorText.IsNullOrEmpty();
                }
                // itemsCount keeps the number of pending routes for the error line written in
                // finally.
                itemsCount = sendItems.Count;
                WriteEntry(String.Format("- SendCorridor (count: {0})", sendItems.Count), EventLogEntryType.Information);
                Thread.Sleep(0);
                for (Int32 i = 0; i < sendItems.Count; i++)
                {
                    // This cast sits outside the per-item try, so an entry that is not a
                    // GalvedexRoute ends the whole loop through the outer catch instead of
                    // skipping one item.
                    Galvedex.GalvedexRoute item = (Galvedex.GalvedexRoute)sendItems[i];
                    Boolean sended = false;
                    try
                    {
                        // Points are reduced to the configured maximum before sending, and the log
                        // line records that cap.
                        Int32 maxPointCount = Galvedex.Ini.eventMaxRoutePointCount;
                        WriteEntry(String.Format("  ...[0-ReducePoints] CC({0}) cnt({1})", ((Route)item).idRoute, maxPointCount), EventLogEntryType.Information);
                        ((Route)item).ReducePoints(maxPointCount);
                        WriteEntry(String.Format("  ...[1-SendRoute] CC({0}, {1}, {2})", item.idRoute, sys.customer, item.terminalNumber), EventLogEntryType.Information);
                        // The returned route replaces the local one, so the stat save and log
                        // lines below use the service's version.
                        item = webservice.SendRoute(sys.customer, item.terminalNumber, item);
                        WriteEntry(String.Format("  ...[2] CC({0})", ((Route)item).idRoute), EventLogEntryType.Information);
                        Thread.Sleep(0);
                        // A route counts as sent only when the stat save succeeds and db left no
                        // error text. Otherwise the route is still logged, at Information level.
                        if (db.SaveSendRouteStat(item) && db.errorText.IsNullOrEmpty())
                        {
                            sentCount++;
                            WriteEntry(String.Format("- CC-4 ({0} / {1})", sentCount, sendItems.Count), EventLogEntryType.Information);
                            sended = true;
                        }
                        WriteEntry("  ...wysyłka trasy (trasa: {0}): op: {1}, (1) error: {2}".FormatArgs(item.idRoute, item.isToDelete ? "DELETE" : "SEND", db.errorText), sended ? EventLogEntryType.SuccessAudit : EventLogEntryType.Information);
                    }
                    catch (Exception err)
                    {
                        // A failure for one route is logged with its stack trace, and the loop
                        // moves on to the next route.
                        WriteEntry("  ...wysyłka trasy (trasa: {0}): op: {1}, (2) error: {2}, stack: {3}".FormatArgs(item.idRoute, item.isToDelete ? "DELETE" : "SEND", err.Message, err.StackTrace), EventLogEntryType.Error);
                    }
                }
            }
            catch (Exception errCase)
            {
                errorText = errCase.Message;
            }
            finally
            {
                if (!errorText.IsNullOrEmpty())
                {
                    // When sendItems stayed null because the read returned null or threw, no
                    // heading was logged yet, so one is written before the error.
                    if (sendItems == null) WriteEntry("- SendCorridor", EventLogEntryType.Information);
                    WriteEntry("  ...wysyłka tras zakończona z błędem (count: {0}) error: {1})".FormatArgs(itemsCount, errorText), EventLogEntryType.Error);
                }
            }
            // For example, with 5 routes and an outer exception after 2 were sent, the method
            // returns true; with none sent it returns false.
            if (!errorText.IsNullOrEmpty())
                return sentCount > 0;
            return true;
        }

        /// <summary>
        /// Sends pending messages and records each outcome. A failure on a single message is stored
        /// as ERROR on that message but still leaves the method returning true. It returns false
        /// only on a failed read or on an exception outside the per-message try, such as one from
        /// SaveMessageStat.
        /// </summary>
        protected Boolean SendMessages()
        {
            Boolean result = true;
            String errorText = null;
            List<Message> sendItems = null;
            Int32 itemsCount = 0;
            try
            {
                sendItems = db.GetMessagesToSend(sys.id, null);
                if (sendItems == null || sendItems.Count <= 0)
                {
                    // An empty list with no db error means there is nothing to send, which counts
                    // as success.
                    errorText = db.errorText;
                    result = errorText.IsNullOrEmpty();
                    return result;
                }
                else
                {
                    itemsCount = sendItems.Count;
                    WriteEntry("- SendMessages (count: {0})".FormatArgs(itemsCount), EventLogEntryType.Information);
                }
                Thread.Sleep(0);
                for (Int32 i = 0; i < sendItems.Count; i++)
                {
                    Message item = sendItems[i];
                    try
                    {
                        // The send count and SUBMITTED status are set before the call, so they are
                        // saved even when the call throws.
                        item.sendCount++;
                        item.status = MessageStat.SUBMITTED;
                        item.error = String.Empty;
                        // The fourth argument is true only when priority equals 255.
                        response = webservice.SendMessage(sys.customer, item.termName, item.text, item.priority == 255, item.userId.ToString());
                        Thread.Sleep(0);
                        // The reply's id attribute becomes externalId. A value that parses as
                        // Int64, such as 123, marks the message DELIVERED, and anything else marks
                        // it ERROR.
                        item.externalId = response.XmlAttrValue("id");
                        item.status = (Int64.TryParse(item.externalId, out long idMsg)) ? MessageStat.DELIVERED : MessageStat.ERROR;
                    }
                    catch (Exception errItem)
                    {
                        item.status = MessageStat.ERROR;
                        item.error = errItem.Message;
                    }
                    // The status is saved after both success and failure. The log line appears
                    // only if the save succeeds, at Error level for ERROR status.
                    if (db.SaveMessageStat(item))
                    {
                        WriteEntry("  ...wysyłka wiadomości (idMsg: {0}): status: {1}, error: {2}".FormatArgs(item.id, item.status.ToString(), item.error), item.status == MessageStat.ERROR ? EventLogEntryType.Error : EventLogEntryType.SuccessAudit);
                    }
                }
                return result;
            }
            catch (Exception err)
            {
                errorText = err.Message;
                result = false;
                return result;
            }
            finally
            {
                if (!result)
                {
                    if (sendItems == null) WriteEntry("- SendMessages", EventLogEntryType.Information);
                    WriteEntry("  ...wysyłka wiadomości zakończona z błędem (count: {0}) error: {1})".FormatArgs(itemsCount, errorText), EventLogEntryType.Error);
                }
            }
        }
        
        /// <summary>
        /// Sends pending orders with the same return rule as SendCorridor: failures on single
        /// orders only lower the sent count.
        /// </summary>
        public Boolean SendOrders()
        {
            String errorText = null;
            List<Order> sendItems = null;
            Int32 itemsCount = 0;
            Int32 sentCount = 0;
            try
            {
                sendItems = db.GetOrdersToSend<Galvedex.GalvedexOrder>(sys.id, null);
                if (sendItems == null || sendItems.Count <= 0)
                {
                    errorText = db.errorText;
                    return errorText.IsNullOrEmpty();
                }
                itemsCount = sendItems.Count;
                WriteEntry("- SendOrders (count: {0})".FormatArgs(itemsCount), EventLogEntryType.Information);
                Thread.Sleep(0);
                for (Int32 i = 0; i < sendItems.Count; i++)
                {
                    // The cast is outside the per-item try, so a failure here ends the loop
                    // through the outer catch.
                    Order item = (Order)sendItems[i];
                    Boolean sended = false;
                    try
                    {
                        // The order returned by the service replaces the local one. If the call
                        // throws, the original item still reaches SaveSendOrderStat below.
                        item = (Order)webservice.SendOrder(sys.customer, item.terminalNumber, (Galvedex.GalvedexOrder)item);
                        Thread.Sleep(0);
                        // With SaveTestData on, the order XML goes to SaveTestDataPath followed by
                        // order.objType.objId.xml, for example order.3.42.xml. The path is joined
                        // without a separator, so it must end with one.
                        if (Galvedex.Ini.SaveTestData) item.xml.Save("{0}order.{1}.{2}.xml".FormatArgs(Galvedex.Ini.SaveTestDataPath, item.objType, item.objId));
                    }
                    catch (Exception err)
                    {
                        WriteEntry("  ...wysyłka zlecenia (idMsg: {0}): order: {1}, error: {2}".FormatArgs(item.sendMessageId, item.orderId, err.Message), EventLogEntryType.Error);
                    }
                    // Success is judged by sendErrorCount after the save, not by whether the call
                    // threw, and that count is what the log shows as the error.
                    if (db.SaveSendOrderStat(item))
                    {
                        Int32 sendErrorCount = item.sendErrorCount;
                        if (sendErrorCount <= 0)
                        {
                            sentCount++;
                            sended = true;
                        }
                        WriteEntry("  ...wysyłka zlecenia (idMsg: {0}): order: {1}, error: {2}".FormatArgs(item.sendMessageId, item.orderId, sendErrorCount), sended ? EventLogEntryType.SuccessAudit : EventLogEntryType.Error);
                    }
                }
            }
            catch (Exception err)
            {
                errorText = err.Message;
            }
            finally
            {
                if (!errorText.IsNullOrEmpty())
                {
                    if (sendItems == null) WriteEntry("- SendOrders", EventLogEntryType.Information);
                    WriteEntry("  ...wysyłka zleceń zakończona z błędem (count: {0}) error: {1})".FormatArgs(itemsCount, errorText), EventLogEntryType.Error);
                }
            }
            if (!errorText.IsNullOrEmpty())
                return sentCount > 0;
            return true;
        }


    }
}
