/*
 * Manages one SQL Server connection per instance, plus helpers that run queries through
 * CustomQuery on it. The connection string is remembered across calls, so Connect, CheckConnection
 * and ResetConnection can reopen without arguments. Helpers that open the connection themselves
 * close it again in finally, leaving a connection the caller opened untouched.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace fenmeDor {
    internal class CustomConnection : ISqlConnection, IInvokable, IDisposable {
        internal SqlConnection m_connection;

        /// <summary>
        /// Set by the constructor, by Connect with a nonblank argument, or by Disconnect while
        /// still null; every argument-less Connect reads it.
        /// </summary>
        private string m_lastConnectionString = null;

        public virtual IDbConnection connection {
            get {
                return m_connection;
            }
        }

        public CustomConnection() {
            m_lastConnectionString = null;
        }

        public CustomConnection(string connectionString) {
            m_lastConnectionString = connectionString;
        }

        void IDisposable.Dispose() {
            Disconnect();
            m_connection = null;
            m_lastConnectionString = null;
        }

        /// <summary>
        /// Each call builds a new SqlConnection from the stored string and opens it; the previous
        /// object is only replaced, not closed here. The result is true or an exception from Open,
        /// never false.
        /// </summary>
        public virtual bool Connect(string connectionString = null) {
            if (!string.IsNullOrWhiteSpace(connectionString)) {
                m_lastConnectionString = connectionString;
            }
            m_connection = new SqlConnection(m_lastConnectionString);
            connection.Open();
            return true;
        }

        /// <summary>
        /// With allowReset, a missing or closed connection is reopened through ResetConnection and
        /// the state is tested again; exceptions from that reconnect propagate.
        /// </summary>
        public virtual bool CheckConnection(bool allowReset = true) {
            bool Result = connection != null && connection.State == ConnectionState.Open;
            if (allowReset && !Result) {
                ResetConnection();
                Result = connection != null && connection.State == ConnectionState.Open;
            }
            return Result;
        }

        public virtual bool CheckProcExists(string checkProc, string defaultProc = null, string defaultProcScript = null) {
            bool Started = connection != null && connection.State == ConnectionState.Open;
            // Doubles apostrophes so the name fits inside the N'...' literal: a'b becomes a''b.
            string quotedProc = (checkProc ?? string.Empty).Replace("'", "''");
            try {
                if (!Started) {
                    Connect();
                }
                if (!CheckConnection(false)) {
                    return false;
                }
                // The query only borrows the connection; disposing it frees the command, not the
                // connection.
                using (ISqlQuery query = new CustomQuery(connection, false)) {
                    query.SQL = "select case when object_id(N'" + quotedProc + "') is not null then 1 else 0 end as [isOk]";
                    using (var reader = query.ExecuteReader()) {
                        try {
                            if (reader.Read() && reader.FieldValues_int("isOk") == 1)
                                return true;
                        } finally {
                            reader.Close();
                        }
                    }
                    // The creation script runs only when the checked name equals defaultProc and
                    // both defaults are nonblank; the existence test is then repeated.
                    if (!string.IsNullOrWhiteSpace(defaultProc) && !string.IsNullOrWhiteSpace(defaultProcScript) && checkProc == defaultProc) {
                        query.ExecuteScript(defaultProcScript);
                        query.SQL = "select case when object_id(N'" + quotedProc + "') is not null then 1 else 0 end as [isOk]";
                        using (var reader = query.ExecuteReader()) {
                            try {
                                if (reader.Read() && reader.FieldValues_int("isOk") == 1)
                                    return true;
                            } finally {
                                reader.Close();
                            }
                        }
                    }
                }
                return false;
            } finally {
                if (!Started) {
                    Disconnect();
                }
            }
        }

        public virtual bool Disconnect() {
            if (connection == null) {
                return true;
            }
            // Keeps the live connection string, when none is stored yet, so that a later Connect()
            // without arguments reuses it.
            if (m_lastConnectionString == null)
                m_lastConnectionString = connection.ConnectionString;
            connection.Close();
            return true;
        }

        public virtual bool ExecSql(string sql, out DataTable result) {
            result = null;
            if (string.IsNullOrWhiteSpace(sql))
                throw new ArgumentException("[ExecSql] SQL command is missing.");

            // Unlike CheckProcExists, any existing connection object counts as started, even a
            // closed one, which CheckConnection then reopens and the finally leaves open.
            bool Started = connection != null;
            try {
                if (!Started) {
                    Connect();
                }
                if (!CheckConnection()) {
                    throw new Exception("[ExecSql] Not connected to database.");
                }
                using (ISqlQuery query = new CustomQuery(connection, false)) {
                    query.SQL = sql;
                    using (System.Data.IDataReader reader = query.ExecuteReader()) {
                        // result is assigned only once the reader exists; if execution fails it
                        // stays null and the exception propagates.
                        result = new System.Data.DataTable();
                        result.Load(reader);
                        reader.Close();
                        return true;
                    }
                }
            } finally {
                if (!Started) {
                    Disconnect();
                }
            }
        }

        /// <summary>
        /// Opens a connection only if none exists; the returned query shares it, so the caller
        /// disposes the query while the connection stays open.
        /// </summary>
        public virtual ISqlQuery NewQuery() {
            if (connection == null) {
                Connect();
            }
            if (!CheckConnection()) {
                throw new Exception("[NewQuery] Not connected to database.");
            }
            return new CustomQuery(connection, false);
        }

        public virtual bool ResetConnection() {
            // Connect() reuses the stored connection string.
            return Disconnect() && Connect();
        }
    }
}
