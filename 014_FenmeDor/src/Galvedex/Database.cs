/*
 * Stores data from GBX systems into SQL tables and reads the list of those systems. GetSystemList
 * loads the enabled GBX rows of SFM_SYSTEM into the inherited loginParamList and selects the
 * first. The Save methods take a system id or LoginParams and XML text, and pass the XML to a
 * stored procedure named in Ini. For attachments and reports, each returned row then leads to
 * fetching or writing a file, and the INSERT statements are batched. The Save methods written out
 * here open a connection when db is null, work in one Query that they commit or roll back, and
 * report failure through errorText and a false result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using FenmeDor;

namespace Galvedex
{
  public class Database : CustomDatabase
  {
    /// <summary>
    /// Current login parameters cast to this project's LoginParams; the cast throws
    /// InvalidCastException when the current entry is some other CustomLoginParams type.
    /// </summary>
    public LoginParams loginParams
    {
      get
      {
        return (LoginParams)GetCurrentLoginParams();
      }
    }

    /// <summary>
    /// Doubles each single quote so the text can sit inside a '...' SQL literal, e.g. it's becomes
    /// it''s; a null value gives an empty string through Convert.ToString.
    /// </summary>
    private static string SqlText(object value)
    {
      return Convert.ToString(value).Replace("'", "''");
    }

    public override bool Connect(string connectionString = null)
    {
      // A null or empty argument falls back to the configured Ini.connectionString before the base
      // class connects.
      if (connectionString.IsNullOrEmpty())
      {
        connectionString = Ini.connectionString;
      }

      return base.Connect(connectionString);
    }

    /// <summary>
    /// Reports whether test data should be saved, passing the configured folder out whatever the
    /// flag is.
    /// </summary>
    internal override bool CheckSaveTestData(out string _SaveTestDataPath)
    {
      _SaveTestDataPath = Ini.SaveTestDataPath;
      return Ini.SaveTestData;
    }

    /// <summary>
    /// Rebuilds loginParamList from GBX rows whose WYLACZ is null or 0, and returns it, or null
    /// when it ends up empty. The returned object is the inherited list itself, so a later call
    /// clears what the caller holds. A connection opened here is closed in finally; one already
    /// open is left open.
    /// </summary>
    public override List<CustomLoginParams> GetSystemList()
    {
      errorText = string.Empty;
      loginParamList.Clear();
      // Remembered so that only a connection opened by this call is closed at the end.
      bool alreadyConnected = (db != null);

      try
      {
        if (!alreadyConnected)
        {
          Connect(Ini.connectionString);
        }

        if (db != null)
        {
          var q = new Query(db, false);
          q.SQL = new StringBuilder().
            AppendLine(" select ID_SFM_SYSTEM, CUSTOMER, LOGIN, HASLO, URL_INNY ").
            AppendLine(" from SFM_SYSTEM with(nolock) ").
            AppendLine(" where (KOD = 'GBX') and (isnull(WYLACZ, 0) = 0) ").
            ToString();
          using (DbDataReader rd = q.ExecuteReader())
          {
            while (rd.Read())
            {
              // Each row becomes one LoginParams, with columns mapped by name to id, customer,
              // user, pass and url.
              LoginParams p = new LoginParams();
              p.id = rd.FieldValues_int("ID_SFM_SYSTEM");
              p.customer = rd.FieldValues_str("CUSTOMER");
              p.user = rd.FieldValues_str("LOGIN");
              p.pass = rd.FieldValues_str("HASLO");
              p.url = rd.FieldValues_str("URL_INNY");
              loginParamList.Add(p);
            }

            // An empty result is reported as an error text, not only as a null return.
            if (loginParamList.Count <= 0)
            {
              errorText = "nie znaleziono systemu o kodzie 'GBX' na liście systemów SFM";
            }

            rd.Close();
          }

          q.Dispose();
        }
      }
      catch (Exception e)
      {
        errorText = e.Message;

        // A failure discards rows read so far, so the list is left empty rather than half filled.
        loginParamList.Clear();
      }
      finally
      {
        // Covers the case with no rows and no message, e.g. db still null after Connect with
        // nothing having set errorText, so a null return always comes with a message.
        if ((errorText.IsNullOrEmpty()) && (loginParamList.Count <= 0))
        {
          errorText = "GetSystemList(): nieznany błąd";
        }

        // errorText is saved and restored around Disconnect so the caller sees the message
        // produced above.
        string _errorText = errorText;

        if (!alreadyConnected)
        {
          Disconnect();
        }

        errorText = _errorText;
        // Selects the first system when any were found, -1 otherwise.
        loginParamIndex = loginParamList.Count > 0 ? 0 : -1;
      }

      return loginParamList.Count <= 0 ? null : loginParamList;
    }

    /// <summary>
    /// Sends the attachment XML to Ini.spAttachments for sys.id, then downloads each returned
    /// attachment through the webservice and inserts one ZALACZNIKI row per download in a single
    /// batch. lastDT ends as the latest dtModify after cDate2000 among the rows skipped or
    /// downloaded. A missing argument or a non-positive sys.id returns false with errorText left
    /// empty.
    /// </summary>
    public bool SaveAttachments(Webservice webservice, LoginParams sys, string data, out DateTime lastDT)
    {
      errorText = string.Empty;
      lastDT = DateTime.MinValue;

      if (data.IsNullOrEmpty() || webservice == null || sys == null || sys.id <= 0)
      {
        return false;
      }

      bool alreadyConnected = (db != null);

      try
      {
        if (!alreadyConnected)
        {
          Connect(null);
        }
        if (CheckConnection() == false)
        {
          return false;
        }

        XmlDocument xml = LoadXml(ref data, "gbox.attach.save.xml");

        DataTable table = null;
        var q = new Query(db, true);
        try
        {
          // The system id is formatted into the SQL text; the XML travels as a typed Xml
          // parameter.
          q.SQL = string.Format("exec {0} {1}, @data", Ini.spAttachments, sys.id);
          q.AddParam("data", xml.OuterXml, DbType.Xml);
          table = q.ExecuteIntoTable();

          string sql = string.Empty;
          int id2;
          long idExt;
          string localFolder;
          string localFileName;
          DateTime dtAttach;
          for (int i = 0; i < table.Rows.Count; i++)
          {
            DataRow r = table.Rows[i];
            idExt = r.FieldValues_long("id");
            id2 = r.FieldValues_int("id_new");
            dtAttach = r.FieldValues_dt("dtModify");
            localFolder = r.FieldValues_str("localFolder");
            localFileName = r.FieldValues_str("localFileName");

            // Rows lacking a new id, external id or file name are not downloaded, but their date
            // still moves lastDT, e.g. a skipped row at 10:00 and a downloaded row at 11:00 give
            // 11:00.
            if ((id2 <= 0) || (idExt <= 0) || localFileName.IsNullOrEmpty())
            {
              // Dates not later than cDate2000, such as DateTime.MinValue, do not move lastDT.
              if ((lastDT < dtAttach) && (dtAttach > CustomDatabase.cDate2000))
              {
                lastDT = dtAttach;
              }
              continue;
            }

            string obj = r.FieldValues_str("object");
            string objFldId = r.FieldValues_str("objectFldId");
            int objId = r.FieldValues_int("objectId");
            int obj2Id = r.FieldValues_int("object2Id");
            string orgFileName = r.FieldValues_str("orgFileName");
            string ext = r.FieldValues_str("extension");
            string desc = r.FieldValues_str("description");
            DateTime dtEvent = r.FieldValues_dt("dtEvent");

            // The folder is created so the download can write into it; folder and file name are
            // joined as they are, so localFolder needs its own trailing separator.
            if (!localFolder.IsNullOrEmpty())
            {
              Directory.CreateDirectory(localFolder);
            }
            // A non-empty result from getAttachment is the error text; returning here skips the
            // insert batch, and files already fetched stay on disk.
            errorText = webservice.getAttachment(sys.customer, idExt, localFolder + localFileName);
            if (!errorText.IsNullOrEmpty())
            {
              return false;
            }
            if ((lastDT < dtAttach) && (dtAttach > CustomDatabase.cDate2000))
            {
              lastDT = dtAttach;
            }
            // One INSERT per downloaded file is appended, separated by newlines, and run as one
            // batch below. DATA and GODZ take dtEvent as yyyyMMdd and HH:mm:ss text, e.g. an event
            // at 14:05:09 gives GODZ '14:05:09'. CREATE_DATE keeps only today's date (style 112)
            // and CREATE_TIME only the time of day (style 8).
            sql =
              sql +
              "insert into ZALACZNIKI (" +
              " ID_ZALACZNIKI, OBIEKT, OBIEKT_ID_FLD_NAME, OBIEKT_ID, OBIEKT2_ID, RODZAJ," +
              " STATUS, ORG_KATALOG, ORG_NAZWA_PLIKU, WEWN_KATALOG, WEWN_NAZWA_PLIKU," +
              " ROZSZEZENIE, OPIS, UZYTKOWNIK, DATA, GODZ, EDYCJA, HTTP, HTTP_ADRES, IS_EXPORTED," +
              " CREATE_ID_USER, CREATE_USER_NAME, CREATE_DATE, CREATE_TIME" +
              ") values (" +
              " {0}, '{1}', '{2}',".FormatArgs(id2, SqlText(obj), SqlText(objFldId)) +
              " {0}, {1}, '', 0,".FormatArgs(objId, obj2Id) +
              " 'SFM\\GBX\\', '{0}', '{1}', '{2}',".FormatArgs(SqlText(orgFileName), SqlText(localFolder), SqlText(localFileName)) +
              " '{0}', '{1}', 'SFM\\GBX\\',".FormatArgs(SqlText(ext), SqlText(desc)) +
              " '{0}', '{1}', 0, 0, '', 0,".FormatArgs(dtEvent.ToString("yyyyMMdd"), dtEvent.ToString("HH:mm:ss")) +
              " 0, 'fenmeDor interface: GBox', convert(datetime, convert(varchar(10), getdate(), 112), 112), convert(datetime, convert(varchar(10), getdate(), 8), 8)" +
              ")" + Environment.NewLine;
          }
          // When every row was skipped the batch is empty and nothing is run or committed here.
          if (!sql.IsNullOrEmpty())
          {
            q.SQL = sql;
            q.ExecuteNonQuery();
            q.Commit();
          }
        }
        catch (Exception e)
        {
          // Failures in the procedure call, folder creation or the insert batch roll back the
          // query and return false with the exception message.
          errorText = e.Message;
          q.Rollback();
          return false;
        }
        finally
        {
          if (table != null)
          {
            table.Dispose();
          }
          q.Dispose();
        }

        return true;
      }
      catch (Exception e)
      {
        // Catches failures outside the query, such as while connecting or loading the XML.
        errorText = e.Message;
        return false;
      }
    }

    /// <summary>
    /// Writes the send result of one message. SFM_Msg gets the send count, numeric status, error
    /// text and the current time. SFM_Msg_GBX is updated if it already has a row for the message,
    /// or else gets a new row linking it to msg.sysId and the external id.
    /// </summary>
    public bool SaveMessageStat(FenmeDor.Message msg)
    {
      errorText = string.Empty;
      bool alreadyConnected = (db != null);

      try
      {
        if (!alreadyConnected)
        {
          Connect(null);
        }
        // msg is checked only after connecting, so a null msg still opens a connection.
        if ((CheckConnection() == false) || (msg == null))
        {
          return false;
        }

        var q = new Query(db, true);
        try
        {
          // @idMsg is declared once so the update, the existence test and the insert all refer to
          // the same message.
          q.SQL =
            " declare @idMsg int" + Environment.NewLine +
            Environment.NewLine +
            " set @idMsg = {0}".FormatArgs(msg.id) + Environment.NewLine +
            Environment.NewLine +
            " update SFM_Msg set " + Environment.NewLine +
            "   SENDCOUNT = {0}, ".FormatArgs(msg.sendCount) + Environment.NewLine +
            "   MSGSTAT = {0}, ".FormatArgs((int)msg.status) + Environment.NewLine +
            "   MSGBLAD = @error, " + Environment.NewLine +
            "   DT_WYSL = getdate(), " + Environment.NewLine +
            "   DT_ZAPIS = getdate() " + Environment.NewLine +
            " where ID_SFM_Msg = @idMsg " + Environment.NewLine +
            Environment.NewLine +
            " if ((select ID_SFM_Msg from SFM_Msg_GBX with(nolock) where (ID_SFM_Msg = @idMsg)) is not null) " + Environment.NewLine +
            "   update SFM_Msg_GBX set ID_SFM_System = {0}, ExtId = @extId".FormatArgs(msg.sysId) + Environment.NewLine +
            "   where ID_SFM_Msg = @idMsg " + Environment.NewLine +
            " else " + Environment.NewLine +
            "   insert into SFM_Msg_GBX(ID_SFM_Msg, ID_SFM_System, ExtId) values (@idMsg, {0}, @extId) ".FormatArgs(msg.sysId);

          // Error text and external id go in as parameters; an empty external id is stored as "0".
          q.AddParam("error", msg.error, DbType.String);
          q.AddParam("extId", msg.externalId.IsNullOrEmpty() ? "0" : msg.externalId, DbType.String);
          q.ExecuteNonQuery();
          q.Commit();
        }
        catch (Exception e)
        {
          errorText = e.Message;
          q.Rollback();
          return false;
        }
        finally
        {
          q.Dispose();
        }

        return true;
      }
      catch (Exception e)
      {
        errorText = e.Message;
        return false;
      }
    }

    public bool SaveMessages(int idSys, string data, out DateTime lastDT)
    {
      // Delegates to the shared helper with Ini.spMessages and the gbox.messages.xml name; lastDT
      // comes back from it.
      return ExecProcData_OutLastDT(idSys, data, out lastDT, Ini.spMessages, "gbox.messages.xml");
    }

    public bool SavePositions(int idSys, string data, out long lastID)
    {
      // Same pattern as SaveMessages, but the helper reports a long id through lastID instead of a
      // date.
      return ExecProcData_OutLastID(idSys, data, out lastID, Ini.spPositions, "gbox.positions.xml");
    }

    /// <summary>
    /// Runs Ini.spReportsXml on the report XML for idSys. For each returned row it writes an XML
    /// file under SFM_IC, holding the row's report plus an SFM_IC block of Param name/value pairs,
    /// and records that file in SFM_IC_FILES. The procedure result is committed before any file is
    /// written; the SFM_IC_FILES inserts are committed afterwards as one batch.
    /// </summary>
    public bool SaveReports(int idSys, string data, out DateTime lastDT)
    {
      errorText = string.Empty;
      lastDT = DateTime.MinValue;
      bool alreadyConnected = (db != null);

      try
      {
        // The XML is loaded before connecting, so a null result returns false without opening a
        // connection.
        XmlDocument xml = LoadXml(ref data, "gbox.reports.xml");
        if (xml == null)
        {
          return false;
        }

        if (!alreadyConnected)
        {
          Connect(null);
        }
        if ((CheckConnection() == false) || (idSys <= 0))
        {
          return false;
        }

        DataTable table = null;
        var q = new Query(db, true);
        try
        {
          q.SQL = "exec {0} {1}, @data".FormatArgs(Ini.spReportsXml, idSys.ToString());
          q.AddParam("data", xml.OuterXml, DbType.Xml);

          using (DbDataReader rd = q.ExecuteReader())
          {
            table = new DataTable();
            // Rows are copied into a DataTable and the reader closed before the same query is
            // reused for the insert batch.
            table.Load(rd);
            rd.Close();
          }

          // Committed here, before any file is written or insert built.
          q.Commit();

          DataRow r;
          string xmlText;
          string sql = string.Empty;

          int id2;
          int idTerm;
          int idVehicle;
          string vehLicence;
          string vehInv;
          int idDriver1;
          string driver1;
          int idDriver2;
          string driver2;
          // One instance serves all rows; its id is set to each row's placeId before taskType and
          // taskId are read.
          OrderTaskCargoId idObject = new OrderTaskCargoId(0, 0, 0, 0);
          string placeId;
          string extTermId;
          string extId;
          DateTime dtStart;
          DateTime dtEvent;
          int lkm;
          DateTime dtModify;

          for (int i = 0; i < table.Rows.Count; i++)
          {
            r = table.Rows[i];
            xmlText = r["xml"].ToString();
            // Rows without report XML are skipped entirely and do not move lastDT.
            if (xmlText.IsNullOrEmpty())
            {
              continue;
            }

            id2 = r.FieldValues_int("id_new");
            idTerm = r.FieldValues_int("id_term");
            extTermId = r.FieldValues_str("extTermId");
            idVehicle = r.FieldValues_int("id_vehicle");
            vehLicence = r.FieldValues_str("veh_licence");
            vehInv = r.FieldValues_str("veh_nr");
            idDriver1 = r.FieldValues_int("id_driver1");
            driver1 = r.FieldValues_str("driver1");
            idDriver2 = r.FieldValues_int("id_driver2");
            driver2 = r.FieldValues_str("driver2");
            placeId = r.FieldValues_str("placeId");
            idObject.id = placeId;
            extId = r.FieldValues_str("extId");
            dtStart = r.FieldValues_dt("dtStart");
            dtEvent = r.FieldValues_dt("dtEvent");
            lkm = r.FieldValues_int("lkm");
            dtModify = r.FieldValues_dt("dtModify");

            // lastDT moves for every row with XML, including rows without a new id that are
            // skipped next.
            if ((lastDT < dtModify) && (dtModify > CustomDatabase.cDate2000))
            {
              lastDT = dtModify;
            }
            if (id2 <= 0)
            {
              continue;
            }

            XmlDocument rxml = new XmlDocument();
            // The row's xml must parse as a document; a parse error throws and fails the whole
            // call through the catch below.
            rxml.LoadXml(xmlText);

            rxml.DocumentElement.SetAttrValue("place_id", placeId);

            // System, terminal and GBX type parameters are written for every row; vehicle, driver
            // and object parameters only when their ids are positive.
            XmlNode xIC = rxml.CreateElement("SFM_IC");

            xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "id_sfm_system").SetAttrValue("value", idSys));
            xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "id_sfm_term").SetAttrValue("value", idTerm));
            xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "numer_term").SetAttrValue("value", extTermId));
            xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "typ_term").SetAttrValue("value", "GBX"));

            if (idVehicle > 0)
            {
              xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "id_tabor").SetAttrValue("value", idVehicle));
              xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "nr_rej").SetAttrValue("value", vehLicence));
              xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "nr_inwent").SetAttrValue("value", vehInv));
            }

            if (idDriver1 > 0)
            {
              xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "id_kierowcy").SetAttrValue("value", idDriver1));
              xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "kierowca").SetAttrValue("value", driver1));
            }

            // The second driver is written only when set and different from the first, e.g. ids 5
            // and 5 give only id_kierowcy.
            if ((idDriver2 > 0) && (idDriver2 != idDriver1))
            {
              xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "id_kierowcy2").SetAttrValue("value", idDriver2));
              xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "kierowca2").SetAttrValue("value", driver2));
            }

            // The object pair is written only for a non-empty placeId with a positive task id.
            if (!placeId.IsNullOrEmpty() && (idObject.taskId > 0))
            {
              xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "id_obj").SetAttrValue("value", idObject.taskType));
              xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "id_rec").SetAttrValue("value", idObject.taskId));
            }

            // lkm_start and lkm get the same lkm value, and id_rec_data and id_rec_data_ext both
            // get extId.
            xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "lkm_start").SetAttrValue("value", lkm));
            xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "lkm").SetAttrValue("value", lkm));
            xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "id_rec_data").SetAttrValue("value", extId));
            xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "id_rec_data_ext").SetAttrValue("value", extId));

            // Dates not after cDate2000 are left out rather than written.
            if (dtEvent > CustomDatabase.cDate2000)
            {
              xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "dt_rec_data").SetAttrValue("value", dtEvent.ToStdString()));
            }
            if (dtStart > CustomDatabase.cDate2000)
            {
              xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "dt_start").SetAttrValue("value", dtStart.ToStdString()));

              // duration is in milliseconds and is written only when the event is after the start,
              // e.g. start 10:00:00 and event 10:01:30 give 90000.
              if (dtEvent > dtStart)
              {
                xIC.AppendChild(rxml.CreateElement("Param").SetAttrValue("name", "duration").SetAttrValue("value", (dtEvent - dtStart).TotalMilliseconds));
              }
            }

            rxml.DocumentElement.AppendChild(xIC);

            // Files go to a SFM_IC folder two levels above the program folder (this library's, which
            // a service host's exe is not), created if missing.
            string path = "{0}\\..\\..\\SFM_IC\\".FormatArgs(Path.GetDirectoryName(typeof(Database).Assembly.Location));
            // Event time to the millisecond, terminal id, row id and new id make the name, e.g.
            // idTerm 7, id A1 and id2 42 end in _GBX_7_A1_id_42.xml.
            string filename = "{0}_GBX_{1}_{2}_id_{3}.xml".FormatArgs(
              dtEvent.ToString("yyyyMMdd_HHmmssfff"), idTerm, r.FieldValues_str("id"), id2);
            Directory.CreateDirectory(path);
            // The file is saved before its insert runs, so a later failure leaves earlier files on
            // disk without SFM_IC_FILES rows.
            rxml.Save("{0}{1}".FormatArgs(path, filename));

            // ID_EXT and ID_EVENT both receive extId because {0} appears twice in that fragment;
            // ID_TRAILER and ID_SFM_POS are fixed at 0.
            sql =
              sql +
              "insert into SFM_IC_FILES (" +
              "  ID_SFM_IC_FILES, ID, VERSION," +
              "  ID_SFM_TERM, TERMTYPE, TERMID," +
              "  ID_VEHICLE, ID_TRAILER, ID_DRIVER," +
              "  ID_OBJ, ID_REC, ID_SFM_POS," +
              "  ID_EXT, ID_EVENT, DT_EVENT, DT_SAVE, STATUS," +
              "  FILENAME " +
              ") values (" +
              "  {0}, '{1}', {2},".FormatArgs(id2, SqlText(r.FieldValues_str("id")), r.FieldValues_int("version")) +
              "  {0}, 'GBX', '{1}',".FormatArgs(idTerm, SqlText(extTermId)) +
              "  {0}, 0, {1},".FormatArgs(idVehicle, idDriver1) +
              "  {0}, {1}, 0,".FormatArgs(idObject.taskType, idObject.taskId) +
              "  '{0}', '{0}', {1}, getdate(), 0,".FormatArgs(SqlText(extId), dtEvent.ToSqlString(true)) +
              "  '{0}')".FormatArgs(SqlText(filename)) + Environment.NewLine;
          }

          if (!sql.IsNullOrEmpty())
          {
            q.SQL = sql;
            q.ExecuteNonQuery();
            q.Commit();
          }
        }
        catch (Exception e)
        {
          errorText = e.Message;
          q.Rollback();
          return false;
        }
        finally
        {
          if (table != null)
          {
            table.Dispose();
          }
          q.Dispose();
        }

        return true;
      }
      catch (Exception e)
      {
        errorText = e.Message;
        return false;
      }
    }

    /// <summary>
    /// Records that an order was sent. In one batch and one commit, it updates the SFM_Msg row and
    /// links the message to the system in SFM_Msg_GBX. It also adds an SFM_SetObjStat entry, clears
    /// IsSend on the order's SFM_Route row and stores new internal/external id pairs in SFM_ObjRef.
    /// </summary>
    public bool SaveSendOrderStat(Order order)
    {
      errorText = string.Empty;
      bool alreadyConnected = (db != null);

      try
      {
        if (!alreadyConnected)
        {
          Connect(null);
        }
        if ((CheckConnection() == false) || (order == null))
        {
          return false;
        }

        var q = new Query(db, true);
        try
        {
          int sendErrorCount = order.sendErrorCount;

          // @objRef collects the pairs first so the final insert can skip pairs already stored for
          // this system.
          StringBuilder sObjRef = new StringBuilder().
            AppendLine(" declare @objRef table ").
            AppendLine(" ( ").
            AppendLine("   ObjType varchar(10), ").
            AppendLine("   ObjInternalId varchar(30), ").
            AppendLine("   ObjExternalId varchar(30) ").
            AppendLine(" ) ").
            AppendLine();

          // The order is recorded as 'Errand' only when it has an external id; each task with one
          // is recorded as 'Event', keyed by its placeId.
          if (!order.extId.IsNullOrEmpty())
          {
            sObjRef.AppendLine(" insert into @objRef(ObjType, ObjInternalId, ObjExternalId) values ('Errand', '" + SqlText(order.orderId) + "', '" + SqlText(order.extId) + "') ");
          }

          foreach (OrderTask t in order.tasks)
          {
            if (t.extId.IsNullOrEmpty()) { continue; }

            sObjRef.AppendLine(" insert into @objRef(ObjType, ObjInternalId, ObjExternalId) values ('Event', '" + SqlText(t.placeId) + "', '" + SqlText(t.extId) + "') ");
          }

          // Only pairs matching no SFM_ObjRef row on all four columns are inserted, so resending
          // the same order does not insert its stored pairs again.
          sObjRef.
            AppendLine(" insert into SFM_ObjRef (ID_SFM_System, ObjType, ObjInternalId, ObjExternalId) ").
            AppendLine("   select @idSys, x.ObjType, x.ObjInternalId, x.ObjExternalId ").
            AppendLine("   from @objRef x ").
            AppendLine("   where not exists ( ").
            AppendLine("     select * ").
            AppendLine("     from SFM_ObjRef r with(nolock) ").
            AppendLine("     where (r.ID_SFM_System = @idSys) ").
            AppendLine("       and (r.ObjType = x.ObjType) ").
            AppendLine("       and (r.ObjInternalId = x.ObjInternalId) ").
            AppendLine("       and (r.ObjExternalId = x.ObjExternalId) ").
            AppendLine("   ) ");

          // The SFM_ObjRef text appended at the end uses @idSys declared at the top, so it must
          // stay after the declarations. An empty corridorId gives @idCC 0; a non-numeric one
          // makes int.Parse throw, which rolls back and returns false. MSGSTAT is 10 with no send
          // errors, else 99. A cancelled order gets StatusSFM 10 with IsForceSet 1, others 20 with
          // 0. dtEvent is now without milliseconds, from the first 19 characters of style 120.
          q.SQL = new StringBuilder().
            AppendLine(" declare @idSys int = " + order.sysId + " ").
            AppendLine(" declare @idMsg int = " + order.sendMessageId + " ").
            AppendLine(" declare @idCC int = {0} ".FormatArgs(order.corridorId.IsNullOrEmpty() ? 0 : int.Parse(order.corridorId))).
            AppendLine().
            AppendLine(" update SFM_Msg set ").
            AppendLine("   NrZlec = @NrZlec, ").
            AppendLine("   Rodzaj = 1, ").
            AppendLine("   Zrobione = 1, ").
            AppendLine("   Przekierowane = 0, ").
            AppendLine("   Priorytet = 0, ").
            AppendLine("   Potwierdz = 0, ").
            AppendLine("   SENDCOUNT = {0}, ".FormatArgs(1)).
            AppendLine("   MSGSTAT = {0}, ".FormatArgs((sendErrorCount <= 0) ? 10 : 99)).
            AppendLine("   MSGBLAD = @error, ").
            AppendLine("   DT_WYSL = getdate(), ").
            AppendLine("   DT_ZAPIS = getdate() ").
            AppendLine(" where ID_SFM_Msg = @idMsg ").
            AppendLine().
            AppendLine(" update SFM_Msg set ID_SFM_System = @idSys, MSG = @msg where ID_SFM_Msg = @idMsg ").
            AppendLine().
            AppendLine(" if ((select ID_SFM_Msg from SFM_Msg_GBX with(nolock) where (ID_SFM_Msg = @idMsg)) is not null) ").
            AppendLine("   update SFM_Msg_GBX set ID_SFM_System = @idSys where ID_SFM_Msg = @idMsg ").
            AppendLine(" else ").
            AppendLine("   insert into SFM_Msg_GBX(ID_SFM_Msg, ID_SFM_System) values (@idMsg, @idSys) ").
            AppendLine().
            AppendLine(" insert into SFM_SetObjStat ").
            AppendLine("   (ID_SFM_System,ExternalId,dtEvent,StatusSFM,OrderType,OrderId,TaskType,TaskId,IsDone,IsForceSet) ").
            AppendLine(" select ").
            AppendLine("   @idSys as [ID_SFM_System], ").
            AppendLine("   0 as [ExternalId], ").
            AppendLine("   convert(datetime, left(convert(varchar(19), getdate(), 120), 19), 120) as [dtEvent], ").
            AppendLine("   {0} as [StatusSFM], ".FormatArgs(order.cancel ? 10 : 20)).
            AppendLine("   {0} as [OrderType], ".FormatArgs(order.objType)).
            AppendLine("   {0} as [OrderId], ".FormatArgs(order.objId)).
            AppendLine("   0 as [TaskType], ").
            AppendLine("   0 as [TaskId], ").
            AppendLine("   0 as [IsDone], ").
            AppendLine("   {0} as [IsForceSet] ".FormatArgs(order.cancel ? 1 : 0)).
            AppendLine().
            AppendLine(" update [dbo].[SFM_Route] set [IsSend] = 0 where [ID_SFM_Route] = @idCC ").
            AppendLine().
            AppendLine(sObjRef.ToString()).
            ToString();

          // Order number and send error are cut to 50 and 254 characters, and the order XML goes
          // in as a text parameter.
          q.AddParam("NrZlec", order.number.TrimTo(50), DbType.String);
          q.AddParam("error", order.sendError.TrimTo(254), DbType.String);
          q.AddParam("msg", order.xml.InnerXml, SqlDbType.Text);
          q.ExecuteNonQuery();
          q.Commit();
        }
        catch (Exception e)
        {
          errorText = e.Message;
          q.Rollback();
          return false;
        }
        finally
        {
          q.Dispose();
        }

        return true;
      }
      catch (Exception e)
      {
        errorText = e.Message;
        return false;
      }
    }

    public bool SaveSendRouteStat(Route route)
    {
      errorText = string.Empty;
      bool alreadyConnected = (db != null);

      try
      {
        if (!alreadyConnected)
        {
          Connect(null);
        }
        if ((CheckConnection() == false) || (route == null))
        {
          return false;
        }

        var q = new Query(db, true);
        try
        {
          // Writes the route's IsSend flag as 1 or 0 to its ID_SFM_ROUTE row, then commits.
          q.SQL =
            " update SFM_ROUTE set IsSend = {0} where ID_SFM_ROUTE = {1} ".
              FormatArgs(route.isSend ? 1 : 0, route.idRoute) +
          Environment.NewLine;
          q.ExecuteNonQuery();
          q.Commit();
        }
        catch (Exception e)
        {
          errorText = e.Message;
          q.Rollback();
          return false;
        }
        finally
        {
          q.Dispose();
        }

        return true;
      }
      catch (Exception e)
      {
        errorText = e.Message;
        return false;
      }
    }

    public bool SaveTachoData(int idSys, string data, out DateTime lastDT)
    {
      // Tacho data goes through the shared helper with Ini.spTachoData, which returns lastDT.
      return ExecProcData_OutLastDT(idSys, data, out lastDT, Ini.spTachoData, "gbox.tacho.xml");
    }

    public bool SaveTachoStat(int idSys, string data)
    {
      // Uses the same helper as SaveTachoData but discards the date it returns.
      return ExecProcData_OutLastDT(idSys, data, out DateTime lastDT, Ini.spTachoStat, "gbox.tacho.stat.xml");
    }

    public bool SaveTaskStat(int idSys, string data, out DateTime lastDT)
    {
      // Task status data goes through the same helper with Ini.spOrderStat.
      return ExecProcData_OutLastDT(idSys, data, out lastDT, Ini.spOrderStat, "gbox.order.stat.xml");
    }
  }
}
