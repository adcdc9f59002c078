/*
 * Client for a tracking server that speaks XML commands over HTTP POST. The setters hold the
 * address and credentials. Login sends them and keeps the session id from the reply, and every
 * later command embeds that id, so Login must succeed first. Each command goes through PostXml,
 * which sends the fragment as the request body and returns the reply text. Most replies are parsed
 * and flattened back into a string by GetNodesRec. Only Login and ExecuteSQL catch exceptions into
 * lastError; the other commands let them propagate to the caller.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Xml;

namespace jalrevan
{
    public class Evderia : IEvderia
    {
        /// <summary>
        /// Default target; PostXml builds a new request to whatever value is here at the time of
        /// each call.
        /// </summary>
        string serverAddr = "http://tracking-server.example:8090/";
        string login = string.Empty;
        string password = string.Empty;
        /// <summary>
        /// Empty by default; once set to any other value, Login sends it instead of the login and
        /// password.
        /// </summary>
        string loginKey = string.Empty;
        string lastError;
        /// <summary>
        /// Null until Login runs. If the reply fails to parse, it is left holding the raw reply
        /// text rather than an id.
        /// </summary>
        public string sessionID;
        HttpWebResponse response;
        /// <summary>
        /// Replaced on every PostXml call, so it only ever refers to the latest request.
        /// </summary>
        WebRequest request;

        public void SetLoginKey(string key)
        {
            loginKey = key;
        }
        public string GetLoginKey()
        {
            return loginKey;
        }

        public void SetLogin(string login_)
        {
            login = login_;
        }
        public string GetLogin()
        {
            return login;
        }

        public void SetPassword(string passwd)
        {
            password = passwd;
        }
        public string GetPassword()
        {
            return password;
        }

        public void SetServerAddr(string adr)
        {
            serverAddr = adr;
        }
        public string GetServerAddr()
        {
            return serverAddr;
        }

        public string Login()
        {
            try
            {
                // Picks one of two login commands: with no key, login and password are sent; with
                // a key, only the key is sent.
                if (loginKey == string.Empty)
                    sessionID = PostXml("<ROZKAZ>Logowanie</ROZKAZ><LOGIN>" + EscapeText(login) + "</LOGIN><HASLO>" + EscapeText(password) + "</HASLO>");
                else
                    sessionID = PostXml("<ROZKAZ>Logowanie</ROZKAZ><IDLICENCJI>" + EscapeText(loginKey) + "</IDLICENCJI>");

                XmlDocument doc = new XmlDocument();
                // A null resolver stops the parser from fetching external DTDs or entities that
                // the reply refers to.
                doc.XmlResolver = null;
                doc.LoadXml(sessionID);
                // Takes the text of the first IDSESJI element found anywhere under the root. If
                // there is none, Item(0) is null and the resulting exception lands in the catch
                // below.
                sessionID = doc.DocumentElement.GetElementsByTagName("IDSESJI").Item(0).InnerText;
                return sessionID;
            }
            catch (Exception e)
            {
                // Covers network errors, non-OK replies and parse failures alike; callers see only
                // an empty string and must call GetLastError for the reason.
                lastError = e.Message;

                return string.Empty;
            }
        }

        /// <summary>
        /// The fragment is sent as it stands, with no root element added. ContentLength counts
        /// UTF-8 bytes, not characters, so "ó" adds 2.
        /// </summary>
        private string PostXml(string xml)
        {
            // create byte array of all the Posted Data - assumed UTF8 encoding
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(xml);

            request = (HttpWebRequest)WebRequest.Create(serverAddr);
            request.Method = "POST";
            request.ContentLength = bytes.Length;
            request.ContentType = "text/xml";

            // Write to the request stream.
            using (Stream s = request.GetRequestStream())
            {
                s.Write(bytes, 0, bytes.Length);
            }

            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                // GetResponse already throws WebException for error statuses. This check also
                // rejects other non-200 replies, such as 204.
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    string message = String.Format("POST failed. Received HTTP {0}", response.StatusCode);
                    throw new ApplicationException(message);
                }
                using (Stream s = response.GetResponseStream())
                {
                    int ch;
                    MemoryStream buf = new MemoryStream();
                    while (true)
                    {
                        ch = s.ReadByte();
                        // ReadByte returns -1 at the end of the stream. Reading stops there, at a
                        // zero byte, or at any byte from 250 to 255, and only the bytes before the
                        // stop are decoded.
                        if (ch <= 0 || ch >= 250) break;
                        buf.WriteByte((byte)ch);
                    }
                    string gotXML = Encoding.UTF8.GetString(buf.ToArray());

                    return gotXML;
                }
            }
        }

        private static string EscapeText(string value)
        {
            // Replaces <, >, &, " and ' with entities, so "a<b" becomes "a&lt;b" and cannot open a
            // tag inside the command.
            return value == null ? null : SecurityElement.Escape(value);
        }

        private string GetStringTag(string str)
        {
            return "<" + str + ">";
        }

        private string GetStringClosingTag(string str)
        {
            return "</" + str + ">";
        }

        /// <summary>
        /// Rebuilds markup from element names and text only, so attributes are not copied. For
        /// example, &lt;A&gt;&lt;B&gt;1&lt;/B&gt;&lt;C/&gt;&lt;/A&gt; comes out as
        /// &lt;A&gt;&lt;B&gt;1&lt;/B&gt;&lt;C&gt;&lt;/C&gt;&lt;/A&gt;, because a childless element
        /// gets an explicit closing tag.
        /// </summary>
        private string GetNodesRec(XmlNode node)
        {
            string retString = "";
            if (node.NodeType == XmlNodeType.Text) return node.InnerText;

            if (node.ChildNodes.Count < 1) // brak pod nodów
            {
                return GetStringTag(node.Name) + node.InnerText + GetStringClosingTag(node.Name);
            }
            else
            {
                retString += GetStringTag(node.Name);

                foreach (XmlNode child in node.ChildNodes)
                {
                    retString += GetNodesRec(child);
                }

                retString += GetStringClosingTag(node.Name);
            }

            return retString;
        }

        /// <summary>
        /// Sends the current sessionID unchecked. A failed post or unparsable reply throws to the
        /// caller rather than setting lastError.
        /// </summary>
        public string GetActualPositions()
        {
            string gotXML = PostXml("<ROZKAZ>PrzeslijAktualneZdarzenia</ROZKAZ><IDSESJI>" + sessionID + "</IDSESJI>");
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(gotXML);
            return GetNodesRec(doc.DocumentElement);
        }

        /// <summary>
        /// The vehicle and both period bounds are passed through as given, only escaped. A przyrost
        /// of 1 sends TAK, and any other value sends NIE.
        /// </summary>
        public string GetArchivePositions(string pojazd, string okresOd, string okresDo, int przyrost)
        {
            string gotXML = "<ROZKAZ>PrzeslijArchiwalneZdarzenia</ROZKAZ><IDSESJI>" + sessionID + "</IDSESJI>";
            gotXML += "<SNPOJAZD>" + EscapeText(pojazd) + "</SNPOJAZD><OKRESOD>" + EscapeText(okresOd) + "</OKRESOD>";
            gotXML += "<OKRESDO>" + EscapeText(okresDo) + "</OKRESDO><PRZYROST>" + (przyrost == 1 ? "TAK" : "NIE") + "</PRZYROST>";
            string xmlPost = PostXml(gotXML);
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xmlPost);
            return GetNodesRec(doc.DocumentElement);
        }

        public string GetArchiveEvents(string pojazd, string okresOd, string okresDo, int przyrost)
        {
            // The server's archive command is the same one GetArchivePositions sends.
            return GetArchivePositions(pojazd, okresOd, okresDo, przyrost);
        }

        public string GetVehicles()
        {
            string gotXML = PostXml("<ROZKAZ>PobierzDostepnePojazdy</ROZKAZ><IDSESJI>" + sessionID + "</IDSESJI>");
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(gotXML);
            return GetNodesRec(doc.DocumentElement);
        }

        /// <summary>
        /// Unlike the other queries, the reply is returned as raw text without being parsed.
        /// Failures give an empty string, with the message kept for GetLastError.
        /// </summary>
        public string ExecuteSQL(string sql, string baza)
        {
            try
            {
                string gotXML = PostXml("<ROZKAZ>ZapytanieSQL</ROZKAZ><IDSESJI>" + sessionID + "</IDSESJI><BAZA>" + EscapeText(baza) + "</BAZA><SQL>" + EscapeText(sql) + "</SQL>");
                return gotXML;
            }
            catch (Exception e)
            {
                lastError = e.Message;

                return string.Empty;
            }
        }

        public string GetLastError()
        {
            return lastError;
        }

        public string GetFile(string rozkaz, string xml, bool packed)
        {
            StringBuilder post = new StringBuilder();

            post.Append("<ROZKAZ>");
            post.Append(EscapeText(rozkaz));
            post.Append("</ROZKAZ>");

            post.Append("<IDSESJI>");
            post.Append(sessionID);
            post.Append("</IDSESJI>");

            if (packed)
            {
                post.Append("<TRANSPLIKKOMPR></TRANSPLIKKOMPR>");
            }
            else
            {
                post.Append("<TRANSPLIK></TRANSPLIK>");
            }

            string xmlPost = PostXml(xml);
            return string.Empty;
        }
    }

    public class EmptyStub
    {
        public EmptyStub()
        {
        }
    }

    /// <summary>
    /// Dual lets callers bind either through the vtable or through IDispatch. The DispIds fix the
    /// number each member is invoked by, so renumbering one changes what callers that use numbers
    /// reach.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("66D8F24B-F7F0-40f6-BA24-FBACB6A41FCF")]
    public interface IEvderia
    {
        [DispId(1)]
        void SetLogin(string login_);

        [DispId(2)]
        string GetLogin();

        [DispId(3)]
        void SetPassword(string passwd);

        [DispId(4)]
        string GetPassword();

        [DispId(5)]
        void SetServerAddr(string adr);

        [DispId(6)]
        string GetServerAddr();

        [DispId(7)]
        string Login();

        [DispId(8)]
        string GetActualPositions();

        [DispId(9)]
        string GetVehicles();

        [DispId(10)]
        void SetLoginKey(string key);

        [DispId(11)]
        string GetLastError();

        [DispId(12)]
        string ExecuteSQL(string sql, string baza);

        [DispId(13)]
        string GetArchivePositions(string pojazd, string okresOd, string okresDo, int przyrost);
    }
}
