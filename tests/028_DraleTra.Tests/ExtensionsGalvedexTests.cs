/*
 * Runs insert, update, list and delete of one event type against a GBox stub loaded with an XML
 * data file, then checks the list options for modification date, depth and ids. The request body
 * comes from the OnInitPostData handler, so the test sets body just before each call that sends
 * one.
 */
using System;
using System.IO;
using System.Xml;
using DraleTra;
using FenmeDor;
using Galvedex;
using TestSupport;
using Xunit;

/// <summary>The test window's GET/PUT/POST/DELETE on any endpoint type (ExtensionsGalvedex) against the GBox stand-in.</summary>
public class ExtensionsGalvedexTests
{
    [Fact]
    public void ListInsertUpdateDelete_OnAnEndpointType()
    {
        // using stops the stub even when an assertion fails.
        using (var gbox = StubProcess.Start("GboxServer", "{port} \"" + Path.Combine(StubProcess.RepoRoot, "stubs", "GboxServer", "gbox.xml") + "\""))
        {
            var ws = new Webservice();
            ws.Init("http://127.0.0.1:" + gbox.Port, "gbox", "gbox-secret");
            string body = null;
            ws.RestClient.OnInitPostData += (s, e) => e.PostData = body;   // as the window gives its Input tab

            body = "<EventType name=\"Postoj\" />";
            // The new id is read from the insert reply's id attribute and reused by the update,
            // the lookup and the delete.
            string id = ws.InsertObject(GalvedexEndPointType.objEventType, Stands.Client).XmlAttrValue("id");
            body = "<EventType name=\"Postoj techniczny\" />";
            ws.UpdateObject(GalvedexEndPointType.objEventType, Stands.Client, id);
            var list = new XmlDocument();
            list.LoadXml(ws.GetGalvedexList(GalvedexEndPointType.dicEventTypeList, Stands.Client));
            Assert.Equal("Postoj techniczny", list.SelectSingleNode("/EventTypeList/EventType[@id='" + id + "']/@name").Value);
            ws.DeleteObject(GalvedexEndPointType.objEventType, Stands.Client, id);
            Assert.DoesNotContain("id=\"" + id + "\"", ws.GetGalvedexList(GalvedexEndPointType.dicEventTypeList, Stands.Client));

            // the list options: modified since, depth, ids
            string since = ws.GetGalvedexList(GalvedexEndPointType.clientVehicleList, Stands.Client, new DateTime(2024, 1, 3));
            // Only vehicles modified since the given date are listed: 22 comes back and 21 does
            // not.
            Assert.Contains("id=\"22\"", since);
            Assert.DoesNotContain("id=\"21\"", since);
            // With depth 1 the EventList element is kept but none of its Event children.
            string errand = ws.GetGalvedexList(GalvedexEndPointType.errandDef, Stands.Client, xDepth: 1, id1: "91");
            Assert.Contains("<EventList", errand);
            Assert.DoesNotContain("<Event ", errand);
        }
    }
}
