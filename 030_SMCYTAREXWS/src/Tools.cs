using System.Xml;

namespace SM_CYTAREX_WS
{
    /// <summary>XML helpers of the Cytarex routines.</summary>
    static class Tools
    {
        /// <summary>The attribute's value, or "" when the element has no such attribute.</summary>
        public static string PobierzWartosc(XmlElement xmlElem, string atribName)
        {
            XmlAttribute atrib = xmlElem.Attributes[atribName];
            return atrib != null ? atrib.Value : "";
        }
    }

    /// <summary>The state of the current call that the routines set.</summary>
    static class Params
    {
        public static string BinaryFilePath = "";
        public static string podID = "";
        public static string status = "";
        public static string info = "";
    }
}
