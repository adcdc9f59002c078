/*
 * Converts objects to and from JSON with Newtonsoft.Json, using one shared settings object:
 * camelCase property names, null properties left out on write, date-like strings kept as strings,
 * floats read as decimal, enums written as camelCase strings and read from names or numbers, and
 * unknown members and $-metadata ignored. Deserialize and DeserializeAsync treat a null result as
 * a failure. Both wrap any failure in an InvalidOperationException that names the target type and
 * shows a bounded prefix of the input. DeserializeAsync captures that prefix before parsing,
 * copying a non-seekable stream into memory first. ToJsonString runs SerializeAsync synchronously
 * over a MemoryStream, and RemoveNullFields strips null-valued properties recursively from a
 * parsed tree.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace fenmeDor
{
    public static class JsonUtils
    {
        /// <summary>
        /// Shared by Serialize, Deserialize, SerializeAsync and DeserializeAsync, which each build
        /// a JsonSerializer from it per call. MaxDepth makes reading throw once nesting passes 128
        /// levels. The date format writes Z for UTC values, an offset for Local ones and nothing
        /// for Unspecified ones. Its fraction drops trailing zeros, and the dot disappears when the
        /// fraction is zero.
        /// </summary>
        static readonly JsonSerializerSettings _settings = new JsonSerializerSettings
        {
            // Flexible/tolerant behavior
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore,
            DefaultValueHandling = DefaultValueHandling.Include,
            Formatting = Formatting.None,
            DateParseHandling = DateParseHandling.None,
            DateTimeZoneHandling = DateTimeZoneHandling.RoundtripKind,
            DateFormatHandling = DateFormatHandling.IsoDateFormat,
            DateFormatString = "yyyy'-'MM'-'dd'T'HH':'mm':'ss.FFFFFFFK",

            FloatParseHandling = FloatParseHandling.Decimal,
            Culture = CultureInfo.InvariantCulture,

            // Enum behavior
            Converters = { new WriteStringReadFlexibleEnumConverter() },

            // Do NOT allow .NET type names from input JSON by default.
            TypeNameHandling = TypeNameHandling.None,

            // Ignore metadata properties if present ($id/$ref/$type/$values).
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,

            // Tolerate unknown/missing members.
            MissingMemberHandling = MissingMemberHandling.Ignore,

            // Hardening
            MaxDepth = 128,
        };


        /// <summary>
        /// Writing goes entirely to StringEnumConverter with a camelCase naming strategy. Reading
        /// accepts null, integers, exact names, and whatever the base converter accepts.
        /// </summary>
        internal sealed class WriteStringReadFlexibleEnumConverter : StringEnumConverter
        {
            /// <summary>
            /// allowIntegerValues lets the base converter also accept numeric tokens, which matters
            /// on the fallback paths.
            /// </summary>
            public WriteStringReadFlexibleEnumConverter()
                : base(new CamelCaseNamingStrategy(), allowIntegerValues: true) { }


            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                base.WriteJson(writer, value, serializer); // writes strings using camelCase naming strategy
            }


            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                bool isNullable = Nullable.GetUnderlyingType(objectType) != null;
                // For an enum? target, t is the underlying enum type, so every branch below works
                // on the plain enum.
                Type t = isNullable ? Nullable.GetUnderlyingType(objectType) : objectType;


                // A null token gives null for enum? targets, but the zero value for plain enums
                // instead of an error.
                if (reader.TokenType == JsonToken.Null)
                {
                    // For non-nullable enums, fall back to default(T)
                    return isNullable ? null : Activator.CreateInstance(t);
                }


                // Enum.ToObject does not check membership, so 42 becomes (T)42 even when no member
                // has that value.
                if (reader.TokenType == JsonToken.Integer)
                {
                    // Allow numeric backing values
                    long num = Convert.ToInt64(reader.Value, CultureInfo.InvariantCulture);
                    return Enum.ToObject(t, num);
                }


                if (reader.TokenType == JsonToken.String)
                {
                    string s = (string)reader.Value;
                    // An empty string is treated the same as a JSON null.
                    if (string.IsNullOrEmpty(s))
                    {
                        return isNullable ? null : Activator.CreateInstance(t);
                    }


                    // Primary path: try exact enum name
                    if (Enum.IsDefined(t, s))
                    {
                        // Enum.IsDefined is case-sensitive, so only the exact declared spelling
                        // reaches this line. camelCase text such as what WriteJson produces goes
                        // on to the base converter instead.
                        return Enum.Parse(t, s, ignoreCase: true);
                    }


                    // Secondary path: rely on base (EnumMemberAttribute/DescriptionAttribute or naming strategy)
                    try
                    {
                        // The base converter resolves camelCase names and EnumMember values. If it
                        // throws, the catch swallows the error and the base call after the if runs
                        // again, so any error raised comes from the base converter.
                        return base.ReadJson(reader, objectType, existingValue, serializer);
                    }
                    catch
                    {
                        // Tertiary path: unknown string -> fall through to base after the if/else
                        // We'll let the base handle the final error semantics.
                    }
                }


                // Fallback: use base behavior for everything else
                return base.ReadJson(reader, objectType, existingValue, serializer);
            }
        }


        /// <summary>
        /// Wraps a TextReader and copies the first maxChars characters that pass through it, so an
        /// error message can show what the parser consumed.
        /// </summary>
        internal sealed class PrefixCapturingTextReader : TextReader
        {
            private readonly TextReader _inner;
            private readonly StringBuilder _prefix;
            private readonly int _maxChars;

            public string CapturedPrefix => _prefix.ToString();

            public PrefixCapturingTextReader(TextReader inner, int maxChars)
            {
                _inner = inner ?? throw new ArgumentNullException(nameof(inner));
                // A zero or negative limit captures nothing. The initial buffer capacity is capped
                // at 4096 whatever the limit.
                _maxChars = maxChars > 0 ? maxChars : 0;
                _prefix = new StringBuilder(Math.Min(_maxChars, 4096));
            }

            public override int Read()
            {
                int c = _inner.Read();
                if (c != -1 && _prefix.Length < _maxChars)
                    _prefix.Append((char)c);
                return c;
            }

            public override int Read(char[] buffer, int index, int count)
            {
                int read = _inner.Read(buffer, index, count);
                if (read > 0 && _prefix.Length < _maxChars)
                {
                    // Example: with a limit of 1024, 1000 characters already held and 100 just
                    // read, only 24 are appended.
                    int toCopy = Math.Min(read, _maxChars - _prefix.Length);
                    _prefix.Append(buffer, index, toCopy);
                }
                return read;
            }

            public override async Task<int> ReadAsync(char[] buffer, int index, int count)
            {
                int read = await _inner.ReadAsync(buffer, index, count).ConfigureAwait(false);
                if (read > 0 && _prefix.Length < _maxChars)
                {
                    int toCopy = Math.Min(read, _maxChars - _prefix.Length);
                    _prefix.Append(buffer, index, toCopy);
                }
                return read;
            }

            /// <summary>
            /// Peek consumes nothing, so it does not add to the prefix.
            /// </summary>
            public override int Peek() => _inner.Peek();

            protected override void Dispose(bool disposing)
            {
                // Disposing the wrapper also disposes the inner reader.
                if (disposing) _inner.Dispose();
                base.Dispose(disposing);
            }
        }





        /// <summary>
        /// Whitespace or null input is returned unchanged. Anything else must be valid JSON or
        /// parsing throws.
        /// </summary>
        public static string RemoveNullFields(this string json)
        {
            if (string.IsNullOrWhiteSpace(json)) return json;
            // Uses its own settings, with the same date and float handling as _settings, so
            // date-like strings stay text and numbers are not rounded through double.
            JToken token = JsonConvert.DeserializeObject<JToken>(json, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal });
            JToken cleanToken = RemoveNullFields(token);
            return cleanToken.ToString(Formatting.None);
        }

        public static JToken RemoveNullFields(this JToken token)
        {
            // Returns the same token after changing it in place.
            if (token == null) return null;

            if (token is JObject obj)
            {
                // ToList takes a snapshot first, because removing properties while enumerating
                // them would throw. Only object properties are removed; null array elements stay.
                // Example: {"a":null,"b":[null,{"c":null}]} becomes {"b":[null,{}]}.
                foreach (var property in obj.Properties().Where(p => p.Value.Type == JTokenType.Null).ToList())
                {
                    property.Remove();
                }

                foreach (var property in obj.Properties().ToList())
                {
                    RemoveNullFields(property.Value);
                }
            }
            else if (token is JArray array)
            {
                // Arrays are only walked, not changed, so enumerating them directly is fine.
                foreach (JToken item in array)
                {
                    RemoveNullFields(item);
                }
            }

            return token;
        }


        public static string Serialize<T>(T obj)
        {
            try
            {
                return JsonConvert.SerializeObject(obj, _settings);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException($"[Serialize] Failed to serialize type {typeof(T).Name}: {ex.Message}", ex);
            }
        }

        public static T Deserialize<T>(string json)
        {
            try
            {
                // The null check sits inside the try, so a null argument also surfaces as the
                // InvalidOperationException, with the ArgumentNullException as inner exception.
                if (json == null) throw new ArgumentNullException(nameof(json));
                T value = JsonConvert.DeserializeObject<T>(json, _settings);
                // The JSON literal null deserializes to null for reference types, and that is
                // rejected here.
                if (value == null)
                    throw new InvalidOperationException($"[Deserialize] Deserialized value is null for type {typeof(T).Name}. JSON: {json.Shorten(512, Extensions.NullRepresentation.AsNullString)}");
                return value;
            }
            catch (Exception ex)
            {
                // This also catches the null-result exception thrown above, so that message ends
                // up nested inside this one.
                throw new InvalidOperationException($"[Deserialize] Failed to deserialize to type {typeof(T).Name}. JSON (first 512 chars): {json.Shorten(512, Extensions.NullRepresentation.AsNullString)}\nException: {ex.Message}", ex);
            }
        }


        public static async Task SerializeAsync<T>(T obj, Stream output)
        {
            try
            {
                if (output == null) throw new ArgumentNullException(nameof(output));

                // leaveOpen keeps the caller's stream open after the writers are disposed. The
                // encoding writes no BOM. The serialization itself is synchronous; only the final
                // flush is awaited.
                using (var sw = new StreamWriter(output, new UTF8Encoding(encoderShouldEmitUTF8Identifier: false), bufferSize: 1024, leaveOpen: true))
                using (var writer = new JsonTextWriter(sw) { Formatting = Formatting.None, CloseOutput = false })
                {
                    var serializer = JsonSerializer.Create(_settings);
                    serializer.Serialize(writer, obj);
                    writer.Flush();
                    await sw.FlushAsync().ConfigureAwait(false);
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException($"[SerializeAsync] Failed to serialize type {typeof(T).Name}: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Returns an already completed task: the prefix capture and the parsing both run
        /// synchronously on the calling thread.
        /// </summary>
        public static Task<T> DeserializeAsync<T>(Stream input)
        {
            if (input == null)
                throw new ArgumentNullException(nameof(input));

            // Capture a BOUNDED prefix up-front for error messages.
            const int LOG_PREFIX_CHARS = 1024;
            string capturedPrefix = null;

            // For non-seekable streams, materialize a seekable copy so the prefix can be read and the data rewound.
            Stream readable = input;
            try
            {
                if (input.CanSeek)
                {
                    // Reads up to 1024 bytes and then rewinds to the caller's original position,
                    // not to 0, so parsing starts where the caller left the stream.
                    long originalPos = input.Position;
                    var bytes = new byte[LOG_PREFIX_CHARS];
                    int n = input.Read(bytes, 0, bytes.Length);
                    capturedPrefix = Encoding.UTF8.GetString(bytes, 0, n);
                    input.Position = originalPos; // rewind so deserialization proceeds
                }
                else
                {
                    // Copy to memory so we can rewind and also log without disposing the original.
                    var mem = new MemoryStream();
                    // A non-seekable stream is copied whole into memory, and parsing then reads
                    // from the copy.
                    input.CopyTo(mem);
                    mem.Position = 0;

                    // Example: a 300-byte stream gives n = 300, and an empty one leaves
                    // capturedPrefix null.
                    int n = (int)Math.Min(LOG_PREFIX_CHARS, mem.Length);
                    if (n > 0)
                    {
                        var bytes = new byte[n];
                        int read = mem.Read(bytes, 0, n);
                        capturedPrefix = Encoding.UTF8.GetString(bytes, 0, read);
                        mem.Position = 0; // rewind for the actual read
                    }
                    readable = mem;
                }

                var serializer = JsonSerializer.Create(_settings);
                // leaveOpen means disposing the reader never closes readable here. Byte-order-mark
                // detection overrides the UTF-8 default when a BOM is present.
                using (var sr = new StreamReader(readable, Encoding.UTF8, detectEncodingFromByteOrderMarks: true, bufferSize: 16 * 1024, leaveOpen: true))
                using (var jr = new JsonTextReader(sr))
                {
                    var value = serializer.Deserialize<T>(jr);
                    if (value == null)
                        throw new InvalidOperationException(
                            $"Deserialized value is null for type {typeof(T).Name}. JSON (first 512 chars): {capturedPrefix.Shorten(512, Extensions.NullRepresentation.AsNullString)}");
                    return Task.FromResult(value);
                }
            }
            catch (Exception ex)
            {
                // Use captured bounded prefix; do NOT attempt to read the (possibly disposed) stream again.
                throw new InvalidOperationException(
                    $"[DeserializeAsync] Failed to deserialize to type {typeof(T).Name}. JSON (first 512 chars): {capturedPrefix.Shorten(512, Extensions.NullRepresentation.AsNullString)}\nException: {ex.Message}",
                    ex);
            }
            finally
            {
                // Only the in-memory copy is disposed here; the caller's stream is never closed.
                if (!ReferenceEquals(readable, input))
                    readable.Dispose();
            }
        }

        // Async variant that captures the prefix while reading; on failure it re-reads the start of a seekable stream
        private static async Task<T> DeserializeAsync__<T>(Stream input)
        {
            // Only holds a prefix re-read after a failure; it stays null when the stream cannot
            // seek or the re-read throws.
            string captured = null;
            try
            {
                var serializer = JsonSerializer.Create(_settings);
                const int LIMIT = 1024;

                // StreamReader, then the capturing reader, then JsonTextReader: this chain records
                // the first 1024 characters as the parser consumes them.
                using (var baseReader = new StreamReader(input, Encoding.UTF8, detectEncodingFromByteOrderMarks: true, bufferSize: 16 * 1024, leaveOpen: true))
                using (var captureReader = new PrefixCapturingTextReader(baseReader, LIMIT))
                using (var jsonReader = new JsonTextReader(captureReader))
                {
                    var value = serializer.Deserialize<T>(jsonReader);
                    if (value == null)
                        throw new InvalidOperationException($"Deserialized value is null for type {typeof(T).Name}. JSON (first 512 chars): {captureReader.CapturedPrefix.Shorten(512, Extensions.NullRepresentation.AsNullString)}");
                    return value;
                }
            }
            catch (Exception ex)
            {
                captured = null;
                if (input?.CanSeek == true)
                {
                    // If underlying stream supports seek (e.g., FileStream, MemoryStream), try to peek a bit again
                    try
                    {
                        // Rewinds to position 0, not to where the caller left the stream.
                        input.Seek(0, SeekOrigin.Begin);
                        using (var sr = new StreamReader(input, Encoding.UTF8, true, 1024, leaveOpen: true))
                        {
                            var buf = new char[1024];
                            int n = await sr.ReadBlockAsync(buf, 0, buf.Length).ConfigureAwait(false);
                            captured = new string(buf, 0, n);
                        }
                    }
                    catch { }
                }
                throw new InvalidOperationException($"[DeserializeAsync] Failed to deserialize to type {typeof(T).Name}. JSON (first 512 chars): {captured.Shorten(512, Extensions.NullRepresentation.AsNullString)}\nException: {ex.Message}", ex);
            }
        }



        // Delegates to the async stream version for consistency with rest of code base
        public static string ToJsonString<T>(this T input)
        {
            using (var ms = new MemoryStream())
            {
                // Blocks until SerializeAsync completes, turning the stream serializer into a
                // synchronous string call.
                JsonUtils.SerializeAsync(input, ms).ConfigureAwait(false).GetAwaiter().GetResult();
                ms.Position = 0;
                // GetBuffer returns the internal array without copying. It can be longer than the
                // data written, so only ms.Length bytes are decoded.
                return Encoding.UTF8.GetString(ms.GetBuffer(), 0, (int)ms.Length);
            }
        }

    }

}
