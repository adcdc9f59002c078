// Stand-in for the host ERP's Microsoft SQL Server (which cannot run on these machines and whose schema is
// not in the repository). It speaks TDS 7.4 on 127.0.0.1:PORT to System.Data.SqlClient (SQL login, no
// encryption) and runs no T-SQL: every SQL batch / RPC call is answered by the first rule of the JSON data
// file whose "match" regex (case-insensitive) is found in the batch text, the stored procedure name, or for
// sp_executesql / prepared statements the statement text; unmatched statements get an empty result.
// Every statement is appended to the log file with its parameters (flushed at once).
//
// Usage: SqlServer.exe PORT DATAFILE LOGFILE
//
// DATAFILE: [ { "match": "regex", "columns": [["ID","int"],...], "rows": [[1],...],
//               "results": [ {"columns":..., "rows":...}, ... ], "output": {"@X": 5},
//               "returnValue": 0, "rowsAffected": 1 }, ... ]
// Column types: int bigint smallint tinyint bit decimal float money datetime date nvarchar varchar ntext xml
//               uniqueidentifier varbinary (varbinary values as base64 strings).
// LOGFILE: "BATCH <text>" or "RPC <procname> <statement text>" then "  @name = value" per parameter;
//          SqlTransaction requests as "TRAN BEGIN" / "TRAN COMMIT" / "TRAN ROLLBACK".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SqlServerStub
{
    /// <summary>One result set of a rule: its columns and rows.</summary>
    sealed class ResultSet
    {
        public List<Column> Columns = new List<Column>();
        public List<object[]> Rows = new List<object[]>();
    }

    sealed class Column
    {
        public string Name;
        public SqlType Type;
    }

    /// <summary>One entry of the data file.</summary>
    sealed class Rule
    {
        public Regex Match;
        public List<ResultSet> Results = new List<ResultSet>();
        public JObject Output;
        public int? ReturnValue;
        public long? RowsAffected;

        public object OutputValue(string name, out bool found)
        {
            found = false;
            if (Output == null) return null;
            foreach (var p in Output.Properties())
            {
                if (string.Equals(p.Name.TrimStart('@'), (name ?? "").TrimStart('@'), StringComparison.OrdinalIgnoreCase))
                {
                    found = true;
                    return p.Value;
                }
            }
            return null;
        }
    }

    static class Program
    {
        static List<Rule> rules;
        static StreamWriter log;
        static readonly object logLock = new object();

        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: SqlServer.exe PORT DATAFILE LOGFILE");
                return 2;
            }
            int port = int.Parse(args[0], CultureInfo.InvariantCulture);
            rules = LoadRules(args[1]);
            var logStream = new FileStream(args[2], FileMode.Append, FileAccess.Write, FileShare.ReadWrite | FileShare.Delete);
            log = new StreamWriter(logStream, new UTF8Encoding(false));

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + port + " (" + rules.Count + " rules from " + args[1] + ")");
            int next = 0;
            while (true)
            {
                var client = listener.AcceptTcpClient();
                int spid = 51 + Interlocked.Increment(ref next) % 30000;
                var thread = new Thread(() => new TdsSession(client, spid).Run()) { IsBackground = true };
                thread.Start();
            }
        }

        static List<Rule> LoadRules(string path)
        {
            JArray array;
            using (var reader = new JsonTextReader(new StreamReader(path, Encoding.UTF8)))
            {
                reader.DateParseHandling = DateParseHandling.None;
                reader.FloatParseHandling = FloatParseHandling.Decimal;
                array = JArray.Load(reader);
            }
            var list = new List<Rule>();
            foreach (JObject o in array)
            {
                var rule = new Rule
                {
                    Match = new Regex((string)o["match"] ?? "", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant),
                    Output = o["output"] as JObject,
                    ReturnValue = (int?)o["returnValue"],
                    RowsAffected = (long?)o["rowsAffected"],
                };
                if (o["columns"] != null)
                    rule.Results.Add(LoadResultSet(o));
                if (o["results"] is JArray sets)
                    foreach (JObject set in sets)
                        rule.Results.Add(LoadResultSet(set));
                list.Add(rule);
            }
            return list;
        }

        static ResultSet LoadResultSet(JObject o)
        {
            var set = new ResultSet();
            foreach (JArray c in (JArray)o["columns"])
                set.Columns.Add(new Column { Name = (string)c[0], Type = SqlType.Parse((string)c[1]) });
            if (o["rows"] is JArray rows)
            {
                foreach (JArray row in rows)
                {
                    var values = new object[set.Columns.Count];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = i < row.Count ? SqlType.Convert(row[i], set.Columns[i].Type.Kind) : null;
                    set.Rows.Add(values);
                }
            }
            return set;
        }

        /// <summary>The first rule whose regex is found in the text, or null.</summary>
        public static Rule Find(string text)
        {
            foreach (var rule in rules)
                if (rule.Match.IsMatch(text ?? ""))
                    return rule;
            return null;
        }

        public static void Log(string entry)
        {
            lock (logLock)
            {
                log.Write(entry);
                log.Flush();
            }
            try { Console.Write(entry); }
            catch (IOException) { }            // nobody reads the console: the log file has it
        }

        /// <summary>A parameter value as the log shows it.</summary>
        public static string Format(object v)
        {
            switch (v)
            {
                case null: return "NULL";
                case string s: return s;
                case bool b: return b ? "1" : "0";
                case DateTime d: return d.ToString("yyyy-MM-dd'T'HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
                case byte[] bytes: return Convert.ToBase64String(bytes);
                case double f: return f.ToString("R", CultureInfo.InvariantCulture);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return v.ToString();
            }
        }
    }
}
