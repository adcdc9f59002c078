using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace fenmeDor
{
    public static class SqlQueryUtils
    {
        /// <summary>
        /// Reads only the first column. A null or DBNull first value returns default(T). When the
        /// first value is a string, the first column of all remaining rows is appended to it.
        /// </summary>
        public static T ExecuteScalar<T>(this ISqlQuery query)
        {
            if (query == null)
                throw new ArgumentNullException("query", "Parameter cannot be null.");

            object value = null;
            // The reader must be disposed before the value is mapped, so mapping runs after the
            // using block ends.
            using (var reader = query.ExecuteReader())
            {
                if (reader.Read())
                {
                    if (reader.FieldCount < 1)
                    {
                        return default(T);
                    }
                    var current = reader.GetValue(0);
                    if (current == null || current is DBNull)
                    {
                        return default(T);
                    }
                    else if (value == null && !(current is String))
                    {
                        // normal case
                        value = current;
                    }
                    else
                    {
                        // string values: append the values of all emitted rows
                        var sb = new StringBuilder(string.Format("{0}", current));
                        // Consumes every remaining row. For example, the rows "ab", "cd" and "e"
                        // give "abcde". A DBNull in a later row formats as an empty string.
                        while (reader.Read())
                        {
                            current = reader.GetValue(0);
                            sb.Append(string.Format("{0}", current));
                        }
                        value = sb.ToString();
                    }
                }
            }

            // --- Mapping rules ---

            if (value == null || value is DBNull)
                return default(T);

            // 1) Wenn der Ziel-T string ist -> direkt String
            if (typeof(T) == typeof(string))
                return (T)(object)Convert.ToString(value);

            // 2) Einfache/skalare Typen: mit ConvertTo
            if (IsSimpleType(typeof(T)))
                return (T)ConvertTo(typeof(T), value);

            // 3) Komplexere Typen: via JsonUtils.Deserialize<T>
            // Falls DB eine Spalte mit JSON-Text liefert, direkt deserialisieren.
            string json = ToJsonCandidate(value);
            // A non-simple T is read from JSON text. A number such as 5 becomes the text "5" and
            // is deserialized from that.
            return JsonUtils.Deserialize<T>(json);
        }

        /// <summary>
        /// The connection and the query exist only for this call and are disposed before it
        /// returns, so T must not hold on to either of them.
        /// </summary>
        public static async Task<T> ExecuteScalarAsync<T>(
            Action<ISqlQuery> initQuery,
            CancellationToken cancellationToken = default,
            string connectionId = "cs")
        {
            // Basic guards
            if (initQuery == null) throw new ArgumentNullException(nameof(initQuery));
            cancellationToken.ThrowIfCancellationRequested();

            // 1) Open & hold the connection for the entire query execution
            using (ISqlConnection connection = await NewConnectionAsync(cancellationToken, connectionId).ConfigureAwait(false))
            {
                // 2) Create the query bound to THIS connection instance (lifetime guaranteed)
                ISqlQuery query = await NewQueryAsync(connection, cancellationToken).ConfigureAwait(false);

                try
                {
                    // 3) Caller prepares the query (SetCommand, parameters, etc.)
                    initQuery(query);
                    cancellationToken.ThrowIfCancellationRequested();

                    // 4) Execute scalar (sync) – connection still open
                    return query.ExecuteScalar<T>();
                }
                finally
                {
                    // The query is disposed before the connection, because the using block ends
                    // only after this finally block runs.
                    query?.Dispose();
                    // connection disposed by the using (…)
                }
            }
        }


        #region ---- Private helpers ----
        /// <summary>
        /// Null or DBNull gives null, which callers cast to T. Enum names match case-insensitively,
        /// and numbers are converted to the enum's underlying type first.
        /// </summary>
        private static object ConvertTo(Type targetType, object value)
        {
            if (value == null || value is DBNull) return null;

            Type t = Nullable.GetUnderlyingType(targetType) ?? targetType;

            // Enum
            if (t.IsEnum)
            {
                // Enum kann aus Name (String) oder numerischem Wert kommen (Byte/Int)
                if (value is string s)
                    return Enum.Parse(t, s, ignoreCase: true);

                object num = Convert.ChangeType(value, Enum.GetUnderlyingType(t));
                return Enum.ToObject(t, num);
            }

            // DateTimeOffset
            if (t == typeof(DateTimeOffset))
            {
                if (value is DateTime dt)
                    // DB liefert DATETIME oder DATE ohne Offset -> interpretiere als UTC
                    return new DateTimeOffset(DateTime.SpecifyKind(dt, DateTimeKind.Utc));

                // A string that cannot be parsed falls through to Convert.ChangeType below.
                if (value is string str && DateTimeOffset.TryParse(str, out var dtoParsed))
                    return dtoParsed;
            }

            // Guid
            if (t == typeof(Guid))
            {
                if (value is Guid g) return g;
                string s = Convert.ToString(value);
                // An empty string gives Guid.Empty. Text that is not a valid Guid makes new Guid
                // throw FormatException.
                return string.IsNullOrEmpty(s) ? Guid.Empty : new Guid(s);
            }

            // Standard: universelle Konvertierung (int, long, double, decimal, datetime, bool, TimeSpan?, etc.)
            return Convert.ChangeType(value, t);
        }

        /// <summary>
        /// Nullable&lt;T&gt; is judged by its underlying type, so T? targets of simple types go
        /// through ConvertTo in ExecuteScalar.
        /// </summary>
        private static bool IsSimpleType(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t.IsEnum) return true;
            if (t.IsPrimitive) return true; // int, long, double, bool, byte...
            return t == typeof(decimal)
                || t == typeof(string)
                || t == typeof(DateTime)
                || t == typeof(DateTimeOffset)
                || t == typeof(Guid)
                || t == typeof(TimeSpan);
        }



        private static Task<ISqlConnection> NewConnectionAsync(
            CancellationToken cancellationToken = default,
            string connectionId = "cs")
        {
            // Honor cancellation before doing real work
            cancellationToken.ThrowIfCancellationRequested();

            // The instance is looked up by connectionId. A null result, or one that fails
            // CheckConnection, is disposed and reported as a failure.
            ISqlConnection connection = (ISqlConnection)ClassFactory<IInvokable>.GetInstance(connectionId);

            if (connection == null || !connection.CheckConnection(true))
            {
                connection?.Dispose();

                // The default id "cs" keeps its own message text, which callers may match on.
                if (connectionId == "cs")
                {
                    // Keep the exact legacy message for the default connection
                    throw new InvalidOperationException("default database connection failed");
                }

                // Keep the generic message for any other id
                throw new InvalidOperationException($"Database connection '{connectionId}' failed.");
            }

            return Task.FromResult(connection);
        }

        private static Task<ISqlQuery> NewQueryAsync(
            this ISqlConnection connection,
            CancellationToken cancellationToken = default)
        {
            if (connection == null)
                throw new ArgumentNullException(nameof(connection));
            cancellationToken.ThrowIfCancellationRequested();

            if (connection == null || !connection.CheckConnection(true))
                throw new InvalidOperationException("Database connection failed.");

            return Task.FromResult(connection.NewQuery());
        }

        /// <summary>
        /// A byte[] is decoded as UTF-8 text. Other values are formatted with the current culture.
        /// </summary>
        private static string ToJsonCandidate(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is string s) return s;
            if (value is byte[] bytes) return Encoding.UTF8.GetString(bytes); // falls Blob/UTF8-JSON
            // Sonst (z. B. Zahl): als Text zurückgeben
            return Convert.ToString(value);
        }


        #endregion
    }
}
