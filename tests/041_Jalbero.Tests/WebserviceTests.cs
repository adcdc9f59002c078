/*
 * Exercises the Jalbero Webservice client against a SOAP server process that each test starts for
 * itself, since sends change the server's data. Read methods return XmlNodes, which the tests
 * reduce to compact strings such as joined ids or id>next pairs, so record order is checked as
 * well. Send methods return the new record's id or the reply text, and their effect is then read
 * back through the list methods. SendOrder only looks at recently changed tasks, so its test
 * starts a second server on a copy of the data with rewritten timestamps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using FenmeDor;
using TestSupport;
using Xunit;

namespace Jalbero.Tests
{
    /// <summary>Jalbero.Webservice against the SOAP stand-in (a fresh one per test: the sends change its data).</summary>
    public class WebserviceTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the server's port is known when
        /// Init is called. xUnit builds a new instance, and therefore a new server, for every test
        /// and calls Dispose after each one.
        /// </summary>
        readonly StubProcess server = StubProcess.Start("JalberoServer", "{port} jalbero.xml");
        readonly Webservice ws = new Webservice();

        public WebserviceTests()
        {
            ws.Init("http://127.0.0.1:" + server.Port + "/", "sfm", "sfm-pass");
        }

        public void Dispose() => server.Dispose();

        /// <summary>
        /// Joins the id attributes of all nodes matching path with commas, in document order; when
        /// nothing matches it gives an empty string.
        /// </summary>
        static string Ids(XmlNode xml, string path) => string.Join(",", xml.SelectNodes(path).Cast<XmlNode>().Select(n => n.Attributes["id"].Value));

        [Fact]
        public void Lists_AreTheServiceRecordsAsXml()
        {
            Assert.Equal("101,102", Ids(ws.getVehicleListXml(), "/List/Vehicle"));
            // attributes by type (cargo first), then by lp
            Assert.Equal("12,11,21,22", Ids(ws.getAtributeListXml(), "/List/Attribute"));
            Assert.Equal("302", Ids(ws.getMessageListXml(new DateTime(2024, 5, 2, 12, 0, 0)), "/List/Message"));
            var history = ws.getTaskHistoryListXml();
            Assert.Equal("501,502", Ids(history, "/List/TaskStat"));
            // When there are several TaskStat nodes, SelectSingleNode returns the first, so this
            // is the placeId of 501.
            Assert.Equal("@2@12:5001:1", history.SelectSingleNode("/List/TaskStat/@placeId").Value);
            Assert.StartsWith("ftp://", ws.getAttachmentListXml().SelectSingleNode("/List/Attachment/@url").Value);
        }

        [Fact]
        public void ReportDefinitions_ChainTheTaskQuestionsByAttributeLp()
        {
            Assert.Equal("DS,EVENT,TASK", Ids(ws.getReportDefListXml(true), "/List/ReportDefinition"));
            var def = ws.getReportDefXml(ReportType.TASK);
            // read-only attribute 22 is left out; NEXT's "yes" goes back to CN
            Assert.Equal("PID>T12,T12>T11,T11>CN,CN>C21,C21>NEXT,NEXT>",
                string.Join(",", def.SelectNodes("/ReportDefinition/Question").Cast<XmlNode>().Select(q => q.Attributes["id"].Value + ">" + q.GetAttrValue("nextquestion"))));
            // TasksReports and Trailer get the same definition as TASK, compared as whole XML
            // text.
            Assert.Equal(def.OuterXml, ws.getReportDefXml(ReportType.TasksReports).OuterXml);
            Assert.Equal(def.OuterXml, ws.getReportDefXml(ReportType.Trailer).OuterXml);
        }

        [Theory]
        [InlineData(ReportType.TASK, "401:PID=in1/@2@12:5001:1|T12=in1/CMR/1|T11=in1/21500|CN=in1/1|C21=in1/4.5|NEXT=1/true|CN=in1/2|C21=in1/5.0|NEXT=0/true")]
        [InlineData(ReportType.DAILYSERVICE, "601:Q10=1/true|Q20=in1/Pęknięte lusterko;602:Q10=0/true")]
        [InlineData(ReportType.EVENT, "701:Q10=1/true|Q20=in1/Przerwa 45 min")]
        public void Reports_AreAnswersToTheDefinitionQuestions(ReportType type, string expected)
        {
            // Each report is reduced to rec_id followed by question=option/value for each answer,
            // with reports joined by ; and answers by |. For example, the first DAILYSERVICE
            // report has two answers: Q10 with option 1 and Q20 with option in1.
            var xml = ws.getReportsXml(type, new DateTime(2024, 5, 1), 50);
            Assert.Equal(expected, string.Join(";", xml.SelectNodes("/List/Report").Cast<XmlNode>().Select(r =>
                r.GetAttrValue("rec_id") + ":" + string.Join("|", r.SelectNodes("Answer").Cast<XmlNode>().Select(a =>
                    a.GetAttrValue("question") + "=" + a.FirstChild.GetAttrValue("option") + "/" + a.FirstChild.GetAttrValue("value"))))));
        }

        [Fact]
        public void Sends_AddTheAttributeMessageAndVehicle()
        {
            string reply = ws.SendAttribute("0", "Nr plomby", AttributeInputType.Text, false, true, false, true);
            // The reply is text, and a successful send carries an element whose content is OK.
            Assert.Contains(">OK<", reply);
            var attribute = ws.getAtributeListXml().SelectSingleNode("/List/Attribute[@name='Nr plomby']");
            // The new attribute is found again by its name, and the service gave it id 23.
            Assert.Equal("23", attribute.GetAttrValue("id"));
            Assert.Equal("compartment", attribute.GetAttrValue("type"));   // not for cargo
            Assert.Equal("3", attribute.GetAttrValue("lp"));          // after the compartment attributes' highest lp
            Assert.Equal("text", attribute.GetAttrValue("inputType"));

            // SendMessage returns the id of the stored message, here 303, and SendVahicle below
            // likewise returns 103.
            Assert.Equal(303, ws.SendMessage("101", "Proszę o kontakt", "201"));
            Assert.Equal("Proszę o kontakt", ws.getMessageListXml(new DateTime(2024, 5, 4)).SelectSingleNode("/List/Message/@message").Value);
            Assert.Equal(103, ws.SendVahicle("0", "WX 7777D", "+48600100103", true));
            // With an empty vehicle, 0 comes back instead of an id.
            Assert.Equal(0, ws.SendMessage("", "no vehicle"));
        }

        [Fact]
        public void SynchronizeDrivers_MatchesDriversWithoutIdByUpperCasedName()
        {
            var log = new List<string>();
            // Every entry written during the synchronization is collected, so that the count can
            // be checked at the end.
            ws.OnWriteEntry += (s, e) => log.Add(e.text);
            var xml = new XmlDocument();
            xml.LoadXml("<Drivers><Driver id=\"\" name=\"Jan Kowalski\" login=\"1234\" active=\"1\"/><Driver id=\"\" name=\"Piotr Zieliński\" active=\"1\"/><Driver id=\"202\" name=\"Anna Nowak\" phone=\"+48600200299\" active=\"0\"/></Drivers>");
            // The document is passed by ref and updated in place: each Driver gets its service id,
            // and the driver created on the service gets new="1".
            Assert.Equal(3, ws.SynchronizeDrivers(ref xml));
            Assert.Equal("201|,203|1,202|", string.Join(",", xml.SelectNodes("//Driver").Cast<XmlNode>().Select(d => d.GetAttrValue("id") + "|" + d.GetAttrValue("new"))));
            var drivers = ws.getDriverListXml();
            Assert.Equal("Piotr Zieliński", drivers.SelectSingleNode("/List/Driver[@id='203']/@name").Value);
            // The driver sent with id 202 and active="0" is updated on the service rather than
            // added.
            Assert.Equal("0", drivers.SelectSingleNode("/List/Driver[@id='202']/@active").Value);
            // There are three entries, one for each of the three drivers sent.
            Assert.Equal(3, log.Count);
        }

        [Fact]
        public void SendOrder_InsertsUpdatesAndDeletesTheTasksByPlaceId()
        {
            var xml = new XmlDocument();
            xml.LoadXml("<Order number=\"ZL/5001/24\" driverId=\"201\">" +
                "<Task place_id=\"@2@12:5001:1\" type=\"L\" lp=\"1\" idType=\"0\" dtExecute=\"2024-05-02 08:00:00\"><Fields><Attr type=\"12\" name=\"Nr CMR\" value=\"CMR/1\"/></Fields>" +
                "<Shipment number=\"S1\"><Cargo name=\"Paleta\" compartment=\"1\"><Attr type=\"21\" name=\"Temperatura\" value=\"4\"/></Cargo></Shipment></Task>" +
                "<Task place_id=\"@2@12:5001:3\" type=\"U\" lp=\"2\" idType=\"1\" dtExecute=\"2024-05-04 12:00:00\"><Fields><Attr type=\"11\" name=\"Waga [kg]\" value=\"21500\"/></Fields></Task></Order>");
            // The order id is built from the two numbers by OrderTaskCargoId.GetId, and Init reads
            // the tasks, fields and cargo from the Order element.
            var order = new JalberoOrder { orderId = OrderTaskCargoId.GetId(2, 5001), terminalNumber = "101" };
            order.Init(xml.DocumentElement);
            // SendOrder looks at the tasks changed in the last 14 days: the service's two tasks changed yesterday
            string data = System.IO.Path.GetTempFileName();
            string yesterday = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            System.IO.File.WriteAllText(data, System.IO.File.ReadAllText(System.IO.Path.Combine(StubProcess.RepoRoot, "stubs", "JalberoServer", "jalbero.xml"))
                .Replace("<updated>2024-05-02T09:0", "<updated>" + yesterday + "T09:0"));
            // This server runs beside the one from the constructor, and the using block stops it
            // before the temporary file is deleted.
            using (var recent = StubProcess.Start("JalberoServer", "{port} \"" + data + "\""))
            {
                ws.Init("http://127.0.0.1:" + recent.Port + "/", "sfm", "sfm-pass");
                // 101 is the terminal number set on the order, and SendOrder records one result
                // per task in order.sendResult.
                ws.SendOrder(101, order);

                // 401 is on the service under the first place id, 402 only there (so deleted), the third is new
                Assert.Equal("@2@12:5001:1 UPDATE OK 401,@2@12:5001:3 INSERT OK 403,@2@12:5001:2 DELETE OK 402",
                    string.Join(",", order.sendResult.Select(r => r.placeId + " " + r.action + " " + r.status + " " + r.extId)));
                var tasks = ws.getTaskListXml(101, new DateTime(2024, 5, 4), 50);
                // The deleted task stays on the service with the status INACTIVE.
                Assert.Equal("INACTIVE", tasks.SelectSingleNode("/List/Task[@id='402']/@taskStatus").Value);
                var task = tasks.SelectSingleNode("/List/Task[@id='403']");
                // The inserted task carries the order's driver, its type U arrives as UNLOADING,
                // and its field 11 keeps the value sent.
                Assert.Equal("@2@12:5001:3|UNLOADING|201|11=21500", task.GetAttrValue("placeId") + "|" + task.GetAttrValue("type") + "|" + task.GetAttrValue("driverId") + "|" +
                    task.SelectSingleNode("Fields/Field/@id").Value + "=" + task.SelectSingleNode("Fields/Field/@value").Value);
                // Task 401 gets the cargo's compartment 1, with field 21 set to 4.
                Assert.Equal("1:21=4", tasks.SelectSingleNode("/List/Task[@id='401']/Compartments/Compartment/@number").Value + ":" +
                    tasks.SelectSingleNode("/List/Task[@id='401']/Compartments/Compartment/Fields/Field/@id").Value + "=" +
                    tasks.SelectSingleNode("/List/Task[@id='401']/Compartments/Compartment/Fields/Field/@value").Value);
            }
            System.IO.File.Delete(data);
        }
    }
}
