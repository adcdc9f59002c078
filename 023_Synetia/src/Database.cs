/*
 * Wraps one SQL Server connection and runs the program's database work through it: it reads the
 * login parameters of the system coded NOV, reads the server time and the asset list, stores
 * packets through stored procedures named in Ini, and updates the archive start date. Each data
 * method follows the same steps. It clears errorText, opens a connection from Ini.connectionString
 * only when none is held, and runs one command. In finally, it closes the connection it opened and
 * keeps the error text. A caller can share one connection across several calls by calling Connect
 * first and Disconnect last. Exceptions are caught and reported as false or null, with the message
 * left in errorText.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Xml;
using System.Collections.Generic;

namespace Synetia
{
    public class Database
    {
        /// <summary>
        /// The open connection, or null. When it is non-null on entry, a data method reuses it and
        /// leaves it open.
        /// </summary>
        private DbConnection db = null;
        /// <summary>
        /// Cleared at the start of every public method and set to the exception message when a call
        /// fails. GetParams can also set its own lookup message. It is only meaningful right after
        /// a call that returned false or null.
        /// </summary>
        public string errorText;
        public string iniFile = "";

        /// <summary>
        /// Creates and opens a SqlConnection from the given string. On failure it returns false and
        /// puts the exception text in errorText.
        /// </summary>
        public bool Connect(string connectionString)
        {
            errorText = "";
            try
            {
                db = new SqlConnection(connectionString);
                db.Open();
                return true;
            }
            catch (Exception exc)
            {
                errorText = exc.Message;
                return false;
            }
        }

        public bool Connect() { return Connect(Ini.connectionString); }
        /// <summary>
        /// Closes and drops the held connection, and succeeds at once when none is held. It clears
        /// errorText, which is why the data methods save that text before calling it and restore it
        /// afterwards.
        /// </summary>
        public bool Disconnect() 
        {
            errorText = "";
            if (db == null) return true;
            try
            {
                db.Close();
                db = null;
                return true;
            }
            catch (Exception exc)
            {
                errorText = exc.Message;
                return false;
            }
        }

        /// <summary>
        /// zapis pakietu danych w post przysłanego z telefonu na dysk
        /// </summary>
        /// <param name="id">id_sfm_system</param>
        /// <param name="data">dane w pakiecie post</param>
        /// <param name="lastDate">data ostatniego zapisanego pomiaru zwrócona przez procedurę</param>
        /// <returns>TRUE/FALSE</returns>
        public bool SaveData(int id, String data, out DateTime lastDate)
        {
            errorText = "";
            lastDate = DateTime.MinValue;
            DbTransaction transaction = null;
            // True when a connection is already held, not when one must be opened. In that case
            // this method neither opens nor closes the connection, and the caller keeps ownership
            // of it.
            bool connectNeeded = (db != null);
            
            try
            {
                if (!connectNeeded)
                    Connect(Ini.connectionString);
                if (db == null) return false;

                XmlDocument doc = new XmlDocument();
                // Parsing the packet first makes a packet that is not well-formed XML fail here,
                // before any transaction is begun. The parsed document is not used further.
                doc.LoadXml(data);

                DbCommand cmd = db.CreateCommand();
                transaction = db.BeginTransaction();
                cmd.Transaction = transaction;
                cmd.CommandType = CommandType.Text;
                // The procedure name comes from Ini and is joined into the text unquoted, while
                // the system id and the packet itself go through the id and data parameters.
                cmd.CommandText = "exec " + Ini.spSynetia + " @id, @data";
                DbParameter par = cmd.CreateParameter();
                par.DbType = DbType.Int32;
                par.ParameterName = "id";
                par.Value = id;
                cmd.Parameters.Add(par);
                par = cmd.CreateParameter();
                // No DbType is set, so the provider types this parameter from the string value.
                par.ParameterName = "data";
                par.Value = data;
                cmd.Parameters.Add(par);
                // The procedure returns the date of the last measure stored; it stays MinValue
                // when the procedure returns no row or a NULL.
                using (DbDataReader r = cmd.ExecuteReader())
                {
                    if (r.Read() && !r.IsDBNull(0))
                        lastDate = r.GetDateTime(0);
                    r.Close();
                }
                // The caller's transaction must be committed before the command is disposed; if
                // the procedure fails, the catch rolls it back.
                transaction.Commit();
                cmd.Transaction = null;
                transaction.Dispose();
                cmd.Dispose();

                return true;
            }
            catch(Exception exc)
            {
                errorText = exc.Message;
                // A committed or rolled-back SqlTransaction has no Connection, so only a
                // transaction still pending is rolled back.
                if (transaction != null && transaction.Connection != null)
                    transaction.Rollback();
                return false;
            }
            finally
            {
                // Disconnect clears errorText, so the message is set aside and put back. A
                // connection opened by this call is closed here on success and failure alike.
                string s = errorText;
                if (!connectNeeded)
                    Disconnect();
                errorText = s;
            }
        }

        /// <summary>
        /// Returns the first column of every row from the assets procedure for the system id, an empty array when
        /// there are no rows, or null on failure.
        /// </summary>
        public string[] GetAssets(int id)
        {
            errorText = "";
            List<string> assets = new List<string>();
            bool connectNeeded = (db != null);
            try
            {
                if (!connectNeeded)
                    Connect(Ini.connectionString);
                if (db == null)
                    return null;

                DbCommand cmd = db.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "exec " + Ini.spAssets + " @id";
                DbParameter par = cmd.CreateParameter();
                par.DbType = DbType.Int32;
                par.ParameterName = "id";
                par.Value = id;
                cmd.Parameters.Add(par);
                DbDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    // GetString throws on a NULL or non-string first column, which makes the whole
                    // call return null rather than skip the row.
                    assets.Add(r.GetString(0));
                }
                r.Close();
                r.Dispose();
                cmd.Dispose();

                return assets.ToArray();
            }
            catch (Exception exc)
            {
                errorText = exc.Message;
                return null;
            }
            finally
            {
                string s = errorText;
                if (!connectNeeded)
                    Disconnect();
                errorText = s;
            }
        }

        /// <summary>
        /// pobranie daty i czasu z serwera bazy danych
        /// </summary>
        /// <returns>data i czas serwera lub null</returns>
        public DateTime? GetDateTime()
        {
            errorText = "";
            bool connectNeeded = (db != null);

            try
            {
                if (!connectNeeded)
                    Connect(Ini.connectionString);
                if (db == null) return null;

                DbCommand cmd = db.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "exec " + Ini.spDateTime;
                // If the procedure returns no row or a NULL, this cast throws, so the method
                // returns null with the exception text in errorText.
                DateTime dt = (DateTime)cmd.ExecuteScalar();
                cmd.Dispose();

                return dt;
            }
            catch (Exception exc)
            {
                errorText = exc.Message;
                return null;
            }
            finally
            {
                string s = errorText;
                if (!connectNeeded)
                    Disconnect();
                errorText = s;
            }
        }

        /// <summary>
        /// update current archive date
        /// </summary>
        /// <param name="dt">date and time</param>
        /// <param name="id">id_sfm_system</param>
        /// <returns>TRUE/FALSE</returns>
        public bool UpdateDateTime(DateTime dt, int id)
        {
            errorText = "";
            bool connectNeeded = (db != null);
            try
            {
                if (!connectNeeded)
                    Connect(Ini.connectionString);
                if (db == null) return false;

                DbCommand cmd = db.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "update sfm_system set startarch = @startarch where id_sfm_system = @id ";
                DbParameter par = cmd.CreateParameter();
                par.DbType = DbType.DateTime;
                par.ParameterName = "startarch";
                par.Value = dt;
                cmd.Parameters.Add(par);
                par = cmd.CreateParameter();
                par.DbType = DbType.Int32;
                par.ParameterName = "id";
                par.Value = id;
                cmd.Parameters.Add(par);
                // The count of updated rows is not checked, so an id that matches no row still
                // returns true.
                cmd.ExecuteNonQuery();
                cmd.Dispose();

                return true;
            }
            catch (Exception exc)
            {
                errorText = exc.Message;
                return false;
            }
            finally
            {
                string s = errorText;
                if (!connectNeeded)
                    Disconnect();
                errorText = s;
            }
        }

        /// <summary>
        /// pobranie parametrów logowania
        /// </summary>
        /// <returns>dane logowania</returns>
        public LoginParams GetParams()
        {
            errorText = "";
            LoginParams par = new LoginParams();
            bool connectNeeded = (db != null);
            try
            {
                if (!connectNeeded)
                    Connect(Ini.connectionString);
                if (db == null) return null;
                
                DbCommand cmd = db.CreateCommand();
                cmd.CommandType = CommandType.Text;

                // Only the first row with code NOV is read, under nolock. Its id, login, password
                // and startarch become the login parameters.
                cmd.CommandText = "select top 1 id_sfm_system, login, haslo, startarch from sfm_system with(nolock) "
                                    + "where kod ='NOV'";

                using (DbDataReader r = cmd.ExecuteReader())
                {
                    if (r.Read())
                    {
                        // A NULL in any of these four columns makes its typed getter throw, and
                        // the method then returns null.
                        par.id = r.GetInt32(0);
                        par.user = r.GetString(1);
                        par.pass = r.GetString(2);
                        par.lastDate = r.GetDateTime(3);
                        // startarch is raised to the fixed floor parsed here. An earlier stored
                        // value becomes the floor, and a later one is kept as read.
                        if (par.lastDate < DateTime.ParseExact("2013/01/01 00:00:00", "yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture))
                            par.lastDate = DateTime.ParseExact("2013/01/01 00:00:00", "yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // A missing row is not an exception. The method sets its own message and
                        // returns null, and finally keeps that message.
                        errorText = "nie znaleziono systemu o kodzie 'NOV' na liście systemów SFM";
                        par = null;
                    }
                    r.Close();
                }
                cmd.Dispose();

                return par;
            }
            catch (Exception exc)
            {
                errorText = exc.Message;
                return null;
            }
            finally
            {
                string s = errorText;
                if (!connectNeeded)
                    Disconnect();
                errorText = s;
            }
        }
    }
}
