/*
 * Wraps seven SOAP service clients behind one stateful object. Initialize stores the customer
 * number and gives every client the same user, password and a five-minute timeout, and each client
 * sends those credentials as a Basic Authorization header. A typical request method clears
 * lastError, builds one request stamped with the customer number, and turns any exception into a
 * false or empty result through checkLastError, with the text available from GetLastError. Polling
 * methods fill a per-feature buffer, keep the server's mark for the next delta, and hand results
 * out one item at a time as XML through an IsNext/GetNext pair. Other methods send messages,
 * manage tasks, reverse-geocode coordinates, list drivers, units and devices as attribute-based
 * XML, and build a fixed set of report definitions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Spy;
using fenmeDor;


using Punch.contacts;
using Punch.customer;
using Punch.files;
using Punch.geo;
using Punch.messaging;
using Punch.planning;
using Punch.tracking;


namespace Punch
{
    /// <summary>
    /// Per-instance state: credentials, the customer number, the last error text, and for each
    /// pollable feature a result list, an enumerator over it and the last server mark. A new poll
    /// for a feature clears and replaces that feature's list and enumerator, so results from an
    /// earlier poll cannot be read after the next one starts.
    /// </summary>
    public class Punch : IPunch
    {
        /// <summary>
        /// Base address for all clients, read once per process from the Punch.baseTrimbleURL app
        /// setting with a built-in fallback. Each client constructor appends its endpoint name
        /// directly, for example base + "Tracking", so a configured value needs its own trailing
        /// separator.
        /// </summary>
        private static readonly string baseTrimbleURL = System.Configuration.ConfigurationManager.AppSettings["Punch.baseTrimbleURL"] ?? "https://soap.box.trimbletl.com/fleet-service/";
        /// <summary>
        /// Milliseconds given to each client's Timeout by Initialize: 300 * 1000 = 300000 ms, which
        /// is five minutes per call.
        /// </summary>
        private static readonly int intDefaultTimeout = (300 * 1000);
        /// <summary>
        /// Sent as the customer field of every request; it stays empty until Initialize runs.
        /// </summary>
        private string customerNo = string.Empty;
        private string user = string.Empty;
        private string password = string.Empty;
        /// <summary>
        /// Text of the last failure. Both null and empty mean success, and GetLastError reports
        /// either one as an empty string.
        /// </summary>
        private string lastError = string.Empty;

        /// <summary>
        /// Static counter for spy file names, shared by all instances in the process. It is
        /// pre-incremented, so the first name is 1.xml, and it is never reset while the process
        /// runs.
        /// </summary>
        private static int iCounter = 0;
        private bool testMode = false;
        /// <summary>
        /// Static root folder for spy files, set through SetSpyFilePath and shared by every
        /// instance. When it is null or empty, responses get no spy folder or file name.
        /// </summary>
        private static string SpyFilePath = null;

        #region web services

        #region contact
        /// <summary>
        /// Client for the Contact endpoint. The constructor points Url at the base address plus
        /// "Contact", and GetWebRequest builds each HTTP request itself with a Basic Authorization
        /// header taken from the client's credentials.
        /// </summary>
        public class pncContact : ContactService
        {
            public pncContact()
            {
                this.Url = baseTrimbleURL + "Contact";
            }

            /// <summary>
            /// Encodes "user:password" as ASCII and then Base64; for example user "a" with password
            /// "b" gives "Basic YTpi". ASCIIEncoding turns non-ASCII characters into '?'. The cast
            /// needs Credentials to be a NetworkCredential, as set by Initialize. With no
            /// credentials the cast yields null and reading UserName throws NullReferenceException.
            /// The request is created here rather than by the base class, so the header is the only
            /// authentication it carries.
            /// </summary>
            protected override WebRequest GetWebRequest(Uri uri)
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
                ASCIIEncoding encoding = new ASCIIEncoding();
                NetworkCredential networkCredential = (NetworkCredential)base.Credentials;
                httpWebRequest.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(encoding.GetBytes(networkCredential.UserName + ":" + networkCredential.Password)));

                return httpWebRequest;
            }
        }

        pncContact m_contactService = null;
        /// <summary>
        /// Lazily created client. On first access fenmeDor.Extensions.SetSecurityProtocols is
        /// called with Tls12 before the client exists, so that call always comes before the first
        /// request through this client. The setter lets a caller replace the instance.
        /// </summary>
        private pncContact contactService
        {
            get
            {
                if (m_contactService == null)
                {
                    fenmeDor.Extensions.SetSecurityProtocols(fenmeDor.SecurityProtocolType.Tls12);
                    m_contactService = new pncContact();
                }
                return m_contactService;
            }
            set { m_contactService = value; }
        }
        #endregion contact

        #region customer
        /// <summary>
        /// Client for the Customer endpoint, used by GetDrivers, GetUnits and GetExternalDevices.
        /// Its Url ends in "Customer", and it builds the same Basic header as the contact client.
        /// </summary>
        public class pncCustomer : CustomerService
        {
            public pncCustomer()
            {
                this.Url = baseTrimbleURL + "Customer";
            }

            /// <summary>
            /// Builds a fresh HttpWebRequest for the URI with the Basic header from the
            /// NetworkCredential. Initialize must have set that credential before the first call,
            /// or the cast yields null and the header line throws.
            /// </summary>
            protected override WebRequest GetWebRequest(Uri uri)
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
                ASCIIEncoding encoding = new ASCIIEncoding();
                NetworkCredential networkCredential = (NetworkCredential)base.Credentials;
                httpWebRequest.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(encoding.GetBytes(networkCredential.UserName + ":" + networkCredential.Password)));

                return httpWebRequest;
            }
        }

        pncCustomer m_customerService = null;
        /// <summary>
        /// Created on first use after the Tls12 call, like the other service properties; Initialize
        /// touches it first, so normally it exists before any request.
        /// </summary>
        private pncCustomer customerService
        {
            get
            {
                if (m_customerService == null)
                {
                    fenmeDor.Extensions.SetSecurityProtocols(fenmeDor.SecurityProtocolType.Tls12);
                    m_customerService = new pncCustomer();
                }
                return m_customerService;
            }
            set { m_customerService = value; }
        }
        #endregion customer

        #region files
        /// <summary>
        /// Client for the Files endpoint, used by PollFilesByMark and DownloadFileByName. Its Url
        /// ends in "Files", with the same header-based authentication.
        /// </summary>
        public class pncFiles : FilesService
        {
            public pncFiles()
            {
                this.Url = baseTrimbleURL + "Files";
            }

            /// <summary>
            /// Same header construction as the other clients: ASCII "user:password",
            /// Base64-encoded, prefixed with "Basic ".
            /// </summary>
            protected override WebRequest GetWebRequest(Uri uri)
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
                ASCIIEncoding encoding = new ASCIIEncoding();
                NetworkCredential networkCredential = (NetworkCredential)base.Credentials;
                httpWebRequest.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(encoding.GetBytes(networkCredential.UserName + ":" + networkCredential.Password)));

                return httpWebRequest;
            }
        }

        pncFiles m_filesService = null;
        /// <summary>
        /// Lazily created files client; the Tls12 call runs once, just before construction.
        /// </summary>
        private pncFiles filesService
        {
            get
            {
                if (m_filesService == null)
                {
                    fenmeDor.Extensions.SetSecurityProtocols(fenmeDor.SecurityProtocolType.Tls12);
                    m_filesService = new pncFiles();
                }
                return m_filesService;
            }
            set { m_filesService = value; }
        }
        #endregion files


        #region geo
        /// <summary>
        /// Client for the Geo endpoint, used by RevGeocodeAll and RevGeoCode to match coordinates
        /// to addresses. Its Url ends in "Geo".
        /// </summary>
        public class pncGeo : GeoService
        {
            public pncGeo()
            {
                this.Url = baseTrimbleURL + "Geo";
            }

            /// <summary>
            /// Adds the same Basic header; without credentials from Initialize, the
            /// NetworkCredential cast leaves null and the header line throws.
            /// </summary>
            protected override WebRequest GetWebRequest(Uri uri)
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
                ASCIIEncoding encoding = new ASCIIEncoding();
                NetworkCredential networkCredential = (NetworkCredential)base.Credentials;
                httpWebRequest.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(encoding.GetBytes(networkCredential.UserName + ":" + networkCredential.Password)));

                return httpWebRequest;
            }
        }

        pncGeo m_geoService = null;
        /// <summary>
        /// Lazily created geo client, built on first access after the Tls12 call.
        /// </summary>
        private pncGeo geoService
        {
            get
            {
                if (m_geoService == null)
                {
                    fenmeDor.Extensions.SetSecurityProtocols(fenmeDor.SecurityProtocolType.Tls12);
                    m_geoService = new pncGeo();
                }
                return m_geoService;
            }
            set { m_geoService = value; }
        }
        #endregion geo

        #region messaging
        /// <summary>
        /// Client for the Messaging endpoint, used by the send, poll and status methods for plain
        /// and structured messages. Its Url ends in "Messaging".
        /// </summary>
        public class pncMessage : MessagingService
        {
            public pncMessage()
            {
                this.Url = baseTrimbleURL + "Messaging";
            }

            /// <summary>
            /// Same Basic header construction as the other clients.
            /// </summary>
            protected override WebRequest GetWebRequest(Uri uri)
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
                ASCIIEncoding encoding = new ASCIIEncoding();
                NetworkCredential networkCredential = (NetworkCredential)base.Credentials;
                httpWebRequest.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(encoding.GetBytes(networkCredential.UserName + ":" + networkCredential.Password)));

                return httpWebRequest;
            }
        }

        pncMessage m_messagingService = null;
        /// <summary>
        /// Lazily created messaging client, built on first access after the Tls12 call.
        /// </summary>
        private pncMessage messagingService
        {
            get
            {
                if (m_messagingService == null)
                {
                    fenmeDor.Extensions.SetSecurityProtocols(fenmeDor.SecurityProtocolType.Tls12);
                    m_messagingService = new pncMessage();
                }
                return m_messagingService;
            }
            set { m_messagingService = value; }
        }
        #endregion messaging

        #region planning
        /// <summary>
        /// Client for the Planning endpoint, used by the task methods from CreateTask to
        /// QueryTerminal. Its Url ends in "Planning".
        /// </summary>
        public class pncPlanning : PlanningService
        {
            public pncPlanning()
            {
                this.Url = baseTrimbleURL + "Planning";
            }

            /// <summary>
            /// Same Basic header construction as the other clients.
            /// </summary>
            protected override WebRequest GetWebRequest(Uri uri)
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
                ASCIIEncoding encoding = new ASCIIEncoding();
                NetworkCredential networkCredential = (NetworkCredential)base.Credentials;
                httpWebRequest.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(encoding.GetBytes(networkCredential.UserName + ":" + networkCredential.Password)));

                return httpWebRequest;
            }
        }

        pncPlanning m_planningService = null;
        /// <summary>
        /// Lazily created planning client, built on first access after the Tls12 call.
        /// </summary>
        private pncPlanning planningService
        {
            get
            {
                if (m_planningService == null)
                {
                    fenmeDor.Extensions.SetSecurityProtocols(fenmeDor.SecurityProtocolType.Tls12);
                    m_planningService = new pncPlanning();
                }
                return m_planningService;
            }
            set { m_planningService = value; }
        }
        #endregion planning

        #region tracking
        /// <summary>
        /// Client for the Tracking endpoint. It also wraps each outgoing message writer and each
        /// response in HttpWebResponseSpy and XmlWriterSpy objects. WriterXml and ResponseXml
        /// expose what those wrappers hold for the most recent call only.
        /// </summary>
        public class pncTracking : TrackingService
        {
            /// <summary>
            /// Wrapper around the latest response; each call replaces it, so only the last exchange
            /// is kept.
            /// </summary>
            private HttpWebResponseSpy lastResponse;
            /// <summary>
            /// Wrapper around the writer of the latest outgoing message; it is replaced each time a
            /// message is serialized.
            /// </summary>
            private XmlWriterSpy writer;

            /// <summary>
            /// Null until a message has been written; after that, the Xml of the writer wrapper for
            /// the latest request.
            /// </summary>
            public string WriterXml
            {
                get
                {
                    if (writer != null)
                        return writer.Xml;
                    return null;
                }
            }

            /// <summary>
            /// Null until a response has arrived; after that, the Content of the response wrapper.
            /// </summary>
            public string ResponseXml
            {
                get
                {
                    if (lastResponse != null)
                        return lastResponse.Content;
                    return null;
                }
            }

            public pncTracking()
            {
                this.Url = baseTrimbleURL + "Tracking";
            }

            protected override WebRequest GetWebRequest(Uri uri)
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
                ASCIIEncoding encoding = new ASCIIEncoding();
                NetworkCredential networkCredential = (NetworkCredential)base.Credentials;
                httpWebRequest.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(encoding.GetBytes(networkCredential.UserName + ":" + networkCredential.Password)));

                return httpWebRequest;
            }

            /// <summary>
            /// Returns an HttpWebResponseSpy built from the request in place of the normal
            /// response. The clock is read once so that all folder parts agree. When a spy root is
            /// set, the folder is root + four-digit year + "-" + two-digit month + "-" + two-digit
            /// day + "\" + two-digit hour + "\"; month 7, day 3 and hour 9 become "07", "03" and
            /// "09". The root is concatenated as given, so it needs a trailing backslash.
            /// </summary>
            protected override WebResponse GetWebResponse(WebRequest request)
            {
                DateTime now = DateTime.Now;

                lastResponse = new HttpWebResponseSpy(request);
                if (!string.IsNullOrEmpty(SpyFilePath))
                {
                    lastResponse.SpyFilePath = SpyFilePath + now.Year.ToString("0000") + "-" + now.Month.ToString("00") + "-" + now.Day.ToString("00") + "\\" + now.Hour.ToString("00") + "\\";
                    // The file name is the next value of the static counter, for example "12.xml".
                    // Numbers run on across days and hours, so one folder holds a range of
                    // numbers, not a sequence starting at 1.
                    lastResponse.SpyFileName = (++iCounter).ToString() + ".xml";
                }
                return lastResponse;
            }

            /// <summary>
            /// Wraps the writer the base class would use for the outgoing SOAP message and returns
            /// the wrapper. Everything written while the message is serialized then passes through
            /// it, and WriterXml can return it afterwards.
            /// </summary>
            protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize)
            {
                writer = new XmlWriterSpy(base.GetWriterForMessage(message, bufferSize));
                return writer;
            }
        }

        pncTracking m_trackingService = null;
        /// <summary>
        /// Lazily created tracking client, built on first access after the Tls12 call. Being one
        /// instance, it keeps its spy wrappers between calls.
        /// </summary>
        private pncTracking trackingService
        {
            get
            {
                if (m_trackingService == null)
                {
                    fenmeDor.Extensions.SetSecurityProtocols(fenmeDor.SecurityProtocolType.Tls12);
                    m_trackingService = new pncTracking();
                }
                return m_trackingService;
            }
            set { m_trackingService = value; }
        }

        #endregion tracking
        #endregion web services

        #region Initialize

        /// <summary>
        /// Inicjalizuje obiekt poprzez wskazanie web service, z którego będą korzystane metody
        /// </summary>
        /// <param name="user">nazwa użytkownika do logowania w serwisie</param>
        /// <param name="password">hasło użytkownika do logowania w serwisie</param>
        /// <param name="customer">id firmy występujące w serwisie</param>
        public void Initialize(string user, string password, string customer)
        {
            // The values are stored before the clients are touched; customerNo is read by every
            // request builder from then on.
            this.user = user;
            this.password = password;
            customerNo = customer;

            // Each service property creates its client on first access, so this sequence builds
            // all seven clients. Each one gets a new NetworkCredential with the same user and
            // password, plus the 300000 ms timeout. Every GetWebRequest casts Credentials, so
            // Initialize must run before any request. Calling it again replaces the credentials on
            // the existing clients.
            contactService.Credentials = new NetworkCredential(this.user, this.password);
            contactService.Timeout = intDefaultTimeout;

            customerService.Credentials = new NetworkCredential(this.user, this.password);
            customerService.Timeout = intDefaultTimeout;

            filesService.Credentials = new NetworkCredential(this.user, this.password);
            filesService.Timeout = intDefaultTimeout;

            geoService.Credentials = new NetworkCredential(this.user, this.password);
            geoService.Timeout = intDefaultTimeout;

            messagingService.Credentials = new NetworkCredential(this.user, this.password);
            messagingService.Timeout = intDefaultTimeout;

            planningService.Credentials = new NetworkCredential(this.user, this.password);
            planningService.Timeout = intDefaultTimeout;

            trackingService.Credentials = new NetworkCredential(this.user, this.password);
            trackingService.Timeout = intDefaultTimeout;
        }
        #endregion
        #region WSDL

        #region sprawdzanie błędów
        /// <summary>
        /// Sprawdza czy wystąpił błąd i aktualizuje zmienną tekstową lastError
        /// </summary>
        /// <param name="e">Obsługiwany wyjątek lub null jeżeli nic nie wystąpiło</param>
        /// <param name="ext_msg">tekst ktory ma być na początku komunikatu o błędzie</param>
        /// <returns>stan operacji: true po prawidłowym wykonaniu operacji, false w przypadku wystąpienia błędu</returns>
        private bool checkLastError(Exception e, string ext_msg)
        {
            // Starts from null, so a call with e == null reports success. With an exception the
            // text is ext_msg, a space, then the message: ext_msg "RevGeoCode" with message
            // "timeout" gives "RevGeoCode timeout" and a false result. A null ext_msg leaves just
            // the message.
            lastError = null;
            if (e != null)
            {
                lastError = (ext_msg == null ? "" : ext_msg + " ") + e.Message;
                // generyczny błąd, który się fajnie wyjaśni ponieważ skupienie tekstu nie następuje bo brak komunikatu
                if (e.Message.IndexOf("Odwołanie do obiektu nie zostało ustawione na wystąpienie obiektu") >= 0)
                    lastError = null;
                // The English wording is matched too, by substring, so a null-reference failure in
                // either language clears lastError. The caller then receives true, and
                // GetLastError returns an empty string for that exception.
                if (e.Message.IndexOf("Object reference not set to an instance of an object") >= 0)
                    lastError = null;
            }

            // True exactly when lastError ended up null or empty. Methods that return this value
            // therefore report success for a blanked null-reference failure.
            return string.IsNullOrEmpty(lastError);
        }
        /// <summary>
        /// Zwraca ostatni błąd
        /// </summary>
        /// <returns>ostatni błąd operacji</returns>
        public string GetLastError()
        {
            // Turns the null left by checkLastError into an empty string, so callers never get
            // null from here.
            if (lastError == null)
                return string.Empty;

            return lastError;
        }
        #endregion

        /// <summary>
        /// Serializuje obiekt instance o typie type do ciągu XML
        /// </summary>
        /// <param name="type">oczekiwany typ obiektu</param>
        /// <param name="instance">serializowany obiekt</param>
        /// <param name="clearNamespaces">true aby wyczyścić przestrzenie nazw</param>
        /// <returns>serializowany stringW lub pusty w przypadku wystąpienia błędu</returns>
        public static string SerializeObject(Type type, object instance, bool clearNamespaces = false)
        {
            // The serializer is created outside the try, so a type XmlSerializer cannot handle
            // throws to the caller instead of giving an empty string.
            XmlSerializer xmlSerializer = new XmlSerializer(type);
            StringWriter stringWriter = new StringWriter();

            try
            {
                xmlSerializer.Serialize(stringWriter, instance);
                string xml = stringWriter.ToString();
                // GetNextTrace passes true, and the other callers here use the default false. The
                // stripping itself is done by the WithoutNamespaces extension with the arguments
                // null and true.
                if (clearNamespaces)
                    xml = xml.WithoutNamespaces(null, true);

                return xml;
            }
            catch (Exception)
            {
                // Any failure while writing gives an empty string, which the GetNext methods
                // return unchanged as their result.
                return string.Empty;
            }
        }
        /// <summary>
        /// Deserializuje obiekt instance o typie type z ciągu XML
        /// </summary>
        /// <param name="type">oczekiwany typ obiektu</param>
        /// <param name="xml">ciąg XML do zdeserializowania</param>
        /// <returns>deserializowany obiekt lub w przypadku błędu null</returns>
        public static object DeserializeObject(Type type, string xml)
        {
            // As in SerializeObject, the serializer is built outside the try, and only a failure
            // while reading is turned into null.
            XmlSerializer xmlSerializer = new XmlSerializer(type);
            StringReader stringReader = new StringReader(xml);

            try
            {
                return xmlSerializer.Deserialize(stringReader);
            }
            catch (Exception)
            {
                // Null on any read failure, such as malformed XML or a root element that does not
                // match the type. CreateTask and UpdateTask cast this result to TaskData, and a
                // cast of null succeeds.
                return null;
            }
        }

        /// <summary>
        /// Rozdziela listę poprzez wskazany znak i zwraca tablicę
        /// </summary>
        /// <param name="csvList">ciąg znaków do rozdzielenia</param>
        /// <returns>tablica ciągów z listy lub pusta w przypadku wystąpienia błędu</returns>
        public static string[] SplitIds(string csvList)
        {
            try
            {
                // Splits on ';' only and keeps empty and untrimmed parts: "7;8;" gives "7", "8"
                // and "", and "7; 8" gives "7" and " 8". A null argument throws
                // NullReferenceException, which the catch turns into an empty array.
                return csvList.Split(';');
            }
            catch (Exception)
            {
                return new string[0];
            }
        }

        /// <summary>
        /// Dodanie lub ustawienie atrybutu w węźle węzła XML
        /// </summary>
        /// <param name="node">węzęz XML na którym wykonywana jest operacja</param>
        /// <param name="attrName">nazwa atrybutu</param>
        /// <param name="attrValue">wartość atrybutu</param>
        static void setAttrValue(XmlNode node, string attrName, object attrValue)
        {
            // A null node or an empty attribute name makes the whole call a no-op.
            if (node != null && !string.IsNullOrEmpty(attrName))
            {
                XmlAttribute attr = node.Attributes[attrName];
                // Interpolation formats any value: null becomes "", and numbers use their
                // ToString, so 1 becomes "1" and a Count of 0 becomes "0".
                string val = $"{attrValue}";

                // An attribute is created only when there is a value to put in it, so a null value
                // on a new attribute adds nothing.
                if (attr == null && !string.IsNullOrEmpty(val))
                {
                    attr = node.OwnerDocument.CreateAttribute(attrName);
                    node.Attributes.Append(attr);
                }

                if (attr != null)
                {
                    // An empty value removes an existing attribute instead of leaving it blank. A
                    // null field, such as a missing cardId, therefore produces no attribute at
                    // all.
                    if (string.IsNullOrEmpty(val))
                    {
                        node.Attributes.Remove(attr);
                        return;
                    }

                    attr.Value = val;
                }
            }
        }
        #endregion

        #region Messaging
        /// <summary>
        /// Wysyła wiadomość do terminala
        /// </summary>
        /// <param name="termId">numer seryjny terminala</param>
        /// <param name="subject">temat wiadomości</param>
        /// <param name="body">treść wiadomości</param>
        /// <param name="replyNeeded">true jeżeli wymagana jest odpowiedź</param>
        /// <param name="id">unikatowy numer wiadomości</param>
        public bool SendMessage(string termId, string subject, string body, bool replyNeeded, string id)
        {
            // Cleared first, so a successful send leaves no earlier failure visible.
            lastError = string.Empty;
            try
            {
                sendMessage sendMessage = new sendMessage();
                sendMessage.customer = customerNo;
                sendMessage.terminalIds = new string[] { termId };
                // One message to one terminal. Its time is the local clock at send time, and id is
                // the caller's message number.
                sendMessage.message = new MessageData { id = id, body = body, subject = subject, time = DateTime.Now, needreply = replyNeeded };

                // A null response is turned into an exception, so it goes through the same catch
                // and reaches checkLastError with the "SendMessage" prefix.
                if (messagingService.sendMessage(sendMessage) != null)
                    return true;
                else
                    throw new Exception("Wywołanie funkcji nie powiodło się!");
            }
            catch (Exception e)
            {
                // A failure whose message begins with "invalid data for message.id (" counts as
                // success and leaves lastError empty.
                if (e.Message.StartsWith("invalid data for message.id ("))
                    return true;
                return checkLastError(e, "SendMessage");
            }
        }
        /// <summary>
        /// Messages from the last poll; each poll clears it before calling the service.
        /// </summary>
        List<MessageData> messagesResult = new List<MessageData>();
        /// <summary>
        /// Enumerator over messagesResult. It is null before the first poll and after a failed
        /// poll, and IsNextMessage then returns false.
        /// </summary>
        System.Collections.IEnumerator messagesEnu = null;
        /// <summary>
        /// The more flag from the last successful poll response; a failed poll does not reset it.
        /// </summary>
        bool messagesMore = false;
        /// <summary>
        /// Pobiera najnowsze wiadomosći od terminali
        /// </summary>
        /// <returns>true w przypadku poprawnego pobrania</returns>
        public bool GetMessages()
        {
            // Always polls from an empty mark. To continue after a previous poll, pass
            // GetLastMessageMark to GetMessagesByMark instead.
            return GetMessagesByMark(string.Empty);
        }
        /// <summary>
        /// Pobiera deltę wiadomości od podanego znacznika
        /// </summary>
        /// <param name="timestamp">znacznik po którym poszukiwane są zmiany</param>
        public bool GetMessagesByMark(string timestamp)
        {
            // log names the step in progress. It is appended to the error prefix, so a failure
            // text shows where the call stopped, for example "GetMessagesByMark[foreach] ...".
            string log = string.Empty;
            lastError = string.Empty;
            try
            {
                // Old results are dropped before the call, so after a failure the buffer holds at
                // most what this call added.
                messagesResult.Clear();
                messagesEnu = null;

                pollMessages getMessages = new pollMessages();
                getMessages.markAsRead = true; // marker odczytania wiadomosci
                getMessages.customer = customerNo;
                // The requested mark is stored before the call. If the call fails,
                // GetLastMessageMark returns the mark that was asked for, not an older one.
                getMessages.mark = lastMessageMark = timestamp;

                log = "[pollMessages]";
                // One service call per invocation. more is only stored for IsMoreMessages and not
                // looped on, so the caller polls again with the new mark to get further messages.
                pollMessagesResponse res = messagingService.pollMessages(getMessages);

                if (res.@return.messages != null)
                {
                    log = "[foreach]";
                    foreach (MessageData messages in res.@return.messages)
                    {
                        messagesResult.Add(messages);
                    }
                }
                log = "[lastMessageMark = mark]";
                // The server's mark replaces the requested one only after the messages have been
                // copied into the buffer.
                lastMessageMark = res.@return.mark;

                log = "[GetEnumerator]";
                // The enumerator starts before the first element, so IsNextMessage must return
                // true before the first GetNextMessage.
                messagesEnu = messagesResult.GetEnumerator();

                log = "[reset enumerator]";
                messagesEnu.Reset();

                messagesMore = res.@return.more;
                return true;
            }
            catch (Exception e)
            {
                // Dropping the enumerator hides any messages copied before the failure;
                // IsNextMessage reports none.
                messagesEnu = null;
                return checkLastError(e, "GetMessagesByMark" + log);
            }
        }
        /// <summary>
        /// informacja o kolejnej wiadomości dostępnej w aktualnej puli odpowiedzi
        /// </summary>
        /// <returns>true gdy kolejna wiadomość z puli odpowiedzi jest dostępna</returns>
        public bool IsNextMessage()
        {
            lastError = string.Empty;
            try
            {
                // A null enumerator, meaning no successful poll yet or a failed one, reads as no
                // more messages.
                if (messagesEnu == null)
                    return false;
                // MoveNext throws if messagesResult changed after the enumerator was made; the
                // catch then returns false.
                return messagesEnu.MoveNext();
            }
            catch (Exception e)
            {
                checkLastError(e, "IsNextMessage");
                return false;
            }
        }
        /// <summary>
        /// pobiera kolejną wiadomość dostępną w aktualnej puli odpowiedzi
        /// </summary>
        /// <returns>XML obiektu MessageData lub pusty ciąg w przypadku błędu</returns>
        public string GetNextMessage()
        {
            lastError = string.Empty;
            try
            {
                // Current is valid only after IsNextMessage returned true. Before that, or with a
                // null enumerator, the exception is caught and an empty string is returned.
                string xml = SerializeObject(typeof(MessageData), messagesEnu.Current);
                return xml;
            }
            catch (Exception e)
            {
                checkLastError(e, "IsNextMessage");
                return string.Empty;
            }
        }

        /// <summary>
        /// informacja czy jest topych wiadomości w bieżącej kolejce do pobrania
        /// </summary>
        /// <returns>true wtedy gdy na serwerze pozostało jeszcze jakaś wiadomość do pobrania</returns>
        public bool IsMoreMessages()
        {
            // Reports the more flag of the last successful poll. It tells the caller whether
            // another GetMessagesByMark with GetLastMessageMark is worth making.
            return messagesMore;
        }

        public int GetMessagesCount()
        {
            // The number of messages the last poll put in the buffer, however many have been read
            // so far.
            return messagesResult.Count;
        }
        /// <summary>
        /// The mark to resume message polling from. It is set to the requested mark before each
        /// poll and to the server's mark after a successful one.
        /// </summary>
        string lastMessageMark = string.Empty;
        /// <summary>
        /// Zwraca ostatni znacznik wiadomości z polla
        /// </summary>
        /// <returns>ostatni znacznik wiadomości</returns>
        public string GetLastMessageMark()
        {
            return lastMessageMark;
        }
        
        /// <summary>
        /// Wysyła ustrukturyzowaną wiadomość do terminala
        /// </summary>
        /// <param name="termId">numer seryjny terminala</param>
        /// <param name="subject">temat wiadomości</param>
        /// <param name="body">treść wiadomości</param>
        /// <param name="replyNeeded">true jeżeli wymagana jest odpowiedź</param>
        /// <param name="id">unikatowy numer wiadomości</param>
        public bool SendStructuredMessage(string termId, string subject, string body, bool replyNeeded, string id, string type)
        {
            lastError = string.Empty;
            try
            {
                sendStructuredMessage sendMessage = new sendStructuredMessage();
                sendMessage.customer = customerNo;
                sendMessage.terminalIds = new string[] { termId };
                // Built the same way as SendMessage, with the caller's message type added.
                sendMessage.structuredmessage = new StructuredMessageData { id = id, body = body, subject = subject, time = DateTime.Now, needreply = replyNeeded, messagetype = type };

                // As in SendMessage, a null response becomes an exception so that it is reported
                // through checkLastError.
                if (messagingService.sendStructuredMessage(sendMessage) != null)
                    return true;
                else
                    throw new Exception("Wywołanie funkcji nie powiodło sie!");
            }
            catch (Exception e)
            {
                // The same message-id failure text counts as success here, as in SendMessage.
                if (e.Message.StartsWith("invalid data for message.id ("))
                    return true;

                return checkLastError(e, "SendStructuredMessage");
            }
        }

        /// <summary>
        /// Structured messages from the last structured poll; kept apart from messagesResult so the
        /// two kinds of poll do not disturb each other.
        /// </summary>
        List<StructuredMessageData> structuredMessagesResult = new List<StructuredMessageData>();
        /// <summary>
        /// Enumerator over structuredMessagesResult. It is null before the first poll and after a
        /// failure, which makes IsNextStructuredMessage return false.
        /// </summary>
        System.Collections.IEnumerator struMessagesEnu = null;
        /// <summary>
        /// The more flag from the last successful structured poll.
        /// </summary>
        bool struMessagesMore = false;
        /// <summary>
        /// Pobiera najnowsze ustrukturyzowane wiadomosći od terminali
        /// </summary>
        /// <returns>true w przypadku poprawnego pobrania</returns>
        public bool GetStructuredMessages()
        {
            // Always starts from an empty mark, like GetMessages. Use GetLastStructuredMessageMark
            // with GetStructuredMessagesByMark to continue.
            return GetStructuredMessagesByMark(string.Empty);
        }
        /// <summary>
        /// Pobiera deltę ustrukturyzowanych wiadomości od podanego znacznika
        /// </summary>
        /// <param name="timestamp">znacznik po którym poszukiwane są zmiany</param>
        public bool GetStructuredMessagesByMark(string timestamp)
        {
            string log = string.Empty;
            lastError = string.Empty;
            try
            {
                // Same sequence as GetMessagesByMark, on the structured buffer and mark: clear,
                // store the requested mark, make one call, copy, take the server's mark, build the
                // enumerator.
                structuredMessagesResult.Clear();
                struMessagesEnu = null;

                pollStructuredMessages getMessages = new pollStructuredMessages();
                getMessages.markAsRead = true; // marker odczytania wiadomosci
                getMessages.customer = customerNo;
                // Storing the requested mark first means a failed call leaves
                // GetLastStructuredMessageMark at the mark that was asked for.
                getMessages.mark = lastStructuredMessageMark = timestamp;

                log = "[pollMessages]";
                // A single call; more is stored for IsMoreStructuredMessages rather than looped
                // on.
                pollStructuredMessagesResponse res = messagingService.pollStructuredMessages(getMessages);

                if (res.@return.messages != null)
                {
                    log = "[foreach]";
                    foreach (StructuredMessageData messages in res.@return.messages)
                    {
                        structuredMessagesResult.Add(messages);
                    }
                }
                log = "[lastStructuredMessageMark = mark]";
                // Replaced only once the batch is copied, so the mark and the buffer always
                // describe the same response.
                lastStructuredMessageMark = res.@return.mark;

                log = "[GetEnumerator]";
                struMessagesEnu = structuredMessagesResult.GetEnumerator();

                log = "[reset enumerator]";
                // Positions the enumerator before the first element; IsNextStructuredMessage must
                // be called before reading.
                struMessagesEnu.Reset();

                struMessagesMore = res.@return.more;
                return true;
            }
            catch (Exception e)
            {
                // As in GetMessagesByMark, the enumerator is dropped and the error carries the
                // step name from log.
                struMessagesEnu = null;
                return checkLastError(e, "GetStructuredMessagesByMark" + log);
            }
        }
        /// <summary>
        /// informacja o kolejnej ustrukturyzowanej wiadomości dostępnej w aktualnej puli odpowiedzi
        /// </summary>
        /// <returns>true gdy kolejna ustrukturyzowana wiadomość z puli odpowiedzi jest dostępna</returns>
        public bool IsNextStructuredMessage()
        {
            lastError = string.Empty;
            try
            {
                if (struMessagesEnu == null)
                    return false;
                // Returns false at the end of the buffer, and also if the list was changed after
                // the enumerator was created.
                return struMessagesEnu.MoveNext();
            }
            catch (Exception e)
            {
                checkLastError(e, "IsNextStructuredMessage");
                return false;
            }
        }
        /// <summary>
        /// pobiera kolejną ustrukturyzowaną wiadomość dostępną w aktualnej puli odpowiedzi
        /// </summary>
        /// <returns>XML obiektu StructuredMessageData lub pusty ciąg w przypadku błędu</returns>
        public string GetNextStructuredMessage()
        {
            lastError = string.Empty;
            try
            {
                // Valid only after IsNextStructuredMessage returned true; otherwise the caught
                // exception gives an empty string.
                string xml = SerializeObject(typeof(StructuredMessageData), struMessagesEnu.Current);
                return xml;
            }
            catch (Exception e)
            {
                checkLastError(e, "GetNextStructuredMessage");
                return string.Empty;
            }
        }

        /// <summary>
        /// informacja czy jest topych ustrukturyzowanych wiadomości w bieżącej kolejce do pobrania
        /// </summary>
        /// <returns>true wtedy gdy na serwerze pozostało jeszcze jakaś ustrukturyzowana wiadomość do pobrania</returns>
        public bool IsMoreStructuredMessages()
        {
            // Reports whether the last successful structured poll said more were waiting on the
            // server.
            return struMessagesMore;
        }

        public int GetStructuredMessagesCount()
        {
            // Size of the last structured poll's buffer.
            return structuredMessagesResult.Count;
        }
        /// <summary>
        /// The mark to resume structured polling from, updated the same way as lastMessageMark.
        /// </summary>
        string lastStructuredMessageMark = string.Empty;
        /// <summary>
        /// Zwraca ostatni znacznik ustrukturyzowanych wiadomości z polla
        /// </summary>
        /// <returns>ostatni znacznik ustrukturyzowanych wiadomości</returns>
        public string GetLastStructuredMessageMark()
        {
            return lastStructuredMessageMark;
        }
        /// <summary>
        /// Pobiera najnowsze statusy wiadomości od terminali
        /// </summary>
        /// <returns>true w przypadku poprawnego pobrania</returns>
        public bool GetMessagesStatuses()
        {
            // Unlike GetMessages, this continues from the last stored status mark, so repeated
            // calls fetch only states that are new since the previous call.
            return GetMessagesStatusesByMark(lastMessageStatusMark);
        }
        /// <summary>
        /// Message states gathered across all rounds of the last status poll.
        /// </summary>
        List<MessageStateData> messageStatuses = new List<MessageStateData>();
        /// <summary>
        /// Enumerator over messageStatuses; null before a poll, and it stays null when the first
        /// round fails.
        /// </summary>
        System.Collections.IEnumerator messageStatusesEnu = null;
        /// <summary>
        /// The mark after the last good batch, reused by GetMessagesStatuses as its starting point.
        /// </summary>
        string lastMessageStatusMark = string.Empty;
        /// <summary>
        /// Pobiera deltę statusów wiadomości od podanego znacznika
        /// </summary>
        /// <param name="mark">znacznik po którym poszukiwane są zmiany</param>
        /// <returns>true w przypadku poprawnego pobrania</returns>
        public bool GetMessagesStatusesByMark(string mark)
        {
            lastError = string.Empty;
            try
            {
                // Earlier states are discarded before the new poll starts.
                messageStatuses.Clear();
                messageStatusesEnu = null;

                pollMessageStates getMessages = new pollMessageStates();
                getMessages.customer = customerNo;
                // Before the first round this is the requested mark; each successful round moves
                // it to the server's mark.
                lastMessageStatusMark = mark;

                // At most four calls are made. loops++ < 3 is tested after each call and is true
                // only for 0, 1 and 2.
                int loops = 0;
                pollMessageStatesResponse res;
                do
                {
                    try
                    {
                        // Each round asks from the mark the previous round returned, so the
                        // batches follow on from each other without overlap.
                        getMessages.mark = lastMessageStatusMark;
                        res = messagingService.pollMessageStates(getMessages);
                        if (res.@return.messages != null)
                        {
                            foreach (MessageStateData states in res.@return.messages)
                            {
                                messageStatuses.Add(states);
                            }
                        }
                        // Advanced only after the batch is copied. A failure in the next round
                        // leaves the mark just past the data already in the buffer.
                        lastMessageStatusMark = res.@return.mark;
                    }
                    catch (Exception e)
                    {
                        // A failure on the first call is reported as an error. A failure on a
                        // later call keeps the states gathered so far, exposes them and returns
                        // true with no error text.
                        if (loops <= 0)
                            return checkLastError(e, "GetMessagesStatusesByMark");

                        messageStatusesEnu = messageStatuses.GetEnumerator();
                        messageStatusesEnu.Reset();
                        return true;
                    }
                }
                while (res.@return.more && loops++ < 3);
                // Reached when more is false or after the fourth call. Anything still waiting is
                // fetched by the next call from lastMessageStatusMark.
                messageStatusesEnu = messageStatuses.GetEnumerator();
                messageStatusesEnu.Reset();
                return true;
            }
            catch (Exception e)
            {
                return checkLastError(e, "GetMessagesStatusesByMark");
            }
        }
        /// <summary>
        /// informacja o kolejnym statusie wiadomości dostępnym w aktualnej puli odpowiedzi
        /// </summary>
        /// <returns>true gdy kolejny status z puli odpowiedzi jest dostępny</returns>
        public bool IsNextMessageStatus()
        {
            lastError = string.Empty;
            try
            {
                // A null enumerator, from no poll or a failed first round, reads as no more
                // states.
                if (messageStatusesEnu == null)
                    return false;
                return messageStatusesEnu.MoveNext();
            }
            catch (Exception e)
            {
                checkLastError(e, "IsNextMessageStatus");
                return false;
            }
        }
        /// <summary>
        /// pobiera kolejny status wiadomości dostępny w aktualnej puli odpowiedzi
        /// </summary>
        /// <returns>XML obiektu MessageStateData lub pusty ciąg w przypadku błędu</returns>
        public string GetNextmessageStatus()
        {
            lastError = string.Empty;
            try
            {
                // Valid only after IsNextMessageStatus returned true; otherwise the caught
                // exception gives an empty string.
                string xml = SerializeObject(typeof(MessageStateData), messageStatusesEnu.Current);
                return xml;
            }
            catch (Exception e)
            {
                checkLastError(e, "GetNextmessageStatus");
                return string.Empty;
            }
        }
        /// <summary>
        /// Zwraca ostatni znacznik statusów wiadomości z polla
        /// </summary>
        /// <returns>ostatni znacznik statusów wiadomości</returns>
        public string GetLastMessageStatusMark()
        {
            // The mark to pass back to GetMessagesStatusesByMark for the next delta.
            return lastMessageStatusMark;
        }
        #endregion

        #region Tracking

        List<TraceData> pollTracesResult = new List<TraceData>();  // wynikowy bufor znalezionych danych
        System.Collections.IEnumerator polltracesEnum = null;  // iterator dostępu do danych w wynikowym buforze
        string lastMark = string.Empty; // informacja o ostatnim znaczniku skanowania pozycji

        /// <summary>
        /// Pobiera najnowsze pozycje ze wszystkich terminali powyżej ostatniego znacznika względem poprzedniego wywołania
        /// Wynikiem działania jest lista dostepnych dostępnych obiektów
        /// </summary>
        /// <returns>true w przypadku poprawnego pobrania</returns>
        public bool PollTraces()
        {
            // Always starts from an empty mark; pass GetLastPollTracesMark to PollTracesByMark to
            // continue instead.
            return PollTracesByMark(string.Empty);
        }

        /// <summary>
        /// Pobiera pozycje (delta) ze wszystkich terminali powyżej podanego znacznika czasu
        /// Wynikiem działania jest lista dostepnych dostępnych obiektów
        /// </summary>
        /// <param name="mark">znacznik po którym poszukiwane są zmiany</param>
        /// <returns>true w przypadku poprawnego pobrania</returns>
        public bool PollTracesByMark(string mark)
        {
            lastError = string.Empty;

            try
            {
                // Clearing here means a failure returns with only this call's traces, or none at
                // all.
                pollTracesResult.Clear();
                polltracesEnum = null;

                pollTraces trace = new pollTraces();
                trace.customer = customerNo;
                // lastMark is the mark the next round asks from, and mark keeps the requested
                // value for the outer failure path.
                lastMark = mark;

                // Here loops is raised before each call, and the loop goes on while more is true
                // and fewer than eight calls have been made. At most eight batches are fetched,
                // twice the limit of the status and file polls.
                int loops = 0;
                pollTracesResponse res;
                do
                {
                    try
                    {
                        loops++;
                        trace.mark = lastMark;
                        res = trackingService.pollTraces(trace);
                        if (res?.@return?.traces != null) // szybki fix ponieważ czasami otrzymywaliśmy Null Exception gdzieś w trackingService.pollTraces(trace)
                        {
                            foreach (TraceData traces in res.@return.traces)
                            {
                                pollTracesResult.Add(traces);
                            }
                        }
                        // A null response or return part throws here, and the inner catch then
                        // ends the poll with the traces collected so far.
                        lastMark = res.@return.mark;
                    }
                    catch (Exception e)
                    {
                        // A failing round, the first one included, records the error text but
                        // still sorts and exposes what was collected and returns true. Callers
                        // must check GetLastError to notice a partial or empty poll.
                        checkLastError(e, "PollTracesByMark");
                        // Sorting the combined list puts the traces of all rounds in time order.
                        // List.Sort is not stable, so traces with equal times may change their
                        // relative order.
                        pollTracesResult.Sort(Compare);
                        polltracesEnum = pollTracesResult.GetEnumerator();
                        polltracesEnum.Reset();
                        return true;
                    }
                }
                while (res.@return.more && loops < 8);
                pollTracesResult.Sort(Compare);
                polltracesEnum = pollTracesResult.GetEnumerator();
                polltracesEnum.Reset();
                return true;
            }
            catch (Exception e)
            {
                // Reached only by exceptions outside the inner try, such as evaluating the loop
                // condition. A null-reference message makes checkLastError return true, and the
                // method returns true with the enumerator still null.
                if (checkLastError(e, "PollTracesByMark"))
                    return true;
                // For any other failure the requested mark is restored and the buffer emptied, so
                // a retry with GetLastPollTracesMark repeats the same request.
                lastMark = mark;
                pollTracesResult.Clear();
                polltracesEnum = null;
                return false;
            }
        }
        
        /// <summary>
        /// Pobiera pozycje (delta) ze wszystkich terminali powyżej podanego znacznika czasu
        /// Wynikiem działania jest lista dostepnych dostępnych obiektów
        /// </summary>
        /// <param name="mark">znacznik po którym poszukiwane są zmiany</param>
        /// <returns>ostatni odczytany znacznik lub pusty ciąg w przypadku błędu</returns>
        public string PollTracesByMarkSingleCall(string mark)
        {
            lastError = string.Empty;

            try
            {
                // Shares the buffer, enumerator and mark with PollTracesByMark, so the two methods
                // overwrite each other's results.
                pollTracesResult.Clear();
                polltracesEnum = null;

                pollTraces trace = new pollTraces();
                trace.customer = customerNo;
                // The chained assignment gives the request, lastMark and mark the same requested
                // value, so on failure GetLastPollTracesMark returns what was asked for.
                lastMark = mark = trace.mark = mark;

                pollTracesResponse res;
                // Exactly one call. The more flag is not read and the traces are not sorted, so
                // they stay in the order the service sent them.
                res = trackingService.pollTraces(trace);
                if (res.@return.traces != null) 
                    //szybki fix ponieważ czasami otrzymywaliśmy Null Exception gdzieś w trackingService.pollTraces(trace)
                {
                    foreach (TraceData traces in res.@return.traces)
                    {
                        pollTracesResult.Add(traces);
                    }
                }
                // The server's mark becomes the resume point only after the batch is copied.
                lastMark = res.@return.mark;
                polltracesEnum = pollTracesResult.GetEnumerator();
                polltracesEnum.Reset();
                // Returns the server's new mark for the caller's next call. An empty string means
                // failure, with the text in GetLastError unless the exception was a null
                // reference.
                return lastMark;
            }
            catch (Exception e)
            {
                checkLastError(e, "PollTracesByMark");
                return string.Empty;
            }
        }
        /// <summary>
        /// informacja o kolejnym śladzie dostępnym w aktualnej puli odpowiedzi
        /// </summary>
        /// <returns>true gdy kolejny ślad w puli odpowiedzi jest dostępny</returns>
        public bool IsNextTrace()
        {
            lastError = string.Empty;
            try
            {
                // A null enumerator, from no poll or a failed one, reads as no more traces.
                if (polltracesEnum == null)
                    return false;
                return polltracesEnum.MoveNext();
            }
            catch (Exception e)
            {
                checkLastError(e, "IsNextTrace");
                return false;
            }
        }
        /// <summary>
        /// pobiera kolejny ślad dostępny w aktualnej puli odpowiedzi
        /// </summary>
        /// <returns>XML obiektu TraceData lub pusty ciąg w przypadku błędu</returns>
        public string GetNextTrace()
        {
            lastError = string.Empty;
            try
            {
                // Trace XML is the only output here with namespaces removed, through the third
                // argument of SerializeObject. It is valid only after IsNextTrace returned true.
                string xml = SerializeObject(typeof(TraceData), polltracesEnum.Current, true);
                return xml;
            }
            catch (Exception e)
            {
                checkLastError(e, "GetNextTrace");
                return string.Empty;
            }
        }

        /// <summary>
        /// Sort order for traces: two nulls are equal, a null sorts before any trace, and otherwise
        /// the earlier time comes first. Times 10:05, null and 10:01 sort to null, 10:01, 10:05.
        /// </summary>
        private static int Compare(TraceData x, TraceData y)
        {
            if (x == null && y == null)
                return 0;
            if (x == null)
                return -1;
            if (y == null)
                return 1;
            if (x.time < y.time)
                return -1;
            if (x.time > y.time)
                return 1;
            return 0;
        }
        /// <summary>
        /// Zwraca ostatni odczytany znacznik
        /// </summary>
        /// <returns>ostatni ostatni odczytany znacznik</returns>
        public string GetLastPollTracesMark()
        {
            // The mark from the last successful trace round, or the requested mark after a failure
            // that restored it.
            return lastMark;
        }
        #endregion

        #region Files
        /// <summary>
        /// Pobiera listę plików z terminali których nazwa zmieniła się od ostatniego znacznika
        /// Po wywołaniu funkcji, zostaje utworzony wynikowy obiekt zwracający kolenje elementy znalezione na serwerze
        /// </summary>
        /// <returns>informuje czy udało się odnaleźć pliki</returns>
        public bool PollFiles()
        {
            // Always starts from an empty mark; use GetLastFilesMark with PollFilesByMark to
            // continue.
            return PollFilesByMark(string.Empty);
        }
        List<FileData> pollFilesList = new List<FileData>();  // wynikowy bufor znalezionych danych
        System.Collections.IEnumerator pollFilesEnum = null; // iterator dostępu do danych w wynikowym buforze
        string lastFilesMark = string.Empty; // ostatni znacznik dostępu do plików
        /// <summary>
        /// Pobiera listę plików z terminali którch nazwa zmieniła się od podanego znacznika
        /// Po wywołaniu funkcji, zostaje utworzony wynikowy obiekt zwracający kolenje elementy znalezione na serwerze
        /// </summary>
        /// <param name="mark">znacznik dostępu do kolejnych plików</param>
        /// <returns>informuje czy udało się odnaleźć pliki</returns>
        public bool PollFilesByMark(string mark)
        {
            lastError = string.Empty;
            try
            {
                // Earlier entries are discarded before the new poll.
                pollFilesList.Clear();
                pollFilesEnum = null;

                pollFiles poolF = new pollFiles();
                poolF.customer = customerNo;
                // Starts at the requested mark and moves forward with each successful round.
                lastFilesMark = mark;

                // At most four calls, by the same loops++ < 3 rule as GetMessagesStatusesByMark.
                int loops = 0;
                pollFilesResponse res = new pollFilesResponse();
                do
                {
                    try
                    {
                        // Each round continues from the mark the previous round returned.
                        poolF.mark = lastFilesMark;
                        res = filesService.pollFiles(poolF);

                        // Filtering happens per batch. The buffer holds only type 3 entries, while
                        // the mark still moves past every entry the batch returned, filtered ones
                        // included.
                        if (res.@return.files != null)
                        {
                            foreach (FileData files in res.@return.files)
                            {
                                if (files.type == 3)        // interesują nas tylko rozszerzenia dla "*.r"
                                {
                                    pollFilesList.Add(files);
                                }
                            }
                        }
                        lastFilesMark = res.@return.mark;
                    }
                    catch (Exception e)
                    {
                        // A failure on the first call is reported as an error. A failure on a
                        // later call keeps the files gathered so far and returns true with no
                        // error text.
                        if (loops <= 0)
                            return checkLastError(e, "PollFilesByMark");

                        pollFilesEnum = pollFilesList.GetEnumerator();
                        pollFilesEnum.Reset();
                        return true;
                    }
                }
                while (res.@return.more && loops++ < 3);
                // Reached when more is false or after the fourth call; remaining files come with
                // the next poll from lastFilesMark.
                pollFilesEnum = pollFilesList.GetEnumerator();
                pollFilesEnum.Reset();
                return true;
            }
            catch (Exception e)
            {
                return checkLastError(e, "PollFilesByMark");
            }
        }
        /// <summary>
        /// Pobiera plik o podanej nazwie do wskazanego folderu
        /// </summary>
        /// <param name="srcName">nazwa pliku pobieranego z bufora wynikowego</param>
        /// <param name="dstPath">sciażka w której zostanie zapisany plik</param>
        /// <param name="dstName">nazwa pod jaką zostanie zapisany plik</param>
        /// <returns>true wtedy gdy udało się poprawnie wykona polecenie</returns>
        public bool DownloadFileByName(string srcName, string dstPath, string dstName)
        {
            try
            {
                // lastError is not cleared at the start; it changes only in the catch.
                downloadFile download = new downloadFile();
                download.customer = customerNo;
                download.fileName = srcName;

                downloadFileResponse res = filesService.downloadFile(download);
                // A null response returns false through the final return, with no error text.
                if (res != null)
                {
                    FileStream stream;
                    // A backslash is added only when dstPath does not already end with one:
                    // "C:\in" with "a.r" gives "C:\in\a.r", and "C:\in\" gives the same.
                    if (dstPath.EndsWith("\\"))
                        stream = new FileStream(dstPath + dstName, System.IO.FileMode.OpenOrCreate);
                    else
                        stream = new FileStream(dstPath + "\\" + dstName, System.IO.FileMode.OpenOrCreate);
                    // OpenOrCreate keeps an existing file's bytes. Truncating to zero first means
                    // a shorter download does not leave the tail of an older, longer file behind.
                    stream.SetLength(0);
                    // The response body is the whole file as a byte array, written in one call.
                    stream.Write(res.@return, 0, res.@return.Length);
                    stream.Close();
                    stream.Dispose();
                    return true;
                }
            }
            catch (Exception e)
            {
                // Errors from the service call and from writing the file both end here and are
                // reported with the "DownloadFileByName" prefix.
                return checkLastError(e, "DownloadFileByName");
            }
            return false;
        }
        /// <summary>
        /// pobiera kolejny plik dostępny w aktualnej puli odpowiedzi
        /// </summary>
        /// <param name="dstPath">sciażka w której zostanie zapisany plik</param>
        /// <param name="dstName">nazwa pod jaką zostanie zapisany plik</param>
        /// <returns>true wtedy gdy udało się pobrać plik</returns>
        public bool DownloadLastFile(string dstPath, string dstName)
        {
            try
            {
                // Uses the entry the file enumerator points at, so IsNextFileData must have
                // returned true. With a null enumerator or none selected, the catch returns false.
                FileData file = (FileData)pollFilesEnum.Current;
                // The server name comes from the entry, and dstName is chosen freely for the local
                // copy.
                return DownloadFileByName(file.name, dstPath, dstName);
            }
            catch (Exception e)
            {
                checkLastError(e, "DownloadLastFile");
                return false;
            }
        }
        /// <summary>
        /// informacja o kolejnej wartości dostępnej w aktualnej puli odpowiedzi
        /// </summary>
        /// <returns>true gdy kolejna wartość w puli odpowiedzi jest dostępna</returns>
        public bool IsNextFileData()
        {
            lastError = string.Empty;
            try
            {
                // A null enumerator, from no poll or a failed first round, reads as no more files.
                if (pollFilesEnum == null)
                    return false;
                return pollFilesEnum.MoveNext();
            }
            catch (Exception e)
            {
                checkLastError(e, "IsNextFileData");
                return false;
            }
        }

        /// <summary>
        /// pobiera kolejną wartość dostepną w aktualnej puli odpowiedzi
        /// </summary>
        /// <returns>XML obiektu FileData lub pusty ciąg w przypadku błędu</returns>
        public string GetNextFileData()
        {
            lastError = string.Empty;
            try
            {
                // Valid only after IsNextFileData returned true; otherwise the caught exception
                // gives an empty string.
                string xml = SerializeObject(typeof(FileData), pollFilesEnum.Current);
                return xml;
            }
            catch (Exception e)
            {
                checkLastError(e, "GetNextFileData");
                return string.Empty;
            }
        }

        /// <summary>
        /// Zwraca ostatni odczytany znacznik plików
        /// </summary>
        /// <returns>ostatni używany znacznik plików</returns>
        public string GetLastFilesMark()
        {
            // The mark after the last good file batch, to pass back to PollFilesByMark.
            return lastFilesMark;
        }

        /// <summary>
        /// Zwraca nazwę ostaniego pliku dostępnego do zapisu
        /// </summary>
        /// <returns>nazwa plik lub pusta w przypadku błędu</returns>
        public string GetLastFileName()
        {
            lastError = string.Empty;
            try
            {
                // Name of the current entry, the same name DownloadLastFile would request from the
                // service.
                return (((FileData)pollFilesEnum.Current).name);
            }
            catch (Exception e)
            {
                checkLastError(e, "GetLastFileName");
                return string.Empty;
            }
        }
        #endregion

        #region PLANNING

        /// <summary>
        /// Utworzenie zadania w bazie serwera
        /// </summary>
        /// <param name="xml">zadanie w postaci XML ze schematem TaskData</param>
        /// <returns>informację czy udało się utworzyć zadanie</returns>
        public bool CreateTask(string xml)
        {
            lastError = string.Empty;
            try
            {
                // The XML must match the form XmlSerializer expects for TaskData. If it cannot be
                // read, DeserializeObject returns null and the cast passes it on.
                TaskData task = (TaskData)DeserializeObject(typeof(TaskData), xml);

                createTasks cTask = new createTasks();
                cTask.customer = customerNo;
                cTask.taskData = new TaskData[] { task };

                // The response is ignored, so success only means that no exception was thrown.
                planningService.createTasks(cTask);
                return true;
            }
            catch (Exception e)
            {
                // False for every exception, even when checkLastError clears a null-reference
                // message; the same holds for the other planning methods.
                checkLastError(e, "CreateTask");
                return false;
            }
        }

        /// <summary>
        /// Aktualizacja zadania w bazie serwera
        /// </summary>
        /// <param name="xml">zadanie w postaci XML ze schematem TaskData</param>
        /// <param name="terminalId">numer seryjny terminala do którego przypisane jest zadanie</param>
        /// <returns>informację czy udało się utworzyć zadanie</returns>
        public bool UpdateTask(string xml, string terminalId)
        {
            lastError = string.Empty;
            try
            {
                TaskData task = (TaskData)DeserializeObject(typeof(TaskData), xml);

                // Updates go through updateTerminal, with the task in a one-element array and the
                // terminal id alongside it.
                updateTerminal uTask = new updateTerminal();
                uTask.customer = customerNo;
                uTask.taskData = new TaskData[] { task };
                uTask.terminal = terminalId;

                // As in CreateTask, nothing from the response is read.
                planningService.updateTerminal(uTask);
                return true;
            }
            catch (Exception e)
            {
                checkLastError(e, "UpdateTask");
                return false;
            }
        }

        /// <summary>
        /// Przypisanie zadania do określonego terminala
        /// </summary>
        /// <param name="taskId">identyfikator zadania do przypisania</param>
        /// <param name="terminalId">numer seryjny terminala</param>
        /// <returns>informację czy udało się przypisać zadanie</returns>
        public bool AssignTask(string taskId, string terminalId)
        {
            lastError = string.Empty;
            try
            {
                // One task to one terminal per call; the id is sent inside a one-element array.
                assignTasks aTask = new assignTasks();
                aTask.customer = customerNo;
                aTask.terminal = terminalId;
                aTask.taskIds = new string[] { taskId };

                planningService.assignTasks(aTask);
                return true;
            }
            catch (Exception e)
            {
                checkLastError(e, "AssignTask");
                return false;
            }
        }

        /// <summary>
        /// Wdroż zadania (zmienia status na Active)
        /// </summary>
        /// <param name="taskId">identyfikator zadania</param>
        /// <returns>informację czy udało się przypisać zadanie</returns>
        public bool DeployTasks(string taskId)
        {
            lastError = string.Empty;
            try
            {
                deployTasks aTask = new deployTasks();
                aTask.customer = customerNo;
                // Only one id is sent, although the request takes an array, so several tasks need
                // one call each.
                aTask.taskIds = new string[] { taskId };

                planningService.deployTasks(aTask);
                return true;
            }
            catch (Exception e)
            {
                checkLastError(e, "DeployTasks");
                return false;
            }
        }

        /// <summary>
        /// Usuwa przypisanie zadania do urządzenia
        /// </summary>
        /// <param name="taksIds">lista identyfikatorów zadań (lub pojedynczy) oddzielane ";"</param>
        /// <returns>informację czy udało się przypisać zadanie</returns>
        public bool UnassignTasks(string taksIds)
        {
            lastError = string.Empty;
            try
            {
                // Ids are separated by ';' and split as SplitIds describes. A null argument
                // becomes an empty array, not an exception.
                string[] ids = SplitIds(taksIds);

                unAssignTasks aTask = new unAssignTasks();
                aTask.customer = customerNo;
                aTask.taskIds = ids;

                planningService.unAssignTasks(aTask);
                return true;
            }
            catch (Exception e)
            {
                checkLastError(e, "UnassignTasks");
                return false;
            }
        }

        /// <summary>
        /// Usuwa zadanie z systemu
        /// </summary>
        /// <param name="taskIds">lista identyfikatorów zadań (lub pojedynczy) oddzielane ";"</param>
        /// <returns>informację czy udało się przypisać zadanie</returns>
        public bool RemoveTasks(string taskIds)
        {
            lastError = string.Empty;
            try
            {
                // Same splitting as UnassignTasks; empty parts from a trailing ';' are sent as
                // they are.
                string[] ids = SplitIds(taskIds);

                removeTasks aTask = new removeTasks();
                aTask.customer = customerNo;
                aTask.taskIds = ids;

                planningService.removeTasks(aTask);
                return true;
            }
            catch (Exception e)
            {
                checkLastError(e, "RemoveTasks");
                return false;
            }
        }

        /// <summary>
        /// Pobiera zadanie z systemu
        /// </summary>
        /// <param name="taskId">identyfikator zadania</param>
        /// <returns>XML obiektu zadania lub pusty ciąg jeżeli wystąpi błąd</returns>
        public string FindTask(string taskId)
        {
            lastError = string.Empty;
            try
            {
                findTask aTask = new findTask();
                aTask.customer = customerNo;
                aTask.taskId = taskId;

                // A single task by id. The returned TaskData is turned back into XML for the
                // caller.
                findTaskResponse res = planningService.findTask(aTask);
                // A null response throws at res.@return and ends with an empty string.
                return SerializeObject(typeof(TaskData), res.@return);
            }
            catch (Exception e)
            {
                checkLastError(e, "FindTask");
                return string.Empty;
            }
        }

        /// <summary>
        /// Ustawia kolejność zadań dla wskązanego urządzenia
        /// </summary>
        /// <param name="taskIds">lista identyfikatorów zadań (lub pojedynczy) oddzielane ";"</param>
        /// <param name="terminalId">numer seryjny terminala</param>
        /// <returns>informację czy udało się przypisać zadanie</returns>
        public bool OrderTasks(string taskIds, string terminalId)
        {
            lastError = string.Empty;
            try
            {
                orderTasks oTask = new orderTasks();
                oTask.customer = customerNo;
                // The order of ids in the string is the order sent to the service.
                oTask.taskIds = SplitIds(taskIds);
                oTask.terminal = terminalId;

                planningService.orderTasks(oTask);
                return true;
            }
            catch (Exception e)
            {
                checkLastError(e, "OrderTasks");
                return false;
            }
        }

        /// <summary>
        /// The task states from the last QueryTerminal, kept as the array the service returned.
        /// </summary>
        TaskStateData[] stateData = null;
        /// <summary>
        /// Enumerator over stateData, replaced by each successful QueryTerminal.
        /// </summary>
        System.Collections.IEnumerator stateDataEnum = null;
        /// <summary>
        /// Odpytuje terminal o listę zadań występujących w Box
        /// </summary>
        /// <param name="terminalId">numer seryjny terminala</param>
        /// <returns>true wtedy gdy udało się odczytać zadania</returns>
        public bool QueryTerminal(string terminalId)
        {
            try
            {
                lastError = string.Empty;

                queryTerminal queryT = new queryTerminal();
                queryT.customer = customerNo;
                queryT.terminal = terminalId;

                // Replaces the stored array. A null array throws at GetEnumerator, which leaves
                // the enumerator from an earlier query in place and returns false.
                stateData = planningService.queryTerminal(queryT);
                stateDataEnum = stateData.GetEnumerator();
                stateDataEnum.Reset();

                return true;
            }
            catch (Exception e)
            {
                checkLastError(e, "QueryTerminal");
                return false;
            }
        }
        /// <summary>
        /// informacja o kolejnej wartości dostępnej w aktualnej puli odpowiedzi
        /// </summary>
        /// <returns>true gdy kolejna wartość w puli odpowiedzi jest dostępna</returns>
        public bool IsNextTaskStateData()
        {
            lastError = string.Empty;
            try
            {
                // Unlike the other IsNext methods there is no null check, so calling this before
                // any QueryTerminal throws inside the try and returns false.
                return stateDataEnum.MoveNext();
            }
            catch (Exception e)
            {
                checkLastError(e, "IsNextTaskStateData");
                return false;
            }
        }
        /// <summary>
        /// pobiera kolejną wartość dostepną w aktualnej puli odpowiedzi
        /// </summary>
        /// <returns>XML obiektu TaskStateData lub pusty ciąg w przypadku błędu</returns>
        public string GetNextTaskStateData()
        {
            lastError = string.Empty;
            try
            {
                // Valid only after IsNextTaskStateData returned true; otherwise the caught
                // exception gives an empty string.
                string xml = SerializeObject(typeof(TaskStateData), stateDataEnum.Current);
                return xml;
            }
            catch (Exception e)
            {
                checkLastError(e, "GetNextTaskStateData");
                return string.Empty;
            }
        }
        #endregion

        #region CONTACTS
        /// <summary>
        /// Tworzy nowy kontakt w systemie
        /// </summary>
        /// <param name="adres">teks adresu siedziby</param>
        /// <param name="telefon">numer telefonu</param>
        /// <returns>true w przypadku poprawnego wykonania operacji</returns>
        public bool CreateContact(string adres, string telefon)
        {
            return false;
        }
        #endregion

        #region Pozostałe
        /// <summary>
        /// Ustawia tryb testowy
        /// </summary>
        /// <param name="NewValue">nowa wartość trybu testowego</param>
        public void SetTestMode(bool NewValue)
        {
            testMode = NewValue;
        }

        public void SetSpyFilePath(string path)
        {
            // Static, so it changes the spy folder for every instance in the process. The path is
            // concatenated as given, so include the trailing backslash.
            Punch.SpyFilePath = path;
        }
        /// <summary>
        /// Coordinates waiting for RevGeocodeAll. AddToRevGeocode fills it, and each batch empties
        /// it whether it succeeds or fails.
        /// </summary>
        List<CoordinateData> coords = new List<CoordinateData>();
        /// <summary>
        /// Dodaje kolejną pozycją do pobrania adresu
        /// </summary>
        /// <param name="lon">logitude</param>
        /// <param name="lat">latitude</param>
        public void AddToRevGeocode(float lon, float lat)
        {
            CoordinateData coord = new CoordinateData();
            // The float to decimal conversion keeps at most seven significant digits of the float.
            coord.latitude = (decimal)lat;
            coord.longitude = (decimal)lon;

            coords.Add(coord);
        }
        /// <summary>
        /// Czyści listę pozycji do odczytania adresu
        /// </summary>
        public void ClearPositionsToRevGeocode()
        {
            coords.Clear();
        }
        /// <summary>
        /// Wykonuje żądanie odczytania wszystkich dodawnych pozycji
        /// </summary>
        public string RevGeocodeAll()
        {
            lastError = string.Empty;
            try
            {
                StringBuilder str = new StringBuilder();

                matchCoordinates matchReq = new matchCoordinates();
                // All queued coordinates go out in one matchCoordinates request, in the order they
                // were added.
                matchReq.coordinateData = coords.ToArray();
                AddressMatchData[] pos = geoService.matchCoordinates(matchReq);

                // Each match is serialized on its own and the strings are appended back to back.
                // The result is a run of XML documents, each with its own declaration, rather than
                // one document under a single root.
                foreach (AddressMatchData p in pos)
                {
                    str.Append(SerializeObject(typeof(AddressMatchData), p));
                }
                // Emptied after a successful batch, so the next batch starts with no coordinates.
                coords.Clear();
                return str.ToString();
            }
            catch (Exception e)
            {
                checkLastError(e, "RevGeocodeAll");
                // Emptied on failure too, so a failed batch must be queued again before retrying.
                coords.Clear();
                return string.Empty;
            }

        }
        /// <summary>
        /// Odczytuje adres siedziby na podstawie współrzędnych geograficznych pochodzących z terminala.
        /// </summary>
        /// <param name="lon">długość geograficzna</param>
        /// <param name="lat">szerokość geograficzna</param>
        /// <returns>informacje o ostatniej pozycji odszukanej pozycji w (XML AddressMatchData)</returns>
        public string RevGeoCode(float lon, float lat)
        {
            lastError = string.Empty;
            try
            {
                matchCoordinates matchReq = new matchCoordinates();
                // A one-element request, so this call does not touch the queued coordinates used
                // by RevGeocodeAll.
                matchReq.coordinateData = new CoordinateData[]{
                    new CoordinateData{
                        longitude = (decimal)lon,
                        latitude = (decimal)lat
                    }
                };
                AddressMatchData[] pos = geoService.matchCoordinates(matchReq);

                // Only the first match is returned. An empty result array throws
                // IndexOutOfRangeException, which is reported as an error with an empty string.
                return SerializeObject(typeof(AddressMatchData), pos[0]);
            }
            catch (Exception e)
            {
                checkLastError(e, "RevGeoCode");
                return string.Empty;
            }

        }

        /// <summary>
        /// Choice entry for single-selection questions: ID becomes the option's id attribute and
        /// Text its text attribute.
        /// </summary>
        class IS_Option
        {
            public string ID { get; set; }
            public string Text { get; set; }

            public IS_Option(string AID, string AText) { ID = AID; Text = AText; }
        }
        /// <summary>
        /// Appends one Question element to the definition root and links it to the next question by
        /// id. A null root makes the call a no-op.
        /// </summary>
        void IS_AddQuestion(XmlNode xInstruction, string QID, string Text, bool IsNumeric, string NextQID, List<IS_Option> Options = null)
        {
            if (xInstruction == null)
                return;

            // The options decide the shape of the question. A non-empty list makes it single
            // choice, and null or empty makes it a free-entry question.
            bool bSingleChoice = Options != null && Options.Count > 0;

            XmlNode xQuestion = xInstruction.OwnerDocument.CreateElement("Question");
            xInstruction.AppendChild(xQuestion);
            setAttrValue(xQuestion, "id", QID);
            setAttrValue(xQuestion, "selectionmodel", bSingleChoice ? "single" : "none");
            setAttrValue(xQuestion, "text", Text);
            // A blank NextQID leaves the nextquestion attribute out entirely.
            if (!string.IsNullOrWhiteSpace(NextQID))
                setAttrValue(xQuestion, "nextquestion", NextQID);

            // A free-entry question gets a single Option with id "in1", whose valuetype is numeric
            // or text according to IsNumeric.
            if (!bSingleChoice)
            {
                XmlNode xOption = xQuestion.OwnerDocument.CreateElement("Option");
                xQuestion.AppendChild(xOption);
                setAttrValue(xOption, "id", "in1");
                setAttrValue(xOption, "valuetype", IsNumeric ? "numeric" : "text");
            }
            else
            {
                // Each choice becomes an Option with valuetype boolean, in list order; IsNumeric
                // is not used on this path.
                for (int Count = 0; Count < Options.Count; Count++)
                {
                    XmlNode xOption = xQuestion.OwnerDocument.CreateElement("Option");
                    xQuestion.AppendChild(xOption);
                    setAttrValue(xOption, "id", Options[Count].ID);
                    setAttrValue(xOption, "text", Options[Count].Text);
                    setAttrValue(xOption, "valuetype", "boolean");
                }
            }
        }
        /// <summary>
        /// Report definitions built by GetInstructionSet, each stored as a complete XML string.
        /// </summary>
        List<string> instrList = new List<string>();
        /// <summary>
        /// Enumerator over instrList. It is null until a build finishes and after a failed one.
        /// </summary>
        System.Collections.IEnumerator instrEnum = null;
        public bool GetInstructionSet()
        {
            // The list and enumerator are cleared first, so after a failed build
            // GetNextInstruction returns null.
            lastError = string.Empty;
            this.instrList.Clear();
            this.instrEnum = null;
            try
            {
                XmlDocument xDocumentTemplate = new XmlDocument();
                // One options list is reused by every choice question. It is cleared and refilled
                // just before each IS_AddQuestion that takes it, and that call reads it at once,
                // so no options carry over between questions.
                List<IS_Option> Options = new List<IS_Option>();
                
                // Assigning InnerXml replaces the whole document, so each definition starts from
                // an empty ReportDefinition root that carries the WINDOWS-1250 declaration.
                xDocumentTemplate.InnerXml = 
@"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // The root element receives the definition attributes and all Question children.
                XmlNode xInstruction = xDocumentTemplate.DocumentElement;

// Trace_1
                setAttrValue(xInstruction, "id", "Trace_1");
                // version is passed as an int, and setAttrValue writes it as "1".
                setAttrValue(xInstruction, "version", 1);
                // Every definition names TRACE as its first question, and in every definition the
                // TRACE question is numeric. Each chain ends with a nextquestion of "END", and no
                // Question element is created for END.
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "User login - logs in a user");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "DID");
                IS_AddQuestion(xInstruction, "DID", "Driver ID", false, "ST");
                IS_AddQuestion(xInstruction, "ST", "Login timestamp", false, "MODE");
                // MODE and LTY are single-choice questions. MODE offers D and P, and LTY offers
                // AUTO, PWD and ID, each as a boolean Option.
                Options.Clear(); Options.Add(new IS_Option("D", "driver")); Options.Add(new IS_Option("P", "passenger"));
                IS_AddQuestion(xInstruction, "MODE", "Login mode", false, "LTY", Options);
                Options.Clear(); Options.Add(new IS_Option("AUTO", "automatic login")); Options.Add(new IS_Option("PWD", "login with password")); Options.Add(new IS_Option("ID", "login using somthing like an id card"));
                IS_AddQuestion(xInstruction, "LTY", "Login method", false, "END", Options);
                // The definition is saved as a string before the document is reset, so later
                // blocks do not change it.
                instrList.Add(xDocumentTemplate.InnerXml);
                
// Trace_2
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // Trace_2 reuses the TRACE, DID and ST ids of Trace_1 but ends after ST. Ids
                // repeat across definitions because each one is a separate document.
                xInstruction = xDocumentTemplate.DocumentElement;
                
                setAttrValue(xInstruction, "id", "Trace_2");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "User logout - logs out the user");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "DID");
                IS_AddQuestion(xInstruction, "DID", "Driver ID", false, "ST");
                IS_AddQuestion(xInstruction, "ST", "Login timestamp", false, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_3
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // Trace_3 links only TRACE and DID, with DID as free text.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_3");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Driver switch");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "DID");
                IS_AddQuestion(xInstruction, "DID", "Driver ID", false, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_4
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // Trace_4 links five questions. ST and XST are both free text, and XTID ends the
                // chain.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_4");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Login conflict - login conflict was detected");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "DID");
                IS_AddQuestion(xInstruction, "DID", "Driver ID", false, "ST");
                IS_AddQuestion(xInstruction, "ST", "New login timestamp", false, "XST");
                IS_AddQuestion(xInstruction, "XST", "Old login timestamp", false, "XTID");
                IS_AddQuestion(xInstruction, "XTID", "Last login terminal ID", false, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_5
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // Trace_5 has the same two-question shape as Trace_3 with a different description.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_5");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Driver identification - logs out any previous user and logs this user (as main driver)");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "DID");
                IS_AddQuestion(xInstruction, "DID", "Driver ID", false, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_17
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // In Trace_17, PTO is free text and ALEN, PTLEN and COUNT are numeric.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_17");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "PTO Alarm - Indicates an alarm state for a power take-off connected");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "PTO");
                IS_AddQuestion(xInstruction, "PTO", "PTO id", false, "ALEN");
                IS_AddQuestion(xInstruction, "ALEN", "Duration that the PTO was continuously on", true, "PTLEN");
                IS_AddQuestion(xInstruction, "PTLEN", "Total duration this PTO has been on", true, "COUNT");
                IS_AddQuestion(xInstruction, "COUNT", "Total number of times this PTO has been on", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_50
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // Trace_50 has a single numeric question after TRACE.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_50");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Start of speed limit violation");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "SPDL");
                IS_AddQuestion(xInstruction, "SPDL", "SPDL speed limit (km/h)", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_51
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_51");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Start of peak RPM limit violation");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "RPM");
                IS_AddQuestion(xInstruction, "RPM", "rpm", true, "RPML");
                IS_AddQuestion(xInstruction, "RPML", "rpm limit", true, "END");
                IS_AddQuestion(xInstruction, "RPMC", "rpm because of a cold engine", true, "RPMCL");
                IS_AddQuestion(xInstruction, "RPMCL", "rpm limit because of a cold engine", true, "END");
                IS_AddQuestion(xInstruction, "RPMP", "rpm because of PTO usage", true, "RPMPL");
                IS_AddQuestion(xInstruction, "RPMPL", "rpm limit because of PTO usage", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_52
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // Trace_52 chains RPM, RPML and RPMT, all numeric, before END.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_52");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Start of average RPM limit violation");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "RPM");
                IS_AddQuestion(xInstruction, "RPM", "rpm", true, "RPML");
                IS_AddQuestion(xInstruction, "RPML", "rpm limit", true, "RPMT");
                IS_AddQuestion(xInstruction, "RPMT", "rpm time", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_53
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // Trace_53 and Trace_54 share the ACC and RPM questions and differ only in
                // description and in the ACC text.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_53");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Acceleration limit violation");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "ACC");
                IS_AddQuestion(xInstruction, "ACC", "acceleration (m/s^2, always positive)", true, "RPM");
                IS_AddQuestion(xInstruction, "RPM", "rpm", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_54
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_54");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Deceleration limit violation");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "ACC");
                IS_AddQuestion(xInstruction, "ACC", "acceleration (m/s^2, always negative)", true, "RPM");
                IS_AddQuestion(xInstruction, "RPM", "rpm", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_55
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // In Trace_55 the start time STT is free text, while STL and STD are numeric.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_55");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Engine idle violation");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "STT");
                IS_AddQuestion(xInstruction, "STT", "start time", false, "STL");
                IS_AddQuestion(xInstruction, "STL", "stationary time limit", true, "STD");
                IS_AddQuestion(xInstruction, "STD", "stationary duration", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_58
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // Trace_58 is the minimal definition: TRACE alone, pointing straight at END.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_58");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Panic alert - driver pressed a special panic button");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_59
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // In Trace_59, LID and AST are free text and MLEN is numeric.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_59");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Max activity duration exceeded");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "LID");
                IS_AddQuestion(xInstruction, "LID", "The lifetimeid for the activity (is uniquely id this activity over all terminals)", false, "AST");
                IS_AddQuestion(xInstruction, "AST", "The starttime of the activity", false, "MLEN");
                IS_AddQuestion(xInstruction, "MLEN", "The maxium duration that was allowed", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_68
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // Trace_68 and Trace_69 have identical question chains, from TFU through FLT, all
                // numeric, and differ only in id and description.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_68");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Fuel level increase");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "TFU");
                IS_AddQuestion(xInstruction, "TFU", "total fuel used", true, "FLP");
                IS_AddQuestion(xInstruction, "FLP", "fuel level percentage, the amount of fuel still in the tank", true, "FLC");
                IS_AddQuestion(xInstruction, "FLC", "the total capacity of the tank in liters", true, "FLD");
                IS_AddQuestion(xInstruction, "FLD", "the difference in fuel level", true, "FLL");
                IS_AddQuestion(xInstruction, "FLL", "the fuel level difference limit that was exceeded. negative for a decrease, positive for an increase", true, "FLT");
                IS_AddQuestion(xInstruction, "FLT", "the starttime of the measurement that triggered this event", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_69
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_69");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Fuel level decrease");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "TFU");
                IS_AddQuestion(xInstruction, "TFU", "total fuel used", true, "FLP");
                IS_AddQuestion(xInstruction, "FLP", "fuel level percentage, the amount of fuel still in the tank", true, "FLC");
                IS_AddQuestion(xInstruction, "FLC", "the total capacity of the tank in liters", true, "FLD");
                IS_AddQuestion(xInstruction, "FLD", "the difference in fuel level", true, "FLL");
                IS_AddQuestion(xInstruction, "FLL", "the fuel level difference limit that was exceeded. negative for a decrease, positive for an increase", true, "FLT");
                IS_AddQuestion(xInstruction, "FLT", "the starttime of the measurement that triggered this event", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_75
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // Trace_75 to Trace_79 follow the minimal TRACE-only pattern, except Trace_77,
                // which adds one numeric LOCK question.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_75");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Violation of the Engine lock - The driver has overriden the engine lock (blocking engine start without first logging in)");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_76
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_76");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Motion alert - Vehicle moves while contact is off");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_77
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_77");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Vehicle immobilization - Cut off engine starter");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "LOCK");
                IS_AddQuestion(xInstruction, "LOCK", "1-when activated / 0-when released", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_78
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_78");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Power disconnect - The external power supply has been disconnected from the device");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_79
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_79");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Battery low - The internal battery of the device has become low");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_83
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_83");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Driving times driving warning event - is generated when a driver has been driving longer than Maximum duration without taking his 45min or rest");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "DID");
                // In Trace_83, Trace_84 and Trace_85, DID is declared numeric, unlike the login
                // definitions where it is free text. The three share the ALEN and MLEN questions.
                IS_AddQuestion(xInstruction, "DID", "Driver ID", true, "ALEN");
                IS_AddQuestion(xInstruction, "ALEN", "Duration", true, "MLEN");
                IS_AddQuestion(xInstruction, "MLEN", "Maximum duration", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_84
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_84");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Driving times driving violation event - is generated when a driver has been driving longer than 4h30 without taking his 45min or rest");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "DID");
                IS_AddQuestion(xInstruction, "DID", "Driver ID", true, "ALEN");
                IS_AddQuestion(xInstruction, "ALEN", "Duration", true, "MLEN");
                IS_AddQuestion(xInstruction, "MLEN", "Maximum duration", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_85
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_85");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Driving times total driving warning event - is generated when a driver has been driving longer than Maximum duration measured between 2daily resting periods");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "DID");
                IS_AddQuestion(xInstruction, "DID", "Driver ID", true, "ALEN");
                IS_AddQuestion(xInstruction, "ALEN", "Duration", true, "MLEN");
                IS_AddQuestion(xInstruction, "MLEN", "Maximum duration", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_90
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // Trace_90 and Trace_91 share the same five free-text questions after TRACE, from
                // VTID to SBIN.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_90");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Temperature sensor violation");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "VTID");
                IS_AddQuestion(xInstruction, "VTID", "Sensor ID; SensorID; ...", false, "VBATT");
                IS_AddQuestion(xInstruction, "VBATT", "Sensor ID", false, "STEM");
                IS_AddQuestion(xInstruction, "STEM", "Sensor ID = ##; ... (unknown values are written as '?') This covers temperature sensors", false, "SHUM");
                IS_AddQuestion(xInstruction, "SHUM", "Sensor ID = ##; ... (unknown values are written as '?') This covers humidity sensors", false, "SBIN");
                IS_AddQuestion(xInstruction, "SBIN", "Sensor ID = #; ... (unknown values are written as '?') This covers binary sensors", false, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_91
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_91");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Temperature sensor violation reminder");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "VTID");
                IS_AddQuestion(xInstruction, "VTID", "Sensor ID; SensorID; ...", false, "VBATT");
                IS_AddQuestion(xInstruction, "VBATT", "Sensor ID", false, "STEM");
                IS_AddQuestion(xInstruction, "STEM", "Sensor ID = ##; ... (unknown values are written as '?') This covers temperature sensors", false, "SHUM");
                IS_AddQuestion(xInstruction, "SHUM", "Sensor ID = ##; ... (unknown values are written as '?') This covers humidity sensors", false, "SBIN");
                IS_AddQuestion(xInstruction, "SBIN", "Sensor ID = #; ... (unknown values are written as '?') This covers binary sensors", false, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_92
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // Trace_92 and Trace_93 share the numeric COT and COTL questions and differ only
                // in id and description.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_92");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Coolant temperature violation");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "COT");
                IS_AddQuestion(xInstruction, "COT", "Temperature", true, "COTL");
                IS_AddQuestion(xInstruction, "COTL", "Limit value", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_93
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_93");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Coolant temperature violation reminder");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "COT");
                IS_AddQuestion(xInstruction, "COT", "Temperature", true, "COTL");
                IS_AddQuestion(xInstruction, "COTL", "Limit value", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_94
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // Trace_94 has one numeric MTY question after TRACE.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_94");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Mileage violation - triggered when the carcube suspects that there is a problem with the measured speed/mileage and the actual movement of the vehicle");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "MTY");
                IS_AddQuestion(xInstruction, "MTY", "Type of mileage violation: violation was detected based on the difference in 0-distance /1-speed", true, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_97
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // In Trace_97, SIDS and ESIDS are free text. Trace_98 and Trace_99 below reuse the
                // SID and SIDS ids with other texts.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_97");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Wrong trailer configuration");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "SIDS");
                IS_AddQuestion(xInstruction, "SIDS", "trailer id - indicates the trailers that are attached at the moment of the event", false, "ESIDS");
                IS_AddQuestion(xInstruction, "ESIDS", "expected_trailer_id - indicates the expected trailers", false, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_98
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_98");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Connecting a trailer ID");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "SID");
                IS_AddQuestion(xInstruction, "SID", "trailer id - indicates the trailers that are attached at the moment of the event", false, "SIDS");
                IS_AddQuestion(xInstruction, "SIDS", "detached trailer id's", false, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_99
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_99");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Disconnecting a trailer ID");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "SID");
                IS_AddQuestion(xInstruction, "SID", "trailer id - indicates the trailers that are detached at the moment of the event", false, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_100
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // In Trace_100 the weight W8 is declared as free text, not numeric.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_100");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Vehicle weight update");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "W8");
                IS_AddQuestion(xInstruction, "W8", "Weight in kg", false, "END");
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_195
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // In Trace_195, TBID, XPID and PST are free text, and the chain ends in a
                // single-choice PTRIG question.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_195");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Paired (TBID or XPID will be sent)");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "TBID");
                IS_AddQuestion(xInstruction, "TBID", "TruckBox serial ID", false, "XPID");
                IS_AddQuestion(xInstruction, "XPID", "FleetXPS serial ID", false, "PST");
                IS_AddQuestion(xInstruction, "PST", "Pairing timestamp", false, "PTRIG");
                // The five choices for PTRIG are set just before the question that uses them,
                // replacing the Trace_1 options.
                Options.Clear(); Options.Add(new IS_Option("CRA", "cradled")); Options.Add(new IS_Option("MAN", "manual")); Options.Add(new IS_Option("NFC", "NFC scan")); Options.Add(new IS_Option("QR", "QR scan")); Options.Add(new IS_Option("AUTO", "automatic"));
                IS_AddQuestion(xInstruction, "PTRIG", "Pairing trigger event", false, "END", Options);
                instrList.Add(xDocumentTemplate.InnerXml);

// Trace_196
                xDocumentTemplate.InnerXml =
    @"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<ReportDefinition/>";
                // Trace_196 repeats the Trace_195 chain, and only the PTRIG text and choices
                // differ.
                xInstruction = xDocumentTemplate.DocumentElement;

                setAttrValue(xInstruction, "id", "Trace_196");
                setAttrValue(xInstruction, "version", 1);
                setAttrValue(xInstruction, "firstquestion", "TRACE");
                setAttrValue(xInstruction, "description", "Unpaired (TBID or XPID will be sent)");
                IS_AddQuestion(xInstruction, "TRACE", "Trace type", true, "TBID");
                IS_AddQuestion(xInstruction, "TBID", "TruckBox serial ID", false, "XPID");
                IS_AddQuestion(xInstruction, "XPID", "FleetXPS serial ID", false, "PST");
                IS_AddQuestion(xInstruction, "PST", "Pairing timestamp", false, "PTRIG");
                // Six choices for this PTRIG; the list is cleared first, so none of the Trace_195
                // choices remain.
                Options.Clear(); Options.Add(new IS_Option("TMT", "timeout")); Options.Add(new IS_Option("MAN", "manual")); Options.Add(new IS_Option("PAI", "pairing")); Options.Add(new IS_Option("SPC", "supeceded")); Options.Add(new IS_Option("RFS", "refused")); Options.Add(new IS_Option("IT", "invalid time"));
                IS_AddQuestion(xInstruction, "PTRIG", "Unpairing trigger event", false, "END", Options);
                instrList.Add(xDocumentTemplate.InnerXml);

                // The enumerator is built only after every definition has been added, so
                // GetNextInstruction sees either the full list or, after an exception, nothing.
                this.instrEnum = this.instrList.GetEnumerator();
                this.instrEnum.Reset();

                return true;
            }
            catch (Exception e)
            {
                // On failure the list may hold the definitions built before the exception, but the
                // enumerator stays null and none of them are handed out.
                return checkLastError(e, "GetInstructionSet");
            }
        }
        
        public string GetNextInstruction()
        {
            // Returns null both before GetInstructionSet and after the last definition; lastError
            // is not touched here.
            if ((this.instrEnum != null) && this.instrEnum.MoveNext())
                return (string)this.instrEnum.Current;

            return null;
        }
        
        /// <summary>
        /// Zwraca listę kierowców
        /// </summary>
        public string GetDrivers()
        {
            lastError = string.Empty;
            // The document is created before the try. Its list root has type drivers and gets one
            // item element per driver.
            XmlDocument xDocument = new XmlDocument();
            xDocument.InnerXml =
@"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<list type=""drivers""/>";
            try
            {
                // Count is declared outside the inner try, so the inner catch can tell whether any
                // item was added.
                int Count = 0;

                findAllDrivers findDrivers = new findAllDrivers();
                findDrivers.customer = customerNo;

                try
                {
                    // One call returns all drivers for the customer; a null or empty array leaves
                    // the list with no items.
                    DriverData[] drivers = customerService.findAllDrivers(findDrivers);
                    if (drivers != null && drivers.Length > 0)
                    {
                        foreach (DriverData driver in drivers)
                        {
                            XmlNode xDriver = xDocument.CreateElement("item");
                            xDocument.DocumentElement.AppendChild(xDriver);
                            setAttrValue(xDriver, "id", driver.id);
                            setAttrValue(xDriver, "firstName", driver.firstName);
                            setAttrValue(xDriver, "lastName", driver.lastName);
                            // enabled becomes "1" only when it equals true; any other value gives
                            // "0".
                            setAttrValue(xDriver, "enabled", (driver.enabled == true ? "1" : "0"));
                            // A null or empty cardId, like any other empty field, produces no
                            // attribute, through setAttrValue.
                            setAttrValue(xDriver, "cardId", driver.cardId);
                            Count++;
                        }
                    }
                }
                catch (Exception e)
                {
                    // An error before any item was added returns null. An error after at least one
                    // item keeps the partial list, sets count to the items added and returns it
                    // with no error text.
                    if (Count <= 0)
                    {
                        checkLastError(e, "GetDrivers");
                        return null;
                    }
                }

                // count is written even for zero drivers: an empty list gives count="0", and three
                // drivers give count="3".
                setAttrValue(xDocument.DocumentElement, "count", Count);

                // InnerXml includes the WINDOWS-1250 declaration from the template, so the caller
                // receives a complete document.
                return xDocument.InnerXml;
            }
            catch (Exception e)
            {
                // Covers failures outside the service call, such as building items after the inner
                // catch; null is returned.
                checkLastError(e, "GetDrivers");
                return null;
            }
        }

        /// <summary>
        /// Zwraca listę pojazdów
        /// </summary>
        public string GetUnits()
        {
            lastError = string.Empty;
            // Same layout as GetDrivers, with a list root of type units and one item per unit.
            XmlDocument xDocument = new XmlDocument();
            xDocument.InnerXml =
@"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<list type=""units""/>";
            try
            {
                int Count = 0;

                findAllUnits findUnits = new findAllUnits();
                findUnits.customer = customerNo;

                try
                {
                    // All units for the customer in one call; a null or empty array gives a list
                    // with count="0".
                    UnitData[] units = customerService.findAllUnits(findUnits);
                    if (units != null && units.Length > 0)
                    {
                        foreach (UnitData unit in units)
                        {
                            XmlNode xUnit = xDocument.CreateElement("item");
                            xDocument.DocumentElement.AppendChild(xUnit);
                            setAttrValue(xUnit, "id", unit.id);
                            setAttrValue(xUnit, "assetType", unit.assetType);
                            // enabled is written as "1" or "0" as for drivers, and a null name or
                            // assetType produces no attribute.
                            setAttrValue(xUnit, "enabled", (unit.enabled == true ? "1" : "0"));
                            setAttrValue(xUnit, "name", unit.name);
                            Count++;
                        }
                    }
                }
                catch (Exception e)
                {
                    // As in GetDrivers, null only when nothing was added before the error;
                    // otherwise the partial list is returned.
                    if (Count <= 0)
                    {
                        checkLastError(e, "GetUnits");
                        return null;
                    }
                }

                // The count of items actually added, written even when it is zero.
                setAttrValue(xDocument.DocumentElement, "count", Count);

                return xDocument.InnerXml;
            }
            catch (Exception e)
            {
                checkLastError(e, "GetUnits");
                return null;
            }
        }

        /// <summary>
        /// Zwraca listę urządzeń
        /// </summary>
        public string GetExternalDevices()
        {
            lastError = string.Empty;
            // Same layout again, with a list root of type devices.
            XmlDocument xDocument = new XmlDocument();
            xDocument.InnerXml =
@"<?xml version=""1.0"" encoding=""WINDOWS-1250""?>
<list type=""devices""/>";
            try
            {
                int Count = 0;

                findAllExternalDevices findExternalDevices = new findAllExternalDevices();
                findExternalDevices.customer = customerNo;

                try
                {
                    // All external devices for the customer in one call.
                    ExternalDeviceData[] devices = customerService.findAllExternalDevices(findExternalDevices);
                    if (devices != null && devices.Length > 0)
                    {
                        foreach (ExternalDeviceData device in devices)
                        {
                            XmlNode xDevice = xDocument.CreateElement("item");
                            xDocument.DocumentElement.AppendChild(xDevice);
                            // Devices carry serialId in place of the id attribute used by drivers
                            // and units; id is added below only when present.
                            setAttrValue(xDevice, "serialId", device.serialId);
                            setAttrValue(xDevice, "assetType", device.assetType);
                            setAttrValue(xDevice, "enabled", (device.enabled == true ? "1" : "0"));
                            setAttrValue(xDevice, "name", device.name);
                            // id and description are written only when they are not blank.
                            // setAttrValue alone would still write a value made only of
                            // whitespace.
                            if (!string.IsNullOrWhiteSpace(device.id))
                                setAttrValue(xDevice, "id", device.id);
                            if (!string.IsNullOrWhiteSpace(device.description))
                                setAttrValue(xDevice, "description", device.description);
                            Count++;
                        }
                    }
                }
                catch (Exception e)
                {
                    // As in GetDrivers, null only when nothing was added before the error;
                    // otherwise the partial list is returned.
                    if (Count <= 0)
                    {
                        checkLastError(e, "GetExternalDevices");
                        return null;
                    }
                }

                // The count of device items added, written even when it is zero.
                setAttrValue(xDocument.DocumentElement, "count", Count);

                return xDocument.InnerXml;
            }
            catch (Exception e)
            {
                checkLastError(e, "GetExternalDevices");
                return null;
            }
        }

        #endregion
    }
}
