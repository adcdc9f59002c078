/*
 * A desktop test harness that drives a web-service client against every system listed in a
 * database. The constructor reads an ini file, connects the form's own Database, loads the system
 * list and initialises a Webservice. Each button handler then rereads the ini, opens a fresh
 * ServiceMetods with its own Database and walks the systems with SelectNextSystem. For each system
 * it builds a new Webservice whose OnRequest/OnResponse events feed the call-history, SOAP and
 * output panes, and it disconnects in a finally block. Vehicle and driver combo items are "id -
 * name - phone" strings, which the id properties and SelectedValueChanged handlers split back into
 * parts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using Spy;
using Jalbero;
using JalberoWebService = Jalbero.JalberoWebService;
using FenmeDor;

namespace PelreVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// These controls are created, laid out and wired to events by InitializeComponent in the
        /// designer half of this partial class.
        /// </summary>
        public Button btnReport;
        public ComboBox cbFunction;
        public DateTimePicker dtIfModifiedSince;
        public Label lblIfModifiedSince;
        public ComboBox cbReport;
        public CheckBox cbReportSrc;
        public RichTextBox rtbLog;
        public ComboBox cbOrder;
        public Button btnOrder;
        public TabControl tabControl1;
        public TabPage tpOutput;
        public TextBox tbOutput;
        public TabPage tpSOAP;
        public TextBox tbSOAP;
        public RichTextBox rtbCallHistory;
        public Button btnTEST;
        public Button btnSendOrders;
        public Button btnRunFunction;
        public System.Windows.Forms.TabControl tcEditPages;
        public System.Windows.Forms.TabPage tpVahicle;
        public System.Windows.Forms.CheckBox cbVehActive;
        private System.Windows.Forms.TextBox tbVehPhone;
        private System.Windows.Forms.TextBox tbVehName;
        public System.Windows.Forms.CheckBox cbVehActiveSpecified;
        public System.Windows.Forms.Label lblVehPhone;
        public System.Windows.Forms.Label lblVehName;
        public System.Windows.Forms.TabPage tpDriver;
        public System.Windows.Forms.Button btnAdd;
        public System.Windows.Forms.Label lblResponseStatus;
        public System.Windows.Forms.Label lblResponseStatus_cpt;
        public System.Windows.Forms.TextBox tbResponseFailCause;
        public System.Windows.Forms.Label lblLastId;
        public System.Windows.Forms.Label lblLastId_cpt;
        public System.Windows.Forms.CheckBox cbDrvActive;
        private System.Windows.Forms.TextBox tbDrvPhone;
        private System.Windows.Forms.TextBox tbDrvName;
        public System.Windows.Forms.CheckBox cbDrvActiveSpecified;
        public System.Windows.Forms.Label lblDrvPhone;
        public System.Windows.Forms.Label lblDrvName;
        private System.Windows.Forms.TabPage tpMessage;
        private System.Windows.Forms.TextBox tbMsgText;
        private System.Windows.Forms.TabPage tpAttribute;
        public System.Windows.Forms.CheckBox cbAttrActive;
        public System.Windows.Forms.CheckBox cbAttrActiveSpecified;
        public System.Windows.Forms.CheckBox cbAttrType;
        public System.Windows.Forms.CheckBox cbAttrTypeSpecified;
        private System.Windows.Forms.TextBox tbAttrLP;
        private System.Windows.Forms.TextBox tbAttrName;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbAttrID;
        public System.Windows.Forms.Label lblAttrID;
        public System.Windows.Forms.ComboBox cbVehicle;
        public System.Windows.Forms.Label lblFunction;
        public System.Windows.Forms.Label lblVehicle;
        public System.Windows.Forms.Label lblDriver;
        public System.Windows.Forms.ComboBox cbDriver;
        private System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.Button btnInitLists;
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.Label lblAttrInputType;
        public System.Windows.Forms.ComboBox cbAttrInputType;
        public System.Windows.Forms.CheckBox cbAttrReadOnly;
        public System.Windows.Forms.CheckBox cbAttrRequired;
        private System.Windows.Forms.TabPage tpDownload;
        public System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.TextBox tbDesFileName;
        private System.Windows.Forms.TextBox tbFtpUrl;
        public System.Windows.Forms.Label lblDesFileName;
        public System.Windows.Forms.Label lblFtpUrl;
        private System.Windows.Forms.TextBox tbDrvPassword;
        public System.Windows.Forms.Label lblDrvPassword;
        private System.Windows.Forms.TextBox tbDrvLogin;
        public System.Windows.Forms.Label lblDrvLogin;
        private System.DirectoryServices.DirectorySearcher directorySearcher1;
        public PropertyGrid propertyEditor;

        /// <summary>
        /// Date filter for the list calls: DateTime.MinValue when the picker's check box is
        /// cleared, otherwise the picked value.
        /// </summary>
        private DateTime if_modified_since {
            get { return (dtIfModifiedSince.Checked ? dtIfModifiedSince.Value : DateTime.MinValue); }
        }

        /// <summary>
        /// Parses the numeric id from the vehicle combo text, or returns null when the first part
        /// is not a long.
        /// </summary>
        private string vehicle_id {
            get {
                long _id = 0;
                // Empty text becomes "0". The appended " - " is removed again by
                // RemoveEmptyEntries, so "12 - Van - 555" gives ["12","Van","555"] and "" gives
                // ["0"]; the result is "12" or "0".
                string[] _tokens = ((String.IsNullOrEmpty(cbVehicle.Text) ? "0" : cbVehicle.Text) + " - ").Split(new[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
                return (_tokens != null && _tokens.Length > 0 && !String.IsNullOrEmpty(_tokens[0]) && long.TryParse(_tokens[0], out _id) ? _id.ToString() : null);
            }
        }
        
        /// <summary>
        /// Same parsing as vehicle_id, applied to the driver combo; used by Update on the Driver
        /// tab and by Message sends.
        /// </summary>
        private string driver_id {
            get {
                long _id = 0;
                string[] _tokens = ((String.IsNullOrEmpty(cbDriver.Text) ? "0" : cbDriver.Text) + " - ").Split(new[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
                return (_tokens != null && _tokens.Length > 0 && !String.IsNullOrEmpty(_tokens[0]) && long.TryParse(_tokens[0], out _id) ? _id.ToString() : null);
            }
        }
        
        /// <summary>
        /// Form-level connection opened in the constructor and used by InitSystemList and the FTP
        /// download; the button handlers open their own Database for the system loop.
        /// </summary>
        private Database db = new Database();
        /// <summary>
        /// Client initialised by InitSystemList; the button handlers build a new Webservice per
        /// system instead of using this one.
        /// </summary>
        private Webservice ws = new Webservice();

        public Form1()
        {
            InitializeComponent();

            // Set before ReadIni so the flag is in place for everything that runs after it.
            Ini.SaveTestData = false;
            string _file_name = (Service.path + "jalbero.settings.ini");
            // Each later step runs only if the previous one succeeded, and each failure is logged
            // with its own message and stops the chain.
            bool _success = Ini.ReadIni(_file_name);
            if (!_success)
                    WriteEntry("Brak pliku konfiguracyjnego " + Ini.IniFileName, System.Diagnostics.EventLogEntryType.Information);
            else {
                _success = db.Connect();
                if (!_success)
                    WriteEntry("Połączenie z bazą danych - " + db.errorText, System.Diagnostics.EventLogEntryType.Error);
                else {
                    // Needs the connection opened just above, because it reads the system list and
                    // login parameters from db.
                    _success = InitSystemList();
                    if (!_success)
                        WriteEntry(db.errorText, System.Diagnostics.EventLogEntryType.Error);
                    else {
                        // Initial selections are made only after a full successful start.
                        // Selecting item 0 of the vehicle and driver combos fires their
                        // SelectedValueChanged handlers, which clear the name and phone boxes
                        // because the id of "(nowy)" is 0.
                        cbFunction.SelectedIndex = 0;
                        cbFunction.Update();
                        cbVehicle.SelectedIndex = 0; cbVehicle.Update();
                        cbDriver.SelectedIndex = 0; cbDriver.Update();
                        cbAttrInputType.SelectedIndex = 0; cbAttrInputType.Update();

                        // Subscribed last, so a failed start leaves this client without pane
                        // updates.
                        ws.OnRequest += ServiceClientRequest;
                        ws.OnResponse += ServiceClientResponse;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns false for a null or empty system list; otherwise it points ws at the url, user
        /// and password in db.loginParams.
        /// </summary>
        private bool InitSystemList() {
            List<CustomLoginParams> _list = db.GetSystemList();
            if (_list == null || _list.Count <= 0)
                return false;
            LoginParams _params = db.loginParams;
            ws.Init(_params.url, _params.user, _params.pass);
            return true;
        }
        
        /// <summary>
        /// Adds one line to the call history for each outgoing request, holding the called method's
        /// name, or an empty string when MethodInfo is null.
        /// </summary>
        private void ServiceClientRequest(object sender, JalberoWebService.JalberoClientRequestEventArgs data) {
            if (data != null && data.Message != null)
            {
                // Starts a new line only if the history already has text that does not end in a
                // newline, so entries never run together.
                if (!String.IsNullOrEmpty(rtbCallHistory.Text) && !rtbCallHistory.Text.EndsWith(Environment.NewLine))
                    rtbCallHistory.AppendText(Environment.NewLine);
                Color _color = rtbCallHistory.ForeColor;
                string _text = null;
                if (data.Message.MethodInfo is object)
                        _text = data.Message.MethodInfo.Name;
                rtbCallHistory.AppendText(string.Format("{0}", _text), _color);
                rtbCallHistory.Update();
            }
        }

        /// <summary>
        /// Shows the raw response in the SOAP tab and copies status, failure cause and ExtInfo into
        /// the output-tab labels.
        /// </summary>
        private void ServiceClientResponse(object sender, HttpWebResponseSpyEventArgs data) {
            if (data != null && data.Response != null)
            {
                // CheckTextResponse is empty for empty or "<"-prefixed content, so only empty or
                // XML-looking content is passed on. Plain text such as "Error 500" gives null, and
                // the SOAP box is just cleared.
                string _message = (CheckTextResponse(data.Response.Content).IsNullOrEmpty() ? data.Response.Content : null);
                UpdateBrowserSOAP(_message);

                lblResponseStatus.Text = data.Status.ToString();
                tbResponseFailCause.Text = data.FailCause;
                lblLastId.Text = data.ExtInfo;

                tpOutput.Update();
            }
        }
        
        /// <summary>
        /// Relays log events from ServiceMetods into the form's log pane.
        /// </summary>
        private void OnWriteEntry(object sender, ServiceMetodsWriteEntryEventArgs data) {
            if (data != null)
                WriteEntry(data.messageText, data.entryType);
        }

        /// <summary>
        /// Appends a timestamped line "yyyy-MM-dd HH:mm:ss - (Type) text" to the log pane,
        /// colour-coded by entry type.
        /// </summary>
        private void WriteEntry(string text, System.Diagnostics.EventLogEntryType e)
        {
            if (!string.IsNullOrEmpty(rtbLog.Text) && !rtbLog.Text.EndsWith(Environment.NewLine))
                rtbLog.AppendText(Environment.NewLine);
            string _text = (System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " - (" + e.ToString() + ") " + text);
            Color _color = rtbLog.ForeColor;
            // Error and FailureAudit are red, Warning is blue, Information and SuccessAudit are
            // black; any other value keeps the box's ForeColor.
            if (e == System.Diagnostics.EventLogEntryType.Error || e == System.Diagnostics.EventLogEntryType.FailureAudit)
                _color = Color.Red;
            else if (e == System.Diagnostics.EventLogEntryType.Warning)
                _color = Color.Blue;
            else if (e == System.Diagnostics.EventLogEntryType.Information || e == System.Diagnostics.EventLogEntryType.SuccessAudit)
                _color = Color.Black;
            rtbLog.AppendText(_text, _color);
            rtbLog.Update();
        }
        
        /// <summary>
        /// Replaces the SOAP pane with the document element of the given XML. Null or empty text
        /// simply leaves the pane cleared.
        /// </summary>
        private void UpdateBrowserSOAP(string text)
        {
            // Cleared before parsing, so a parse failure leaves the pane empty instead of showing
            // the previous response.
            tbSOAP.Text = string.Empty;
            if (!string.IsNullOrEmpty(text))
                try
                {
                    XmlDocument data = new XmlDocument();
                    // A null resolver stops the parser from fetching external DTDs or entities
                    // referenced by the response.
                    data.XmlResolver = null;
                    data.InnerXml = text;
                    tbSOAP.Text = data.DocumentElement.OuterXml;
                }
                catch (Exception ex)
                {
                    WriteEntry(ex.Message, System.Diagnostics.EventLogEntryType.Error);
                }
                finally
                {
                    tbSOAP.Update();
                }
        }

        /// <summary>
        /// Shows text that does not start with "&lt;" as is. XML is re-emitted with a line break at
        /// every "&gt;&lt;" pair, so "&lt;a&gt;&lt;b/&gt;&lt;/a&gt;" becomes three lines:
        /// "&lt;a&gt;", "&lt;b/&gt;", "&lt;/a&gt;".
        /// </summary>
        private void UpdateBrowser(string text)
        {
            try
            {
                if (text.IsNullOrEmpty() || !text.StartsWith("<"))
                    tbOutput.Text = text;
                else {
                    XmlDocument _xml = new XmlDocument();
                    _xml.XmlResolver = null;
                    _xml.InnerXml = text;
                    tbOutput.Text = _xml.DocumentElement.OuterXml.Replace("><", ">" + Environment.NewLine + "<");
                }
            }
            catch (Exception ex)
            {
                WriteEntry(ex.Message, System.Diagnostics.EventLogEntryType.Error);
            }
            finally
            {
                tbOutput.Update();
            }
        }

        /// <summary>
        /// Returns empty for null, empty or "&lt;"-prefixed input, and otherwise the input with a
        /// leading newline; callers test only whether the result is empty.
        /// </summary>
        private string CheckTextResponse(string response)
        { return (string.IsNullOrEmpty(response) || response.StartsWith("<") ? string.Empty : Environment.NewLine + response); }

        /// <summary>
        /// Fills the driver name and phone boxes from the chosen item's text. For id 0 ("(nowy)")
        /// both are cleared; if the first part is not numeric, the boxes are left unchanged.
        /// </summary>
        private void cbDriver_SelectedValueChanged(object sender, EventArgs e) {
            long _id = -1;
            string[] _tokens = cbDriver.Text.Split(new[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
            if (_tokens != null && _tokens.Length > 0 && !String.IsNullOrEmpty(_tokens[0]) && long.TryParse(_tokens[0], out _id)) {
                // A missing part gives null; an item built without a phone splits into just two
                // parts, so the phone box is emptied.
                tbDrvName.Text = (_id > 0 && _tokens.Length > 1 ? _tokens[1] : null);
                tbDrvPhone.Text = (_id > 0 && _tokens.Length > 2 ? _tokens[2] : null);
            }
        }

        /// <summary>
        /// Vehicle counterpart of cbDriver_SelectedValueChanged, with the same id-0 and
        /// missing-part handling.
        /// </summary>
        private void cbVehicle_SelectedValueChanged(object sender, EventArgs e) {
            long _id = -1;
            string[] _tokens = cbVehicle.Text.Split(new[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
            if (_tokens != null && _tokens.Length > 0 && !String.IsNullOrEmpty(_tokens[0]) && long.TryParse(_tokens[0], out _id)) {
                tbVehName.Text = (_id > 0 && _tokens.Length > 1 ? _tokens[1] : null);
                tbVehPhone.Text = (_id > 0 && _tokens.Length > 2 ? _tokens[2] : null);
            }
        }

        private void btnReport_Click(object sender, EventArgs e) {
        }
        
        private void btnOrder_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Runs DoServiceWorkSequence once for each system in the database, rereading the ini and
        /// using a private connection that is closed in finally.
        /// </summary>
        private void btnTEST_Click(object sender, EventArgs e) {
            string _message = null;

            // Called without a path, unlike the constructor, so it reads whichever file Ini uses
            // by default.
            bool _success = Ini.ReadIni();
            if (!_success)
            {
                WriteEntry("Brak pliku konfiguracyjnego " + Ini.IniFileName, System.Diagnostics.EventLogEntryType.Information);
                _message = null;
            }
            else
            {
                ServiceMetods _smeth = new ServiceMetods();
                _smeth.OnWriteEntry += OnWriteEntry;

                _smeth.db = new Database();
                _success = _smeth.db.Connect();
                if (!_success)
                {
                    string _text = ("Połączenie z bazą danych - " + _smeth.db.errorText);
                    // _message is null at this point, so the connection error is always logged.
                    if (string.IsNullOrEmpty(_message) || _message != _text)
                        WriteEntry(_text, System.Diagnostics.EventLogEntryType.Error);
                    _message = _text;
                }
                else
                {
                    try
                    {
                        List<CustomLoginParams> _list = _smeth.db.GetSystemList();
                        // Only a null list stops here, so a non-null list always runs the loop
                        // body at least once, for the system current in db.loginParams.
                        _success = (_list is object);
                        if (!_success)
                        {
                            WriteEntry(_smeth.db.errorText, System.Diagnostics.EventLogEntryType.Error);
                        }
                        else do {
                            _smeth.sys = _smeth.db.loginParams;
                            // A new client for each system, bound to that system's credentials;
                            // its events still update this form's panes.
                            _smeth.webservice = new Jalbero.Webservice();
                            _smeth.webservice.OnRequest += ServiceClientRequest;
                            _smeth.webservice.OnResponse += ServiceClientResponse;
                            _smeth.webservice.Init(_smeth.sys.url, _smeth.sys.user, _smeth.sys.pass);
                            // Logs which system and customer the next pass works on, so log lines
                            // can be tied to a system.
                            WriteEntry(Extensions.FormatArgs("[timer_Elapsed] --- NextLoop(sys:{0} cust:{1}) ---", _smeth.sys.id, _smeth.sys.customer), System.Diagnostics.EventLogEntryType.Information);

                            // An exception here ends the loop for all remaining systems; the catch
                            // logs it and finally still disconnects.
                            _smeth.DoServiceWorkSequence();
                        } while (_smeth.db.SelectNextSystem());

                    }
                    catch (Exception ex)
                    {
                        WriteEntry(ex.Message, System.Diagnostics.EventLogEntryType.Error);
                    }
                    finally
                    {
                        _success = _smeth.db.Disconnect();
                        if (!_success)
                            WriteEntry("Rozłączenie z bazą danych - " + _smeth.db.errorText, System.Diagnostics.EventLogEntryType.Error);
                    }
                }

            }
        }

        /// <summary>
        /// Same per-system loop as btnTEST_Click, but each pass calls SendOrders instead of the
        /// full work sequence.
        /// </summary>
        private void btnSendOrders_Click(object sender, EventArgs e) {
            string _message = null;

            bool _success = Ini.ReadIni();
            if (!_success)
            {
                WriteEntry("Brak pliku konfiguracyjnego " + Ini.IniFileName, System.Diagnostics.EventLogEntryType.Information);
                _message = null;
            }
            else
            {
                ServiceMetods _smeth = new ServiceMetods();
                _smeth.OnWriteEntry += OnWriteEntry;

                _smeth.db = new Database();
                _success = _smeth.db.Connect();
                if (!_success)
                {
                    string _text = ("Połączenie z bazą danych - " + _smeth.db.errorText);
                    if (string.IsNullOrEmpty(_message) || _message != _text)
                        WriteEntry(_text, System.Diagnostics.EventLogEntryType.Error);
                    _message = _text;
                }
                else
                {
                    try
                    {
                        List<CustomLoginParams> _list = _smeth.db.GetSystemList();
                        _success = (_list is object);
                        if (!_success)
                        {
                            WriteEntry(_smeth.db.errorText, System.Diagnostics.EventLogEntryType.Error);
                        }
                        else do {
                            _smeth.sys = _smeth.db.loginParams;
                            _smeth.webservice = new Jalbero.Webservice();
                            _smeth.webservice.OnRequest += ServiceClientRequest;
                            _smeth.webservice.OnResponse += ServiceClientResponse;
                            _smeth.webservice.Init(_smeth.sys.url, _smeth.sys.user, _smeth.sys.pass);
                            WriteEntry(Extensions.FormatArgs("[timer_Elapsed] --- NextLoop(sys:{0} cust:{1}) ---", _smeth.sys.id, _smeth.sys.customer), System.Diagnostics.EventLogEntryType.Information);

                            _smeth.SendOrders();
                        } while (_smeth.db.SelectNextSystem());
                    }
                    catch (Exception ex)
                    {
                        WriteEntry(ex.Message, System.Diagnostics.EventLogEntryType.Error);
                    }
                    finally
                    {
                        _success = _smeth.db.Disconnect();
                        if (!_success)
                            WriteEntry("Rozłączenie z bazą danych - " + _smeth.db.errorText, System.Diagnostics.EventLogEntryType.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Shared handler for Execute, Download, Add and Update; the sender decides which action
        /// runs inside the per-system loop. With several systems, the output pane ends up showing
        /// the last non-empty result.
        /// </summary>
        private void btnFunction_Click(object sender, EventArgs e) {
            bool _success = Ini.ReadIni();
            if (!_success)
            {
                WriteEntry("Brak pliku konfiguracyjnego " + Ini.IniFileName, System.Diagnostics.EventLogEntryType.Information);
            }
            else
            {
                ServiceMetods _smeth = new ServiceMetods();
                _smeth.OnWriteEntry += OnWriteEntry;

                _smeth.db = new Database();
                _success = _smeth.db.Connect();
                if (!_success)
                {
                    WriteEntry("Połączenie z bazą danych - " + _smeth.db.errorText, System.Diagnostics.EventLogEntryType.Error);
                }
                else
                {
                    try
                    {
                        List<CustomLoginParams> _list = _smeth.db.GetSystemList();
                        _success = (_list is object);
                        if (!_success)
                        {
                            WriteEntry(_smeth.db.errorText, System.Diagnostics.EventLogEntryType.Error);
                        }
                        else do {
                            _smeth.sys = _smeth.db.loginParams;
                            _smeth.webservice = new Jalbero.Webservice();
                            _smeth.webservice.OnRequest += ServiceClientRequest;
                            _smeth.webservice.OnResponse += ServiceClientResponse;
                            _smeth.webservice.Init(_smeth.sys.url, _smeth.sys.user, _smeth.sys.pass);
                            WriteEntry(Extensions.FormatArgs("[timer_Elapsed] --- NextLoop(sys:{0} cust:{1}) ---", _smeth.sys.id, _smeth.sys.customer), System.Diagnostics.EventLogEntryType.Information);

                            string text = null;
                            // Execute maps cbFunction.SelectedIndex to one client call, matching
                            // the item order in the designer list; an index with no case leaves
                            // text null.
                            if (sender == btnRunFunction)
                            {
                                switch (cbFunction.SelectedIndex)
                                {
                                    case 0:
                                        text = _smeth.webservice.GetAtributeList();
                                        break;
                                    case 1:
                                        text = _smeth.webservice.GetVehicleList();
                                        // The current text is saved before the items are cleared,
                                        // so the same vehicle can be selected again after the list
                                        // is rebuilt.
                                        string _vehicle_text = cbVehicle.Text;
                                        cbVehicle.Items.Clear();
                                        // The "(nowy)" placeholder is always item 0, which both id
                                        // properties turn into id "0".
                                        cbVehicle.Items.Add(Extensions.FormatArgs("{0} - {1} - {2}", 0, "(nowy)", null));
                                        if (!String.IsNullOrEmpty(text))
                                        {
                                            XmlDocument _xml = new XmlDocument(); _xml.XmlResolver = null; _xml.InnerXml = text;
                                            // Only direct children of the root named "vehicle"
                                            // (any case) become items, in "id - name - phone"
                                            // form, matching what vehicle_id and
                                            // cbVehicle_SelectedValueChanged parse.
                                            foreach (XmlNode node in _xml.DocumentElement.ChildNodes)
                                                if (node.Name?.ToLower() == "vehicle")
                                                    cbVehicle.Items.Add(Extensions.FormatArgs("{0} - {1} - {2}", node.GetAttrValue("id", -1), node.GetAttrValue("name", -1), node.GetAttrValue("phone", -1)));
                                            // If the response is empty this block is skipped,
                                            // leaving only the placeholder and no restored
                                            // selection.
                                            if (_vehicle_text.IsNullOrEmpty())
                                                cbVehicle.SelectedIndex = 0;
                                            else
                                                cbVehicle.Text = _vehicle_text;
                                            cbVehicle.Update();
                                        }
                                        break;
                                    case 2:
                                        text = _smeth.webservice.GetDriverList();
                                        // Driver list rebuild, mirroring the vehicle case: it
                                        // keeps the text, re-adds the placeholder, adds "driver"
                                        // nodes and restores the selection.
                                        string _driver_text = cbDriver.Text;
                                        cbDriver.Items.Clear();
                                        cbDriver.Items.Add(Extensions.FormatArgs("{0} - {1} - {2}", 0, "(nowy)", null));
                                        if (!String.IsNullOrEmpty(text))
                                        {
                                            XmlDocument _xml = new XmlDocument(); _xml.XmlResolver = null; _xml.InnerXml = text;
                                            foreach (XmlNode node in _xml.DocumentElement.ChildNodes)
                                                if (node.Name?.ToLower() == "driver")
                                                    cbDriver.Items.Add(Extensions.FormatArgs("{0} - {1} - {2}", node.GetAttrValue("id", -1), node.GetAttrValue("name", -1), node.GetAttrValue("phone", -1)));
                                            if (_driver_text.IsNullOrEmpty())
                                                cbDriver.SelectedIndex = 0;
                                            else
                                                cbDriver.Text = _driver_text;
                                            cbDriver.Update();
                                        }
                                        break;
                                    case 3:
                                        // The message list fetches up to 500 entries; the other
                                        // dated lists fetch up to 50. All use if_modified_since,
                                        // which is MinValue when the picker is unchecked.
                                        text = _smeth.webservice.GetMessageList(if_modified_since, 500);
                                        break;
                                    case 4:
                                        text = _smeth.webservice.GetAttachmentList(if_modified_since, 50);
                                        break;
                                    case 5:
                                        text = _smeth.webservice.GetTaskHistoryList(if_modified_since, 50);
                                        break;
                                    case 6:
                                        // The task list needs the vehicle id from the combo; with
                                        // "(nowy)" selected it is "0".
                                        text = _smeth.webservice.GetTaskList(vehicle_id.ToLong(), if_modified_since, 50);
                                        break;
                                    case 7:
                                        text = _smeth.webservice.GetReportDefList(true);
                                        break;
                                    case 8:
                                        text = _smeth.webservice.GetReportDefList(false);
                                        break;
                                    case 9:
                                        text = _smeth.webservice.GetDailyServiceRepList(if_modified_since, 50);
                                        break;
                                    case 10:
                                        text = _smeth.webservice.GetEventsRepList(if_modified_since, 50);
                                        break;
                                    case 11:
                                        text = _smeth.webservice.GetTaskRepList(if_modified_since, 50);
                                        break;
                                }
                            }
                            else if (sender == btnDownload && !tbFtpUrl.Text.IsNullOrEmpty() && !tbDesFileName.Text.IsNullOrEmpty())
                            {
                                string _host = string.Empty, _user = string.Empty, _pass = string.Empty;
                                string _url = tbFtpUrl.Text;
                                int _index = _url.IndexOf("@");
                                if (!(_index >= 0))
                                    _host = _url;
                                else
                                {
                                    _host = _url.Substring(_index + 1);
                                    _url = _url.Remove(_index);
                                    if (_url.ToLower().StartsWith("ftp://"))
                                        _url = _url.Remove(0, 6);
                                    _index = _url.IndexOf(":");
                                    // A colon at position 0, or no colon at all, leaves user and
                                    // password empty.
                                    if (_index > 0)
                                    {
                                        _user = _url.Substring(0, _index);
                                        _pass = _url.Substring(_index + 1);
                                    }
                                }
                                // Uses the form's own db connection, not the per-system one, so it
                                // depends on the constructor having connected it.
                                text = db.FtpDownloadFile(_host, _user, _pass, tbDesFileName.Text, true);
                            }
                            else if ((sender == btnAdd || sender == btnUpdate))
                                switch (tcEditPages.SelectedIndex)
                                {
                                    case 0: // Vahicle
                                        // When the "Specified" box is clear, null is passed
                                        // instead of the Active state.
                                        bool? _active = null;
                                        if (cbVehActiveSpecified.Checked)
                                            _active = cbVehActive.Checked;
                                        // Add always sends id "0"; Update sends the id parsed from
                                        // the vehicle combo, which may be null if the text is not
                                        // numeric.
                                        string _veh_id = (sender == btnUpdate ? vehicle_id : "0");
                                        text = _smeth.webservice.SendVahicle(_veh_id, tbVehName.Text, tbVehPhone.Text, _active).ToString();
                                        break;
                                    case 1: // Driver
                                        bool? _drv_status = null;
                                        if (cbDrvActiveSpecified.Checked)
                                            _drv_status = cbDrvActive.Checked;
                                        string _veh_drv_id = (sender == btnUpdate ? driver_id : "0");
                                        text = _smeth.webservice.SendDriver(_veh_drv_id, tbDrvName.Text, tbDrvLogin.Text, tbDrvPassword.Text, tbDrvPhone.Text, _drv_status).ToString();
                                        break;
                                    case 2: // Message
                                        // Add and Update both send the message to the selected
                                        // vehicle and driver ids.
                                        text = _smeth.webservice.SendMessage(vehicle_id, tbMsgText.Text, driver_id).ToString();
                                        break;
                                    case 3: // Attribute
                                        bool? _att_status = null;
                                        bool? _att_type = null;
                                        int val = 0, _att_lp = 0;
                                        if (cbAttrActiveSpecified.Checked)
                                            _att_status = cbAttrActive.Checked;
                                        if (cbAttrTypeSpecified.Checked)
                                            _att_type = cbAttrType.Checked;
                                        // LP falls back to 0 when the box is empty or not an int.
                                        if (!String.IsNullOrEmpty(tbAttrLP.Text) && int.TryParse(tbAttrLP.Text, out val))
                                            _att_lp = val;
                                        AttributeInputType _input_type;
                                        // Update takes the attribute id straight from tbAttrID
                                        // without parsing it.
                                        string _att_id = (sender == btnUpdate ? tbAttrID.Text : "0");
                                        // Index 2 is Float and index 1 is Number; index 0 or no
                                        // selection (-1) gives Text, following the designer item
                                        // order text, number, float.
                                        if (cbAttrInputType.SelectedIndex == 2)
                                            _input_type = AttributeInputType.Float;
                                        else if (cbAttrInputType.SelectedIndex == 1)
                                            _input_type = AttributeInputType.Number;
                                        else
                                            _input_type = AttributeInputType.Text;
                                        text = _smeth.webservice.SendAttribute(_att_id, tbAttrName.Text, _input_type, cbAttrReadOnly.Checked, cbAttrRequired.Checked, _att_type, _att_status, _att_lp);
                                        break;
                                }
                            if (!String.IsNullOrEmpty(text))
                            {
                                UpdateBrowser(text);
                            }
                            
                        } while (_smeth.db.SelectNextSystem());
                    }
                    catch (Exception ex)
                    {
                        WriteEntry(ex.Message, System.Diagnostics.EventLogEntryType.Error);
                    }
                    finally
                    {
                        _success = _smeth.db.Disconnect();
                        if (!_success)
                            WriteEntry("Rozłączenie z bazą danych - " + _smeth.db.errorText, System.Diagnostics.EventLogEntryType.Error);
                    }
                }

            }
        }

        /// <summary>
        /// Runs Execute twice, first the driver list (index 2) and then the vehicle list (index 1),
        /// to fill both combos. cbFunction is left on index 1, and each call opens and closes its
        /// own connection.
        /// </summary>
        private void btnInitLists_Click(object sender, EventArgs e)
        {
            cbFunction.SelectedIndex = 2;
            cbFunction.Update();
            // btnRunFunction is passed as the sender so btnFunction_Click takes the Execute
            // branch.
            btnFunction_Click(btnRunFunction, null);
            
            cbFunction.SelectedIndex = 1;
            cbFunction.Update();
            btnFunction_Click(btnRunFunction, null);
        }

        private void Form1_Shown(Object sender, EventArgs e)
        {
            // The property grid on the Other tab is bound to the form itself and hidden as soon as
            // the form is shown.
            propertyEditor.SelectedObject = this;
            propertyEditor.Visible = false;
        }
    }
}
