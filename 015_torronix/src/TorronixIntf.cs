/*
 * Exposes a set of fleet web services to COM clients through one stateful object. Login obtains a
 * session id that every later request carries, and the request methods build service request
 * objects, call the matching binding and flatten the answers into ';'-separated strings,
 * hand-built XML, ids or booleans. List data uses a three-step protocol: a loading call stores the
 * response and an enumerator in fields, an isNext call advances that enumerator, and a getNext
 * call formats its current element, so each list has its own cursor and reloading replaces it.
 * Failures are caught inside each method, turned into a last-error text by checkLastError, written
 * to a timestamped log file and reported as false, null, an empty string, 0 or -1. Callers read
 * that text through getLastError, which most methods clear on entry, and a not-logged-in fault
 * drops the stored session so checkSession can log in again with the stored credentials.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using torronix.dynafleetWebReference;
using System.Xml;
using System.Web.Services.Protocols;
using System.Collections;
using System.Xml.Serialization;
using System.IO;

namespace torronix
{
    /// <summary>
    /// Registered for COM under this GUID and ProgId, with no generated class interface. Every
    /// public member takes and returns strings, numbers, booleans or dates, and list data is handed
    /// out one item at a time through the load, isNext and getNext methods further down, so a COM
    /// caller never receives a service object directly.
    /// </summary>
    [Guid("0C216A19-E1B7-4b05-86D3-4C516BDDC041")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgIdAttribute("TorronixInterface")]
    public class TorronixIntf
    {      
        /// <summary>
        /// Login stores the credentials here before it calls the service, and checkSession reuses
        /// them for an automatic re-login, so they stay in memory for the life of the instance even
        /// when the first login fails.
        /// </summary>
        private string m_strLogin    = string.Empty;
        private string m_strPassword = string.Empty;

        /// <summary>
        /// Set by Login from its gmtOffset argument. It is null until the first Login, in which
        /// case checkSession falls back to an offset of 0.
        /// </summary>
        Api_Integer m_gmtOffset;

        /// <summary>
        /// Request wrappers shared across calls: methods overwrite their values and attach these
        /// same objects to each new request instead of creating fresh ones. Two calls running at
        /// the same time on one instance would therefore see each other's vehicle id, count or date
        /// values.
        /// </summary>
        Api_Integer INT = new Api_Integer();
        Api_Long LONG = new Api_Long();
        Api_VehicleId VEHICLE_ID = new Api_VehicleId();
        Api_Date DATE_1 = new Api_Date();
        Api_Date DATE_2 = new Api_Date();

        /// <summary>
        /// The most recent login request. getUserID reads the username back from it, so Login must
        /// have run at least once before getUserID is used.
        /// </summary>
        private login m_login;
        /// <summary>
        /// Session token attached to every request. It is null before the first Login, after a
        /// successful LogOff and after a not-logged-in error handled without logout, and it holds
        /// an empty id after a failed Login; SessionId and getSessionId treat all of these as no
        /// session.
        /// </summary>
        private Api_SessionId m_sessionId;
        /// <summary>
        /// Text reported by getLastError. Most public methods reset it to empty on entry, so after
        /// a call it describes only that call's failure, or nothing.
        /// </summary>
        private string m_lastErrorMessage = string.Empty;

        /// <summary>
        /// One binding per service group, created together with the instance and reused for every
        /// request to that group. Login and LogOff build a fresh LoginServiceBinding on each call
        /// instead of keeping one here.
        /// </summary>
        NotificationServiceBinding notificationBinding = new NotificationServiceBinding();
        FormServiceBinding formServiceBinding = new FormServiceBinding();
        VehicleAndDriverAdminServiceBinding vadBinding = new VehicleAndDriverAdminServiceBinding();
        TransportCustomerServiceBinding trasnportCustomerBinding = new TransportCustomerServiceBinding();
        TrackingServiceBinding trackingBinding = new TrackingServiceBinding();
        MessageServiceBinding messageBinding = new MessageServiceBinding();
        FormMessageServiceBinding formMessageServiceBinding = new FormMessageServiceBinding();
        DTMServiceBinding DTMServiceBinding = new DTMServiceBinding();
        ReportServiceBinding reportServiceBinding = new ReportServiceBinding();
        PoiServiceBinding poiServiceBinding = new PoiServiceBinding();
        OrderServiceBinding orderServiceBinding = new OrderServiceBinding();

        /// <summary>
        /// Incremented for each log file name, so files written by this instance within the same
        /// second still get different names.
        /// </summary>
        int writer_cnt = 0;

        //
        // Jezeli jest exception zostaje wywolana rejestracja exceptin'a
        //
        // return false jezeli exception a true jezeli wszystko jest ok
        //
        private bool checkLastError(Exception e, string ext_msg, bool allowLogOff)
        {
            // Turns a caught exception into the last-error text, drops the session when that text
            // shows the server no longer accepts it, and logs the result. It returns false in
            // every case, including a null exception, so callers can write return
            // checkLastError(...) as their failure value.
            if (e != null)
            { 
                // For a SOAP fault the text comes from ExceptionWraper.getDetailsFrom rather than
                // from e.Message. Any other exception is prefixed with the context and a space,
                // e.g. context getForms and message Timeout give "getForms Timeout"; a null
                // context gives only the message.
                if (e is System.Web.Services.Protocols.SoapException)
	            {
                    System.Web.Services.Protocols.SoapException soap_e = (System.Web.Services.Protocols.SoapException)e;
                    setLastError(ExceptionWraper.getDetailsFrom(soap_e));
	            }
                else
                    setLastError((ext_msg==null? "" : ext_msg+" ") + e.Message);                        

                // Kept in a local because LogOff, reached below, clears m_lastErrorMessage on
                // entry. The setLastError after the branch puts this text back, so the caller
                // still sees the original failure rather than a blank or the logout's own error.
                string last_err = getLastError();

                //
                // Czy uzytkownik zostal juz wylogowany
                //
                if (last_err.Contains("NotLoggedInException") || last_err.Contains("Invalid field: Api_SessionId"))
                {
                    if (allowLogOff)
                        LogOff();
                    else
                        m_sessionId = null;
                }
                setLastError(last_err);
            }

            // Reached even when e is null, so every call attempts to write a log file; ext_msg
            // appears inside the ERROR[...] prefix and the current last-error text follows it.
            writer_TextToFile("ERROR[" + ext_msg + "] " + getLastError());
            return false;
        }

        private bool checkLastError(Exception e, string ext_msg)
        {
            // Default overload used by most request methods: it allows the logout when a
            // not-logged-in error is detected.
            return checkLastError(e, ext_msg, true);
        }

        //
        // Jezeli jest NEW_SESSION to wywolywana jest logowanie z automatu
        //
        private bool checkSession()
        {
            // Re-logs in with the credentials and offset from the last Login whenever there is no
            // session id, and returns the login result; with a session it returns true without any
            // call. Only getNewMessagesSendstatus calls this, so other methods send their request
            // with whatever session is stored.
            if (SessionId == string.Empty)
            {
                int gmt = 0;
                // m_gmtOffset is null before any Login and its value may also be null, so both are
                // checked and 0 is used as the fallback offset.
                if (m_gmtOffset != null)
                { 
                    if (m_gmtOffset.value != null)
                        gmt = m_gmtOffset.value.Value;
                }
                writer_TextToFile("NEW SESSION");
                return Login(m_strLogin, m_strPassword, gmt);
            }

            return true;
        }

        public string getLastError()
        {
            // Never returns null, so a COM caller can compare the result with an empty string to
            // see whether the last call failed.
            if (m_lastErrorMessage==null)
                return string.Empty;
            return m_lastErrorMessage;
        }

        private void setLastError(string errorMessage)
        {
            // Normalises null to an empty string, which keeps the getLastError contract.
            m_lastErrorMessage = errorMessage != null ? errorMessage : string.Empty;
        }

        private string FormatDate(DateTime date)
        {
            // Parts are joined without zero padding and in 24-hour time, so after the year, month
            // 3, day 5, hour 9, minute 7 and second 4 become "-3-5 9:7:4"; readers must not expect
            // fixed field widths.
            String dt = date.Year.ToString() + "-" + 
                        date.Month.ToString() + "-" + 
                        date.Day.ToString() + " " + 
                        date.Hour.ToString() + ":" + 
                        date.Minute.ToString() + ":" + 
                        date.Second.ToString();

            return dt;
        }

        /// <summary>
        /// Name of the last element nodeXml was asked to write, or a step tag set by
        /// getModifiedOrderItem. It is used only to add context to error messages.
        /// </summary>
        private string errContext = string.Empty;
        /*
        put in to xml string
        */
        private string nodeXml(string nodeName, object nodeValue)
        {
            // errContext is set only after the caller has evaluated nodeValue, so when evaluating
            // a value throws, errContext still names the element written before it.
            errContext = nodeName;
            
            // Null values and values whose text is empty become a self-closing tag, e.g.
            // ("plannedTo", null) gives "<plannedTo/>". Other text is escaped, so ("a", "x<y")
            // gives "<a>x&lt;y</a>".
            if (nodeValue == null || nodeValue.ToString() == string.Empty)
                return "<" + nodeName + "/>";
            return "<" + nodeName + ">" + System.Security.SecurityElement.Escape(nodeValue.ToString()) + "</" + nodeName + ">";
        }

        public static string SerializeObject(Type type, object instance)
        {
            // Building the serializer happens outside the try, so a type XmlSerializer cannot
            // handle still throws to the caller. A failure inside Serialize is swallowed and
            // reported only as an empty string, which callers cannot tell apart from an empty
            // result.
            XmlSerializer serializer = new XmlSerializer(type);

            StringWriter writer = new StringWriter();

            try
            {
                serializer.Serialize(writer, instance);
                return writer.ToString();
            }
            catch (Exception ) { }

            return string.Empty;
        }

        public static object DeserializeObject(Type type, string xml)
        {
            // Mirror of SerializeObject: a Deserialize failure returns null, while a constructor
            // failure still throws.
            XmlSerializer serializer = new XmlSerializer(type);

            StringReader reader = new StringReader(xml);

            try
            {
                return serializer.Deserialize(reader);
            }
            catch (Exception ) { }

            return null;
            
        }

        /*
        rozdziela id'ka po ; na tablice
        */
        public static string[] SplitIds(String csvList) { 
            // Splits on every ';' with no trimming, so "1;2;" gives three entries with an empty
            // last one. A null argument raises inside the try and yields an empty array.
            try
            {
                return csvList.Split(';');
            }
            catch (Exception) { }
            
            return new String[0];
        }
      

        /// <summary>
        /// Writes one log entry per file into a fixed directory. The name is built from the current
        /// local time plus writer_cnt, e.g. the third entry of this instance at 14:05:09 ends in
        /// "14-5-9.3.xml". Any I/O failure, such as a missing directory, is swallowed, so logging
        /// never interrupts the caller.
        /// </summary>
        private void writer_TextToFile(String text)
        {
            try
            {
                DateTime now = DateTime.Now;

                String plik = "LOG_" + now.Year.ToString() + "-" + 
                                            now.Month.ToString() + "-" + 
                                            now.Day.ToString() + "_" + 
                                            now.Hour.ToString() + "-" + 
                                            now.Minute.ToString() + "-" + 
                                            now.Second.ToString()+
                                            "." + (++writer_cnt).ToString() +
                                            ".xml";

                String fn = "C:\\FenmeDor\\SFM\\tmp\\"+plik; 

                StreamWriter sw = new StreamWriter(fn);

                sw.WriteLine("<?xml version=\"1.0\" ?>");
                // dt_stop records the moment the entry is written, in FormatDate form; the text
                // itself follows on its own line.
                sw.WriteLine("<LOG dt_stop=\"" + FormatDate(DateTime.Now) + "\">");
                sw.Write(text + "\r\n");
                sw.WriteLine("</LOG>");

                sw.Flush();
                sw.Close();
            }
            catch (Exception ) { }
        }
#region public 

        /// <summary>
        /// Never throws: any exception from getSessionId becomes an empty string. An empty string
        /// is how the methods of this class test for "not logged in".
        /// </summary>
        public string SessionId
        {
            get 
            {
                try
                {
                    return getSessionId();
                }
                catch (System.Exception) { }
                return string.Empty;
            }
        }

        public string getSessionId() {
            // A null session object and an empty id both count as no session.
            if (m_sessionId!=null && !String.IsNullOrEmpty(m_sessionId.id))
                return m_sessionId.id;
            return string.Empty;
        }

        public bool isActive()
        {
                // Probes the session with a getVehicles request whose result is discarded; it also
                // stamps notificationTSV with the current time.
                m_lastErrorMessage = string.Empty;
                try
                {
                    // With no session it returns false without any network call.
                    if (SessionId!=string.Empty)
                    {
                        notificationTSV = DateTime.Now;
                        getVehicles getVehicles = new getVehicles();
                        getVehicles.Api_SessionId_1 = m_sessionId;
                        vadBinding.getVehicles(getVehicles);
                        return true;
                    }
                }
                catch (System.Exception e)
                {
                    // Only the two not-logged-in markers lead to false; any other failure, e.g. a
                    // timeout, is treated as still active and returns true, with the message kept
                    // in getLastError.
                    setLastError("isActive " + e.Message);
                    if (m_lastErrorMessage.Contains("NotLoggedInException") || m_lastErrorMessage.Contains("Invalid field: Api_SessionId"))
                        checkLastError(e, "isActive", false);
                    else
                        return true;
                    if (m_sessionId != null)
                        m_sessionId.id = string.Empty;
                }
                return false;
        }

