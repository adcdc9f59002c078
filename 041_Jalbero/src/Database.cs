/*
 * Reads SFM system login lists, attachments, reports, message and order statuses, and driver and
 * vehicle XML from a SQL Server database, and writes them back. Each public method opens a
 * connection itself when none is open; the read methods close only a connection they opened.
 * Several save methods pass an XML document to a stored procedure named in Ini, then turn the
 * returned rows into SQL batch text. That batch runs and commits in one step, after the per-row
 * work (FTP downloads or XML files on disk) is done. Results are a bool or a value, and the
 * failure reason goes into the shared errorText field; some of the save methods also return,
 * through lastDT, the latest modification time seen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Sql;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;

using FenmeDor;

namespace Jalbero {
   /// <summary>
   /// Adds this program's SQL and file handling to the base database class, which owns the
   /// connection (db), errorText, the login list and its current index.
   /// </summary>
   public class Database : CustomDatabase {

      /// <summary>
      /// Casts whatever the base reports as the current login params; a null value casts to null,
      /// and an object of another type would throw InvalidCastException.
      /// </summary>
      public LoginParams loginParams { get { return (LoginParams)GetCurrentLoginParams(); } }

      public Database() : base() {
      }

      //-----------------------------------------------------------------------
      public override bool Connect(string connectionString = null) {
         // A null or empty argument, including the default, falls back to the connection string
         // from Ini, so callers may call Connect() with no arguments.
         if (connectionString.IsNullOrEmpty())
            connectionString = Ini.connectionString;

         return base.Connect(connectionString);
      }

      /// <summary>
      /// The out path is assigned even when the flag is false, as an out parameter requires, and
      /// both values come straight from Ini.
      /// </summary>
      internal override bool CheckSaveTestData(out string _SaveTestDataPath) {
         _SaveTestDataPath = Ini.SaveTestDataPath;
         return Ini.SaveTestData;
      }

      //--- Przygotowanie tekstu do wstawienia w literał SQL
      private static string SqlStr(string value) {
         // Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
         // becomes O''Neil; null stays null, and string.Format then renders it as an empty string,
         // giving ''.
         return value == null ? null : value.Replace("'", "''");
      }

      //--- Sprawdzenie, czy plik (folder + nazwa) pozostaje w obrębie folderu
      private static bool IsPathInFolder(string folder, string fileName) {
         string prefix = folder ?? string.Empty;
         // Appending "_" and taking the directory of the full path yields the folder itself when
         // it ends with a separator, e.g. C:\att\ gives C:\att; without a trailing separator,
         // C:\att gives C:\, so the base becomes the parent folder.
         string basePath = Path.GetDirectoryName(Path.GetFullPath(prefix + "_"));
         if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            basePath += Path.DirectorySeparatorChar;

         // The name is concatenated to the folder exactly as the caller later builds the download
         // path, so ..\x.txt under C:\att\ resolves to C:\x.txt, which does not start with C:\att\
         // and is rejected; the comparison ignores case.
         string fullPath = Path.GetFullPath(prefix + fileName);
         return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
      }

      //-----------------------------------------------------------------------
      public string FtpDownloadFile(string fileUrl, string user, string password, string destFileName, bool overwrite = false) {
         try {
            // Returns null (success) without downloading when the file already exists and
            // overwrite is false, so the caller cannot tell a skip from a download.
            if (File.Exists(destFileName)) {
               if (!overwrite)
                  return null;

               // The old copy is removed before the request is made, so a failed download
               // afterwards leaves no earlier version at destFileName.
               File.Delete(destFileName);
            }

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(fileUrl);
            request.Credentials = new NetworkCredential(user, password);
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            using (WebResponse response = request.GetResponse())
            using (Stream reader = response.GetResponseStream())
            using (FileStream fileStream = new FileStream(destFileName, FileMode.Create)) {
               // Copies in 2048-byte chunks until Read returns 0, which marks the end of the
               // response stream.
               int bufferSize = 2048;
               byte[] buffer = new byte[bufferSize];
               int readCount = reader.Read(buffer, 0, bufferSize);
               while (readCount > 0) {
                  fileStream.Write(buffer, 0, readCount);
                  readCount = reader.Read(buffer, 0, bufferSize);
               }
               reader.Close();
               fileStream.Close();
            }
            // Null means success; any exception, whether from the delete, the request or the file
            // write, is returned as its message instead of being thrown.
            return null;

         } catch (Exception x) {
            return x.Message;
         }
      }

      //-----------------------------------------------------------------------
      public override List<CustomLoginParams> GetSystemList() {
         // Clears the error and the previous list first, so a failed call never returns entries
         // from an earlier call.
         errorText = string.Empty;
         loginParamList.Clear();

         // Records whether a connection was already open, so that the finally block disconnects
         // only a connection this method opened itself.
         bool d = db != null;
         try {
            if (!d)
               Connect(Ini.connectionString);

            if (db != null) {
               Query x = new Query(db);

               x.SQL =
                  " select ID_SFM_SYSTEM, CUSTOMER, LOGIN, HASLO, URL_INNY " + Environment.NewLine +
                  " from SFM_SYSTEM with(nolock) " + Environment.NewLine +
                  " where (KOD = 'SET') and (isnull(WYLACZ, 0) = 0) ";

               using (DbDataReader reader = x.ExecuteReader()) {
                  while (reader.Read()) {
                     LoginParams item = new LoginParams();
                     item.id = reader.FieldValues_int("ID_SFM_SYSTEM");
                     item.customer = reader.FieldValues_str("CUSTOMER");
                     item.user = reader.FieldValues_str("LOGIN");
                     item.pass = reader.FieldValues_str("HASLO");
                     item.url = reader.FieldValues_str("URL_INNY");

                     loginParamList.Add(item);
                  }

                  // Finding no active SET system is reported as an error text, even though the
                  // query itself succeeded.
                  if (loginParamList.Count <= 0)
                     errorText = "nie znaleziono systemu o kodzie 'SET' na liście systemów SFM";

                  reader.Close();
               }

               x.Dispose();
            }
         } catch (Exception x) {
            errorText = x.Message;
            loginParamList.Clear();

         } finally {
            // If Connect failed and left db null, no exception is thrown and the list stays empty;
            // this fallback then sets a generic error.
            if (errorText.IsNullOrEmpty() && loginParamList.Count <= 0)
               errorText = "GetSystemList(): nieznany błąd";

            // The message is saved and restored around Disconnect, so a change to errorText during
            // disconnecting cannot replace the reason for this call's failure.
            var x = errorText;

            //--- Rozłączenie z serwerem baz SFM ...
            if (!d)
               Disconnect();

            errorText = x;
            // The current login index points at the first system, or -1 when there is none, so
            // loginParams follows the list just read.
            loginParamIndex = loginParamList.Count > 0 ? 0 : -1;
         }

         // Returns null rather than an empty list, so callers test for null; the list itself is
         // the shared loginParamList field, not a copy.
         if (loginParamList.Count <= 0)
            return null;
         else
            return loginParamList;
      }

      #region GetAttachments
      /// <summary>
      /// Passes the attachment XML to the Ini.spAttachments procedure, downloads over FTP each file
      /// the procedure reports, then records the attachments in ZALACZNIKI in one batch; returns
      /// false with errorText on failure.
      /// </summary>
      public bool SaveAttachments(int idSys, XmlDocument xml, out DateTime lastDT) {
         // s holds a step marker such as [2] or [4-n] that is put in front of any error text,
         // showing how far the method got.
         var s = "[0] ";
         errorText = string.Empty;
         lastDT = DateTime.MinValue;

         // A null document or an invalid connection or system id returns false with errorText left
         // empty.
         if (xml == null)
            return false;

         bool d = db != null;
         try {
            if (!d)
               Connect();

            if (!CheckConnection() || idSys <= 0)
               return false;

            s = "[1] ";
            CheckSaveTestXml(xml, "jalbero.attach.save.xml");

            DataTable t = null;
            {
               Query q = new Query(db, true);
               try {
                  // idSys is formatted straight into the exec text, and the XML goes as a typed
                  // parameter named data.
                  q.SQL = string.Format("exec {0} {1}, @data", Ini.spAttachments, idSys);
                  q.AddParam("data", xml.OuterXml, DbType.Xml);

                  s = "[2] ";
                  t = q.ExecuteIntoTable();

                  string SQL = string.Empty;

                  foreach (DataRow row in t.Rows) {
                     int idAttach = row.FieldValues_int("id_new");
                     DateTime dtModify = row.FieldValues_dt("dtModify");

                     string url = row.FieldValues_str("url");
                     string localFolder = row.FieldValues_str("localFolder");
                     string localFileName = row.FieldValues_str("localFileName");

                     // Rows without an id, URL or local file name download nothing and add no SQL,
                     // but their modification time still moves lastDT forward.
                     if (idAttach <= 0 || url.IsNullOrEmpty() || localFileName.IsNullOrEmpty()) {
                        //--- Aktualizacja daty dla synchronizacji
                        if (lastDT < dtModify && dtModify > cDate2000)
                           lastDT = dtModify;

                        continue;
                     }

                     //--- Pobieranie pliku z serwera FTP ...
                     string objTable = row.FieldValues_str("object");
                     string objIdField = row.FieldValues_str("objectFldId");
                     int objId = row.FieldValues_int("objectId");
                     int object2Id = row.FieldValues_int("object2Id");

                     string originalFileName = row.FieldValues_str("orgFileName");
                     string extension = row.FieldValues_str("extension");
                     string description = row.FieldValues_str("description");
                     DateTime dtEvent = row.FieldValues_dt("dtEvent");

                     string user = string.Empty;
                     string pass = string.Empty;

                     string s1 = url;
                     int i1 = s1.IndexOf("@");
                     if (i1 < 0)
                        url = s1;
                     else {
                        url = s1.Substring(i1 + 1);
                        if (!url.ToLower().StartsWith("ftp://"))
                           url = "ftp://" + url;

                        s1 = s1.Remove(i1);
                        if (s1.ToLower().StartsWith("ftp://"))
                           s1 = s1.Remove(0, 6);

                        // Only the first colon splits user from password, so a password may
                        // contain colons; a colon at index 0, or no colon, leaves both credentials
                        // empty.
                        i1 = s1.IndexOf(":");
                        if (i1 > 0) {
                           user = s1.Substring(0, i1);
                           pass = s1.Substring(i1 + 1);
                        }
                     }

                     // The marker records the row index and the folder; a file name that would
                     // resolve outside localFolder stops the whole batch, so rows already
                     // downloaded stay on disk but no SQL for them is run.
                     s = string.Format("[3-{0}] {1}{2}", row.Table.Rows.IndexOf(row), localFolder, Environment.NewLine);
                     if (!IsPathInFolder(localFolder, localFileName)) {
                        errorText = string.Format("{0}nieprawidłowa nazwa pliku: {1}", s, localFileName);
                        return false;
                     }

                     if (!localFolder.IsNullOrEmpty())
                        Directory.CreateDirectory(localFolder);

                     // The user and password slots in this progress text are filled with empty
                     // strings, so credentials never reach errorText.
                     s = string.Format("[4-{0}] url:{1}, u:{2}, p:{3}{5}... {4}{5}", row.Table.Rows.IndexOf(row), url, "", "", localFolder + localFileName, Environment.NewLine);
                     // Download is forced with overwrite, so an existing local file is replaced;
                     // the path is folder plus name, joined with no separator, matching
                     // IsPathInFolder.
                     s1 = FtpDownloadFile(url, user, pass, localFolder + localFileName, true);
                     if (!s1.IsNullOrEmpty())
                        s1 = string.Format("{0}{1}", s, s1);

                     errorText = s1;
                     // The first failed download ends the method with false; because the SQL runs
                     // only after the loop, no insert is made for any row of this batch.
                     if (!errorText.IsNullOrEmpty())
                        return false;

                     //--- Aktualizacja daty dla synchronizacji
                     if (lastDT < dtModify && dtModify > cDate2000)
                        lastDT = dtModify;

                     //--- Tworzenie zapytania do zapisu obiektów załączników
                     SQL +=
                        "insert into ZALACZNIKI ( ID_ZALACZNIKI, OBIEKT, OBIEKT_ID_FLD_NAME, OBIEKT_ID, OBIEKT2_ID, RODZAJ, STATUS, ORG_KATALOG, ORG_NAZWA_PLIKU, WEWN_KATALOG, WEWN_NAZWA_PLIKU, ROZSZEZENIE, OPIS, UZYTKOWNIK, DATA, GODZ, EDYCJA, HTTP, HTTP_ADRES, IS_EXPORTED, CREATE_ID_USER, CREATE_USER_NAME, CREATE_DATE, CREATE_TIME) values (" +
                        string.Format(" {0}, '{1}', '{2}',", idAttach, SqlStr(objTable), SqlStr(objIdField)) +
                        string.Format(" {0}, {1}, '', 0,", objId, object2Id) +
                        string.Format(" 'SFM\\SET\\', '{0}', '{1}', '{2}',", SqlStr(originalFileName), SqlStr(localFolder), SqlStr(localFileName)) +
                        string.Format(" '{0}', '{1}', 'SFM\\SET\\',", SqlStr(extension), SqlStr(description)) +
                        string.Format(" '{0}', '{1}', 0, 0, '', 0,", dtEvent.ToString("yyyyMMdd"), dtEvent.ToString("HH:mm:ss")) +
                        " 0, 'fenmeDor interface: Jalbero', convert(datetime, convert(varchar(10), getdate(), 112), 112), convert(datetime, convert(varchar(10), getdate(), 8), 8))" + Environment.NewLine;

                     // For rows whose object is ZLECENIA, a second statement also sets ZALACZNIKI
                     // = 1 on that row, keyed by objId.
                     if (objTable == "ZLECENIA")
                        SQL +=
                           string.Format("update ZLECENIA set ZALACZNIKI = 1 where ID_ZLECENIA = {0}", objId) + Environment.NewLine;
                  }

                  // All inserts run as one batch and are committed only when at least one row
                  // produced SQL; otherwise nothing is executed or committed.
                  if (!SQL.IsNullOrEmpty()) {
                     s = "[5] ";
                     q.SQL = SQL;
                     q.ExecuteNonQuery();
                     q.Commit();
                  }

               } catch (Exception vEx) {
                  // Any failure inside the query block is rolled back and reported with the step
                  // marker in front, e.g. "[5] " plus the SQL error.
                  errorText = s + vEx.Message;
                  q.Rollback();
                  return false;

               } finally {
                  if (t != null)
                     t.Dispose();
                  q.Dispose();
               }
            }

            return true;

         } catch (Exception vEx2) {
            //--- Blad wewnętrzny
            errorText = s + vEx2.Message;
            return false;
         }
      }
      #endregion

      /// <summary>
      /// Writes the send count, status and error of one message to SFM_Msg and inserts or updates
      /// its SFM_Msg_SET row with the system id and external id.
      /// </summary>
      public bool SaveMessageStat(FenmeDor.Message msg) {
         errorText = string.Empty;

         bool d = db != null;
         try {
            if (!d)
               Connect();

            // A null message returns false with an empty errorText, the same result as a failed
            // connection.
            if (!CheckConnection() || msg == null)
               return false;

            Query q = new Query(db, true);
            try {
               // msg.id, sendCount, the status value and sysId are formatted into the text as
               // numbers, while the error and the external id go in as parameters.
               q.SQL =
                  " declare @idMsg int" + Environment.NewLine +
                  Environment.NewLine +
                  string.Format(" set @idMsg = {0}", msg.id) + Environment.NewLine +
                  Environment.NewLine +
                  " update SFM_Msg set " + Environment.NewLine +
                  string.Format("   SENDCOUNT = {0}, ", msg.sendCount) + Environment.NewLine +
                  string.Format("   MSGSTAT = {0}, ", (int)msg.status) + Environment.NewLine +
                  "   MSGBLAD = @error, " + Environment.NewLine +
                  "   DT_WYSL = getdate(), " + Environment.NewLine +
                  "   DT_ZAPIS = getdate() " + Environment.NewLine +
                  " where ID_SFM_Msg = @idMsg " + Environment.NewLine +
                  Environment.NewLine +
                  " if ((select ID_SFM_Msg from SFM_Msg_SET with(nolock) where (ID_SFM_Msg = @idMsg)) is not null) " + Environment.NewLine +
                  string.Format("   update SFM_Msg_SET set ID_SFM_System = {0}, ExtId = @extId",
                        msg.sysId) + Environment.NewLine +
                  "   where ID_SFM_Msg = @idMsg " + Environment.NewLine +
                  " else " + Environment.NewLine +
                  string.Format("   insert into SFM_Msg_SET(ID_SFM_Msg, ID_SFM_System, ExtId) values (@idMsg, {0}, @extId) ",
                        msg.sysId);

               q.AddParam("error", msg.error, DbType.String);
               // An empty external id is stored as the string "0".
               q.AddParam("extId", (msg.externalId.IsNullOrEmpty() ? "0" : msg.externalId), DbType.String);
               q.ExecuteNonQuery();
               q.Commit();

            } catch (Exception vEx) {
               errorText = vEx.Message;
               q.Rollback();
               return false;

            } finally {
               q.Dispose();
            }

            return true;

         } catch (Exception vEx2) {
            errorText = vEx2.Message;
            return false;
         }
      }

      //--- Zapisuje signale z urządzeń mobilnych SetMobile.
      public bool SaveMessages(int idSys, XmlDocument xml, out DateTime lastDT) {
         // Differs from SaveTaskStat, SaveSynchronizeDrivers and SaveSynchronizeVehicles only in
         // the procedure name taken from Ini and the test-save file name passed to the shared base
         // helper.
         return ExecProcXml_OutLastDT(idSys, xml, out lastDT, Ini.spMessages, "jalbero.messages.save.xml");
      }

      //--- Zapisuje async z urządzeń mobilnych SetMobile.
      public bool SaveReports(int idSys, XmlDocument xml, out DateTime lastDT) {
         errorText = string.Empty;
         lastDT = DateTime.MinValue;

         if (xml == null)
            return false;

         bool d = db != null;
         try {
            if (!d)
               Connect();

            if (!CheckConnection() || idSys <= 0)
               return false;

            CheckSaveTestXml(xml, "jalbero.reports.save.xml");

            DataTable t = null;
            {
               Query q = new Query(db, true);
               try {
                  // Sends the report XML to the Ini.spReportsXml procedure and loads its result
                  // set into a DataTable before the rows are processed.
                  q.SQL = string.Format("exec {0} {1}, @data", Ini.spReportsXml, idSys.ToString());
                  q.AddParam("data", xml.OuterXml, DbType.Xml);

                  using (DbDataReader reader = q.ExecuteReader()) {
                     t = new DataTable();
                     t.Load(reader);
                     reader.Close();
                  }

                  // The procedure's work is committed here, before any file is written, so a later
                  // failure rolls back only the SFM_IC_FILES inserts, not this step.
                  q.Commit();

                  // A single instance is reused for all rows; after placeId is assigned to its id,
                  // the row reads its taskType and taskId.
                  OrderTaskCargoId lastCargoId = new OrderTaskCargoId(0, 0, 0, 0);
                  string SQL = string.Empty;

                  //--- Sczytywanie rekordów raportów
                  foreach (DataRow row in t.Rows) {
                     // Rows with empty XML are skipped completely and do not move lastDT.
                     var xmlStr = row["xml"].ToString();
                     if (xmlStr.IsNullOrEmpty())
                        continue;

                     //--- Przygotowanie protokołu i zapisanie w bazie SFM'a
                     int idRep = row.FieldValues_int("id_new");

                     int idTerm = row.FieldValues_int("id_term");
                     string termId = row.FieldValues_str("extTermId");

                     int idVeh = row.FieldValues_int("id_vehicle");
                     string license = row.FieldValues_str("veh_licence");
                     string inwNr = row.FieldValues_str("veh_nr");
                     int idDr1 = row.FieldValues_int("id_driver1");
                     string driver1 = row.FieldValues_str("driver1");
                     int idDr2 = row.FieldValues_int("id_driver2");
                     string driver2 = row.FieldValues_str("driver2");

                     string placeId = row.FieldValues_str("placeId");
                     lastCargoId.id = placeId;

                     string extId = row.FieldValues_str("extId");

                     DateTime dtStart = row.FieldValues_dt("dtStart");
                     DateTime dtEvent = row.FieldValues_dt("dtEvent");
                     int lkm = row.FieldValues_int("lkm");
                     DateTime dtModify = row.FieldValues_dt("dtModify");
                     if (lastDT < dtModify && dtModify > cDate2000)
                        lastDT = dtModify;

                     // Rows with id_new of 0 or less still update lastDT above but produce neither
                     // a file nor an insert.
                     if (idRep > 0) {
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(xmlStr);

                        // Appends an SFM_IC element with name/value Param children to the report's
                        // root element, holding the system, terminal, vehicle, driver, task and
                        // mileage data.
                        XmlNode param = doc.CreateElement("SFM_IC");
                        param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "id_sfm_system").SetAttrValue("value", idSys));
                        param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "id_sfm_term").SetAttrValue("value", idTerm));
                        param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "numer_term").SetAttrValue("value", termId));
                        param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "typ_term").SetAttrValue("value", "SET"));

                        if (idVeh > 0) {
                           param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "id_tabor").SetAttrValue("value", idVeh));
                           param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "nr_rej").SetAttrValue("value", license));
                           param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "nr_inwent").SetAttrValue("value", inwNr));
                        }

                        if (idDr1 > 0) {
                           param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "id_kierowcy").SetAttrValue("value", idDr1));
                           param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "kierowca").SetAttrValue("value", driver1));
                        }
                        // The second driver is added only when present and different from the
                        // first one.
                        if (idDr2 > 0 && idDr2 != idDr1) {
                           param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "id_kierowcy2").SetAttrValue("value", idDr2));
                           if (idDr2 != idDr1)
                              param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "kierowca2").SetAttrValue("value", driver2));
                        }

                        // The object and record ids are added only when a place id exists and it
                        // yields a positive task id.
                        if (!placeId.IsNullOrEmpty() && lastCargoId.taskId > 0) {
                           param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "id_obj").SetAttrValue("value", lastCargoId.taskType));
                           param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "id_rec").SetAttrValue("value", lastCargoId.taskId));
                        }

                        param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "lkm_start").SetAttrValue("value", lkm));
                        param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "lkm").SetAttrValue("value", lkm));
                        param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "id_rec_data").SetAttrValue("value", extId));
                        param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "id_rec_data_ext").SetAttrValue("value", extId));
                        // Dates not later than cDate2000 are left out; duration is added only when
                        // the event follows the start, in milliseconds, e.g. a start at 10:00:00
                        // and an event at 10:00:02.5 give 2500.
                        if (dtEvent > cDate2000)
                           param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "dt_rec_data").SetAttrValue("value", dtEvent.ToStdString(true, '.')));
                        if (dtStart > cDate2000) {
                           param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "dt_start").SetAttrValue("value", dtStart.ToStdString(true, '.')));
                           if (dtEvent > dtStart)
                              param.AppendChild(doc.CreateElement("Param").SetAttrValue("name", "duration").SetAttrValue("value", (dtEvent - dtStart).TotalMilliseconds));
                        }

                        doc.DocumentElement.AppendChild(param);

                        // The folder is two levels above the program's folder (this library's, which a
                        // service host's exe is not), in SFM_IC. It is created when missing.
                        string folder = string.Format(@"{0}\..\..\SFM_IC\", Path.GetDirectoryName(typeof(Database).Assembly.Location));
                        // The name combines the event timestamp down to milliseconds, terminal id,
                        // row id and report id, e.g. terminal 7, id A1, report 42 give
                        // <timestamp>_SET_7_A1_id_42.xml, also stored in FILENAME below.
                        string nameXml = string.Format("{0}_SET_{1}_{2}_id_{3}.xml", dtEvent.ToString("yyyyMMdd_HHmmssfff"), idTerm, row.FieldValues_str("id"), idRep);

                        Directory.CreateDirectory(folder);
                        doc.Save(string.Format("{0}{1}", folder, nameXml));

                        //--- Dopisanie zapytań na koniec ciągu SQL
                        SQL +=
                           "insert into SFM_IC_FILES ( ID_SFM_IC_FILES, ID, VERSION, ID_SFM_TERM, TERMTYPE, TERMID, ID_VEHICLE, ID_TRAILER, ID_DRIVER, ID_OBJ, ID_REC, ID_SFM_POS, ID_EXT, ID_EVENT, DT_EVENT, DT_SAVE, STATUS, FILENAME ) values (" +
                           string.Format(" {0}, '{1}', {2},", idRep, SqlStr(row.FieldValues_str("id")), row.FieldValues_int("version")) +
                           string.Format(" {0}, 'SET', '{1}',", idTerm, SqlStr(termId)) +
                           string.Format(" {0}, 0, {1},", idVeh, idDr1) +
                           string.Format(" {0}, {1}, 0,", lastCargoId.taskType, lastCargoId.taskId) +
                           string.Format(" '{0}', '{0}', '{1}', getdate(), 0,", SqlStr(extId), dtEvent.ToStdString(true, '.')) +
                           string.Format(" '{0}')", SqlStr(nameXml)) + Environment.NewLine;
                     }
                  }

                  // All SFM_IC_FILES inserts run in one batch after every file has been saved; a
                  // failure rolls this batch back, while the files already written remain.
                  if (!SQL.IsNullOrEmpty()) {
                     q.SQL = SQL;
                     q.ExecuteNonQuery();
                     q.Commit();

                  }

               } catch (Exception vEx) {
                  errorText = vEx.Message;
                  q.Rollback();
                  return false;

               } finally {
                  if (t != null)
                     t.Dispose();
                  q.Dispose();
               }
            }

            return true;

         } catch (Exception vEx2) {
            //--- Blad wewnętrzny
            errorText = vEx2.Message;
            return false;
         }
      }


      /// <summary>
      /// Records the outcome of sending an order: it updates SFM_Msg and SFM_Msg_SET, adds missing
      /// task id mappings to SFM_ObjRef and inserts one SFM_SetObjStat row, all in one committed
      /// batch.
      /// </summary>
      public bool SaveSendOrderStat(Order order) {
         errorText = string.Empty;

         bool d = db != null;
         try {
            if (!d)
               Connect();

            if (!CheckConnection() || order == null)
               return false;

            Query q = new Query(db, true);
            try {
               // A zero or negative error count picks the success values (MSGSTAT 10, StatusSFM
               // 20); any positive count picks 99 and 22.
               int errCount = order.sendErrorCount;

               string extId = null;
               string objRef =
                  " declare @objRef table ( " + Environment.NewLine +
                  "   ObjType varchar(10), " + Environment.NewLine +
                  "   ObjInternalId varchar(30), " + Environment.NewLine +
                  "   ObjExternalId varchar(30) " + Environment.NewLine +
                  " ) " + Environment.NewLine + Environment.NewLine;

               // Each task with an external id adds a (Task, placeId, extId) row to the table
               // variable; tasks without one are left out.
               foreach (OrderTask task in order.tasks) {
                  if (!task.extId.IsNullOrEmpty()) {
                     objRef +=
                        string.Format(" insert into @objRef(ObjType, ObjInternalId, ObjExternalId) values ('Task', '{0}', '{1}') ", SqlStr(task.placeId), SqlStr(task.extId)) +
                        Environment.NewLine;

                     // The first task's external id becomes ExternalId in SFM_SetObjStat; with no
                     // such task it stays null and is written as ''.
                     if (extId.IsNullOrEmpty())
                        extId = task.extId;
                  }
               }

               // Only pairs not already stored for this system are inserted, so calling again for
               // the same order adds no duplicate mappings.
               objRef +=
                  " insert into SFM_ObjRef (ID_SFM_System, ObjType, ObjInternalId, ObjExternalId) " + Environment.NewLine +
                  "   select @idSys, x.ObjType, x.ObjInternalId, x.ObjExternalId " + Environment.NewLine +
                  "   from @objRef x " + Environment.NewLine +
                  "   where not exists ( " + Environment.NewLine +
                  "     select * " + Environment.NewLine +
                  "     from SFM_ObjRef r with(nolock) " + Environment.NewLine +
                  "     where (r.ID_SFM_System = @idSys) " + Environment.NewLine +
                  "       and (r.ObjType = x.ObjType) " + Environment.NewLine +
                  "       and (r.ObjInternalId = x.ObjInternalId) " + Environment.NewLine +
                  "       and (r.ObjExternalId = x.ObjExternalId) " + Environment.NewLine +
                  "   ) " + Environment.NewLine;

               // SENDCOUNT is always set to 1 here, whatever the order's earlier attempts were.
               q.SQL =
                  " declare @idSys int" + Environment.NewLine +
                  " declare @idMsg int" + Environment.NewLine +
                  Environment.NewLine +
                  string.Format(" set @idSys = {0} ", order.sysId) + Environment.NewLine +
                  string.Format(" set @idMsg = {0} ", order.sendMessageId) + Environment.NewLine +
                  Environment.NewLine +
                  " update SFM_Msg set " + Environment.NewLine +
                  "   NrZlec = @NrZlec, " + Environment.NewLine +
                  "   Rodzaj = 1, " + Environment.NewLine +
                  "   Zrobione = 1, " + Environment.NewLine +
                  "   Przekierowane = 0, " + Environment.NewLine +
                  "   Priorytet = 0, " + Environment.NewLine +
                  "   Potwierdz = 0, " + Environment.NewLine +
                  string.Format("   SENDCOUNT = {0}, ", 1) + Environment.NewLine +
                  string.Format("   MSGSTAT = {0}, ", errCount <= 0 ? 10 : 99) + Environment.NewLine +
                  "   MSGBLAD = @error, " + Environment.NewLine +
                  "   DT_WYSL = getdate(), " + Environment.NewLine +
                  "   DT_ZAPIS = getdate() " + Environment.NewLine +
                  " where ID_SFM_Msg = @idMsg " + Environment.NewLine +
                  Environment.NewLine +
                  " update SFM_Msg set MSG = @msg " + Environment.NewLine +
                  "   where ID_SFM_Msg = @idMsg " + Environment.NewLine +
                  Environment.NewLine +
                  " if ((select ID_SFM_Msg from SFM_Msg_SET with(nolock) where (ID_SFM_Msg = @idMsg)) is not null) " + Environment.NewLine +
                  string.Format("   update SFM_Msg_SET set ID_SFM_System = {0} ", order.sysId) + Environment.NewLine +
                  "   where ID_SFM_Msg = @idMsg " + Environment.NewLine +
                  " else " + Environment.NewLine +
                  "   insert into SFM_Msg_SET(ID_SFM_Msg, ID_SFM_System) values (@idMsg, @idSys) " + Environment.NewLine +
                  Environment.NewLine +
                  objRef + Environment.NewLine +
                  " insert into SFM_SetObjStat (ID_SFM_System, ExternalId, dtEvent, StatusSFM, OrderType, OrderId, TaskType, TaskId, IsDone) " +
                  string.Format(" values (@idSys, '{0}', getdate(), {1}, {2}, {3}, 0, 0, 0) ", SqlStr(extId), errCount <= 0 ? 20 : 22, order.objType, order.objId) + Environment.NewLine;

               q.AddParam("NrZlec", order.number.TrimTo(50), DbType.String);
               q.AddParam("error", order.sendError.TrimTo(254), DbType.String);
               // The raw order XML goes in as a Text-typed parameter to MSG, set in a separate
               // update of the same message row.
               q.AddParam("msg", order.xml.InnerXml, SqlDbType.Text);

               q.ExecuteNonQuery();
               q.Commit();

            } catch (Exception vEx) {
               errorText = vEx.Message;
               q.Rollback();
               return false;

            } finally {
               q.Dispose();
            }

            return true;

         } catch (Exception vEx2) {
            errorText = vEx2.Message;
            return false;
         }
      }

      public bool SaveTaskStat(int idSys, XmlDocument xml, out DateTime lastDT) {
         // Same pattern as SaveMessages, using the order status procedure from Ini.
         return ExecProcXml_OutLastDT(idSys, xml, out lastDT, Ini.spOrderStat, "jalbero.task.stat.save.xml");
      }
      
      //--- Pobiera xml kierowców zmodyfikowanych
      public string GetDriversToUpdate(int idSys, DateTime? ifModifiedSince = null) {
         // Calls the SQL function named by Ini.spDriversXml and returns its single XML value, or
         // null on error or when no row comes back.
         errorText = string.Empty;
         string xml = null;

         bool d = db != null;
         try {
            if (!d)
               Connect();

            // A missing date, or one not later than cDate2000, is sent as SQL null; otherwise it
            // is formatted with milliseconds.
            DateTime dt = ifModifiedSince ?? DateTime.MinValue;

            if (db != null) {
               Query x = new Query(db);

               // The name from Ini is used in a select as a scalar function call, not executed as
               // a procedure, so it must be a function returning one value.
               x.SQL =
                  string.Format("select {0}({1}, {2}) as valueXml", 
                                Ini.spDriversXml, idSys,
                                (dt <= cDate2000 ? "null" : dt.ToSqlString(milisec: true)));

               using (DbDataReader reader = x.ExecuteReader()) {
                  if (reader.Read())
                     xml = reader.FieldValues_str("valueXml");

                  reader.Close();
               }

               x.Dispose();
            }

         } catch (Exception x) {
            errorText = x.Message;
            xml = null;

         } finally {
            // errorText is kept across Disconnect, which runs only when this method opened the
            // connection.
            var s = errorText;

            //--- Rozłączenie z serwerem baz SFM ...
            if (!d)
               Disconnect();

            errorText = s;
         }

         return xml;
      }

      //--- Pobiera xml ciągników i naczep zmodyfikowanych
      public string GetVehiclesToUpdate(int idSys, DateTime? ifModifiedSince = null) {
         // Works like GetDriversToUpdate, but calls the function named by Ini.spVehiclesXml.
         errorText = string.Empty;
         string xml = null;

         bool d = db != null;
         try {
            if (!d)
               Connect();

            DateTime dt = ifModifiedSince ?? DateTime.MinValue;

            if (db != null) {
               Query x = new Query(db);

               // The same date rule applies: values up to cDate2000 become null, and later ones
               // are passed with milliseconds.
               x.SQL =
                  string.Format("select {0}({1}, {2}) as valueXml", 
                                Ini.spVehiclesXml, idSys, 
                                (dt <= cDate2000 ? "null" : dt.ToSqlString(milisec: true)));

               using (DbDataReader reader = x.ExecuteReader()) {
                  if (reader.Read())
                     xml = reader.FieldValues_str("valueXml");

                  reader.Close();
               }

               x.Dispose();
            }

         } catch (Exception x) {
            errorText = x.Message;
            xml = null;

         } finally {
            var s = errorText;

            //--- Rozłączenie z serwerem baz SFM ...
            if (!d)
               Disconnect();

            errorText = s;
         }

         return xml;
      }

      public bool SaveSynchronizeDrivers(int idSys, XmlDocument xml, out DateTime lastDT) {
         // Passes the driver XML to the save procedure named in Ini and returns the latest
         // modification time through lastDT.
         return ExecProcXml_OutLastDT(idSys, xml, out lastDT, Ini.spSaveDriversXml, "jalbero.drivers.save.xml");
      }

      public bool SaveSynchronizeVehicles(int idSys, XmlDocument xml, out DateTime lastDT) {
         // Same as SaveSynchronizeDrivers, using the vehicle save procedure and its own test-save
         // file name.
         return ExecProcXml_OutLastDT(idSys, xml, out lastDT, Ini.spSaveVehiclesXml, "jalbero.vehicles.save.xml");
      }

   }
}
