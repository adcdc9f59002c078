/*
 * Wraps an FMSExtMan8.ExtMan connection to read fleet data and send messages and jobs to vehicles.
 * After SetUser and SetPassword log in and select an organisation, every query goes through the
 * shared `organisation` field. Most data follows a load-then-iterate pattern. A Get… method fills
 * one shared result field, resets its cursor and returns a count, or -1 on error. The matching
 * IsNext…/GetNext… pair then walks that result, and each GetNext call returns one record as a
 * semicolon-terminated line. Failures are caught into lastError, which GetLastError hands out
 * once. QuerySQL and GetOrganisationsXML return XML text instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HS.Siemens;

namespace QuadeLix
{
    /// <summary>
    /// Each kind of data has its own result field and cursor, so loading GPS positions does not
    /// disturb a message or event iteration in progress, but loading a second set of the same kind
    /// replaces the first.
    /// </summary>
    public class QuadeLix : ISiemens
    {

        /// <summary>
        /// Created in the constructor and used for login and for every lookup of organisations by
        /// index or ID.
        /// </summary>
        private FMSExtMan8.ExtMan siemensMainObj;
        /// <summary>
        /// Set by Login (the organisation with ID 1) or by SetUsingOrganisation. Every query method
        /// dereferences it, so calling one before either succeeds throws inside its try block and
        /// ends up as lastError with the method's failure value.
        /// </summary>
        public FMSExtMan8.Organisation organisation;
        /// <summary>
        /// Login reads both user and password, and SetPassword triggers Login, so SetUser has to be
        /// called before SetPassword.
        /// </summary>
        private string user;
        private string password;
        /// <summary>
        /// Holds the ID generated for the most recent login attempt; GetSessionID only reads it.
        /// </summary>
        private string session;
        /// <summary>
        /// Walked with gpsIndex, which counts the positions already returned.
        /// </summary>
        private FMSExtMan8.GPSPositions positions;
        /// <summary>
        /// ADO recordset filled by GetMsg_AfterDate and consumed row by row with MoveNext until
        /// EOF.
        /// </summary>
        private ADOR.Recordset msgList;
        /// <summary>
        /// messages and events are library collections walked with messagesIdx and eventsIndex in
        /// the same 1-based way as positions.
        /// </summary>
        private FMSExtMan8.Messages messages;
        private FMSExtMan8.Events events;
        /// <summary>
        /// Recordset filled by the three fuel loaders; each loader closes the previous one before
        /// querying again.
        /// </summary>
        private ADOR.Recordset fuelTransactions;
        /// <summary>
        /// Recordset walked in the direction given by FMTerminalData_ASC. True starts at the first
        /// row and moves forward to EOF. False starts at the last row and moves back to BOF.
        /// </summary>
        private ADOR.Recordset FMTerminalData;
        private bool FMTerminalData_ASC;

        /// <summary>
        /// An empty string turns SQL logging off. When it is set, the log file name is appended to
        /// it directly, so it must end with a directory separator for the file to land inside that
        /// directory.
        /// </summary>
        private string debug_path = "";

        public QuadeLix()
        {
            // The constructor only creates the library object; no login happens until SetPassword
            // or Login is called.
            siemensMainObj = new FMSExtMan8.ExtMan();
        }

        /// <summary>
        /// Builds the document by string concatenation. It walks every organisation, and inside
        /// each one lists the vehicles and then the drivers as self-closing elements. There is no
        /// try/catch here, so library exceptions reach the caller instead of lastError.
        /// </summary>
        public string GetOrganisationsXML()
        {
            StringBuilder xmlOut = new StringBuilder();
            xmlOut.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
            xmlOut.Append("<organisations>");
            FMSExtMan8.Organisation tmpOrganisation;
            FMSExtMan8.Vehicle tmpVehicle;
            FMSExtMan8.Driver tmpDriver;
            // Both arrays are reused for every vehicle and driver. Every slot is overwritten each
            // time, so no value carries over. Passed to string.Format, each array serves as the
            // whole argument list, filling {0}–{5} and {0}–{3}.
            object[] tmpVehicleParams = new object[6];
            object[] tmpDriverParams = new object[4];

            // Indices run from 1 up to and including Count, matching the 1-based get_ItemByIndex
            // used throughout this class.
            for (int i = 1; i <= siemensMainObj.Organisations.Count; ++i)
            {
                tmpOrganisation = siemensMainObj.Organisations.get_ItemByIndex(i);
                xmlOut.Append(string.Format("<organisation name=\"{0}\" >", tmpOrganisation.Name));
                xmlOut.Append("<vehicles>");
                for (int j = 1; j <= tmpOrganisation.Vehicles.Count; ++j)
                {
                    tmpVehicle = tmpOrganisation.Vehicles.get_ItemByIndex(j);
                    tmpVehicleParams[0] = tmpVehicle.ID;
                    tmpVehicleParams[1] = tmpVehicle.RegistrationNumber;
                    tmpVehicleParams[2] = tmpVehicle.UnitType.ToString();
                    tmpVehicleParams[3] = tmpVehicle.Description;
                    tmpVehicleParams[4] = tmpVehicle.FullDescription;
                    tmpVehicleParams[5] = tmpVehicle.DefaultDriverID;

                    xmlOut.Append(string.Format("<vehicle id=\"{0}\" regNr=\"{1}\" unitType=\"{2}\" descr=\"{3}\" fullDesc=\"{4}\" defId=\"{5}\" />", tmpVehicleParams));
                }
                xmlOut.Append("</vehicles>");
                xmlOut.Append("<drivers>");
                for (int j = 1; j <= tmpOrganisation.Drivers.Count; ++j)
                {
                    tmpDriver = tmpOrganisation.Drivers.get_ItemByIndex(j);
                    tmpDriverParams[0] = tmpDriver.ID;
                    tmpDriverParams[1] = tmpDriver.Name;
                    tmpDriverParams[2] = tmpDriver.EmployeeNumber;
                    tmpDriverParams[3] = tmpDriver.ExtendedID;

                    xmlOut.Append(string.Format("<driver id=\"{0}\" name=\"{1}\" empNr=\"{2}\" extId=\"{3}\" />", tmpDriverParams));
                }
                xmlOut.Append("</drivers>");
                xmlOut.Append("</organisation>");
            }
            xmlOut.Append("</organisations>");
            return xmlOut.ToString();
        }

        private string lastError = string.Empty;
        private void SetLastError(string msg)
        {
            lastError = msg;
        }

        /// <summary>
        /// Read-and-clear: the first call after a failure returns its message, and a second call
        /// returns an empty string until another error occurs.
        /// </summary>
        public string GetLastError()
        {
            string tmp = lastError;
            lastError = string.Empty;
            return tmp;
        }

        public void SetUser(string _user)
        {
            user = _user;
        }

        /// <summary>
        /// Logs in with a fresh session ID and then selects the organisation whose ID is 1. If
        /// either step throws, it returns false with the message in lastError, and `organisation`
        /// keeps whatever it held before.
        /// </summary>
        public bool Login()
        {
            int orgId = 1;
            try
            {
                // GenerateSeessionID runs while the arguments are evaluated, before Login is
                // called, so `session` holds the new ID even when the login itself fails.
                siemensMainObj.Login(user, password, GenerateSeessionID());
                organisation = siemensMainObj.Organisations.get_ItemByID(orgId);
                orgId = 0;
                return true;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Logs in immediately and discards Login's result. A caller learns of a failure only
        /// through GetLastError or by calling Login again.
        /// </summary>
        public void SetPassword(string _password)
        {
            password = _password;
            Login();
        }

        /// <summary>
        /// The ID is the current DateTime tick count as a decimal string, so two logins within the
        /// same tick would get the same ID.
        /// </summary>
        private string GenerateSeessionID()
        {
            session = DateTime.Now.Ticks.ToString();
            return session;
        }

        public string GetSessionID()
        {
            return session;
        }

        /// <summary>
        /// Returns -1 on error so it cannot be confused with an organisation list that is merely
        /// empty.
        /// </summary>
        public int GetOrganisationsCount()
        {
            try
            {
                return siemensMainObj.Organisations.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Selects by 1-based position, not by ID, unlike Login, which picks ID 1.
        /// </summary>
        public bool SetUsingOrganisation(int index)
        {
            try
            {
                organisation = siemensMainObj.Organisations.get_ItemByIndex(index);
                return true;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return false;
            }
        }

        public string GetOrganisationName(int index)
        {
            try
            {
                return siemensMainObj.Organisations.get_ItemByIndex(index).Name;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return string.Empty;
            }
        }


        /// <summary>
        /// Runs arbitrary SQL against the selected organisation and returns XML: a ROOT element
        /// carrying the record count, then one row element per record with each column as an
        /// attribute. On error it returns null, not an empty string like the other string methods.
        /// </summary>
        public string QuerySQL(string sql)
        {
            StringBuilder xmlOut;
            string tmpValue;
            string fName;
            int pom;

            try
            {
                xmlOut = new StringBuilder();
                pom = 1;

                // The query text is passed by reference because the library method's signature
                // takes it that way.
                ADOR.Recordset tmpRow = organisation.ExecuteSQLQuery(ref sql);

                xmlOut.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" ?>");
                xmlOut.Append("<ROOT count=\"" + tmpRow.RecordCount.ToString() + "\">");

                // MoveFirst is only attempted when there are rows, so an empty result goes
                // straight to the EOF check and produces just the ROOT element.
                if (tmpRow.RecordCount > 0)
                {
                    tmpRow.MoveFirst();
                }

                while (!tmpRow.EOF)
                {
                    xmlOut.Append("\n<row");
                    // pom is reset for each row and incremented before use. In every row, the
                    // first column without a name therefore becomes Expr_2, the next Expr_3, and
                    // so on.
                    pom = 1;

                    foreach (ADOR.Field onecolumn in tmpRow.Fields)
                    {
                        fName = onecolumn.Name;
                        if (fName == String.Empty)
                        {
                            pom++;
                            fName = "Expr_" + pom.ToString();
                        }

                        // A column whose value is null is left out of the row element entirely. A
                        // database NULL arrives as DBNull, which is not null, so it is written as
                        // an empty attribute value.
                        if ((fName != "") && (onecolumn.Value != null))
                        {
                            tmpValue = onecolumn.Value.ToString();
                            // Ampersands, less-than signs and double quotes in values are turned
                            // into entities so the value stays inside its attribute.
                            xmlOut.Append(" " + fName + "=\"" + tmpValue.Replace("&", "&amp;").Replace("<", "&lt;").Replace("\"", "&quot;") + "\"");
                        }
                    }
                    xmlOut.Append("/>");

                    // Advancing at the end of the body is what eventually makes EOF true and ends
                    // the loop.
                    tmpRow.MoveNext();
                }
                xmlOut.Append("</ROOT>");

                return xmlOut.ToString();
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// True while fewer positions have been returned than the collection holds. If nothing has
        /// been loaded, positions is null, and the resulting exception is swallowed so the answer
        /// is false.
        /// </summary>
        public bool IsNextGPSPosition()
        {
            try
            {
                return gpsIndex < positions.Count;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The index is incremented before the fetch, so the first call after a load reads item 1
        /// and the last reads item Count. Any failure goes to lastError and yields an empty string.
        /// </summary>
        public string GetNextGPSPosition()
        {
            try
            {
                gpsIndex = gpsIndex + 1;
                return ProcessGPSPosition(positions.get_ItemByIndex(gpsIndex));
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// Every GPS loader replaces positions, resets gpsIndex to 0 and returns the new Count. If
        /// the library call throws, positions and gpsIndex keep their old values, so an iteration
        /// already under way continues on the old set.
        /// </summary>
        public int GetGPSPositionsXMostRecent(int x)
        {
            try
            {
                positions = organisation.get_GPSPositionsXMostRecent(x);
                gpsIndex = 0;
                return positions.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// x, y and active are passed straight to the library, which defines how they select
        /// positions.
        /// </summary>
        public int GetGPSPositionsByIDBetweenXY(int x, int y, bool active)
        {
            try
            {
                positions = organisation.get_GPSPositionsByIDBetweenXY(x, y, active);
                gpsIndex = 0;
                return positions.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Returns -1 on failure and the new collection's size on success, following the same reset
        /// rule as the other GPS loaders.
        /// </summary>
        public int GetGPSPositionsSinceID(int id, bool active)
        {
            try
            {
                positions = organisation.get_GPSPositionsSinceID(id, active);
                gpsIndex = 0;
                return positions.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Only the start date is given; the library decides how it bounds the result.
        /// </summary>
        public int GetGPSPositionsAfterDate(DateTime date)
        {
            try
            {
                positions = organisation.get_GPSPositionsAfterDate(date);
                gpsIndex = 0;
                return positions.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Uses the library's date-range method with both bounds passed unchanged.
        /// </summary>
        public int GetGPSPositionsBetweenDate(DateTime from, DateTime to)
        {
            try
            {
                positions = organisation.get_GPSPositionsByDateRange(from, to);
                gpsIndex = 0;
                return positions.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Writes 13 fields in a fixed order, each followed by ';', including the last one. Numbers
        /// and the timestamp go through StringBuilder.Append, so they are formatted with the
        /// current culture.
        /// </summary>
        private string ProcessGPSPosition(FMSExtMan8.GPSPosition position)
        {
            StringBuilder outString = new StringBuilder();

            outString.Append(position.VehicleID); outString.Append(';');
            outString.Append(position.DriverID); outString.Append(';');
            outString.Append(position.ID); outString.Append(';');
            outString.Append(position.Satellites); outString.Append(';');
            outString.Append(position.TimeStamp); outString.Append(';');
            outString.Append(position.Longitude); outString.Append(';');
            outString.Append(position.Latitude); outString.Append(';');
            outString.Append(position.AgeOfReadingSeconds); outString.Append(';');
            outString.Append(position.AltitudeMeters); outString.Append(';');
            outString.Append(position.DistanceSinceReadingMeters); outString.Append(';');
            outString.Append(position.HDOP); outString.Append(';');
            outString.Append(position.Heading); outString.Append(';');
            outString.Append(position.VelocityKph); outString.Append(';');

            return outString.ToString();
        }

        #region msgList
        /// <summary>
        /// True until msgList reaches EOF. With no list loaded, the null access throws and the
        /// answer is false.
        /// </summary>
        public bool IsNextMeg()
        {
            try
            {
                return !msgList.EOF;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns one record per call, fields in the SELECT's column order (veh, id, dtMade,
        /// dtSent, dtRcv, dtRead, msgType, msgUrgent, msg). An empty or skipped value still gets
        /// its ';', so every line has the same number of positions.
        /// </summary>
        public string GetNextMsg()
        {
            StringBuilder outString;
            System.DateTime tmpDate;
            try
            {
                outString = new StringBuilder();
                if (!msgList.EOF)
                {
                    foreach (ADOR.Field onefield in msgList.Fields)
                    {
                        if (onefield.Value != null && onefield.Value != DBNull.Value)
                        {
                            switch (onefield.Type)
                            {
                                // A timestamp is written only when it has data and its year is
                                // after 2000, using millisecond precision. A 1999 date, for
                                // example, becomes an empty field.
                                case ADOR.DataTypeEnum.adDBTimeStamp://135
                                    if (onefield.ActualSize > 0)
                                    {
                                        tmpDate = (DateTime)onefield.Value;
                                        if (tmpDate.Year > 2000)
                                        {
                                            outString.Append(tmpDate.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                                        }
                                    }
                                    break;

                                // Booleans become 1 or 0 rather than the culture-dependent text of
                                // bool.ToString.
                                case ADOR.DataTypeEnum.adBoolean://11
                                    if ((bool)onefield.Value)
                                    {
                                        outString.Append("1");
                                    }
                                    else
                                    {
                                        outString.Append("0");
                                    }
                                    break;

                                default:
                                    outString.Append(onefield.Value.ToString());
                                    break;
                            }
                        }
                        outString.Append(";");
                    }
                    // The recordset only advances when a row was written. At EOF the method
                    // returns an empty string without setting lastError.
                    msgList.MoveNext();
                }
                return outString.ToString();
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds and runs a query over message state history, closing any earlier msgList first.
        /// It returns the record count, or -1 with lastError set.
        /// </summary>
        public int GetMsg_AfterDate(int recordCount, string types, DateTime startDT, bool descending)
        {
            string sql;
            string descend;

            try
            {
                if (msgList != null)
                {
                    msgList.Close();
                }

                // A recordCount of 0 or less adds no TOP clause; 50, for example, yields "select
                // top 50 …". For each message, dtMade is its earliest history timestamp, and
                // dtSent, dtRcv and dtRead are its latest timestamps in states 4, 9 and 18. A
                // history row is kept when its state is 1 or when its message's sParams starts
                // with DESC=INFO: in any letter case.
                sql =
                    "select" +
                    (recordCount > 0 ? " top " + recordCount.ToString() : "") +
                    " m.iVehicleID as veh, st.liMessageID as id, " +
                        "(select min(st1.dtTimeStamp) from dbo.MessageStateHistory st1 " +
                            " where (st1.liMessageID = st.liMessageID)) as dtMade, " +
                        "(select max(st1.dtTimeStamp) from dbo.MessageStateHistory st1 " +
                            " where (st1.liMessageID = st.liMessageID) and (st1.ucState = 4)) as dtSent, " +
                        "(select max(st1.dtTimeStamp) from dbo.MessageStateHistory st1 " +
                            " where (st1.liMessageID = st.liMessageID) and (st1.ucState = 9)) as dtRcv, " +
                        "(select max(st1.dtTimeStamp) from dbo.MessageStateHistory st1 " +
                            " where (st1.liMessageID = st.liMessageID) and (st1.ucState = 18)) as dtRead, " +
                    "m.ucMessageType as msgType, m.bCritical as msgUrgent, m.sParams as msg " +
                    "from dbo.MessageStateHistory st " +
                        "left outer join dbo.Messages m on (m.liMessageID = st.liMessageID) " +
                    "where ((st.ucState = 1) or (Upper(m.sParams) like 'DESC=INFO:%'))";

                // A startDT with year 2000 or earlier, such as default(DateTime), adds no date
                // filter. SQL Server style 21 parses the yyyy-MM-dd HH:mm:ss.fff text produced
                // here.
                if (startDT.Year > 2000)
                {
                    sql = sql +
                        " and (st.dtTimeStamp > convert(datetime, '" + startDT.ToString("yyyy-MM-dd HH:mm:ss.fff") + "', 21))";
                }
                sql = sql +
                    " and (m.ucOrigin = 0)";

                // The type list goes through SanitizeIdList, so only whole numbers reach the IN
                // clause.
                if (!String.IsNullOrEmpty(types))
                {
                    sql = sql + " and (m.ucMessageType in (" + SanitizeIdList(types) + "))";
                }

                // The direction applies to both sort keys, and the message ID breaks ties between
                // equal timestamps.
                descend = "";
                if (descending)
                {
                    descend = " desc";
                }
                sql = sql +
                    " order by st.dtTimeStamp" + descend +
                    ", st.liMessageID" + descend;

                // The generated SQL is appended to Messages_sql.txt under debug_path. Unlike the
                // terminal-data logging, this does not create a missing directory.
                if (debug_path != "")
                {
                    System.IO.StreamWriter sr = new System.IO.StreamWriter(debug_path + "Messages_sql.txt", true);
                    sr.Write(System.Environment.NewLine + System.Environment.NewLine + sql);
                    sr.Close();
                }

                msgList = organisation.ExecuteSQLQuery(ref sql);

                if (msgList.RecordCount > 0)
                {
                    msgList.MoveFirst();
                }

                return msgList.RecordCount;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Splits on commas, trims each part and keeps only those that parse as int, rewriting them
        /// with invariant culture. For example, " 3, x,7 " becomes "3,7". If nothing parses, it
        /// returns NULL, and "in (NULL)" matches no row.
        /// </summary>
        private string SanitizeIdList(string ids)
        {
            List<string> result = new List<string>();
            foreach (string part in ids.Split(','))
            {
                int value;
                if (int.TryParse(part.Trim(), out value))
                {
                    result.Add(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            return result.Count > 0 ? string.Join(",", result) : "NULL";
        }

        #endregion
        #region messages

        /// <summary>
        /// Same 1-based cursor scheme as the GPS positions: true while fewer than Count messages
        /// have been returned, false when nothing is loaded.
        /// </summary>
        public bool IsNextMessage()
        {
            try
            {
                return messagesIdx < messages.Count;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Increments first, so the first call reads item 1. Failures, including reading past the
        /// end, give an empty string with the message in lastError.
        /// </summary>
        public string GetNextMessage()
        {
            try
            {
                messagesIdx = messagesIdx + 1;
                return ProcessMessage(messages.get_ItemByIndex(messagesIdx));
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// The types string is handed to the library unchanged. On success messages is replaced and
        /// messagesIdx reset to 0.
        /// </summary>
        public int GetMessagesXMostRecent(int x, string types)
        {
            try
            {
                messages = organisation.get_MessagesXMostRecent(x, types);
                messagesIdx = 0;
                return messages.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Follows the same replace-and-reset rule as GetMessagesXMostRecent, returning -1 on
        /// failure.
        /// </summary>
        public int GetMessagesAfterDate(DateTime from, string types)
        {
            try
            {
                messages = organisation.get_MessagesAfterDate(from, types);
                messagesIdx = 0;
                return messages.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Both dates and the type filter are passed through to the library's date-range method.
        /// </summary>
        public int GetMessagesBetweenDates(DateTime from, DateTime to, string types)
        {
            try
            {
                messages = organisation.get_MessagesByDateRange(from, to, types);
                messagesIdx = 0;
                return messages.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Writes 16 fields, each followed by ';'. ExpiryDate, JobStartDate and LatestStatusDate
        /// appear with millisecond precision only when their year is after 2000, and are otherwise
        /// left empty.
        /// </summary>
        private string ProcessMessage(FMSExtMan8.Message msg)
        {
            StringBuilder outString = new StringBuilder();

            outString.Append(msg.VehicleID); outString.Append(';');
            outString.Append(msg.ID); outString.Append(';');
            outString.Append(msg.MessageType); outString.Append(';');

            if (msg.ExpiryDate.Year > 2000)
            {
                outString.Append(msg.ExpiryDate.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            }
            outString.Append(';');

            outString.Append(msg.Direction); outString.Append(';');
            outString.Append(msg.JobAddressLocationIDList); outString.Append(';');
            outString.Append(msg.JobNumber); outString.Append(';');
            if (msg.JobStartDate.Year > 2000)
            {
                outString.Append(msg.JobStartDate.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            }
            outString.Append(';');
            outString.Append(msg.LatestStatus); outString.Append(';');
            if (msg.LatestStatusDate.Year > 2000)
            {
                outString.Append(msg.LatestStatusDate.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            }
            outString.Append(';');
            outString.Append(msg.Urgent); outString.Append(';');
            outString.Append(msg.Subject); outString.Append(';');
            outString.Append(msg.Body); outString.Append(';');
            outString.Append(msg.Notes); outString.Append(';');
            outString.Append(msg.NotesRaw); outString.Append(';');

            return outString.ToString();

        }

        /// <summary>
        /// Finds the vehicle by its ID, not by position, and returns the library's result, or -1 if
        /// the lookup or the send throws. The transport value the library may set by reference is
        /// not used.
        /// </summary>
        public int SendFreeTextMessageToID(short id, string subject, string body, string response, bool urgent, DateTime to,
            bool notifyWhenRead, bool notifyWhenReplied, bool notifyWhenDeleted)
        {
            FMSExtMan8.CommsTransports transport = default(FMSExtMan8.CommsTransports);
            int result = -1;
            try
            {
                result = organisation.Vehicles.get_ItemByID(id).SendFreeTextMessage(subject, body, response, urgent, to, notifyWhenRead, notifyWhenReplied, notifyWhenDeleted, ref transport);
                return result;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }
        #endregion
        #region jobs
        /// <summary>
        /// Refuses vehicles whose unit cannot take jobs: it sets a fixed error text and returns -1
        /// without calling the library. All nine ref flag arguments are the same variable f, which
        /// starts as true, so every flag goes in as true. send is passed through to the library.
        /// </summary>
        public int AddJob(short id, string subject, string body, string numer, bool urgent, DateTime after, DateTime before, string addres, bool send)
        {
            bool f = true;
            FMSExtMan8.CommsTransports transport = default(FMSExtMan8.CommsTransports);

            try
            {
                FMSExtMan8.Vehicle veh = organisation.Vehicles.get_ItemByID(id);
                if (!veh.UnitCapableOfJobsAndFreeTextMessaging)
                {
                    lastError = "Samochód nie może przyjmować zleceń";
                    return -1;
                }

                int result = veh.AddJobMessage(subject, body, numer, urgent, after, before, addres, ref f, ref f, ref f,
                    ref f, ref f, ref f, ref f, ref f, ref f, send, ref transport);

                return result;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Returns 1 whenever the library call completes without throwing; msgID is passed by
        /// reference as the library requires.
        /// </summary>
        public int SendJob(short ID, int msgID)
        {
            try
            {
                organisation.Vehicles.get_ItemByID(ID).SendJobMessage(ref msgID);
                return 1;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Same cursor scheme as positions and messages, driven by eventsIndex.
        /// </summary>
        public bool IsNextEvent()
        {
            try
            {
                return eventsIndex < events.Count;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Increments before reading, so after a load the first call returns item 1.
        /// </summary>
        public string GetNextEvent()
        {
            try
            {
                eventsIndex = eventsIndex + 1;
                return ProcessEvent(events.get_ItemByIndex(eventsIndex));
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// Each event loader replaces events and resets eventsIndex to 0; on failure both keep
        /// their previous values.
        /// </summary>
        public int GetEventsXMostRecent(int X, string ids)
        {
            try
            {
                events = organisation.get_EventsXMostRecent(X, ids);
                eventsIndex = 0;
                return events.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Takes a single ID and no event-type filter, unlike the other event loaders.
        /// </summary>
        public int GetEventsByID(int ID) 
        {
            try
            {
                events = organisation.get_EventsByID(ID);
                eventsIndex = 0;
                return events.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// x, y and the ids filter are passed unchanged to the library.
        /// </summary>
        public int GetEventsByIDBetweenXY(int x, int y, string ids)
        {
            try
            {
                events = organisation.get_EventsByIDBetweenXY(x, y, ids);
                eventsIndex = 0;
                return events.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Returns the size of the new collection, or -1 with lastError set.
        /// </summary>
        public int GetEventsSinceID(int ID, string ids)
        {
            try
            {
                events = organisation.get_EventsSinceID(ID, ids);
                eventsIndex = 0;
                return events.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// The eventsIds filter is passed through unchanged together with the start date.
        /// </summary>
        public int GetEventsAfterDate(DateTime from, string eventsIds)
        {
            try
            {
                events = organisation.get_EventsAfterDate(from, eventsIds);
                eventsIndex = 0;
                return events.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Uses the library's date-range method; the returned count is what the iteration will
        /// yield.
        /// </summary>
        public int GetEventsBetweenDate(DateTime from, DateTime to, string eventIds)
        {
            try
            {
                events = organisation.get_EventsByDateRange(from, to, eventIds);
                eventsIndex = 0;
                return events.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Writes 17 fields, each followed by ';'. EventType is written through GetHashCode, which
        /// for an int-based enum is its numeric value, so the type appears as a number rather than
        /// a name.
        /// </summary>
        private string ProcessEvent(FMSExtMan8.Event evt)
        {
            StringBuilder outString = new StringBuilder();

            outString.Append(evt.VehicleID); outString.Append(';');
            outString.Append(evt.DriverID); outString.Append(';');
            outString.Append(evt.ID); outString.Append(';');
            outString.Append(evt.StartTime); outString.Append(';');
            outString.Append(evt.EndTime); outString.Append(';');
            // Changing this to EventType.ToString() would turn the field into the enum member's
            // name and alter the line format.
            outString.Append(evt.EventType.GetHashCode()); outString.Append(';');
            outString.Append(evt.DistanceKm); outString.Append(';');
            outString.Append(evt.EndGPSPositionID); outString.Append(';');
            outString.Append(evt.EndOdometerKm); outString.Append(';');
            outString.Append(evt.EventDescriptionID); outString.Append(';');
            outString.Append(evt.FuelUsedLitres); outString.Append(';');
            outString.Append(evt.Occurrances); outString.Append(';');
            outString.Append(evt.StartGPSPositionID); outString.Append(';');
            outString.Append(evt.StartOdometerKm); outString.Append(';');
            outString.Append(evt.TotalDurationSeconds); outString.Append(';');
            outString.Append(evt.Value); outString.Append(';');
            outString.Append(evt.ValueFormatted); outString.Append(';');

            return outString.ToString();
        }


        #endregion
        #region fuel transactions
        /// <summary>
        /// True until the fuel recordset reaches EOF; false when none has been loaded.
        /// </summary>
        public bool IsNextFuelTransaction()
        {
            try
            {
                return !fuelTransactions.EOF;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes every selected column, 10 in these queries, each followed by ';'. Null values
        /// leave an empty field, and DBNull is written as its empty ToString text.
        /// </summary>
        public string GetNextFuelTransaction()
        {
            StringBuilder outString;
            try
            {
                outString = new StringBuilder();
                if (!fuelTransactions.EOF)
                {
                    foreach (ADOR.Field onefield in fuelTransactions.Fields)
                    {
                        if (onefield.Value != null)
                        {
                            outString.Append(onefield.Value.ToString());
                        }
                        outString.Append(";");
                    }
                    fuelTransactions.MoveNext();
                }
                return outString.ToString();
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// x is inserted directly into the TOP clause, newest fill date first. Unlike
        /// GetMsg_AfterDate, x = 0 is not "no limit": "top 0" returns no rows.
        /// </summary>
        public int GetFuelTransactionsXMostRecent(int x)
        {
            try
            {
                if (fuelTransactions != null)
                {
                    fuelTransactions.Close();
                }
                string sps = "select top " + x + " iVehicleID, liFuelKey, dtFillDate, fFillOdo, liEngineSeconds, fLitres, fCost, sCur, fBaseCost, sBaseCur from FuelUsage order by dtFillDate desc";
                fuelTransactions = organisation.ExecuteSQLQuery(ref sps);
                if (fuelTransactions.RecordCount > 0)
                {
                    fuelTransactions.MoveFirst();
                }
                return fuelTransactions.RecordCount;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Both bounds are inclusive. The query has no ORDER BY, so rows come back in whatever
        /// order the server returns them.
        /// </summary>
        public int GetFuelTransactionsByIDBetweenXY(int x, int y) 
        {
            try
            {
                if (fuelTransactions != null)
                {
                    fuelTransactions.Close();
                }
                string sps = "select iVehicleID, liFuelKey, dtFillDate, fFillOdo, liEngineSeconds, fLitres, fCost, sCur, fBaseCost, sBaseCur from FuelUsage where liFuelKey >= "
                    + x.ToString() + " and liFuelKey <= " + y.ToString();
                fuelTransactions = organisation.ExecuteSQLQuery(ref sps);
                if (fuelTransactions.RecordCount > 0)
                {
                    fuelTransactions.MoveFirst();
                }
                return fuelTransactions.RecordCount;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// The bound is inclusive, so passing the last key already read returns that record again.
        /// </summary>
        public int GetFuelTransactionsSinceID(int id)
        {
            try
            {
                if (fuelTransactions != null)
                {
                    fuelTransactions.Close();
                }
                string sps = "select iVehicleID, liFuelKey, dtFillDate, fFillOdo, liEngineSeconds, fLitres, fCost, sCur, fBaseCost, sBaseCur from FuelUsage where liFuelKey >= " + id.ToString();
                fuelTransactions = organisation.ExecuteSQLQuery(ref sps);
                if (fuelTransactions.RecordCount > 0)
                {
                    fuelTransactions.MoveFirst();
                }
                return fuelTransactions.RecordCount;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        #endregion
        #region Driver Activity

        /// <summary>
        /// Filled eagerly by GetDriverActivityByID with finished lines. The index starts at -1 so
        /// that the first read is entry 0.
        /// </summary>
        private System.Collections.ArrayList driverActivity = new System.Collections.ArrayList();
        private int driverActivityIndex = -1;

        /// <summary>
        /// True while at least one entry lies beyond the last one returned.
        /// </summary>
        public bool IsNextDriverActivity()
        {
            try
            {
                return driverActivityIndex + 1 < driverActivity.Count;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reading past the end throws ArgumentOutOfRangeException, which is caught into lastError
        /// and yields an empty string.
        /// </summary>
        public string GetNextDriverActivity()
        {
            try
            {
                driverActivityIndex = driverActivityIndex + 1;
                return driverActivity[driverActivityIndex].ToString();
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// Turns each sub-trip row into up to three activity lines and stores them all before
        /// returning their count. The list is cleared first, so an exception partway through leaves
        /// only the lines added before it, while the method returns -1.
        /// </summary>
        public int GetDriverActivityByID(int startID, int startSeq, int recordCount, DateTime startDT)
        {
            string sql;

            try
            {
                driverActivity.Clear();
                driverActivityIndex = -1;

                sql = "select ";
                if (recordCount > 0)
                {
                    sql = sql + "top " + recordCount.ToString();
                }

                // Each row is one sub-trip. It carries the halt time of the previous sub-trip
                // (iSeq - 1) and the departure of the next one (iSeq + 1) in the same trip, plus
                // the trip's start and end and the start and stop coordinates. The condition
                // t.iVehicleID > 0 also drops sub-trips with no matching trip, because the left
                // join leaves NULL there and NULL fails the comparison.
                sql = sql +
                    " st.liTripID, st.iSeq, t.iVehicleID, t.iDriverID," +
                    " (select stp.dtHalt from SubTripData stp " +
                        " where (stp.liTripID = st.liTripID) and (stp.iSeq = (st.iSeq - 1)) ) as dtPrevHalt," +
                    " (select stp.dtDepart from SubTripData stp " +
                        " where (stp.liTripID = st.liTripID) and (stp.iSeq = (st.iSeq + 1)) ) as dtNextDepart," +
                    " t.dtTripStart, st.dtDepart, st.dtHalt, t.dtTripEnd, st.fTripDistance, st.ucMaxSpeed, st.liMaxRPM, st.fLitres, " +
                    " st.fOdometer, " +
                    " p1.fLongitude as StartLON, p1.fLatitude as StartLAT, " +
                    " p2.fLongitude as StopLON, p2.fLatitude as StopLAT " +
                    " from SubTripData st" +
                    " left outer join TripData t on (t.liTripID = st.liTripID)" +
                    " left outer join GPSData p1 on (p1.liGPSID = st.liStartGPSID)" +
                    " left outer join GPSData p2 on (p2.liGPSID = st.liEndGPSID)" +
                    " where (t.iVehicleID > 0)";
                // Resumes from a position. With startID 100 and startSeq 3, it returns trip 100
                // from sequence 3 onward, then every later trip. The sequence bound is inclusive,
                // so the starting sub-trip itself is returned again.
                if (startID > 0)
                {
                    sql = sql +
                        " and ((st.liTripID > " + startID.ToString() + ")" +
                        " or ((st.liTripID = " + startID.ToString() + ") and (st.iSeq >= " + startSeq.ToString() + ")))";
                }
                // Filters on departure time, falling back to trip start when departure is NULL.
                // Style 20 matches the seconds-precision text built here.
                if (startDT.Year > 2000)
                {
                    sql = sql +
                        " and (coalesce(st.dtDepart,t.dtTripStart) >= convert(datetime, '" + startDT.ToString("yyyy-MM-dd HH:mm:ss") + "', 20))";
                }
                // Orders by column positions 1 and 2, which are liTripID and iSeq, so the output
                // runs trip by trip and sub-trip by sub-trip.
                sql = sql +
                    " order by 1, 2";

                ADOR.Recordset tripRow = organisation.ExecuteSQLQuery(ref sql);

                if (tripRow.RecordCount > 0)
                {
                    tripRow.MoveFirst();
                }

                while (!tripRow.EOF)
                {
                    // The date fields are cast to DateTime below only in the branches that need
                    // them. A DBNull reaching one of those casts throws an InvalidCastException,
                    // which is caught for the whole call.
                    object tripStart = tripRow.Fields["dtTripStart"].Value;
                    object dtPrevHalt = tripRow.Fields["dtPrevHalt"].Value;
                    object dtDepart = tripRow.Fields["dtDepart"].Value;
                    object dtHalt = tripRow.Fields["dtHalt"].Value;
                    object dtNextDepart = tripRow.Fields["dtNextDepart"].Value;
                    object dtTripEnd = tripRow.Fields["dtTripEnd"].Value;
                    object MaxSpeed = tripRow.Fields["ucMaxSpeed"].Value;
                    object MaxRPM = tripRow.Fields["liMaxRPM"].Value;
                    object distance = tripRow.Fields["fTripDistance"].Value;

                    // A sub-trip with no departure becomes a single PRACA line covering the whole
                    // trip, from trip start to trip end (step a).
                    if (dtDepart == System.DBNull.Value)
                    {
                        driverActivity.Add(ProcessDriverActivity(tripRow.Fields, (DateTime)tripStart, (DateTime)dtTripEnd, "PRACA", 'a'));
                    }
                    else
                    {
                        // The time before departure starts at the previous sub-trip's halt when
                        // there is one (step b). Otherwise it starts at the trip start, but only
                        // if that is earlier. For example, trip start 08:00 and departure 08:10
                        // give a step c line for 08:00–08:10.
                        if (dtPrevHalt != System.DBNull.Value)
                        {
                            driverActivity.Add(ProcessDriverActivity(tripRow.Fields, (DateTime)dtPrevHalt, (DateTime)dtDepart, "PRACA", 'b'));
                        }
                        else if ((DateTime)tripStart < (DateTime)dtDepart)
                        {
                            driverActivity.Add(ProcessDriverActivity(tripRow.Fields, (DateTime)tripStart, (DateTime)dtDepart, "PRACA", 'c'));
                        }

                        // The movement itself is recorded only when departure is before halt. It
                        // is JAZDA when the distance is positive and PRACA otherwise (step e). The
                        // unboxing cast to float requires fTripDistance to arrive as a
                        // single-precision value.
                        if ((DateTime)dtDepart < (DateTime)dtHalt)
                        {
                            if ((float)distance > 0)
                            {
                                driverActivity.Add(ProcessDriverActivity(tripRow.Fields, (DateTime)dtDepart, (DateTime)dtHalt, "JAZDA", 'd'));
                            }
                            else
                            {
                                driverActivity.Add(ProcessDriverActivity(tripRow.Fields, (DateTime)dtDepart, (DateTime)dtHalt, "PRACA", 'e'));
                            }
                        }
                        // Only the last sub-trip of a trip, which has no following departure, can
                        // add the tail from its halt to the trip end, and only if that tail has
                        // positive length (step f).
                        if ((dtNextDepart == System.DBNull.Value) && ((DateTime)dtHalt < (DateTime)dtTripEnd))
                        {
                            driverActivity.Add(ProcessDriverActivity(tripRow.Fields, (DateTime)dtHalt, (DateTime)dtTripEnd, "PRACA", 'f'));
                        }
                    }

                    tripRow.MoveNext();
                }
                // This is the number of lines produced, which can be more or fewer than the number
                // of rows read.
                return driverActivity.Count;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// The line holds vehicle, driver and trip, then the step letter joined to the sequence
        /// ('d' with iSeq 4 gives "d4"), the activity label, start and stop to the second, and nine
        /// row columns. Inside this method, the parameter named driverActivity hides the list field
        /// of the same name.
        /// </summary>
        private string ProcessDriverActivity(ADOR.Fields list, DateTime dtStart, DateTime dtStop, string driverActivity, char step)
        {
            StringBuilder outString = new StringBuilder();

            outString.Append(list["iVehicleID"].Value.ToString()); outString.Append(';');
            outString.Append(list["iDriverID"].Value.ToString()); outString.Append(';');
            outString.Append(list["liTripID"].Value.ToString()); outString.Append(';');
            outString.Append(step.ToString() + list["iSeq"].Value.ToString());
            outString.Append(';');
            outString.Append(driverActivity);
            outString.Append(';');
            outString.Append(dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
            outString.Append(';');
            outString.Append(dtStop.ToString("yyyy-MM-dd HH:mm:ss"));
            outString.Append(';');

            // Each optional column keeps its ';' even when its value is null, so positions stay
            // fixed. DBNull values are written as empty text.
            if (list["fTripDistance"].Value != null)
            {
                outString.Append(list["fTripDistance"].Value.ToString());
            }
            outString.Append(';');
            if (list["ucMaxSpeed"].Value != null)
            {
                outString.Append(list["ucMaxSpeed"].Value.ToString());
            }
            outString.Append(';');
            if (list["liMaxRPM"].Value != null)
            {
                outString.Append(list["liMaxRPM"].Value.ToString());
            }
            outString.Append(';');
            if (list["fLitres"].Value != null)
            {
                outString.Append(list["fLitres"].Value.ToString());
            }
            outString.Append(';');

            if (list["fOdometer"].Value != null)
            {
                outString.Append(list["fOdometer"].Value.ToString());
            }
            outString.Append(';');

            if (list["StartLON"].Value != null)
            {
                outString.Append(list["StartLON"].Value.ToString());
            }
            outString.Append(';');
            if (list["StartLAT"].Value != null)
            {
                outString.Append(list["StartLAT"].Value.ToString());
            }
            outString.Append(';');

            if (list["StopLON"].Value != null)
            {
                outString.Append(list["StopLON"].Value.ToString());
            }
            outString.Append(';');
            if (list["StopLAT"].Value != null)
            {
                outString.Append(list["StopLAT"].Value.ToString());
            }
            outString.Append(';');

            return outString.ToString();
        }

        #endregion

        #region Driver / Vehicle eventy
        
        /// <summary>
        /// The cursors start at -1, and every loader sets them to 0. Before any load, the IsNext
        /// methods fail on the null collection and answer false.
        /// </summary>
        private int gpsIndex = -1;
        private int messagesIdx = -1;
        private int eventsIndex = -1;
        #endregion

        #region FMTerminalData
        /// <summary>
        /// Which end to check depends on the direction: EOF when walking forward, BOF when walking
        /// backward from the last row.
        /// </summary>
        public bool IsNextFMTerminalData()
        {
            try
            {
                if (FMTerminalData_ASC)
                {
                    return !FMTerminalData.EOF;
                }
                else
                {
                    return !FMTerminalData.BOF;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the current row with every field followed by ';', then steps forward or backward
        /// to match the load direction. Once past the end, it returns an empty string.
        /// </summary>
        public string GetNextFMTerminalData()
        {
            StringBuilder outString;
            try
            {
                outString = new StringBuilder();
                if (FMTerminalData_ASC ?
                    !FMTerminalData.EOF : !FMTerminalData.BOF)
                {

                    foreach (ADOR.Field field in FMTerminalData.Fields)
                    {
                        if (field.Value != null)
                        {
                            outString.Append(field.Value.ToString());
                        }
                        outString.Append(";");
                    }
                    if (FMTerminalData_ASC)
                    {
                        FMTerminalData.MoveNext();
                    }
                    else
                    {
                        FMTerminalData.MovePrevious();
                    }

                }
                return outString.ToString();
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds, logs and runs the terminal-data query. `step` records how far the method got, so
        /// an error such as "(5) …" in lastError means the failure came while logging or executing
        /// the SQL. The sort direction is read from FMTerminalData_ASC, so callers must set it
        /// first, as the three public loaders do.
        /// </summary>
        private int GetFMTerminalData_SQL(int top, int x, int y, DateTime dtStart)
        {
            string step = "1";
            string sql;
            string dtStartCondition;
            string descend;
            System.IO.StreamWriter sr;

            try
            {
                if (FMTerminalData != null)
                {
                    FMTerminalData.Close();
                }

                step = "2";
                dtStartCondition = "";
                // A dtStart with year 2000 or earlier adds no date filter. Otherwise rows are kept
                // whose own end time, or the paired row's end time when the own one is NULL, is
                // not before dtStart.
                if (dtStart.Year > 2000)
                {
                    step = "3";
                    dtStartCondition = string.Format(" and (coalesce(f.dtEnd, n.dtEnd) >= convert(datetime, '{0}', 20))", dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                step = "4";
                // Each row f with one of the listed menu IDs is paired with an optional row n that
                // follows it in block sequence for the same vehicle and has one of the second
                // list's menu IDs. Ilosc and Jm come from f only for the first group of codes.
                // Kwota and Waluta come from f for IO01D/PO01D and from n otherwise. Opis is taken
                // from n, from f, or left empty depending on f's code. The lower key bound x
                // always applies, while y ≤ 0 drops the upper bound.
                sql = "select" +
                    (top > 0 ? " top " + top.ToString() : "") +
                    " coalesce(f.sMenuID, '') as Macro, coalesce(n.sMenuID, '') as MacroExt," +
                    " f.iVehicleID as VehID, f.iDriverID as DrvID, f.liBlockSeq as Seq, f.liEventKey as RecID, f.dtEnd as dtStart, n.dtEnd as dtEnd," +
                    " f.fEndOdo as OdoStart, n.fEndOdo as OdoEnd, f.ucValueType as vt1, n.ucValueType as vt2," +
                    " coalesce(case when coalesce(f.sMenuID, '') in ('FAMNT', 'G002T', 'G003T', 'F230D', 'F330T') then f.sValue else '' end, '') as Ilosc," +
                    " coalesce(case when coalesce(f.sMenuID, '') in ('FAMNT', 'G002T', 'G003T', 'F230D', 'F330T') then f.sMenuItemCode else '' end, '') as Jm," +
                    " coalesce(case when coalesce(f.sMenuID, '') in ('IO01D', 'PO01D') then f.lfValue else n.lfValue end, 0.0) as Kwota," +
                    " coalesce(case when coalesce(f.sMenuID, '') in ('IO01D', 'PO01D') then f.sMenuItemCode else n.sMenuItemCode end, '') as Waluta," +
                    " coalesce(case when coalesce(f.sMenuID, '') in ('IO01D', 'PO01D') then n.sValue " +
                      "              when coalesce(f.sMenuID, '') in ('F110D', 'F120D') then f.sValue else '' end, '') as Opis" +
                    " from dbo.FMTerminalData f" +

                    " left outer join dbo.FMTerminalData n on ((n.liBlockSeq = (f.liBlockSeq + 1)) and (n.iVehicleID = f.iVehicleID)" +
                        " and (n.sMenuID in ('FCOST', 'G001D', 'IO02D', 'PO02D')))" +
                    " where" +
                    " (f.liEventKey >= " + x.ToString() + ") and" +
                    (y > 0 ? " (f.liEventKey <= " + y.ToString() + ") and" : "") +

                    " (f.sMenuID in ('FAMNT', 'G003T', 'G002T', 'IO01D', 'PO01D', 'COSCD', 'F210D', 'F220D', 'F230D', 'F310D', 'F320D', 'F330T', 'F110D', 'F120D'))" +

                    dtStartCondition +
                    " order by f.liEventKey " + (FMTerminalData_ASC ? "asc" : "desc");


                // Unlike the messages log, this logging creates debug_path when it does not exist.
                step = "5";
                if (debug_path != "")
                {
                    if (!System.IO.Directory.Exists(debug_path))
                    {
                        System.IO.Directory.CreateDirectory(debug_path);
                    }

                    sr = new System.IO.StreamWriter(debug_path + @"FMTerminalData_sql.txt", true);
                    sr.Write(System.Environment.NewLine + System.Environment.NewLine + sql);
                    sr.Close();
                }

                FMTerminalData = organisation.ExecuteSQLQuery(ref sql);

                step = "6";
                // In descending mode, TOP picks the most recent keys, and the cursor is then moved
                // to the last of them and walked backward. With top 3 over keys 1..10, the query
                // returns 10, 9, 8; iteration starts at 8 and yields 8, 9, 10, so rows still come
                // out in ascending order. In ascending mode, the fresh recordset already sits on
                // its first row.
                if ((FMTerminalData.RecordCount > 0) && (!FMTerminalData_ASC))
                {
                    FMTerminalData.MoveLast();
                }

                step = "7";
                return FMTerminalData.RecordCount;
            }
            catch (Exception ex)
            {
                lastError = "(" + step + ") " + ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Loads the cnt most recent records with no key range (x = 0 means every key ≥ 0), in
        /// descending mode so they are delivered oldest first. A cnt of 0 or less applies no limit.
        /// </summary>
        public int GetFMTerminalDataXMostRecent(int cnt, DateTime dtStart)
        {
            FMTerminalData_ASC = false;
            return GetFMTerminalData_SQL(cnt, 0, 0, dtStart);
        }

        /// <summary>
        /// Ascending, unlimited and inclusive on both ends. A y of 0 or less removes the upper
        /// bound.
        /// </summary>
        public int GetFMTerminalDataByIDBetweenXY(int x, int y, DateTime dtStart)
        {
            FMTerminalData_ASC = true;
            return GetFMTerminalData_SQL(0, x, y, dtStart);
        }

        /// <summary>
        /// Ascending from id inclusive, with at most cnt rows when cnt is positive. The record with
        /// key id is therefore returned again if it was the last one read.
        /// </summary>
        public int GetFMTerminalDataSinceID(int id, int cnt, DateTime dtStart)
        {
            FMTerminalData_ASC = true;
            return GetFMTerminalData_SQL(cnt, id, 0, dtStart);
        }
        #endregion
    }
}
