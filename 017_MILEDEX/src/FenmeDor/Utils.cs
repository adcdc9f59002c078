/*
 * Provides static helpers for numeric min/max, parsing text to numbers and dates with one lazily
 * built culture, and building XML as plain strings. xmlValue escapes text; nodeXml wraps a value
 * in an indented element, and runs it through xmlValue unless the value already starts with '<',
 * in which case the value is nested as markup. CreateXMLFromType joins such elements over an
 * object's properties. The XmlSerializer wrappers and the ID list parsers report failure through a
 * ref message and a null result instead of throwing. SanitizeXmlString drops or replaces
 * characters that XML does not allow.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace FenmeDor
{
	public static class Utils
	{
		/// <summary>
		/// Any comparison with NaN is false, so the second argument wins: Max(NaN, 1) gives 1, but
		/// Max(1, NaN) gives NaN; Min behaves the same way.
		/// </summary>
		public static double Max(this double A, double B)
		{
			return A > B ? A : B;
		}

		public static int Max(this int A, int B)
		{
			return A > B ? A : B;
		}
 
		public static double Min(this double A,double B)
		{
			return A < B ? A : B;
		}

		public static int Min(this int A, int B)
		{
			return A < B ? A : B;
		}

		private static CultureInfo mainCultureInfo;

		/// <summary>
		/// Uses '.' as the decimal separator and a space for grouping, so "1 234.5" parses as
		/// 1234.5. Group sizes {3, 0} group only the lowest three integer digits, so 1234567
		/// formats as "1234 567". The '/' in the short date pattern stands for the date separator,
		/// so it yields year-month-day joined by '-'.
		/// </summary>
		private static CultureInfo getMainCultureInfo()
		{
			if (mainCultureInfo == null)
			{
				mainCultureInfo = new CultureInfo("pl-PL", true);
				mainCultureInfo.NumberFormat.CurrencyDecimalSeparator = ".";
				mainCultureInfo.NumberFormat.CurrencyGroupSeparator = " ";
				mainCultureInfo.NumberFormat.CurrencyGroupSizes = new int[] { 3, 0 };
				mainCultureInfo.NumberFormat.NumberDecimalDigits = 10;
				mainCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
				mainCultureInfo.NumberFormat.NumberGroupSeparator = " ";
				mainCultureInfo.NumberFormat.NumberGroupSizes = new int[] { 3, 0 };
				mainCultureInfo.NumberFormat.PercentDecimalSeparator = ".";
				mainCultureInfo.NumberFormat.PercentGroupSeparator = " ";
				mainCultureInfo.NumberFormat.PercentGroupSizes = new int[] { 3, 0 };

				mainCultureInfo.DateTimeFormat.DateSeparator = "-";
				mainCultureInfo.DateTimeFormat.TimeSeparator = ":";
				mainCultureInfo.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
				mainCultureInfo.DateTimeFormat.ShortTimePattern = "HH:mm:ss,fff";
			}
			return mainCultureInfo;
		}

		/// <summary>
		/// When the input starts with skipText, moves that prefix to the output and returns true;
		/// otherwise changes nothing and returns false. Example: input "&amp;lt;x" with "&amp;lt;"
		/// leaves "x" and appends "&amp;lt;".
		/// </summary>
		private static bool ampSkip(ref string imputText, ref string outputText, string skipText)
		{
			if (string.IsNullOrEmpty(imputText) || string.IsNullOrEmpty(skipText))
				return false;
			int n = imputText.IndexOf(skipText);
			if (n != 0)
				return false;
			outputText += skipText;
			if (imputText.Length == skipText.Length)
				imputText = string.Empty;
			else
				imputText = imputText.Substring(n + skipText.Length);
			return true;
		}

		/// <summary>
		/// Null or empty gives an empty string. Output already made by this method passes through
		/// unchanged, because existing entities are kept, so values that are escaped twice do not
		/// grow.
		/// </summary>
		internal static string xmlValue(object value)
		{
			if (value == null || value.ToString() == string.Empty)
				return string.Empty;
			string outputText = string.Empty;
			string imputText = value.ToString();

			int n;
			// Each pass first copies the text before the '&', so the '&' is at index 0 when
			// ampSkip runs; every pass consumes at least one character, so the loop ends.
			while ((n = imputText.IndexOf("&")) >= 0)
			{
				if (n > 0)
				{
					outputText += imputText.Substring(0, n);
					imputText = imputText.Remove(0, n);
				}
				// An existing &amp;, &quot;, &lt; or &gt; is copied unchanged so already-escaped
				// text is not escaped twice; any other '&' becomes &amp;. For example "a & b &amp;
				// c" gives "a &amp; b &amp; c".
				if (!ampSkip(ref imputText, ref outputText, "&amp;") && !ampSkip(ref imputText, ref outputText, "&quot;") && !ampSkip(ref imputText, ref outputText, "&lt;") && !ampSkip(ref imputText, ref outputText, "&gt;"))
				{
					outputText += "&amp;";
					imputText = imputText.Remove(0, 1);
				}
			}
			outputText += imputText;

			// The entities written above contain no quote or angle bracket, so these replacements
			// cannot alter them.
			return outputText.Replace("\"", "&quot;").Replace("<", "&lt;").Replace(">", "&gt;");
		}

		public static string CreateXMLFromType(Type type, object instance)
		{
			string XML = string.Empty;
			// Each property becomes a child node indented by 2, its value escaped first, so a value
			// that begins with '<' stays text. The joined children begin with '<', so nodeXml
			// inserts them as markup and does not escape them.
			foreach (var p in type.GetProperties())
				XML += nodeXml(p.Name, null, xmlValue(p.GetValue(instance, null)), 2);

			// The root has margin 0, and nodeXml trims the joined children, so the first child
			// regains its two leading spaces from the line break nodeXml inserts, while the others
			// keep their own margin.
			return "<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>\n" +
									 nodeXml(type.Name, null, XML, 0);
		}

		/// <summary>
		/// Returns empty for a null node, a missing attribute or an empty value. A negative maxLen
		/// means no cut; maxLen 3 on "abcdef" gives "abc".
		/// </summary>
		public static string getAttrValue(this System.Xml.XmlNode node, string attrName, int maxLen = -1)
		{
			if (node == null || string.IsNullOrEmpty(attrName))
				return string.Empty;
			var attr = node.Attributes[attrName];
			if (attr == null)
				return string.Empty;
			var txt = attr.Value;
			if (string.IsNullOrEmpty(txt))
				return string.Empty;
			if (maxLen < 0 || maxLen >= txt.Length)
				return txt;
			return txt.Substring(0, maxLen);
		}

		/// <summary>
		/// A null or empty value removes an existing attribute, and an attribute is created only
		/// for non-empty text. With allowSetAttr false the node is left alone. The node is returned
		/// in every case so calls can be chained.
		/// </summary>
		public static XmlNode setAttrValue(this XmlNode node, string attrName, object attrValue, bool allowSetAttr = true)
		{
			if (allowSetAttr)
				if (node != null)
					if (!string.IsNullOrEmpty(attrName))
					{
						var attr = node.Attributes[attrName];
						var text = string.Empty + (attrValue != null ? attrValue.ToString() : null);
						if (attr == null && !string.IsNullOrEmpty(text))
						{
							attr = node.OwnerDocument.CreateAttribute(attrName);
							node.Attributes.Append(attr);
						}
						if (attr != null)
						{
							if (string.IsNullOrEmpty(text))
								node.Attributes.Remove(attr);
							else
								attr.Value = text;
						}
					}
			return node;
		}

		/// <summary>
		/// Gives a fragment with a leading space, or empty for a null or empty value, so fragments
		/// can be concatenated and passed as nodeAttr to nodeXml.
		/// </summary>
		public static string attrXml(string attrName, object attrValue)
		{
			if (attrValue == null || string.IsNullOrEmpty(attrValue.ToString()))
				return string.Empty;
			return " " + attrName + "=\"" + xmlValue(attrValue) + "\"";
		}

		/// <summary>
		/// Margin counts down as the loop variable to build the indent. Attributes are trimmed and
		/// padded with a space on each side. A null or empty value gives a self-closing element.
		/// </summary>
		public static string nodeXml(string nodeName, string nodeAttr, object nodeValue, byte Margin)
		{
			string s = string.Empty;
			for ( ; Margin > 0; Margin--)
				s += " ";

			nodeAttr = string.IsNullOrEmpty(nodeAttr) ? string.Empty : " " + nodeAttr.Trim() + " ";

			if (nodeValue == null || string.IsNullOrEmpty(nodeValue.ToString()))
				return s + "<" + nodeName + nodeAttr + "/>\r\n";

			string text = nodeValue.ToString();

			// A value whose first non-space character is '<' is treated as child markup: it is
			// inserted unescaped on its own line, indented by margin plus 2, with the closing tag
			// on a new line. Anything else is escaped and kept inline, e.g. ("a", null, "x<y", 2)
			// gives "  <a>x&lt;y</a>" plus CRLF.
			bool lineFeed = text.TrimStart().Substring(0, 1) == "<";
			text = lineFeed ? text.Trim() : xmlValue(text);

			return s + "<" + nodeName + nodeAttr + ">" + (lineFeed ? "\r\n" + s + "  " : string.Empty) + text + (lineFeed ? "\r\n" + s : string.Empty) + "</" + nodeName + ">\r\n";
		}

		/// <summary>
		/// These overloads fix one argument: the attribute forms pass no value, so they always give
		/// a self-closing element, and the value forms pass no attributes.
		/// </summary>
		public static string nodeXmlAttr(string nodeName, string nodeAttr)
		{
			return nodeXml(nodeName, nodeAttr, null, 0);
		}

		public static string nodeXmlAttr(string nodeName, string nodeAttr, byte Margin)
		{
			return nodeXml(nodeName, nodeAttr, null, Margin);
		}

		public static string nodeXmlValue(string nodeName, object nodeValue)
		{
			return nodeXml(nodeName, null, nodeValue, 0);
		}

		public static string nodeXmlValue(string nodeName, object nodeValue, byte Margin)
		{
			return nodeXml(nodeName, null, nodeValue, Margin);
		}

		/// <summary>
		/// Both messages are reset first. Any exception is caught, and its message is returned
		/// through errorMessage with a null result.
		/// </summary>
		public static string SerializeObject(Type type, object instance, ref string errorMessage, ref string warningMessage)
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			try
			{
				XmlSerializer mySerializer = new XmlSerializer(type);
				TextWriter myText = new StringWriter();
				mySerializer.Serialize(myText, instance);
				return myText.ToString();
			}
			catch (Exception exp)
			{
				errorMessage = exp.Message;
			}
			return null;
		}

		public static object DeserializeObject(Type type, string xml, ref string errorMessage, ref string warningMessage)
		{
			errorMessage = string.Empty;
			warningMessage = string.Empty;
			try
			{
				XmlSerializer mySerializer = new XmlSerializer(type);
				TextReader myText = new StringReader(xml);
				// With DTD processing prohibited, input that contains a DOCTYPE fails and comes
				// back as null with the exception message.
				var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
				return mySerializer.Deserialize(XmlReader.Create(myText, settings));
			}
			catch (Exception exp)
			{
				errorMessage = exp.Message;
			}
			return null;
		}
	
		/// <summary>
		/// These parse with the shared culture and throw on bad input, unlike the helpers that
		/// return a ref error.
		/// </summary>
		public static DateTime ToDateTime(this string text)
		{
			return DateTime.Parse(text, getMainCultureInfo());
		}

		public static double ToDouble(this string text)
		{
			return double.Parse(text, getMainCultureInfo());
		}

		public static float ToFloat(this string text)
		{
			return float.Parse(text, getMainCultureInfo());
		}

		/// <summary>
		/// Uses the current thread culture rather than the shared culture. The ':' follows that
		/// culture's time separator, and milliseconds follow a comma.
		/// </summary>
		public static string FormatDate(this DateTime date)
		{
			return date.ToString("yyyy-MM-dd HH:mm:ss,fff");
		}
		
		/// <summary>
		/// A null date gives an empty string.
		/// </summary>
		public static string FormatDate(this DateTime? date)
		{
			if (!date.HasValue)
				return string.Empty;
			return (date.Value).FormatDate();
		}

		/// <summary>
		/// "1;2;3" gives {1, 2, 3}. Any bad entry, including the empty one left by a trailing ';',
		/// makes the call return null with the message. Null or empty input also returns null, but
		/// leaves the error empty.
		/// </summary>
		public static int[] ToIntArray(this string ids, ref string error)
		{
			error = string.Empty;
			if (!string.IsNullOrEmpty(ids))
			{
				try
				{
					var strings = ids.Split(';');
					var ints = new int[strings.Length];
					for (var i = 0; i < strings.Length; i++)
						ints[i] = int.Parse(strings[i]);
					return ints;
				}
				catch (Exception exp)
				{
					error = exp.Message;
				}
			}
			return null;
		}

		/// <summary>
		/// Same rules as ToIntArray, with long values.
		/// </summary>
		public static long[] ToLongArray(this string ids, ref string error)
		{
			error = string.Empty;
			if (!string.IsNullOrEmpty(ids))
			{
				try
				{
					var strings = ids.Split(';');
					var longs = new long[strings.Length];
					for (var i = 0; i < strings.Length; i++)
						longs[i] = long.Parse(strings[i]);
					return longs;
				}
				catch (Exception exp)
				{
					error = exp.Message;
				}
			}
			return null;
		}

		/// <summary>
		/// A null enumerator gives false with an empty error. An exception from MoveNext gives
		/// false with a prefixed message.
		/// </summary>
		public static bool IsNextEnumList(ref IEnumerator listEnum, ref string error)
		{
			error = string.Empty;
			try
			{
				if (listEnum != null)
					return listEnum.MoveNext();
			}
			catch (Exception exp)
			{
				error = "Exception: " + exp.Message;
			}
			return false;
		}

		/// <summary>
		/// A char holds at most 0xFFFF, so supplementary characters arrive as surrogate halves, and
		/// these fall outside every range below. SanitizeXmlString checks surrogate pairs itself.
		/// </summary>
		public static bool IsLegalXmlChar(this char character)
		{
			int cvt = character;

			return 
					 (
								cvt == 0x9 /* == '\t' == 9   */          ||
								cvt == 0xA /* == '\n' == 10  */          ||
								cvt == 0xD /* == '\r' == 13  */          ||
								(cvt >= 0x20 && cvt <= 0xD7FF) ||
								(cvt >= 0xE000 && cvt <= 0xFFFD) ||
								(cvt >= 0x10000 && cvt <= 0x10FFFF)
					 );
		}

		public static string SanitizeXmlString(this string xml, char invalidReplaceChar = '\0')
		{
			if (string.IsNullOrEmpty(xml)) 
				return xml;

			var buffer = new StringBuilder(xml.Length);

			for (int i = 0; i < xml.Length; i++)
			{
				char c = xml[i];
				if (char.IsHighSurrogate(c) && i + 1 < xml.Length && char.IsLowSurrogate(xml[i + 1]))
					buffer.Append(c).Append(xml[++i]);
				else if (IsLegalXmlChar(c))
					buffer.Append(c);
				else if (invalidReplaceChar != '\0')
					buffer.Append(invalidReplaceChar);
			}
			return buffer.ToString();
		}
	}
}
