/*
 * Converts objects to and from XML text with XmlSerializer and splits semicolon-separated id
 * lists, with each static helper reporting failure through its return value rather than an
 * exception.
 */
namespace FenmeDor.Telematyka
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    public class Utils
    {
        public static string SerializeObject(Type type, object instance)
        {
            // Built outside the try, so a type that XmlSerializer rejects throws to the caller
            // instead of yielding an empty string.
            var serializer = new XmlSerializer(type);
            using (var stringWriter = new StringWriter())
            {
                try
                {
                    serializer.Serialize(stringWriter, instance);
                    return stringWriter.ToString();
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        public static object DeserializeObject(Type type, string xml)
        {
            var serializer = new XmlSerializer(type);
            // A null xml throws here, outside the try, rather than returning null.
            using (var stringReader = new StringReader(xml))
            {
                try
                {
                    // Input that contains a DOCTYPE throws, and the catch below turns that into
                    // null.
                    var settings = new XmlReaderSettings
                    {
                        DtdProcessing = DtdProcessing.Prohibit,
                        XmlResolver = null
                    };
                    using (var xmlReader = XmlReader.Create(stringReader, settings))
                    {
                        return serializer.Deserialize(xmlReader);
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        public static string[] SplitIds(string csvList)
        {
            try
            {
                // Empty entries are kept: "a;;b" gives three items with an empty middle one, and a
                // null list is caught below as an empty array.
                return csvList.Split(';');
            }
            catch (Exception)
            {
                return new string[0];
            }
        }
    }
}