# region login / logout

        /*
        * "gmt_offset" - offset czasowy miedzy latitude lokalizacja dynamicznego systemu
        * w stosunku do polski, czyli w  danym przypadku ustawiamy wartosc "+2". 
        */
        public bool Login(string login, string password, int gmtOffset)
        {          
            // Credentials and offset are stored before the request, so checkSession can repeat
            // this login later even if this attempt fails.
            m_lastErrorMessage = string.Empty;

            m_strLogin      = login;
            m_strPassword   = password;
            m_gmtOffset     = new Api_Integer();
            m_gmtOffset.value = gmtOffset;

            // A new request object each time; m_login keeps it for getUserID.
            m_login = new login();
            m_login.Api_LoginLoginTO_1 = new Api_LoginLoginTO();
            m_login.Api_LoginLoginTO_1.gmtOffset = m_gmtOffset;
            m_login.Api_LoginLoginTO_1.password  = m_strPassword;
            m_login.Api_LoginLoginTO_1.username  = m_strLogin;
                            
            try
            {
                LoginServiceBinding loginBinding = new LoginServiceBinding();
               
                loginResponse result = loginBinding.login(m_login);
                // A null result is a refused login that raised no exception; the session is then
                // set to an empty id so SessionId reports no session.
                if (result.result != null)
                {
                    m_sessionId = result.result;

                    // A notification check runs right after a successful login and its return
                    // value is ignored; inside the 20-second throttle it answers locally instead
                    // of calling the service.
                    checkNotificationFlags();

                    writer_TextToFile("LOGIN=true");

                    return true;
                }
                else
                {
                    m_sessionId = new Api_SessionId();
                    m_sessionId.id = string.Empty;

                    writer_TextToFile("LOGIN=false");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The session is blanked before checkLastError, and false is passed so a
                // not-logged-in error during login only clears the session instead of issuing a
                // logout.
                m_sessionId = new Api_SessionId();
                m_sessionId.id = string.Empty;
                return checkLastError(ex, "LOGIN", false);
            }
        }

        public bool LogOff()
        {
            m_lastErrorMessage = string.Empty;
            
            // Sends logout for the current session, which may already be null or empty; the
            // service decides whether that is an error.
            logout logout = new logout();
            logout.Api_SessionId_1 = m_sessionId;
            
            try
            {
                LoginServiceBinding binLogin = new LoginServiceBinding();
                binLogin.logout(logout);
                // Cleared only on success. If logout throws, m_sessionId stays unless
                // checkLastError finds a not-logged-in marker, which nulls it.
                m_sessionId = null;
                userID = null;
                return true;
            }
            catch (Exception err)
            {
                return checkLastError(err, "LOGOFF", false); ;
            }
        }

        /// <summary>
        /// Cached numeric user id of the logged-in account, as text; LogOff resets it to null.
        /// </summary>
        string userID = null;
        public string getUserID()
        {
            // Looks up the account by matching each user's loginname with the username from the
            // last Login, exactly and case-sensitively. A lookup replaces the list and cursor used
            // by isNextUser and getNextUser. Returns null when getUsers fails or no name matches;
            // m_login must have been set by Login, since its username is read without a null
            // check.
            if (!String.IsNullOrEmpty(userID))
                return userID;

            if (getUsers())
            { 
                foreach (Api_UserTO user in getUsersResponse.result)
                {
                    string lhs = user.loginname;
                    string rhs = m_login.Api_LoginLoginTO_1.username;
                    if (lhs == rhs)
                    {
                        userID = user.id.id.Value.ToString();
                        return userID;
                    }
                }
            
            }

            return null;
        }

        #endregion
#region check notification flags

        /// <summary>
        /// Last notification answer, either from the service or built by the throttle below.
        /// </summary>
        checkNotificationFlagsResponse notificationResponse;

        /// <summary>
        /// notificationTS is the time of the last real service request and drives the throttle;
        /// notificationTSV is stamped by isActive.
        /// </summary>
        DateTime notificationTSV = DateTime.MinValue;
        DateTime notificationTS  = DateTime.MinValue;
        public bool checkNotificationFlags()
        {
            GC.Collect();

            m_lastErrorMessage = string.Empty;

            if (SessionId == string.Empty)
                return false;

            // Throttle: within 20 seconds of the last real request the service is not called and
            // every flag is reported false. E.g. with a request at 10:00:00, a call at 10:00:15 is
            // answered locally (15 s < 20 s) and a call at 10:00:25 goes to the service.
            if ((DateTime.Now - notificationTS).TotalSeconds < 20d)
            {
                notificationResponse = new checkNotificationFlagsResponse();
                notificationResponse.result = new Api_NotificationTO();

                notificationResponse.result.deletedAlarm = false;
                notificationResponse.result.newAlarm = false;
                notificationResponse.result.newDriverData = false;
                notificationResponse.result.newDTMAlarm = false;
                notificationResponse.result.newFormMessage = false;
                notificationResponse.result.newFormMessageSendStatus = false;
                notificationResponse.result.newMessage = false;
                notificationResponse.result.newMessageSendStatus = false;
                notificationResponse.result.newTrackingData = false;
                notificationResponse.result.newTrackingSetUpSendstatus = false;
                notificationResponse.result.newVehicleReportData = false;
                notificationResponse.result.orderMarkedAsRead = false;
                notificationResponse.result.modifiedOrder = false;
                notificationResponse.result.modifiedOrderItem = false;

                return true; 
            }
            
            // The timestamp is set before the request as well as after it, so a failed request
            // also starts a new 20-second quiet period.
            notificationTS = DateTime.Now;

            try
            {                
                checkNotificationFlags notificationReq = new checkNotificationFlags();
                notificationReq.Api_SessionId_1 = m_sessionId;                
                notificationResponse = notificationBinding.checkNotificationFlags(notificationReq);    

                notificationTS = DateTime.Now;
                return true;
            }
            catch (System.Exception e) { return checkLastError(e, "CHCKFLAGS", false); }            
        }

#endregion
#region Form API

        public bool isNewTrackingData()
        {
            m_lastErrorMessage = string.Empty;
            return true;           
        }

        public bool isNewMessageSendStatus()
        {
            m_lastErrorMessage = string.Empty;
            return true;            
        }

        public bool isNewMessage()
        {
            m_lastErrorMessage = string.Empty;
            return true;            
        }

        public bool isMessagesInInbox()
        {
            m_lastErrorMessage = string.Empty;
            return true;            
        }

        public bool isNewFormMessage()
        {
            m_lastErrorMessage = string.Empty;
            return true;            
        }

        public bool isNewFormMessagesInInbox()
        {
            m_lastErrorMessage = string.Empty;
            return true;            
        }

        public bool isNewAlarm()
        {
            m_lastErrorMessage = string.Empty;
            return true;            
        }

        public bool isNewDTMAlarm()
        {
            m_lastErrorMessage = string.Empty;
            return true;            
        }

        public bool isNewDriverReportData()
        {
            m_lastErrorMessage = string.Empty;
            return true;            
        }

        public bool isModifiedOrderItem()
        {
            m_lastErrorMessage = string.Empty;
            return true;            
        }

        /// <summary>
        /// Fetches one form by id; message fills the request's messageForm flag. The answer is
        /// formatted by the getFormResponse overload of formatForm, and null comes back with the
        /// error set when the call or the formatting fails.
        /// </summary>
        public string getForm(long formId, bool message)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                getForm getForm = new getForm();
                getForm.Api_FormGetFormTO_1 = new Api_FormGetFormTO();
                getForm.Api_FormGetFormTO_1.sessionId = m_sessionId;
                getForm.Api_FormGetFormTO_1.messageForm = new Api_Boolean();
                getForm.Api_FormGetFormTO_1.messageForm.value = message;
                getForm.Api_FormGetFormTO_1.formId = new Api_FormId();
                getForm.Api_FormGetFormTO_1.formId.id = formId;
                
                getFormResponse response = formServiceBinding.getForm(getForm);

                return formatForm(response);                                                                
            }
            catch (Exception e) { checkLastError(e, "getForm"); }

            return null;
        }

        /// <summary>
        /// Cached form list used by the name and id lookups; it is reloaded only when getForms is
        /// called again.
        /// </summary>
        getFormsResponse getFormsResponse;
        /// <summary>
        /// Two cursors over the same array: getFormsEnum belongs to the isNextForm and getNextForm
        /// walk, getFormsEnumLocal to the lookups, which reset it freely without moving the
        /// caller's position.
        /// </summary>
        System.Collections.IEnumerator getFormsEnum;
        System.Collections.IEnumerator getFormsEnumLocal;

        public bool getForms()
        {
            m_lastErrorMessage = string.Empty;
            // Cache and cursors are cleared first, so after a failed load the lookups try to load
            // again and isNextForm fails instead of walking stale data.
            getFormsResponse = null;
            getFormsEnum = null;
            getFormsEnumLocal = null;
            try
            {
                getForms getForms = new getForms();
                getForms.Api_SessionId_1 = m_sessionId;
                getFormsResponse = formServiceBinding.getForms(getForms);
                getFormsEnum = getFormsResponse.result.GetEnumerator();
                getFormsEnum.Reset();

                getFormsEnumLocal = getFormsResponse.result.GetEnumerator();
                
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getForms"); }
        }

        /// <summary>
        /// Loads the forms on first use and returns null when that load fails. Output is each
        /// display name followed by ';', e.g. "A;B;".
        /// </summary>
        public string getFormNames()
        {            
            m_lastErrorMessage = string.Empty;
            string names = string.Empty;
            
            if (getFormsResponse == null && !getForms())
                return null;
           
            // Reset on every call, so repeated calls always start from the first form and list
            // every cached name.
            getFormsEnumLocal.Reset();
            while (getFormsEnumLocal.MoveNext())
                names += ((Api_FormTO)getFormsEnumLocal.Current).displayName +";";

            return names;
        }

        /// <summary>
        /// Linear search of the cached forms by formId, loading them first when none are cached. It
        /// returns the formatted XML of the first match, or null when nothing matches or the load
        /// fails.
        /// </summary>
        public string getFormById(long id)
        {
            m_lastErrorMessage = string.Empty;
            if (getFormsResponse == null && !getForms())
                return null;
           
            getFormsEnumLocal.Reset();
            while (getFormsEnumLocal.MoveNext())
            {
                long? fId = ((Api_FormTO)getFormsEnumLocal.Current).formId.id;
                long idL = id;
                // fId is nullable, so a form without an id never matches; e.g. id 7 matches only a
                // form whose formId.id is 7.
                if (fId == idL && fId != null)
                {
                    return formatForm((Api_FormTO)getFormsEnumLocal.Current);                    
                }
            }
           
            return null;
        }

        /// <summary>
        /// Same search as getFormById but on an exact, case-sensitive displayName match. It does
        /// not clear the last error first.
        /// </summary>
        public string getFormByName(string name)
        {
            if (getFormsResponse == null && !getForms())
                return null;
           
            getFormsEnumLocal.Reset();
            while (getFormsEnumLocal.MoveNext())
            {
                if (((Api_FormTO)getFormsEnumLocal.Current).displayName == name)
                {
                    return formatForm((Api_FormTO)getFormsEnumLocal.Current);                    
                }
            }

            return null;
        }

        /// <summary>
        /// Must follow a successful getForms; before that the cursor is null, the call fails inside
        /// the try and false comes back with the error set.
        /// </summary>
        public bool isNextForm()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return getFormsEnum.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextForm"); }
        }

        /// <summary>
        /// Formats the form under the cursor. Called before the first isNextForm, or after it
        /// returned false, Current throws and null is returned.
        /// </summary>
        public string getNextForm()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return formatForm((Api_FormTO)getFormsEnum.Current);
            }
            catch (Exception e) { checkLastError(e, "getNextForm"); }

            return null;
        }

        /// <summary>
        /// Builds the form XML by hand. Only displayName and fieldDescription go through
        /// SecurityElement.Escape; other values are written as their ToString text. The id element
        /// is named fomrId, so readers must look for that exact name.
        /// </summary>
        private string formatForm(Api_FormTO form)
        {
            StringBuilder retVal = new StringBuilder();
            // The declaration names WINDOWS-1250, but the result is a .NET string; the encoding
            // only matters once a caller writes it out as bytes.
            retVal.AppendLine("<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>");
            retVal.AppendLine("<form>");
            retVal.Append("  <deleted>");
            retVal.Append(form.deleted);
            retVal.AppendLine("</deleted>");
            retVal.Append("  <displayName>");
            retVal.Append(System.Security.SecurityElement.Escape(form.displayName));
            retVal.AppendLine("</displayName>");
            retVal.Append("  <fomrId>");
            // formId.id.Value throws for a form without an id, and the exception goes to the
            // caller of formatForm.
            retVal.Append(form.formId.id.Value);
            retVal.AppendLine("</fomrId>");
            retVal.Append("  <formIsUsed>");
            retVal.Append(form.formIsUsed);
            retVal.AppendLine("</formIsUsed>");
            retVal.Append("  <messageForm>");
            retVal.Append(form.messageForm);
            retVal.AppendLine("</messageForm>");
            retVal.AppendLine("  <formFields>");
            foreach (Api_FormFieldTO field in form.formFields)
            {
                retVal.AppendLine("    <field>");
                retVal.Append("      <dataType>");
                retVal.Append(field.dataType);
                retVal.AppendLine("</dataType>");
                retVal.Append("      <fieldDescription>");
                retVal.Append(System.Security.SecurityElement.Escape(field.fieldDescription));
                retVal.AppendLine("</fieldDescription>");
                retVal.Append("      <maxStringLength>");
                // Every field needs a maxStringLength object, since its value is read without a
                // null check; the same holds in the other overload.
                retVal.Append(field.maxStringLength.value);
                retVal.AppendLine("</maxStringLength>");
                retVal.Append("      <mobileManadatory>");
                retVal.Append(field.mobileManadatory);
                retVal.AppendLine("</mobileManadatory>");
                retVal.Append("      <mobileReadOnly>");
                retVal.Append(field.mobileReadOnly);
                retVal.AppendLine("</mobileReadOnly>");
                retVal.Append("      <mobileWriteIfYouLike>");
                retVal.Append(field.mobileWriteIfYouLike);
                retVal.AppendLine("</mobileWriteIfYouLike>");
                retVal.Append("      <officeManadatory>");
                retVal.Append(field.officeManadatory);
                retVal.AppendLine("</officeManadatory>");
                retVal.Append("      <officeReadOnly>");
                retVal.Append(field.officeReadOnly);
                retVal.AppendLine("</officeReadOnly>");
                retVal.Append("      <officeWriteIfYouLike>");
                retVal.Append(field.officeWriteIfYouLike);
                retVal.AppendLine("</officeWriteIfYouLike>");
                retVal.AppendLine("    </field>");
            }
            retVal.AppendLine("  </formFields>");
            retVal.Append("</form>");
            return retVal.ToString();
        }

        /// <summary>
        /// Same layout as the Api_FormTO overload, read from the response's result. Here the
        /// opening formFields tag is not followed by a line break, so the first field tag starts on
        /// that same line.
        /// </summary>
        private string formatForm(getFormResponse form)
        {
            StringBuilder retVal = new StringBuilder();
            retVal.AppendLine("<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>");
            retVal.AppendLine("<form>");
            retVal.Append("  <deleted>");
            retVal.Append(form.result.deleted);
            retVal.AppendLine("</deleted>");
            retVal.Append("  <displayName>");
            retVal.Append(System.Security.SecurityElement.Escape(form.result.displayName));
            retVal.AppendLine("</displayName>");
            retVal.Append("  <fomrId>");
            retVal.Append(form.result.formId.id.Value);
            retVal.AppendLine("</fomrId>");            
            retVal.Append("  <formIsUsed>");
            retVal.Append(form.result.formIsUsed);
            retVal.AppendLine("</formIsUsed>");
            retVal.Append("  <messageForm>");
            retVal.Append(form.result.messageForm);
            retVal.AppendLine("</messageForm>");
            retVal.Append("  <formFields>");
            foreach (Api_FormFieldTO field in form.result.formFields)
            {
                retVal.AppendLine("    <field>");
                retVal.Append("      <dataType>");
                retVal.Append(field.dataType);
                retVal.AppendLine("</dataType>");
                retVal.Append("      <fieldDescription>");
                retVal.Append(System.Security.SecurityElement.Escape(field.fieldDescription));
                retVal.AppendLine("</fieldDescription>");
                retVal.Append("      <maxStringLength>");
                retVal.Append(field.maxStringLength.value);
                retVal.AppendLine("</maxStringLength>");
                retVal.Append("      <mobileManadatory>");
                retVal.Append(field.mobileManadatory);
                retVal.AppendLine("</mobileManadatory>");
                retVal.Append("      <mobileReadOnly>");
                retVal.Append(field.mobileReadOnly);
                retVal.AppendLine("</mobileReadOnly>");
                retVal.Append("      <mobileWriteIfYouLike>");
                retVal.Append(field.mobileWriteIfYouLike);
                retVal.AppendLine("</mobileWriteIfYouLike>");
                retVal.Append("      <officeManadatory>");
                retVal.Append(field.officeManadatory);
                retVal.AppendLine("</officeManadatory>");
                retVal.Append("      <officeReadOnly>");
                retVal.Append(field.officeReadOnly);
                retVal.AppendLine("</officeReadOnly>");
                retVal.Append("      <officeWriteIfYouLike>");
                retVal.Append(field.officeWriteIfYouLike);
                retVal.AppendLine("</officeWriteIfYouLike>");
                retVal.AppendLine("    </field>");
            }
            retVal.AppendLine("  </formFields>");
            retVal.Append("</form>");
            return retVal.ToString();
            }
