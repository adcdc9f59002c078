/*
 * Calls the JalberoIntf exports through reflection against a JalberoServer stub that each test
 * starts with jalbero.xml. Init and InitProxy run first and answer empty strings. The list exports
 * then take the service URL, user, password and a third argument, and answer XML. Close ends the
 * session, so later calls answer a null-reference message. Failures come back as text rather than
 * exceptions, which the wrong-password test relies on.
 */
using System;
using System.Reflection;
using System.Xml;
using TestSupport;
using Xunit;

namespace JalberoIntf.Tests
{
    public class ExportsTests
    {
        static readonly Assembly Part = Assembly.Load("JalberoIntf");

        /// <summary>
        /// params passes the export's arguments as written, and the result stays object because
        /// Close answers a bool while the others answer strings.
        /// </summary>
        static object Call(string name, params object[] args) => ExportHost.Program.FindExport(Part, name).Invoke(null, args);

        [Fact]
        public void Exports_GiveTheServiceListsAndDefinitions()
        {
            using (var server = StubProcess.Start("JalberoServer", "{port} jalbero.xml"))
            {
                string url = "http://127.0.0.1:" + server.Port + "/";
                // InitProxy with empty proxy values and false answers an empty string, the same as
                // Init, when both succeed.
                Assert.Equal("", Call("Init"));
                Assert.Equal("", Call("InitProxy", "", "", "", "", false));

                var drivers = new XmlDocument();
                drivers.LoadXml((string)Call("DriverList", url, "sfm", "sfm-pass", "c1"));
                Assert.Equal("JAN KOWALSKI", drivers.SelectSingleNode("/List/Driver[@id='201']/@name").Value);
                Assert.Equal("1234", drivers.SelectSingleNode("/List/Driver[@id='201']/@login").Value);

                var vehicles = new XmlDocument();
                vehicles.LoadXml((string)Call("VehicleList", url, "sfm", "sfm-pass", "c1"));
                Assert.Equal("101,102", string.Join(",", Ids(vehicles, "/List/Vehicle")));

                var defs = new XmlDocument();
                defs.LoadXml((string)Call("ReportDefList", url, "sfm", "sfm-pass", "c1"));
                Assert.Equal("DS,EVENT,TASK", string.Join(",", Ids(defs, "/List/ReportDefinition")));

                // Vehicle is the daily service report; a name that is no report type answers the error text.
                var vehicleDef = new XmlDocument();
                // ReportDef takes the report name before the connection arguments; Vehicle
                // resolves to definition DS, whose questions are Q10 and Q20.
                vehicleDef.LoadXml((string)Call("ReportDef", "Vehicle", url, "sfm", "sfm-pass", "c1"));
                Assert.Equal("DS", vehicleDef.SelectSingleNode("/ReportDefinition/@id").Value);
                Assert.Equal("Q10,Q20", string.Join(",", Ids(vehicleDef, "/ReportDefinition/Question")));
                Assert.Equal("Błąd pobierania listy definicji raportu (id=Truck)", Call("ReportDef", "Truck", url, "sfm", "sfm-pass", "c1"));

                Assert.Equal(true, Call("Close"));
                // After Close the same call answers the text of a null-reference exception instead
                // of throwing, so Close must stay the last step of the session.
                Assert.StartsWith("Object reference not set", (string)Call("DriverList", url, "sfm", "sfm-pass", "c1"));
            }
        }

        [Fact]
        public void DriverList_WithAWrongPassword_GivesTheErrorNotAList()
        {
            using (var server = StubProcess.Start("JalberoServer", "{port} jalbero.xml"))
            {
                Call("Init");
                string text = (string)Call("DriverList", "http://127.0.0.1:" + server.Port + "/", "sfm", "wrong", "c1");
                // A refused login yields a non-empty message without a List element rather than an
                // empty list.
                Assert.DoesNotContain("<List", text);
                Assert.False(string.IsNullOrEmpty(text));
            }
        }

        /// <summary>
        /// Yields the id attribute of every node the XPath selects, in document order; a selected
        /// node without an id attribute throws.
        /// </summary>
        static System.Collections.Generic.IEnumerable<string> Ids(XmlDocument xml, string path)
        {
            foreach (XmlNode node in xml.SelectNodes(path))
                yield return node.Attributes["id"].Value;
        }
    }
}
