using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace dalteza
{
	public static class Utils
	{
		#region Date functions

		/// <summary>
		/// Days since Monday: Sunday gives (7 + (0 - 1)) % 7 = 6, so Sunday belongs to the week
		/// that began six days earlier. The result has its time cut to midnight.
		/// </summary>
		public static DateTime StartOfWeek(this DateTime dt) => dt.AddDays(-1 * ((7 + (dt.DayOfWeek - DayOfWeek.Monday)) % 7)).Date;

		#endregion

		#region serialize

		/// <summary>
		/// Declares only the empty prefix, so the output carries no xsi/xsd namespace declarations.
		/// </summary>
		private static readonly XmlSerializerNamespaces _emptyNamepsaces = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
		private static readonly object _lockSerializeObject = new object();

		private static readonly Dictionary<string, XmlSerializer> _serializers = new Dictionary<string, XmlSerializer>();

		/// <summary>
		/// XML serialize object <see cref="rootName"/> = root element name
		/// </summary>
		public static string SerializeObject(this object instance, string rootName, bool returnRootOnError = false, bool fullXml = false)
		{
			if (instance == null) { return null; }

			// The lock guards the shared dictionary, which is not safe for concurrent writes, and
			// keeps serialization one at a time.
			lock (_lockSerializeObject)
			{
				// The key joins type and root name, so one type serialized under two root names
				// gets two cached serializers; a serializer with a custom root is not cached by
				// the framework itself.
				var key = $"{instance.GetType()}|{rootName}|";
				if (!_serializers.TryGetValue(key, out var serializer))
				{
					var root = string.IsNullOrWhiteSpace(rootName) ? null : new XmlRootAttribute(rootName);
					serializer = new XmlSerializer(instance.GetType(), root);
					_serializers.Add(key, serializer);
				}

				using (var writer = new StringWriter())
				using (var xl = XmlWriter.Create(writer, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = !fullXml }))
				{
					try
					{
						serializer.Serialize(xl, instance, _emptyNamepsaces); // remove namespaces
						return writer.ToString();
					}
					catch
					{
						// On failure with returnRootOnError set, an empty root element is returned
						// instead of the exception; with a blank rootName this gives "< />".
						if (returnRootOnError) { return $"<{rootName} />"; }
						throw;
					}
					finally
					{
						xl.Close();
						writer.Close();
					}
				}
			}
		}

		public static string ToXmlString(this object value, string rootName, bool returnRootOnError = false) =>
			SerializeObject(value, rootName, returnRootOnError);

		public static string XmlToString(this XmlDocument xmlDocument, bool formatted = true)
		{
			string str = null;
			if (!formatted) { str = xmlDocument.OuterXml.ToString(); }
			else
			{
				using (var memoryStream = new MemoryStream())
				using (var xmlTextWriter = new XmlTextWriter(memoryStream, null) { Formatting = Formatting.Indented })
				{
					try
					{
						xmlDocument.WriteContentTo(xmlTextWriter);
						xmlTextWriter.Flush();
						memoryStream.Flush();
						memoryStream.Position = 0;
						using (var streamReader = new StreamReader(memoryStream))
						{
							try
							{
								// Extract the text from the StreamReader.
								str = streamReader.ReadToEnd();
							}
							finally
							{
								streamReader.Close();
							}
						}
					}
					finally
					{
						xmlTextWriter.Close();
						memoryStream.Close();
					}
				}
			}
			return str;
		}

		#endregion

		#region Primitives

		/// <summary>
		/// Gets date from xml node attribute
		/// </summary>
		/// <param name="node">The xml node to get value from</param>
		/// <param name="attrName">The name of attribute to get value from</param>
		/// <param name="defaultDate">A string representing the default value (not null or empty) to return if node is null or attribute name is null or empty string</param>
		public static DateTime AttrAsDateTime(this XmlNode node, string attrName, string defaultDate = "2000-01-01 00:00")
		{
			// Cuts seconds and any fraction or offset so a value like "2023-05-01 10:15:30" still
			// matches the minute-precision format. The default must itself parse, or this method
			// throws before any node is read.
			if (defaultDate?.Length > 16) { defaultDate = defaultDate.Substring(0, 16); }
			var dt = DateTime.ParseExact(defaultDate, "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);

			if (node != null && !string.IsNullOrEmpty(attrName))
			{
				try
				{
					var val = node.Attributes[attrName]?.Value;
					if (val?.Length > 16) { val = val.Substring(0, 16); }
					// A value shorter than 16 characters or in another layout makes ParseExact
					// throw; the catch turns that, and a missing attribute (null value), into the
					// default date.
					return DateTime.ParseExact(val, "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
				}
				catch (Exception) { }
			}
			return dt;
		}

		public static double AttrAsDouble(this XmlNode node, string attrName, double defValue = default(double))
		{
			var val = node?.Attributes[attrName]?.Value;

			if (!string.IsNullOrWhiteSpace(val))
			{
				// Invariant culture requires a dot as decimal separator; a comma or other text
				// falls back to defValue.
				try { return double.Parse(val, CultureInfo.InvariantCulture); }
				catch (Exception) { }
			}

			return defValue;
		}

		/// <summary>
		/// TryParse here uses the current culture; a null or non-integer value gives defValue.
		/// </summary>
		public static int AttrAsInt(this XmlNode node, string attrName, int defValue = default(int)) =>
			int.TryParse(node?.Attributes[attrName]?.Value, out var rez) ? rez : defValue;

		public static string DateToString(this DateTime date, bool returnNull = true, string format = "yyyy-MM-dd HH:mm", string defaultDate = "2000-01-01 00:00")
		{
			// The cutoff must parse with the same format as the default, or this throws. Dates at
			// or before it count as empty.
			var dt = DateTime.ParseExact(defaultDate, format, CultureInfo.InvariantCulture);

			return date > dt
				? date.ToString(format)
				: returnNull ? null : defaultDate;
		}

		public static bool InRange(this DateTime date, DateTime start, DateTime stop) => (date >= start && date <= stop);

		/// <summary>
		/// Add minutes to Utc Date, then convert result to LocalTime
		/// </summary>
		/// <param name="date">Utc date source</param>
		public static DateTime AddMinutesUtc(this DateTime date, double value) =>
			date.ToUniversalTime().AddMinutes(value).ToLocalTime();

		/// <summary>
		/// Add hours to Utc Date, then convert result to LocalTime
		/// </summary>
		/// <param name="date">Utc date source</param>
		public static DateTime AddHoursUtc(this DateTime date, double value) =>
			date.ToUniversalTime().AddHours(value).ToLocalTime();

		/// <summary>
		/// Вычисяет разницу между двумя датами: date - value
		/// </summary>
		public static double TotalMinutesUtc(this DateTime date, DateTime value) =>
			date.ToUniversalTime().Subtract(value.ToUniversalTime()).TotalMinutes;

		/// <summary>
		/// Вычисяет разницу между двумя датами: date - value. Результат округляется до целого числа
		/// </summary>
		public static int TotalMinutesUtcInt(this DateTime date, DateTime value) =>
			(int)(date.ToUniversalTime().Subtract(value.ToUniversalTime()).TotalMinutes + 0.45);

		#endregion

		#region Xml-help

		/// <summary>
		/// Removes namespaces from the name and attributes of passed XElement
		/// </summary>
		/// <param name="XE"></param>
		public static void WithoutNamespaces(XElement XE)
		{
			// Assigning only the local name drops the namespace from the element.
			XE.Name = XE.Name.LocalName;
			// Namespace declarations are dropped, and the rest are re-created by local name; two
			// attributes with the same local name in different namespaces would clash.
			XE.ReplaceAttributes(XE.Attributes().Where(xa => !xa.IsNamespaceDeclaration).Select(xattrib => new XAttribute(xattrib.Name.LocalName, xattrib.Value)));
		}

		/// <summary>
		/// Removes all namespaces from passed XElement
		/// </summary>
		/// <param name="action">Выполняет действие для переданного элемента</param>
		/// <remarks>Views the entire passed XElement tree</remarks>
		public static XElement WithoutNamespaces(this XElement root, Action<XElement> action = null) => root == null
				? null
				: action == null
					? root.ForeachXmlElement(WithoutNamespaces)
					: root.ForeachXmlElement(x => { WithoutNamespaces(x); action(x); });

		/// <summary>
		/// Removes all namespaces from passed XDocument
		/// </summary>
		/// <param name="action">Выполняет действие для переданного элемента</param>
		public static XDocument WithoutNamespaces(this XDocument doc, Action<XElement> action = null) => doc == null
				? null
				: action == null
					? doc.ForeachXmlElement(WithoutNamespaces)
					: doc.ForeachXmlElement(x => { WithoutNamespaces(x); action(x); });

		/// <summary>
		/// Парсит строку как XDocument, удаляет все namespace'ы, возвращает измененный вариант
		/// </summary>
		/// <param name="disableFormatting">XDocument.Save(SaveOptions.DisableFormatting)</param>
		public static string WithoutNamespaces(this string xml, Action<XElement> action = null, bool disableFormatting = true) =>
			 action == null
				? xml.ForeachXmlElement(WithoutNamespaces, disableFormatting)
				: xml.ForeachXmlElement(x => { WithoutNamespaces(x); action(x); }, disableFormatting);

		/// <summary>
		/// Выполняет action для каждого дочернего XML-элемента от переданного.
		/// </summary>
		public static XElement ForeachXmlElement(this XElement root, Action<XElement> action)
		{
			if (action != null && root != null)
			{
				// DescendantsAndSelf is evaluated lazily while names change; renaming does not add
				// or remove nodes, so every element is still visited once.
				foreach (var x in root.DescendantsAndSelf())
				{
					action(x);
				}
			}
			return root;
		}

		/// <summary>
		/// Выполняет action для каждого дочернего XML-элемента от переданного.
		/// </summary>
		public static XDocument ForeachXmlElement(this XDocument doc, Action<XElement> action)
		{
			if (action != null && doc != null)
			{
				// A document without a root element makes this call fail on a null root.
				doc.Root.ForeachXmlElement(action);
			}
			return doc;
		}

		/// <summary>
		/// Выполняет action для каждого дочернего XML-элемента от переданного.
		/// </summary>
		/// <param name="disableFormatting">XDocument.Save(SaveOptions.DisableFormatting)</param>
		public static string ForeachXmlElement(this string xml, Action<XElement> action, bool disableFormatting = true)
		{
			if (action != null && !string.IsNullOrEmpty(xml))
			{
				// Parse throws on malformed XML; an empty or null string, or a null action, is
				// returned unchanged.
				var doc = XDocument.Parse(xml).ForeachXmlElement(action);
				xml = disableFormatting ? doc.ToString(SaveOptions.DisableFormatting) : doc.ToString();
			}
			return xml;
		}

		#endregion
	}
}