#endregion
#region vehicles and drivers admin
        /// <summary>
        /// Vehicle list and cursor for isNextVehicle and getNextVehicle; they are cleared before
        /// each load so a failed load leaves no stale data behind.
        /// </summary>
        getVehiclesResponse getVehiclesResponse;
        System.Collections.IEnumerator getVehiclesResponseEnu;

        public bool GetVehicles()
        {
            m_lastErrorMessage = string.Empty;
            getVehiclesResponse = null;
            getVehiclesResponseEnu = null;
            try
            {
                getVehicles getVehicles = new getVehicles();
                getVehicles.Api_SessionId_1 = m_sessionId;
                getVehiclesResponse = vadBinding.getVehicles(getVehicles);
                getVehiclesResponseEnu = getVehiclesResponse.result.GetEnumerator();  
                return true;
            }
            catch (Exception err) { return checkLastError(err, "GetVehicles"); }
        }             

        public bool isNextVehicle()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return getVehiclesResponseEnu.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextVehicle"); }
        }

        /// <summary>
        /// Returns "id;displayName", e.g. vehicle 42 named Truck 7 gives "42;Truck 7". On failure
        /// it returns an empty string rather than null.
        /// </summary>
        public string getNextVehicle()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return ((Api_VehicleInfoTO)getVehiclesResponseEnu.Current).vehicleId.id.Value.ToString() + ";" +
                       ((Api_VehicleInfoTO)getVehiclesResponseEnu.Current).displayName;
            }
            catch (Exception e) { checkLastError(e, "getNextVehicle"); }
            return string.Empty;
        }               
      
        /// <summary>
        /// Only the driver array is kept here, not the whole response; GetDrivers clears it and the
        /// cursor before each load.
        /// </summary>
        Api_DriverInfoTO[] driversResponse;
        System.Collections.IEnumerator getDriversResponseEnu;
        public bool GetDrivers()
        {
            m_lastErrorMessage = string.Empty;
            driversResponse = null;
            getDriversResponseEnu = null;
            try
            {
                getDrivers getDrivers = new getDrivers();
                getDrivers.Api_SessionId_1 = m_sessionId;
                driversResponse = vadBinding.getDrivers(getDrivers).result;
                getDriversResponseEnu = driversResponse.GetEnumerator();
                getDriversResponseEnu.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "GetDrivers"); }
        }
      
        public bool isNextDriver()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return getDriversResponseEnu.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextDriver"); }
        }

        public string getNextDriver()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                // Gives "id;displayName". A null driver id prints as nothing, but a null
                // displayName throws and the call returns an empty string.
                return String.Format("{0};{1}", ((Api_DriverInfoTO)getDriversResponseEnu.Current).driverId.id, ((Api_DriverInfoTO)getDriversResponseEnu.Current).displayName.ToString());
            }
            catch (Exception e) { checkLastError(e, "getNextDriver"); }
            return string.Empty;
        }

        /// <summary>
        /// Shared with getUserID, which reloads it when its cache misses; a walk with isNextUser is
        /// restarted by such a call.
        /// </summary>
        getUsersResponse getUsersResponse;
        System.Collections.IEnumerator getUsersResponseEnu;
        public bool getUsers()
        {
            m_lastErrorMessage = string.Empty;
            getUsersResponse = null;
            getUsersResponseEnu = null;
            try
            {
                getUsers getUsers = new getUsers();
                getUsers.Api_SessionId_1 = m_sessionId;
                getUsersResponse = vadBinding.getUsers(getUsers);
                getUsersResponseEnu = getUsersResponse.result.GetEnumerator();
                getUsersResponseEnu.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getUsers"); }
        }

        public bool isNextUser()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return getUsersResponseEnu.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextUser"); }
        }

        public string getNextUser()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                // The order here is "loginname;id", the reverse of the vehicle and driver lines.
                string res = ((Api_UserTO)getUsersResponseEnu.Current).loginname;
                res += ";" + ((Api_UserTO)getUsersResponseEnu.Current).id.id.Value.ToString();
                return res;
            }
            catch (Exception e) { checkLastError(e, "getNextUser"); }
            return string.Empty;
        }
#endregion

#region customers and orders
               
        /// <summary>
        /// Reads customer fields from the direct children of the root element by name; unknown
        /// elements are skipped and a later duplicate overwrites an earlier one. Numbers use
        /// long.Parse and dates DateTime.Parse with the current culture. E.g.
        /// &lt;c&gt;&lt;customerId&gt;5&lt;/customerId&gt;&lt;name&gt;North&lt;/name&gt;&lt;/c&gt;
        /// gives id 5 and name North; bad XML or an unparsable value logs the error and returns
        /// null.
        /// </summary>
        private Api_TransportCustomerTO xmlToCustomer(string xml)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                XmlDocument docXml = new XmlDocument();
                Api_TransportCustomerTO ret = new Api_TransportCustomerTO();

                docXml.LoadXml(xml);
                foreach (XmlNode node in docXml.DocumentElement)
                {
                    if (node.Name == "customerId")
                    {
                        ret.customerId = new Api_TransportCustomerId();
                        ret.customerId.id = long.Parse(node.InnerText);
                    }
                    else 
                    if (node.Name == "createTime")
                    {
                        ret.createTime = new Api_Date();
                        ret.createTime.value = DateTime.Parse(node.InnerText);
                    }
                    else 
                    if (node.Name == "deletedTime")
                    {
                        ret.deletedTime = new Api_Date();
                        ret.deletedTime.value = DateTime.Parse(node.InnerText);
                    }
                    else 
                    if (node.Name == "lastModifiedTime")
                    {
                        ret.lastModifiedTime = new Api_Date();
                        ret.lastModifiedTime.value = DateTime.Parse(node.InnerText);
                    }                    
                    else 
                    if (node.Name == "additionalInfo")
                        ret.additionalInfo = node.InnerText;
                    else 
                    if (node.Name == "contactName")
                        ret.contactName = node.InnerText;
                    else 
                    if (node.Name == "email")
                        ret.email = node.InnerText;
                    else 
                    if (node.Name == "faxNumber")
                        ret.faxNumber = node.InnerText;
                    else 
                    if (node.Name == "name")
                        ret.name = node.InnerText;
                    else 
                    if (node.Name == "openHours")
                        ret.openHours = node.InnerText;
                    else 
                    if (node.Name == "phoneNumber")
                        ret.phoneNumber = node.InnerText;
                }
                return ret;
            }
            catch (Exception e) { checkLastError(e, "xmlToCustomer"); }
            return null;
        }

        /// <summary>
        /// Returns the server's new customer id, or 0 when the XML could not be read or the call
        /// failed; in the first case the error text comes from xmlToCustomer.
        /// </summary>
        public long createCustomer(String custInfo)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                createCustomer createCustomer = new createCustomer();
                createCustomer.Api_TransportCustomerCreateCustomerTO_1 = new Api_TransportCustomerCreateCustomerTO();
                createCustomer.Api_TransportCustomerCreateCustomerTO_1.sessionId = m_sessionId;
                createCustomer.Api_TransportCustomerCreateCustomerTO_1.customer = xmlToCustomer(custInfo);
                
                if (createCustomer.Api_TransportCustomerCreateCustomerTO_1.customer != null)
                {
                    createCustomerResponse result = trasnportCustomerBinding.createCustomer(createCustomer);
                    return result.result.id.Value;
                }
            }
            catch (Exception err) { checkLastError(err, "createCustomer"); }
            return 0;
        }

        getCustomersResponse getCustomersResult;
        System.Collections.IEnumerator getCustomersEnu;
        /// <summary>
        /// Loads the customer list and cursor for isNextCustomer and getNextCustomer, clearing both
        /// first so a failed load leaves nothing stale.
        /// </summary>
        public bool getCustomers()
        {
            m_lastErrorMessage = string.Empty;
            getCustomersResult = null;       
            getCustomersEnu = null;
            try
            {
                getCustomers getCustomers = new getCustomers();
                getCustomers.Api_SessionId_1 = m_sessionId;
                getCustomersResult = trasnportCustomerBinding.getCustomers(getCustomers);
                getCustomersEnu = getCustomersResult.result.GetEnumerator();
                getCustomersEnu.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getCustomers"); }
        }

        public bool isNextCustomer()
        {
            m_lastErrorMessage = string.Empty;            
            try
            {
                return getCustomersEnu.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextCustomer"); }
        }

        public string getNextCustomer()
        {
            m_lastErrorMessage = string.Empty;            
            try        
            {
                // Gives "id;name"; on failure it returns null, unlike the vehicle and user
                // getters, which return an empty string.
                return ((Api_TransportCustomerTO)getCustomersEnu.Current).customerId.id.Value.ToString() + ";" +
                       ((Api_TransportCustomerTO)getCustomersEnu.Current).name;
            }
            catch (Exception e) { checkLastError(e, "getNextCustomer"); }
            return null;
        }
#endregion
#region tracking
        /// <summary>
        /// Sends requestVehiclePosition for the vehicle and keeps no result, so true only means the
        /// service raised no error.
        /// </summary>
        public bool RequestVehiclePosition(long id)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                VEHICLE_ID.id = id;

                requestVehiclePosition reqVehPos = new requestVehiclePosition();
                reqVehPos.Api_TrackingRequestVehiclePositionTO_1 = new Api_TrackingRequestVehiclePositionTO();
                reqVehPos.Api_TrackingRequestVehiclePositionTO_1.sessionId = m_sessionId;
                reqVehPos.Api_TrackingRequestVehiclePositionTO_1.vehicleId = VEHICLE_ID;
                trackingBinding.requestVehiclePosition(reqVehPos);

                return true;
            }
            catch (Exception err) { return checkLastError(err, "RequestVehiclePosition"); }
        }

