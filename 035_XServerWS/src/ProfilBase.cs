/*
 * Creates attributes and child elements through one static XmlDocument shared by all instances and
 * attaches them to a caller-supplied element; the overloads differ only in how the value becomes
 * text.
 */
using System;
using System.Xml;

namespace XServerWS
{
    /// <summary>
    /// Summary description for ProfilBase
    /// </summary>
    public class ProfilBase
    {
        /// <summary>
        /// Every node is created from this document, so each element passed in must belong to it;
        /// System.Xml rejects appending a node made by another XmlDocument.
        /// </summary>
        public static XmlDocument doc = new XmlDocument();

        public void AddAttribute(XmlElement elem, string name, string value)
        {
            XmlAttribute attr = doc.CreateAttribute(name);
            attr.Value = value;
            elem.Attributes.Append(attr);
        }

        public void AddAttribute(XmlElement elem, string name, int value)
        {
            XmlAttribute attr = doc.CreateAttribute(name);
            attr.Value = value.ToString();
            elem.Attributes.Append(attr);
        }

        public void AddAttribute(XmlElement elem, string name, bool value)
        {
            XmlAttribute attr = doc.CreateAttribute(name);
            // Lowercasing turns True/False into true/false.
            attr.Value = value.ToString().ToLower();
            elem.Attributes.Append(attr);
        }

        public XmlElement AddElement(XmlElement element, string name)
        {
            XmlElement elem = doc.CreateElement(name);
            element.AppendChild(elem);
            return elem;
        }
    }
}
