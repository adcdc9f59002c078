/*
 * Provides a Windows Forms harness for calling a REST web service by hand and showing its replies.
 * The constructor loads settings, connects the database and hooks the web service client's request
 * events. Form1_Shown then fills the endpoint list and runs two GET calls to fill the client and
 * report lists. Each verb button reloads the login data, builds the request from the selected "NN
 * - template" endpoint or sends the raw URL typed in tbEndPointObject, then logs the call and
 * shows the reply. Replies appear in tbOutput, the call log in rtbLog and a colour-coded request
 * trail in rtbCallHistory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using System.Runtime.InteropServices;

using FenmeDor;
using Galvedex;

namespace DraleTra
{
  public partial class Form1 : Form
  {
    private System.ComponentModel.IContainer components = null;

    private const string urlSchema = "https://api.gbox.pl";

    public Button btnGET;
    public Button btnReportDef;
    public ComboBox cbEndPoint;
    public DateTimePicker dtIfModifiedSince;
    public Label lblIfModifiedSince;
    public ComboBox cbReport;
    public CheckBox cbReportSrc;
    public Label lblId1;
    public TextBox edId1;
    public TextBox edId2;
    public Label lblId2;
    public TextBox edId3;
    public Label lblId3;
    public TextBox edId4;
    public Label lblId4;
    public TextBox edId5;
    public Label lblId5;
    public ComboBox cbClientId;
    public Label lblClientId;
    public RichTextBox rtbLog;
    public ComboBox cbOrder;
    public Button btnOrder;
    public TabControl tabControl1;
    public TabPage tpOutput;
    public TextBox tbOutput;
    public TabPage tpInput;
    public TextBox tbInput;
    public RichTextBox rtbCallHistory;

    /// <summary>
    /// Shared by every handler: InitSystemList refreshes it, and client_id and the button log lines
    /// read db.loginParams from it.
    /// </summary>
    private Database db = new Database();
    /// <summary>
    /// Its RestClient raises OnBeforeRequest and OnInitPostData, which the constructor routes to
    /// this form; LastUrl on the same client is read after each call for logging.
    /// </summary>
    private Webservice webservice = new Webservice();
    public Button btnPUT;
    public Button btnPOST;
    public Button btnDELETE;
    public TextBox tbEndPointObject;
    public CheckBox cbUseEndPointObject;
    public Label lblId5_obj;
    public Label lblId4_obj;
    public Label lblId3_obj;
    public Label lblId2_obj;
    public Label lblId1_obj;

    /// <summary>
    /// Each setup step returns early on failure, so a missing ini file, database or system list
    /// leaves the RestClient events unhooked. In that case no call history is drawn and tbInput is
    /// never offered as request body.
    /// </summary>
    public Form1()
    {
      InitializeComponent();

      // Turns on saving raw reply XML; btnReport_Click and btnOrder_Click write their files under
      // SaveTestDataPath.
      Ini.SaveTestData = true;
      Ini.SaveTestDataPath = @"C:\Fenmedor\SFM_TEST\Services\Galvedex\TEST\";
      if (!Ini.ReadIni(Service.path + "galvedex.settings.ini"))
      {
        WriteEntry("Brak pliku konfiguracyjnego " + Ini.IniFileName, EventLogEntryType.Information);
        return;
      }

      if (!db.Connect(null))
      {
        WriteEntry("Połączenie z bazą danych - " + db.errorText, EventLogEntryType.Error);
        return;
      }

      if (!InitSystemList())
      {
        WriteEntry(db.errorText, EventLogEntryType.Error);
        return;
      }

      webservice.RestClient.OnBeforeRequest += RestClientBeforeRequest;
      webservice.RestClient.OnInitPostData += RestClientInitPostData;
    }

    /// <summary>
    /// Fails on a null or empty system list. Otherwise it takes the URL and credentials from
    /// db.loginParams rather than from the returned list, and re-initialises the shared webservice
    /// with them. Every verb button calls it first, so edited login data takes effect on the next
    /// click.
    /// </summary>
    private bool InitSystemList()
    {
      List<CustomLoginParams> list = db.GetSystemList();
      if ((list == null) || (list.Count <= 0)) return false;
      LoginParams sys = db.loginParams;
      webservice.Init(sys.url, sys.user, sys.pass);

      return true;
    }

    private void RestClientBeforeRequest(object sender, GalvedexRestClientRequestEventArgs data)
    {
      if (data != null)
      {
        // Starts the entry on a fresh line unless the box is empty or already ends with a newline,
        // so consecutive entries never run together.
        if (!string.IsNullOrEmpty(rtbCallHistory.Text) && !rtbCallHistory.Text.EndsWith(Environment.NewLine)) rtbCallHistory.AppendText(Environment.NewLine);

        Color cHttp = rtbCallHistory.ForeColor;
        if (data.Method == HttpVerb.DELETE.ToString())
        {
          cHttp = Color.Red;
        }
        else if (data.Method == HttpVerb.PUT.ToString())
        {
          cHttp = Color.Blue;
        }
        else if (data.Method == HttpVerb.POST.ToString())
        {
          cHttp = Color.Indigo;
        }
        else if (data.Method == HttpVerb.GET.ToString())
        {
          cHttp = Color.DarkGreen;
        }

        rtbCallHistory.AppendText(string.Format("{0}: {1}", data.Method, data.Url.Substring(((GalvedexRestClient)sender).BaseUrl.Length)), cHttp);
        // Forces a repaint now, because the request that follows runs on the UI thread and would
        // otherwise block drawing until it returns.
        rtbCallHistory.Update();
      }
    }

    /// <summary>
    /// Hands the Input Content tab's text to the client as the request body.
    /// </summary>
    private void RestClientInitPostData(object sender, GalvedexRestClientRequestEventArgs data)
    {
      if (data != null) data.PostData = tbInput.Text;
    }

    /// <summary>
    /// Relays log messages raised by a ServiceMetods run into the same log box used by the form.
    /// </summary>
    private void OnWriteEntry(object sender, ServiceMetodsWriteEntryEventArgs data)
    {
      if (data != null) WriteEntry(data.messageText, data.entryType);
    }

    /// <summary>
    /// Formats entries as "yyyy-MM-dd HH:mm:ss - (Type) text". Error and FailureAudit show red,
    /// Warning blue, Information and SuccessAudit black, and anything else the box's default
    /// colour.
    /// </summary>
    private void WriteEntry(string text, EventLogEntryType e)
    {
      if (!string.IsNullOrEmpty(rtbLog.Text) && !rtbLog.Text.EndsWith(Environment.NewLine)) rtbLog.AppendText(Environment.NewLine);

      string msg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " - (" + e.ToString() + ") " + text;
      Color c = rtbLog.ForeColor;
      if ((e == EventLogEntryType.Error) || (e == EventLogEntryType.FailureAudit))
      {
        c = Color.Red;
      }
      else if (e == EventLogEntryType.Warning)
      {
        c = Color.Blue;
      }
      else if ((e == EventLogEntryType.Information) || (e == EventLogEntryType.SuccessAudit))
      {
        c = Color.Black;
      }
      rtbLog.AppendText(msg, c);
      rtbLog.Update();
    }

    /// <summary>
    /// Pretty-prints an XML reply for display. It always clears the output box first, so an empty
    /// reply leaves the box empty.
    /// </summary>
    private void UpdateBrowser(string text)
    {
      tbOutput.Text = string.Empty;

      if (!string.IsNullOrEmpty(text))
      {
        try
        {
          XmlDocument doc = new XmlDocument();
          // Parsing first means any non-XML reply, such as plain text or an error message, throws
          // here. The message is logged and tbOutput stays empty.
          doc.InnerXml = text;
          // Puts a line break after every '>' and then indents the known element names by fixed
          // amounts. Trailing spaces in patterns such as "<Question " keep them from also matching
          // "<QuestionList>". Elements not listed, and closing tags not listed, stay at column
          // zero.
          tbOutput.Text = doc.DocumentElement.OuterXml
            .Replace(@">", ">\r\n")
            .Replace(@"<QuestionList>",    "  <QuestionList>")
            .Replace(@"</QuestionList>",   "  </QuestionList>")
            .Replace(@"<Question ",        "  <Question ")
            .Replace(@"</Question>",       "  </Question>")
            .Replace(@"<Option ",          "    <Option ")
            .Replace(@"<SelectionList>",   "    <SelectionList>")
            .Replace(@"</SelectionList>",  "    </SelectionList>")
            .Replace(@"<SelectionList ",   "    <SelectionList ")

            .Replace(@"<Selection ",       "      <Selection ")
            .Replace(@"<Text ",            "    <Text ")
            .Replace(@"<Context ",         "    <Context ")
            .Replace(@"<Hidden ",          "    <Hidden ")
            .Replace(@"<Popup ",           "    <Popup ")
            .Replace(@"<Wait ",            "    <Wait ")
            .Replace(@"<EventList>",       "  <EventList>")
            .Replace(@"</EventList>",      "  </EventList>")
            .Replace(@"<Event ",           "    <Event ")
            .Replace(@"</Event>",          "    </Event>")
            .Replace(@"<ParcelList>",      "      <ParcelList>")
            .Replace(@"</ParcelList>",     "      </ParcelList>")
            .Replace(@"<Parcel ",          "        <Parcel ")
            .Replace(@"</Parcel>",         "        </Parcel>")
            .Replace(@"<CargoList>",       "        <CargoList>")
            .Replace(@"</CargoList>",      "        </CargoList>")
            .Replace(@"<Cargo ",           "          <Cargo ")
            .Replace(@"</Cargo>",          "          </Cargo>")
            .Replace(@"<AttributeList>",   "            <AttributeList>")
            .Replace(@"</AttributeList>",  "            </AttributeList>")
            .Replace(@"<Attribute ",       "              <Attribute ")
            .Replace(@"</Attribute>",      "              </Attribute>")
            .Replace(@"<LogList>",         "  <LogList>")
            .Replace(@"</LogList>",        "  </LogList>")
            .Replace(@"<Log ",             "    <Log ")
            .Replace(@"</Log>",            "    </Log>")
            ;
        }
        catch (Exception e)
        {
          WriteEntry(e.Message, EventLogEntryType.Error);
        }
        finally
        {
          // Sits inside the non-empty branch, so a repaint is only forced when there was text to
          // show.
          tbOutput.Update();
        }
      }
    }

    /// <summary>
    /// XML replies (text starting with '&lt;') are left out of the log because UpdateBrowser shows
    /// them. Any other non-empty reply is returned on its own line so the log shows it after the
    /// URL.
    /// </summary>
    private string CheckTextResponse(string response)
    {
      if (string.IsNullOrEmpty(response) || response.StartsWith("<")) return string.Empty;

      return "\r\n" + response;
    }

    /// <summary>
    /// Labels an id field with the path segment just before its placeholder in the selected
    /// endpoint template. For "05 - /client/&lt;client_id&gt;/report/&lt;id_1&gt;" and
    /// "&lt;id_1&gt;", IndexOf finds the placeholder and i-- steps onto the '/' before it. The
    /// prefix up to that '/' is "05 - /client/&lt;client_id&gt;/report", and its last segment
    /// "report" becomes the black label text. If the placeholder is missing or sits at index 0, the
    /// label is emptied and greyed.
    /// </summary>
    private void SetObjNameByIdName(Label lbl, string idName)
    {
      if (lbl == null) return;

      string objName = null;
      int i = -1;
      if (!string.IsNullOrEmpty(idName)) i = cbEndPoint.Text.IndexOf(idName);
      i--;
      if (i >= 0)
      {
        var part = cbEndPoint.Text.Substring(0, i);
        i = part.LastIndexOf('/');
        if (i >= 0)
        {
          objName = part.Substring(i + 1);
        }
      }
      
      lbl.ForeColor = string.IsNullOrEmpty(objName) ? System.Drawing.Color.DarkGray : System.Drawing.Color.Black;
      lbl.Text = objName;
    }

    /// <summary>
    /// DateTime.MinValue stands for an unchecked picker. It is passed unchanged to GetGalvedexList.
    /// </summary>
    private DateTime if_modified_since
    {
      get
      {
        return dtIfModifiedSince.Checked
          ? dtIfModifiedSince.Value
          : DateTime.MinValue
        ;
      }
    }

    /// <summary>
    /// Reads the leading number of a "123 - Name" client entry. When the combo is empty and login
    /// data exists, the configured customer value is used instead. The appended " - " means a bare
    /// value still splits into one field: customer "77" becomes "77 - " and yields "77". A
    /// non-numeric first field logs an error on every read, so each handler that reads this
    /// property several times can log it several times. The raw customer value, or null, is then
    /// returned.
    /// </summary>
    private string client_id
    {
      get
      {
        int id = -1;
        string[] fields = ((cbClientId.Text.IsNullOrEmpty() && (db.loginParams != null) ? db.loginParams.customer : cbClientId.Text) + " - ").Split(new string[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
        if ((fields != null) && (fields.Length > 0) && !string.IsNullOrEmpty(fields[0]) && int.TryParse(fields[0], out id))
        {
          return id.ToString();
        }

        WriteEntry("<client_id> not assigned!", EventLogEntryType.Error);
        return db.loginParams == null ? null : db.loginParams.customer;
      }
    }

    private string id_1
    {
      get
      {
        return edId1.Text;
      }
    }

    private string id_2
    {
      get
      {
        return edId2.Text;
      }
    }

    /// <summary>
    /// Only 2 and above count. Of the combo's items "0" to "5", choosing 0 or 1 passes null, just
    /// like an empty or non-numeric choice.
    /// </summary>
    private int? depth
    {
      get
      {
        int depth = -1;
        return !cbDepth.Text.IsNullOrEmpty() && int.TryParse(cbDepth.Text, out depth) && (depth > 1)
          ? depth
          : (int?)null
        ;
      }
    }

    /// <summary>
    /// Any positive integer in the text box is used. Zero, negatives and non-numbers give null.
    /// </summary>
    private int? limit
    {
      get
      {
        int limit = -1;
        return !tbLimit.Text.IsNullOrEmpty() && int.TryParse(tbLimit.Text, out limit) && (limit > 0)
          ? limit
          : (int?)null
        ;
      }
    }

    /// <summary>
    /// Version 2 is requested only when the V2 box is ticked and the chosen endpoint is the report
    /// type. Otherwise null is passed.
    /// </summary>
    private int? version
    {
      get
      {
        return cbVersion2.Checked && (endPointType == GalvedexEndPointType.report) ? 2 : (int?)null;
      }
    }

    private string id_3
    {
      get
      {
        return edId3.Text;
      }
    }

    private string id_4
    {
      get
      {
        return edId4.Text;
      }
    }

    private string id_5
    {
      get
      {
        return edId5.Text;
      }
    }

    /// <summary>
    /// Parses the numeric prefix of an endpoint entry, so "05 - /client/&lt;client_id&gt;" gives
    /// type 5. Any integer is cast straight to the enum without a range check, and an empty or
    /// unparsable text gives unknown.
    /// </summary>
    private GalvedexEndPointType endPointType
    {
      get
      {
        if (string.IsNullOrEmpty(cbEndPoint.Text)) return GalvedexEndPointType.unknown;
        string[] fields = cbEndPoint.Text.Split(new string[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
        int type = -1;
        if ((fields != null) && (fields.Length > 0) && !string.IsNullOrEmpty(fields[0]) && int.TryParse(fields[0], out type))
        {
          return (GalvedexEndPointType)type;
        }

        return GalvedexEndPointType.unknown;
      }
    }

    /// <summary>
    /// Builds one entry per dictionary item as a two-digit-padded key plus its template, e.g. key 5
    /// gives "05 - …". SelectListType and endPointType both rely on that exact format. The client
    /// list is then fetched before the report list, because the report GET reads client_id from the
    /// client combo that the first GET fills. btnGET is passed as sender because the handler logs
    /// the sender's Name.
    /// </summary>
    private void Form1_Shown(object sender, EventArgs e)
    {

      cbEndPoint.Items.Clear();
      foreach (var item in webservice.EndPointDictionary)
      {
        var sType = ((int)item.Key).ToString();
        cbEndPoint.Items.Add(string.Format("{0}{1} - {2}", (sType.Length < 2) ? "0" : "", sType, item.Value));
      }
      cbEndPoint.Update();

      SelectListType(GalvedexEndPointType.client);
      btnGET_Click(btnGET, null);

      SelectListType(GalvedexEndPointType.report_v1);
      btnGET_Click(btnGET, null);
    }

    /// <summary>
    /// The report number is the first field of the cbReport entry, which btnGET_Click fills with
    /// orgId first. An unparsable entry only logs the endpoint pattern and returns.
    /// </summary>
    private void btnReport_Click(object sender, EventArgs e)
    {
      InitSystemList();
      var btn = (sender as Button);
      WriteEntry(string.Format(btn.Name + "_Click: --- sys_id:{0} cust_id:{1}", db.loginParams.id, client_id), EventLogEntryType.Information);
      int rep_no = -1;
      string[] fields = cbReport.Text.Split(new string[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
      if ((fields == null) || (fields.Length == 0) || string.IsNullOrEmpty(fields[0]) || !int.TryParse(fields[0], out rep_no))
      {
        WriteEntry("/client/{0}/report/{1}", EventLogEntryType.Information);
        return;
      }

      string input = string.Empty;
      try
      {
        // Unticked "src" uses the webservice's report-definition call. Ticked fetches the reportV2
        // endpoint directly, optionally saves it, and shows the raw XML.
        if (!cbReportSrc.Checked)
        {
          input = webservice.getReportDef(client_id, rep_no.ToString());
        }
        else
        {
          XmlDocument doc = new XmlDocument();
          doc.InnerXml = webservice.RestClient.GET(webservice.GetEndPoint(HttpVerb.GET, GalvedexEndPointType.reportV2, client_id, rep_no.ToString(), null, null, null, null), null, null, 4, null, null, null);
          if (Ini.SaveTestData)
          {
            // Strips empty attributes before saving. The file name comes from the root's key,
            // version and id attributes, e.g. "abc.v3.id-17.src.xml".
            doc.DocumentElement.ClearEmptyAttr(true).OwnerDocument.Save(Ini.SaveTestDataPath + string.Format("{0}.v{1}.id-{2}.src.xml", doc.DocumentElement.GetAttrValue("key"), doc.DocumentElement.GetAttrValue("version"), doc.DocumentElement.GetAttrValue("id")));
          }
          input = doc.OuterXml;
        }

        WriteEntry(webservice.RestClient.LastUrl + CheckTextResponse(input), EventLogEntryType.Information);
        // The finally block still runs after this return, so the reply reaches tbOutput. On an
        // exception, input keeps whatever was set before the failure, often the empty string.
        return;
      }
      catch (Exception ex)
      {
        WriteEntry(ex.Message, EventLogEntryType.Error);
      }
      finally
      {
        UpdateBrowser(input);
      }
    }

    /// <summary>
    /// Works like btnReport_Click for errands. The number is the first field of a cbOrder entry,
    /// which btnGET_Click fills with the errand id.
    /// </summary>
    private void btnOrder_Click(object sender, EventArgs e)
    {
      InitSystemList();
      var btn = (sender as Button);
      WriteEntry(string.Format(btn.Name + "_Click: --- sys_id:{0} cust_id:{1}", db.loginParams.id, client_id), EventLogEntryType.Information);
      int rep_id = -1;
      string[] fields = cbOrder.Text.Split(new string[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
      if ((fields == null) || (fields.Length == 0) || string.IsNullOrEmpty(fields[0]) || !int.TryParse(fields[0], out rep_id))
      {
        WriteEntry("/client/{0}/errand/{1}", EventLogEntryType.Information);
        return;
      }

      string input = string.Empty;
      try
      {
        XmlDocument doc = new XmlDocument();
        doc.InnerXml = webservice.RestClient.GET(webservice.GetEndPoint(HttpVerb.GET, GalvedexEndPointType.errandDef, client_id, rep_id.ToString()), null, null, 5, null, null, null);
        if (Ini.SaveTestData)
        {
          // The saved file is named from the root element's id attribute.
          doc.DocumentElement.ClearEmptyAttr(true).OwnerDocument.Save(Ini.SaveTestDataPath + "order.{0}.src.xml".FormatArgs(doc.DocumentElement.GetAttrValue("id"), doc.DocumentElement.GetAttrValue("idBox")));
        }
        input = doc.OuterXml;

        WriteEntry(webservice.RestClient.LastUrl + CheckTextResponse(input), EventLogEntryType.Information);
        return;
      }
      catch (Exception ex)
      {
        WriteEntry(ex.Message, EventLogEntryType.Error);
      }
      finally
      {
        UpdateBrowser(input);
      }
    }

    /// <summary>
    /// Every path through the try, including the early returns, ends in the finally block, so
    /// tbOutput is always refreshed with the current input.
    /// </summary>
    private void btnGET_Click(object sender, EventArgs e)
    {
      string input = string.Empty; 
      InitSystemList();
      // Unlike the other verb handlers, this log line tolerates missing login data by printing -1
      // as the system id.
      WriteEntry(string.Format("{0}_Click: --- sys_id:{1} cust_id:{2}", ((Button)sender).Name, (db.loginParams == null ? -1 : db.loginParams.id), client_id), EventLogEntryType.Information);
      try
      {
        // Raw mode does not send the typed URL. It calls the position list with id_1 converted to
        // a number, or 0 when id_1 is empty.
        if (cbUseEndPointObject.Checked)
        {
          WriteEntry(tbEndPointObject.Text, EventLogEntryType.Information);
          if (id_1.IsNullOrEmpty())
          {
            input = webservice.getPositionList(client_id, 0);
          }
          else
          {
            input = webservice.getPositionList(client_id, id_1.ToLong());
          }
          WriteEntry(webservice.RestClient.LastUrl + CheckTextResponse(input), EventLogEntryType.Information);
        }
        else
        {
          WriteEntry(cbEndPoint.Text, EventLogEntryType.Information);
          // Typed mode passes every form parameter to GetGalvedexList and lets it pick what the
          // chosen endpoint needs. After a successful call, some endpoint types also refill a
          // picker list.
          GalvedexEndPointType type = endPointType;
          if (type == GalvedexEndPointType.unknown) return;
          input = webservice.GetGalvedexList(type, client_id, if_modified_since, depth, limit, version, id_1, id_2, id_3, id_4, id_5);

          WriteEntry(webservice.RestClient.LastUrl + CheckTextResponse(input), EventLogEntryType.Information);
          if (input.IsNullOrEmpty()) return;

          if (type == GalvedexEndPointType.client)
          {
            // Read before Items.Clear, because clearing the list also clears the combo's text that
            // client_id parses.
            string selClientId = client_id;
            cbClientId.Items.Clear();
            XmlDocument doc = new XmlDocument();
            doc.InnerXml = input;
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
              if (node.Name.ToLower() == "client") cbClientId.Items.Add(string.Format("{0} - {1}", node.GetAttrValue("id"), node.GetAttrValue("name")));
            }
            // Re-selects the previous client by its "id - " prefix. FindString returns -1 when
            // that client is gone, which clears the selection.
            cbClientId.SelectedIndex = cbClientId.FindString(selClientId + " - ");
          }

          if (type == GalvedexEndPointType.report_v1)
          {
            cbReport.Items.Clear();

            // The report list comes from the client-info cache after it is refreshed, not from the
            // XML reply itself. The reply is shown only in tbOutput.
            GalvedexClientInfoList.CheckUpdates(webservice, client_id);
            List<ReportDefinition> reportDefList = GalvedexClientInfoList.GetReportDefList(client_id);
            if (reportDefList != null)
            {
              for (int i = 0; i < reportDefList.Count; i++)
              {
                var item = reportDefList[i];
                cbReport.Items.Add(string.Format("{0} - [{1}] {2} (ver:{3}, stat:{4})", item.orgId, item.id, item.description, item.version, item.status));
              }
            }
          }

          if ((type == GalvedexEndPointType.errand) && !string.IsNullOrEmpty(input))
          {
            cbOrder.Items.Clear();
            XmlDocument doc = new XmlDocument();
            doc.InnerXml = input;
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
              if (node.Name.ToLower() == "errand")
              {
                cbOrder.Items.Add(string.Format("{0} - [{1}] {2} (stat:{3}, box:{4})", node.GetAttrValue("id"), node.GetAttrValue("number"), node.GetAttrValue("numberExternal"), node.GetAttrValue("status"), node.GetAttrValue("idBox")));
              }
            }
          }
        }
        return;
      }
      catch (Exception ex)
      {
        WriteEntry(ex.Message, EventLogEntryType.Error);
      }
      finally
      {
        UpdateBrowser(input);
      }
    }

    /// <summary>
    /// The PUT button maps to InsertObject. In raw mode the edited URL from tbEndPointObject is
    /// sent as is.
    /// </summary>
    private void btnPUT_Click(object sender, EventArgs e)
    {
      string input = string.Empty; 
      InitSystemList();
      WriteEntry(string.Format("{0}_Click: --- sys_id:{1} cust_id:{2}", ((Button)sender).Name, db.loginParams.id, client_id), EventLogEntryType.Information);
      try
      {
        if (cbUseEndPointObject.Checked)
        {
          WriteEntry(tbEndPointObject.Text, EventLogEntryType.Information);
          input = webservice.RestClient.PUT(tbEndPointObject.Text, null, null, null);
        }
        else
        {
          WriteEntry(cbEndPoint.Text, EventLogEntryType.Information);
          GalvedexEndPointType type = endPointType;
          if (type == GalvedexEndPointType.unknown) return;
          input = webservice.InsertObject(type, client_id, id_1, id_2, id_3, id_4, id_5);
        }
        WriteEntry(webservice.RestClient.LastUrl + CheckTextResponse(input), EventLogEntryType.Information);
        return;
      }
      catch (Exception ex)
      {
        WriteEntry(ex.Message, EventLogEntryType.Error);
      }
      finally
      {
        UpdateBrowser(input);
      }
    }

    /// <summary>
    /// The POST button maps to UpdateObject. In raw mode the edited URL from tbEndPointObject is
    /// sent as is.
    /// </summary>
    private void btnPOST_Click(object sender, EventArgs e)
    {
      string input = string.Empty; 
      InitSystemList();
      WriteEntry(string.Format("{0}_Click: --- sys_id:{1} cust_id:{2}", ((Button)sender).Name, db.loginParams.id, client_id), EventLogEntryType.Information);
      try
      {
        if (cbUseEndPointObject.Checked)
        {
          WriteEntry(tbEndPointObject.Text, EventLogEntryType.Information);
          input = webservice.RestClient.POST(tbEndPointObject.Text, null, null, null, null);
        }
        else
        {
          WriteEntry(cbEndPoint.Text, EventLogEntryType.Information);
          GalvedexEndPointType type = endPointType;
          if (type == GalvedexEndPointType.unknown) return;
          input = webservice.UpdateObject(type, client_id, id_1, id_2, id_3, id_4, id_5);
        }
        WriteEntry(webservice.RestClient.LastUrl + CheckTextResponse(input), EventLogEntryType.Information);
        return;
      }
      catch (Exception ex)
      {
        WriteEntry(ex.Message, EventLogEntryType.Error);
      }
      finally
      {
        UpdateBrowser(input);
      }
    }

    /// <summary>
    /// The DELETE button maps to DeleteObject, or to a raw DELETE of the edited URL.
    /// </summary>
    private void btnDELETE_Click(object sender, EventArgs e)
    {
      string input = string.Empty; 
      InitSystemList();
      WriteEntry(string.Format("{0}_Click: --- sys_id:{1} cust_id:{2}", ((Button)sender).Name, db.loginParams.id, client_id), EventLogEntryType.Information);
      try
      {
        if (cbUseEndPointObject.Checked)
        {
          WriteEntry(tbEndPointObject.Text, EventLogEntryType.Information);
          input = webservice.RestClient.DELETE(tbEndPointObject.Text, null);
        }
        else
        {
          WriteEntry(cbEndPoint.Text, EventLogEntryType.Information);
          GalvedexEndPointType type = endPointType;
          if (type == GalvedexEndPointType.unknown) return;
          input = webservice.DeleteObject(type, client_id, id_1, id_2, id_3, id_4, id_5);
        }

        WriteEntry(webservice.RestClient.LastUrl + CheckTextResponse(input), EventLogEntryType.Information);
        return;
      }
      catch (Exception ex)
      {
        WriteEntry(ex.Message, EventLogEntryType.Error);
      }
      finally
      {
        UpdateBrowser(input);
      }
    }

    /// <summary>
    /// Rebuilds the raw URL box from the current endpoint and field values, so raw mode starts from
    /// the URL the typed call would use. The POST verb is used for building it whatever button is
    /// pressed later. An unknown endpoint leaves the box unchanged.
    /// </summary>
    private GalvedexEndPointType UpdateEndPointObject()
    {
      GalvedexEndPointType type = endPointType;
      if (type != GalvedexEndPointType.unknown)
      {
        tbEndPointObject.Text = webservice.GetEndPoint(HttpVerb.POST, type, client_id, id_1, id_2, id_3, id_4, id_5);
      }

      return type;
    }

    /// <summary>
    /// Must build the same "NN - template" text as Form1_Shown, or IndexOf finds nothing and the
    /// selection stays as it was. Setting SelectedIndex raises SelectedValueChanged, which
    /// refreshes the field highlighting.
    /// </summary>
    private void SelectListType(GalvedexEndPointType listType)
    {
      string selText = (((int)listType < 10) ? "0" : "") + ((int)listType).ToString() + " - " + webservice.EndPointDictionary[listType];
      int selIdx = cbEndPoint.Items.IndexOf(selText);
      if (selIdx >= 0)
      {
        cbEndPoint.SelectedIndex = selIdx;
      }
      cbEndPoint.Update();
    }

    /// <summary>
    /// Marks which inputs the selected template uses. Each "&lt;client_id&gt;" or "&lt;id_n&gt;"
    /// placeholder found in the template makes its field white with a plain border and its label
    /// black. Unused fields are greyed, and an unknown endpoint greys them all.
    /// </summary>
    private void cbEndPoint_SelectedValueChanged(object sender, EventArgs e)
    {
      GalvedexEndPointType type = UpdateEndPointObject();
      string tmpUrl = type == GalvedexEndPointType.unknown ? string.Empty : webservice.EndPointDictionary[type];

      edId1.BorderStyle = tmpUrl.Contains("<id_1>") ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
      edId2.BorderStyle = tmpUrl.Contains("<id_2>") ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
      edId3.BorderStyle = tmpUrl.Contains("<id_3>") ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
      edId4.BorderStyle = tmpUrl.Contains("<id_4>") ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;
      edId5.BorderStyle = tmpUrl.Contains("<id_5>") ? BorderStyle.FixedSingle : BorderStyle.Fixed3D;

      cbClientId.BackColor = tmpUrl.Contains("<client_id>") ? System.Drawing.Color.White : System.Drawing.Color.WhiteSmoke;
      edId1.BackColor = tmpUrl.Contains("<id_1>") ? System.Drawing.Color.White : System.Drawing.Color.WhiteSmoke;
      edId2.BackColor = tmpUrl.Contains("<id_2>") ? System.Drawing.Color.White : System.Drawing.Color.WhiteSmoke;
      edId3.BackColor = tmpUrl.Contains("<id_3>") ? System.Drawing.Color.White : System.Drawing.Color.WhiteSmoke;
      edId4.BackColor = tmpUrl.Contains("<id_4>") ? System.Drawing.Color.White : System.Drawing.Color.WhiteSmoke;
      edId5.BackColor = tmpUrl.Contains("<id_5>") ? System.Drawing.Color.White : System.Drawing.Color.WhiteSmoke;

      lblClientId.ForeColor = tmpUrl.Contains("<client_id>") ? System.Drawing.Color.Black : System.Drawing.Color.DarkGray;
      lblId1.ForeColor = tmpUrl.Contains("<id_1>") ? System.Drawing.Color.Black : System.Drawing.Color.DarkGray;
      lblId2.ForeColor = tmpUrl.Contains("<id_2>") ? System.Drawing.Color.Black : System.Drawing.Color.DarkGray;
      lblId3.ForeColor = tmpUrl.Contains("<id_3>") ? System.Drawing.Color.Black : System.Drawing.Color.DarkGray;
      lblId4.ForeColor = tmpUrl.Contains("<id_4>") ? System.Drawing.Color.Black : System.Drawing.Color.DarkGray;
      lblId5.ForeColor = tmpUrl.Contains("<id_5>") ? System.Drawing.Color.Black : System.Drawing.Color.DarkGray;

      SetObjNameByIdName(lblId1_obj, "<id_1>");
      SetObjNameByIdName(lblId2_obj, "<id_2>");
      SetObjNameByIdName(lblId3_obj, "<id_3>");
      SetObjNameByIdName(lblId4_obj, "<id_4>");
      SetObjNameByIdName(lblId5_obj, "<id_5>");
    }

    /// <summary>
    /// Also wired to cbClientId's SelectedValueChanged in InitializeComponent, so editing any id or
    /// switching client keeps the raw URL box current.
    /// </summary>
    private void edId_TextChanged(object sender, EventArgs e)
    {
      UpdateEndPointObject();
    }

    public Button btnTEST;
    /// <summary>
    /// Runs the service work sequence once for each configured system. It uses its own Database and
    /// a fresh Webservice per system rather than the form's shared ones. Only OnBeforeRequest is
    /// hooked, so these requests show in the call history but take no body from tbInput.
    /// </summary>
    private void btnTEST_Click(object sender, EventArgs e)
    {
      string PrevErrorTxt = null;

      {
        if (!Ini.ReadIni())
        {
          WriteEntry("Brak pliku konfiguracyjnego " + Ini.IniFileName, EventLogEntryType.Information);
          PrevErrorTxt = null;
          return;
        }

        ServiceMetods srvMtd = new ServiceMetods();
        srvMtd.OnWriteEntry += OnWriteEntry;
        srvMtd.db = new Database();
        if (!srvMtd.db.Connect(null))
        {
          PrevErrorTxt = null;
          string errMsg = "Połączenie z bazą danych - " + srvMtd.db.errorText;
          if (string.IsNullOrEmpty(PrevErrorTxt) || (PrevErrorTxt != errMsg)) WriteEntry(errMsg, EventLogEntryType.Error);
          PrevErrorTxt = errMsg;
          return;
        }
        PrevErrorTxt = null;

        try
        {
          if (srvMtd.db.GetSystemList() == null)
          {
            WriteEntry(srvMtd.db.errorText, EventLogEntryType.Error);
            return;
          }

          // The do-while handles the first system that GetSystemList selected before asking
          // SelectNextSystem for the next, and it stops when that returns false.
          do
          {
            srvMtd.sys = srvMtd.db.loginParams;
            srvMtd.webservice = new Webservice();
            srvMtd.webservice.RestClient.OnBeforeRequest += RestClientBeforeRequest;
            srvMtd.webservice.Init(srvMtd.sys.url, srvMtd.sys.user, srvMtd.sys.pass);

            WriteEntry("[timer_Elapsed] --- NextLoop(sys:{0} cust:{1}) ---".FormatArgs(srvMtd.sys.id, srvMtd.sys.customer), EventLogEntryType.Information);

            #region TEST_DoServiceWorkSequence
            srvMtd.DoServiceWorkSequence();

            #endregion
          } while (srvMtd.db.SelectNextSystem());
        }
        catch (Exception ex)
        {
          WriteEntry(ex.Message, EventLogEntryType.Error);
        }
        finally
        {
          // Disconnects the run's own database in every case once the try is entered, including
          // the early return on a null system list.
          if (!srvMtd.db.Disconnect())
            WriteEntry("Rozłączenie z bazą danych - " + srvMtd.db.errorText, EventLogEntryType.Error);
        }
      }
    }

    public Button btnSendOrders;
    public Button btnTA;
    public Label label1;

    /// <summary>
    /// Opens its own database connection and loads a route with fixed arguments. When the route has
    /// points, it reduces them and writes the route XML to a fixed file.
    /// </summary>
    private void btnSendOrders_Click(object sender, EventArgs e)
    {
      string PrevErrorTxt = null;

      {
        if (!Ini.ReadIni())
        {
          WriteEntry("Brak pliku konfiguracyjnego " + Ini.IniFileName, EventLogEntryType.Information);
          PrevErrorTxt = null;
          return;
        }

        ServiceMetods srvMtd = new ServiceMetods();
        srvMtd.OnWriteEntry += OnWriteEntry;
        srvMtd.db = new Database();
        if (!srvMtd.db.Connect(null))
        {
          PrevErrorTxt = null;
          string errMsg = "Połączenie z bazą danych - " + srvMtd.db.errorText;
          if (string.IsNullOrEmpty(PrevErrorTxt) || (PrevErrorTxt != errMsg)) WriteEntry(errMsg, EventLogEntryType.Error);
          PrevErrorTxt = errMsg;
          return;
        }
        PrevErrorTxt = null;

        try
        {
          FenmeDor.Route r = new GalvedexRoute();
          r.Load(srvMtd.db, 797);
          if (r.count > 0)
          {
            r.ReducePoints(20);
            XmlDocument doc = r.GetXML(-1);
            if (doc != null) doc.Save(@"F:\TESTY\GBX\route.xml");
          }
        }
        catch (Exception ex)
        {
          WriteEntry(ex.Message, EventLogEntryType.Error);
        }
        finally
        {
          if (!srvMtd.db.Disconnect())
            WriteEntry("Rozłączenie z bazą danych - " + srvMtd.db.errorText, EventLogEntryType.Error);
        }
      }
    }

    /// <summary>
    /// Treats an empty string from Init as success and only then queries the vehicle list with the
    /// live client's URL and credentials. Close runs in the finally block only after a successful
    /// Init. A non-empty Init result is left in tbOutput as the message to read.
    /// </summary>
    private void btnTA_Click(object sender, EventArgs e)
    {
      try
      {
        tbOutput.Text = GalvedexIntf.Init();
        if (tbOutput.Text.IsNullOrEmpty())
        {
          try
          {
            tbOutput.Text = GalvedexIntf.VehicleList(webservice.RestClient.BaseUrl, webservice.RestClient.AuthUser, webservice.RestClient.AuthPass, client_id);
          }
          finally
          {
            GalvedexIntf.Close();
          }
        }
      }
      catch (Exception ex)
      {
        WriteEntry("error " + ex.Message, EventLogEntryType.Error);
      }
    }

    public ComboBox cbDepth;
    public Label lblDepth;

    private void btnReportLst_Click(object sender, EventArgs e)
    {
    }

    public Label lblLimit;
    public TextBox tbLimit;
    public CheckBox cbVersion2;


    /// <summary>
    /// The components container is disposed only on explicit disposal, not from a finalizer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places the controls and wires their events. Besides the buttons, it routes
    /// cbEndPoint changes to the field highlighting and cbClientId changes to the raw URL refresh,
    /// and it runs Form1_Shown once the form first appears.
    /// </summary>
    private void InitializeComponent()
    {
      this.btnGET = new System.Windows.Forms.Button();
      this.btnReportDef = new System.Windows.Forms.Button();
      this.cbEndPoint = new System.Windows.Forms.ComboBox();
      this.dtIfModifiedSince = new System.Windows.Forms.DateTimePicker();
      this.lblIfModifiedSince = new System.Windows.Forms.Label();
      this.cbReport = new System.Windows.Forms.ComboBox();
      this.cbReportSrc = new System.Windows.Forms.CheckBox();
      this.lblId1 = new System.Windows.Forms.Label();
      this.edId1 = new System.Windows.Forms.TextBox();
      this.edId2 = new System.Windows.Forms.TextBox();
      this.lblId2 = new System.Windows.Forms.Label();
      this.edId3 = new System.Windows.Forms.TextBox();
      this.lblId3 = new System.Windows.Forms.Label();
      this.edId4 = new System.Windows.Forms.TextBox();
      this.lblId4 = new System.Windows.Forms.Label();
      this.edId5 = new System.Windows.Forms.TextBox();
      this.lblId5 = new System.Windows.Forms.Label();
      this.cbClientId = new System.Windows.Forms.ComboBox();
      this.lblClientId = new System.Windows.Forms.Label();
      this.rtbLog = new System.Windows.Forms.RichTextBox();
      this.cbOrder = new System.Windows.Forms.ComboBox();
      this.btnOrder = new System.Windows.Forms.Button();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tpOutput = new System.Windows.Forms.TabPage();
      this.tbOutput = new System.Windows.Forms.TextBox();
      this.tpInput = new System.Windows.Forms.TabPage();
      this.tbInput = new System.Windows.Forms.TextBox();
      this.rtbCallHistory = new System.Windows.Forms.RichTextBox();
      this.btnPUT = new System.Windows.Forms.Button();
      this.btnPOST = new System.Windows.Forms.Button();
      this.btnDELETE = new System.Windows.Forms.Button();
      this.tbEndPointObject = new System.Windows.Forms.TextBox();
      this.cbUseEndPointObject = new System.Windows.Forms.CheckBox();
      this.lblId5_obj = new System.Windows.Forms.Label();
      this.lblId4_obj = new System.Windows.Forms.Label();
      this.lblId3_obj = new System.Windows.Forms.Label();
      this.lblId2_obj = new System.Windows.Forms.Label();
      this.lblId1_obj = new System.Windows.Forms.Label();
      this.btnTEST = new System.Windows.Forms.Button();
      this.btnSendOrders = new System.Windows.Forms.Button();
      this.btnTA = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.cbDepth = new System.Windows.Forms.ComboBox();
      this.lblDepth = new System.Windows.Forms.Label();
      this.lblLimit = new System.Windows.Forms.Label();
      this.tbLimit = new System.Windows.Forms.TextBox();
      this.cbVersion2 = new System.Windows.Forms.CheckBox();
      this.tabControl1.SuspendLayout();
      this.tpOutput.SuspendLayout();
      this.tpInput.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnGET
      // 
      this.btnGET.BackColor = System.Drawing.Color.Snow;
      this.btnGET.Font = new System.Drawing.Font("Verdana", 10F);
      this.btnGET.ForeColor = System.Drawing.Color.Green;
      this.btnGET.Location = new System.Drawing.Point(222, 10);
      this.btnGET.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.btnGET.Name = "btnGET";
      this.btnGET.Size = new System.Drawing.Size(53, 28);
      this.btnGET.TabIndex = 0;
      this.btnGET.TabStop = false;
      this.btnGET.Text = "GET";
      this.btnGET.UseVisualStyleBackColor = false;
      this.btnGET.Click += new System.EventHandler(this.btnGET_Click);
      // 
      // btnReportDef
      // 
      this.btnReportDef.Font = new System.Drawing.Font("Verdana", 10F);
      this.btnReportDef.Location = new System.Drawing.Point(86, 125);
      this.btnReportDef.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.btnReportDef.Name = "btnReportDef";
      this.btnReportDef.Size = new System.Drawing.Size(42, 28);
      this.btnReportDef.TabIndex = 0;
      this.btnReportDef.TabStop = false;
      this.btnReportDef.Text = "def";
      this.btnReportDef.UseVisualStyleBackColor = true;
      this.btnReportDef.Click += new System.EventHandler(this.btnReport_Click);
      // 
      // cbEndPoint
      // 
      this.cbEndPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.cbEndPoint.DropDownHeight = 600;
      this.cbEndPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbEndPoint.DropDownWidth = 800;
      this.cbEndPoint.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cbEndPoint.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbEndPoint.IntegralHeight = false;
      this.cbEndPoint.Location = new System.Drawing.Point(283, 13);
      this.cbEndPoint.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbEndPoint.Name = "cbEndPoint";
      this.cbEndPoint.Size = new System.Drawing.Size(955, 24);
      this.cbEndPoint.TabIndex = 0;
      this.cbEndPoint.SelectedValueChanged += new System.EventHandler(this.cbEndPoint_SelectedValueChanged);
      // 
      // dtIfModifiedSince
      // 
      this.dtIfModifiedSince.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.dtIfModifiedSince.CustomFormat = "yyyy-MM-dd HH:mm:ss";
      this.dtIfModifiedSince.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.dtIfModifiedSince.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtIfModifiedSince.Location = new System.Drawing.Point(258, 74);
      this.dtIfModifiedSince.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.dtIfModifiedSince.Name = "dtIfModifiedSince";
      this.dtIfModifiedSince.ShowCheckBox = true;
      this.dtIfModifiedSince.Size = new System.Drawing.Size(207, 24);
      this.dtIfModifiedSince.TabIndex = 1;
      this.dtIfModifiedSince.Value = new System.DateTime(2020, 4, 29, 13, 6, 21, 0);
      // 
      // lblIfModifiedSince
      // 
      this.lblIfModifiedSince.AutoSize = true;
      this.lblIfModifiedSince.Font = new System.Drawing.Font("Verdana", 10F);
      this.lblIfModifiedSince.Location = new System.Drawing.Point(130, 77);
      this.lblIfModifiedSince.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblIfModifiedSince.Name = "lblIfModifiedSince";
      this.lblIfModifiedSince.Size = new System.Drawing.Size(126, 17);
      this.lblIfModifiedSince.TabIndex = 6;
      this.lblIfModifiedSince.Text = "if modified since:";
      // 
      // cbReport
      // 
      this.cbReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbReport.DropDownWidth = 400;
      this.cbReport.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cbReport.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbReport.Location = new System.Drawing.Point(189, 128);
      this.cbReport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbReport.Name = "cbReport";
      this.cbReport.Size = new System.Drawing.Size(276, 24);
      this.cbReport.TabIndex = 8;
      // 
      // cbReportSrc
      // 
      this.cbReportSrc.AutoSize = true;
      this.cbReportSrc.Font = new System.Drawing.Font("Verdana", 10F);
      this.cbReportSrc.Location = new System.Drawing.Point(136, 130);
      this.cbReportSrc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbReportSrc.Name = "cbReportSrc";
      this.cbReportSrc.Size = new System.Drawing.Size(48, 21);
      this.cbReportSrc.TabIndex = 9;
      this.cbReportSrc.TabStop = false;
      this.cbReportSrc.Text = "src";
      this.cbReportSrc.UseVisualStyleBackColor = true;
      // 
      // lblId1
      // 
      this.lblId1.AutoSize = true;
      this.lblId1.Font = new System.Drawing.Font("Verdana", 10F);
      this.lblId1.ForeColor = System.Drawing.Color.DarkGray;
      this.lblId1.Location = new System.Drawing.Point(473, 77);
      this.lblId1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblId1.Name = "lblId1";
      this.lblId1.Size = new System.Drawing.Size(60, 17);
      this.lblId1.TabIndex = 10;
      this.lblId1.Text = "<id_1>";
      // 
      // edId1
      // 
      this.edId1.BackColor = System.Drawing.Color.WhiteSmoke;
      this.edId1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.edId1.Location = new System.Drawing.Point(541, 74);
      this.edId1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.edId1.Name = "edId1";
      this.edId1.Size = new System.Drawing.Size(85, 24);
      this.edId1.TabIndex = 3;
      this.edId1.TextChanged += new System.EventHandler(this.edId_TextChanged);
      // 
      // edId2
      // 
      this.edId2.BackColor = System.Drawing.Color.WhiteSmoke;
      this.edId2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.edId2.Location = new System.Drawing.Point(541, 101);
      this.edId2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.edId2.Name = "edId2";
      this.edId2.Size = new System.Drawing.Size(85, 24);
      this.edId2.TabIndex = 4;
      this.edId2.TextChanged += new System.EventHandler(this.edId_TextChanged);
      // 
      // lblId2
      // 
      this.lblId2.AutoSize = true;
      this.lblId2.Font = new System.Drawing.Font("Verdana", 10F);
      this.lblId2.ForeColor = System.Drawing.Color.DarkGray;
      this.lblId2.Location = new System.Drawing.Point(473, 104);
      this.lblId2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblId2.Name = "lblId2";
      this.lblId2.Size = new System.Drawing.Size(60, 17);
      this.lblId2.TabIndex = 12;
      this.lblId2.Text = "<id_2>";
      // 
      // edId3
      // 
      this.edId3.BackColor = System.Drawing.Color.WhiteSmoke;
      this.edId3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.edId3.Location = new System.Drawing.Point(541, 128);
      this.edId3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.edId3.Name = "edId3";
      this.edId3.Size = new System.Drawing.Size(85, 24);
      this.edId3.TabIndex = 5;
      this.edId3.TextChanged += new System.EventHandler(this.edId_TextChanged);
      // 
      // lblId3
      // 
      this.lblId3.AutoSize = true;
      this.lblId3.Font = new System.Drawing.Font("Verdana", 10F);
      this.lblId3.ForeColor = System.Drawing.Color.DarkGray;
      this.lblId3.Location = new System.Drawing.Point(473, 131);
      this.lblId3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblId3.Name = "lblId3";
      this.lblId3.Size = new System.Drawing.Size(60, 17);
      this.lblId3.TabIndex = 14;
      this.lblId3.Text = "<id_3>";
      // 
      // edId4
      // 
      this.edId4.BackColor = System.Drawing.Color.WhiteSmoke;
      this.edId4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.edId4.Location = new System.Drawing.Point(541, 155);
      this.edId4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.edId4.Name = "edId4";
      this.edId4.Size = new System.Drawing.Size(85, 24);
      this.edId4.TabIndex = 6;
      this.edId4.TextChanged += new System.EventHandler(this.edId_TextChanged);
      // 
      // lblId4
      // 
      this.lblId4.AutoSize = true;
      this.lblId4.Font = new System.Drawing.Font("Verdana", 10F);
      this.lblId4.ForeColor = System.Drawing.Color.DarkGray;
      this.lblId4.Location = new System.Drawing.Point(473, 158);
      this.lblId4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblId4.Name = "lblId4";
      this.lblId4.Size = new System.Drawing.Size(60, 17);
      this.lblId4.TabIndex = 16;
      this.lblId4.Text = "<id_4>";
      // 
      // edId5
      // 
      this.edId5.BackColor = System.Drawing.Color.WhiteSmoke;
      this.edId5.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.edId5.Location = new System.Drawing.Point(541, 182);
      this.edId5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.edId5.Name = "edId5";
      this.edId5.Size = new System.Drawing.Size(85, 24);
      this.edId5.TabIndex = 7;
      this.edId5.TextChanged += new System.EventHandler(this.edId_TextChanged);
      // 
      // lblId5
      // 
      this.lblId5.AutoSize = true;
      this.lblId5.Font = new System.Drawing.Font("Verdana", 10F);
      this.lblId5.ForeColor = System.Drawing.Color.DarkGray;
      this.lblId5.Location = new System.Drawing.Point(473, 185);
      this.lblId5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblId5.Name = "lblId5";
      this.lblId5.Size = new System.Drawing.Size(60, 17);
      this.lblId5.TabIndex = 18;
      this.lblId5.Text = "<id_5>";
      // 
      // cbClientId
      // 
      this.cbClientId.BackColor = System.Drawing.Color.WhiteSmoke;
      this.cbClientId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbClientId.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cbClientId.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbClientId.Location = new System.Drawing.Point(258, 101);
      this.cbClientId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbClientId.Name = "cbClientId";
      this.cbClientId.Size = new System.Drawing.Size(207, 24);
      this.cbClientId.TabIndex = 2;
      this.cbClientId.SelectedValueChanged += new System.EventHandler(this.edId_TextChanged);
      // 
      // lblClientId
      // 
      this.lblClientId.AutoSize = true;
      this.lblClientId.Font = new System.Drawing.Font("Verdana", 10F);
      this.lblClientId.ForeColor = System.Drawing.Color.DarkGray;
      this.lblClientId.Location = new System.Drawing.Point(130, 104);
      this.lblClientId.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblClientId.Name = "lblClientId";
      this.lblClientId.Size = new System.Drawing.Size(87, 17);
      this.lblClientId.TabIndex = 21;
      this.lblClientId.Text = "<client_id>";
      // 
      // rtbLog
      // 
      this.rtbLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.rtbLog.BackColor = System.Drawing.SystemColors.Info;
      this.rtbLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.rtbLog.CausesValidation = false;
      this.rtbLog.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.rtbLog.Location = new System.Drawing.Point(749, 74);
      this.rtbLog.Name = "rtbLog";
      this.rtbLog.ReadOnly = true;
      this.rtbLog.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
      this.rtbLog.ShowSelectionMargin = true;
      this.rtbLog.Size = new System.Drawing.Size(489, 132);
      this.rtbLog.TabIndex = 22;
      this.rtbLog.TabStop = false;
      this.rtbLog.Text = "";
      this.rtbLog.WordWrap = false;
      // 
      // cbOrder
      // 
      this.cbOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbOrder.DropDownWidth = 400;
      this.cbOrder.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cbOrder.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbOrder.Location = new System.Drawing.Point(136, 155);
      this.cbOrder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbOrder.Name = "cbOrder";
      this.cbOrder.Size = new System.Drawing.Size(329, 24);
      this.cbOrder.TabIndex = 24;
      // 
      // btnOrder
      // 
      this.btnOrder.Font = new System.Drawing.Font("Verdana", 10F);
      this.btnOrder.Location = new System.Drawing.Point(13, 152);
      this.btnOrder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.btnOrder.Name = "btnOrder";
      this.btnOrder.Size = new System.Drawing.Size(115, 28);
      this.btnOrder.TabIndex = 23;
      this.btnOrder.TabStop = false;
      this.btnOrder.Text = "Order def.";
      this.btnOrder.UseVisualStyleBackColor = true;
      this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
      // 
      // tabControl1
      // 
      this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControl1.Controls.Add(this.tpOutput);
      this.tabControl1.Controls.Add(this.tpInput);
      this.tabControl1.Location = new System.Drawing.Point(13, 188);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(668, 495);
      this.tabControl1.TabIndex = 26;
      // 
      // tpOutput
      // 
      this.tpOutput.Controls.Add(this.tbOutput);
      this.tpOutput.Location = new System.Drawing.Point(4, 25);
      this.tpOutput.Name = "tpOutput";
      this.tpOutput.Padding = new System.Windows.Forms.Padding(3);
      this.tpOutput.Size = new System.Drawing.Size(660, 466);
      this.tpOutput.TabIndex = 1;
      this.tpOutput.Text = "Output Content";
      this.tpOutput.UseVisualStyleBackColor = true;
      // 
      // tbOutput
      // 
      this.tbOutput.AcceptsReturn = true;
      this.tbOutput.AcceptsTab = true;
      this.tbOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.tbOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbOutput.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbOutput.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbOutput.Location = new System.Drawing.Point(3, 3);
      this.tbOutput.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tbOutput.Multiline = true;
      this.tbOutput.Name = "tbOutput";
      this.tbOutput.ReadOnly = true;
      this.tbOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.tbOutput.Size = new System.Drawing.Size(654, 460);
      this.tbOutput.TabIndex = 0;
      this.tbOutput.TabStop = false;
      this.tbOutput.WordWrap = false;
      // 
      // tpInput
      // 
      this.tpInput.Controls.Add(this.tbInput);
      this.tpInput.Location = new System.Drawing.Point(4, 25);
      this.tpInput.Name = "tpInput";
      this.tpInput.Padding = new System.Windows.Forms.Padding(3);
      this.tpInput.Size = new System.Drawing.Size(660, 466);
      this.tpInput.TabIndex = 0;
      this.tpInput.Text = "Input Content";
      this.tpInput.UseVisualStyleBackColor = true;
      // 
      // tbInput
      // 
      this.tbInput.AcceptsReturn = true;
      this.tbInput.AcceptsTab = true;
      this.tbInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tbInput.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbInput.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbInput.Location = new System.Drawing.Point(3, 3);
      this.tbInput.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tbInput.Multiline = true;
      this.tbInput.Name = "tbInput";
      this.tbInput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.tbInput.Size = new System.Drawing.Size(654, 460);
      this.tbInput.TabIndex = 27;
      this.tbInput.TabStop = false;
      this.tbInput.WordWrap = false;
      // 
      // rtbCallHistory
      // 
      this.rtbCallHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.rtbCallHistory.BackColor = System.Drawing.Color.Snow;
      this.rtbCallHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.rtbCallHistory.CausesValidation = false;
      this.rtbCallHistory.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.rtbCallHistory.Location = new System.Drawing.Point(687, 212);
      this.rtbCallHistory.Name = "rtbCallHistory";
      this.rtbCallHistory.ReadOnly = true;
      this.rtbCallHistory.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
      this.rtbCallHistory.ShowSelectionMargin = true;
      this.rtbCallHistory.Size = new System.Drawing.Size(551, 471);
      this.rtbCallHistory.TabIndex = 30;
      this.rtbCallHistory.TabStop = false;
      this.rtbCallHistory.Text = "";
      this.rtbCallHistory.WordWrap = false;
      // 
      // btnPUT
      // 
      this.btnPUT.BackColor = System.Drawing.Color.Snow;
      this.btnPUT.Font = new System.Drawing.Font("Verdana", 10F);
      this.btnPUT.ForeColor = System.Drawing.Color.Blue;
      this.btnPUT.Location = new System.Drawing.Point(93, 9);
      this.btnPUT.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.btnPUT.Name = "btnPUT";
      this.btnPUT.Size = new System.Drawing.Size(53, 28);
      this.btnPUT.TabIndex = 27;
      this.btnPUT.TabStop = false;
      this.btnPUT.Text = "PUT";
      this.btnPUT.UseVisualStyleBackColor = false;
      this.btnPUT.Click += new System.EventHandler(this.btnPUT_Click);
      // 
      // btnPOST
      // 
      this.btnPOST.BackColor = System.Drawing.Color.Snow;
      this.btnPOST.Font = new System.Drawing.Font("Verdana", 10F);
      this.btnPOST.ForeColor = System.Drawing.Color.Indigo;
      this.btnPOST.Location = new System.Drawing.Point(154, 10);
      this.btnPOST.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.btnPOST.Name = "btnPOST";
      this.btnPOST.Size = new System.Drawing.Size(60, 28);
      this.btnPOST.TabIndex = 28;
      this.btnPOST.TabStop = false;
      this.btnPOST.Text = "POST";
      this.btnPOST.UseVisualStyleBackColor = false;
      this.btnPOST.Click += new System.EventHandler(this.btnPOST_Click);
      // 
      // btnDELETE
      // 
      this.btnDELETE.BackColor = System.Drawing.Color.Snow;
      this.btnDELETE.Font = new System.Drawing.Font("Verdana", 10F);
      this.btnDELETE.ForeColor = System.Drawing.Color.Red;
      this.btnDELETE.Location = new System.Drawing.Point(13, 9);
      this.btnDELETE.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.btnDELETE.Name = "btnDELETE";
      this.btnDELETE.Size = new System.Drawing.Size(72, 28);
      this.btnDELETE.TabIndex = 29;
      this.btnDELETE.TabStop = false;
      this.btnDELETE.Text = "DELETE";
      this.btnDELETE.UseVisualStyleBackColor = false;
      this.btnDELETE.Click += new System.EventHandler(this.btnDELETE_Click);
      // 
      // tbEndPointObject
      // 
      this.tbEndPointObject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbEndPointObject.BackColor = System.Drawing.SystemColors.Window;
      this.tbEndPointObject.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbEndPointObject.Location = new System.Drawing.Point(283, 39);
      this.tbEndPointObject.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tbEndPointObject.Name = "tbEndPointObject";
      this.tbEndPointObject.Size = new System.Drawing.Size(954, 24);
      this.tbEndPointObject.TabIndex = 30;
      // 
      // cbUseEndPointObject
      // 
      this.cbUseEndPointObject.AutoSize = true;
      this.cbUseEndPointObject.Font = new System.Drawing.Font("Verdana", 10F);
      this.cbUseEndPointObject.Location = new System.Drawing.Point(260, 44);
      this.cbUseEndPointObject.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbUseEndPointObject.Name = "cbUseEndPointObject";
      this.cbUseEndPointObject.Size = new System.Drawing.Size(15, 14);
      this.cbUseEndPointObject.TabIndex = 31;
      this.cbUseEndPointObject.TabStop = false;
      this.cbUseEndPointObject.UseVisualStyleBackColor = true;
      // 
      // lblId5_obj
      // 
      this.lblId5_obj.AutoSize = true;
      this.lblId5_obj.Font = new System.Drawing.Font("Verdana", 10F);
      this.lblId5_obj.ForeColor = System.Drawing.Color.DarkGray;
      this.lblId5_obj.Location = new System.Drawing.Point(629, 185);
      this.lblId5_obj.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblId5_obj.Name = "lblId5_obj";
      this.lblId5_obj.Size = new System.Drawing.Size(15, 17);
      this.lblId5_obj.TabIndex = 36;
      this.lblId5_obj.Text = "-";
      // 
      // lblId4_obj
      // 
      this.lblId4_obj.AutoSize = true;
      this.lblId4_obj.Font = new System.Drawing.Font("Verdana", 10F);
      this.lblId4_obj.ForeColor = System.Drawing.Color.DarkGray;
      this.lblId4_obj.Location = new System.Drawing.Point(629, 158);
      this.lblId4_obj.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblId4_obj.Name = "lblId4_obj";
      this.lblId4_obj.Size = new System.Drawing.Size(15, 17);
      this.lblId4_obj.TabIndex = 35;
      this.lblId4_obj.Text = "-";
      // 
      // lblId3_obj
      // 
      this.lblId3_obj.AutoSize = true;
      this.lblId3_obj.Font = new System.Drawing.Font("Verdana", 10F);
      this.lblId3_obj.ForeColor = System.Drawing.Color.DarkGray;
      this.lblId3_obj.Location = new System.Drawing.Point(629, 131);
      this.lblId3_obj.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblId3_obj.Name = "lblId3_obj";
      this.lblId3_obj.Size = new System.Drawing.Size(15, 17);
      this.lblId3_obj.TabIndex = 34;
      this.lblId3_obj.Text = "-";
      // 
      // lblId2_obj
      // 
      this.lblId2_obj.AutoSize = true;
      this.lblId2_obj.Font = new System.Drawing.Font("Verdana", 10F);
      this.lblId2_obj.ForeColor = System.Drawing.Color.DarkGray;
      this.lblId2_obj.Location = new System.Drawing.Point(629, 104);
      this.lblId2_obj.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblId2_obj.Name = "lblId2_obj";
      this.lblId2_obj.Size = new System.Drawing.Size(15, 17);
      this.lblId2_obj.TabIndex = 33;
      this.lblId2_obj.Text = "-";
      // 
      // lblId1_obj
      // 
      this.lblId1_obj.AutoSize = true;
      this.lblId1_obj.Font = new System.Drawing.Font("Verdana", 10F);
      this.lblId1_obj.ForeColor = System.Drawing.Color.DarkGray;
      this.lblId1_obj.Location = new System.Drawing.Point(629, 77);
      this.lblId1_obj.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblId1_obj.Name = "lblId1_obj";
      this.lblId1_obj.Size = new System.Drawing.Size(15, 17);
      this.lblId1_obj.TabIndex = 32;
      this.lblId1_obj.Text = "-";
      // 
      // btnTEST
      // 
      this.btnTEST.BackColor = System.Drawing.Color.Snow;
      this.btnTEST.Font = new System.Drawing.Font("Verdana", 10F);
      this.btnTEST.ForeColor = System.Drawing.Color.MidnightBlue;
      this.btnTEST.Location = new System.Drawing.Point(154, 39);
      this.btnTEST.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.btnTEST.Name = "btnTEST";
      this.btnTEST.Size = new System.Drawing.Size(60, 28);
      this.btnTEST.TabIndex = 37;
      this.btnTEST.TabStop = false;
      this.btnTEST.Text = "TEST";
      this.btnTEST.UseVisualStyleBackColor = false;
      this.btnTEST.Click += new System.EventHandler(this.btnTEST_Click);
      // 
      // btnSendOrders
      // 
      this.btnSendOrders.BackColor = System.Drawing.Color.Snow;
      this.btnSendOrders.Font = new System.Drawing.Font("Verdana", 10F);
      this.btnSendOrders.ForeColor = System.Drawing.Color.MidnightBlue;
      this.btnSendOrders.Location = new System.Drawing.Point(13, 39);
      this.btnSendOrders.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.btnSendOrders.Name = "btnSendOrders";
      this.btnSendOrders.Size = new System.Drawing.Size(133, 28);
      this.btnSendOrders.TabIndex = 38;
      this.btnSendOrders.TabStop = false;
      this.btnSendOrders.Text = "Send Orders";
      this.btnSendOrders.UseVisualStyleBackColor = false;
      this.btnSendOrders.Click += new System.EventHandler(this.btnSendOrders_Click);
      // 
      // btnTA
      // 
      this.btnTA.BackColor = System.Drawing.SystemColors.Control;
      this.btnTA.Font = new System.Drawing.Font("Verdana", 10F);
      this.btnTA.ForeColor = System.Drawing.Color.MidnightBlue;
      this.btnTA.Location = new System.Drawing.Point(423, 182);
      this.btnTA.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.btnTA.Name = "btnTA";
      this.btnTA.Size = new System.Drawing.Size(42, 28);
      this.btnTA.TabIndex = 39;
      this.btnTA.TabStop = false;
      this.btnTA.Text = "TA";
      this.btnTA.UseVisualStyleBackColor = false;
      this.btnTA.Click += new System.EventHandler(this.btnTA_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Verdana", 10F);
      this.label1.Location = new System.Drawing.Point(10, 131);
      this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(62, 17);
      this.label1.TabIndex = 40;
      this.label1.Text = "Report:";
      // 
      // cbDepth
      // 
      this.cbDepth.BackColor = System.Drawing.Color.WhiteSmoke;
      this.cbDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbDepth.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.cbDepth.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.cbDepth.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
      this.cbDepth.Location = new System.Drawing.Point(66, 74);
      this.cbDepth.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbDepth.Name = "cbDepth";
      this.cbDepth.Size = new System.Drawing.Size(62, 24);
      this.cbDepth.TabIndex = 41;
      // 
      // lblDepth
      // 
      this.lblDepth.AutoSize = true;
      this.lblDepth.Font = new System.Drawing.Font("Verdana", 10F);
      this.lblDepth.ForeColor = System.Drawing.Color.Black;
      this.lblDepth.Location = new System.Drawing.Point(10, 77);
      this.lblDepth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblDepth.Name = "lblDepth";
      this.lblDepth.Size = new System.Drawing.Size(55, 17);
      this.lblDepth.TabIndex = 42;
      this.lblDepth.Text = "depth:";
      // 
      // lblLimit
      // 
      this.lblLimit.AutoSize = true;
      this.lblLimit.Font = new System.Drawing.Font("Verdana", 10F);
      this.lblLimit.ForeColor = System.Drawing.Color.Black;
      this.lblLimit.Location = new System.Drawing.Point(10, 104);
      this.lblLimit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.lblLimit.Name = "lblLimit";
      this.lblLimit.Size = new System.Drawing.Size(42, 17);
      this.lblLimit.TabIndex = 43;
      this.lblLimit.Text = "limit:";
      // 
      // tbLimit
      // 
      this.tbLimit.BackColor = System.Drawing.SystemColors.Window;
      this.tbLimit.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.tbLimit.Location = new System.Drawing.Point(66, 101);
      this.tbLimit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.tbLimit.Name = "tbLimit";
      this.tbLimit.Size = new System.Drawing.Size(62, 24);
      this.tbLimit.TabIndex = 44;
      // 
      // cbVersion2
      // 
      this.cbVersion2.AutoSize = true;
      this.cbVersion2.Font = new System.Drawing.Font("Verdana", 10F);
      this.cbVersion2.Location = new System.Drawing.Point(369, 181);
      this.cbVersion2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.cbVersion2.Name = "cbVersion2";
      this.cbVersion2.Size = new System.Drawing.Size(46, 21);
      this.cbVersion2.TabIndex = 45;
      this.cbVersion2.TabStop = false;
      this.cbVersion2.Text = "V2";
      this.cbVersion2.UseVisualStyleBackColor = true;
      // 
      // Form1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1250, 695);
      this.Controls.Add(this.cbVersion2);
      this.Controls.Add(this.tbLimit);
      this.Controls.Add(this.lblLimit);
      this.Controls.Add(this.cbDepth);
      this.Controls.Add(this.lblDepth);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btnTA);
      this.Controls.Add(this.btnSendOrders);
      this.Controls.Add(this.btnTEST);
      this.Controls.Add(this.rtbCallHistory);
      this.Controls.Add(this.lblId5_obj);
      this.Controls.Add(this.lblId4_obj);
      this.Controls.Add(this.lblId3_obj);
      this.Controls.Add(this.lblId2_obj);
      this.Controls.Add(this.lblId1_obj);
      this.Controls.Add(this.cbUseEndPointObject);
      this.Controls.Add(this.tbEndPointObject);
      this.Controls.Add(this.btnDELETE);
      this.Controls.Add(this.btnPOST);
      this.Controls.Add(this.btnPUT);
      this.Controls.Add(this.edId5);
      this.Controls.Add(this.lblId5);
      this.Controls.Add(this.rtbLog);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.cbOrder);
      this.Controls.Add(this.btnOrder);
      this.Controls.Add(this.cbClientId);
      this.Controls.Add(this.edId4);
      this.Controls.Add(this.edId3);
      this.Controls.Add(this.edId2);
      this.Controls.Add(this.edId1);
      this.Controls.Add(this.dtIfModifiedSince);
      this.Controls.Add(this.lblClientId);
      this.Controls.Add(this.lblId4);
      this.Controls.Add(this.lblId3);
      this.Controls.Add(this.lblId2);
      this.Controls.Add(this.lblId1);
      this.Controls.Add(this.cbReportSrc);
      this.Controls.Add(this.cbReport);
      this.Controls.Add(this.lblIfModifiedSince);
      this.Controls.Add(this.cbEndPoint);
      this.Controls.Add(this.btnReportDef);
      this.Controls.Add(this.btnGET);
      this.Font = new System.Drawing.Font("Verdana", 10F);
      this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.Name = "Form1";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Galvedex GBox API - FenmeDor Test App";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Shown += new System.EventHandler(this.Form1_Shown);
      this.tabControl1.ResumeLayout(false);
      this.tpOutput.ResumeLayout(false);
      this.tpOutput.PerformLayout();
      this.tpInput.ResumeLayout(false);
      this.tpInput.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    /// <summary>
    /// Native entry points in GalvedexIntf.dll, called with the stdcall convention. The string returns
    /// and string parameters are marshalled by the default interop rules.
    /// </summary>
    internal static class GalvedexIntf
    {
      /// <summary>
      /// btnTA_Click treats an empty returned string as a successful start and any other text as a
      /// message to display.
      /// </summary>
      [DllImport("GalvedexIntf.dll", CallingConvention = CallingConvention.StdCall)] public static extern string Init();
      /// <summary>
      /// The boolean result is not checked by btnTA_Click.
      /// </summary>
      [DllImport("GalvedexIntf.dll", CallingConvention = CallingConvention.StdCall)] public static extern bool Close();
      /// <summary>
      /// btnTA_Click passes the live REST client's base URL and credentials plus the parsed
      /// client_id, and shows the returned text as is.
      /// </summary>
      [DllImport("GalvedexIntf.dll", CallingConvention = CallingConvention.StdCall)] public static extern string VehicleList(string baseUrl, string user, string pass, string clientId);
    }

  }

}
