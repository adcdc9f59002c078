/*
 * Wraps a SqlCommand on a connection supplied by the caller, with parameter helpers, execution
 * calls and an optional transaction begun at construction. Assigning SQL clears the parameters, so
 * the order is: set SQL, add parameters, execute, then Commit or Dispose. ExecuteScript splits a
 * script on GO lines and runs each batch through the same command.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace fenmeDor {
    public class CustomQuery : ISqlQuery, IInvokable, IDisposable {
        internal SqlCommand m_command;

        public IDbCommand command {
            get {
                return m_command;
            }
        }

        public IDbConnection connection {
            get {
                return m_command.Connection;
            }
        }

        public IDbTransaction transaction {
            get {
                return m_command.Transaction;
            }
        }

        public string SQL {
            get {
                return m_command.CommandText;
            }
            set {
                // Any parameter added before this assignment is dropped; ExecuteScript relies on
                // this so each batch runs without leftover parameters.
                m_command.Parameters.Clear();
                m_command.CommandText = value;
            }
        }

        public CustomQuery(IDbConnection connection, bool beginTransaction = false) {
            m_command = new System.Data.SqlClient.SqlCommand();
            command.Connection = connection;
            // CommandTimeout counts seconds, so this is 300000 seconds.
            command.CommandTimeout = 300000;
            if (beginTransaction)
                command.Transaction = connection.BeginTransaction();
            command.CommandType = CommandType.Text;
        }

        void IDisposable.Dispose() {
            if (transaction != null) {
                var tmpTransaction = transaction;
                // The command's reference is cleared before the transaction is disposed;
                // afterwards m_command is null, so any further member call throws
                // NullReferenceException.
                command.Transaction = null;
                tmpTransaction.Dispose();
            }
            command.Dispose();
            m_command = null;
        }

        public IDbDataParameter AddParam(string name, object value, SqlDbType type, int size = 0) {
            var param = m_command.CreateParameter();
            param.SqlDbType = type;
            param.ParameterName = name;
            param.Value = value;
            // A size of zero or less leaves Size unset, so the provider infers it from the value.
            if (size > 0) {
                param.Size = size;
            }
            command.Parameters.Add(param);
            return param;
        }

        public IDbDataParameter AddParam(string name, object value, DbType type = DbType.String, int size = 0) {
            var param = m_command.CreateParameter();
            param.DbType = type;
            param.ParameterName = name;
            param.Value = value;
            if (size > 0) {
                param.Size = size;
            }
            command.Parameters.Add(param);
            return param;
        }

        public void Commit() {
            if (transaction != null) {
                transaction.Commit();
            }
        }

        public System.Data.DataTable ExecuteIntoTable() {
            System.Data.DataTable result;
            bool loaded = false;
            try {
                using (System.Data.IDataReader reader = ExecuteReader()) {
                    result = new System.Data.DataTable();
                    result.Load(reader);
                    reader.Close();
                    loaded = true;
                    return result;
                }
            } finally {
                // Commits only when reading succeeded; otherwise the transaction is left for Dispose to roll back.
                if (loaded)
                    Commit();
            }
        }

        public int ExecuteNonQuery() {
            return command.ExecuteNonQuery();
        }

        public void ExecuteScript(string scriptText) {
            string tmpLine;
            // Lines accumulate until a line that trims to GO, in any letter case, arrives while
            // the buffer is nonblank; the buffer then runs as one batch. A GO reached with an
            // empty buffer is kept as text. Example: the three lines select 1, GO, select 2 run
            // select 1 at the GO, then select 2 after the loop.
            StringReader tmpReader = new StringReader(scriptText);
            StringBuilder tmpBuilder = new StringBuilder();
            while ((tmpLine = tmpReader.ReadLine()) != null) {
                if (!string.IsNullOrWhiteSpace(tmpLine)) {
                    var tmpCommand = tmpBuilder.ToString();
                    if (!string.IsNullOrWhiteSpace(tmpCommand) && tmpLine.Trim().ToUpper() == "GO") {
                        SQL = tmpCommand;
                        tmpBuilder.Clear();
                        ExecuteNonQuery();
                        continue;
                    }
                }
                tmpBuilder.AppendLine(tmpLine);
            }
            var tmpLast = tmpBuilder.ToString();
            if (!string.IsNullOrWhiteSpace(tmpLast)) {
                SQL = tmpLast;
                ExecuteNonQuery();
            }
        }

        public IDataReader ExecuteReader() {
            return command.ExecuteReader();
        }

        public IDataReader ExecuteReader(CommandBehavior behavior) {
            return command.ExecuteReader(behavior);
        }

        public object ExecuteScalar() {
            return command.ExecuteScalar();
        }

        public void Prepare() {
            command.Prepare();
        }

        public void Rollback() {
            if (transaction != null) {
                transaction.Rollback();
            }
        }

        /// <summary>
        /// Builds a T-SQL expression, not a value: the date part of dateField (null becomes the
        /// '19000101' literal) plus the time of day of timeField (null becomes 0). datediff(day, 0,
        /// x) counts whole days, so dateadd with it gives midnight, and subtracting those days from
        /// timeField leaves only its time. Example: day D at 10:00 and a time of 14:30 give day D
        /// at 14:30. Both arguments are inserted as raw SQL text.
        /// </summary>
        public static string DateTimeText(string dateField, string timeField) {
            return "dateadd(day, 0, datediff(day, 0, isnull(" + dateField + ", cast('19000101' as datetime)))) + dateadd(day, 0 - datediff(day, 0, isnull(" + timeField + ", 0)), isnull(" + timeField + ", 0))";
        }
    }
}
