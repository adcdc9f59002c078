/*
 * Wraps one SQL Server connection for reading and writing integration data: messages, orders and
 * routes to send, XML batches passed to stored procedures, and per-system parameters. Each data
 * method records whether `db` was already set on entry, opens a connection if it was not, and
 * reports failure through `errorText` and a false or null result instead of throwing.
 * CheckProcExists, GetMessagesToSend, GetOrdersToSend and GetRoutesToSend close a connection they
 * opened themselves; the other data methods leave it open in `db`. Subclasses supply
 * GetSystemList, and `loginParamList` with `loginParamIndex` holds the login parameter sets that
 * SelectNextSystem walks through.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;
using System.Xml;

namespace FenmeDor {
	public abstract class CustomDatabase {
		/// <summary>
		/// Shared connection for all queries; a null value is what methods test to decide whether
		/// they opened the connection for the current call.
		/// </summary>
		protected SqlConnection db;
		protected List<CustomLoginParams> loginParamList = new List<CustomLoginParams>();
		/// <summary>
		/// -1 means no login parameter set is selected; GetCurrentLoginParams then returns null and
		/// SelectNextSystem returns false.
		/// </summary>
		protected int loginParamIndex = -1;
		/// <summary>
		/// Most methods clear this on entry and set it to an exception message on failure, so
		/// callers read it after a false or null result.
		/// </summary>
		public string errorText;

		/// <summary>
		/// Default lower bound for the save date filter in GetMessagesToSend and GetOrdersToSend
		/// when no start date is given.
		/// </summary>
		public static readonly DateTime cDate2000 = new DateTime(2000, 1, 1);


		/// <summary>
		/// ResetConnection calls this when asked to and discards the returned list.
		/// </summary>
		public abstract List<CustomLoginParams> GetSystemList();

		/// <summary>
		/// `db` is assigned before Open, so when Open throws, `db` still holds an unopened
		/// connection and CheckConnection will see a non-Open state and try ResetConnection.
		/// </summary>
		public virtual bool Connect(string connectionString = null) {
			try {
				errorText = String.Empty;

				db = new SqlConnection(connectionString);
				db.Open();

				return true;
			}
			catch (Exception e) {
				errorText = e.Message;
				return false;
			}
		}

		/// <summary>
		/// Returns true at once for an open connection; otherwise it closes and reopens through
		/// ResetConnection, which calls Connect with no connection string, and returns whether that
		/// worked.
		/// </summary>
		public virtual bool CheckConnection() {
			if ((db == null) || (db.State != ConnectionState.Open)) {
				if (!ResetConnection()) return false;
			}
			return true;
		}

		/// <summary>
		/// Tests whether a database object with the given name exists; when it is missing and a
		/// matching default procedure script is given, runs that script and tests again. A true
		/// result after running the script still leaves a message in `errorText`.
		/// </summary>
		public virtual bool CheckProcExists(string checkProc, string defaultProc = null, string defaultProcScript = null) {
			errorText = String.Empty;
			// False when this call must open the connection, and then the finally block closes it
			// again.
			bool nc = db != null;

			try {
				if (!nc) Connect();
				if (db != null) {
					Query qry = new Query(db);
					try {
						// object_id returns NULL for an unknown name, so the case expression
						// yields 1 only when the object exists.
						qry.SQL = "select case when object_id(N'{0}') is not null then 1 else 0 end as [isOk]".FormatArgs(checkProc);
						using (var rdr = qry.ExecuteReader()) {
							try {
								if (rdr.Read() && (rdr.FieldValues_int("isOk") == 1)) return true;
							}
							finally {
								rdr.Close();
							}
						}

						// add default procedure to database....
						if (
							(!defaultProc.IsNullOrEmpty()) && (!defaultProcScript.IsNullOrEmpty())
							&& (checkProc == defaultProc)
						) {
							// Reached only when both default arguments are non-empty and
							// `checkProc` equals `defaultProc`; the script is run and the same
							// existence test is repeated.
							qry.ExecuteScript(defaultProcScript);

							qry.SQL = "select case when object_id(N'{0}') is not null then 1 else 0 end as [isOk]".FormatArgs(checkProc);
							using (var rdr = qry.ExecuteReader()) {
								try {
									if (rdr.Read() && (rdr.FieldValues_int("isOk") == 1)) {
										// Informational text on a successful creation, so a caller
										// can log that the procedure was added even though the
										// result is true.
										errorText = "Execute script: add procedure {0}".FormatArgs(checkProc);
										return true;
									}
								}
								finally {
									rdr.Close();
								}
							}
						}
					}
					finally {
						qry.Dispose();
					}
				}
			}
			catch (Exception ex) {
				errorText = ex.Message;
			}
			finally {
				// Disconnect clears `errorText`, so the message is saved first and restored
				// afterwards.
				string nm = errorText;

				if (!nc) Disconnect();
				errorText = nm;
			}

			// The generic message is used only when no exception text was recorded, for example
			// when the lookup returned 0 and no default script applied.
			if (errorText.IsNullOrEmpty()) errorText = "Required database procedure \"{0}\" not exists".FormatArgs(checkProc);
			return false;
		}

		/// <summary>
		/// A null connection counts as already disconnected and returns true; on success `db` is
		/// set to null so later calls reconnect.
		/// </summary>
		public virtual bool Disconnect() {
			errorText = String.Empty;

			if (db == null) return true;

			try {
				db.Close();
				db = null;
				return true;
			}
			catch (Exception e) {
				errorText = e.Message;
				return false;
			}
		}

		/// <summary>
		/// Closes and reopens the connection in that order; either step failing stops the sequence
		/// and returns false with `errorText` set by that step.
		/// </summary>
		public virtual bool ResetConnection(bool initSystemList = false) {
			if (!Disconnect()) return false;
			if (!Connect()) return false;

			if (initSystemList) GetSystemList();
			return true;
		}


		#region process data / xml

		/// <summary>
		/// The base version turns test data saving off by returning false with an empty path; a
		/// subclass enables it by returning true and a folder path.
		/// </summary>
		internal virtual bool CheckSaveTestData(out string _SaveTestDataPath) {
			_SaveTestDataPath = String.Empty;
			return false;
		}

		/// <summary>
		///  Check and save the xml data for test.
		/// </summary>
		/// <param name="xml">Xml to check.</param>
		/// <param name="saveTestDataFileName">The file name to save xml data to test.</param>
		/// <returns>TRUE if save xml data OK, otherwise FALSE.</returns>
		internal virtual bool CheckSaveTestXml(XmlDocument xml, string saveTestDataFileName = null) {
			string saveDataPath = String.Empty;
			// Saving requires a file name, a document and a true result from CheckSaveTestData, in
			// that order of evaluation.
			bool isSaveTestData = !saveTestDataFileName.IsNullOrEmpty() && (xml != null) && CheckSaveTestData(out saveDataPath);

			// The target path is plain concatenation, so with path "C:\data\" and name "a.xml" the
			// file is "C:\data\a.xml"; a path without a trailing separator is joined directly to
			// the name.
			if (isSaveTestData) xml.DocumentElement.ClearEmptyAttr(true).OwnerDocument.Save(saveDataPath + saveTestDataFileName);
			return isSaveTestData;
		}


		/// <summary>
		/// Parses the string with LoadXml and delegates; an XML parse error is caught here and
		/// returned as false with the parser message.
		/// </summary>
		internal virtual bool ExecProcData_OutLastDT(int idSys, string data, out DateTime lastDT, string spName, string saveTestDataFileName = null) {
			errorText = String.Empty;
			lastDT = DateTime.MinValue;

			try {
				return ExecProcXml_OutLastDT(idSys, LoadXml(ref data), out lastDT, spName, saveTestDataFileName);
			}
			catch (Exception e) {
				errorText = e.Message;
				return false;
			}
		}

		/// <summary>
		/// Sends the document to the named procedure together with the system id and reads a
		/// DateTime from the first column of the first result row. The result is true even when no
		/// row or a NULL came back, in which case `lastDT` stays DateTime.MinValue.
		/// </summary>
		internal virtual bool ExecProcXml_OutLastDT(int idSys, XmlDocument xml, out DateTime lastDT, string spName, string saveTestDataFileName = null) {
			errorText = String.Empty;
			lastDT = DateTime.MinValue;

			if (xml == null) return false;
			bool nc = db != null;

			try {
				if (!nc) Connect();
				// An id of zero or less returns false without setting `errorText`; a connection
				// opened here is left open.
				if (!CheckConnection() || (idSys <= 0)) return false;

				CheckSaveTestXml(xml, saveTestDataFileName);

				// The Query is created with true and is committed on success or rolled back on an
				// exception, so the procedure's changes apply as one unit.
				Query qry = new Query(db, true);
				try {
					// Only the XML travels as a parameter; the procedure name and id are formatted
					// into the text, so spName "p" with id 5 gives "exec p 5, @data".
					qry.SQL = "exec {0} {1}, @data".FormatArgs(spName, idSys);
					qry.AddParam("data", xml.OuterXml, DbType.Xml, 0);
					using (var rdr = qry.ExecuteReader()) {
						if (rdr.Read() && !rdr.IsDBNull(0)) lastDT = rdr.GetDateTime(0);
						rdr.Close();
					}
					qry.Commit();
				}
				catch (Exception e) {
					errorText = e.Message;

					qry.Rollback();
					return false;
				}
				finally {
					qry.Dispose();
				}
				return true;
			}
			catch (Exception e) {
				errorText = e.Message;
				return false;
			}
		}


		/// <summary>
		/// Same flow as ExecProcData_OutLastDT, but the procedure's scalar result is read as a long
		/// id.
		/// </summary>
		internal virtual bool ExecProcData_OutLastID(int idSys, string data, out long lastID, string spName, string saveTestDataFileName = null) {
			errorText = String.Empty;
			lastID = -1;

			try {
				return ExecProcXml_OutLastID(idSys, LoadXml(ref data), out lastID, spName, saveTestDataFileName);
			}
			catch (Exception e) {
				errorText = e.Message;
				return false;
			}
		}

		/// <summary>
		/// Runs the procedure inside the same commit or rollback pattern and parses its scalar
		/// result into `lastID`, which stays -1 when the result is empty.
		/// </summary>
		internal virtual bool ExecProcXml_OutLastID(int idSys, XmlDocument xml, out long lastID, string spName, string saveTestDataFileName = null) {
			errorText = String.Empty;
			lastID = -1;

			if (xml == null) return false;
			bool nc = db != null;

			try {
				if (!nc) Connect();
				if (!CheckConnection() || (idSys <= 0)) return false;

				CheckSaveTestXml(xml, saveTestDataFileName);

				Query qry = new Query(db, true);
				string id;
				try {
					// CommandTimeout counts seconds, so this call may run far longer than the
					// default command timeout.
					qry.command.CommandTimeout = 120000;
					
					qry.SQL = "exec {0} {1}, @data".FormatArgs(spName, idSys);
					qry.AddParam("data", xml.OuterXml, DbType.Xml, 0);
					// Formatting the scalar through "{0}" turns a null result into an empty
					// string, so a missing value becomes lastID -1 rather than an exception.
					id = "{0}".FormatArgs(qry.ExecuteScalar());

					qry.Commit();
					// The parse happens after Commit, so the procedure's changes are already
					// committed when the id is read.
					if (!id.IsNullOrEmpty()) lastID = long.Parse(id);
				}
				catch (Exception e) {
					errorText = e.Message;

					qry.Rollback();
					return false;
				}
				finally {
					qry.Dispose();
				}
				return true;
			}
			catch (Exception e) {
				errorText = e.Message;
				return false;
			}
		}


		/// <summary>
		/// Parses the text, optionally saves a test copy, and writes the document's OuterXml back
		/// into `data` by reference, so the caller's string becomes the re-serialized form. Invalid
		/// XML throws from XmlDocument.LoadXml and is left to the caller to catch.
		/// </summary>
		internal virtual XmlDocument LoadXml(ref string data, string saveTestDataFileName = null) {
			XmlDocument xml = new XmlDocument();
			xml.LoadXml(data);

			string dataPath = String.Empty;
			if (!saveTestDataFileName.IsNullOrEmpty() && CheckSaveTestData(out dataPath)) xml.DocumentElement.ClearEmptyAttr(true).OwnerDocument.Save(dataPath + saveTestDataFileName);

			data = xml.OuterXml;
			return xml;
		}

		#endregion


		#region custom

		/// <summary>
		/// Loads the whole result of an arbitrary SQL text into a DataTable; true means the command
		/// ran, even with zero rows. A connection opened here stays open.
		/// </summary>
		public virtual bool ExecSql(string sql, out DataTable result) {
			errorText = String.Empty;
			result = null;

			if (sql.IsNullOrEmpty()) {
				errorText = "[ExecSql] SQL command is missing";
				return false;
			}
			bool nc = db != null;

			try {
				if (!nc) Connect();
				if (!CheckConnection()) {
					errorText = "[ExecSql] Not connected to database";
					return false;
				}

				Query qry = new Query(db);
				try {
					qry.SQL = sql;

					using (var rdr = qry.ExecuteReader()) {
						result = new DataTable();
						result.Load(rdr);

						rdr.Close();
						return true;
					}
				}
				catch (Exception e) {
					errorText = e.Message;
					return false;
				}
				finally {
					qry.Dispose();
				}
			}
			catch (Exception e) {
				errorText = e.Message;
			}
			return false;
		}


		/// <summary>
		/// Returns a Query on the shared connection that the caller must dispose, or null with
		/// `errorText` set when no connection could be made.
		/// </summary>
		public virtual Query NewQuery() {
			errorText = String.Empty;

			try {
				if (db == null) Connect();
				if (CheckConnection()) return new Query(db);

				errorText = "[ExecSql] Not connected to database";
			}
			catch (Exception e) {
				errorText = e.Message;
			}
			return null;
		}


		public virtual CustomLoginParams GetCurrentLoginParams() {
			// Any index outside 0 to Count-1, including the initial -1, gives null.
			if ((loginParamIndex >= 0) && (loginParamIndex < loginParamList.Count)) return loginParamList[loginParamIndex];
			return null;
		}

		/// <summary>
		/// Advances only after a selection has been made; with 3 entries and index 2 the index
		/// becomes 3 and the result is false, and later calls keep index 3 and keep returning
		/// false.
		/// </summary>
		public virtual bool SelectNextSystem() {
			if (loginParamIndex < 0) return false;
			if ((loginParamList.Count > 0) && (loginParamIndex < loginParamList.Count)) loginParamIndex++;
			return (loginParamList.Count > 0) && (loginParamIndex < loginParamList.Count);
		}

		/// <summary>
		/// Reads one named parameter through the scalar function for the system. Null means a
		/// non-positive id, no connection, a NULL value or an exception, and only the exception
		/// sets `errorText`.
		/// </summary>
		public virtual string SysParam_Get(int idSys, string paramName) {
			bool nc = db != null;

			try {
				if (!nc) Connect();
				if (!CheckConnection() || (idSys <= 0)) return null;

				string val = null;
				using (var qry = new Query(db)) {
					qry.SQL = "select [iLAN].[SFM_SysParam]({0}, @name)".FormatArgs(idSys);
					// A null name is sent as an empty string so the parameter always has a value.
					qry.AddParam("name", paramName ?? String.Empty, DbType.String);

					using (var rdr = qry.ExecuteReader()) {
						if (rdr.Read() && !rdr.IsDBNull(0)) val = rdr.GetString(0);
						rdr.Close();
					}
				}

				return val;
			}
			catch (Exception e) {
				errorText = e.Message;
				return null;
			}
		}

		/// <summary>
		/// Does nothing when the connection fails, the id is not positive or the name is empty;
		/// `errorText` is not cleared on entry and changes only when an exception occurs.
		/// </summary>
		public virtual void SysParam_Set(int idSys, string paramName, string paramValue) {
			bool nc = db != null;

			try {
				if (!nc) Connect();
				if (CheckConnection() && (idSys > 0) && !paramName.IsNullOrEmpty()) {
					using (var qry = new Query(db) { SQL = "exec [iLAN].[SFM_SysParam_Update] {0}, @name, @value".FormatArgs(idSys) }) {
						qry.AddParam("name", paramName, DbType.String);
						qry.AddParam("value", paramValue, DbType.String);
						qry.ExecuteNonQuery();
					}
				}
			}
			catch (Exception e) {
				errorText = e.Message;
			}
		}

		/// <summary>
		/// Missing or empty values give null; any other text is converted with ToDateTime.
		/// </summary>
		public virtual DateTime? SysParam_GetDateTime(int idSys, string paramName) {
			string dtStr = SysParam_Get(idSys, paramName);
			return !dtStr.IsNullOrEmpty() ? dtStr.ToDateTime() : (DateTime?)null;
		}

		/// <summary>
		/// Missing or empty values give null; any other text is converted with ToLong.
		/// </summary>
		public virtual long? SysParam_GetLong(int idSys, string paramName) {
			string longStr = SysParam_Get(idSys, paramName);
			return !longStr.IsNullOrEmpty() ? longStr.ToLong() : (long?)null;
		}

		#endregion


		#region send messages

		/// <summary>
		/// Load msg to list.
		/// </summary>
		/// <param name="idSys">ID login system.</param>
		/// <param name="dtStart">Start DateTime, if NULL then 2000-01-01.</param>
		/// <returns>List of messages.</returns>
		public List<Message> GetMessagesToSend(int idSys, DateTime? dtStart = null) {
			// Selects type 1 messages with status 0 for the system's terminals whose planned time
			// is unset or past and whose save time is after the start bound; a NULL save time
			// counts as now and so passes.
			errorText = String.Empty;
			List<Message> lst = new List<Message>();
			bool nc = db != null;

			try {
				if (!nc) Connect();
				if (db != null) {
					using (Query qry = new Query(db)) {
						// The system id and the start date are written into the SQL text; a null
						// start date uses `cDate2000`.
						qry.SQL = new StringBuilder()
							.AppendLine(" declare @idSys int = {0}".FormatArgs(idSys))
							.AppendLine(" declare @dtNow datetime = getdate() ")
							.AppendLine(" declare @dtMin datetime = " + (dtStart ?? cDate2000).ToSqlString(true))
							.AppendLine()
							.AppendLine(" select ")
							.AppendLine("   m.ID_SFM_MSG as [id], ")
							.AppendLine("   t.ID_SFM_SYSTEM as [sysId], ")
							.AppendLine("   m.ID_SFM_TERM as [termId], ")
							.AppendLine("   m.TYP_TERM as [termType], ")
							.AppendLine("   m.SYMBOL_TERM as [termName], ")
							.AppendLine("   m.ID_UZYTK as [userId], ")
							.AppendLine("   m.NAZWAUZYTK as [userName], ")
							.AppendLine("   m.PRIORYTET as [priority], ")
							.AppendLine("   m.MSGSHORT as [subject], ")
							.AppendLine("   cast(m.MSG as varchar(1000)) as [text], ")
							.AppendLine("   m.SENDCOUNT as [sendCount], ")
							.AppendLine("   m.MSGSTAT as [status], ")
							.AppendLine("   m.MSGBLAD as [error], ")
							.AppendLine("   (select d.ID_EXT ")
							.AppendLine("     from SFM_KIEROWCY d with(nolock) ")
							.AppendLine("     where (d.ID_SFM_SYSTEM = @idSys) ")
							.AppendLine("       and (d.ID_KIEROWCY = m.ID_KIEROWCY) ")
							.AppendLine("   ) as [driverExtId]")
							.AppendLine(" from SFM_Msg m with(nolock) ")
							.AppendLine(" inner join SFM_TERM t with(nolock) ")
							.AppendLine("    on (t.ID_SFM_SYSTEM = @idSys) ")
							.AppendLine("   and (t.ID_SFM_TERM = m.ID_SFM_Term) ")
							.AppendLine(" where (m.Typ = 1) ")
							.AppendLine("   and (MsgStat = 0) ")                            // = 0 jeszcze do wysłania , = 1 wysłane , = -1 błędne
							.AppendLine("   and ((m.DT_Plan is null) or (m.DT_Plan < @dtNow)) ")
							.AppendLine("   and (isnull(m.DT_ZAPIS, @dtNow) > @dtMin) ")
							.ToString();

						using (var rdr = qry.ExecuteReader()) {
							while (rdr.Read()) {
								Message obj = new Message();

								// Each column maps onto one Message field; `driverExtId` comes
								// from a subquery and is empty or null when the message has no
								// matching driver for this system.
								obj.id = rdr.FieldValues_int("id");
								obj.sysId = rdr.FieldValues_int("sysId");
								obj.termId = rdr.FieldValues_int("termId");
								obj.termType = rdr.FieldValues_str("termType");
								obj.termName = rdr.FieldValues_str("termName");
								obj.drvExtId = rdr.FieldValues_str("driverExtId");
								obj.userId = rdr.FieldValues_int("userId");
								obj.userName = rdr.FieldValues_str("userName");
								obj.priority = rdr.FieldValues_int("priority");
								obj.subject = rdr.FieldValues_str("subject");
								obj.text = rdr.FieldValues_str("text");
								obj.sendCount = rdr.FieldValues_int("sendCount");
								obj.status = (MessageStat)rdr.FieldValues_int("status");
								obj.error = rdr.FieldValues_str("error");

								lst.Add(obj);
							}

							rdr.Close();
						}
					}
				}
			}
			catch (Exception e) {
				errorText = e.Message;
				// A failure partway through discards rows already read, so the caller never
				// receives a partial list.
				lst.Clear();
			}
			finally {
				string nm = errorText;

				if (!nc) Disconnect();
				errorText = nm;
			}

			// An empty result and a failure both return null; only `errorText` tells them apart.
			return (lst.Count > 0) ? lst : null;
		}

		/// <summary>
		/// Load orders to list.
		/// </summary>
		/// <param name="idSys">ID login system.</param>
		/// <param name="dtStart">Start DateTime, if NULL then 2000-01-01.</param>
		/// <returns>List of Orders.</returns>
		public List<Order> GetOrdersToSend<T>(int idSys, DateTime? dtStart = null) where T : Order, new() {
			// Collects unsent type 2 and 3 messages for two object kinds, 2 joined to ZLECENIA and
			// 6 joined to LISTY_LINIOWE, combined and ordered by message id. Each row becomes a
			// new T whose order XML is produced by the SQL function that T names.
			errorText = String.Empty;
			List<Order> lst = new List<Order>();
			bool nc = db != null;

			try {
				if (!nc) Connect();
				if (db != null) {
					// This instance is used only to ask T for the name of the SQL function that
					// builds each row's order XML.
					T tmpInst = new T();

					Query qry = new Query(db);
					// A message counts as a cancellation when TYP is 3 and RODZAJ is 1; a NULL
					// planned time is replaced by the start bound, so it passes whenever that
					// bound is before now.
					qry.SQL = new StringBuilder()
						.AppendLine(" declare @idSys int = {0}".FormatArgs(idSys))
						.AppendLine(" declare @dtNow datetime = getdate() ")
						.AppendLine(" declare @dtMin datetime = " + (dtStart ?? cDate2000).ToSqlString(true))
						.AppendLine()
						.AppendLine(" select lst.* ")
						.AppendLine(" from( ")
						.AppendLine("   select ")
						.AppendLine("     m.[ID_SFM_MSG] as [idMsg], ")
						.AppendLine("     t.[ID_TABOR] as [vehId], ")
						.AppendLine("     t.[ID_SFM_TERM] as [termId], ")
						.AppendLine("     t.[NUMER] as [termExtId], ")
						.AppendLine("     m.[ID_OBJ] as [objType], ")
						.AppendLine("     m.[ID_REC] as [objId], ")
						.AppendLine("     z.[NR_ZLECENIA] as [objNumber], ")
						.AppendLine("     z.[NR_ZLECENIA_K] as [objNumberExt], ")
						.AppendLine("     case when (m.[TYP] = 3) and (m.[RODZAJ] = 1) then 1 else 0 end as [cancel], ")
						.AppendLine("     {0}(@idSys, m.[ID_OBJ], m.[ID_REC]) as [orderXml] ".FormatArgs(tmpInst.Get_SP_OrderXml()))
						.AppendLine("   from [dbo].[SFM_Msg] m with(nolock) ")
						.AppendLine("   inner join [dbo].[SFM_TERM] t with(nolock) on (t.[ID_SFM_SYSTEM] = @idSys) and (t.[ID_SFM_TERM] = m.[ID_SFM_Term]) ")
						.AppendLine("   inner join [dbo].[ZLECENIA] z with(nolock) on (m.[ID_OBJ] = 2) and (z.[ID_ZLECENIA] = m.[ID_REC]) ")
						.AppendLine("   where (m.[TYP] between 2 and 3) ")
						.AppendLine("     and (m.[Zrobione] = 0) ")
						.AppendLine("     and (m.[MsgStat] = 0) ")                            // = 0 jeszcze do wysłania, = 1 wysłane, = -1 błędne
						.AppendLine("     and (m.[DT_ZAPIS] > 0) and(m.[DT_ZAPIS] > @dtMin) ")
						.AppendLine("     and (isnull(m.[DT_PLAN], @dtMin) < @dtNow) ")
						.AppendLine()
						.AppendLine("   union all ")
						.AppendLine()
						.AppendLine("   select ")
						.AppendLine("     m.[ID_SFM_MSG] as [idMsg], ")
						.AppendLine("     t.[ID_TABOR] as [vehId], ")
						.AppendLine("     t.[ID_SFM_TERM] as [termId], ")
						.AppendLine("     t.[NUMER] as [termExtId], ")
						.AppendLine("     m.[ID_OBJ] as [objType], ")
						.AppendLine("     m.[ID_REC] as [objId], ")
						.AppendLine("     z.[NR_LISTU] as [objNumber], ")
						.AppendLine("     z.[NR_BORDERO] as [objNumberExt], ")
						.AppendLine("     case when (m.[TYP] = 3) and (m.[RODZAJ] = 1) then 1 else 0 end as [cancel], ")
						.AppendLine("     {0}(@idSys, m.[ID_OBJ], m.[ID_REC]) as [orderXml] ".FormatArgs(tmpInst.Get_SP_OrderXml()))
						.AppendLine("   from [dbo].[SFM_Msg] m with(nolock) ")
						.AppendLine("   inner join [dbo].[SFM_TERM] t with(nolock) on (t.[ID_SFM_SYSTEM] = @idSys) and (t.[ID_SFM_TERM] = m.[ID_SFM_Term]) ")
						.AppendLine("   inner join [dbo].[LISTY_LINIOWE] z with(nolock) on (m.[ID_OBJ] = 6) and (z.[ID_LISTY_LINIOWE] = m.[ID_REC]) ")
						.AppendLine("   where (m.[TYP] between 2 and 3) ")
						.AppendLine("     and (m.[Zrobione] = 0) ")
						.AppendLine("     and (m.[MsgStat] = 0) ")                            // = 0 jeszcze do wysłania, = 1 wysłane, = -1 błędne
						.AppendLine("     and (m.[DT_ZAPIS] > 0) and(m.[DT_ZAPIS] > @dtMin) ")
						.AppendLine("     and (isnull(m.[DT_PLAN], @dtMin) < @dtNow) ")
						.AppendLine(" ) lst ")
						.AppendLine(" order by lst.[idMsg] ")
						.ToString();

					// All rows are read into a table and the query is disposed before any object
					// is built, so Init runs with no reader open on the connection.
					DataTable tbl = new DataTable();
					using (var rdr = qry.ExecuteReader()) {
						tbl.Load(rdr);
						rdr.Close();
					}
					qry.Dispose();

					for (int i = 0; i < tbl.Rows.Count; i++) {
						DataRow row = tbl.Rows[i];

						T obj = new T();
						lst.Add(obj);

						// The order id is built from the object kind and record id, with zero for
						// the two remaining arguments.
						obj.orderId = OrderTaskCargoId.GetId(row.FieldValues_int("objType"), row.FieldValues_int("objId"), 0L, 0L);

						obj.number = row.FieldValues_str("objNumber");
						obj.numberExt = row.FieldValues_str("objNumberExt");

						obj.vahicleId = row.FieldValues_int("vehId").ToString();

						obj.sysId = idSys.ToString();
						obj.terminalId = row.FieldValues_int("termId").ToString();
						obj.terminalNumber = row.FieldValues_str("termExtId");

						obj.sendMessageId = row.FieldValues_str("idMsg");

						obj.cancel = row.FieldValues_int("cancel") == 1;

						string orderXml = row["orderXml"].ToString();
						// An empty XML value gives Init(null); otherwise the root element is
						// passed, and a parse error drops the whole list through the catch block.
						if (orderXml.IsNullOrEmpty()) obj.Init(null);
						else {
							XmlDocument xml = new XmlDocument();
							xml.LoadXml(orderXml);
							obj.Init(xml.DocumentElement);
						}
					}
				}
			}
			catch (Exception e) {
				errorText = e.Message;
				lst.Clear();
			}
			finally {
				string nm = errorText;

				if (!nc) Disconnect();
				errorText = nm;
			}

			return (lst.Count > 0) ? lst : null;
		}

		/// <summary>
		/// Load routes to list.
		/// </summary>
		/// <typeparam name="T">Route type: RouteStandard/RouteCorridor/RouteSection</typeparam>
		/// <param name="idSys">ID login system</param>
		/// <returns>List of routes.</returns>
		public List<Route> GetRoutesToSend<T>(int idSys) where T : Route, new() {
			// Finds, for each enabled terminal of the system, the highest corridor route of its
			// vehicle and keeps it only when it has not been sent yet. Each row becomes a new T
			// loaded from route XML produced by the function that T names.
			errorText = String.Empty;
			List<Route> lst = new List<Route>();
			bool nc = db != null;

			try {
				if (!nc) Connect();
				if (db != null) {
					// This instance is used only to ask T for the name of the SQL function that
					// builds each route's XML.
					T tmpInst = new T();

					Query qry = new Query(db);
					// isToDelete is 1 only when IsSend is exactly 0 and the route is marked for
					// deletion or its stop time is missing or not later than now; a route with
					// IsSend NULL passes the join but gets isToDelete 0.
					qry.SQL = " select " + Environment.NewLine +
						"   x.ID_TABOR as vehId, " + Environment.NewLine +
						"   x.ID_SFM_TERM as termId, " + Environment.NewLine +
						"   x.TYP_TERM as termType, " + Environment.NewLine +
						"   x.NUMER as termExtId, " + Environment.NewLine +
						"   isnull(rt.ID_SFM_ROUTE, 0) as idRoute, " + Environment.NewLine +
						"   isnull(rt.IsSend, 0) as isSend, " + Environment.NewLine +
						"   isnull(rt.IsToUpdate, 0) as isToUpdate, " + Environment.NewLine +
						"   isnull((case when (rt.IsSend = 0) and ((rt.IsToDelete = 1) or (isnull(rt.DT_STOP, '19000101') <= getdate())) then 1 end), 0) as isToDelete, " + Environment.NewLine +
						"   isnull(rt.DT_START, '19000101') as dtStart, " + Environment.NewLine +
						"   isnull(rt.DT_STOP, '19000101') as dtStop, " + Environment.NewLine +
						"   {0}(rt.ID_SFM_ROUTE, x.TYP_TERM) as routeXml ".FormatArgs(tmpInst.Get_SP_GetCorridorXML()) + Environment.NewLine +
						" from ( " + Environment.NewLine +
						"   select " + Environment.NewLine +
						"     t.ID_SFM_TERM, " + Environment.NewLine +
						"     t.NUMER, " + Environment.NewLine +
						"     t.ID_TABOR, " + Environment.NewLine +
						"     t.TYP_TERM, " + Environment.NewLine +
						"     (select max(r.ID_SFM_ROUTE) " + Environment.NewLine +
						"       from SFM_ROUTE r with(nolock) " + Environment.NewLine +
						"       where (r.ID_TABOR = t.ID_TABOR) " + Environment.NewLine +
						"         and (r.CORRIDOR = 1) " + Environment.NewLine +
						"     ) as ID_SFM_ROUTE " + Environment.NewLine +
						"   from SFM_TERM t with(nolock) " + Environment.NewLine +
						"   where (t.ID_SFM_SYSTEM = {0}) ".FormatArgs(idSys) + Environment.NewLine +
						"     and (t.WYLACZ = 0) " + Environment.NewLine +
						" ) x " + Environment.NewLine +
						" inner join SFM_ROUTE rt with(nolock) " + Environment.NewLine +
						"   on (rt.ID_SFM_ROUTE = x.ID_SFM_ROUTE) " + Environment.NewLine +
						"   and (isnull(rt.IsSend, 0) = 0)";

					// As in GetOrdersToSend, rows are fully read and the query disposed before
					// objects are filled.
					DataTable tbl = new DataTable();
					using (var rdr = qry.ExecuteReader()) {
						tbl.Load(rdr);
						rdr.Close();
					}
					qry.Dispose();

					for (int i = 0; i < tbl.Rows.Count; i++) {
						DataRow row = tbl.Rows[i];

						T obj = new T();
						lst.Add(obj);

						// The route is loaded from its XML first, then the row's columns are
						// assigned onto the object.
						obj.Load(row["routeXml"].ToString());

						obj.idRoute = row.FieldValues_int("idRoute");

						obj.vahicleId = row.FieldValues_int("vehId");
						obj.terminalId = row.FieldValues_int("termId");
						obj.terminalNumber = row.FieldValues_str("termExtId");
						obj.terminalType = row.FieldValues_str("termType");

						// The SQL supplies 0 or 1 for the three flags, and only 1 maps to true.
						obj.isSend = row.FieldValues_int("isSend") == 1;
						obj.isToUpdate = row.FieldValues_int("isToUpdate") == 1;
						obj.isToDelete = row.FieldValues_int("isToDelete") == 1;
					}
				}
			}
			catch (Exception e) {
				errorText = e.Message;
				lst.Clear();
			}
			finally {
				string nm = errorText;

				if (!nc) Disconnect();
				errorText = nm;
			}

			return (lst.Count > 0) ? lst : null;
		}

		#endregion
	}
}
