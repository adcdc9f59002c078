/*
 * Wraps one SQL Server connection and runs the queries the app needs against its system and
 * terminal tables. Each query method follows the same pattern. It notes whether a connection was
 * already open, opens one from Ini.connectionString if not, runs its command, and in finally
 * closes only a connection it opened itself. A caller that calls Connect first can therefore run
 * several methods on one connection. Failures never escape: methods return false, 0 or null and
 * leave the exception message in errorText, which each call clears on entry. GetLastPosId and
 * UpdateLastPosId read and write the same LOGINKEY column as a stored position counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Xml;

using Microsoft.Win32;

namespace Mellaro
{
    //---------------------------------------------
    public class Database
    {
        /// <summary>
        /// Message of the most recent failure; every public method resets it to empty on entry, so
        /// it only ever describes the last call.
        /// </summary>
        public string errorText;
        /// <summary>
        /// Shared connection; null means not connected, and the query methods use that to decide
        /// whether they own the connection for the current call.
        /// </summary>
        private DbConnection db = null;
        public string iniFile = string.Empty;

        //---------------------------------------------
        public bool Connect(string connectionString)
        {
            errorText = string.Empty;

            try
            {
                // The connection string comes from the caller; an empty or malformed string makes
                // the constructor or Open throw, and the message lands in errorText.
                db = new SqlConnection(connectionString);
                db.Open();
                return true;
            }
            catch (Exception ex)
            {
                errorText = ex.Message;
                return false;
            }
        }
        //-------------------------------------------------------
        public bool Connect()
        {
            // Uses the string loaded by Ini.ReadIni, so ReadIni must have run first; until then
            // the string is empty and the connect fails.
            return (Connect(Ini.connectionString));
        }
        //---------------------------------------------
        public bool Disconnect()
        {
            errorText = string.Empty;

            // Having nothing to close counts as success, so calling Disconnect twice is harmless.
            if (db == null) return true;
            
            try
            {
                db.Close();
                // Clearing db lets the next query method see no connection and open its own.
                db = null;
                return true;
            }
            catch (Exception ex)
            {
                errorText = ex.Message;
                return false;
            }
        }
        //-------------------------------------------------------
        public bool SaveData(int idSys, string data, out long lastId)
        {
            errorText = string.Empty;

            lastId = 0;

            // Records whether the caller already holds a connection; only when it did not does
            // finally disconnect again, leaving a caller's own connection open.
            bool existConnect = (db != null);

            try
            {
                if (!existConnect) 
                    Connect(Ini.connectionString);
                
                // Guard for db still being null after the connect attempt; errorText then holds
                // the message Connect stored.
                if (db == null) return false;

                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, DTDs or external entities referenced by the input are not
                // fetched while parsing.
                xmlDocument.XmlResolver = null;
                // Parsing only checks that data is well-formed XML: malformed input throws here,
                // before any command or transaction exists, and the parsed document is not used
                // afterwards.
                xmlDocument.LoadXml(data);

                DbCommand cmd = db.CreateCommand();
                // The procedure call runs inside a transaction that is committed only after its
                // result row has been read.
                DbTransaction trans = db.BeginTransaction();

                cmd.Transaction = trans;

                cmd.CommandType = CommandType.Text;
                // For idSys 7 this yields exec followed by the procedure name from Ini.spMellaro,
                // then 7, @data; the id is embedded as text, while the XML travels as a parameter.
                cmd.CommandText = string.Format("exec {0} {1}, @data", Ini.spMellaro, idSys.ToString());

                DbParameter pr = cmd.CreateParameter();
                // Typed as Xml so the server receives the payload as an xml value, not plain text.
                pr.DbType = DbType.Xml;
                pr.ParameterName = "data";
                pr.Value = data;
                cmd.Parameters.Add(pr);

                using (DbDataReader dr = cmd.ExecuteReader())
                {
                    lastId = 0;

                    // lastId comes from the first column of the first row returned; no row or a
                    // NULL leaves it 0, and a non-numeric value throws into the catch.
                    if (dr.Read())
                        if (!dr.IsDBNull(0))
                            lastId = Int64.Parse(dr.GetValue(0).ToString());

                    dr.Close();
                }

                // Commit comes after the reader has been closed, because the connection cannot run
                // another command while a reader is still open on it.
                trans.Commit();

                cmd.Transaction = null;

                trans.Dispose();
                cmd.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                errorText = ex.Message;
                return false;
            }
            finally
            {
                // Disconnect clears errorText, so the message is saved and put back after cleanup.
                string errorTextTmp = errorText;
                if (!existConnect) Disconnect();
                errorText = errorTextTmp;
            }
        }
        //---------------------------------------------
        public int GetTaborCount(int idSys)
        {
            errorText = string.Empty;

            // The result is 0 both for a real count of zero and for any failure; only errorText
            // tells the two apart.
            int ret = 0;
            bool existConnect = (db != null);

            try
            {
                if (!existConnect) 
                    Connect(Ini.connectionString);
                
                if (db == null) return 0;

                DbCommand cmd = db.CreateCommand();

                cmd.CommandType = CommandType.Text;
                // Counts SFM_TERM rows of the given system whose WYLACZ is 0 or NULL; with(nolock)
                // reads without waiting for locks, so rows not yet committed may be counted.
                cmd.CommandText = " select count(ID_SFM_TERM) " +
                                    " from SFM_TERM with(nolock) " +
                                    " where (ID_SFM_SYSTEM = " + idSys.ToString() + ") and " +
                                          " (isnull(WYLACZ, 0) = 0) ";

                using (DbDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        int val;
                        // A value that does not parse as Int32 leaves the result at 0.
                        if (Int32.TryParse(dr.GetValue(0).ToString(), out val))
                        {
                            // Returning inside the using block still disposes the reader; the
                            // Close and Dispose below run only when no number was read.
                            return (ret = val);
                        }
                    }

                    dr.Close();
                    dr.Dispose();
                }

                cmd.Dispose();

                return ret;
            }
            catch (Exception ex)
            {
                errorText = ex.Message;
                return 0;
            }
            finally
            {
                string errorTextTmp = errorText;
                if (!existConnect) Disconnect();
                errorText = errorTextTmp;
            }
        }
        //---------------------------------------------
        public long GetLastPosId(int idSys)
        {
            errorText = string.Empty;

            bool existConnect = (db != null);

            try
            {
                if (!existConnect) 
                    Connect(Ini.connectionString);
                
                if (db == null) return 0;

                long ret = 0;

                DbCommand cmd = db.CreateCommand();

                cmd.CommandType = CommandType.Text;
                // LOGINKEY is read as a number; NULL, empty or non-numeric content yields 0, and
                // so does a missing system row.
                cmd.CommandText = " select LOGINKEY " +
                                    " from SFM_SYSTEM with(nolock) " +
                                    " where ID_SFM_SYSTEM = " + idSys.ToString() + "";

                using (DbDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        long val;
                        if (Int64.TryParse(dr.GetValue(0).ToString(), out val))
                        {
                            return (ret = val);
                        }
                    }

                    dr.Close();
                }

                cmd.Dispose();

                return ret;
            }
            catch (Exception ex)
            {
                errorText = ex.Message;
                return 0;
            }
            finally
            {
                string errorTextTmp = errorText;
                if (!existConnect) Disconnect();
                errorText = errorTextTmp;
            }
        }
        //---------------------------------------------
        public bool UpdateLastPosId(long lastPosId, int id)
        {
            errorText = string.Empty;

            List<string> data = new List<string>();

            bool existConnect = (db != null);

            try
            {
                if (!existConnect) 
                    Connect(Ini.connectionString);
                
                if (db == null) return false;

                DbCommand cmd = db.CreateCommand();

                cmd.CommandType = CommandType.Text;
                // Writes the counter as a quoted string into the same column that GetLastPosId
                // parses back to a long; an unknown id updates no rows and still returns true.
                cmd.CommandText = " update SFM_SYSTEM " +
                                    " set LOGINKEY = '" + lastPosId.ToString() + "'"
                                    + " where ID_SFM_SYSTEM = " + id.ToString();

                cmd.ExecuteNonQuery();

                cmd.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                errorText = ex.Message;
                return false;
            }
            finally
            {
                string errorTextTmp = errorText;
                if (!existConnect) Disconnect();
                errorText = errorTextTmp;
            }
        }
        //---------------------------------------------
        public LoginParams GetParams()
        {
            errorText = string.Empty;

            LoginParams ret = new LoginParams();

            bool existConnect = (db != null);

            try
            {
                if (!existConnect) 
                    Connect(Ini.connectionString);
                
                if (db == null) return null;

                DbCommand cmd = db.CreateCommand();

                cmd.CommandType = CommandType.Text;
                // Picks the highest ID_SFM_SYSTEM among rows with KOD 'MEC' whose WYLACZ is 0 or
                // NULL, so with two such rows the larger id wins.
                cmd.CommandText = " select top 1 ID_SFM_SYSTEM, LOGIN, HASLO, CUSTOMER "
                                    + " from SFM_SYSTEM with(nolock) "
                                    + " where (KOD ='MEC') and (coalesce(WYLACZ, 0) = 0) "
                                    + " order by ID_SFM_SYSTEM desc " ;

                using (DbDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // Columns map by position: ID_SFM_SYSTEM to id, LOGIN to user, HASLO to
                        // pass, CUSTOMER to companyId.
                        ret.id = Int32.Parse(dr.GetValue(0).ToString());
                        ret.user = dr.GetValue(1).ToString();
                        ret.pass = dr.GetValue(2).ToString();
                        ret.companyId = dr.GetValue(3).ToString();
                    }
                    else
                    {
                        // No matching row yields null with a fixed message instead of an
                        // exception.
                        errorText = "nie znaleziono systemu o kodzie 'MEC' na liście systemów SFM";
                        ret = null;
                    }

                    dr.Close();
                }

                cmd.Dispose();

                return ret;
            }
            catch (Exception ex)
            {
                errorText = ex.Message;
                return null;
            }
            finally
            {
                string errorTextTmp = errorText;
                if (!existConnect) Disconnect();
                errorText = errorTextTmp;
            }
        }
    }
}
