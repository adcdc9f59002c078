/*
 * Extension helpers for number and date text, Unix timestamps, hex and Base64 streams, XML trees,
 * SQL scripts, data reader and row values, XML serialization, JSON-to-XML conversion and small
 * string utilities. Number formatting and the string parsers share one culture that
 * getMainCultureInfo builds on first use, with '.' as the decimal separator and a 'yyyy-MM-dd
 * HH:mm:ss' date layout. ExecuteScript splits a script with GetSqlScriptParts, runs each batch
 * through the ISqlConnection query objects and reports progress through the OnWriteEntry hook.
 * Both XML serialization directions share one serializer cache and take the same lock around it.
 * The XML helpers mostly change the tree they are given and return it, so calls can be chained.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Threading;
using System.Threading.Tasks;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace fenmeDor
{
   /// <summary>
   /// The static state shared by all callers is the cached culture, the serializer dictionary with
   /// its lock object, the GSM-7 code list and the OnWriteEntry delegate.
   /// </summary>
   public static class Extensions
   {
// =================================================

      private class ThreadCultureInfoState
      {
         /// <summary>
         /// The helper thread in GetLocalCurrentCultureInfo sets this, and the caller reads it only
         /// after Join, so the value is complete when it is returned.
         /// </summary>
         public CultureInfo Result { get; set; }
      }

      /// <summary>
      /// Stays null until the first call to getMainCultureInfo, then holds the one culture used by
      /// the number ToStdString overloads, ToDateTime, TryToDateTime and the numeric parsers.
      /// </summary>
      private static CultureInfo mainCultureInfo = null;
      /// <summary>
      /// Starts from pl-PL with user overrides and replaces the separators. Plain ToString then
      /// gives 1234.5 as "1234.5" whatever the thread culture is, and parsing accepts '.' as the
      /// decimal point.
      /// </summary>
      private static CultureInfo getMainCultureInfo()
      {
         if (mainCultureInfo == null)
         {
            mainCultureInfo = new CultureInfo("pl-PL", useUserOverride: true);
            mainCultureInfo.NumberFormat.CurrencyDecimalSeparator = ".";
            mainCultureInfo.NumberFormat.CurrencyGroupSeparator = " ";
            // The group sizes {3, 0} group only the last three integer digits and leave the rest
            // ungrouped. This only affects "N"-style formats and the parsers that allow thousands
            // separators, not the plain ToString used in this file.
            mainCultureInfo.NumberFormat.CurrencyGroupSizes = new[] { 3, 0 };
            // Ten digits is only the default precision for "N" formats; the general format used by
            // ToStdString ignores it.
            mainCultureInfo.NumberFormat.NumberDecimalDigits = 10;
            mainCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
            mainCultureInfo.NumberFormat.NumberGroupSeparator = " ";
            mainCultureInfo.NumberFormat.NumberGroupSizes = new[] { 3, 0 };
            mainCultureInfo.NumberFormat.PercentDecimalSeparator = ".";
            mainCultureInfo.NumberFormat.PercentGroupSeparator = " ";
            mainCultureInfo.NumberFormat.PercentGroupSizes = new[] { 3, 0 };
            mainCultureInfo.DateTimeFormat.DateSeparator = "-";
            mainCultureInfo.DateTimeFormat.TimeSeparator = ":";
            // In a custom pattern '/' is the culture's date separator, so with DateSeparator "-"
            // this pattern prints year-month-day joined by '-'.
            mainCultureInfo.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            mainCultureInfo.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
            mainCultureInfo.DateTimeFormat.LongTimePattern = "HH:mm:ss";
         }
         return mainCultureInfo;
      }

      /// <summary>
      /// Returns the culture of a newly created thread. A new thread does not inherit the calling
      /// thread's culture, so this shows the process default even when the caller's culture was
      /// changed.
      /// </summary>
      public static CultureInfo GetLocalCurrentCultureInfo()
      {
         // Dropping the cached culture and region data lets the helper thread see the current
         // regional settings instead of values cached earlier.
         Thread.CurrentThread.CurrentCulture.ClearCachedData();
         Thread thread = new Thread((s) =>
         {
            ((ThreadCultureInfoState)s).Result = Thread.CurrentThread.CurrentCulture;
         });
         var state = new ThreadCultureInfoState();
         thread.Start(state);
         // Join blocks until the helper thread has stored its culture, so the return below never
         // sees an unset Result.
         thread.Join();
         return state.Result;
      }

      // ==========================================================

      public static Action<string, EventLogEntryType, string, bool> OnWriteEntry { get; set; } = null;

      public static readonly DateTime cDate2000 = new DateTime(2000, 1, 1);

      // ==========================================================

      public static double Max(this double A, double B) { return (A > B) ? A : B; }

      public static double Min(this double A, double B) { return (A < B) ? A : B; }

      /// <summary>
      /// The bounds may come in either order. InRange(5, 10, 0) is true because Min(10, 0) is 0 and
      /// Max is 10. A NaN value gives false because every comparison with NaN is false.
      /// </summary>
      public static bool InRange(this double V, double A, double B) { return (Min(A, B) <= V) && (V <= Max(A, B)); }

      // ==========================================================

      public static int Max(this int A, int B) { return (A > B) ? A : B; }

      public static int Min(this int A, int B) { return (A < B) ? A : B; }

      // ==========================================================

      public static long Max(this long A, long B) { return (A > B) ? A : B; }

      public static long Min(this long A, long B) { return (A < B) ? A : B; }

      // ==========================================================

      // JToken --------------

      public static DateTime JTokenToDateTime(this JToken jToken, bool asUTC = true)
      {
         // A token that Newtonsoft already typed as Date is cast straight to DateTimeOffset. Any
         // other token is parsed from its text. asUTC only chooses between UtcDateTime and
         // LocalDateTime of the same instant.
         if (asUTC)
         {
            if (jToken?.Type == JTokenType.Date)
               return ((DateTimeOffset)jToken).UtcDateTime;

            // TryParse uses the current thread culture and assumes the local offset when the text
            // has none. A null token formats as "", fails here and falls through to MinValue.
            if (DateTimeOffset.TryParse($"{jToken}", out DateTimeOffset dto))
               return dto.UtcDateTime;
         }
         else
         {
            if (jToken?.Type == JTokenType.Date)
               return ((DateTimeOffset)jToken).LocalDateTime;

            if (DateTimeOffset.TryParse($"{jToken}", out DateTimeOffset dto))
               return dto.LocalDateTime;
         }

         // MinValue is the "no date" result; ToStdString, ToCultureInfoString and ToStringISO8601
         // turn it into an empty string.
         return DateTime.MinValue;
      }

      // DateTime --------------

      public static string ToCultureInfoString(this DateTime date, CultureInfo ci)
      {
         // Without a culture the date falls back to ToStdString without milliseconds. With one,
         // the culture's short date and short time patterns are joined by a space.
         if (ci == null)
            return date.ToStdString(false);

         string fmt = $"{ci.DateTimeFormat.ShortDatePattern} {ci.DateTimeFormat.ShortTimePattern}";

         // Only dates strictly after MinValue are formatted, so the MinValue marker becomes an
         // empty string.
         if (date > DateTime.MinValue)
            return date.ToString(fmt, ci);

         return string.Empty;
      }

      public static string ToCultureInfoString(this DateTime? date, CultureInfo ci, bool milisec = true)
      {
         // A null date gives an empty string and the culture is never touched.
         if (date.HasValue && !date.Value.Equals(null))
            return date.Value.ToCultureInfoString(ci);
         return string.Empty;
      }

      /// <summary>
      /// Wraps the date in single quotes as a yyyyMMdd HH:mm:ss literal, with .fff when milisec is
      /// set. The ':' in the pattern is the current culture's time separator. Unlike ToStdString,
      /// MinValue is formatted rather than turned into an empty string.
      /// </summary>
      public static string ToSqlString(this DateTime date, bool milisec = true)
      {
         string
            fmt = $"yyyyMMdd HH:mm:ss{(milisec ? ".fff" : string.Empty)}",
            res = "'" + date.ToString(fmt) + "'";

         return res;
      }

      public static string ToSqlString(this DateTime? date, bool milisec = true)
      {
         // A null date gives an empty string, not the SQL word NULL, so callers that splice the
         // result into SQL must handle that case themselves.
         if (date.HasValue && !date.Value.Equals(null))
            return date.Value.ToSqlString(milisec);
         return string.Empty;
      }

      /// <summary>
      /// Suffixes added after the hour. ToStringISO8601 looks the precision up by indexer, so a
      /// precision without an entry here throws KeyNotFoundException.
      /// </summary>
      private static readonly Dictionary<DateTimePrecision, string> _dateTimePrecisionFmt = new Dictionary<DateTimePrecision, string>()
      {
         { DateTimePrecision.Minute, ":mm" },
         { DateTimePrecision.Second, ":mm:ss" },
         { DateTimePrecision.Millisecond, ":mm:ss.fff" }
      };

      /// <summary>
      /// 'Z' is not a date format specifier and is copied literally. "zzz" prints the local offset
      /// as hours and minutes. Unspecified adds no zone mark.
      /// </summary>
      private static readonly Dictionary<DateTimeKind, string> _dateTimeKindFmt = new Dictionary<DateTimeKind, string>()
      {
         { DateTimeKind.Unspecified, string.Empty },
         { DateTimeKind.Utc, "Z" },
         { DateTimeKind.Local, "zzz" }
      };

      /// <summary>
      /// The date is converted only when the requested zone mark differs from its Kind: Local dates
      /// are shifted to UTC for a 'Z' mark, and UTC dates are shifted to local time for a "zzz"
      /// offset. An Unspecified date gets the mark without any shift.
      /// </summary>
      public static string ToStringISO8601(this DateTime date, DateTimePrecision precision, DateTimeKind offset = DateTimeKind.Unspecified)
      {
         if (date > DateTime.MinValue)
         {
            string fmt = "yyyy-MM-ddTHH" + _dateTimePrecisionFmt[precision] + _dateTimeKindFmt[offset];
            // For example, a UTC date with Millisecond precision and a Utc offset uses the pattern
            // "yyyy-MM-ddTHH:mm:ss.fffZ".
            if ((offset == DateTimeKind.Utc) && (date.Kind == DateTimeKind.Utc))
               return date.ToString(fmt);
            if ((offset == DateTimeKind.Utc) && (date.Kind == DateTimeKind.Local))
               return date.ToUniversalTime().ToString(fmt);
            if ((offset == DateTimeKind.Local) && (date.Kind == DateTimeKind.Utc))
               return date.ToLocalTime().ToString(fmt);
            return date.ToString(fmt);
         }

         return string.Empty;
      }


      public static string ToStringISO8601(this DateTime date, bool milisec = true)
      {
         // The Unspecified offset is used, so the result carries no zone mark whatever the date's
         // Kind.
         DateTimePrecision dtp = (milisec) ? DateTimePrecision.Millisecond : DateTimePrecision.Second;
         return date.ToStringISO8601(dtp);
      }

      public static string ToStringISO8601(this DateTime? date, bool milisec = true)
      {
         DateTimePrecision dtp = (milisec) ? DateTimePrecision.Millisecond : DateTimePrecision.Second;
         // A null date gives String.Empty and no format lookup is done.
         if (date.HasValue && !date.Value.Equals(null))
            return date.Value.ToStringISO8601(dtp);
         return String.Empty;
      }

      public static string ToStdString(this DateTime date, bool milisec = true)
      {
         // MinValue and anything not after it give an empty string. Otherwise the text is a
         // sortable date and time with an optional .fff.
         if (date > DateTime.MinValue)
            return date.ToString("yyyy-MM-dd HH:mm:ss" + (milisec ? ".fff" : string.Empty));
         return string.Empty;
      }

      public static string ToStdString(this DateTime? date, bool milisec = true)
      {
         if (date.HasValue && !date.Value.Equals(null))
            return date.Value.ToStdString(milisec);
         return string.Empty;
      }

      // double -------------

      public static string ToStdString(this double value)
      {
         // Uses the shared culture, so 1234.5 gives "1234.5" with a dot even on a thread whose
         // culture uses a comma. The general format adds no group separators.
         return value.ToString(getMainCultureInfo());
      }

      // float --------------

      public static string ToStdString(this float value)
      {
         // Same formatting as the double overload, but with float precision.
         return value.ToString(getMainCultureInfo());
      }

      // =========================================

      public static void ToBase64(this Stream input, Stream output, out long inputSize, out string sha256)
      {
         // The input is read in InputBlockSize chunks (3 bytes for ToBase64Transform). Each chunk
         // feeds both the SHA-256 hash and the Base64 encoder, and every full block writes
         // OutputBlockSize (4) characters to output.
         inputSize = 0;
         using (var transformation = new ToBase64Transform())
         using (var alg = SHA256.Create())
         {
            var inputBytes = new byte[transformation.InputBlockSize];
            var outputBytes = new byte[transformation.OutputBlockSize];
            int readBytes;
            // A short read ends the loop, and that short block is then fed to
            // the final transforms below; a stream that returns short reads mid-way is cut off at
            // that point.
            while ((readBytes = input.Read(inputBytes, 0, inputBytes.Length)) > 0)
            {
               if (readBytes < inputBytes.Length) //but the full block was not read
               {
                  //this should be the end of the stream
                  break;
               }
               //process the data
               inputSize += readBytes;
               // The hash gets exactly the bytes counted in inputSize, so the digest matches the
               // reported length.
               alg.TransformBlock(inputBytes, 0, readBytes, null, 0);
               int written = transformation.TransformBlock(inputBytes, 0, readBytes, outputBytes, 0);
               output.Write(outputBytes, 0, written);
            }
            // After the loop readBytes holds the short last block, or 0 at the end of the stream.
            // For a 5-byte input, one full block writes 4 characters, then this 2-byte tail is
            // padded with '=' to 4 more and inputSize is 5.
            inputSize += readBytes;
            // TransformFinalBlock accepts a zero count. It must run before alg.Hash is read,
            // because the digest is only available after the final block.
            alg.TransformFinalBlock(inputBytes, 0, readBytes);
            var finalBytes = transformation.TransformFinalBlock(inputBytes, 0, readBytes);
            output.Write(finalBytes, 0, finalBytes.Length);
            sha256 = Convert.ToBase64String(alg.Hash);
         }
      }

      // byte[] -------------

      public static string ToHex(this byte[] data)
      {
         // A null array gives null and an empty array gives an empty string. Otherwise each byte
         // becomes two lower-case hex digits, so {0x0A, 0xFF} gives "0aff".
         if (data == null)
            return null;
         if (data.Length == 0)
            return string.Empty;

         var buf = new StringBuilder(data.Length * 2);

         foreach (var b in data)
            buf.Append(b.ToString("x2"));

         return buf.ToString();
      }

      // hex string to byte[] --------------

      public static byte[] FromHexToByteArray(this string hexText)
      {
         // Reads two characters per byte, in either case, so "0aff" gives {0x0A, 0xFF}. With an
         // odd length the last Substring call throws ArgumentOutOfRangeException, and a non-hex
         // pair throws FormatException.
         int charLen = hexText.Length;
         byte[] data = new byte[charLen / 2];
         for (int i = 0; i < charLen; i += 2)
            data[i / 2] = Convert.ToByte(hexText.Substring(i, 2), 16);
         return data;
      }

      // ==========================================================

      public static long ToUnixTimestamp(this DateTime value, bool convertToUTC = true)
      {
         // ToUniversalTime treats Local and Unspecified values as local time. With convertToUTC
         // false the value is used as it is, because Subtract ignores Kind.
         DateTime date1970utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
         DateTime valNow = (convertToUTC ? value.ToUniversalTime() : value);
         // Whole seconds since the epoch, truncated toward zero, so 90.9 seconds after it gives
         // 90.
         return (long)Math.Truncate(valNow.Subtract(date1970utc).TotalSeconds);
      }

      public static long ToUnixTimestampMS(this DateTime value, bool convertToUTC = true)
      {
         DateTime date1970utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
         DateTime valNow = (convertToUTC ? value.ToUniversalTime() : value);
         // The same as ToUnixTimestamp but with milliseconds, so 1.5 seconds after the epoch gives
         // 1500.
         return (long)Math.Truncate(valNow.Subtract(date1970utc).TotalMilliseconds);
      }

      /// <summary>
      /// Unlike the two methods above, this one does not convert to UTC by default. Microseconds
      /// come from TotalSeconds multiplied by one million.
      /// </summary>
      public static long ToUnixTimestampMCS(this DateTime value, bool convertToUTC = false)
      {
         DateTime date1970utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Unspecified);
         DateTime valNow = (convertToUTC ? value.ToUniversalTime() : value);
         return (long)Math.Truncate(valNow.Subtract(date1970utc).TotalSeconds * 1000000.0);
      }

      public static long UnixTimestamp(this DateTime ignored)
      {
         DateTime date1970utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
         // The receiver is ignored; the result is always the current UTC time, so any DateTime,
         // for example DateTime.MinValue, can be used to call it.
         return (long)Math.Truncate(DateTime.UtcNow.Subtract(date1970utc).TotalSeconds);
      }

      public static long UnixTimestampMS(this DateTime ignored)
      {
         DateTime date1970utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
         return (long)Math.Truncate(DateTime.UtcNow.Subtract(date1970utc).TotalMilliseconds);
      }

      public static long UnixTimestampMCS(this DateTime ignored)
      {
         DateTime date1970utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
         // The current UTC time in microseconds, computed from TotalMilliseconds times 1000 and
         // truncated.
         return (long)Math.Truncate(DateTime.UtcNow.Subtract(date1970utc).TotalMilliseconds * 1000);
      }

      // ==========
      public static double JsonValueDouble(this object value, double defResult = 0)
      {
         if (value != null)
         {
            // The value's text is repaired before parsing: an empty string becomes "0", ".5"
            // becomes "0.5" and "5." becomes "5.0". TryParse uses the current thread culture, not
            // the shared culture.
            string val = $"{value}";
            if (String.IsNullOrEmpty(val) || val.StartsWith("."))
               val = "0" + val;
            if (val.EndsWith("."))
               val += "0";
            // Text that still does not parse, and a null value, both return defResult.
            if (double.TryParse(val, out double res))
               return res;
         }
         return defResult;
      }

      // ==========

      public static int[] ToIntArray(string ids, ref string error)
      {
         // The text is split on ';' with empty entries kept, so "1;2;3" gives {1, 2, 3}. "1;;3"
         // fails on the empty entry, sets error to the exception message and returns null.
         // int.Parse accepts spaces around a number, so "1; 2" works.
         error = string.Empty;
         if (!string.IsNullOrWhiteSpace(ids))
         {
            try
            {
               string[] sids = ids.Split(new[] { ';' }); // jeżeli ciąg pusty lub biały to nie powinno go być takiego
               int[] iids = new int[sids.Length];
               for (int i = 0; i < sids.Length; i++)
                  iids[i] = int.Parse(sids[i]);
               return iids;
            }
            catch (Exception ex)
            {
               error = ex.Message;
            }
         }
         // Blank input also returns null, but error stays empty, which tells it apart from a parse
         // failure.
         return null;
      }

      // ==========

      public static long[] ToLongArray(string ids, ref string error)
      {
         // Same rules as ToIntArray but parses each ';'-separated entry as a long.
         error = string.Empty;
         if (!string.IsNullOrWhiteSpace(ids))
         {
            try
            {
               string[] sids = ids.Split(new[] { ';' }); // jeżeli ciąg pusty lub biały to nie powinno go być takiego
               long[] iids = new long[sids.Length];
               for (int i = 0; i < sids.Length; i++)
                  iids[i] = long.Parse(sids[i]);
               return iids;
            }
            catch (Exception ex)
            {
               error = ex.Message;
            }
         }
         return null;
      }

      // ==========================================================

      public static XElement WithDefaultXmlNamespace(this XElement XE, XNamespace xmlns)
      {
         // Builds a new tree and leaves the input unchanged. Elements without a namespace get
         // xmlns, and elements that already have one keep it.
         if (XE == null)
            return null;

         XName tempXname = (XE.Name.NamespaceName == string.Empty) ? xmlns + XE.Name.LocalName : XE.Name;
         // A leaf element keeps only its Value text. An element with children is rebuilt from its
         // child elements only, so any text or comments mixed in beside those children are not
         // carried over.
         XElement result = !XE.Elements().Any() ?
            new XElement(tempXname, XE.Value) :
            new XElement(tempXname, from e in XE.Elements() select WithDefaultXmlNamespace(e, xmlns));
         // Attributes keep their names, so unprefixed attributes stay in no namespace even when
         // their element moves into xmlns.
         foreach (XAttribute attrib in XE.Attributes())
            result.Add(attrib);
         return result;
      }

      // ==========
      private static void WithoutNamespaces(XElement XE)
      {
         // To remove namespaces and/or prefixes from XML elements and attributes
         XE.Name = XE.Name.LocalName;
         // Namespace declarations are dropped and every other attribute is renamed to its local
         // name. Two attributes that share a local name in different namespaces would collide, and
         // ReplaceAttributes throws on the duplicate.
         XE.ReplaceAttributes(from xa in XE.Attributes()
                              where !xa.IsNamespaceDeclaration
                              select new XAttribute(xa.Name.LocalName, xa.Value));
      }

      /// <summary>
      /// Changes root in place and returns the same instance. When action is given, it runs on each
      /// element right after that element's names are stripped, starting at root and going down in
      /// document order.
      /// </summary>
      public static XElement WithoutNamespaces(this XElement root, Action<XElement> action = null)
      {
         if (root == null)
            return null;
         else
         {
            if (action == null)
               return root.ForeachXmlElement(WithoutNamespaces);
            else
               return root.ForeachXmlElement((XElement x) => { WithoutNamespaces(x); action(x); });
         }
      }

      /// <summary>
      /// Same as the XElement overload, applied to doc.Root; the document itself is returned.
      /// </summary>
      public static XDocument WithoutNamespaces(this XDocument doc, Action<XElement> action = null)
      {
         if (doc == null)
            return null;
         else
         {
            if (action == null)
               return doc.ForeachXmlElement(WithoutNamespaces);
            else
               return doc.ForeachXmlElement((XElement x) => { WithoutNamespaces(x); action(x); });
         }
      }

      /// <summary>
      /// The text is parsed, stripped and written back out. XDocument.ToString leaves out any XML
      /// declaration, and disableFormatting chooses single-line or indented output.
      /// </summary>
      public static string WithoutNamespaces(this string xml, Action<XElement> action = null, bool disableFormatting = true)
      {
         if (action == null)
            return xml.ForeachXmlElement(WithoutNamespaces, disableFormatting);
         else
            return xml.ForeachXmlElement((XElement x) => { WithoutNamespaces(x); action(x); }, disableFormatting);
      }

      public static XElement ForeachXmlElement(this XElement root, Action<XElement> action)
      {
         // A null action or root returns root untouched. Otherwise the action visits root first
         // and then every descendant element in document order.
         if ((action != null) && (root != null))
            foreach (XElement XE in root.DescendantsAndSelf())
               action(XE);
         return root;
      }

      public static XDocument ForeachXmlElement(this XDocument doc, Action<XElement> action)
      {
         // A document without a root has a null Root, and the XElement overload then returns null
         // without calling the action.
         if ((action != null) && (doc != null))
            doc.Root.ForeachXmlElement(action);
         return doc;
      }

      public static string ForeachXmlElement(this string xml, Action<XElement> action, bool disableFormatting = true)
      {
         // Blank text is returned as it is. Malformed XML makes XDocument.Parse throw
         // XmlException.
         if ((action != null) && !string.IsNullOrWhiteSpace(xml))
         {
            XDocument doc = XDocument.Parse(xml).ForeachXmlElement(action);
            if (disableFormatting)
               xml = doc.ToString(SaveOptions.DisableFormatting);
            else
               xml = doc.ToString();
         }
         return xml;
      }

      public static bool IsLegalXmlChar(this char character)
      {
         // Tests a single UTF-16 code unit against the XML 1.0 character ranges. Controls other
         // than tab, LF and CR fail, and so do 0xFFFE and 0xFFFF.
         int cc = character;
         return
              cc == 0x9
             || cc == 0xA
             || cc == 0xD
             || (cc >= 0x20 && cc <= 0xD7FF)
             || (cc >= 0xE000 && cc <= 0xFFFD)
             || (cc >= 0x10000 && cc <= 0x10FFFF);
      }

      public static string SanitizeXmlString(this string xml, char invalidReplaceChar = '\0')
      {
         if (string.IsNullOrEmpty(xml))
            return xml;

         StringBuilder buffer = new StringBuilder(xml.Length);

         foreach (char cch in xml)
         {
            if (cch.IsLegalXmlChar())
               buffer.Append(cch);
            else if (invalidReplaceChar != 0)
               buffer.Append(invalidReplaceChar);
            // else nothig ...
         }

         return buffer.ToString();
      }

      public static XmlNode AppendChildCopyFrom(this XmlNode dst, XmlNode src, bool deep = false)
      {
         // Both nodes must be elements, otherwise the result is null. The copy is created in dst's
         // document by qualified name only, with attribute names and values copied as text.
         if ((dst == null) || (src == null) || (dst.NodeType != XmlNodeType.Element) || (src.NodeType != XmlNodeType.Element))
            return null;

         XmlNode node = dst.OwnerDocument.CreateElement(src.Name);
         foreach (XmlAttribute atr in src.Attributes)
            node.Attributes.Append(dst.OwnerDocument.CreateAttribute(atr.Name)).Value = atr.Value;
         dst.AppendChild(node);
         // The recursion returns null for any child that is not an element, so a deep copy brings
         // over nested elements and their attributes but no text nodes.
         if (deep && src.HasChildNodes)
            for (int i = 0; i < src.ChildNodes.Count; i++)
               node.AppendChildCopyFrom(src.ChildNodes[i], deep);
         return node;
      }

      public static void CopyChildNodes(this XmlNode dst, XmlNode src, string childNodeName, bool deep = false)
      {
         // dst must be an element, but src can be any node with children, for example a document
         // node.
         if ((dst == null) || (src == null) || (dst.NodeType != XmlNodeType.Element) || !src.HasChildNodes)
            return;

         for (int i = 0; i < src.ChildNodes.Count; i++)
         {
            XmlNode node = src.ChildNodes[i];
            // A text child becomes a new text node with the same InnerText. CDATA, comment and
            // other node types are skipped.
            if (node.NodeType == XmlNodeType.Text) // or XmlNodeType.CDATA ... node.InnerText is valid
            {
               // bug fix - @: <![CDATA[INSTEAD]]>
               dst.AppendChild(dst.OwnerDocument.CreateTextNode(node.InnerText));
            }
            else if (node.NodeType == XmlNodeType.Element)
            {
               // The name filter ignores case and applies at every level of a deep copy. With
               // "item", a nested element with any other name is skipped together with everything
               // under it.
               if ((string.IsNullOrEmpty(childNodeName) || (node.Name.ToLower() == childNodeName.ToLower())))
               {
                  XmlNode newNode = dst.AppendChild(dst.OwnerDocument.CreateElement(node.Name));
                  foreach (XmlAttribute atr in node.Attributes)
                     newNode.Attributes.Append(dst.OwnerDocument.CreateAttribute(atr.Name)).Value = atr.Value;
                  if (deep && node.HasChildNodes)
                     newNode.CopyChildNodes(node, childNodeName, deep);
               }
            }
         }
      }

      /// <summary>
      /// Removes empty attributes and attributes holding the zero SQL date text. With deep set, it
      /// repeats this for every child node. Returns the node that was passed in.
      /// </summary>
      public static XmlNode ClearEmptyAttr(this XmlNode node, bool deep)
      {
         if (node == null)
            return null;

         // Attributes are empty or date value is value of empty SQL DateTime ----
         if (node.NodeType == XmlNodeType.Element)
            for (int i = node.Attributes.Count - 1; i >= 0; i--)
            {
               XmlAttribute atr = node.Attributes[i];
               if (string.IsNullOrEmpty(atr.Value) || (atr.Value == "0000-00-00 00:00:00"))
                  node.Attributes.Remove(atr);
            }

         if (deep)
            for (int i = 0; i < node.ChildNodes.Count; i++)
               node.ChildNodes[i].ClearEmptyAttr(deep);

         return node;
      }

      public static string GetAttrValue(this XmlNode node, string attrName, int maxLen = -1) // maxLen = -1: off; maxLen = 0: empty
      {
         // A missing node, name or attribute, or an empty value, all give an empty string and
         // never null.
         if ((node == null) || string.IsNullOrEmpty(attrName))
            return string.Empty;

         XmlAttribute attr = node.Attributes[attrName];
         if (attr == null)
            return string.Empty;

         string val = attr.Value;
         if (string.IsNullOrEmpty(val))
            return string.Empty;

         // For example, "abcdef" gives "abc" with maxLen 3 and stays whole with maxLen 10.
         if ((maxLen >= 0) && (maxLen < val.Length))
            return val.Substring(0, maxLen);

         return val;
      }

      /// <summary>
      /// The default is used when the attribute is missing or empty, and it is cut by the same
      /// maxLen rule. With maxLen 0 the attribute gives "" and a default of "x" is cut to "", so
      /// every non-empty default becomes empty.
      /// </summary>
      public static string GetAttrValueDef(this XmlNode node, string attrName, string defValue, int maxLen = -1) // maxLen = -1: off; maxLen = 0: empty
      {
         string val = node.GetAttrValue(attrName, maxLen);
         if (!String.IsNullOrEmpty(val))
            return val;

         if (!String.IsNullOrEmpty(defValue) && (maxLen >= 0) && (maxLen < defValue.Length))
            return defValue.Substring(0, maxLen);

         return defValue;
      }

      /// <summary>
      /// Writes attrValue.ToString() into the attribute, creating it when needed. A null or empty
      /// value removes an existing attribute and never creates one. Returns the node so calls can
      /// be chained.
      /// </summary>
      public static XmlNode SetAttrValue(this XmlNode node, string attrName, object attrValue)
      {
         if ((node != null) && !string.IsNullOrEmpty(attrName))
         {
            XmlAttribute atr = node.Attributes[attrName];
            // Adding to string.Empty turns a null ToString result, or a null attrValue, into "".
            string val = string.Empty + ((attrValue != null) ? attrValue.ToString() : null);

            if ((atr == null) && !string.IsNullOrEmpty(val))
            {
               atr = node.OwnerDocument.CreateAttribute(attrName);
               node.Attributes.Append(atr);
            }

            if (atr != null)
            {
               if (string.IsNullOrEmpty(val))
                  node.Attributes.Remove(atr);
               else
                  atr.Value = val;
            }
         }

         return node;
      }

      // ==========================================================

      public static bool IsNextEnumList(this IEnumerator listEnum, ref string error)
      {
         // Moves the enumerator forward and returns false instead of throwing. A null enumerator
         // returns false, and an exception from MoveNext (for example, a modified collection) is
         // caught and its message stored in error after "Exception: ".
         error = string.Empty;
         try
         {
            if (listEnum != null)
               return listEnum.MoveNext();
            return false;
         }
         catch (Exception ex)
         {
            error = "Exception: " + ex.Message;
         }
         return false;
      }

      // ==========================================================

      public static List<string> GetSqlScriptParts(this string sqlScript)
      {
         // Splits a script on lines that hold only GO, in any case, ignoring surrounding spaces.
         // "A\nGO\nB" gives two batches, "A" and "B", each ending in a new line. A line such as
         // "GO 5" or "go;" stays inside the batch.
         StringBuilder sql = new StringBuilder();
         string line;
         using (StringReader reader = new StringReader(sqlScript))
         {
            List<string> list = new List<string>();
            while ((line = reader.ReadLine()) != null)
            {
               if (!string.IsNullOrWhiteSpace(line) && (line.Trim().ToUpper() == "GO"))
               {
                  string txt = sql.ToString();
                  // Blank batches are skipped, so two GO lines in a row, or a GO at the very
                  // start, produce no empty command.
                  if (!string.IsNullOrWhiteSpace(txt))
                     list.Add(txt);
                  sql.Clear();
               }
               else
               {
                  sql.AppendLine(line);
               }
            }
            string tail = sql.ToString();
            if (!string.IsNullOrWhiteSpace(tail))
               list.Add(tail);
            return list;
         }
      }

      // ==========================================================

      public static bool ExecuteScript(this ISqlConnection connection, string sqlScript, string scriptName)
      {
         // Returns false without touching the connection when the script is null or holds only
         // blank batches. Otherwise it runs every batch in order through its own query object and
         // returns true.
         List<string> SQLParts = sqlScript?.GetSqlScriptParts();
         if ((SQLParts?.Count ?? 0) > 0)
         {
            // The connection is checked before anything is logged or run, and a failed check
            // throws OperationCanceledException.
            if (!connection.CheckConnection(true))
               throw new OperationCanceledException("default database connection failed");
            OnWriteEntry?.Invoke($"- ExecuteScript('{scriptName}') ...", EventLogEntryType.Information, null, false);
            int cnt = 0;
            foreach (string cmd1 in SQLParts)
            {
               using (ISqlQuery sqlCmd = connection.NewQuery())
               {
                  try
                  {
                     // The counter goes up before each batch runs, so the index in the error log
                     // is 1-based: a failure in the second batch is reported as [2].
                     cnt++;
                     sqlCmd.SQL = cmd1;
                     sqlCmd.ExecuteNonQuery();
                  }
                  catch (Exception ex)
                  {
                     OnWriteEntry?.Invoke($" ... error in script {scriptName}[{cnt}] ... {ex.Message}", EventLogEntryType.Error, null, false);
                     // The first failing batch stops the loop. This method opens no transaction
                     // itself, so batches that already ran stay applied.
                     throw new InvalidOperationException($"ExecuteScript({scriptName}) Error: {ex.Message}", ex);
                  }
               }
            }
            OnWriteEntry?.Invoke("  ... done", EventLogEntryType.Information, null, false);
            return true;
         }

         return false;
      }

      // ==========================================================

      public static List<string> FieldList(this IDataReader reader)
      {
         // Column names in ordinal order. A null reader gives an empty list, not null.
         List<string> list = new List<string>();
         if (reader != null)
         {
            int fc = reader.FieldCount;
            for (int i = 0; i < fc; i++)
               list.Add(reader.GetName(i));
         }

         return list;
      }

      public static object FieldValues(this IDataReader reader, string fieldName)
      {
         // The raw column value, with a database NULL returned as DBNull rather than null.
         return reader[fieldName];
      }

      public static float FieldValues_float(this IDataReader reader, string fieldName)
      {
         object obj = reader[fieldName];
         // DBNull formats as an empty string, so a NULL column, and text that is only whitespace,
         // give 0. Other values go through Convert.ToSingle.
         if (string.IsNullOrWhiteSpace($"{obj}"))
            return 0;
         return Convert.ToSingle(obj);
      }

      public static bool FieldValues_float(this IDataReader reader, string fieldName, out float value, float defaultValue = 0)
      {
         // The out overloads first store the default, then call the ref version. On a NULL column
         // that version returns false without writing, so value keeps the default.
         value = defaultValue;
         return FieldValues_float(reader, reader.GetOrdinal(fieldName), ref value);
      }

      public static bool FieldValues_float(this IDataReader reader, int idx, out float value, float defaultValue = 0)
      {
         value = defaultValue;
         return FieldValues_float(reader, idx, ref value);
      }

      public static bool FieldValues_float(this IDataReader reader, string fieldName, ref float value)
      {
         return FieldValues_float(reader, reader.GetOrdinal(fieldName), ref value);
      }

      public static bool FieldValues_float(this IDataReader reader, int idx, ref float value)
      {
         // A negative index or a NULL column returns false and leaves value unchanged. Otherwise
         // blank text becomes 0 and the result is true.
         if ((idx < 0) || reader.IsDBNull(idx))
            return false;

         object obj = reader[idx];
         value = string.IsNullOrWhiteSpace($"{obj}") ? 0 : Convert.ToSingle(obj);
         return true;
      }

      // ==========

      public static int FieldValues_int(this IDataReader reader, string fieldName)
      {
         object obj = reader[fieldName];
         // Same rules as the float version: NULL or blank text gives 0, and anything else goes
         // through Convert.ToInt32.
         if (string.IsNullOrWhiteSpace($"{obj}"))
            return 0;
         return Convert.ToInt32(obj);
      }

      public static bool FieldValues_int(this IDataReader reader, string fieldName, out int value, int defaultValue = 0)
      {
         value = defaultValue;
         return FieldValues_int(reader, reader.GetOrdinal(fieldName), ref value);
      }

      public static bool FieldValues_int(this IDataReader reader, int idx, out int value, int defaultValue = 0)
      {
         value = defaultValue;
         return FieldValues_int(reader, idx, ref value);
      }

      public static bool FieldValues_int(this IDataReader reader, string fieldName, ref int value)
      {
         return FieldValues_int(reader, reader.GetOrdinal(fieldName), ref value);
      }

      public static bool FieldValues_int(this IDataReader reader, int idx, ref int value)
      {
         // Same contract as the float ref overload, with Convert.ToInt32 and its overflow and
         // format exceptions.
         if ((idx < 0) || reader.IsDBNull(idx))
            return false;

         object obj = reader[idx];
         value = string.IsNullOrWhiteSpace($"{obj}") ? 0 : Convert.ToInt32(obj);
         return true;
      }

      // ==========

      public static bool FieldValues_long(this IDataReader reader, string fieldName, out long value, long defaultValue = 0)
      {
         value = defaultValue;
         return FieldValues_long(reader, reader.GetOrdinal(fieldName), ref value);
      }

      public static bool FieldValues_long(this IDataReader reader, int idx, out long value, long defaultValue = 0)
      {
         value = defaultValue;
         return FieldValues_long(reader, idx, ref value);
      }

      public static long FieldValues_long(this IDataReader reader, string fieldName)
      {
         object obj = reader[fieldName];
         // NULL or blank text gives 0, and anything else goes through Convert.ToInt64.
         if (string.IsNullOrWhiteSpace($"{obj}"))
            return 0;
         return Convert.ToInt64(obj);
      }

      public static bool FieldValues_long(this IDataReader reader, string fieldName, ref long value)
      {
         return FieldValues_long(reader, reader.GetOrdinal(fieldName), ref value);
      }

      public static bool FieldValues_long(this IDataReader reader, int idx, ref long value)
      {
         // Same contract as the other numeric ref overloads, using Convert.ToInt64.
         if ((idx < 0) || reader.IsDBNull(idx))
            return false;

         object obj = reader[idx];
         value = string.IsNullOrWhiteSpace($"{obj}") ? 0 : Convert.ToInt64(obj);
         return true;
      }

      // ==========

      public static string FieldValues_str(this IDataReader reader, string fieldName)
      {
         // A NULL column gives "" because DBNull formats as empty text.
         return reader[fieldName].ToString();
      }

      public static bool FieldValues_str(this IDataReader reader, string fieldName, out string value, string defaultValue = null)
      {
         value = defaultValue;
         return FieldValues_str(reader, reader.GetOrdinal(fieldName), ref value);
      }

      public static bool FieldValues_str(this IDataReader reader, int idx, out string value, string defaultValue = null)
      {
         value = defaultValue;
         return FieldValues_str(reader, idx, ref value);
      }

      public static bool FieldValues_str(this IDataReader reader, string fieldName, ref string value)
      {
         return FieldValues_str(reader, reader.GetOrdinal(fieldName), ref value);
      }

      /// <summary>
      /// Unlike the numeric versions, a NULL column still returns true but sets value to null. So
      /// false means only that the index was negative.
      /// </summary>
      public static bool FieldValues_str(this IDataReader reader, int idx, ref string value)
      {
         if (idx < 0)
            return false;

         if (reader.IsDBNull(idx))
            value = null;
         else
            value = reader[idx].ToString();

         return true;
      }

      // ==========
      public static DateTime FieldValues_dt(this IDataReader reader, string fieldName)
      {
         // A NULL column gives MinValue, the same "no date" marker the date formatters check for.
         int i = reader.GetOrdinal(fieldName);
         if ((i >= 0) && !reader.IsDBNull(i))
            return reader.GetDateTime(i);
         return DateTime.MinValue;
      }

      public static bool FieldValues_dt(this IDataReader reader, string fieldName, out DateTime value, DateTime defaultValue)
      {
         value = defaultValue;
         return FieldValues_dt(reader, reader.GetOrdinal(fieldName), ref value);
      }

      public static bool FieldValues_dt(this IDataReader reader, int idx, out DateTime value, DateTime defaultValue)
      {
         value = defaultValue;
         return FieldValues_dt(reader, idx, ref value);
      }

      public static bool FieldValues_dt(this IDataReader reader, string fieldName, ref DateTime value)
      {
         return FieldValues_dt(reader, reader.GetOrdinal(fieldName), ref value);
      }

      /// <summary>
      /// A NULL column or a negative index returns false and keeps value. Otherwise the provider's
      /// GetDateTime supplies the value.
      /// </summary>
      public static bool FieldValues_dt(this IDataReader reader, int idx, ref DateTime value)
      {
         if ((idx < 0) || reader.IsDBNull(idx))
            return false;

         value = reader.GetDateTime(idx);
         return true;
      }

      /// <summary>
      /// Copies a binary column to stream in 4096-byte chunks read with GetBytes at growing
      /// offsets. A chunk shorter than the buffer ends the loop: 10000 bytes are read as 4096, 4096
      /// and 1808, and exactly 8192 bytes end with a read of 0.
      /// </summary>
      public static bool FieldValues_bytes(this IDataReader reader, int idx, Stream stream)
      {
         if ((idx < 0) || reader.IsDBNull(idx))
            return false;

         int bufSize = 4096;
         byte[] outByte = new byte[bufSize];
         long retVal;
         long startIndex = 0;
         // The BinaryWriter is created without leaveOpen, so disposing it closes the caller's
         // stream as well. The stream is only opened and closed when the column is not NULL.
         using (var bw = new BinaryWriter(stream))
         {
            try
            {
               // Read the bytes into outByte[] and retain the number of bytes returned.
               retVal = reader.GetBytes(idx, startIndex, outByte, 0, bufSize);

               // Continue reading and writing while there are bytes beyond the size of the buffer.
               while (retVal == bufSize)
               {
                  bw.Write(outByte);
                  bw.Flush();

                  // Reposition start index to end of last buffer and fill buffer.
                  startIndex += bufSize;
                  retVal = reader.GetBytes(idx, startIndex, outByte, 0, bufSize);
               }

               // Write the remaining buffer.
               if (retVal > 0)
                  bw.Write(outByte, 0, (int)retVal);

               bw.Flush();
            }
            finally
            {
               // Close the BinaryWriter
               bw.Close();
            }
         }
         return true;
      }

      // ========== DataRow

      public static object FieldValues(this DataRow row, string fieldName)
      {
         // The raw cell value, with DBNull returned as it is.
         return row[fieldName];
      }

      public static float FieldValues_float(this DataRow row, string fieldName)
      {
         object obj = row[fieldName];
         // Only a null or empty text gives 0 here. Whitespace-only text goes on to
         // Convert.ToSingle, unlike the reader overload, which also treats whitespace as 0.
         if (string.IsNullOrEmpty($"{obj}"))
            return 0;
         return Convert.ToSingle(obj);
      }

      public static int FieldValues_int(this DataRow row, string fieldName)
      {
         // DBNull and empty text give 0, and everything else goes through Convert.ToInt32.
         object obj = row[fieldName];
         if (string.IsNullOrEmpty($"{obj}"))
            return 0;
         return Convert.ToInt32(obj);
      }

      public static long FieldValues_long(this DataRow row, string fieldName)
      {
         // DBNull and empty text give 0, and everything else goes through Convert.ToInt64.
         object obj = row[fieldName];
         if (string.IsNullOrEmpty($"{obj}"))
            return 0;
         return Convert.ToInt64(obj);
      }

      public static string FieldValues_str(this DataRow row, string fieldName)
      {
         // DBNull gives "" because it formats as empty text.
         return row[fieldName].ToString();
      }

      public static DateTime FieldValues_dt(this DataRow row, string fieldName)
      {
         object obj = row[fieldName];
         // Only a boxed DateTime is returned. DBNull, a date stored as a string, or any other type
         // gives MinValue.
         if ((obj is DateTime) == false)
            return DateTime.MinValue;
         return (DateTime)obj;
      }

      public static void CopyTo(this Stream input, Stream output, int bufferSize = 4096)
      {
         // Copies from the input's current position until Read returns 0. Neither stream is
         // rewound, flushed or closed.
         byte[] buffer = new byte[bufferSize];
         int read;
         while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
         {
            output.Write(buffer, 0, read);
         }
      }

      /// <summary>
      /// With a charset the bytes are decoded (a byte order mark, when present, is detected and
      /// wins over the charset) and then re-encoded as UTF-8 without a mark. Without a charset the
      /// raw bytes come back. An unknown charset name makes GetEncoding throw.
      /// </summary>
      public static byte[] ReadToEnd_bytes(this Stream stream, string srcCharset = null)
      {
         using (var ms = new MemoryStream())
         {
            stream.CopyTo(ms);
            // The copy must be rewound before the reader starts, otherwise the reader would begin
            // at the end of the copied data.
            ms.Position = 0;
            if (!string.IsNullOrWhiteSpace(srcCharset))
            {
               using (var rdr = new StreamReader(ms, Encoding.GetEncoding(srcCharset), true))
               {
                  var txt = rdr.ReadToEnd();
                  return Encoding.UTF8.GetBytes(txt);
               }
            }
            else return ms.ToArray();
         }
      }

      /// <summary>
      /// Without a charset the StreamReader reads UTF-8, still switching when it detects a byte
      /// order mark. The source stream is read from its current position to the end.
      /// </summary>
      public static string ReadToEnd_str(this Stream stream, string srcCharset = null)
      {
         using (var ms = new MemoryStream())
         {
            stream.CopyTo(ms);
            ms.Position = 0;
            if (!string.IsNullOrWhiteSpace(srcCharset))
            {
               using (var rdr = new StreamReader(ms, Encoding.GetEncoding(srcCharset), true))
               {
                  return rdr.ReadToEnd();
               }
            }
            else
            {
               using (var rdr = new StreamReader(ms))
               {
                  string str = rdr.ReadToEnd();
                  return str;
               }
            }
         }
      }

      /// <summary>
      /// The text is decoded before LoadXml sees it, so the encoding named in an XML declaration is
      /// not used for decoding. Malformed text makes LoadXml throw XmlException.
      /// </summary>
      public static XmlDocument ReadToEnd_xml(this Stream stream, string srcCharset = null)
      {
         XmlDocument xDoc = new XmlDocument();
         string xml = stream.ReadToEnd_str(srcCharset);
         xDoc.LoadXml(xml);
         return xDoc;
      }

      public static void SaveToFile(this Stream stream, string fileName)
      {
         // FileMode.Create makes a new file or empties an existing one. The stream is copied from
         // its current position.
         using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
         {
            stream.CopyTo(fs);
         }
      }

      /// <summary>
      /// (From 040's fenmeDor.Extensions, called by 029_Punch, 040_fenmeDor and 045_RestClientLib.)
      /// Changes process-wide settings for every request in the AppDomain: the protocols and a
      /// certificate check accepting only certificates with no policy errors (011's
      /// Extensions_TLS does both).
      /// </summary>
      public static void SetSecurityProtocols(SecurityProtocolType protocols = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12)
      {
         Extensions_TLS.SetSecurityProtocols(protocols);
      }

      // ==========================================================

      [MethodImpl(MethodImplOptions.NoInlining)]
      public static string ClassName(this object instance)
      {
         // The runtime type's short name without its namespace; a null instance gives null.
         return instance?.GetType().Name;
      }

      /// <summary>
      /// NoInlining keeps this method as its own stack frame, so frame 1 is the caller. From inside
      /// Bar on an instance of Foo it returns "[Foo.Bar]", using the runtime type even when Bar is
      /// inherited. A null instance gives "[.Bar]".
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public static string CurrentMethodInfo(this object instance)
      {
         var st = new StackTrace(new StackFrame(1));
         return "[" + instance.ClassName() + "." + st.GetFrame(0).GetMethod().Name + "]";
      }

      // ==========================================================

      static object _lockSerializeObject = new object();
      /// <summary>
      /// Keyed by "type|root|namespace", where a null namespace formats as empty. Serializers built
      /// with a custom root are not cached by the framework, so this dictionary reuses them.
      /// Serialize and Deserialize use the same key format and share entries.
      /// </summary>
      static Dictionary<string, XmlSerializer> _serializers = new Dictionary<string, XmlSerializer>();

      /// <summary>
      /// The whole method, serialization included, runs under the lock. With outputStream set, the
      /// XML goes to the stream and the result is null; otherwise the XML text is returned. Output
      /// is indented, and the declaration is written only when fullXml is set.
      /// </summary>
      public static string SerializeObject(this object instance, string rootName, XNamespace xs = null, bool returnRootOnError = false, bool fullXml = false, Stream outputStream = null)
      {
         if (instance == null)
            return null;

         lock (_lockSerializeObject)
         {
            // get serializer fron dictionary ...
            string serString = string.Format("{0}|{1}|{2}", instance.GetType(), rootName, xs);
            // An empty namespace string means the serializer has no default namespace.
            string strXs = (xs == null) ? string.Empty : xs.ToString();
            if (!_serializers.TryGetValue(serString, out XmlSerializer serializer))
            {
               // A blank rootName keeps the element name the type itself defines.
               XmlRootAttribute xmlRootAttribute = (string.IsNullOrWhiteSpace(rootName) ? null : new XmlRootAttribute(rootName));
               _serializers.Add(serString, serializer = new XmlSerializer(instance.GetType(), null, null,
                  root: xmlRootAttribute, defaultNamespace: strXs));
            }
            if (outputStream != null)
            {
               using (XmlWriter xmlWriter = XmlWriter.Create(outputStream, new XmlWriterSettings() { Indent = true, OmitXmlDeclaration = (!fullXml) }))
               {
                  try
                  {
                     // serialize ...
                     serializer.Serialize(xmlWriter, instance);
                     return null;
                  }
                  catch
                  {
                     // On failure with returnRootOnError set, an empty root element is written
                     // after whatever part was already output. Otherwise the exception is rethrown
                     // after the writer is closed.
                     if (returnRootOnError)
                     {
                        xmlWriter.WriteElementString(rootName, strXs, string.Empty);
                        return null;
                     }
                     else
                        throw;
                  }
                  finally
                  {
                     xmlWriter.Close();
                  }
               }
            }
            else
            {
               // A writer over a StringWriter declares utf-16 in the XML declaration when fullXml
               // is set, because the text is a .NET string.
               using (StringWriter stringWriter = new StringWriter())
               using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter, new XmlWriterSettings() { Indent = true, OmitXmlDeclaration = (!fullXml) }))
               {
                  try
                  {
                     // serialize ...
                     serializer.Serialize(xmlWriter, instance);
                     return stringWriter.ToString();
                  }
                  catch
                  {
                     // In string mode a failure returns a bare "<rootName />" with no namespace.
                     if (returnRootOnError)
                        return string.Format("<{0} />", rootName);
                     else
                        throw;
                  }
                  finally
                  {
                     xmlWriter.Close();
                     stringWriter.Close();
                  }
               }
            }               
         }
      }

      public static string SerializeObject(this object instance, ref string errorMessage, bool fullXml, Stream outputStream = null)
      {
         // Uses no custom root and no namespace, and reports any failure as a message instead of
         // an exception. A null instance returns null and leaves the message empty.
         errorMessage = string.Empty;
         if (instance != null)
         {
            try
            {
               return instance.SerializeObject(null, null, false, fullXml: fullXml, outputStream: outputStream);
            }
            catch (Exception ex)
            {
               errorMessage = ex.Message;
            }
         }

         return null;
      }

      public static string SerializeObject(this object instance, bool fullXml = false, Stream outputStream = null)
      {
         // Every exception is swallowed, so null is returned on any failure and also on every
         // successful write to outputStream.
         try
         {
            return instance.SerializeObject(null, null, false, fullXml: fullXml, outputStream: outputStream);
         }
         catch
         {
         }
         return null;
      }

      public static object DeserializeObject(this Type instanceType, Stream inputStream, string rootName, XNamespace xs = null)
      {
         // The stream must report a positive Length. An empty or null stream returns null, and a
         // stream that cannot report its length throws.
         if ((inputStream?.Length ?? 0) <= 0)
            return null;

         if (instanceType == null)
            return null;

         // Shares the lock and cache with SerializeObject, so a serializer built for one direction
         // is reused by the other. Reading starts at the stream's current position.
         lock (_lockSerializeObject)
         {
            // get serializer fron dictionary ...
            string serString = string.Format("{0}|{1}|{2}", instanceType, rootName, xs);
            if (!_serializers.TryGetValue(serString, out XmlSerializer serializer))
            {
               string strXs = (xs == null) ? string.Empty : xs.ToString();
               XmlRootAttribute xmlRootAttribute = (string.IsNullOrWhiteSpace(rootName) ? null : new XmlRootAttribute(rootName));
               _serializers.Add(serString, serializer = new XmlSerializer(instanceType, null, null,
                  root: xmlRootAttribute, defaultNamespace: strXs));
            }
            // deserialize ...
            return serializer.Deserialize(inputStream);
         }
      }

      // root or default namespace is required for successfull code lookup
      public static object DeserializeObject(this Type instanceType, string instanceXml, string rootName, XNamespace xs = null)
      {
         // Blank text or a null type returns null. Otherwise the text is encoded as UTF-8 and
         // handed to the stream overload.
         if (string.IsNullOrWhiteSpace(instanceXml))
            return null;

         if (instanceType == null)
            return null;

         using (MemoryStream mis = new MemoryStream(Encoding.UTF8.GetBytes(instanceXml)))
         {
            try
            {
               return instanceType.DeserializeObject(mis, rootName, xs);
            }
            finally
            {
               mis.Close();
            }
         }
      }

      // ==========================================================

      public static string DelimitedText<T>(this List<T> list, string delimiter = ",", string quote = null)
      {
         // A null or empty list gives null, not "". Each item is wrapped in quote without
         // escaping, so {1, 2} with ";" and "'" gives "'1';'2'", and a null item becomes empty
         // text between the quotes.
         if ((list?.Count ?? 0) <= 0)
            return null;

         StringBuilder buf = new StringBuilder();
         bool frst = true;
         foreach (T item in list)
         {
            buf.Append($"{(frst ? "" : delimiter)}{quote}{item}{quote}");
            frst = false;
         }
         return buf.ToString();
      }

      // ==========================================================

      public sealed class Item<T>
      {
         /// <summary>
         /// Position in the sequence, counting from 0.
         /// </summary>
         public int Index { get; set; }
         public T Value { get; set; }
         /// <summary>
         /// True only on the final item of the sequence.
         /// </summary>
         public bool IsLast { get; set; }
      }

      /// <summary>
      /// Yields each item only after reading the next one, so the last one can be marked. The
      /// sequence a, b, c gives (0, a), (1, b) and (2, c, last). An empty source yields nothing,
      /// and enumerating the result again reads the source again.
      /// </summary>
      public static IEnumerable<Item<T>> WithIndex<T>(this IEnumerable<T> enumerable)
      {
         Item<T> current = null;

         foreach (T next in enumerable)
         {
            Item<T> item = new Item<T>() { Index = 0, Value = next, IsLast = false };
            if (current != null)
            {
               item.Index = current.Index + 1;
               yield return current;
            }
            current = item;
         }
         if (current != null)
         {
            current.IsLast = true;
            yield return current;
         }
      }

      // ==========================================================

      public static string GetPart(this string text, int index, string sep = ";", bool trim = true)
      {
         // Null or empty text, an empty separator or a negative index gives null.
         if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(sep) || (index < 0))
            return null;

         // Every character of sep is its own separator, so ";," splits on either character. "a; b
         // ;c" with index 1 gives "b".
         string[] items = text.Split(sep.ToArray(), StringSplitOptions.None);
         // An index past the end, or an empty part, gives null. A part made only of spaces gives
         // "" once it is trimmed.
         if ((items.Length <= index) || string.IsNullOrEmpty(items[index]))
            return null;

         if (!trim)
            return items[index];

         return items[index].Trim();
      }

      // ========

      static List<int> charCodesGSM7 = null;

      /// <summary>
      /// Tests each UTF-16 code against a list built on the first call: the listed codes plus the
      /// ranges 0x20–0x5F and 0x61–0x7E, so 0x60 is excluded. Empty text returns true. Each
      /// character is looked up by a linear scan of the list.
      /// </summary>
      public static bool IsCodedGSM7(this string text)
      {
         if (charCodesGSM7 == null)
         {
            charCodesGSM7 = new List<int> { 0x0A, 0x0D, 0x12, 0x80, 0xA4, 0xA7, 0xC4, 0xC7, 0xC9, 0xD2, 0xD6, 0xDC, 0xDF, 0xE4, 0xE9, 0xF2, 0xF6, 0xFC };
            for (int ch = 0x20; ch <= 0x5F; ch++)
               charCodesGSM7.Add(ch);

            for (int ch = 0x61; ch <= 0x7E; ch++)
               charCodesGSM7.Add(ch);
         }

         foreach (char ch in text)
         {
            if (!charCodesGSM7.Contains(ch))
               return false;
         }

         return true;

      }

      // ========

      public static bool Like(this string text, string toFind)
      {
         // Turns a LIKE-style pattern into a regex: metacharacters are escaped first, then '_'
         // becomes any one character and '%' becomes any run. So "a_c" matches "abc" but not
         // "abbc", while "a%c" matches both.
         string pattern = new Regex(@"\.|\$|\^|\{|\[|\(|\||\)|\*|\+|\?|\\").Replace(toFind, ch => @"\" + ch).Replace('_', '.').Replace("%", ".*");
         // The \A and \z anchors force a whole-string match. Singleline lets '.' also match new
         // lines, and the match is case-sensitive.
         Regex regex = new Regex(@"\A" + pattern + @"\z", RegexOptions.Singleline);
         return regex.IsMatch(text);
      }
      // ========
      public static string TrimTo(this string text, int len)
      {
         // Pads to len, cuts to len, then trims both ends. So "  abc  " with len 4 becomes "  ab"
         // and then "ab". A length of 0 or less, or blank text, gives "".
         if ((len > 0) && !String.IsNullOrWhiteSpace(text))
            return text.PadRight(len).Substring(0, len).Trim();
         return string.Empty;
      }

      // ========
      public static object JsonToDynamicObject(this string jsonText)
      {
         // Untyped deserialization returns a JToken tree (object, array or value). Empty text
         // gives null, and invalid JSON makes Newtonsoft throw.
         if (!string.IsNullOrEmpty(jsonText))
         {
            var deserializedObject = JsonConvert.DeserializeObject(jsonText);
            return deserializedObject;
         }
         return null;
      }

      // ========
      public static XElement JsonToXml(this string jsonText, Action<XElement> action, bool clearType, bool removeEmptyElements)
      {
         // Reads the JSON through the DataContract JSON reader, which models it as XML with a root
         // element and kind-describing type attributes. Namespaces are stripped, then each element
         // has its type attribute removed when clearType is set and is passed to action.
         if (string.IsNullOrEmpty(jsonText))
            return null;
         using (var stmIn = new MemoryStream(Encoding.UTF8.GetBytes(jsonText)))
         using (XmlReader xml = JsonReaderWriterFactory.CreateJsonReader(stmIn, new XmlDictionaryReaderQuotas()))
         {
            var xDoc = XDocument.Load(xml).WithoutNamespaces(x =>
            {
               if (x != null)
               {
                  // remove clr attributes
                  if (clearType)
                  {
                     XAttribute atr = x.FirstAttribute;
                     // Only the first attribute is checked, and only when its local name is
                     // exactly "type".
                     if ((atr != null) && (atr.Name.LocalName == "type"))
                        atr.Remove();
                  }
                  action?.Invoke(x);
               }
            });
            if (removeEmptyElements)
            {
               // remove empty elements
               foreach (var XE in xDoc.Descendants().Reverse())
               {
                  // An element still carrying a type attribute is never removed, so emptiness
                  // removal only reaches empty elements when clearType is also set.
                  if (!XE.HasElements && string.IsNullOrEmpty(XE.Value) && !XE.HasAttributes)
                     XE.Remove();
               }
            }
            return xDoc.Root;
         }
      }

      // ========
      public static string JsonToXml(this string jsonText, Action<XElement> action, bool clearType, bool disableFormatting, bool removeEmptyElements)
      {
         // Null when the JSON text is empty or nothing is left after removing empty elements.
         // Otherwise the root is written out in single-line or indented form.
         XElement XE = jsonText.JsonToXml(action, clearType, removeEmptyElements);
         if (XE == null)
            return null;
         if (disableFormatting)
            return XE.ToString(SaveOptions.DisableFormatting);
         else
            return XE.ToString();
      }

      // ========
      public static string[] ToArray(this string text)
      { return new[] { text }; }
      // ========
      public static DateTime ToDateTime(this string text)
      { return DateTime.Parse(text, getMainCultureInfo(), System.Globalization.DateTimeStyles.AssumeLocal); }
      // ========
      public static DateTime TryToDateTime(this string text, bool isUTC = false)
      {
         // Parsed with the shared culture. With isUTC, text without a zone is read as UTC and,
         // because AdjustToUniversal is not set, returned converted to local time with Kind Local.
         // Failure returns MinValue.
         if (DateTime.TryParse(text, getMainCultureInfo(), (isUTC ? DateTimeStyles.AssumeUniversal : DateTimeStyles.AssumeLocal), out DateTime result))
            return result;
         return DateTime.MinValue;
      }
      public static DateTime TryToDateTimeFromISO8601(this string text)
      {
         // Any offset in the text is used and the result is always UTC. Text without an offset is
         // taken as local time, and the current culture does the parsing.
         if (DateTimeOffset.TryParse(text, out DateTimeOffset dto))
            return dto.UtcDateTime;
         return DateTime.MinValue;
      }
      // ========
      public static double ToDouble(this string text)
      { return double.Parse(text, getMainCultureInfo()); }
      // ========
      public static float ToFloat(this string text)
      { return System.Single.Parse(text, getMainCultureInfo()); }
      // ========
      public static int ToInt(this string text)
      { return System.Int32.Parse(text, getMainCultureInfo()); }
      // ========
      public static long ToLong(this string text)
      { return long.Parse(text, getMainCultureInfo()); }
      // ========
      public static uint ToUnsignedInt(this string text)
      { return uint.Parse(text, getMainCultureInfo()); }
      // ========
      public static void SaveToFile(this string text, string fileName)
      {
         // Writes the text as UTF-8 without a byte order mark, creating or overwriting the file. A
         // null text throws from GetBytes.
         using (var stm = new MemoryStream(Encoding.UTF8.GetBytes(text)))
         {
            stm.SaveToFile(fileName);
         }
      }
      // ========
      private static readonly string[] Splitsequence = new[] { @"\u" };

      private static string Decode(Match m)
      {
         // BitConverter uses machine byte order, which matches the little-endian Encoding.Unicode
         // on little-endian platforms.
         byte[] bytes = m.Value.Split(Splitsequence, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => ushort.Parse(s, System.Globalization.NumberStyles.HexNumber))
                    .SelectMany(n => BitConverter.GetBytes(n))
                    .ToArray();

         return Encoding.Unicode.GetString(bytes);
      }

      public static string DecodeEncodedNonAsciiCharacters(this string value)
      {
         return Regex.Replace(value, @"(?:\\u[a-fA-F0-9]{4})+", new MatchEvaluator(Decode));
      }

      public static string EncodeNonAsciiCharacters(this string value)
      {
         byte[] bytes = Encoding.Unicode.GetBytes(value);
         StringBuilder sb = new StringBuilder();
         bool changed = false;
         for (int offs = 0; offs < bytes.Length; offs += 2)
         {
            ushort num = BitConverter.ToUInt16(bytes, offs);
            if ((num >= 0x20 && num <= 0x7F) || (num == 0x0A || num == 0x0D))
               sb.Append((char)num);
            else
            {
               sb.Append($"\\u{num:x4}");
               changed = true;
            }
         }
         // When nothing needed escaping, the original string instance is returned.
         if (changed)
         {
            value = sb.ToString();
            sb.Clear();
         }
         return value;
      }

      // ========

      public static string RemoveSqlComments(this string sqlText, ref List<string> sqlParamList, bool stdSqlParameters = true)
      {
         StringBuilder buf = new StringBuilder();
         bool cc1 = false;
         int pos = 0;
         if (sqlParamList == null)
            sqlParamList = new List<string>();

         while (pos < sqlText.Length)
         {
            char ca = sqlText[pos++], cb;
            bool stc = (pos < sqlText.Length);
            cb = (stc ? sqlText[pos] : '\0');

            if (cc1)
            {
               if (stc && (ca == '*') && (cb == '/'))
               {
                  pos++;
                  cc1 = false;
               }
            }
            else if (ca == '\'') // string 'xxx'
            {
               buf.Append(ca);
               // A doubled quote ends one string and starts the next, so 'it''s' is still copied
               // exactly. Comment marks and colons inside quotes are left alone.
               while ((pos < sqlText.Length) && ((ca = sqlText[pos++]) != '\''))
                  buf.Append(ca);
               buf.Append(ca);
            }
            else if (ca == '"') // string "xxx"
            {
               buf.Append(ca);
               while ((pos < sqlText.Length) && ((ca = sqlText[pos++]) != '"'))
                  buf.Append(ca);
               buf.Append(ca);
            }
            else if (stc && (ca == ':') && ((cb == '_') || char.IsLetter(cb)))
            {
               if (stdSqlParameters)
                  ca = '@'; // jeżeli stdSqlParameters == true to zmień prefix ':' na '@' (@param - to standardowy prefix dla nazwy parametru)
               StringBuilder parname = new StringBuilder();
               buf.Append(ca);
               while (pos < sqlText.Length)
               {
                  ca = sqlText[pos];
                  if ((ca != '_') && !char.IsLetterOrDigit(ca))
                     break;
                  else
                  {
                     parname.Append(ca);
                     buf.Append(ca);
                  }
                  pos++;
               }
               // Every occurrence is appended, so a parameter used twice appears twice. A list
               // passed in already filled is added to, not cleared.
               if (parname.Length > 0)
                  sqlParamList.Add(parname.ToString());
            }
            else if (stc && (ca == '-') && (cb == '-'))
            {
               // The dropped comment runs up to the first CR or LF, which is kept. With CRLF the
               // LF is then copied as ordinary text, and a comment at the very end without a line
               // break drops everything after "--".
               while (pos < sqlText.Length)
               {
                  ca = sqlText[pos++];
                  if ((ca == '\r') || (ca == '\n'))
                  {
                     buf.Append(ca);
                     break;
                  }
               }
            }
            else if (stc && (ca == '/') && (cb == '*'))
            {
               cc1 = true;
               pos++;
            }
            else
               buf.Append(ca);
         }

         return $"{buf}";
      }

      // ========

      [Obsolete("This Method is Deprecated ... use inline formating instead", false)]
      public static string FormatArgs(this string format, object arg0)
      { return string.Format(format, arg0); }
      // ========
      [Obsolete("This Method is Deprecated ... use inline formating instead", false)]
      public static string FormatArgs(this string format, object arg0, object arg1)
      { return string.Format(format, arg0, arg1); }
      // ========
      [Obsolete("This Method is Deprecated ... use inline formating instead", false)]
      public static string FormatArgs(this string format, object arg0, object arg1, object arg2)
      { return string.Format(format, arg0, arg1, arg2); }

      /// <summary>
      /// Being an extension, this can be called on a null reference and then returns true.
      /// </summary>
      [Obsolete("This Method is Deprecated ... use 'string.IsNullOrWhiteSpace(string)' instead", false)]
      public static bool IsNullOrEmpty(this string text)
      { return string.IsNullOrEmpty(text); }
      // ========
      public static T ThreadSafeUpdate<T>(ref T field, Func<T, T> updateFunction) where T : class
      {
         // Lock-free update: reads the field, builds a new value and swaps it in only if no other
         // thread changed the field in between. Under contention updateFunction may run several
         // times, so it should build a new object without side effects.
         SpinWait spinWait = new SpinWait();
         while (true)
         {
            T currentValue = field;
            T newValue = updateFunction(currentValue);
            T valueBeforeUpdate = Interlocked.CompareExchange(ref field, newValue, currentValue);

            // CompareExchange returns the field's previous value, and the class constraint makes
            // this a reference comparison. A match means this thread's value was stored, and the
            // field is then read again for the result.
            if (currentValue == valueBeforeUpdate)
               return field;

            // SpinWait backs off between retries and starts yielding the thread after repeated
            // collisions.
            spinWait.SpinOnce();
         }
      }
      // https://devblogs.microsoft.com/pfxteam/little-known-gotchas-async-void-is-your-friend/
      public static void IgnoreExceptions(this Task task)
      {
         // Reading t.Exception marks the fault as observed, so it is not reported as an unobserved
         // task exception. The continuation runs only when the task faults.
         task.ContinueWith(t => { var ignored = t.Exception; }, TaskContinuationOptions.OnlyOnFaulted);
      }

      public static Task DoNotAwait(this Task task)
      {
         // Returns the task unchanged and observes nothing, unlike IgnoreExceptions.
         return task;
      }

      // ========
      /// <summary>How Shorten shows a null string.</summary>
      public enum NullRepresentation
      {
         /// <summary>
         /// The only value; Shorten prints "null" for a null text whatever value is passed.
         /// </summary>
         AsNullString
      }

      /// <summary>
      /// The first maxLen characters of text (all of it when shorter), for messages; a null text is
      /// shown as "null".
      /// </summary>
      public static string Shorten(this string text, int maxLen, NullRepresentation nullRepresentation)
      {
         if (text == null)
            return "null";
         // No ellipsis is added, so "abcdef" with 3 gives "abc". A negative maxLen on a non-null
         // text throws ArgumentOutOfRangeException from Substring.
         return text.Length <= maxLen ? text : text.Substring(0, maxLen);
      }

      // ========
   }
}
