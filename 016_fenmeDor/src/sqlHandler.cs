/*
 * Declares two COM-visible database interfaces. ISqlConnection owns a connection: it connects,
 * checks, resets and disconnects it, and runs ad-hoc SQL into a DataTable. It also hands out
 * ISqlQuery objects through NewQuery. Each ISqlQuery exposes a command with its connection and
 * transaction, and offers parameters, several execution styles and commit or rollback.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;

namespace fenmeDor
{
    [Guid( "D24D671D-E97F-4297-A0A9-829FEFFB3309" )]
    [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    [ComVisible( true )]
    public interface ISqlConnection : IInvokable, IDisposable
    {
        IDbConnection connection { get; }

        /// <summary>
        /// The connection string is optional and is null when omitted.
        /// </summary>
        bool Connect(string connectionString = null);
        bool CheckConnection(bool allowReset = true);
        bool CheckProcExists(string checkProc, string defaultProc = null, string defaultProcScript = null);
        bool Disconnect();
        bool ExecSql(string sql, out DataTable result);
        ISqlQuery NewQuery();
        bool ResetConnection();
    }

    [Guid("E80AD467-49B7-44F3-9B91-972C7ACCFA32")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISqlQuery : IInvokable, IDisposable
    {
        IDbCommand command { get; }
        IDbConnection connection { get; }
        IDbTransaction transaction { get; }
        string SQL { get; set; }

        IDbDataParameter AddParam(string name, object value, SqlDbType type, int size = 0);
        IDbDataParameter AddParam(string name, object value, DbType type = DbType.String, int size = 0);
        void Commit();
        DataTable ExecuteIntoTable();
        int ExecuteNonQuery();
        void ExecuteScript(string scriptText);
        IDataReader ExecuteReader();
        IDataReader ExecuteReader(CommandBehavior behavior);
        object ExecuteScalar();
        void Prepare();
        void Rollback();
    }
}