#region get vehicle positions

        /// <summary>
        /// Two independent position sets. getVehiclePositionResponse, the whole response, is filled
        /// by GetVehiclePositions and read by the count, index, IsNextPosition and
        /// GetNextVehiclePosition calls; getVehiclePositionsResponse, the bare array, and
        /// getVehiclePositionEnum are filled by getVehiclePositions and read by
        /// isNextVehiclePosition and getNextVehiclePosition.
        /// </summary>
        getVehiclePositionsResponse getVehiclePositionResponse;        
        Api_PositionTO[] getVehiclePositionsResponse;
        System.Collections.IEnumerator getVehiclePositionEnum;

        /// <summary>
        /// Six fields: altitude;heading;latitude;longitude;positionTime;receivedTime, with both
        /// times in FormatDate form. A missing numeric value appends nothing and leaves an empty
        /// slot, but a missing time throws.
        /// </summary>
        private string FormatVehiclePosition(Api_PositionTO position)
        {
            StringBuilder result = new StringBuilder();
            
            result.Append(position.altitude.value);
            result.Append(';');
            result.Append(position.heading.value);
            result.Append(';');            
            result.Append(position.latitude.value);
            result.Append(';');            
            result.Append(position.longitude.value);
            result.Append(';');            
            result.Append(FormatDate(position.positionTime.value.Value));
            result.Append(';');            
            result.Append(FormatDate(position.receivedTime.value.Value));

            return result.ToString();
        }

        /// <summary>
        /// Reads only the set loaded by GetVehiclePositions; before such a load the null reference
        /// is caught, an error is logged and 0 is returned. It does not clear the last error first.
        /// </summary>
        public int VehiclePositionsCount()
        {
            try
            {
                int test = getVehiclePositionResponse.result.Length;
                return test;
            }
            catch (Exception e) { checkLastError(e, "VehiclePositionsCount"); }
            return 0;
        }

        /// <summary>
        /// Zero-based index into that same set; an out-of-range index is caught, logged, and null
        /// is returned.
        /// </summary>
        public string GetVehiclePositionAt(int idx)
        {
            try
            {
                return FormatVehiclePosition(getVehiclePositionResponse.result[idx]);
            }
            catch (Exception e) { checkLastError(e, "GetVehiclePositionAt"); }
            return null;
        }

        /// <summary>
        /// Loads the set walked by isNextVehiclePosition and getNextVehiclePosition; count travels
        /// in the shared LONG wrapper and carId in VEHICLE_ID. The argument order, vehicle then
        /// count, is the reverse of GetVehiclePositions.
        /// </summary>
        public bool getVehiclePositions(int carId, long count)
        {
            m_lastErrorMessage = string.Empty;            
            LONG.value = count;
            VEHICLE_ID.id = carId;

            getVehiclePositions getVehiclePositions = new getVehiclePositions();
            getVehiclePositions.Api_TrackingGetVehiclePositionTO_1 = new Api_TrackingGetVehiclePositionTO();
            getVehiclePositions.Api_TrackingGetVehiclePositionTO_1.sessionId = m_sessionId;
            getVehiclePositions.Api_TrackingGetVehiclePositionTO_1.vehicleId = VEHICLE_ID;
            getVehiclePositions.Api_TrackingGetVehiclePositionTO_1.numberOfPositions = LONG;            

            try
            {
                getVehiclePositionsResponse = trackingBinding.getVehiclePositions(getVehiclePositions).result;
                getVehiclePositionEnum = getVehiclePositionsResponse.GetEnumerator();
                getVehiclePositionEnum.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getVehiclePositions"); }
        }

        public bool isNextVehiclePosition()
        {
            try
            {
                return getVehiclePositionEnum.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextVehiclePosition"); }
        }

        /// <summary>
        /// Labelled form, e.g. "alt:...;head:...;lat:...", using the default ToString of each
        /// value, so the decimal mark and date format follow the current culture. Any missing value
        /// throws and an empty string is returned.
        /// </summary>
        public string getNextVehiclePosition()
        {                        
            try
            {
                string res = "alt:" +((Api_PositionTO)getVehiclePositionEnum.Current).altitude.value.Value.ToString()+
                             ";head:" + ((Api_PositionTO)getVehiclePositionEnum.Current).heading.value.Value.ToString()+
                             ";lat:" + ((Api_PositionTO)getVehiclePositionEnum.Current).latitude.value.Value.ToString()+
                             ";long:" + ((Api_PositionTO)getVehiclePositionEnum.Current).longitude.value.Value.ToString() +
                             ";pos_time:" + ((Api_PositionTO)getVehiclePositionEnum.Current).positionTime.value.Value.ToString() +
                             ";rec_time:" + ((Api_PositionTO)getVehiclePositionEnum.Current).receivedTime.value.Value.ToString();
                return res;
            }
            catch (Exception e) { checkLastError(e, "getNextVehiclePosition"); }
            return string.Empty;
        }
#endregion
#region get vehicle position guiVersion
        /// <summary>
        /// Loads the set read by VehiclePositionsCount, GetVehiclePositionAt, IsNextPosition and
        /// GetNextVehiclePosition; nrPos becomes the request's numberOfPositions.
        /// </summary>
        public bool GetVehiclePositions(long nrPos, long vehicleId)
        {
            m_lastErrorMessage = string.Empty;
            LONG.value = nrPos;
            VEHICLE_ID.id = vehicleId;

            getVehiclePositions getVehiclePositions = new getVehiclePositions();
            getVehiclePositions.Api_TrackingGetVehiclePositionTO_1 = new Api_TrackingGetVehiclePositionTO();
            getVehiclePositions.Api_TrackingGetVehiclePositionTO_1.sessionId = m_sessionId;
            getVehiclePositions.Api_TrackingGetVehiclePositionTO_1.vehicleId = VEHICLE_ID;
            getVehiclePositions.Api_TrackingGetVehiclePositionTO_1.numberOfPositions = LONG;            

            try
            {                
                getVehiclePositionResponse = trackingBinding.getVehiclePositions(getVehiclePositions);
                positionEnumerator = getVehiclePositionResponse.result.GetEnumerator();
                positionEnumerator.Reset();            
                return true;
            }
            catch (Exception err) { return checkLastError(err, "GetVehiclePositions"); }
        }

        System.Collections.IEnumerator positionEnumerator;
        public bool IsNextPosition()
        {
            m_lastErrorMessage = string.Empty;

            try
            {
                return positionEnumerator.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "IsNextPosition"); }
        }

        public string GetNextVehiclePosition()
        {
            m_lastErrorMessage = string.Empty;

            try
            {
                return FormatVehiclePosition((Api_PositionTO)positionEnumerator.Current);                
            }
            catch (Exception e) { checkLastError(e, "GetNextVehiclePosition"); }
            return null;
        }
#endregion

        /// <summary>
        /// Response and cursor are cleared first, so a false return never leaves an old cursor
        /// behind. A null response or result also returns false, but without setting an error.
        /// </summary>
        public bool getNewTrackingData()
        {
            m_lastErrorMessage = string.Empty;
            newTrackingDataResponse = null;
            newTrackingDataEnum = null;
            if (!isNewTrackingData())
                return false;
            try
            {
                getNewTrackingData getNewTrackingData = new getNewTrackingData();
                getNewTrackingData.Api_SessionId_1 = m_sessionId;
                newTrackingDataResponse = trackingBinding.getNewTrackingData(getNewTrackingData);
                if (newTrackingDataResponse != null && newTrackingDataResponse.result != null)
                {
                    newTrackingDataEnum = newTrackingDataResponse.result.GetEnumerator();
                    newTrackingDataEnum.Reset();
                    return true;
                }
            }
            catch (Exception err) { checkLastError(err, "getNewTrackingData"); }
            return false;
        }

        getNewTrackingDataResponse newTrackingDataResponse;
        System.Collections.IEnumerator newTrackingDataEnum;
        
        public bool isNextNewTrackingData()
        {            
            m_lastErrorMessage = string.Empty;
            try
            {
                return newTrackingDataEnum.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextNewTrackingData"); }
        }

        /// <summary>
        /// Emits 32 fields, each followed by ';', in a fixed order: the six position values, fuel,
        /// cargo temperatures 1 to 8, then seventeen driver and vehicle values. An absent optional
        /// value leaves an empty slot so later fields keep their positions, and the line therefore
        /// ends with ';'. The position and its parts are required; a missing one throws and null is
        /// returned.
        /// </summary>
        public string getNextNewTrackingData()
        {
            Api_TrackingDataTO trackingData;
            StringBuilder result;

            m_lastErrorMessage = string.Empty;
            try
            {
                trackingData = (Api_TrackingDataTO)newTrackingDataEnum.Current;
                result    = new StringBuilder();
                result.Append(trackingData.position.altitude.value.ToString());
                result.Append(';');
                result.Append(trackingData.position.heading.value.ToString());
                result.Append(';');
                result.Append(trackingData.position.latitude.value.ToString());
                result.Append(';');
                result.Append(trackingData.position.longitude.value.ToString());
                result.Append(';');
                // These two times use the default text of the value, not FormatDate as in
                // FormatVehiclePosition.
                result.Append(trackingData.position.positionTime.value.ToString());
                result.Append(';');
                result.Append(trackingData.position.receivedTime.value.ToString());
                result.Append(';');
                if (trackingData.accumulatedFuelConsumption != null) result.Append(trackingData.accumulatedFuelConsumption.value);
                result.Append(';');
                if (trackingData.cargoTemperature1 != null) result.Append(trackingData.cargoTemperature1.value);
                result.Append(';');
                if (trackingData.cargoTemperature2 != null) result.Append(trackingData.cargoTemperature2.value);
                result.Append(';');
                if (trackingData.cargoTemperature3 != null) result.Append(trackingData.cargoTemperature3.value);
                result.Append(';');
                if (trackingData.cargoTemperature4 != null) result.Append(trackingData.cargoTemperature4.value);
                result.Append(';');
                if (trackingData.cargoTemperature5 != null) result.Append(trackingData.cargoTemperature5.value);
                result.Append(';');
                if (trackingData.cargoTemperature6 != null) result.Append(trackingData.cargoTemperature6.value);
                result.Append(';');
                if (trackingData.cargoTemperature7 != null) result.Append(trackingData.cargoTemperature7.value);
                result.Append(';');
                if (trackingData.cargoTemperature8 != null) result.Append(trackingData.cargoTemperature8.value);
                result.Append(';');
                if (trackingData.currentDriverActivity != null) result.Append(trackingData.currentDriverActivity);
                result.Append(';');
                // A present driverId or frontAxleWeight whose inner value is null throws on
                // .Value, and the whole record comes back as null.
                if (trackingData.driverId != null) result.Append(trackingData.driverId.id.Value);
                result.Append(';');
                if (trackingData.drivingTime != null) result.Append(trackingData.drivingTime.value);
                result.Append(';');
                if (trackingData.frontAxleWeight != null) result.Append(trackingData.frontAxleWeight.value.Value);
                result.Append(';');
                if (trackingData.momentaneousVehicleSpeed != null) result.Append(trackingData.momentaneousVehicleSpeed.value);
                result.Append(';');
                if (trackingData.odometer != null) result.Append(trackingData.odometer.value);
                result.Append(';');
                if (trackingData.rearAxleWeight != null) result.Append(trackingData.rearAxleWeight.value.ToString());
                result.Append(';');
                if (trackingData.restingTime != null) result.Append(trackingData.restingTime.value.ToString());
                result.Append(';');
                if (trackingData.timestamp != null) result.Append(trackingData.timestamp.value.ToString());
                result.Append(';');
                if (trackingData.totalWeight != null) result.Append(trackingData.totalWeight.value.ToString());
                result.Append(';');
                if (trackingData.trailerFrontAxleWeight != null) result.Append(trackingData.trailerFrontAxleWeight.value.ToString());
                result.Append(';');
                if (trackingData.trailerRearAxleWeight != null) result.Append(trackingData.trailerRearAxleWeight.value.ToString());
                result.Append(';');
                if (trackingData.trailerTotalWeight != null) result.Append(trackingData.trailerTotalWeight.value.ToString());
                result.Append(';');
                if (trackingData.triggerType != null) result.Append(trackingData.triggerType);
                result.Append(';');
                if (trackingData.vehicleId != null) result.Append(trackingData.vehicleId.id);
                result.Append(';');
                if (trackingData.waitingTime != null) result.Append(trackingData.waitingTime.value.ToString());
                result.Append(';');
                if (trackingData.workingTime != null) result.Append(trackingData.workingTime.value.ToString());
                result.Append(';');

                return result.ToString();
            }
            catch (Exception e) { checkLastError(e, "getNextNewTrackingData"); }
            return null;
        }

        public bool GetNewTrackingDataV2()
        {
            m_lastErrorMessage = string.Empty;
            return false;
        }

        public bool IsNextNewTrackingDataV2()
        {
            m_lastErrorMessage = string.Empty;
            return false;
        }

        public string GetNextNewTrackingDataV2()
        {
            m_lastErrorMessage = string.Empty;
            return null;
        }
#endregion
#region message API
        /// <summary>
        /// Deletes one message by id; true means the service raised no error.
        /// </summary>
        public bool deleteMessage(long idMsg)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                deleteMessage deleteMessage = new deleteMessage();
                deleteMessage.Api_MessageDeleteMessageTO_1 = new Api_MessageDeleteMessageTO();
                deleteMessage.Api_MessageDeleteMessageTO_1.sessionId = m_sessionId;
                deleteMessage.Api_MessageDeleteMessageTO_1.messageId = new Api_MessageId();
                deleteMessage.Api_MessageDeleteMessageTO_1.messageId.id = idMsg;
                messageBinding.deleteMessage(deleteMessage);
                
                return true;
            }
            catch (Exception err) { return checkLastError(err, "deleteMessage");}
        }

        /// <summary>
        /// Both bounds are passed as given through the shared DATE_1 and DATE_2 wrappers.
        /// </summary>
        public bool deleteMessagesByTimestamp(DateTime from, DateTime to)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                DATE_1.value = from;
                DATE_2.value = to;

                deleteMessagesByTimestamp deleteMessagesByTimestamp = new deleteMessagesByTimestamp();
                deleteMessagesByTimestamp.Api_MessageDeleteMessagesByTimestampTO_1 = new Api_MessageDeleteMessagesByTimestampTO();
                deleteMessagesByTimestamp.Api_MessageDeleteMessagesByTimestampTO_1.sessionId = m_sessionId;
                deleteMessagesByTimestamp.Api_MessageDeleteMessagesByTimestampTO_1.from = DATE_1;
                deleteMessagesByTimestamp.Api_MessageDeleteMessagesByTimestampTO_1.to = DATE_2;
                messageBinding.deleteMessagesByTimestamp(deleteMessagesByTimestamp);

                return true;
            }
            catch (Exception err) { return checkLastError(err, "deleteMessagesByTimestamp");}
        }

        /// <summary>
        /// Returns the new message id, or 0 when the service returns no id or the call fails.
        /// </summary>
        public long sendMessageToUser(string message, long userId)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                sendMessageToUser sendMessageToUser = new sendMessageToUser();
                sendMessageToUser.Api_MessageSendMessageToUserTO_1 = new Api_MessageSendMessageToUserTO();
                sendMessageToUser.Api_MessageSendMessageToUserTO_1.sessionId = m_sessionId;
                sendMessageToUser.Api_MessageSendMessageToUserTO_1.userId = new Api_UserId();
                sendMessageToUser.Api_MessageSendMessageToUserTO_1.userId.id = userId;
                sendMessageToUser.Api_MessageSendMessageToUserTO_1.text = message;

                sendMessageToUserResponse result = messageBinding.sendMessageToUser(sendMessageToUser);
                // A response without an id gives 0, the same value as a failure, but without an
                // error text.
                if (result.result != null)
                    return result.result.id.Value;
            }
            catch (Exception err) { checkLastError(err, "sendMessageToUser");}
            return 0;
        }

        public long sendMessageToVehicle(string message, long vehicleId)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                VEHICLE_ID.id = vehicleId;
                sendMessageToVehicle sendMessageToVehicle = new sendMessageToVehicle();
                sendMessageToVehicle.Api_MessageSendMessageToVehicleTO_1 = new Api_MessageSendMessageToVehicleTO();
                sendMessageToVehicle.Api_MessageSendMessageToVehicleTO_1.sessionId = m_sessionId;
                sendMessageToVehicle.Api_MessageSendMessageToVehicleTO_1.vehicleId = VEHICLE_ID;
                sendMessageToVehicle.Api_MessageSendMessageToVehicleTO_1.text = message;

                sendMessageToVehicleResponse result = messageBinding.sendMessageToVehicle(sendMessageToVehicle);
                if (result.result != null)
                    return result.result.id.Value;
            }
            catch (Exception err) { checkLastError(err, "sendMessageToVehicle");}

            return 0;
        }

        getNewMessagesSendstatusResponse messagesSendstatusResponse;
        System.Collections.IEnumerator messagesSendstatusResponseEnum;
        /// <summary>
        /// Response and cursor are cleared before anything else, so no earlier status list survives
        /// a failed call.
        /// </summary>
        public bool getNewMessagesSendstatus()
        {
            m_lastErrorMessage = string.Empty;
            messagesSendstatusResponse = null;
            messagesSendstatusResponseEnum = null;
            // The only method that logs in again automatically before its request when the session
            // is missing.
            if (!checkSession())
                return false;
            if (!isNewMessageSendStatus())
                return false;
            try
            {
                getNewMessagesSendstatus getNewMessagesSendstatus = new getNewMessagesSendstatus();
                getNewMessagesSendstatus.Api_SessionId_1 = m_sessionId;
                messagesSendstatusResponse = messageBinding.getNewMessagesSendstatus(getNewMessagesSendstatus);
                messagesSendstatusResponseEnum = messagesSendstatusResponse.result.GetEnumerator();
                messagesSendstatusResponseEnum.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getNewMessagesSendstatus");}
        }

        public bool isNextNewMessageSendstatus()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return messagesSendstatusResponseEnum.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextNewMessageSendstatus");}
        }

        /// <summary>
        /// Gives "changedTime;messageId;sendstatus" with FormatDate for the time. Each missing part
        /// leaves its slot empty, so the line always holds exactly two ';'.
        /// </summary>
        public string getNextNewMessageSendstatus()
        {
            Api_SendstatusTO dtoMessSendstatus;
            StringBuilder result;
            m_lastErrorMessage = string.Empty;
            try
            {
                dtoMessSendstatus = (Api_SendstatusTO)messagesSendstatusResponseEnum.Current;
                result = new StringBuilder();
                if (dtoMessSendstatus.changedTime != null)
                    if (dtoMessSendstatus.changedTime.value.HasValue)
                        result.Append(FormatDate(dtoMessSendstatus.changedTime.value.Value));
                result.Append(';');
                if (dtoMessSendstatus.messageId != null)
                    result.Append(dtoMessSendstatus.messageId.id);
                result.Append(';');
                if (!string.IsNullOrEmpty(dtoMessSendstatus.sendstatus))
                    result.Append(dtoMessSendstatus.sendstatus);
                return result.ToString();
            }
            catch (Exception e) { checkLastError(e, "getNextNewMessageSendstatus"); }
            return null;
        }

        /// <summary>
        /// Gives fromUserId;fromVehicleId;isRead;messageId;timestamp;messageData. A missing sender
        /// id leaves its slot empty, while isRead, messageId and timestamp must be present.
        /// messageData comes last, so a reader can split on the first five ';' and keep any ';'
        /// inside the text.
        /// </summary>
        private string FormatMessage(Api_MessageTO message)
        {
            StringBuilder result = new StringBuilder();

            if (message.fromUserId != null) result.Append(message.fromUserId.id);
            result.Append(';');
            if (message.fromVehicleId != null) result.Append(message.fromVehicleId.id);
            result.Append(';');            
            result.Append(message.isRead.value);
            result.Append(';');
            result.Append(message.messageId.id);
            result.Append(';');
            result.Append(FormatDate(message.timestamp.value.Value));
            result.Append(';');
            result.Append(message.messageData);

            return result.ToString();
        }

        getNewMessagesResponse newMessageResponse;
        System.Collections.IEnumerator newMessageResponseEnum;
        /// <summary>
        /// Loads the new messages and their cursor, cleared first, for isNextNewMessage and
        /// getNextNewMessage, which format each entry with FormatMessage.
        /// </summary>
        public bool getNewMessages()
        {
            m_lastErrorMessage = string.Empty;
            
            newMessageResponse     = null;
            newMessageResponseEnum = null;
            if (!isNewMessage())
                return false;            
            try
            {
                getNewMessages getNewMessages = new getNewMessages();
                getNewMessages.Api_SessionId_1 = m_sessionId;                
                newMessageResponse = messageBinding.getNewMessages(getNewMessages);  
                newMessageResponseEnum = newMessageResponse.result.GetEnumerator();
                newMessageResponseEnum.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getNewMessages"); }
        }

        public bool isNextNewMessage()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return newMessageResponseEnum.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextNewMessage"); }
        }

        public string getNextNewMessage()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return FormatMessage((Api_MessageTO)newMessageResponseEnum.Current);
            }
            catch (Exception e) { checkLastError(e, "getNextNewMessage"); }
            return null;
        }

        getMessagesInInboxResponse messagesInInboxResponse;
        System.Collections.IEnumerator messagesInInboxEnu;
        public bool getMessagesInInbox()
        {
            m_lastErrorMessage = string.Empty;
            messagesInInboxResponse = null;
            messagesInInboxEnu = null;
            if (!isMessagesInInbox())
                return false;
            try
            {
                // The range runs from a fixed start written in the code to the current time in
                // UTC, and goes out through the shared date wrappers.
                DATE_1.value = System.Convert.ToDateTime("2010-12-01");
                DATE_2.value = DateTime.Now.ToUniversalTime();

                getMessagesInInbox getMessagesInInbox = new getMessagesInInbox();
                getMessagesInInbox.Api_MessageGetMessagesInInboxTO_1 = new Api_MessageGetMessagesInInboxTO();
                getMessagesInInbox.Api_MessageGetMessagesInInboxTO_1.sessionId = m_sessionId;
                getMessagesInInbox.Api_MessageGetMessagesInInboxTO_1.from = DATE_1;
                getMessagesInInbox.Api_MessageGetMessagesInInboxTO_1.to = DATE_2;
                messagesInInboxResponse = messageBinding.getMessagesInInbox(getMessagesInInbox);
                messagesInInboxEnu = messagesInInboxResponse.result.GetEnumerator();
                messagesInInboxEnu.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getMessagesInInbox"); }
        }

        public bool isNextMessage()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return messagesInInboxEnu.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextMessage"); }
        }

        public string getNextMessage()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return FormatMessage((Api_MessageTO)messagesInInboxEnu.Current);                
            }
            catch (Exception e) { checkLastError(e, "getNextMessage"); }
            return null;
        }
