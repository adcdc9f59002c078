using System;
using System.Linq;
using System.Text;
using System.Xml;
using FenmeDor;
using Galvedex;
using Xunit;

/// <summary>The rules the jobs rest on: order XML, routes, geodesy.</summary>
public class ModelTests
{
    static XmlElement Root(string text)
    {
        var doc = new XmlDocument();
        doc.LoadXml(text);
        return doc.DocumentElement;
    }

    static GalvedexOrder Order()
    {
        var order = new GalvedexOrder();
        order.Init(Root(
            "<Order number=\"ZL/9\" numberExt=\"E-9\" ext_id=\"77\">" +
            "<Task type=\"ZAL\" place_id=\"@2@12:100:1\" dtExecute=\"2024-02-01 08:00:00\" address=\"Warszawa\" idType=\"1\">" +
            "<Shipment number=\"S-1\"><Cargo name=\"Palety\" compartment=\"2\"><Attr type=\"3\" value=\"5\" /></Cargo></Shipment></Task>" +
            "<Task type=\"PCA\" place_id=\"@2@12:100:2\" dtExecute=\"2024-02-01 12:00:00\" idType=\"4\" />" +
            "<Task type=\"ROZ\" place_id=\"@2@12:100:3\" dtExecute=\"2024-02-01 16:00:00\" idType=\"2\"><Shipment number=\"S-2\" /></Task>" +
            "</Order>"));
        order.orderId = "@2:100";
        order.terminalNumber = "11";
        return order;
    }

    [Fact]
    public void OrderXml_IsBuiltFromTheModel_AndTasksAfterPcaAreInactive()
    {
        var order = Order();
        var full = order.xml.DocumentElement;
        Assert.Equal("Errand", full.Name);
        Assert.Equal("@2@12:100", full.GetAttribute("placeId"));
        Assert.Equal("77", full.GetAttribute("id"));
        Assert.Equal("11", full.GetAttribute("idBox"));
        var events = full.SelectNodes("EventList/Event").Cast<XmlElement>().ToList();
        Assert.Equal(3, events.Count);
        Assert.Equal("5", ((XmlElement)events[0].SelectSingleNode("ParcelList/Parcel[@number='S-1']/CargoList/Cargo[@compartment='2']/AttributeList/Attribute[@idAttribute='3']")).GetAttribute("value"));
        Assert.Equal("4", events[1].GetAttribute("idType"));
        // after the PCA task: sent bare, with no type and no parcels
        Assert.Equal("", events[2].GetAttribute("idType"));
        Assert.Null(events[2].SelectSingleNode("ParcelList"));

        // what is sent: no internal ids, statusTechnical 0; a cancel keeps only what cancels
        var sent = order.xmlObj.DocumentElement;
        Assert.Equal("", sent.GetAttribute("placeId") + sent.GetAttribute("id"));
        Assert.Equal("0", sent.GetAttribute("statusTechnical"));
        order.cancel = true;
        sent = order.xmlObj.DocumentElement;
        Assert.Equal(new[] { "idBox", "number", "numberExternal", "statusTechnical" }, sent.Attributes.Cast<XmlAttribute>().Select(a => a.Name));
        Assert.Equal("", sent.GetAttribute("idBox"));
    }

    [Fact]
    public void ReportDefinitionXml_QuestionsWithOptionsAreSingleUnlessMulti()
    {
        var report = new ReportDefinition("r1");
        foreach (var q in new[] { new ReportDefQuestion(report, "1", "Dokumenty", ReportDefSelectionModel.multi), new ReportDefQuestion(report, "2", "Stan") })
        {
            q.options.Add(new ReportDefOption(q, "1"));
            q.options.Add(new ReportDefOption(q, "2"));
            report.questions.Add(q);
        }
        var questions = report.xml.DocumentElement.SelectNodes("Question").Cast<XmlElement>();
        Assert.Equal(new[] { "multi", "single" }, questions.Select(q => q.GetAttribute("selectionmodel")));
    }

    [Fact]
    public void Vincenty_GivesTheGeodesicDistanceAndFinalBearing()
    {
        // Vincenty's own example: Flinders Peak to Buninyong, 54 972.271 m, final bearing 307°10'25.07"
        var r = Bearing.CalculateBearing(-37.951033417, 144.424867889, -37.652821139, 143.926495528);
        Assert.Equal(54972.271, r.Distance, 2);
        Assert.Equal(307 + 10 / 60.0 + 25.07 / 3600, r.Bearing, 4);
        Assert.Equal(0, Bearing.CalculateDistance(new LaLoDegPoint(52.0, 21.0), new LaLoDegPoint(52.0000001, 21.0)));
    }

    [Theory]
    [InlineData(52.01, 21.05, 52.0, 21.0, 52.0, 21.1, 52.0, 21.05)]   // along a parallel: to the foot on it
    [InlineData(52.06, 21.04, 52.0, 21.0, 52.1, 21.1, 52.05, 21.05)]  // slanted: to the projection
    [InlineData(52.05, 21.2, 52.0, 21.0, 52.1, 21.0, 52.05, 21.0)]    // along a meridian: to the foot on it
    [InlineData(52.1, 21.1, 52.0, 21.0, 52.0, 21.0, 52.0, 21.0)]      // a segment of one point
    [InlineData(52.2, 21.0, 52.0, 21.0, 52.1, 21.0, 52.1, 21.0)]      // past the end of a meridian: to the nearer end
    [InlineData(52.2, 21.2, 52.0, 21.0, 52.1, 21.1, 52.1, 21.1)]      // past the end of a slanted one: to the nearer end
    public void DistanceToSegment_MeasuresToTheFootWithinTheSegment(double lat, double lon, double lat1, double lon1, double lat2, double lon2, double footLat, double footLon)
    {
        long expected = new LaLoDegPoint(lat, lon).MetersTo(footLat, footLon);
        Assert.Equal(expected, new Route().DistanceToSegment(lat, lon, lat1, lon1, lat2, lon2));
        Assert.Equal(-1, new Route().DistanceToSegment(0, 0, lat1, lon1, lat2, lon2));
    }

    [Fact]
    public void ReducePoints_KeepsTheEndsViaPointsAndTheFarthestPoints()
    {
        var xml = new StringBuilder("<Route id=\"1\" dtStart=\"2024-02-01 08:00:00\" dtStop=\"2024-02-01 09:00:00\"><Event dt=\"2024-02-01 08:00:00\">");
        for (int i = 0; i < 12; i++)
        {
            // a straight line west to east with one bulge at point 6 and a via point at 3
            double lat = i == 6 ? 52.2 : 52.0;
            xml.AppendFormat("<Point lp=\"{0}\" lat=\"{1}\" lon=\"{2}\" kind=\"{3}\" />", i + 1, lat.ToString(System.Globalization.CultureInfo.InvariantCulture), (21.0 + i * 0.01).ToString(System.Globalization.CultureInfo.InvariantCulture), i == 3 ? 1 : 0);
        }
        xml.Append("</Event></Route>");
        var route = new GalvedexRoute();
        Assert.Equal(12, route.Load(xml.ToString()));

        Assert.Equal(12, route.ReducePoints(20));
        int left = route.ReducePoints(5);
        var lps = route.events[0].points.Select(p => p.lp).ToList();
        Assert.Equal(lps.Count, left);
        // thinned until only locked points (the ends, via points, the splits at the farthest ones) are left
        Assert.InRange(left, 4, 6);
        Assert.Contains(1, lps);
        Assert.Contains(12, lps);
        Assert.Contains(4, lps);   // via point
        Assert.Contains(7, lps);   // the bulge
    }
}
