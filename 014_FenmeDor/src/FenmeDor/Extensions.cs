/*
 * Supplies string, number, date, XML, database-row, stream and serialization helpers as extension
 * methods, plus an INI-file wrapper over Win32 calls and an XmlDocument subclass for list results.
 * The conversions between text and numbers or dates all use one lazily built culture, so values
 * written and read back share a "." decimal separator and "-" and ":" date and time separators.
 * The XML helpers copy elements between documents by rebuilding them in the target document. The
 * attribute getters and setters turn missing or empty values into empty strings or removed
 * attributes, and ListXmlResult and SerializeObject are built on them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace FenmeDor
{
    // -------------------------------------------------------------------------
    public static class Extensions
    {
        //---------------------------------------------------------------------
        private static CultureInfo mainCultureInfo;
        /// <summary>
        /// Builds the shared culture on first call and returns the same instance afterwards. It
        /// starts from Polish settings with user overrides allowed, then sets "." as the decimal
        /// separator and a plain space as the group separator, in groups of three. Parsing "1
        /// 234.5" with this culture gives 1234.5. The "/" in ShortDatePattern is replaced by the
        /// DateSeparator, so dates take the form yyyy-MM-dd, and times use a 24-hour HH:mm:ss
        /// pattern.
        /// </summary>
        private static CultureInfo getMainCultureInfo()
        {
            if (mainCultureInfo == null)
            {
                mainCultureInfo = new CultureInfo("pl-PL", true);

                // uwspolnienie formatow w bazach danych, xml itp
                mainCultureInfo.NumberFormat.CurrencyDecimalSeparator = ".";
                mainCultureInfo.NumberFormat.CurrencyGroupSeparator = " "; // tylko spacja! inaczej cudo sie wysypie miedzy innymi w transmisjach FDG z Vario
                mainCultureInfo.NumberFormat.CurrencyGroupSizes = new int[] { 3, 0 };
                // NumberDecimalDigits only affects standard formats such as "N" or "F" given
                // without a precision; the ToStdString overloads below use the general format and
                // are not affected.
                mainCultureInfo.NumberFormat.NumberDecimalDigits = 10;
                mainCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
                mainCultureInfo.NumberFormat.NumberGroupSeparator = " "; // tylko spacja! inaczej cudo sie wysypie miedzy innymi w transmisjach FDG z Vario
                mainCultureInfo.NumberFormat.NumberGroupSizes = new int[] { 3, 0 };
                mainCultureInfo.NumberFormat.PercentDecimalSeparator = ".";
                mainCultureInfo.NumberFormat.PercentGroupSeparator = " "; // tylko spacja! inaczej cudo sie wysypie miedzy innymi w transmisjach FDG z Vario
                mainCultureInfo.NumberFormat.PercentGroupSizes = new int[] { 3, 0 };
                mainCultureInfo.DateTimeFormat.DateSeparator = "-";
                mainCultureInfo.DateTimeFormat.TimeSeparator = ":";
                mainCultureInfo.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
                mainCultureInfo.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
                mainCultureInfo.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            }

            return mainCultureInfo;
        }
        //---------------------------------------------------------------------
        public static double Max(this double A, double B)
        {
            // Returns B whenever A > B is false, so ties, and NaN in A, yield B: Max(NaN, 1) gives
            // 1 while Max(1, NaN) gives NaN.
            return (A > B ? A : B);
        }
        // ---------------------------------------------------------------------
        public static double Min(this double A, double B)
        {
            return (A < B ? A : B);
        }
        // ---------------------------------------------------------------------
        public static bool InRange(this double V, double A, double B)
        {
            // The bounds may come in either order and are inclusive: InRange(5, 10, 0) and
            // InRange(10, 0, 10) are both true.
            return Min(A, B) <= V && V <= Max(A, B);
        }
        // ---------------------------------------------------------------------
        public static int Max(this int A, int B)
        {
            return (A > B ? A : B);
        }
        // ---------------------------------------------------------------------
        public static int Min(this int A, int B)
        {
            return (A < B ? A : B);
        }
        // ---------------------------------------------------------------------
        public static string ToSqlString(this DateTime date, bool milisec = true)
        {
            // Produces a quoted literal shaped 'yyyyMMdd HH:mm:ss.fff', or without the .fff part
            // when milisec is false; the pattern is applied with the current thread culture, not
            // the shared one.
            return ("'{0}'").FormatArgs(date.ToString("yyyyMMdd HH:mm:ss" + (milisec ? ".fff" : string.Empty)));
        }
        //---------------------------------------------------------------------
        public static string ToSqlString(this DateTime? date, bool milisec = true)
        {
            // A null date yields an empty string rather than the SQL NULL keyword, so callers
            // building statements must handle that case themselves.
            return (date.HasValue ? date.Value.ToSqlString(milisec) : string.Empty);
        }
        //---------------------------------------------------------------------
        public static string ToStdString(this DateTime date, bool milisec = true, char msSep = '.')
        {
            // DateTime.MinValue, used as the "no date" marker throughout, becomes an empty string.
            // Other values use yyyy-MM-dd HH:mm:ss, followed by msSep and three millisecond digits
            // when milisec is true, so msSep ',' gives a time part like HH:mm:ss,fff.
            return ((string)(date > DateTime.MinValue ? date.ToString("yyyy-MM-dd HH:mm:ss" + (milisec ? (msSep).ToString() + "fff" : string.Empty)) : string.Empty));
        }
        //---------------------------------------------------------------------
        public static string ToStdString(this DateTime? date, bool milisec = true, char msSep = '.')
        {
            // Null and MinValue both end as an empty string.
            return (date.HasValue ? date.Value.ToStdString(milisec, msSep) : string.Empty);
        }
        //---------------------------------------------------------------------
        public static string ToStdString(this double value)
        {
            return value.ToString(getMainCultureInfo());
        }
        //---------------------------------------------------------------------
        public static string ToStdString(this float value)
        {
            // Same as the double overload, with float precision.
            return value.ToString(getMainCultureInfo());
        }
        //---------------------------------------------------------------------
        public static string FormatArgs(this string format, object arg0)
        {
            // Lets a format string be filled in fluently, as in "'{0}'".FormatArgs(x); a format
            // item beyond the supplied arguments throws FormatException.
            return String.Format(format, arg0);
        }
        //---------------------------------------------------------------------
        public static string FormatArgs(this string format, object arg0, object arg1)
        {
            return String.Format(format, arg0, arg1);
        }
        //---------------------------------------------------------------------
        public static string FormatArgs(this string format, object arg0, object arg1, object arg2)
        {
            return String.Format(format, arg0, arg1, arg2);
        }
        //---------------------------------------------------------------------
        public static string FormatArgs(this string format, params object[] args)
        {
            // Calls with one to three arguments bind to the fixed overloads above; this one takes
            // the rest.
            return String.Format(format, args);
        }
        //---------------------------------------------------------------------
        public static string TrimTo(this string text, int len)
        {
            // Pads first so Substring never runs past the end, then trims. TrimTo("abcdef", 3)
            // gives "abc", and TrimTo("  x", 5) pads to "  x  " and returns "x". A null or empty
            // text, or a len of zero or less, gives an empty string.
            return ((string)(len > 0 && !text.IsNullOrEmpty() ? text.PadRight(len).Substring(0, len).Trim() : string.Empty));
        }
        //---------------------------------------------------------------------
        public static string XmlAttrValue(this string text, string attrName)
        {
            // Malformed XML makes the call return null, while a well-formed document without the
            // attribute returns an empty string from GetAttrValue, so the two cases can be told
            // apart.
            try
            {
                XmlDocument xml = new XmlDocument();

                xml.LoadXml(text);
                return xml.DocumentElement.GetAttrValue(attrName);
            }
            catch
            {
                return null;
            }
        }
        //---------------------------------------------------------------------
        public static string GetPart(this string text, int index, string sep = ";", bool trim = true)
        {
            // Returns null for null or empty text or separator, a negative index, an index past
            // the last part, or an empty part. GetPart("a; b;;c", 1) gives "b", while index 2 and
            // index 4 both give null. A part made only of spaces passes the empty check and comes
            // back trimmed to "".
            if (!text.IsNullOrEmpty() && !sep.IsNullOrEmpty() && index >= 0)
            {
                // Wrapping sep in a one-element array makes Split treat it as a whole separator
                // string, so "||" splits only on the pair. StringSplitOptions.None keeps empty
                // parts so that indexes count them.
                string[] part = text.Split(sep.ToArray(), StringSplitOptions.None);

                if (part.Length > index && !part[index].IsNullOrEmpty())
                    return (trim ? part[index].Trim() : part[index]);
            }

            return null;
        }
        //---------------------------------------------------------------------
        public static bool IsNullOrEmpty(this string text)
        {
            return String.IsNullOrEmpty(text);
        }
        //---------------------------------------------------------------------
        public static string[] ToArray(this string text)
        {
            // Used by GetPart to pass a single separator string to String.Split.
            return new[] { text };
        }
        //---------------------------------------------------------------------
        public static DateTime ToDateTime(this string text)
        {
            // Throws FormatException for text the shared culture cannot read; use TryToDateTime
            // when a fallback is wanted.
            return DateTime.Parse(text, getMainCultureInfo());
        }
        //---------------------------------------------------------------------
        public static DateTime TryToDateTime(this string text)
        {
            DateTime dt;
            // Unparsable or null text yields DateTime.MinValue, the same "no date" marker that
            // ToStdString turns into an empty string; AssumeLocal marks a result without an offset
            // as local time.
            if (!DateTime.TryParse(text, getMainCultureInfo(), DateTimeStyles.AssumeLocal, out dt))
                dt = DateTime.MinValue;

            return dt;
        }
        //---------------------------------------------------------------------
        public static double ToDouble(this string text)
        {
            // Accepts a plain space as the thousands separator and "." as the decimal point; "1,5"
            // throws FormatException, since a comma is neither separator in this culture.
            return Double.Parse(text, getMainCultureInfo());
        }
        //---------------------------------------------------------------------
        public static float ToFloat(this string text)
        {
            return Single.Parse(text, getMainCultureInfo());
        }
        //---------------------------------------------------------------------
        public static int ToInt(this string text)
        {
            // Integer parsing allows a leading sign and surrounding whitespace but no group
            // separators, so "1 000" throws FormatException; text out of range throws
            // OverflowException.
            return Int32.Parse(text, getMainCultureInfo());
        }
        //---------------------------------------------------------------------
        public static long ToLong(this string text)
        {
            return Int64.Parse(text, getMainCultureInfo());
        }
        //---------------------------------------------------------------------
        public static uint ToUnsignedInt(this string text)
        {
            return UInt32.Parse(text, getMainCultureInfo());
        }
        //---------------------------------------------------------------------
        public static int[] ToIntArray(string ids, ref string error)
        {
            // The error is reset first so a caller can test it after any call; null or empty ids
            // return null with an empty error.
            error = String.Empty;

            if (!ids.IsNullOrEmpty())
                try
                {
                    // Parts are split on ";" only and parsed with the current culture. A trailing
                    // separator, as in "1;2;", leaves an empty last part that fails to parse. The
                    // whole call then returns null, with the exception message in error and no
                    // partial array.
                    string[] array = ids.Split(';');
                    int[] res = new int[array.Length];

                    for (int i = 0; i < array.Length; i++)
                        res[i] = Int32.Parse(array[i]);

                    return res;
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                }

            return null;
        }
        //---------------------------------------------------------------------
        public static long[] ToLongArray(string ids, ref string error)
        {
            // Same contract as ToIntArray, with 64-bit values.
            error = String.Empty;

            if (!ids.IsNullOrEmpty())
                try
                {
                    string[] array = ids.Split(';');
                    long[] res = new long[array.Length];

                    for (int i = 0; i < array.Length; i++)
                        res[i] = Int64.Parse(array[i]);

                    return res;
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                }

            return null;
        }
        //---------------------------------------------------------------------
        public static XmlNode AppendChildCopyFrom(this XmlNode dst, XmlNode src, bool deep = false)
        {
            // Builds a fresh element in dst's owner document rather than appending src itself,
            // since XmlDocument rejects nodes belonging to another document. Returns the new
            // element, or null when either node is null or is not an element.
            if ((dst == null) || (src == null))
                return null;

            if ((dst.NodeType != XmlNodeType.Element) || (src.NodeType != XmlNodeType.Element))
                return null;

            XmlNode node = dst.OwnerDocument.CreateElement(src.Name);

            // Attribute values are copied as text into new attributes created by the target
            // document.
            foreach (XmlAttribute attr in src.Attributes)
                node.Attributes.Append(dst.OwnerDocument.CreateAttribute(attr.Name)).Value = attr.Value;

            dst.AppendChild(node);

            // When deep, only element children are copied: text children fail the element check in
            // the recursive call and are dropped, so <a>text</a> comes across as an empty <a/>.
            // CopyChildNodes keeps text.
            if (deep && src.HasChildNodes)
                for (int i = 0; i < src.ChildNodes.Count; i++)
                    AppendChildCopyFrom(node, src.ChildNodes[i], deep);

            return node;
        }
        //---------------------------------------------------------------------
        public static void CopyChildNodes(this XmlNode dst, XmlNode src, string childNodeName, bool deep = false)
        {
            // Copies the children of src, not src itself, into dst; src may be any node type, but
            // dst must be an element.
            if ((dst == null) ||
                (src == null) ||
                (dst.NodeType != XmlNodeType.Element) ||
                !src.HasChildNodes)
                return;

            for (int i = 0; i < src.ChildNodes.Count; i++)
            {
                XmlNode tmpNode = src.ChildNodes[i];

                // Text children are copied whatever the name filter; comments, CDATA and
                // whitespace nodes are skipped.
                if (tmpNode.NodeType == XmlNodeType.Text)
                    dst.AppendChild(dst.OwnerDocument.CreateTextNode(tmpNode.InnerText));
                else if (tmpNode.NodeType == XmlNodeType.Element)
                {
                    // Names are compared case-insensitively, and a null or empty filter accepts
                    // every element. The filter also applies at every deeper level, so with "Task"
                    // a matching child keeps its text but loses element children with other names.
                    if (String.IsNullOrEmpty(childNodeName) ||
                        tmpNode.Name.ToLower() == childNodeName.ToLower())
                    {
                        XmlNode node = dst.AppendChild(dst.OwnerDocument.CreateElement(tmpNode.Name));

                        foreach (XmlAttribute attr in tmpNode.Attributes)
                            node.Attributes.Append(dst.OwnerDocument.CreateAttribute(attr.Name)).Value = attr.Value;

                        if (deep && tmpNode.HasChildNodes)
                            CopyChildNodes(node, tmpNode, childNodeName, deep);
                    }
                }
            }
        }
        //---------------------------------------------------------------------
        public static XmlNode ClearEmptyAttr(this XmlNode node, bool deep = true)
        {
            if (node == null)
                return null;

            // Walks the attributes from last to first so that removing one does not shift the
            // indexes still to be visited.
            if (node.NodeType == XmlNodeType.Element)
                for (int i = node.Attributes.Count - 1; i >= 0; i--)
                {
                    XmlAttribute attr = node.Attributes[i];

                    // Removes attributes with empty values or the all-zero date text; all others
                    // stay.
                    if (String.IsNullOrEmpty(attr.Value) || attr.Value == "0000-00-00 00:00:00")
                        node.Attributes.Remove(attr);
                }

            // With deep, every descendant element is cleaned the same way.
            if (deep)
                for (int i = 0; i < node.ChildNodes.Count; i++)
                    ClearEmptyAttr(node.ChildNodes[i], deep);

            return node;
        }
        //---------------------------------------------------------------------
        public static string GetAttrValue(this XmlNode node, string attrName, int maxLen = -1)
        {
            // Never returns null: a null node, empty name, missing attribute or empty value all
            // give "". A non-negative maxLen cuts longer values: "abcdef" with maxLen 3 gives
            // "abc", maxLen 0 gives "", and the default -1 means no limit.
            if ((node == null) || String.IsNullOrEmpty(attrName))
                return String.Empty;

            XmlAttribute attr = node.Attributes[attrName];

            if (attr == null)
                return String.Empty;

            string value = attr.Value;
            return (String.IsNullOrEmpty(value) ? String.Empty : ((maxLen >= 0) && (maxLen < value.Length) ? value.Substring(0, maxLen) : value));
        }
        //---------------------------------------------------------------------
        public static string GetAttrValueDef(this XmlNode node, string attrName, string defValue, int maxLen = -1)
        {
            // The default is used when the attribute is missing or empty, and it is also cut to
            // maxLen. Passing a field's current value as the default, as Order.Init does, keeps
            // that value when the XML lacks the attribute.
            string val = node.GetAttrValue(attrName, maxLen);
            return (!val.IsNullOrEmpty() ? val :
                (!defValue.IsNullOrEmpty() && (maxLen >= 0) && (maxLen < defValue.Length) ?
                defValue.Substring(0, maxLen) : defValue));
        }
        //---------------------------------------------------------------------
        public static XmlNode SetAttrValue(this XmlNode node, string attrName, object attrValue, bool allowSetAttr = true, bool allowEmptyString = false)
        {
            // Returns node in every case so calls can be chained, as in Order.GetObjectXML; it
            // does nothing when allowSetAttr is false, node is null or attrName is empty.
            if (allowSetAttr && (node != null) && !String.IsNullOrEmpty(attrName))
            {
                XmlAttribute attr = node.Attributes[attrName];
                // Concatenating with String.Empty turns null into "" and any other value into its
                // ToString text in the current culture. Numbers that must follow the shared format
                // are therefore converted with ToStdString before they arrive here.
                string val = (String.Empty + attrValue);

                // With allowEmptyString false, an empty value never creates an attribute and
                // removes one that exists, so passing null for attribute "a" deletes "a". With
                // allowEmptyString true, an empty attribute is written.
                if (attr == null)
                    if (allowEmptyString || !String.IsNullOrEmpty(val))
                    {
                        attr = node.OwnerDocument.CreateAttribute(attrName);
                        node.Attributes.Append(attr);
                    }

                if (attr != null)
                    if (allowEmptyString || !String.IsNullOrEmpty(val))
                        attr.Value = val;
                    else
                        node.Attributes.Remove(attr);
            }

            return node;
        }
        //---------------------------------------------------------------------
        public static bool IsNextEnumList(this IEnumerator listEnum, ref string error)
        {
            // A null enumerator returns false with an empty error. An exception from MoveNext,
            // such as the collection having changed, returns false with the message in error, so
            // false alone does not say whether the end was reached.
            error = String.Empty;

            try
            {
                return (listEnum != null ? listEnum.MoveNext() : false);
            }
            catch (Exception ex)
            {
                error = "Exception: " + ex.Message;
            }

            return false;
        }
        //---------------------------------------------------------------------
        public static object FieldValues(this DbDataReader reader, string fieldName)
        {
            // Returns the raw column value, which is DBNull.Value for a database null.
            return reader[fieldName];
        }
        //---------------------------------------------------------------------
        public static float FieldValues_float(this DbDataReader reader, string fieldName)
        {
            // DBNull's text is empty, so a database null reads as 0; other values go through
            // Convert, which uses the current culture for strings.
            object res = reader[fieldName];
            return (res.ToString().IsNullOrEmpty() ? 0 : Convert.ToSingle(res));
        }
        //---------------------------------------------------------------------
        public static int FieldValues_int(this DbDataReader reader, string fieldName)
        {
            object res = reader[fieldName];
            return (res.ToString().IsNullOrEmpty() ? 0 : Convert.ToInt32(res));
        }
        //---------------------------------------------------------------------
        public static long FieldValues_long(this DbDataReader reader, string fieldName)
        {
            object res = reader[fieldName];
            return (res.ToString().IsNullOrEmpty() ? 0 : Convert.ToInt64(res));
        }
        //---------------------------------------------------------------------
        public static string FieldValues_str(this DbDataReader reader, string fieldName)
        {
            // A database null comes back as "".
            return reader[fieldName].ToString();
        }
        //---------------------------------------------------------------------
        public static DateTime FieldValues_dt(this DbDataReader reader, string fieldName)
        {
            int fieldIndex = reader.GetOrdinal(fieldName);
            // MinValue is returned only when the ordinal is negative.
            return (fieldIndex < 0 ? DateTime.MinValue : reader.GetDateTime(fieldIndex));
        }
        //---------------------------------------------------------------------
        public static object FieldValues(this DataRow row, string fieldName)
        {
            return row[fieldName];
        }
        //---------------------------------------------------------------------
        public static float FieldValues_float(this DataRow row, string fieldName)
        {
            // Same rules as the reader version: DBNull or empty text reads as 0.
            object res = row[fieldName];
            return (res.ToString().IsNullOrEmpty() ? 0 : Convert.ToSingle(res));
        }
        //---------------------------------------------------------------------
        public static int FieldValues_int(this DataRow row, string fieldName)
        {
            object res = row[fieldName];
            return (res.ToString().IsNullOrEmpty() ? 0 : Convert.ToInt32(res));
        }
        //---------------------------------------------------------------------
        public static long FieldValues_long(this DataRow row, string fieldName)
        {
            object res = row[fieldName];
            return (res.ToString().IsNullOrEmpty() ? 0 : Convert.ToInt64(res));
        }
        //---------------------------------------------------------------------
        public static string FieldValues_str(this DataRow row, string fieldName)
        {
            // DBNull in the row gives "".
            return row[fieldName].ToString();
        }
        //---------------------------------------------------------------------
        public static DateTime FieldValues_dt(this DataRow row, string fieldName)
        {
            object res = row[fieldName];
            // Anything that is not a boxed DateTime, DBNull included, becomes MinValue, the "no
            // date" marker.
            return (res is DateTime ? (DateTime)res : DateTime.MinValue);
        }
        //---------------------------------------------------------------------
        public static void CopyTo(this Stream input, Stream output, int bufferSize = 4096)
        {
            // Copies from the input's current position until Read returns 0, which marks the end;
            // a bufferSize of 0 makes the first read return 0, so nothing is copied.
            byte[] buffer = new byte[bufferSize];
            int read;

            while ((read = input.Read(buffer, 0, buffer.Length)) != 0)
                output.Write(buffer, 0, read);
        }
        //---------------------------------------------------------------------
        public static byte[] ReadToEnd_bytes(this Stream stream)
        {
            // Bytes are taken from the stream's current position onward, not from its start.
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
        //---------------------------------------------------------------------
        public static string ReadToEnd_str(this Stream stream)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                // Rewinds because the copy leaves the memory stream positioned at its end, where
                // the reader would see nothing.
                ms.Position = 0;

                // StreamReader defaults to UTF-8 and switches encoding when the data starts with a
                // byte order mark.
                using (StreamReader reader = new StreamReader(ms))
                    return reader.ReadToEnd();
            }
        }
        //---------------------------------------------------------------------
        public static void SaveToFile(this Stream stream, string fileName)
        {
            // FileMode.Create overwrites an existing file, so its old contents are lost; the
            // source is read from its current position.
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                stream.CopyTo(fs);
        }
        //---------------------------------------------------------------------
        public static object To<T>(this Nullable<T> value) where T : struct
        {
            return (value.HasValue ? value.Value : (object)null);
        }
        //---------------------------------------------------------------------
        public static string SerializeObject(this object instance, ref string errorMessage, bool fullXml)
        {
            // Errors end up in errorMessage with a null result; a null instance returns null with
            // an empty message.
            errorMessage = String.Empty;

            if (instance != null)
                try
                {
                    // XmlSerializer needs a public type with a parameterless constructor; creating
                    // it for any other type throws, which lands in the catch.
                    XmlSerializer serializer = new XmlSerializer(instance.GetType());
                    StringWriter sw = new StringWriter();
                    // Serializing into a StringWriter produces a declaration naming UTF-16, and
                    // the root carries the xmlns:xsi and xmlns:xsd declarations that XmlSerializer
                    // adds.
                    serializer.Serialize(sw, instance);

                    if (fullXml)
                        return sw.ToString();
                    else
                    {
                        // Without fullXml, the root is rebuilt empty under the same name and only
                        // its children are copied. This drops the declaration, the namespace
                        // declarations and any members serialized as root attributes, while
                        // attributes of nested elements stay.
                        XmlDocument xml_src = new XmlDocument();
                        xml_src.InnerXml = sw.ToString();
                        XmlDocument xml_dst = new XmlDocument();
                        xml_dst.LoadXml("<{0}/>".FormatArgs(xml_src.DocumentElement.Name));
                        xml_dst.DocumentElement.CopyChildNodes(xml_src.DocumentElement, null, true);
                        return xml_dst.DocumentElement.OuterXml;
                    }
                }
                catch (Exception ex)
                {
                    errorMessage = ex.Message;
                }

            return null;
        }
        //---------------------------------------------------------------------
        public static string SerializeObject(this object instance, bool fullXml = false)
        {
            // Discards the error text, so a failure shows only as null.
            string error = String.Empty;
            return instance.SerializeObject(ref error, fullXml);
        }
        //---------------------------------------------------------------------
    }
    // -------------------------------------------------------------------------
    public class IniFile //klasa odczytu i zapisu plikow INI
    {
        /// <summary>
        /// Passed unchanged to every Win32 call; changing it redirects later reads and writes.
        /// </summary>
        public string path; //sciezka do pliku INI

        //funkcje Win32 API (kernel32.dll) potrzebne do obslugi plikow INI
        [DllImport("kernel32")]
        //potrzebna do zapisu
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        //potrzebna do odczytu
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        public IniFile(string INIPath) //konstruktor - sciezka do pliku INI       
        {
            path = INIPath;
        }
        public void IniWriteValue(string Section, string Key, string Value) //zapis wartosci do pliku INI
        {
            // Passing null as Value makes the Win32 call delete the key, and null as Key deletes
            // the whole section.
            WritePrivateProfileString(Section, Key, Value, this.path);
        }
        public string IniReadValue(string Section, string Key) //odczyt wartosci z pliku INI
        {
            // The 255-character buffer holds at most 254 characters plus the terminator, so longer
            // values come back cut; a missing key or file yields the "" default.
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, String.Empty, temp, 255, this.path);
            return temp.ToString();
        }
    }
    // -------------------------------------------------------------------------
    public class ListXmlResult : XmlDocument
    {
        /// <summary>
        /// Each property reads or writes an attribute on the root &lt;List&gt; element made by the
        /// constructor; setting an empty or null function removes the attribute.
        /// </summary>
        public string function
        {
            get { return DocumentElement.GetAttrValue("function"); }
            set { DocumentElement.SetAttrValue("function", value); }
        }
        //---------------------------------------------------------------------
        public int count
        {
            // Reading before the attribute is set throws FormatException, since the "" from
            // GetAttrValue does not parse.
            get { return DocumentElement.GetAttrValue("count").ToInt(); }
            set { DocumentElement.SetAttrValue("count", value); }
        }
        //---------------------------------------------------------------------
        public DateTime? ifModifiedSince
        {
            get
            {
                string val = DocumentElement.GetAttrValue("ifModifiedSince");
                // A missing or empty attribute, or the literal "null", reads as null; any other
                // text is parsed with the shared culture, matching what the setter writes.
                return (!val.IsNullOrEmpty() && val != "null" ? val.ToDateTime() : (DateTime?)null);
            }
            // A null value compares as not greater than MinValue, so both null and MinValue are
            // stored as the text "null"; other dates are written as yyyy-MM-dd HH:mm:ss.fff.
            set { DocumentElement.SetAttrValue("ifModifiedSince", (value > DateTime.MinValue ? value.ToStdString() : "null")); }
        }
        //---------------------------------------------------------------------
        public int limit
        {
            get { return DocumentElement.GetAttrValue("limit").ToInt(); }
            set { DocumentElement.SetAttrValue("limit", value); }
        }
        //---------------------------------------------------------------------
        public double execTime
        {
            get { return DocumentElement.GetAttrValue("execTime").ToDouble(); }
            // Written through the shared culture, so 0.25 becomes "0.25" and the getter parses it
            // back; reading with no attribute throws FormatException.
            set { DocumentElement.SetAttrValue("execTime", value.ToStdString()); }
        }
        //---------------------------------------------------------------------

        public ListXmlResult()
            : base()
        {
            // Loads an empty <List /> root so that DocumentElement exists before any property is
            // used.
            LoadXml("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<List />");
        }
    }
}
