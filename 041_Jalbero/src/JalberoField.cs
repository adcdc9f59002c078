/*
 * A named key/value attribute of a cargo or task that keeps itself registered in one owning list
 * and writes itself as a <Field> element for the order XML.
 */
using System.Xml;
using System.Collections.Generic;
using FenmeDor;

namespace Jalbero
{
    /// <summary>
    /// Pole pro pøekazování dat k úloze
    /// </summary>
    public class JalberoField : OrderCargoAttr
    {
        private string m_type;

        private List<JalberoField> m_ownerList;
        /// <summary>
        /// Setting the owner moves the field: it is removed from the old list and appended to the
        /// new one, so through this property a field sits in at most one list. Setting the same
        /// list again moves the field to the end.
        /// </summary>
        public List<JalberoField> ownerList 
        {
            get { return this.m_ownerList; }
            set
            {
                if (this.m_ownerList != null)
                {
                    this.m_ownerList.Remove(this);
                }
                this.m_ownerList = value;
                if (this.m_ownerList != null)
                {
                    this.m_ownerList.Add(this);
                }
            }
        }

        /// <summary>
        /// Alias for the inherited type property.
        /// </summary>
        public string attributeId { get { return type; } set { type = value; } }
        public string name { get; set; }

        public JalberoField(OrderCargo _cargo = null, List<JalberoField> _ownerList = null) : base(_cargo) 
        {
            this.ownerList = _ownerList;
        }

        /// <summary>
        /// name is read only from an &lt;Attr&gt; element, and the rest is left to the base Init.
        /// </summary>
        public override OrderCargoAttr Init(XmlNode _orderXmlStd)
        {
            if ((_orderXmlStd != null) && (_orderXmlStd.Name == "Attr"))
            {
                this.name = _orderXmlStd.GetAttrValue("name");
            }

            return base.Init(_orderXmlStd);
        }

        /// <summary>
        /// Ignores _allFields and always writes attributeId, name and value.
        /// </summary>
        public override XmlDocument GetObjectXML(bool _allFields = false)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml("<?xml version=\"1.0\" encoding=\"windows-1250\" ?><Field />");

            xml.DocumentElement.
                SetAttrValue("attributeId", this.attributeId).
                SetAttrValue("name", this.name).
                SetAttrValue("value", this.value);

            return xml;
        }

        protected override string GetAttrType()
        {
            return this.m_type;
        }

        protected override void SetAttrType(string _type)
        {
            this.m_type = _type;
        }
    }
}