#endregion
#region  form message API

        /// <summary>
        /// Writes the inner values of isRead and sendstatusLastChangeTime (empty when the latter is
        /// absent). Any missing id throws.
        /// </summary>
        private string formMessageToXML(Api_FormMessageTO message)
        {
            StringBuilder retVal = new StringBuilder();
            retVal.AppendLine("<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>");
            retVal.AppendLine("<formMessage>");
            retVal.Append("  <formId>");
            retVal.Append(message.formId.id);
            retVal.AppendLine("</formId>");
            retVal.Append("  <isRead>");
            retVal.Append(message.isRead.value);
            retVal.AppendLine("</isRead>");
            retVal.Append("  <messageId>");
            retVal.Append(message.messageId.id);
            retVal.AppendLine("</messageId>");
            retVal.Append("  <sendstatus>");
            retVal.Append(message.sendstatus);
            retVal.AppendLine("</sendstatus>");            
            retVal.Append("  <sendstatusLastChangeTime>");
            retVal.Append(message.sendstatusLastChangeTime?.value);
            retVal.AppendLine("</sendstatusLastChangeTime>");
            retVal.Append("  <timestamp>");
            retVal.Append(message.timestamp.value);
            retVal.AppendLine("</timestamp>");
            retVal.Append("  <userId>");
            retVal.Append(message.userId.id);
            retVal.AppendLine("</userId>");
            retVal.Append("  <vehicleId>");
            retVal.Append(message.vehicleId.id);
            retVal.AppendLine("</vehicleId>");
            retVal.AppendLine("  <messageData>");
            // Only fieldData is escaped; each field is written as fieldData followed by
            // formFieldIndex. The message timestamp uses the default text of its value.
            foreach (Api_FormMessageFieldTO field in message.messageData)
            {
                retVal.AppendLine("    <field>");
                retVal.Append("      <fieldData>");
                retVal.Append(System.Security.SecurityElement.Escape(field.fieldData));
                retVal.AppendLine("</fieldData>");
                retVal.Append("      <formFieldIndex>");
                retVal.Append(field.formFieldIndex.value);
                retVal.AppendLine("</formFieldIndex>");
                retVal.AppendLine("    </field>");
            }
            retVal.AppendLine("  </messageData>");
            retVal.Append("</formMessage>");
            return retVal.ToString();
        }

        /// <summary>
        /// Sends one form message whose form id, three field texts, user id and vehicle id are all
        /// fixed in the code; the method takes no arguments and returns true when the service
        /// raised no error.
        /// </summary>
        public bool sendFormMessageToVehicle()
        {
            m_lastErrorMessage = string.Empty;            
            try
            {                
                sendFormMessageToVehicle sendFormMessage = new sendFormMessageToVehicle();
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1 = new Api_FormMessageSendFormMessageToVehicleTO();
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.sessionId = m_sessionId;
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message = new Api_FormMessageTO();
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.formId = new Api_FormId();
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.formId.id = 125;
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.messageData = new Api_FormMessageFieldTO[3];
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.messageData[0] = new Api_FormMessageFieldTO();
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.messageData[0].fieldData = "pole_1";
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.messageData[0].formFieldIndex = new Api_Long();
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.messageData[0].formFieldIndex.value = 1;
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.messageData[1] = new Api_FormMessageFieldTO();
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.messageData[1].fieldData = "pole_2";
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.messageData[1].formFieldIndex = new Api_Long();
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.messageData[1].formFieldIndex.value = 2;
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.messageData[2] = new Api_FormMessageFieldTO();
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.messageData[2].fieldData = "pole_3";
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.messageData[2].formFieldIndex = new Api_Long();
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.messageData[2].formFieldIndex.value = 3;
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.userId = new Api_UserId();
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.userId.id = 11492;
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.vehicleId = new Api_VehicleId();
                sendFormMessage.Api_FormMessageSendFormMessageToVehicleTO_1.message.vehicleId.id = 13149;
                formMessageServiceBinding.sendFormMessageToVehicle(sendFormMessage);
                return true;
            }
            catch (Exception err) { checkLastError(err, "sendFormMessageToVehicle");}
            return false;
        }

        getNewFormMessagesResponse newFormMessagesResponse;
        System.Collections.IEnumerator newFormMessageEnu;
        
        /// <summary>
        /// Loads new form messages and their cursor, cleared first; getNextNewFormMessage turns
        /// each one into XML with formMessageToXML.
        /// </summary>
        public bool getNewFormMessages()
        {
            m_lastErrorMessage = string.Empty;
            newFormMessagesResponse = null;
            newFormMessageEnu = null;
            if (!isNewFormMessage())
                return false;

            try
            {
                getNewFormMessages getNewFormMessages = new getNewFormMessages();
                getNewFormMessages.Api_SessionId_1 = m_sessionId;
                newFormMessagesResponse = formMessageServiceBinding.getNewFormMessages(getNewFormMessages);
                newFormMessageEnu = newFormMessagesResponse.result.GetEnumerator();
                newFormMessageEnu.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getNewFormMessages");}
        }

        public bool isNextNewFormMessage()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return newFormMessageEnu.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextNewFormMessage"); }
        }

        public string getNextNewFormMessage()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                Api_FormMessageTO message = (Api_FormMessageTO)newFormMessageEnu.Current;
                return formMessageToXML(message);                
            }
            catch (Exception e) { checkLastError(e, "getNextNewFormMessage"); }
            return null;
        }

        getFormMessagesInInboxResponse formMessagesInInboxRes;
        System.Collections.IEnumerator formMessagesInInboxEnu;        
        /// <summary>
        /// The from and to arguments go into the shared date wrappers and are sent as fromDate and
        /// toDate.
        /// </summary>
        public bool getFormMessagesInInbox(DateTime from, DateTime to)
        {
            m_lastErrorMessage = string.Empty;
            formMessagesInInboxRes = null;
            formMessagesInInboxEnu = null;
            if (!isNewFormMessagesInInbox())
                return false;
            try
            {
                DATE_1.value = from;
                DATE_2.value = to;
                getFormMessagesInInbox getFormMessagesInInbox = new getFormMessagesInInbox();
                getFormMessagesInInbox.Api_FormMessageGetFormMessagesInInboxTO_1 = new Api_FormMessageGetFormMessagesInInboxTO();
                getFormMessagesInInbox.Api_FormMessageGetFormMessagesInInboxTO_1.sessionId = m_sessionId;
                getFormMessagesInInbox.Api_FormMessageGetFormMessagesInInboxTO_1.fromDate = DATE_1;
                getFormMessagesInInbox.Api_FormMessageGetFormMessagesInInboxTO_1.toDate = DATE_2;                

                formMessagesInInboxRes = formMessageServiceBinding.getFormMessagesInInbox(getFormMessagesInInbox);
                formMessagesInInboxEnu = formMessagesInInboxRes.result.GetEnumerator();
                formMessagesInInboxEnu.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getFormMessagesInInbox"); }
        }

        public bool isNextFormMessageInInbox()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return formMessagesInInboxEnu.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextFormMessageInInbox");}
        }

        public string getNextFormMessageInInbox()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                Api_FormMessageTO message = (Api_FormMessageTO)formMessagesInInboxEnu.Current;
                return formMessageToXML(message);
            }
            catch (Exception e) { checkLastError(e, "getNextFormMessageInInbox"); }
            return null;
        }
