/*
 * Wraps one SqlCommand on a caller's connection, optionally inside a transaction begun at
 * construction, and runs text SQL through it. The command carries both the connection and the
 * transaction, so every execution of one Query shares them. Commit and Rollback act only when a
 * transaction was begun. Setting SQL clears the parameters, so parameters must be added after the
 * text is set. Dispose releases the transaction and the command, and the object cannot be used
 * after that.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.IO;

namespace FenmeDor
{
    public class Query : IDisposable
    {
        private SqlCommand _command;
        public SqlCommand command
        {
            get
            {
                return this._command;
            }
            private set
            {
                this._command = value;
            }
        }

        public SqlConnection database
        {
            get
            {
                return this._command.Connection;
            }
        }

        /// <summary>
        /// Read from the command, so it is null when the constructor was not asked to begin a
        /// transaction.
        /// </summary>
        public SqlTransaction transaction
        {
            get
            {
                return this._command.Transaction;
            }
        }

        public string SQL
        {
            get
            {
                return this.command.CommandText;
            }
            set
            {
                // si nove sql asi nevystacim z existujucimi paramatrami, aj ked bolo niekde alies definovane
                command.Parameters.Clear();
                command.CommandText = value;
            }
        }

        public Query(SqlConnection connection, bool beginTransaction = false)
        {
            command = new SqlCommand();
            command.Connection = connection;
            // BeginTransaction needs a connection that is already open. Binding the transaction to
            // the command makes every execution run inside it.
            if (beginTransaction) command.Transaction = connection.BeginTransaction();
            command.CommandType = System.Data.CommandType.Text;
        }

        /// <summary>
        /// Size is applied only when positive; with 0 the provider's own sizing is left in place.
        /// </summary>
        public SqlParameter AddParam(string name, object value, SqlDbType type, int size = 0)
        {
            SqlParameter par = command.CreateParameter();
            par.SqlDbType = type;
            par.ParameterName = name;
            par.Value = value;
            if (size > 0) par.Size = size;
            command.Parameters.Add(par);
            return par;
        }

        /// <summary>
        /// The DbType defaults to String, so a call with only a name and a value sends the value as
        /// a string parameter.
        /// </summary>
        public SqlParameter AddParam(string name, object value, DbType type = DbType.String, int size = 0)
        {
            SqlParameter par = command.CreateParameter();
            par.DbType = type;
            par.ParameterName = name;
            par.Value = value;
            if (size > 0) par.Size = size;
            command.Parameters.Add(par);
            return par;
        }

        public void Commit()
        {
            if (transaction != null) transaction.Commit();
        }

        /// <summary>
        /// The transaction is detached from the command before it is disposed. Disposing an
        /// SqlTransaction that was not committed rolls it back, so any work not committed by this
        /// point is undone.
        /// </summary>
        public void Dispose()
        {
            if (transaction != null) 
            {
                SqlTransaction tr = transaction;
                command.Transaction = null;
                tr.Dispose();
            }
            this.command.Dispose();
            command = null;
        }

        // execute
        public DataTable ExecuteIntoTable()
        {
            // Loads the whole result into a table and then commits. Inside a transaction, this
            // call ends the transaction with a commit, whereas ExecuteNonQuery and ExecuteScalar
            // leave committing to the caller.
            DataTable result;
            using (DbDataReader reader = this.ExecuteReader())
            {
                result = new DataTable();
                result.Load((IDataReader)reader);
                reader.Close();
            }
            Commit();
            return result;
        }

        public int ExecuteNonQuery()
        {
            return this.command.ExecuteNonQuery();
        }

        /// <summary>
        /// Splits a script into batches at lines made up only of GO, ignoring case and surrounding
        /// spaces, and runs each batch with ExecuteNonQuery. A GO line met before any statement
        /// text has been collected is kept as text rather than treated as a separator. Example: the
        /// lines "A", "go", "B" run "A" and then "B", each followed by a newline. The last batch
        /// runs after the loop even without a closing GO.
        /// </summary>
        public void ExecuteScript(string scriptText)
        {
            StringReader reader = new StringReader(scriptText);
            string textLine;
            string statement = string.Empty;
            while (true)
            {
                textLine = reader.ReadLine();
                if (textLine == null)
                    break;
                else if (!textLine.IsNullOrEmpty() && !statement.IsNullOrEmpty() && textLine.Trim().ToUpper() == "GO")
                {
                    // Assigning SQL clears the parameters, so script batches run without any
                    // parameters added earlier.
                    this.SQL = statement;
                    statement = string.Empty;
                    this.ExecuteNonQuery();
                }
                else
                    statement = statement + textLine + Environment.NewLine;
            }
            if (!statement.IsNullOrEmpty())
            {
                this.SQL = statement;
                this.ExecuteNonQuery();
            }
        }

        public DbDataReader ExecuteReader()
        {
            return this.command.ExecuteReader();
        }

        public DbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return this.command.ExecuteReader(behavior);
        }

        public object ExecuteScalar()
        {
            return this.command.ExecuteScalar();
        }

        public void Prepare()
        {
            command.Prepare();
        }

        public void Rollback()
        {
            if (transaction != null) transaction.Rollback();
        }

        // dátum a čas ulozený v jednom stĺpci a tiež aj v dvoch zvlášť
        public static string DateTimeText(string dateField, string timeField)
        {
            // dateadd(day, 0, datediff(day, 0, d)) cuts the date column to midnight, and a null
            // date is replaced by day 0 from the cast. dateadd(day, -datediff(day, 0, t), t)
            // removes whole days from the time column, leaving only its time of day, and a null
            // time counts as 0. Their sum is the first column's date at the second column's time.
            // Both arguments are inserted as raw SQL text, so they must be column names or
            // expressions.
            return "dateadd(day, 0, datediff(day, 0, isnull({0}, cast('19000101' as datetime)))) + dateadd(day, 0 - datediff(day, 0, isnull({1}, 0)), isnull({1}, 0))"
                .FormatArgs(dateField, timeField);
        }
    }
}
