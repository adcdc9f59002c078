/*
 * Exercises the Webservice client end to end against the GBox test server that the shared
 * GboxFixture provides. Each test asks the fixture for a Webservice, optionally with a wrong
 * password, and calls its list, paging, attachment, report, message, order or route methods, then
 * checks the XML strings they return. Some tests also drive RestClient directly: they write data,
 * or inspect its cache, paging and request hook, and then read the result back through the service
 * methods. All tests share one fixture, so data written by one test (reports, messages, errands,
 * passages) stays visible to the others, and most assertions use Contains rather than exact lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using FenmeDor;
using Galvedex;
using Xunit;

/// <summary>Galvedex.Webservice against the GBox stand-in (stubs/GboxServer).</summary>
public class WebserviceTests : IClassFixture<GboxFixture>
{
    readonly GboxFixture gbox;
    /// <summary>
    /// C is the client id that every call passes; it is taken from the fixture so the tests and the
    /// server agree on it.
    /// </summary>
    const string C = GboxFixture.Client;

    public WebserviceTests(GboxFixture gbox) { this.gbox = gbox; }

    /// <summary>
    /// Parses a returned XML string so a test can query it with XPath; LoadXml throws on malformed
    /// text, which fails the test.
    /// </summary>
    static XmlDocument Xml(string text)
    {
        var doc = new XmlDocument();
        doc.LoadXml(text);
        return doc;
    }

    /// <summary>
    /// Each row names a public Webservice list method and a fragment its result must contain; the
    /// method is looked up by reflection, so one test body covers every list.
    /// </summary>
    [Theory]
    [InlineData("getClientList", "<Client id=\"1001\" name=\"Transport Demo\"")]
    [InlineData("getBoxList", "<Box id=\"11\"")]
    [InlineData("getVehicleList", "registration=\"WA 12345\"")]
    [InlineData("getDriverList", "lastName=\"Kowalski\"")]
    [InlineData("getTrailerList", "<Trailer id=\"25\"")]
    [InlineData("getAlertTypeList", "name=\"Przekroczenie prędkości\"")]
    [InlineData("getEventTypeList", "<EventType id=\"2\" name=\"Rozładunek\"")]
    [InlineData("getEventAttributeList", "<EventAttribute id=\"3\"")]
    [InlineData("getMessageList", "Jestem na miejscu")]
    [InlineData("getAttachmentList", "<Scan id=\"51\"")]
    [InlineData("getTachoDataList", "<WorkingTime id=\"71\"")]
    [InlineData("getTachoStatList", "<WorkingTimeCurrent id=\"72\"")]
    [InlineData("getTaskHistoryList", "<ErrandLog id=\"81\"")]
    public void Lists_AreReadFromTheService(string method, string expected)
    {
        var ws = gbox.Service();
        var m = typeof(Webservice).GetMethod(method);
        // Arguments are chosen by arity: none, just the client id, or the client id plus null for
        // the second parameter, such as the modified-since date that getVehicleList takes below.
        object[] args = m.GetParameters().Length == 0 ? new object[0] : m.GetParameters().Length == 1 ? new object[] { C } : new object[] { C, null };
        // Invoke returns object, so the result is cast to the string that each list method
        // returns.
        Assert.Contains(expected, (string)m.Invoke(ws, args));
    }

    [Fact]
    public void IfModifiedSince_KeepsOnlyLaterItems()
    {
        // With a modified-since cutoff, vehicle 22, changed after the cutoff, must stay in the
        // list and vehicle 21 must be dropped.
        string list = gbox.Service().getVehicleList(C, new DateTime(2024, 1, 3));
        Assert.Contains("<Vehicle id=\"22\"", list);
        Assert.DoesNotContain("<Vehicle id=\"21\"", list);
    }

    [Fact]
    public void WrongPassword_IsRefused()
    {
        // The wrong password gets a 401 from the server, and the call surfaces it as a
        // WebException rather than as an error string.
        var e = Assert.Throws<WebException>(() => gbox.Service("bad").getDriverList(C));
        Assert.Contains("401", e.Message);
    }

    [Fact]
    public void Positions_ArePagedBy300_FromTheLastId()
    {
        var ws = gbox.Service();
        // The page size is 300 and each page starts after the id passed in. Starting from 0, the
        // first page holds 300 positions ending at id 1296; asking again from 1296 gives the
        // remaining 8, starting at 1297.
        var page1 = Xml(ws.getPositionList(C, 0)).SelectNodes("/PositionList/Position").Cast<XmlElement>().ToList();
        Assert.Equal(300, page1.Count);
        // LastLimit exposes the limit that RestClient put on its last request, so the 300 is
        // checked on the request as well as in the count.
        Assert.Equal("300", ws.RestClient.LastLimit.ToString());
        long last = long.Parse(page1.Last().GetAttribute("id"));
        Assert.Equal(1296, last);
        var page2 = Xml(ws.getPositionList(C, last)).SelectNodes("/PositionList/Position");
        Assert.Equal(8, page2.Count);
        Assert.Equal("1297", ((XmlElement)page2[0]).GetAttribute("id"));
    }

    [Fact]
    public void Attachment_IsDownloadedToTheFile_AndAMissingOneGivesTheError()
    {
        var ws = gbox.Service();
        string file = Path.Combine(gbox.Dir, "scan51.pdf");
        // An empty string means success: the attachment body is written to the given path, and
        // only a failure returns text, as the 422 for unknown attachment 999 below shows.
        Assert.Equal("", ws.getAttachment(C, 51, file));
        Assert.Equal("PDF-1.4 scan of a delivery note", File.ReadAllText(file));
        Assert.Contains("422", ws.getAttachment(C, 999, Path.Combine(gbox.Dir, "none.pdf")));
    }

    [Fact]
    public void ReportDefinition_IsBuiltFromTheServiceXml()
    {
        var ws = gbox.Service();
        var list = ws.getReportDefList(C);
        Assert.Contains("id=\"501\"", list);
        Assert.DoesNotContain("id=\"502\"", list); // not ascripted

        // getReportDef rebuilds the service's report XML as a definition. The root carries the
        // report key as id and the service id as org_id, and each question or option names its
        // nextquestion, with END closing the flow.
        var def = Xml(ws.getReportDef(C, "501")).DocumentElement;
        Assert.Equal("trip", def.GetAttribute("id"));
        Assert.Equal("501", def.GetAttribute("org_id"));
        var q1 = (XmlElement)def.SelectSingleNode("Question[@id='Q1']");
        Assert.Equal("single", q1.GetAttribute("selectionmodel"));
        Assert.Equal("Q2", ((XmlElement)q1.SelectSingleNode("Option[@id='S1']")).GetAttribute("nextquestion"));
        Assert.Equal("END", ((XmlElement)q1.SelectSingleNode("Option[@id='S2']")).GetAttribute("nextquestion"));
        var q2 = (XmlElement)def.SelectSingleNode("Question[@id='Q2']");
        Assert.Equal("lkm", q2.GetAttribute("contenttype"));
        Assert.Equal("in1", ((XmlElement)q2.SelectSingleNode("Option")).GetAttribute("id"));
        Assert.Equal("END", ((XmlElement)def.SelectSingleNode("Question[@id='Q3']")).GetAttribute("nextquestion"));
    }

    [Fact]
    public void ReportDefinitionCache_ListsAFailedFetchAgain()
    {
        var ws = gbox.Service();
        // The first pass brings the cached definitions up to date before the new report and the
        // change to 501 are made.
        GalvedexClientInfoList.CheckUpdates(ws, C);
        // a new report and a change of 501 within one second: the stand-in lists them by modify time (in seconds), then
        // in its order, so 501 comes first with the same, latest time
        while (DateTime.Now.Millisecond > 300) System.Threading.Thread.Sleep(10);
        // PUT creates the report and its reply carries the new id; ascripted="1" makes it appear
        // in the client's list, unlike report 502 above.
        string id = ws.RestClient.PUT("/client/" + C + "/report", null, "<Report key=\"late\" version=\"1\" status=\"1\" ascripted=\"1\" />").XmlAttrValue("id");
        ws.RestClient.POST("/client/" + C + "/report/501", null, "<Report status=\"1\" />");
        bool down = true;
        // While down is true, the hook fails only the fetch of the new report, so in the same pass
        // 501 succeeds and the new report fails.
        ws.RestClient.OnBeforeRequest += (sender, e) => { if (down && e.Url.Contains("/report/" + id)) throw new WebException("connection reset"); };
        Assert.ThrowsAny<Exception>(() => GalvedexClientInfoList.CheckUpdates(ws, C));
        down = false;
        // The second pass, with the hook off, must still pick up the report that failed even
        // though 501, with the same modify time, was already taken; GetReportDef then finds it by
        // id under its key.
        GalvedexClientInfoList.CheckUpdates(ws, C);
        Assert.Equal("late", GalvedexClientInfoList.GetReportDef(C, id)?.id);
    }

    [Fact]
    public void ReportList_MapsAnswersToTheDefinition()
    {
        // The count attribute gives the number of filled reports; each response carries the
        // definition id (trip) and values such as lkm1 and veh_id.
        var result = Xml(gbox.Service().getReportList(C)).DocumentElement;
        Assert.Equal("1", result.GetAttribute("count"));
        var resp = (XmlElement)result.FirstChild;
        Assert.Equal("trip", resp.GetAttribute("id"));
        Assert.Equal("123456", resp.GetAttribute("lkm1"));
        Assert.Equal("11", resp.GetAttribute("veh_id"));
        // the answers follow the service's ordinal: Q1 (option S1 chosen) before Q2 (free text)
        var answers = resp.SelectNodes("Answer").Cast<XmlElement>().ToList();
        Assert.Equal(new[] { "Q1", "Q2" }, answers.Select(a => a.GetAttribute("question")));
        Assert.Equal("S1", ((XmlElement)answers[0].SelectSingleNode("Value")).GetAttribute("option"));
        Assert.Equal("123456", ((XmlElement)answers[1].SelectSingleNode("Value")).GetAttribute("value"));
    }

    [Fact]
    public void SendMessage_IsStored_AndCachedGetKeepsItsReply()
    {
        var ws = gbox.Service();
        // The message list is read through RestClient's cache. A second GET within 4 minutes must
        // return the stored reply even after a message is sent, while getMessageList does show the
        // new message.
        string ep = ws.GetEndPoint(HttpVerb.GET, GalvedexEndPointType.clientMessageList, C);
        string before = ws.RestClient.GET(ep, null, null, maxCacheBetweenCallsMinutes: 4);

        // The text holds '>', brackets and a ]]> sequence, so the check below proves that markup
        // characters come back unchanged.
        string text = "Temp > 5 [C] ]]> ok";
        // The last argument is the priority flag, read back below as priority="1".
        string reply = ws.SendMessage(C, "11", text, true);
        string id = reply.XmlAttrValue("id");
        Assert.True(long.Parse(id) > 0);

        Assert.Equal(before, ws.RestClient.GET(ep, null, null, maxCacheBetweenCallsMinutes: 4));
        var msg = (XmlElement)Xml(ws.getMessageList(C)).SelectSingleNode("/MessageList/Message[@id='" + id + "']");
        Assert.Equal(text, msg.SelectSingleNode("content").InnerText);
        Assert.Equal("1", msg.GetAttribute("priority"));
        Assert.Equal("11", msg.GetAttribute("idBox"));
    }

    /// <summary>
    /// Two tasks: a loading one with a shipment, a cargo and one attribute, and an unloading one.
    /// {0} lets a test append ObjRef elements before the closing tag.
    /// </summary>
    const string OrderXml =
        "<Order number=\"ZL/7/2024\" numberExt=\"E-7\">" +
        "<Task type=\"ZAL\" place_id=\"@2@12:100:1\" lp=\"1\" dtExecute=\"2024-02-01 08:00:00\" address=\"Warszawa\" idType=\"1\">" +
        "<Shipment number=\"S-1\"><Cargo name=\"Palety\" compartment=\"1\"><Attr type=\"3\" value=\"5\" /></Cargo></Shipment></Task>" +
        "<Task type=\"ROZ\" place_id=\"@2@12:100:2\" lp=\"2\" dtExecute=\"2024-02-01 16:00:00\" address=\"Kraków\" idType=\"2\" />" +
        "{0}</Order>";

    static GalvedexOrder Order(string extra = "")
    {
        var order = new GalvedexOrder();
        // Init reads the tasks from the XML; orderId and terminalNumber are set afterwards because
        // the XML carries neither.
        order.Init(Xml(string.Format(OrderXml, extra)).DocumentElement);
        order.orderId = "@2:100";
        order.terminalNumber = "11";
        return order;
    }

    [Fact]
    public void SendOrder_SendsErrandEventsParcelsCargoAndAttributes_AndResendUpdates()
    {
        var ws = gbox.Service();
        // The first send creates the errand: extId receives the new errand id, each task receives
        // its event id, and no send errors are counted.
        var order = ws.SendOrder(C, "11", Order());
        Assert.Equal(0, order.sendErrorCount);
        Assert.True(long.Parse(order.extId) > 0);

        string tree = ws.RestClient.GET("/client/" + C + "/errand/" + order.extId);
        var errand = Xml(tree).DocumentElement;
        Assert.Equal("ZL/7/2024", errand.GetAttribute("number"));
        Assert.Equal(2, errand.SelectNodes("EventList/Event").Count);
        // The cargo attribute value 5 sits under the first event, in its parcel and cargo lists.
        Assert.Equal("5", ((XmlElement)errand.SelectSingleNode("EventList/Event/ParcelList/Parcel/CargoList/Cargo/AttributeList/Attribute")).GetAttribute("value"));

        // sent again as the database gives it back: with the errand id and the event ids
        var again = Order("<ObjRef type=\"Event\" id=\"@2@12:100:1\" ext_id=\"" + order.tasks[0].extId + "\" />" +
                          "<ObjRef type=\"Event\" id=\"@2@12:100:2\" ext_id=\"" + order.tasks[1].extId + "\" />");
        // With the errand and event ids copied over, SendOrder updates the existing errand. The
        // counts stay at 2 events and 1 parcel, so nothing is created twice.
        again.extId = order.extId;
        again.tasks[0].extId = order.tasks[0].extId;
        again.tasks[1].extId = order.tasks[1].extId;
        ws.SendOrder(C, "11", again);
        Assert.Equal(0, again.sendErrorCount);
        Assert.Contains(again.sendResult, r => r.action == OrderTaskSendAction.UPDATE);
        errand = Xml(ws.RestClient.GET("/client/" + C + "/errand/" + order.extId)).DocumentElement;
        Assert.Equal(2, errand.SelectNodes("EventList/Event").Count);
        Assert.Equal(1, errand.SelectNodes("EventList/Event/ParcelList/Parcel").Count);
        // The errand list endpoint also shows the order number, so the errand is visible beyond
        // its own URL.
        Assert.Contains("number=\"ZL/7/2024\"", ws.RestClient.GET(ws.GetEndPoint(HttpVerb.GET, GalvedexEndPointType.errand, C)));
    }

    [Fact]
    public void SendRoute_StoresThePassage_AndDeleteRemovesIt()
    {
        var ws = gbox.Service();
        var route = new GalvedexRoute();
        // One event with two points; the second point has kind="1" and a GalvedexEventId and is
        // expected back as passage ordinal 2 with type 1.
        route.Load("<Route id=\"5\" dtStart=\"2024-02-01 08:00:00\" dtStop=\"2024-02-01 16:00:00\"><Event eventId=\"e1\" dt=\"2024-02-01 08:00:00\"><Point lp=\"1\" lat=\"52.1\" lon=\"21.0\" /><Point lp=\"2\" lat=\"52.2\" lon=\"21.1\" kind=\"1\" GalvedexEventId=\"92\" /></Event></Route>");
        // A successful send sets route.isSend.
        ws.SendRoute(C, "12", route);
        Assert.True(route.isSend);
        var box = Xml(ws.getBoxList(C)).SelectSingleNode("/BoxList/Box[@id='12']");
        Assert.Equal(2, box.SelectNodes("PassageList/Passage/Passage").Count);
        Assert.Equal("1", ((XmlElement)box.SelectSingleNode("PassageList/Passage/Passage[@ordinal='2']")).GetAttribute("type"));

        // With isToDelete set, the same call removes the passages, and the box is left with no
        // PassageList at all.
        route.isToDelete = true;
        ws.SendRoute(C, "12", route);
        box = Xml(ws.getBoxList(C)).SelectSingleNode("/BoxList/Box[@id='12']");
        Assert.Null(box.SelectSingleNode("PassageList"));
    }
}