#endregion
#region DTMService API

        getAlarmsResponse alarmsResponse;
        System.Collections.IEnumerator alarmsEnu;

        /// <summary>
        /// Alarms are requested through the message binding, not the DTM binding; from and to go
        /// through the shared date wrappers.
        /// </summary>
        public bool getAlarms(DateTime from, DateTime to)
        {
            m_lastErrorMessage = string.Empty;
            alarmsResponse = null;
            alarmsEnu = null;       
            if (!isNewAlarm())
                return false;
            try
            {
                DATE_1.value = from;
                DATE_2.value = to;

                getAlarms getAlarms = new getAlarms();
                getAlarms.Api_AlarmGetAlarmsTO_1 = new Api_AlarmGetAlarmsTO();
                getAlarms.Api_AlarmGetAlarmsTO_1.sessionId = m_sessionId;
                getAlarms.Api_AlarmGetAlarmsTO_1.from = DATE_1;
                getAlarms.Api_AlarmGetAlarmsTO_1.to = DATE_2;

                alarmsResponse = messageBinding.getAlarms(getAlarms);
                alarmsEnu = alarmsResponse.result.GetEnumerator();
                alarmsEnu.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getAlarms"); }
        }

        public bool isNextAlarm()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return alarmsEnu.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextAlarm"); }
        }

        /// <summary>
        /// Twelve ';'-separated fields ending with the send-status change time and the timestamp in
        /// FormatDate form. Both times must be present or the call returns null; the other values
        /// are written as their ToString text.
        /// </summary>
        public string getNextAlarm()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                Api_AlarmTO dtoAlarm = (Api_AlarmTO)alarmsEnu.Current;                
                StringBuilder result = new StringBuilder();
                result.Append(dtoAlarm.alarmId);                
                result.Append(';');
                result.Append(dtoAlarm.alarmStatus);
                result.Append(';');
                result.Append(dtoAlarm.alarmType);
                result.Append(';');
                result.Append(dtoAlarm.driverLanguageCode);
                result.Append(';');
                result.Append(dtoAlarm.driverName);
                result.Append(';');
                result.Append(dtoAlarm.driverPhoneNumber);
                result.Append(';');
                result.Append(dtoAlarm.messageData);
                result.Append(';');
                result.Append(dtoAlarm.position);
                result.Append(';');
                result.Append(dtoAlarm.sender);
                result.Append(';');
                result.Append(dtoAlarm.sendStatus);
                result.Append(';');
                result.Append(FormatDate(dtoAlarm.sendStatusChangedTime.value.Value));
                result.Append(';');
                result.Append(FormatDate(dtoAlarm.timestamp.value.Value));           
                
                return result.ToString();
            }
            catch (Exception e) { checkLastError(e, "getNextAlarm"); }
            return null;
        }

        /// <summary>
        /// Sends the request and drops the response; true only says the call succeeded, and no
        /// cursor is kept for the result.
        /// </summary>
        public bool getDTMAlarmsForVehicle(long vehId, DateTime from, DateTime to)
        {            
            m_lastErrorMessage = string.Empty;

            try
            {
                VEHICLE_ID.id = vehId;
                DATE_1.value = from;
                DATE_2.value = to;

                getDTMAlarmsForVehicle getDTMAlarmsForVehicle = new getDTMAlarmsForVehicle();
                getDTMAlarmsForVehicle.Api_DTMGetDTMAlarmsForVehicleTO_1 = new Api_DTMGetDTMAlarmsForVehicleTO();
                getDTMAlarmsForVehicle.Api_DTMGetDTMAlarmsForVehicleTO_1.sessionId = m_sessionId;
                getDTMAlarmsForVehicle.Api_DTMGetDTMAlarmsForVehicleTO_1.vehicleId = VEHICLE_ID;
                getDTMAlarmsForVehicle.Api_DTMGetDTMAlarmsForVehicleTO_1.fromDate = DATE_1;
                getDTMAlarmsForVehicle.Api_DTMGetDTMAlarmsForVehicleTO_1.toDate = DATE_2;
                DTMServiceBinding.getDTMAlarmsForVehicle(getDTMAlarmsForVehicle);

                return true;
            }
            catch (Exception err)
            {
                checkLastError(err, "getDTMAlarmsForVehicle"); 
            }
            return false;
        }

        getNewDTMAlarmsResponse newDTMAlarmsResponse;
        System.Collections.IEnumerator newDTMAlarmsResponseEnu;
        /// <summary>
        /// Loads new DTM alarms and their cursor, cleared first, through the DTM binding.
        /// </summary>
        public bool getNewDTMAlarms()
        {
            m_lastErrorMessage = string.Empty;            
            newDTMAlarmsResponse     = null;
            newDTMAlarmsResponseEnu  = null;
            if (!isNewDTMAlarm())
                return false;
            try
            {
                getNewDTMAlarms getNewDTMAlarms = new getNewDTMAlarms();
                getNewDTMAlarms.Api_SessionId_1 = m_sessionId;
                newDTMAlarmsResponse = DTMServiceBinding.getNewDTMAlarms(getNewDTMAlarms);
                newDTMAlarmsResponseEnu = newDTMAlarmsResponse.result.GetEnumerator();
                newDTMAlarmsResponseEnu.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getNewDTMAlarms"); }
        }

        public bool isNextNewDTMAlarm()
        {            
            m_lastErrorMessage = string.Empty;
            try
            {
                return newDTMAlarmsResponseEnu.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextNewDTMAlarm"); }
        }

        /// <summary>
        /// Eight ';'-separated fields: activity type, driver id, alarm id, alarm type, estimated
        /// rule-break value, deleted flag, timestamp and vehicle id, each as the default text of
        /// its value. Any missing object among them throws and null is returned.
        /// </summary>
        public string getNextNewDTMAlarm()
        {            
            m_lastErrorMessage = string.Empty;
            try
            {
                Api_DTMAlarmTO dtoDTMAlarm = (Api_DTMAlarmTO)newDTMAlarmsResponseEnu.Current;
                StringBuilder result = new StringBuilder();
                result.Append(dtoDTMAlarm.driverActivityType);
                result.Append(';');
                result.Append(dtoDTMAlarm.driverId.id);
                result.Append(';');
                result.Append(dtoDTMAlarm.DTMAlarmId.value);
                result.Append(';');
                result.Append(dtoDTMAlarm.DTMAlarmType);
                result.Append(';');
                result.Append(dtoDTMAlarm.estimatedTimeOfRuleBreak.value);
                result.Append(';');
                result.Append(dtoDTMAlarm.isDeleted.value);
                result.Append(';');
                result.Append(dtoDTMAlarm.timestamp.value);
                result.Append(';');
                result.Append(dtoDTMAlarm.vehicleId.id);                
                return result.ToString();
            }
            catch (Exception e) {
                checkLastError(e, "getNextNewDTMAlarm"); 
            }
            return null; ;
        }

        getNewDriverReportDataResponse newDriverDataResp;
        System.Collections.IEnumerator newDriverDataEnu;
        /// <summary>
        /// Loads new driver report data through the report binding; its cursor is cleared first.
        /// </summary>
        public bool getNewDriverReportData()
        {            
            m_lastErrorMessage = string.Empty;
            newDriverDataResp = null;
            newDriverDataEnu = null;
            if (!isNewDriverReportData())
                return false;

            try
            {
                getNewDriverReportData getNewDriverReportData = new getNewDriverReportData();
                getNewDriverReportData.Api_SessionId_1 = m_sessionId;
                newDriverDataResp = reportServiceBinding.getNewDriverReportData(getNewDriverReportData);
                newDriverDataEnu = newDriverDataResp.result.GetEnumerator();
                newDriverDataEnu.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getNewDriverReportData"); }
        }

        public bool isNextNewDriverReportData()
        {
            m_lastErrorMessage = string.Empty;

            try
            {
                return newDriverDataEnu.MoveNext();
            }
            catch (Exception e ) { return checkLastError(e, "isNextNewDriverReportData"); }
        }

        /// <summary>
        /// Builds driverData XML with one dataEntry per entry holding vehicle id, activity, origin,
        /// start and end time. dataEntries must be non-null and every entry needs vehicleId,
        /// startTime and endTime objects, or the record returns null.
        /// </summary>
        public string getNextNewDriverReportData()
        {            
            m_lastErrorMessage = string.Empty;
            try
            {
                Api_DriverDataTO lastDriverData = (Api_DriverDataTO)newDriverDataEnu.Current;
                StringBuilder result = new StringBuilder();
                result.AppendLine("<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>");
                result.AppendLine("<driverData>");
                result.Append("  <driverId>");
                result.Append(lastDriverData.driverId.value);
                result.AppendLine("</driverId>");
                result.Append("  <firstName>");
                result.Append(lastDriverData.firstName);
                result.AppendLine("</firstName>");
                result.Append("  <lastName>");
                result.Append(lastDriverData.lastName);
                result.AppendLine("</lastName>");
                result.Append("  <dataEntries>");
                foreach (Api_DriverDataEntryTO dataEntry in lastDriverData.dataEntries)
                {
                    result.AppendLine("    <dataEntry>");
                    result.Append("      <vehicleId>");
                    result.Append(dataEntry.vehicleId.id);
                    result.AppendLine("</vehicleId>");
                    result.Append("      <driverActivityType>");
                    result.Append(dataEntry.driverActivityType);
                    result.AppendLine("</driverActivityType>");
                    result.Append("      <originType>");
                    result.Append(dataEntry.originType);
                    result.AppendLine("</originType>");
                    result.Append("      <startTime>");
                    result.Append(dataEntry.startTime.value);
                    result.AppendLine("</startTime>");
                    result.Append("      <endTime>");
                    result.Append(dataEntry.endTime.value);
                    result.AppendLine("</endTime>");
                    result.AppendLine("    </dataEntry>");
                }
                result.AppendLine("  </dataEntries>");
                result.Append("</driverData>");                
                return result.ToString();
            }
            catch (Exception e) { checkLastError(e, "getNextNewDriverReportData"); }
            return null;
        }
#endregion
#region POI
        /// <summary>
        /// Unlike the other XML builders there is no declaration line. Missing modify and delete
        /// times print as DateTime.MinValue and missing description, street and city as empty text;
        /// id, coordinates, create time and category must be present.
        /// </summary>
        private string poiToXml(Api_PoiTO poi)
        {
            StringBuilder retVal = new StringBuilder();
            retVal.AppendLine("<poi>");
            retVal.Append("  <poiId>");
            retVal.Append(poi.poiId.id.Value);
            retVal.AppendLine("</poiId>");
            retVal.Append("  <longitude>");
            retVal.Append(poi.longitude.value);
            retVal.AppendLine("</longitude>");
            retVal.Append("  <latitude>");
            retVal.Append(poi.latitude.value);
            retVal.AppendLine("</latitude>");
            retVal.Append("  <lastModifyTime>");
            retVal.Append((poi.lastModifyTime == null) ? DateTime.MinValue : poi.lastModifyTime.value);
            retVal.AppendLine("</lastModifyTime>");
            retVal.Append("  <createTime>");
            retVal.Append(poi.createTime.value);
            retVal.AppendLine("</createTime>");
            retVal.Append("  <deletedTime>");
            retVal.Append((poi.deletedTime == null) ? DateTime.MinValue : poi.deletedTime.value);
            retVal.AppendLine("</deletedTime>");
            retVal.Append("  <category>");
            retVal.Append(poi.category.value);
            retVal.AppendLine("</category>");
            retVal.Append("  <displayName>");
            retVal.Append(poi.displayName);
            retVal.AppendLine("</displayName>");
            retVal.Append("  <description>");
            retVal.Append(poi.description == null ? String.Empty : poi.description);
            retVal.AppendLine("</description>");
            retVal.Append("  <street>");
            retVal.Append(poi.street == null ? String.Empty : poi.street);
            retVal.AppendLine("</street>");
            retVal.Append("  <city>");
            retVal.Append(poi.city == null ? String.Empty : poi.city);
            retVal.AppendLine("</city>");
            retVal.Append("  <country>");
            retVal.Append(poi.country);
            retVal.AppendLine("</country>");
            retVal.Append("</poi>");
            return retVal.ToString();
        }

        /// <summary>
        /// Reads POI fields from the root's child elements; unknown names are ignored. It builds a
        /// create-request wrapper around the POI but returns only the POI itself, or null with the
        /// error set on bad XML or an unparsable id or coordinate.
        /// </summary>
        public Api_PoiTO xmlToPOI(String xml)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                XmlDocument docXml = new XmlDocument();
                docXml.LoadXml(xml);
                Api_PoiCreatePoiTO poi = new Api_PoiCreatePoiTO();
                poi.sessionId = m_sessionId;
                poi.poi = new Api_PoiTO();

                foreach (XmlNode node in docXml.DocumentElement.ChildNodes)
                {
                    if (node.Name == "poiId")
                    {
                        poi.poi.poiId = new Api_PoiId();
                        poi.poi.poiId.id = long.Parse(node.InnerText);
                    }
                    else if (node.Name == "longitude")
                    {
                        poi.poi.longitude = new Api_Double();
                        // The text gets ',' as decimal mark before double.Parse with the current
                        // culture, e.g. "52.25" becomes "52,25", which reads as 52.25 where ',' is
                        // the decimal separator.
                        poi.poi.longitude.value = double.Parse(node.InnerText.Replace('.', ','));
                    }
                    else if (node.Name == "latitude")
                    {
                        poi.poi.latitude = new Api_Double();
                        poi.poi.latitude.value = double.Parse(node.InnerText.Replace('.', ','));
                    }
                    else if (node.Name == "category")
                    {
                        poi.poi.category = new Api_Long();
                        try
                        {
                            poi.poi.category.value = long.Parse(node.InnerText);
                        }
                        catch (System.Exception) 
                        {
                            // A non-numeric category falls back to 1 instead of failing the whole
                            // POI.
                            poi.poi.category.value = 1;
                        }
                    }
                    else if (node.Name == "city")
                        poi.poi.city = node.InnerText;
                    else if (node.Name == "country")
                        poi.poi.country = node.InnerText;
                    else if (node.Name == "description")
                        poi.poi.description = node.InnerText;
                    else if (node.Name == "displayName")
                        poi.poi.displayName = node.InnerText;
                    else if (node.Name == "street")
                        poi.poi.street = node.InnerText;
                }
                return poi.poi;
            }
            catch (Exception e) { checkLastError(e, "xmlToPOI"); }
            return null;
        }

        /// <summary>
        /// Returns the id from the create response, or 0 when the XML could not be read or the call
        /// failed.
        /// </summary>
        public long createPoi(String xml)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                createPoi createPoi = new createPoi();
                createPoi.Api_PoiCreatePoiTO_1 = new Api_PoiCreatePoiTO();
                createPoi.Api_PoiCreatePoiTO_1.sessionId = m_sessionId;
                createPoi.Api_PoiCreatePoiTO_1.poi = xmlToPOI(xml);
                if (createPoi.Api_PoiCreatePoiTO_1.poi != null)
                {
                    // A response without an id value throws on .Value, which the catch turns into
                    // 0.
                    return poiServiceBinding.createPoi(createPoi).result.value.Value;                    
                }
            }
            catch (Exception err) { checkLastError(err, "createPoi"); }
            return 0;
        }

        public bool deletePoi(long poiId)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                deletePoi deletePoi = new deletePoi();
                deletePoi.Api_PoiDeletePoiTO_1 = new Api_PoiDeletePoiTO();
                deletePoi.Api_PoiDeletePoiTO_1.sessionId = m_sessionId;
                deletePoi.Api_PoiDeletePoiTO_1.poiId = new Api_PoiId();
                deletePoi.Api_PoiDeletePoiTO_1.poiId.id = poiId;
                poiServiceBinding.deletePoi(deletePoi);
                return true;
            }
            catch (Exception err) { return checkLastError(err, "deletePoi"); }
        }

        /// <summary>
        /// Uses the same XML format as createPoi; false when the XML cannot be read or the call
        /// fails.
        /// </summary>
        public bool modifyPOI(String xml)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                modifyPoi modifyPoi = new modifyPoi();
                modifyPoi.Api_PoiModifyPoiTO_1 = new Api_PoiModifyPoiTO();
                modifyPoi.Api_PoiModifyPoiTO_1.sessionId = m_sessionId;
                modifyPoi.Api_PoiModifyPoiTO_1.poi = xmlToPOI(xml);
                if (modifyPoi.Api_PoiModifyPoiTO_1.poi != null)
                {
                    poiServiceBinding.modifyPoi(modifyPoi);
                    return true;
                }
            }
            catch (Exception err) { checkLastError(err, "modifyPOI"); }
            return false;
        }

        /// <summary>
        /// Returns one POI as poiToXml text, or null on failure.
        /// </summary>
        public string getPOI(long id)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                getPoi getPoi = new getPoi();
                getPoi.Api_PoiGetPoiTO_1 = new Api_PoiGetPoiTO();
                getPoi.Api_PoiGetPoiTO_1.sessionId = m_sessionId;
                getPoi.Api_PoiGetPoiTO_1.poiId = new Api_PoiId();
                getPoi.Api_PoiGetPoiTO_1.poiId.id = id;
                return poiToXml(poiServiceBinding.getPoi(getPoi).result);
            }
            catch (Exception err) { checkLastError(err, "getPOI"); }
            return null;
        }

        getPoisResponse poiResult;
        System.Collections.IEnumerator poiEnum;
        /// <summary>
        /// Loads all POIs and a cursor, both cleared first; getNextPoi formats each with poiToXml.
        /// </summary>
        public bool getPois()
        {
            m_lastErrorMessage = string.Empty;
            poiResult = null;
            poiEnum = null;
            try
            {
                getPois getPois = new getPois();
                getPois.Api_SessionId_1 = m_sessionId;
                poiResult = poiServiceBinding.getPois(getPois);
                poiEnum = poiResult.result.GetEnumerator();
                poiEnum.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getPois"); }
        }

        public bool isNextPoi()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return poiEnum.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextPoi"); }
        }

        public string getNextPoi()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return poiToXml((Api_PoiTO)poiEnum.Current);
            }
            catch (Exception e) { checkLastError(e, "getNextPoi"); }
            return null;
        }
