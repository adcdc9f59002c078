/*
 * Runs one synchronization pass between a local Database and the Webservice and reports every step
 * through the OnWriteEntry event. DoServiceWorkSequence calls eight steps in a fixed order: push
 * vehicles and drivers, send queued messages and orders, then pull messages, task statuses,
 * reports and attachments. Each sync or pull step reads a datetime watermark from db system
 * parameters into the shared dtModifiedSince field, asks for changes since then, and saves them.
 * It then moves the watermark to the dtLastModifiedSince value the save returned. webservice, db
 * and sys must be assigned first; otherwise every step fails with a logged error, because each
 * step catches its own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Xml;
using Jalbero;
using FenmeDor;

namespace PelreVex
{
    /// <summary>
    /// Signature of OnWriteEntry handlers. The sender they receive is always the ServiceMetods
    /// instance, because DoWriteEntry passes this.
    /// </summary>
    public delegate void ServiceMetodsWriteEntryHandler(object sender, ServiceMetodsWriteEntryEventArgs data);
    /// <summary>
    /// Carries one log line together with the System.Diagnostics EventLogEntryType chosen for it by
    /// the step that wrote it.
    /// </summary>
    public class ServiceMetodsWriteEntryEventArgs : EventArgs
    {
        public EventLogEntryType  entryType { get; set; }
        public String             messageText    { get; set; }
        public ServiceMetodsWriteEntryEventArgs(String messageText, EventLogEntryType entryType)
        {
          this.entryType  = entryType;
          this.messageText = messageText;
        }  
    }

    public class ServiceMetods
    {
      /// <summary>
      /// Filled through the out argument of each db.Save* call below. The stored watermark moves to
      /// this value only when it is later than DateTime.MinValue and later than dtModifiedSince.
      /// </summary>
      public DateTime      dtLastModifiedSince;
      /// <summary>
      /// Raised once per log line. With no subscriber the line is dropped.
      /// </summary>
      public event         ServiceMetodsWriteEntryHandler OnWriteEntry;

        #region dane prywatne

        /// <summary>
        /// Null until the caller assigns them, and every step uses all three.
        /// </summary>
        public Webservice    webservice = null;
        public Database      db = null;
        public LoginParams   sys = null;

        /// <summary>
        /// Shared scratch value. Each watermark step overwrites it before use, so after a pass it
        /// holds whatever the last such step read.
        /// </summary>
        public DateTime?     dtModifiedSince = null;
        #endregion

        #region metody publiczne
        public ServiceMetods()
        {}

        /// <summary>
        /// Metoda zawiera wywołania procedur wykonujących synchronizację oraz transfer plików.
        /// </summary>
        public void DoServiceWorkSequence()
        {
          // Return values are ignored because each step logs its own failure. Thread.Sleep(0)
          // between steps gives the rest of the time slice to other ready threads.
          SynchronizeVehicles();
          System.Threading.Thread.Sleep(0);
          SynchronizeDrivers();
          System.Threading.Thread.Sleep(0);
          SendMessages();
          System.Threading.Thread.Sleep(0);
          SendOrders();
          System.Threading.Thread.Sleep(0);
          GetMessages();
          System.Threading.Thread.Sleep(0);
          GetTaskStat();
          System.Threading.Thread.Sleep(0);
          GetReports();
          System.Threading.Thread.Sleep(0);
          GetAttachments();
          System.Threading.Thread.Sleep(0);   
        }

        /// <summary>
        /// Metoda wykonuje pobranie informacji o załącznikach.
        /// </summary>
        protected Boolean GetAttachments()
        {
          // Example of the watermark rule used by every pull step: if LAST_DT_ATTACH holds 10:00
          // and SaveAttachments reports 10:05, the parameter becomes 10:05. If it reports 10:00,
          // an earlier time or DateTime.MinValue, the parameter stays at 10:00 and the next pass
          // asks again from there.
          Boolean  isSuccess = true;
          String   errorText = null;
          try
          {
            dtModifiedSince  = db.SysParam_GetDateTime(sys.id, "LAST_DT_ATTACH");
            WriteEntry("- GetAttachments (LAST_DT_ATTACH = {0})".FormatArgs(dtModifiedSince.ToStdString(true)), EventLogEntryType.Information);

            // Asks for at most 50 attachments changed since the watermark. A null watermark is
            // passed through as is.
            XmlDocument docAttachList = webservice.getAttachmentListXml(dtModifiedSince, 50);
            System.Threading.Thread.Sleep(0);
            // A null document is not an error. Nothing is saved and the method still returns true.
            if (docAttachList != null)
            {
              if (!db.SaveAttachments(sys.id, docAttachList, out dtLastModifiedSince))
              {
                errorText  = db.errorText;
                isSuccess = false;
              } 
              else if (dtLastModifiedSince > DateTime.MinValue && (!dtModifiedSince.HasValue || dtLastModifiedSince > dtModifiedSince.Value))
              {
                // The watermark only moves forward: it is written when the save returned a real
                // time later than the old one, or when there was no old one.
                db.SysParam_Set(sys.id, "LAST_DT_ATTACH", dtLastModifiedSince.ToStdString(true));
                WriteEntry("  ...zapisano załączniki (okres: {0} ... {1})".FormatArgs(dtModifiedSince.ToStdString(true), dtLastModifiedSince.ToStdString(true)), EventLogEntryType.SuccessAudit);          
              }
            }
          }
          catch (Exception ex)
          {
            errorText = ex.Message;
            isSuccess = false;
          }
          finally
          {
            // The finally block logs both kinds of failure: a false from SaveAttachments, using
            // db.errorText, and an exception, using its Message.
            if (!isSuccess) WriteEntry("  ...pobieranie załączników zakończone z błędem (error: {0}".FormatArgs(errorText), EventLogEntryType.Error);
          }
          return isSuccess;
        }

        /// <summary>
        /// Metoda wykonuje pobranie informacji o wiadomościach.
        /// </summary>
        protected Boolean GetMessages()
        {
          Boolean  isSuccess = true;
          String   errorText = null;
          try
          {
            dtModifiedSince  = db.SysParam_GetDateTime(sys.id, "LAST_DT_MSG");
            WriteEntry("- GetMessages (LAST_DT_MSG = {0})".FormatArgs(dtModifiedSince.ToStdString(true)), EventLogEntryType.Information);

            // Messages are fetched up to 500 at a time, while attachments, task history and
            // reports use 50.
            XmlDocument docMessageList = webservice.getMessageListXml(dtModifiedSince, 500);
            System.Threading.Thread.Sleep(0);
            if (docMessageList != null)
            {
              if (!db.SaveMessages(sys.id, docMessageList, out dtLastModifiedSince))
              {
                errorText  = db.errorText;
                isSuccess = false;
              } 
              else if (dtLastModifiedSince > DateTime.MinValue && (!dtModifiedSince.HasValue || dtLastModifiedSince > dtModifiedSince.Value))
              {
                db.SysParam_Set(sys.id, "LAST_DT_MSG", dtLastModifiedSince.ToStdString(true));
                WriteEntry("  ...zapisano wiadomości (okres: {0} ... {1})".FormatArgs(dtModifiedSince.ToStdString(true), dtLastModifiedSince.ToStdString(true)), EventLogEntryType.SuccessAudit);          
              }
            }
          }
          catch (Exception ex)
          {
            errorText = ex.Message;
            isSuccess = false;
          }
          finally
          {
            if (!isSuccess) WriteEntry("  ...pobieranie wiadomości zakończone z błędem (error: {0}".FormatArgs(errorText), EventLogEntryType.Error);
          }
          return isSuccess;
        }

        /// <summary>
        /// Metoda wykonuje pobranie danych o zadaniach pojazdu
        /// </summary>
        protected Boolean GetTaskStat()
        {
          Boolean  isSuccess = true;
          String   errorText = null;
          try
          {
            dtModifiedSince  = db.SysParam_GetDateTime(sys.id, "LAST_DT_TASK_STAT");
            WriteEntry("- GetTaskStat (LAST_DT_TASK_STAT = {0})".FormatArgs(dtModifiedSince.ToStdString(true)), EventLogEntryType.Information);

            // Task statuses come from the task history list and are saved through SaveTaskStat
            // under their own watermark. A failure here leaves the other parameters untouched.
            XmlDocument docTaskHistoryList = webservice.getTaskHistoryListXml(dtModifiedSince, 50);
            System.Threading.Thread.Sleep(0);
            if (docTaskHistoryList != null)
            {
              if (!db.SaveTaskStat(sys.id, docTaskHistoryList, out dtLastModifiedSince))
              {
                errorText  = db.errorText;
                isSuccess = false;
              } 
              else if (dtLastModifiedSince > DateTime.MinValue && (!dtModifiedSince.HasValue || dtLastModifiedSince > dtModifiedSince.Value))
              {
                db.SysParam_Set(sys.id, "LAST_DT_TASK_STAT", dtLastModifiedSince.ToStdString(true));
                WriteEntry("  ...zapisano statusy zadań zleceń (okres: {0} ... {1})".FormatArgs(dtModifiedSince.ToStdString(true), dtLastModifiedSince.ToStdString(true)), EventLogEntryType.SuccessAudit);          
              }
            }
          }
          catch (Exception ex)
          {
            errorText = ex.Message;
            isSuccess = false;
          }
          finally
          {
            if (!isSuccess) WriteEntry("  ...pobieranie statusów zadań zleceń zakończone z błędem (error: {0}".FormatArgs(errorText), EventLogEntryType.Error);
          }
          return isSuccess;
        }

        /// <summary>
        /// Metoda wykonuje pobranie raportów.
        /// </summary>
        protected Boolean GetReports()
        {
          Boolean  isSuccess = true;
          // Walks the report type values 0, 1 and 2, cast to ReportType. Each value gets its own
          // parameter key built from the type, so one type's failure neither stops the others nor
          // moves their watermarks.
          for (int id = 0; id < 3; id++)
          {
            // isSuccess is reset for each type, so the value returned after the loop reflects only
            // the last type, id 2. Earlier failures appear only in the log.
            isSuccess = true;
            String   errorText = null;
            ReportType reportId = (ReportType)id;              
            try
            {
              String code = "LAST_DT_REP_{0}".FormatArgs(reportId);

              dtModifiedSince  = db.SysParam_GetDateTime(sys.id, code);
              WriteEntry("- GetReports[{0}] ({1} = {2})".FormatArgs(reportId, code, dtModifiedSince.ToStdString(true)), EventLogEntryType.Information);

              XmlDocument docReportList = webservice.getReportsXml(reportId, dtModifiedSince, 50);
              System.Threading.Thread.Sleep(0);
              if (docReportList != null)
              {
                if (!db.SaveReports(sys.id, docReportList, out dtLastModifiedSince))
                {
                  errorText  = db.errorText;
                  isSuccess  = false;
                } 
                else if (dtLastModifiedSince > DateTime.MinValue && (!dtModifiedSince.HasValue || dtLastModifiedSince > dtModifiedSince.Value))
                {
                  db.SysParam_Set(sys.id, code, dtLastModifiedSince.ToStdString(true));
                  WriteEntry("  ...zapisano raporty[{0}] (okres: {1} ... {2})".FormatArgs(reportId, dtModifiedSince.ToStdString(true), dtLastModifiedSince.ToStdString(true)), EventLogEntryType.SuccessAudit);          
                }
              }
            }
            catch (Exception ex)
            {
              errorText = ex.Message;
              isSuccess = false;
            }
            finally
            {
              if (!isSuccess) WriteEntry("  ...pobieranie raportów[{0}] zakończone z błędem (error: {1}".FormatArgs(reportId, errorText), EventLogEntryType.Error);
            }
          }
          return isSuccess;
        }
      
        /// <summary>
        /// Metoda wykonuje wysyłkę prezych wiadomości.
        /// </summary>
        protected Boolean SendMessages()
        {
          Boolean  isSuccess = true;
          String   errorText = null;
          List<Message> messagesToSend = null;
          int          messagesToSend_Count = 0;
          try
          {
            messagesToSend = db.GetMessagesToSend(sys.id);
            // A null or empty list counts as success unless db left an errorText. The assignment
            // inside the return also sets errorText, so the finally block logs that text as an
            // error.
            if (messagesToSend == null || messagesToSend.Count <= 0) return isSuccess = (errorText = db.errorText).IsNullOrEmpty();
            messagesToSend_Count = messagesToSend.Count;
            WriteEntry("- SendMessages (count: {0})".FormatArgs(messagesToSend_Count), EventLogEntryType.Information);
            System.Threading.Thread.Sleep(0);

            for (int i = 0; i < messagesToSend.Count; i++)
            {
              Message msg = messagesToSend[i];
              try
              {
                // sendCount and the SendProcessed status are set before the call, so a message
                // whose send throws still has the attempt recorded when it is saved below.
                msg.sendCount++;
                msg.status = MessageStat.SendProcessed;
                msg.error  = String.Empty;

                Int64 msgId = webservice.SendMessage(msg.termName, msg.text, msg.drvExtId);
                msg.externalId = msgId.ToString();
                // An id of zero or below counts as a failed send. For example, if SendMessage
                // returns 0, externalId becomes "0" and the status becomes ProcessError.
                msg.status     = msgId > 0 ? MessageStat.SetSucceeded : MessageStat.ProcessError;
                System.Threading.Thread.Sleep(0);
              }
              catch (Exception ex) 
              {
                msg.status = MessageStat.ProcessError;
                msg.error  = ex.Message;
              }
              // Each message's status is saved whether or not its send failed. The log line is
              // written only when that save succeeds, at Error level for ProcessError.
              if (db.SaveMessageStat(msg)) WriteEntry("  ...wysyłka wiadomości (idMsg: {0}): status: {1}, error: {2}".FormatArgs(msg.id, msg.status.ToString(), msg.error), msg.status == MessageStat.ProcessError ? EventLogEntryType.Error : EventLogEntryType.SuccessAudit);
            }
          }
          catch (Exception ex) 
          {
            errorText = ex.Message;
            isSuccess = false;
          }
          finally
          {
            if (!isSuccess)
            {
              // The "- SendMessages" header is repeated here only when messagesToSend is still
              // null. For an empty list with a db error, the header is skipped.
              if (messagesToSend == null) WriteEntry("- SendMessages", EventLogEntryType.Information);
              WriteEntry("  ...wysyłka wiadomości zakończona z błędem (count: {0}) error: {1}".FormatArgs(messagesToSend_Count, errorText), EventLogEntryType.Error);
            }
          }
          return isSuccess;
        }

        /// <summary>
        /// Metoda wykonuje wysyłkę prezych zleceń preferowanych metodą SendOrder.
        /// </summary>
        public Boolean SendOrders()
        {
          String   errorText = null;
          List<Order> orders2send = null;
          int         orders2send_Count = 0;
          int success_count = 0;
          try
          {
            // Orders are read as JalberoOrder and cast back to it one by one for SendOrder.
            orders2send = db.GetOrdersToSend<JalberoOrder>(sys.id);
            if (orders2send == null || orders2send.Count <= 0) return (errorText = db.errorText).IsNullOrEmpty();
            orders2send_Count = orders2send.Count;
            WriteEntry("- SendOrders (count: {0})".FormatArgs(orders2send_Count), EventLogEntryType.Information);
            System.Threading.Thread.Sleep(0);

            for (int i = 0; i < orders2send.Count; i++)
            {
              Order o = orders2send[i];
              Boolean success = false;
              try
              {
                // o is replaced by the order SendOrder returns. If the call throws, o stays the
                // original order and is still saved below with whatever state it had.
                o = webservice.SendOrder(o.terminalNumber.ToLong(), (JalberoOrder)o);
                System.Threading.Thread.Sleep(0);
                // When Ini.SaveTestData is set, the returned order's xml is written under
                // SaveTestDataPath to a file named from objType and objId.
                if (Ini.SaveTestData) o.xml.Save(@"{0}order.{1}.{2}.xml".FormatArgs(Ini.SaveTestDataPath, o.objType, o.objId));
              }
              catch (Exception ex)
              {
                WriteEntry("  ...wysyłka zlecenia (idMsg: {0}): order: {1}, error: {2}".FormatArgs(o.sendMessageId, o.orderId, ex.Message), EventLogEntryType.Error);
              }
              // Success for each order is judged from sendErrorCount after SaveSendOrderStat. For
              // example, 0 counts toward success_count and logs SuccessAudit, while 2 logs Error
              // with that count.
              if (db.SaveSendOrderStat(o))
              {
                Int32 sendErrorCount = o.sendErrorCount;
                if (sendErrorCount <= 0) 
                {
                  success_count++;
                  success = true;
                }
                WriteEntry("  ...wysyłka zlecenia (idMsg: {0}): order: {1}, error: {2}".FormatArgs(o.sendMessageId, o.orderId, sendErrorCount), success ? EventLogEntryType.SuccessAudit : EventLogEntryType.Error);
              }
            }
            // Once the loop finishes, the method returns true however many orders failed.
            return true;
          }
          catch (Exception ex) 
          {
            errorText = ex.Message;
          }
          finally
          {
            if (!errorText.IsNullOrEmpty())
            {
              if (orders2send == null) WriteEntry("- SendOrders", EventLogEntryType.Information);
              WriteEntry("  ...wysyłka zleceń zakończona z błędem (count: {0}) error: {1}".FormatArgs(orders2send_Count, errorText), EventLogEntryType.Error);
            }
          }
          // Reached only when an exception escaped the try. The method returns true if the
          // exception left an empty errorText or if at least one order had already succeeded.
          return errorText.IsNullOrEmpty() || success_count > 0;
        }

        /// <summary>
        /// Metoda wykonuje synchronizację kierowców w systemie Jalbero Manager.
        /// </summary>
        protected Boolean SynchronizeDrivers()
        {
          Boolean  isSuccess = true;
          String   errorText = null;
          Int32    driversToUpdate_Count = 0;
          try
          {
            dtModifiedSince  = db.SysParam_GetDateTime(sys.id, "DT_DrvLastModify");
            WriteEntry("- SynchronizeDrivers (DT_DrvLastModify = {0})".FormatArgs(dtModifiedSince.ToStdString(true)), EventLogEntryType.Information);

            //wczytaj xml z kierowcami przeznaczonymi do synchronizacji na zewnatrz
            String driversToUpdate = db.GetDriversToUpdate(sys.id, dtModifiedSince);
            // With no drivers pending, the step succeeds without calling the webservice, and the
            // watermark stays as it was.
            if (driversToUpdate.IsNullOrEmpty()) return isSuccess;
            XmlDocument docDriversToUpdate = new XmlDocument();
            // LoadXml throws on malformed text, and the catch below turns that into a logged
            // failure with the count still 0.
            docDriversToUpdate.LoadXml(driversToUpdate);

            //wykonaj synchronizacje
            if ((driversToUpdate_Count = webservice.SynchronizeDrivers(ref docDriversToUpdate)) <= 0) return isSuccess;
            // Execution reaches this point only after a positive count. Because docDriversToUpdate
            // was passed by ref, the save below works on the document as the webservice left it.
            WriteEntry("... synchronizacja kierowców (count: {0})".FormatArgs(driversToUpdate_Count), EventLogEntryType.Information);
            System.Threading.Thread.Sleep(0);

            //jeżeli w wyniku synchronizacji zaszły zmiany (zwróciła dane) zapisz je w bazie       
            if (!db.SaveSynchronizeDrivers(sys.id, docDriversToUpdate, out dtLastModifiedSince))
            {
              errorText  = db.errorText;
              isSuccess  = false;
            } 
            else if (dtLastModifiedSince > DateTime.MinValue && (!dtModifiedSince.HasValue || dtLastModifiedSince > dtModifiedSince.Value))
            {
              // The driver watermark moves only forward, by the same rule as the pull steps. It is
              // skipped when SaveSynchronizeDrivers reports no later time.
              db.SysParam_Set(sys.id, "DT_DrvLastModify", dtLastModifiedSince.ToStdString(true));
              WriteEntry("  ...synchronizacja kierowców zakończona pomyślnie (count: {0}, okres: {1} ... {2})".FormatArgs(driversToUpdate_Count, dtModifiedSince.ToStdString(true), dtLastModifiedSince.ToStdString(true)), EventLogEntryType.SuccessAudit);          
            }
          }
          catch (Exception ex)
          {
            errorText = ex.Message;
            isSuccess = false;
          }
          finally
          {
            if (!isSuccess) WriteEntry("  ...synchronizacja kierowców zakończona z błędem (count: {0}) error: {1}".FormatArgs(driversToUpdate_Count, errorText), EventLogEntryType.Error);
          }
          return isSuccess;
        }

        /// <summary>
        /// Metoda wykonuje synchronizację pojazdów w systemie Jalbero Manager.
        /// </summary>
        protected Boolean SynchronizeVehicles()
        {
          Boolean isSuccess = true;
          String  errorText = null;
          Int32   vehiclesToUpdate_Count = 0;
          try
          {
            dtModifiedSince  = db.SysParam_GetDateTime(sys.id, "DT_VehLastModify");
            WriteEntry("- SynchronizeVehicles (DT_VehLastModify = {0})".FormatArgs(dtModifiedSince.ToStdString(true)), EventLogEntryType.Information);

            //wczytaj xml z pojazdami przeznaczonymi do synchronizacji na zewnatrz
            String vehiclesToUpdate = db.GetVehiclesToUpdate(sys.id, dtModifiedSince);
            // Vehicles follow the same path as drivers: an empty result, or a count of zero or
            // less from SynchronizeVehicles, ends the step as a success with nothing saved.
            if (vehiclesToUpdate.IsNullOrEmpty()) return isSuccess;
            XmlDocument docVehiclesToUpdate = new XmlDocument();
            docVehiclesToUpdate.LoadXml(vehiclesToUpdate);

            //wykonaj synchronizacje
            if ((vehiclesToUpdate_Count = webservice.SynchronizeVehicles(ref docVehiclesToUpdate)) <= 0) return isSuccess;
            WriteEntry("... synchronizacja pojazdów (count: {0})".FormatArgs(vehiclesToUpdate_Count), EventLogEntryType.Information);
            System.Threading.Thread.Sleep(0);

            //jeżeli w wyniku synchronizacji zaszły zmiany (zwróciła dane) zapisz je w bazie          
            if (!db.SaveSynchronizeVehicles(sys.id, docVehiclesToUpdate, out dtLastModifiedSince))
            {
              errorText  = db.errorText;
              isSuccess  = false;
            } 
            else if (dtLastModifiedSince > DateTime.MinValue && (!dtModifiedSince.HasValue || dtLastModifiedSince > dtModifiedSince.Value))
            {
              // DT_VehLastModify is written only when the saved vehicles carry a time later than
              // the stored one, or when none was stored.
              db.SysParam_Set(sys.id, "DT_VehLastModify", dtLastModifiedSince.ToStdString(true));
              WriteEntry("  ...synchronizacja pojazdów zakończona pomyślnie (count: {0}, okres: {1} ... {2})".FormatArgs(vehiclesToUpdate_Count, dtModifiedSince.ToStdString(true), dtLastModifiedSince.ToStdString(true)), EventLogEntryType.SuccessAudit);          
            }
          }
          catch (Exception ex)
          {
            errorText = ex.Message;
            isSuccess = false;
          }
          finally
          {
            if (!isSuccess) WriteEntry("  ...synchronizacja pojazdów zakończona z błędem (count: {0}) error: {1}".FormatArgs(vehiclesToUpdate_Count, errorText), EventLogEntryType.Error);
          }
          return isSuccess;
        }
        #endregion

        #region funkcje komunikacyjne
        /// <summary>
        /// Ignores its sender argument and raises OnWriteEntry with this. The null check skips the
        /// call when nobody has subscribed.
        /// </summary>
        protected void DoWriteEntry(object sender, ServiceMetodsWriteEntryEventArgs data)
        {
          if(OnWriteEntry != null)
              OnWriteEntry(this, data);
        }
        #endregion

        /// <summary>
        /// Metoda wysyła informację o bledzie lub zdarzeniu bezpośrednio do zdefiniowanych zdarzen.
        /// </summary>
        /// <param name="text">Informacja, która ma być wysłana</param>
        /// <param name="e">Rodzaj wpisu (Błąd/Informacja/Warning/Logowanie poprawne/Logowanie niepoprawne)</param>
        private void WriteEntry(string text, EventLogEntryType e)
        {
            // Every log line in the class passes through here. Handlers run synchronously on the
            // calling thread, so an exception from a handler inside a finally block leaves the
            // step.
            DoWriteEntry(this, new ServiceMetodsWriteEntryEventArgs(text, e));
        }
    }
}