#endregion
#region Order API
        ////////ORDER API/////////////////////
        getModifiedOrderItemsResponse getModifiedOrderItemsRes;
        System.Collections.IEnumerator getModifiedOrderItemsEnu;
        string[] createdOrdersResponse;
        System.Collections.IEnumerator createdOrdersResponseEnu;
        getCompletedOrdersResponse getCompletedOrdersResult;
        System.Collections.IEnumerator getCompletedOrdersEnu;
        getCustomerOrderResponse getCustomerOrderResponse;
        System.Collections.IEnumerator getCustomerOrderEnu;
        getCustomerOrdersResponse getCustomerOrdersResult;
        System.Collections.IEnumerator getCustomerOrdersEnu;

        /// <summary>
        /// Returns only the order number, not XML, so getOrder and getMinimumOrder hand back just
        /// that string.
        /// </summary>
        private string OrderToXML(Api_OrderTO api_OrderTO)
        {
            return api_OrderTO.orderNumber;
        }

        /// <summary>
        /// Maps the root's child elements onto a new order; unknown names are skipped. There is no
        /// try here, so bad XML or a bad number throws to storeNewOrder, which logs it and returns
        /// false.
        /// </summary>
        private Api_OrderTO XMLToOrder(String xml)
        {
            Api_OrderTO ord = new Api_OrderTO();
            XmlDocument docXml = new XmlDocument();
            docXml.LoadXml(xml);
            foreach (XmlNode node in docXml.DocumentElement.ChildNodes)
            {
                if (node.Name == "orderNumber")
                    ord.orderNumber = node.InnerText;
                else if (node.Name == "orderCustomerRef")
                    ord.orderCustomerRef = node.InnerText;
                else if (node.Name == "customerDescription")
                    ord.customerDescription = node.InnerText;
                else if (node.Name == "assignedVehicleId")
                {
                    ord.assignedVehicleId = new Api_VehicleId();
                    ord.assignedVehicleId.id = long.Parse(node.InnerText);
                }
                else if (node.Name == "assignedUserId")
                {
                    ord.assignedUserId = new Api_UserId();
                    ord.assignedUserId.id = long.Parse(node.InnerText);
                }
                else if (node.Name == "customerId")
                {
                    ord.customerId = new Api_Long();
                    ord.customerId.value = long.Parse(node.InnerText);
                }
            }
            
            return ord;
        }
        
        /// <summary>
        /// Serialises an order item through nodeXml, so values are escaped and empty ones become
        /// self-closing tags. Besides building text it rewrites item.sendStatus with the newest
        /// status found in the list.
        /// </summary>
        private string orderItemToXml(Api_OrderItemTO item)
        {
            StringBuilder retVal = new StringBuilder();
            retVal.AppendLine("<?xml version=\"1.0\" encoding=\"WINDOWS-1250\"?>");
            retVal.AppendLine("<orderItem>");
            retVal.AppendLine("  " + nodeXml("activityType", item.activityType));
            retVal.AppendLine("  " + nodeXml("orderNumber", item.orderNumber));
            retVal.AppendLine("  " + nodeXml("orderItemNumber", item.orderItemNumber == null ? null : item.orderItemNumber.value));
            // poiId is written only when present, so the element may be missing entirely rather
            // than empty.
            if (item.poiId != null && item.poiId.id != null)
                retVal.AppendLine("  " + nodeXml("poiId", item.poiId.id.Value));
            retVal.AppendLine("  " + nodeXml("plannedFrom", item.plannedFrom == null ? null : item.plannedFrom.value));
            retVal.AppendLine("  " + nodeXml("plannedTo", item.plannedTo == null ? null : item.plannedTo.value));
            retVal.AppendLine("  " + nodeXml("completionTime", item.completionTime == null ? null : item.completionTime.value));
            retVal.AppendLine("  " + nodeXml("lastModifyTime", item.lastModifyTime == null ? null : item.lastModifyTime.value));
            retVal.AppendLine("  " + nodeXml("lastSendStatusTime", item.lastSendStatusTime == null ? null : item.lastSendStatusTime.value));
            retVal.AppendLine("  " + nodeXml("createTime", item.createTime == null ? null : item.createTime.value));            
            retVal.AppendLine("  " + nodeXml("deletedTime", item.deletedTime == null ? null : item.deletedTime.value));            
            retVal.AppendLine("  " + nodeXml("templateId", item.templateId == null ? null : item.templateId.value));                        
            retVal.AppendLine("  <orderFormFields>");
            // Each form field is one line, formFieldIndex then fieldData, the same shape
            // xmlToOrderItem reads back.
            foreach (var field in item.orderFormFields)
            {
                retVal.Append("    <field><formFieldIndex>");
                if (field.formFieldIndex != null)
                    if (field.formFieldIndex.value != null)                    
                        retVal.Append(field.formFieldIndex.value);
                retVal.Append("</formFieldIndex><fieldData>");
                if (field.fieldData != null)
                    retVal.Append(System.Security.SecurityElement.Escape(field.fieldData));
                retVal.AppendLine("</fieldData></field>");                                 
            }
            retVal.AppendLine("  </orderFormFields>");
                        
            Api_OrderStatusTO orderItemStatus = null;
            DateTime lastOrderItemTimestamp = DateTime.MinValue;

            retVal.AppendLine("  <orderItemStatusList>");
            if (item.orderItemStatusList != null)            
            foreach (Api_OrderStatusTO orderStatus in item.orderItemStatusList)
            {   
                // Picks the status with the latest timestamp. The comparison is strict, so of
                // equal times the first wins, and statuses without a timestamp are never picked;
                // e.g. timestamps 08:00, 09:30, 09:30 pick the second entry.
                if (orderStatus.timestamp != null)
                    if (lastOrderItemTimestamp < orderStatus.timestamp.value)
                    {
                        lastOrderItemTimestamp = orderStatus.timestamp.value.Value;
                        orderItemStatus        = orderStatus;
                    }
                
                retVal.Append("    <status>");
                retVal.AppendLine("      " + nodeXml("orderItemStatus", orderStatus.orderItemStatus));
                retVal.AppendLine("      " + nodeXml("timestamp", orderStatus.timestamp == null ? null : orderStatus.timestamp.value));
                // vehicleStatus and each of its parts are written only when present, so the set of
                // child elements varies from status to status.
                if (orderStatus.vehicleStatus != null)
                {
                    retVal.AppendLine("      <vehicleStatus>");
                    if (orderStatus.vehicleStatus.vehicleId != null)
                        retVal.AppendLine("        " + nodeXml("vehicleId", orderStatus.vehicleStatus.vehicleId.id));
                    if (orderStatus.vehicleStatus.position != null)
                    {
                        retVal.AppendLine("        <position>");
                        retVal.AppendLine("          " + nodeXml("longitude", orderStatus.vehicleStatus.position.longitude == null ? null : orderStatus.vehicleStatus.position.longitude.value));
                        retVal.AppendLine("          " + nodeXml("latitude", orderStatus.vehicleStatus.position.latitude == null ? null : orderStatus.vehicleStatus.position.latitude.value));
                        retVal.AppendLine("          " + nodeXml("altitude", orderStatus.vehicleStatus.position.altitude == null ? null : orderStatus.vehicleStatus.position.altitude.value));
                        retVal.AppendLine("          " + nodeXml("heading", orderStatus.vehicleStatus.position.heading == null ? null : orderStatus.vehicleStatus.position.heading.value));
                        retVal.AppendLine("          " + nodeXml("positionTime", orderStatus.vehicleStatus.position.positionTime == null ? null : orderStatus.vehicleStatus.position.positionTime.value));
                        retVal.AppendLine("          " + nodeXml("receivedTime", orderStatus.vehicleStatus.position.receivedTime == null ? null : orderStatus.vehicleStatus.position.receivedTime.value));
                        retVal.AppendLine("        </position>");
                    }
                    if (orderStatus.vehicleStatus.odometer != null)
                        retVal.AppendLine("        " + nodeXml("odometer", orderStatus.vehicleStatus.odometer.value));
                    if (orderStatus.vehicleStatus.accumulatedFuelConsumption != null)
                        retVal.AppendLine("        " + nodeXml("accumulatedFuelConsumption", orderStatus.vehicleStatus.accumulatedFuelConsumption.value));
                    if (orderStatus.vehicleStatus.cargoTemperature1 != null)
                        retVal.AppendLine("        " + nodeXml("cargoTemperature1", orderStatus.vehicleStatus.cargoTemperature1.value));
                    if (orderStatus.vehicleStatus.cargoTemperature2 != null)
                        retVal.AppendLine("        " + nodeXml("cargoTemperature2", orderStatus.vehicleStatus.cargoTemperature2.value));
                    if (orderStatus.vehicleStatus.cargoTemperature3 != null)
                        retVal.AppendLine("        " + nodeXml("cargoTemperature3", orderStatus.vehicleStatus.cargoTemperature3.value));
                    if (orderStatus.vehicleStatus.cargoTemperature4 != null)
                        retVal.AppendLine("        " + nodeXml("cargoTemperature4", orderStatus.vehicleStatus.cargoTemperature4.value));
                    if (orderStatus.vehicleStatus.cargoTemperature5 != null)
                        retVal.AppendLine("        " + nodeXml("cargoTemperature5", orderStatus.vehicleStatus.cargoTemperature5.value));
                    if (orderStatus.vehicleStatus.cargoTemperature6 != null)
                        retVal.AppendLine("        " + nodeXml("cargoTemperature6", orderStatus.vehicleStatus.cargoTemperature6.value));
                    if (orderStatus.vehicleStatus.cargoTemperature7 != null)
                        retVal.AppendLine("        " + nodeXml("cargoTemperature7", orderStatus.vehicleStatus.cargoTemperature7.value));
                    if (orderStatus.vehicleStatus.cargoTemperature8 != null)
                        retVal.AppendLine("        " + nodeXml("cargoTemperature8", orderStatus.vehicleStatus.cargoTemperature8.value));
                    if (orderStatus.vehicleStatus.currentDriverActivity != null)
                        retVal.AppendLine("        " + nodeXml("currentDriverActivity", orderStatus.vehicleStatus.currentDriverActivity));
                    if (orderStatus.vehicleStatus.driverId != null)
                        retVal.AppendLine("        " + nodeXml("driverId", orderStatus.vehicleStatus.driverId.id));
                    if (orderStatus.vehicleStatus.drivingTime != null)
                        retVal.AppendLine("        " + nodeXml("drivingTime", orderStatus.vehicleStatus.drivingTime.value));
                    if (orderStatus.vehicleStatus.frontAxleWeight != null)
                        retVal.AppendLine("        " + nodeXml("frontAxleWeight", orderStatus.vehicleStatus.frontAxleWeight.value));                    
                    if (orderStatus.vehicleStatus.momentaneousVehicleSpeed != null)
                        retVal.AppendLine("        " + nodeXml("momentaneousVehicleSpeed", orderStatus.vehicleStatus.momentaneousVehicleSpeed.value));
                    if (orderStatus.vehicleStatus.rearAxleWeight != null)
                        retVal.AppendLine("        " + nodeXml("rearAxleWeight", orderStatus.vehicleStatus.rearAxleWeight.value));
                    if (orderStatus.vehicleStatus.restingTime != null)
                        retVal.AppendLine("        " + nodeXml("restingTime", orderStatus.vehicleStatus.restingTime.value));
                    if (orderStatus.vehicleStatus.timestamp != null)
                        retVal.AppendLine("        " + nodeXml("timestamp", orderStatus.vehicleStatus.timestamp.value));
                    if (orderStatus.vehicleStatus.totalWeight != null)
                        retVal.AppendLine("        " + nodeXml("totalWeight", orderStatus.vehicleStatus.totalWeight.value));
                    if (orderStatus.vehicleStatus.trailerFrontAxleWeight != null)
                        retVal.AppendLine("        " + nodeXml("trailerFrontAxleWeight", orderStatus.vehicleStatus.trailerFrontAxleWeight.value));
                    if (orderStatus.vehicleStatus.trailerRearAxleWeight != null)
                        retVal.AppendLine("        " + nodeXml("trailerRearAxleWeight", orderStatus.vehicleStatus.trailerRearAxleWeight.value));
                    if (orderStatus.vehicleStatus.trailerTotalWeight != null)
                        retVal.AppendLine("        " + nodeXml("trailerTotalWeight", orderStatus.vehicleStatus.trailerTotalWeight.value));
                    if (orderStatus.vehicleStatus.triggerType != null)
                        retVal.AppendLine("        " + nodeXml("triggerType", orderStatus.vehicleStatus.triggerType));                    
                    if (orderStatus.vehicleStatus.waitingTime != null)
                        retVal.AppendLine("        " + nodeXml("waitingTime", orderStatus.vehicleStatus.waitingTime.value));
                    if (orderStatus.vehicleStatus.workingTime != null)
                        retVal.AppendLine("        " + nodeXml("workingTime", orderStatus.vehicleStatus.workingTime.value));
                    retVal.AppendLine("      </vehicleStatus>");
                }
                retVal.AppendLine("    </status>");
            }
            retVal.AppendLine("  </orderItemStatusList>");

            retVal.Append("  <sendStatus>");
            // When a timestamped status exists, its orderItemStatus overwrites item.sendStatus on
            // the passed object before writing; otherwise the item's own sendStatus is written.
            if (orderItemStatus != null)
                item.sendStatus = orderItemStatus.orderItemStatus;
            retVal.Append(item.sendStatus);
            retVal.AppendLine("</sendStatus>");
            retVal.AppendLine("</orderItem>");
            return retVal.ToString();
        }
        
        /// <summary>
        /// Builds an order item from the child elements of the given node; unknown names are
        /// ignored. plannedFrom, plannedTo, poiId and templateId must parse or the whole call
        /// fails, while completionTime and orderItemNumber have fallbacks.
        /// </summary>
        private Api_OrderItemTO xmlToOrderItem(XmlNode item)
        {
            Api_OrderItemTO ret = new Api_OrderItemTO();            
            foreach (XmlNode node in item.ChildNodes)
            {
                if (node.Name == "orderNumber")
                    ret.orderNumber = node.InnerText;
                else if (node.Name == "activityType")
                    ret.activityType = node.InnerText;                
                else if (node.Name == "plannedFrom")
                {
                    ret.plannedFrom = new Api_Date();
                    ret.plannedFrom.value = DateTime.Parse(node.InnerText);
                }
                else if (node.Name == "plannedTo")
                {
                    ret.plannedTo = new Api_Date();
                    ret.plannedTo.value = DateTime.Parse(node.InnerText);
                }
                else if (node.Name == "completionTime")
                {
                    ret.completionTime = new Api_Date();
                    try
                    {
                        ret.completionTime.value = DateTime.Parse(node.InnerText);
                    }
                    catch (System.Exception) 
                    {                        
                        // An unreadable completion time becomes the current local time instead of
                        // failing the item.
                        ret.completionTime.value = DateTime.Now;
                    }
                }
                else if (node.Name == "poiId")
                {
                    ret.poiId = new Api_PoiId();
                    ret.poiId.id = long.Parse(node.InnerText);
                }
                else if (node.Name == "sendStatus")
                    ret.sendStatus = node.InnerText;
                else if (node.Name == "orderItemNumber")
                {
                    ret.orderItemNumber = new Api_Long();
                    try
                    {
                        ret.orderItemNumber.value = long.Parse(node.InnerText);
                    }
                    catch (System.Exception)
                    {
                        // An unreadable item number becomes 0.
                        ret.orderItemNumber.value = 0;
                    }
                }
                else if (node.Name == "templateId")
                {
                    ret.templateId = new Api_Long();
                    ret.templateId.value = long.Parse(node.InnerText);
                }
                else if (node.Name == "orderFormFields")
                {
                    // The array is sized from the child count, and each child must contain
                    // fieldData and formFieldIndex elements, or the indexer returns null and the
                    // call fails. E.g.
                    // <field><formFieldIndex>2</formFieldIndex><fieldData>abc</fieldData></field>
                    // gives one entry with index 2 and text abc.
                    ret.orderFormFields = new Api_OrderFormFieldTO[node.ChildNodes.Count];
                    int idx = 0;
                    foreach (XmlNode field in node.ChildNodes)
                    {
                        ret.orderFormFields[idx] = new Api_OrderFormFieldTO();
                        ret.orderFormFields[idx].fieldData = field["fieldData"].InnerText;
                        ret.orderFormFields[idx].formFieldIndex = new Api_Long();
                        ret.orderFormFields[idx].formFieldIndex.value = long.Parse(field["formFieldIndex"].InnerText);
                        idx++;
                    }
                }
            }
            return ret;
        }


        /// <summary>
        /// The order XML is mapped by XMLToOrder; any parse or service error returns false with the
        /// error set.
        /// </summary>
        public bool storeNewOrder(String xmlOrder)
        {
            
            m_lastErrorMessage = string.Empty;            
            try
            {
                storeNewOrder storeNewOrder = new storeNewOrder();
                storeNewOrder.Api_OrderStoreNewOrderTO_1 = new Api_OrderStoreNewOrderTO();
                storeNewOrder.Api_OrderStoreNewOrderTO_1.sessionId = m_sessionId;
                storeNewOrder.Api_OrderStoreNewOrderTO_1.apiOrder = XMLToOrder(xmlOrder);
                orderServiceBinding.storeNewOrder(storeNewOrder);
                return true;
            }
            catch (Exception err) { return checkLastError(err, "storeNewOrder");}            
        }

        /// <summary>
        /// order names the order to extend; xml holds one order item whose root element is passed
        /// to xmlToOrderItem.
        /// </summary>
        public bool addOrderItem(String order, String xml)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xml);

                addOrderItem addOrderItem = new addOrderItem();
                addOrderItem.Api_OrderAddOrderItemTO_1 = new Api_OrderAddOrderItemTO();
                addOrderItem.Api_OrderAddOrderItemTO_1.sessionId = m_sessionId;
                addOrderItem.Api_OrderAddOrderItemTO_1.orderNumber = order;
                addOrderItem.Api_OrderAddOrderItemTO_1.apiOrderItem = xmlToOrderItem(xmlDoc.DocumentElement);
                orderServiceBinding.addOrderItem(addOrderItem);
                return true;
            }
            catch (Exception e)
            {
                checkLastError(e, "addOrderItem");
            }
            return false;
        }

        public bool assignOrderToVehicle(long vehicleId, String orderNumber)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                VEHICLE_ID.id = vehicleId;
                assignOrderToVehicle assignOrderToVehicle = new assignOrderToVehicle();
                assignOrderToVehicle.Api_OrderAssignOrderToVehicleTO_1 = new Api_OrderAssignOrderToVehicleTO();
                assignOrderToVehicle.Api_OrderAssignOrderToVehicleTO_1.sessionId = m_sessionId;
                assignOrderToVehicle.Api_OrderAssignOrderToVehicleTO_1.vehicleId = VEHICLE_ID;
                assignOrderToVehicle.Api_OrderAssignOrderToVehicleTO_1.orderNumber = orderNumber;
                orderServiceBinding.assignOrderToVehicle(assignOrderToVehicle);                
                return true;
            }
            catch (Exception err) { return checkLastError(err, "assignOrderToVehicle"); }
        }

        /// <summary>
        /// itemIndex travels in the shared LONG wrapper as orderItemIndex.
        /// </summary>
        public bool sendOrderItemToVehicle(String orderNumber, long itemIndex)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                LONG.value = itemIndex;
                sendOrderItemToVehicle sendOrderItemToVehicle = new sendOrderItemToVehicle();
                sendOrderItemToVehicle.Api_OrderSendOrderItemToVehicleTO_1 = new Api_OrderSendOrderItemToVehicleTO();
                sendOrderItemToVehicle.Api_OrderSendOrderItemToVehicleTO_1.sessionId = m_sessionId;
                sendOrderItemToVehicle.Api_OrderSendOrderItemToVehicleTO_1.orderNumber = orderNumber;
                sendOrderItemToVehicle.Api_OrderSendOrderItemToVehicleTO_1.orderItemIndex = LONG;
                orderServiceBinding.sendOrderItemToVehicle(sendOrderItemToVehicle);
                return true;
            }
            catch (Exception err) { return checkLastError(err, "sendOrderItemToVehicle"); }
        }

        public bool assignOrderToUser(long userID, String orderNumber)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                assignOrderToUser assignOrderToUser = new assignOrderToUser();
                assignOrderToUser.Api_OrderAssignOrderToUserTO_1 = new Api_OrderAssignOrderToUserTO();
                assignOrderToUser.Api_OrderAssignOrderToUserTO_1.sessionId = m_sessionId;
                assignOrderToUser.Api_OrderAssignOrderToUserTO_1.orderNumber = orderNumber;
                assignOrderToUser.Api_OrderAssignOrderToUserTO_1.userId = new Api_UserId();
                assignOrderToUser.Api_OrderAssignOrderToUserTO_1.userId.id = userID;
                orderServiceBinding.assignOrderToUser(assignOrderToUser);                
                return true;
            }
            catch (Exception err) { return checkLastError(err, "assignOrderToUser"); }
        }
                
        public bool sendOrderToVehicle(String orderNumber)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                sendOrderToVehicle sendOrderToVehicle = new sendOrderToVehicle();
                sendOrderToVehicle.Api_OrderSendOrderToVehicleTO_1 = new Api_OrderSendOrderToVehicleTO();
                sendOrderToVehicle.Api_OrderSendOrderToVehicleTO_1.sessionId = m_sessionId;
                sendOrderToVehicle.Api_OrderSendOrderToVehicleTO_1.orderNumber = orderNumber;
                orderServiceBinding.sendOrderToVehicle(sendOrderToVehicle);
                return true;
            }
            catch (Exception err) { return checkLastError(err, "sendOrderToVehicle"); }
        }

        public bool deleteOrderItem(String orderNumber, long itemIndex)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                LONG.value = itemIndex;
                deleteOrderItem deleteOrderItem = new deleteOrderItem();
                deleteOrderItem.Api_OrderDeleteOrderItemTO_1 = new Api_OrderDeleteOrderItemTO();
                deleteOrderItem.Api_OrderDeleteOrderItemTO_1.sessionId = m_sessionId;
                deleteOrderItem.Api_OrderDeleteOrderItemTO_1.orderNumber = orderNumber;
                deleteOrderItem.Api_OrderDeleteOrderItemTO_1.orderItemIndex = LONG;
                orderServiceBinding.deleteOrderItem(deleteOrderItem);                
                return true;
            }
            catch (Exception err) { return checkLastError(err, "deleteOrderItem"); }
        }

        public bool deleteCompletedOrder(String orderNumber)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                deleteCompletedOrder deleteCompletedOrder = new deleteCompletedOrder();
                deleteCompletedOrder.Api_OrderDeleteCompletedOrderTO_1 = new Api_OrderDeleteCompletedOrderTO();
                deleteCompletedOrder.Api_OrderDeleteCompletedOrderTO_1.sessionId = m_sessionId;
                deleteCompletedOrder.Api_OrderDeleteCompletedOrderTO_1.orderNumber = orderNumber;
                orderServiceBinding.deleteCompletedOrder(deleteCompletedOrder);
                return true;
            }
            catch (Exception err) { return checkLastError(err, "deleteCompletedOrder"); }
        }

        public bool markOrderAsRead(String orderNumber)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                markOrderAsRead markOrderAsRead = new markOrderAsRead();
                markOrderAsRead.Api_OrderMarkOrderAsReadTO_1 = new Api_OrderMarkOrderAsReadTO();
                markOrderAsRead.Api_OrderMarkOrderAsReadTO_1.sessionId = m_sessionId;
                markOrderAsRead.Api_OrderMarkOrderAsReadTO_1.orderNumber = orderNumber;
                orderServiceBinding.markOrderAsRead(markOrderAsRead);
                return true;
            }
            catch (Exception err) { return checkLastError(err, "markOrderAsRead"); }
        }

        public bool markOrderAsCompleted(String orderNumber)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                markOrderAsCompleted markOrderAsCompleted = new markOrderAsCompleted();
                markOrderAsCompleted.Api_OrderMarkOrderAsCompletedTO_1 = new Api_OrderMarkOrderAsCompletedTO();
                markOrderAsCompleted.Api_OrderMarkOrderAsCompletedTO_1.sessionId = m_sessionId;
                markOrderAsCompleted.Api_OrderMarkOrderAsCompletedTO_1.orderNumber = orderNumber;
                orderServiceBinding.markOrderAsCompleted(markOrderAsCompleted);
                return true;
            }
            catch (Exception err) { return checkLastError(err, "markOrderAsCompleted"); }
        }

        public String getOrder(String orderNumber)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                getOrder getOrder = new getOrder();
                getOrder.Api_OrderGetOrderTO_1 = new Api_OrderGetOrderTO();
                getOrder.Api_OrderGetOrderTO_1.sessionId = m_sessionId;
                getOrder.Api_OrderGetOrderTO_1.orderNumber = orderNumber;
                getOrderResponse result = orderServiceBinding.getOrder(getOrder);
                return OrderToXML(result.result);
            }
            catch (Exception err) { checkLastError(err, "getOrder"); }
            return null;
        }

        public String getMinimumOrder(String orderNumber)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                getMinimumOrder getMinimumOrder = new getMinimumOrder();
                getMinimumOrder.Api_OrderGetMinimumOrderTO_1 = new Api_OrderGetMinimumOrderTO();
                getMinimumOrder.Api_OrderGetMinimumOrderTO_1.sessionId = m_sessionId;
                getMinimumOrder.Api_OrderGetMinimumOrderTO_1.orderNumber = orderNumber;
                getMinimumOrderResponse result = orderServiceBinding.getMinimumOrder(getMinimumOrder);
                return OrderToXML(result.result);
            }
            catch (Exception err) { checkLastError(err, "getMinimumOrder"); }
            return null;
        }

        /// <summary>
        /// Returns the distance value from the service; -1 marks failure, so it cannot be confused
        /// with a distance of 0.
        /// </summary>
        public long getCoveredDistanceFormStatus(String orderNumber, long itemIndex, string status)
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                LONG.value = itemIndex;
                getCoveredDistanceFromStatus getCoveredDistanceFromStatus = new getCoveredDistanceFromStatus();
                getCoveredDistanceFromStatus.Api_OrderGetCoveredDistanceFromStatusTO_1 = new Api_OrderGetCoveredDistanceFromStatusTO();
                getCoveredDistanceFromStatus.Api_OrderGetCoveredDistanceFromStatusTO_1.sessionId = m_sessionId;
                getCoveredDistanceFromStatus.Api_OrderGetCoveredDistanceFromStatusTO_1.orderNumber = orderNumber;
                getCoveredDistanceFromStatus.Api_OrderGetCoveredDistanceFromStatusTO_1.orderItemIndex = LONG;
                getCoveredDistanceFromStatus.Api_OrderGetCoveredDistanceFromStatusTO_1.status = status;
                getCoveredDistanceFromStatusResponse result = orderServiceBinding.getCoveredDistanceFromStatus(getCoveredDistanceFromStatus);
                return result.result.value.Value;
            }
            catch (Exception err) { checkLastError(err, "getCoveredDistanceFormStatus"); }
            return -1;//POTENCJALNY ERROR
        }

        /// <summary>
        /// errContext is moved forward before each step, so the logged error names the step that
        /// failed, e.g. a service fault is logged as "getModifiedOrderItem[getModifiedOrderItems]".
        /// </summary>
        public bool getModifiedOrderItem()
        {
            m_lastErrorMessage = string.Empty;
            errContext = string.Empty;
            getModifiedOrderItemsRes = null;
            getModifiedOrderItemsEnu = null;

            if (!isModifiedOrderItem())
                return false;

            try
            {
                errContext = "[new]";
                getModifiedOrderItems getModifiedOrderItems = new getModifiedOrderItems();
                
                errContext = "[Api_SessionId]";
                getModifiedOrderItems.Api_SessionId_1 = m_sessionId;
                
                errContext = "[getModifiedOrderItems]";
                getModifiedOrderItemsRes = orderServiceBinding.getModifiedOrderItems(getModifiedOrderItems);
                
                errContext = "[GetEnumerator]";
                getModifiedOrderItemsEnu = getModifiedOrderItemsRes.result.GetEnumerator();

                getModifiedOrderItemsEnu.Reset();
                return true;
            }
            catch (Exception e)
            {
                return checkLastError(e, "getModifiedOrderItem" + errContext);
            }
        }

        public bool isNextModifiedOrderItem()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return getModifiedOrderItemsEnu.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextModifiedOrderItem");}
        }

        /// <summary>
        /// Serialises the item with XmlSerializer before formatting; that copy is used only for the
        /// log written on failure. resultXML is assigned only on success, so on failure the log
        /// holds just the serialised item, and the error context names the last element
        /// orderItemToXml started.
        /// </summary>
        public string getNextModifiedOrderItem()
        {
            m_lastErrorMessage = string.Empty;
            errContext = string.Empty;
            string resultXML   = string.Empty;
            string serialized_ret0 = string.Empty;
            try
            {                
                serialized_ret0 = SerializeObject(typeof(Api_OrderItemTO), getModifiedOrderItemsEnu.Current);
                resultXML         = orderItemToXml((Api_OrderItemTO)getModifiedOrderItemsEnu.Current);
                return resultXML;
            }
            catch (Exception e)
            {                
                writer_TextToFile(serialized_ret0 + (resultXML));
                checkLastError(e, "getNextModifiedOrderItem" + "(" + errContext + ")");                                
            }
            return null;
        }
               
        /// <summary>
        /// The service returns the order numbers as a plain string array, so getNextCreatedOrder
        /// hands back each entry unchanged.
        /// </summary>
        public bool getCreatedOrders()
        {
            m_lastErrorMessage = string.Empty;
            createdOrdersResponse = null;   
            createdOrdersResponseEnu = null;
            
            try
            {
                getCreatedOrders getCreatedOrders = new getCreatedOrders();
                getCreatedOrders.Api_SessionId_1 = m_sessionId;
                createdOrdersResponse = orderServiceBinding.getCreatedOrders(getCreatedOrders);
                createdOrdersResponseEnu = createdOrdersResponse.GetEnumerator();
                createdOrdersResponseEnu.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getCreatedOrders");}
        }

        public bool isNextCreatedOrder()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return createdOrdersResponseEnu.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextCreatedOrder");}
        }

        public string getNextCreatedOrder()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return ((String)createdOrdersResponseEnu.Current);
            }
            catch (Exception e) { checkLastError(e, "getNextCreatedOrder");}
            return null;
        }

        /// <summary>
        /// read is sent as the request's read flag along with the date range; the cursor yields
        /// order numbers only.
        /// </summary>
        public bool getCompletedOrders(DateTime from, DateTime to, bool read)
        {
            m_lastErrorMessage = string.Empty;
            getCompletedOrdersResult = null;
            getCompletedOrdersEnu = null;
            try
            {
                DATE_1.value = from;
                DATE_2.value = to;

                getCompletedOrders getCompletedOrders = new getCompletedOrders();
                getCompletedOrders.Api_OrderGetCompletedOrdersTO_1 = new Api_OrderGetCompletedOrdersTO();
                getCompletedOrders.Api_OrderGetCompletedOrdersTO_1.sessionId = m_sessionId;
                getCompletedOrders.Api_OrderGetCompletedOrdersTO_1.fromDate = DATE_1;
                getCompletedOrders.Api_OrderGetCompletedOrdersTO_1.toDate = DATE_2;
                getCompletedOrders.Api_OrderGetCompletedOrdersTO_1.read = new Api_Boolean();
                getCompletedOrders.Api_OrderGetCompletedOrdersTO_1.read.value = read;
                getCompletedOrdersResult = orderServiceBinding.getCompletedOrders(getCompletedOrders);
                getCompletedOrdersEnu = getCompletedOrdersResult.result.GetEnumerator();
                getCompletedOrdersEnu.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getCompletedOrders");}
        }

        public bool isNextCompletedOrder()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return getCompletedOrdersEnu.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextCompletedOrder");}
        }

        public string getNextCompletedOrder()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return ((Api_OrderTO)getCompletedOrdersEnu.Current).orderNumber;                
            }
            catch (Exception e) { checkLastError(e, "getNextCompletedOrder");}
            return null;
        }

        /// <summary>
        /// orderNumber is sent as the request's orderCustomerRef together with customerId;
        /// getNextCustomerOrder yields order numbers.
        /// </summary>
        public bool getCustomerOrder(String orderNumber, long customerId)
        {
            m_lastErrorMessage = string.Empty;
            getCustomerOrderResponse = null;
            getCustomerOrderEnu = null;
            try
            {
                getCustomerOrder getCustomerOrder = new getCustomerOrder();
                getCustomerOrder.Api_OrderGetCustomerOrderTO_1 = new Api_OrderGetCustomerOrderTO();
                getCustomerOrder.Api_OrderGetCustomerOrderTO_1.sessionId = m_sessionId;
                getCustomerOrder.Api_OrderGetCustomerOrderTO_1.orderCustomerRef = orderNumber;
                getCustomerOrder.Api_OrderGetCustomerOrderTO_1.customerId = new Api_TransportCustomerId();
                getCustomerOrder.Api_OrderGetCustomerOrderTO_1.customerId.id = customerId;
                getCustomerOrderResponse = orderServiceBinding.getCustomerOrder(getCustomerOrder);
                getCustomerOrderEnu = getCustomerOrderResponse.result.GetEnumerator();
                getCustomerOrderEnu.Reset();
                
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getCustomerOrder");}
        }

        public bool isNextCustomerOrder()
        {

            m_lastErrorMessage = string.Empty;
            try
            {
                return getCustomerOrderEnu.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextCustomerOrder");}
        }

        public string getNextCustomerOrder()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return ((Api_OrderTO)getCustomerOrderEnu.Current).orderNumber;
            }
            catch (Exception e) { checkLastError(e, "getNextCustomerOrder");}
            return null;
        }

        /// <summary>
        /// Lists a customer's orders within the date range; the cursor yields order numbers only.
        /// </summary>
        public bool getCustomerOrders(DateTime from, DateTime to, long customerID)
        {
            m_lastErrorMessage = string.Empty;
            getCustomerOrdersResult = null;
            getCustomerOrdersEnu = null;
            try
            {
                DATE_1.value = from;
                DATE_2.value = to;

                getCustomerOrders getCustomerOrders = new getCustomerOrders();
                getCustomerOrders.Api_OrderGetCustomerOrdersTO_1 = new Api_OrderGetCustomerOrdersTO();
                getCustomerOrders.Api_OrderGetCustomerOrdersTO_1.sessionId = m_sessionId;
                getCustomerOrders.Api_OrderGetCustomerOrdersTO_1.fromDate = DATE_1;
                getCustomerOrders.Api_OrderGetCustomerOrdersTO_1.toDate = DATE_2;
                getCustomerOrders.Api_OrderGetCustomerOrdersTO_1.customerId = new Api_TransportCustomerId();
                getCustomerOrders.Api_OrderGetCustomerOrdersTO_1.customerId.id = customerID;
                getCustomerOrdersResult = orderServiceBinding.getCustomerOrders(getCustomerOrders);
                getCustomerOrdersEnu = getCustomerOrdersResult.result.GetEnumerator();
                getCustomerOrdersEnu.Reset();
                return true;
            }
            catch (Exception err) { return checkLastError(err, "getCustomerOrders");}
        }

        public bool isNextCustomerOrders()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return getCustomerOrdersEnu.MoveNext();
            }
            catch (Exception e) { return checkLastError(e, "isNextCustomerOrders");}
        }

        public string getNextCustomerOrders()
        {
            m_lastErrorMessage = string.Empty;
            try
            {
                return ((Api_OrderTO)getCustomerOrdersEnu.Current).orderNumber;
            }
            catch (Exception e) { checkLastError(e, "getNextCustomerOrders"); }
            return null;
        }
#endregion

        /// <summary>
        /// Sends 100 create requests reusing one request object, setting category, display name and
        /// description from 0 to 99 on each pass. The 500 ms pause follows each successful request,
        /// so a fully successful run takes at least 50 seconds; a failed request is logged and the
        /// loop continues.
        /// </summary>
        public void poiTest()
        {
            m_lastErrorMessage = string.Empty;
            if (poiServiceBinding == null)
                poiServiceBinding = new PoiServiceBinding();
            Api_PoiTO poi = new Api_PoiTO();
            createPoi createPoi = new createPoi();
            createPoi.Api_PoiCreatePoiTO_1 = new Api_PoiCreatePoiTO();
            createPoi.Api_PoiCreatePoiTO_1.sessionId = m_sessionId;
            createPoi.Api_PoiCreatePoiTO_1.poi = poi;
                        
            poi.latitude = new Api_Double();
            poi.latitude.value = 16.3;
            poi.longitude = new Api_Double();
            poi.longitude.value = 14.1;
            poi.poiId = new Api_PoiId();
            poi.poiId.id = 121;
            poi.category = new Api_Long();
            
            for (int i = 0; i < 100; i++)
            {
                poi.category.value = i;
                poi.displayName = String.Format("POI CAT{0}", i);
                poi.description = String.Format("POI CAT{0}", i);
                try
                {   
                    poiServiceBinding.createPoi(createPoi);
                    System.Threading.Thread.Sleep(500);
                }
                catch (Exception err)
                {                    
                    checkLastError(err, "poiTest");
                }

            }
        }
   
        }
#endregion
    }
