/*
 * Wraps two SOAP clients. XMapWS renders map images, records the visible box of the last render in
 * rect, and converts coordinates when coordFormat is "OG_GEODECIMAL". Route polylines given
 * through ShowRoute and toggled by RouteList are cut down to the map box in CreateRouteLayer. The
 * bounding-box RenderMap then sends them as a custom layer. XSequenceWS turns an XML point list
 * into stops and asks a sequencing service for a plan. Failures caught inside try blocks become a
 * message read through GetLastError and a null result.
 */
#define TRACE
#define TRACE

using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Web;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Net;
using  XServerWS.XRouteWebReference;
using  XServerWS.XMapWebReference;
using  XServerWS.XSequenceWebReference;


namespace XServerWS
{
    /// <summary>
    /// Summary description for XMapWS
    /// </summary>
    public class XMapWS
    {
        /// <summary>
        /// Width given to every route line drawn by CreateRouteLayer.
        /// </summary>
        const int DEFAULT_SMALL = -12;
        /// <summary>
        /// Set by RoadEditor; the road-editor layer is added only while this is true and
        /// disableLayers lacks "ROAD_EDITOR".
        /// </summary>
        private bool roadEditor = false;
        /// <summary>
        /// Rebuilt by every CreateRouteLayer call and sent only by the bounding-box RenderMap, as
        /// the first layer in its list.
        /// </summary>
        private XMapWebReference.CustomLayer routeLayer;
        /// <summary>
        /// Only failure paths write this, and a later successful render does not clear it, so it
        /// can still hold an older message.
        /// </summary>
        private string lastError = "";
        /// <summary>
        /// "OG_GEODECIMAL" makes the RenderMap overloads and GetMapRect convert between the
        /// caller's Mercator values and the service's values scaled by 1/100000; any other value
        /// passes coordinates through unchanged.
        /// </summary>
        public string coordFormat = "";
        /// <summary>
        /// Parallel to routeShow: entry i of routeShow decides whether routeLines[i] is drawn.
        /// CreateRouteLayer indexes routeShow by route index, so both must keep the same length,
        /// which ShowRoute and ClearRoute ensure.
        /// </summary>
        private List<XRouteWebReference.LineString> routeLines = new List<XRouteWebReference.LineString>();
        private List<int> routeShow = new List<int>();
        /// <summary>
        /// Matched with string.Contains, so any text containing "ROAD_EDITOR" suppresses the
        /// road-editor layer in both RenderMap overloads.
        /// </summary>
        private string disableLayers = "";
        /// <summary>
        /// These three names come from RoadEditor; an empty traffic name or incident value means
        /// that layer is left out of the request.
        /// </summary>
        private string roadEditorLayer = "";
        private string trafficLayer = "";
        private string trafficIncidents = "";
        private XMapWebReference.XMapWSService wsXMap = new XMapWebReference.XMapWSService();

        public XMapWS(string url)
        {
            wsXMap.Url = url;
        }

        public XMapWS(string host, int port)
        {
            wsXMap.Url = string.Format("http://{0}:{1}/xmap/ws/XMap", host, port);
        }

        public void DisableLayers(string layers)
        {
            disableLayers = layers;
        }

        /// <summary>
        /// rel must be XML whose root carries all three attributes. If one is missing, the indexer
        /// yields null and reading Value throws a NullReferenceException. roadEditor is assigned
        /// before parsing, so it stays changed even when parsing throws.
        /// </summary>
        public void RoadEditor(bool re, string rel)
        {
            roadEditor = re;
            XmlDocument xml = new XmlDocument();
            // With no resolver the parser does not fetch external resources that the XML refers
            // to.
            xml.XmlResolver = null;
            xml.LoadXml(rel);
            this.roadEditorLayer = xml.DocumentElement.Attributes["roadEditorLayer"].Value;
            this.trafficLayer = xml.DocumentElement.Attributes["trafficLayer"].Value;
            this.trafficIncidents = xml.DocumentElement.Attributes["trafficIncidents"].Value;
        }

        public void Dispose()
        {
            wsXMap.Dispose();
        }

        public string GetLastError()
        {
            return lastError;
        }

        /// <summary>
        /// Gives the last rendered box in the caller's coordinate space. In geodecimal mode each
        /// stored value is scaled by 100000 and converted to Mercator, reversing RenderMap's
        /// divide. For example, a stored left of 8.4 is passed as 840000. Otherwise rect itself is
        /// returned, the same object the renders keep updating.
        /// </summary>
        public RectDouble GetMapRect()
        {
            if (this.coordFormat == "OG_GEODECIMAL")
            {
                RectDouble rc = new RectDouble();
                double x, y;
                Transformation.GeoDecimal_2_Mercator(rect.left * 100000, rect.top * 100000, out x, out y);
                rc.left = x;
                rc.top = y;
                Transformation.GeoDecimal_2_Mercator(rect.right * 100000, rect.bottom * 100000, out x, out y);
                rc.right = x;
                rc.bottom = y;
                return rc;                
            }
            return rect;
        }

        /// <summary>
        /// Holds the visible box reported by the most recent successful render, in the service's
        /// coordinates.
        /// </summary>
        RectDouble rect = new RectDouble();
        /// <summary>
        /// Renders around a centre point at a fixed scale of 1000 as a GIF, with only the traffic,
        /// incident and road-editor layers. Route lines are never drawn by this overload. It
        /// returns the image URL, or null when the service returns nothing or throws.
        /// </summary>
        public string RenderMap(int height, int width, double x, double y)
        {
            XMapWebReference.MapSection section = new XMapWebReference.MapSection();
            section.center = new XMapWebReference.Point();
            section.center.point = new XMapWebReference.PlainPoint();
            double xx, yy;
            if (this.coordFormat == "OG_GEODECIMAL")
            {
                // Converted to geodecimal and divided by 100000, which GetMapRect multiplies back
                // before converting the other way.
                Transformation.Mercator_2_GeoDecimal( x, y, out xx, out yy);
                section.center.point.x = xx/100000;
                section.center.point.y = yy/100000;
            }
            else
            {
                section.center.point.x = x;
                section.center.point.y = y;
            }
            section.scale = 1000;

            XMapWebReference.ImageInfo img = new XMapWebReference.ImageInfo();
            img.format = XMapWebReference.ImageFileFormat.GIF;
            img.height = height;
            img.width = width;

            XMapWebReference.MapParams extra = new XMapWebReference.MapParams();
            extra.showScale = true;
            extra.useMiles = false;

            try
            {
                List<XMapWebReference.Layer> layer = new List<XMapWebReference.Layer>();
                XMapWebReference.Map map = null;
                
                XMapWebReference.SMOLayer sl = null;
                if (!string.IsNullOrEmpty(this.trafficLayer))
                {
                    sl = new XMapWebReference.SMOLayer();
                    sl.name = this.trafficLayer;
                    sl.visible = true;
                    layer.Add(sl);
                }
                XMapWebReference.FeatureLayer fL = null;
                if (!string.IsNullOrEmpty(this.trafficIncidents))
                {
                    fL = new XMapWebReference.FeatureLayer();
                    fL.name = "PTV_TrafficIncidents";
                    fL.objectInfos = XMapWebReference.ObjectInfoType.NONE;
                    fL.visible = true;
                    layer.Add(fL);
                }

                if (this.roadEditor && !this.disableLayers.Contains("ROAD_EDITOR"))
                {
                    XMapWebReference.RoadEditorLayer rl = new XMapWebReference.RoadEditorLayer();
                    rl.name = this.roadEditorLayer;
                    rl.visible = this.roadEditor;
                    layer.Add(rl);
                }

                // With no extra layers null is sent instead of an empty array.
                if (layer.Count > 0)
                {
                    // ServicePointManager is process-wide, so this stops the Expect: 100-continue
                    // header on all later HTTP requests, not only this client's.
                    System.Net.ServicePointManager.Expect100Continue = false;
                    map = wsXMap.renderMap(section, extra, img, layer.ToArray(), false, null);
                }
                else
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                    map = wsXMap.renderMap(section, extra, img, null, false, null);
                }
                // The box stored here is what the service reports as visible, which GetMapRect and
                // clipping rely on.
                if (map != null)
                {
                    this.rect.left = map.visibleSection.boundingBox.leftTop.point.x;
                    this.rect.top = map.visibleSection.boundingBox.leftTop.point.y;
                    this.rect.right = map.visibleSection.boundingBox.rightBottom.point.x;
                    this.rect.bottom = map.visibleSection.boundingBox.rightBottom.point.y;
                    return map.image.url;
                }
                else
                    return null;
            }
            catch (Exception e)
            {
                // The prefix tells this overload's errors apart from the bounding-box overload,
                // which stores the bare message.
                this.lastError = "[xMap.RenderMap] " + e.Message;
                return null;
            }
        }

        /// <summary>
        /// Reads the root's child nodes in order and stores each one's integer text into routeShow;
        /// a value of 1 shows that route, anything else hides it. For example, children 1 and 0
        /// show route 0 and hide route 1. Extra children are ignored, later routes keep their flags
        /// when there are fewer children, and non-numeric text throws FormatException.
        /// </summary>
        public void RouteList(string route)
        {
            XmlDocument doc1 = new System.Xml.XmlDocument();
            doc1.XmlResolver = null;
            doc1.LoadXml(route);
            System.Xml.XmlElement el = doc1.DocumentElement;

            for (int i = 0; i < el.ChildNodes.Count; i++)
            {
                System.Xml.XmlNode nd = el.ChildNodes[i];
                if (i < this.routeShow.Count)
                    this.routeShow[i] = Convert.ToInt32(nd.InnerText);
            }
        }

        /// <summary>
        /// Renders twice. The first call has no layers and only learns the box the service will
        /// actually show. The route layer is then cut to that box, or to the requested rectangle if
        /// nothing came back. The second call draws with the route, road-editor and traffic layers.
        /// An exception from the first call is outside the try and reaches the caller.
        /// </summary>
        public string RenderMap(int height, int width, RectDouble rectangle)
        {
            XMapWebReference.BoundingBox xwr = new XMapWebReference.BoundingBox();
            xwr.leftTop = new XMapWebReference.Point();
            xwr.leftTop.point = new XMapWebReference.PlainPoint();
            double x, y;
            if (this.coordFormat == "OG_GEODECIMAL")
            {
                Transformation.Mercator_2_GeoDecimal(rectangle.left, rectangle.top, out x, out y);
                xwr.leftTop.point.x = x / 100000;
                xwr.leftTop.point.y = y / 100000;
            }
            else
            {
                xwr.leftTop.point.x = rectangle.left;
                xwr.leftTop.point.y = rectangle.top;
            }

            xwr.rightBottom = new XMapWebReference.Point();
            xwr.rightBottom.point = new XMapWebReference.PlainPoint();
            double xx, yy;
            if (this.coordFormat == "OG_GEODECIMAL")
            {
                Transformation.Mercator_2_GeoDecimal(rectangle.right, rectangle.bottom, out xx, out yy);
                xwr.rightBottom.point.x = xx / 100000;
                xwr.rightBottom.point.y = yy / 100000;
            }
            else
            {
                xwr.rightBottom.point.x = rectangle.right;
                xwr.rightBottom.point.y = rectangle.bottom;
            }

            XMapWebReference.ImageInfo img = new XMapWebReference.ImageInfo();
            img.format = XMapWebReference.ImageFileFormat.GIF;
            img.height = height;
            img.width = width;

            XMapWebReference.MapParams extra = new XMapWebReference.MapParams();
            extra.showScale = true;
            extra.useMiles = false;

            System.Net.ServicePointManager.Expect100Continue = false;
            XMapWebReference.Map map = wsXMap.renderMapBoundingBox(xwr, extra, img, null, false, null);
            if (map != null)
            {
                this.rect.left = map.visibleSection.boundingBox.leftTop.point.x;
                this.rect.top = map.visibleSection.boundingBox.leftTop.point.y;
                this.rect.right = map.visibleSection.boundingBox.rightBottom.point.x;
                this.rect.bottom = map.visibleSection.boundingBox.rightBottom.point.y;
                // Clipping uses the caller's coordinate space, so in geodecimal mode the stored
                // box is converted back to Mercator first.
                CreateRouteLayer(GetMapRect());
            }
            else
            {
                CreateRouteLayer(rectangle);
            }

            List<XMapWebReference.Layer> layer = new List<XMapWebReference.Layer>();
            layer.Add(routeLayer);
            if (this.roadEditor && !this.disableLayers.Contains("ROAD_EDITOR"))
            {
                XMapWebReference.RoadEditorLayer rl = new XMapWebReference.RoadEditorLayer();
                rl.name = this.roadEditorLayer;
                rl.visible = this.roadEditor;
                layer.Add(rl);
            }

            XMapWebReference.SMOLayer sl = null;
            if (!string.IsNullOrEmpty(this.trafficLayer))
            {
                sl = new XMapWebReference.SMOLayer();
                sl.name = this.trafficLayer;
                sl.visible = true;
                layer.Add(sl);
            }
            XMapWebReference.FeatureLayer fL = null;
            if (!string.IsNullOrEmpty(this.trafficIncidents))
            {
                fL = new XMapWebReference.FeatureLayer();
                fL.name = "PTV_TrafficIncidents";
                fL.objectInfos = XMapWebReference.ObjectInfoType.NONE;
                fL.visible = true;
                layer.Add(fL);
            }
            
            try
            {
                System.Net.ServicePointManager.Expect100Continue = false;
                map = wsXMap.renderMapBoundingBox(xwr, extra, img, layer.ToArray(), false, null);
                if (map != null)
                {
                    this.rect.left = map.visibleSection.boundingBox.leftTop.point.x;
                    this.rect.top = map.visibleSection.boundingBox.leftTop.point.y;
                    this.rect.right = map.visibleSection.boundingBox.rightBottom.point.x;
                    this.rect.bottom = map.visibleSection.boundingBox.rightBottom.point.y;

                    return map.image.url;
                }
                else
                    return null;
            }
            catch (Exception e)
            {
                // Unlike the centre-point overload, the message is stored without a prefix.
                this.lastError = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Leaves both lists empty, so the next route layer carries no lines.
        /// </summary>
        public void ClearRoute()
        {
            routeLines.Clear();
            this.routeShow.Clear();
        }

        /// <summary>
        /// Replaces all routes and marks each one shown. The caller's list is not kept, only its
        /// elements, so later changes to that list have no effect here.
        /// </summary>
        public void ShowRoute(List<XRouteWebReference.LineString> lines)
        {
            routeLines.Clear();
            this.routeShow.Clear();
            for( int i = 0; i< lines.Count; i++ )
            {
                routeLines.Add(lines[i]);
                this.routeShow.Add(1);
            }
        }

        /// <summary>
        /// Replaces all routes with this single line, shown.
        /// </summary>
        public void ShowRoute(XRouteWebReference.LineString lines)
        {
            routeLines.Clear();
            this.routeShow.Clear();
            routeLines.Add(lines);
            this.routeShow.Add(1);
        }

        /// <summary>
        /// For each shown route it keeps only points with left &lt;= x &lt;= right and bottom &lt;=
        /// y &lt;= top, so top must be numerically above bottom. For example, with box 0..10 both
        /// ways, (5,5) is kept and (5,12) dropped. Dropped points are not cut at the edge; the kept
        /// neighbours are joined directly. A route with fewer than two kept points is skipped.
        /// </summary>
        public void CreateRouteLayer(RectDouble rectangle)
        {
            int cPoints = 0;
            List<XMapWebReference.Lines> lines = new List<XMapWebReference.Lines>();

            for (int l = 0; l < routeLines.Count; l++)
            {
                if (this.routeShow[l] == 1)
                {
                    List<XMapWebReference.PlainPoint> pointarrList = new List<XMapWebReference.PlainPoint>();
                    for (int i = 0; i < routeLines[l].lineString.wrappedPoints.Length; i++)
                    {
                        XRouteWebReference.PlainPoint pp = routeLines[l].lineString.wrappedPoints[i];
                        // Precondition: routeShow has an entry for every route, as ShowRoute
                        // guarantees.
                        if (pp.x >= rectangle.left && pp.x <= rectangle.right && pp.y <= rectangle.top && pp.y >= rectangle.bottom)
                        {
                            XMapWebReference.PlainPoint pointarrListadds = new XMapWebReference.PlainPoint();
                            pointarrListadds.x = pp.x;
                            pointarrListadds.y = pp.y;
                            pointarrList.Add(pointarrListadds);
                            cPoints++;
                        }
                    }

                    XMapWebReference.PlainLineString pls = new XMapWebReference.PlainLineString();
                    pls.wrappedPoints = pointarrList.ToArray();

                    if (pls.wrappedPoints.Length > 1)
                    {
                        XMapWebReference.LineString ils = new XMapWebReference.LineString();
                        ils.lineString = pls;

                        XMapWebReference.Lines ilines = new XMapWebReference.Lines();
                        // Added before its options are filled; because the list holds the same
                        // object, the later assignments still reach the request.
                        lines.Add(ilines);
                        ilines.wrappedLines = new XMapWebReference.LineString[] { ils };
                        ilines.options = new XMapWebReference.LineOptions();
                        ilines.options.mainLine = new XMapWebReference.LinePartOptions();
                        ilines.options.mainLine.visible = true;
                        ilines.options.mainLine.width = DEFAULT_SMALL;

                        XMapWebReference.Color color = new XMapWebReference.Color();
                        // Colours follow route index, not drawing order; routes from index 4 on
                        // get a Color with no channel set.
                        if (l == 0)
                        {
                            color.blue = 255; color.green = 50; color.red = 20;
                        }
                        else if (l == 1)
                        {
                            color.blue = 50; color.green = 255; color.red = 20;
                        }
                        else if (l == 2)
                        {
                            color.blue = 0; color.green = 255; color.red = 255;
                        }
                        else if (l == 3)
                        {
                            color.blue = 255; color.green = 255; color.red = 0;
                        }
                        ilines.options.mainLine.color = color;
                    }
                }
            }

            routeLayer = new XMapWebReference.CustomLayer();
            routeLayer.visible = true;
            // cPoints counts kept points across all routes. When it is zero, wrappedLines stays
            // unset, so an empty layer is still sent.
            if (cPoints > 0)
                 routeLayer.wrappedLines = lines.ToArray();

            routeLayer.drawPriority = 100;
            routeLayer.centerObjects = false;
        }
    }

    public class XSequenceWS
    {
        private string lastError = "";
        /// <summary>
        /// One client per instance; Dispose releases it.
        /// </summary>
        private XServerWS.XSequenceWebReference.XSequenceWSService wsXSequence = new XServerWS.XSequenceWebReference.XSequenceWSService();

        public XSequenceWS(string url)
        {
            wsXSequence.Url = url;
        }

        public XSequenceWS(string host, int port)
        {
            wsXSequence.Url = string.Format("http://{0}:{1}/xsequence/ws/XSequence", host, port);
        }

        public void Dispose()
        {
            wsXSequence.Dispose();
        }

        public string GetLastError()
        {
            return lastError;
        }

        /// <summary>
        /// Get stops from stop points
        /// </summary>
        public XServerWS.XSequenceWebReference.Stop[] GetStops(string stopPoints)
        {
            // Expects a root named "points" whose children each carry integer "lon" and "lat"
            // attributes. Stops get IDs 1..n in document order and a service period of 0. For
            // example, two children yield IDs 1 and 2. A missing root leaves nodes null, a missing
            // attribute gives a null reference, and a decimal value such as "8.4" makes
            // Convert.ToInt32 throw FormatException.
            XmlDocument doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(stopPoints);
            XmlNode nodes = doc.SelectSingleNode("points");

            XServerWS.XSequenceWebReference.Stop[] stops = new XServerWS.XSequenceWebReference.Stop[nodes.ChildNodes.Count];
            for (int i = 0; i < nodes.ChildNodes.Count; i++)
            {
                stops[i] = new XServerWS.XSequenceWebReference.Stop();
                stops[i].servicePeriod = 0;
                stops[i].stopID = i + 1;
                stops[i].loc = new XServerWS.XSequenceWebReference.Location();
                stops[i].loc.x = Convert.ToInt32(nodes.ChildNodes[i].Attributes["lon"].Value.ToString());
                stops[i].loc.y = Convert.ToInt32(nodes.ChildNodes[i].Attributes["lat"].Value.ToString());
            }
            return stops;
        }

        /// <summary>
        /// Copies the three option values and marks their Specified flags true so the serializer
        /// sends them. Each input tour point is placed at stopID - 1, so the stop IDs must be
        /// exactly 1..n with no duplicates, as GetStops produces. Otherwise indexing throws or
        /// slots stay null. The sub-sequence spans positions 1 to n.
        /// </summary>
        public XServerWS.XSequenceWebReference.Plan CalculateSequence(XServerWS.XSequenceWebReference.Stop[] stops, SequenceOptions options)
        {
            XServerWS.XSequenceWebReference.PlanningParams _opts = new XServerWS.XSequenceWebReference.PlanningParams();
            _opts.costDistanceKm = options.costDistanceKm;
            _opts.costPeriodMinute = options.costPeriodMinute;
            _opts.maxProcessorPeriod = options.maxProcessorPeriod;
            _opts.costDistanceKmSpecified = _opts.costPeriodMinuteSpecified = _opts.maxProcessorPeriodSpecified = true;

            XServerWS.XSequenceWebReference.InputTour inputtour = new XServerWS.XSequenceWebReference.InputTour();
            XServerWS.XSequenceWebReference.InputTourPoint[] points = new XServerWS.XSequenceWebReference.InputTourPoint[stops.Length];
            foreach (XServerWS.XSequenceWebReference.Stop stop in stops)
            {
                points[stop.stopID - 1] = new XServerWS.XSequenceWebReference.InputTourPoint();
                points[stop.stopID - 1].stopID = stop.stopID;
            }
            inputtour.wrappedInputTourPoints = points;
            inputtour.subSequence = new XServerWS.XSequenceWebReference.SubSequence();
            inputtour.subSequence.predPos = 1;
            inputtour.subSequence.succPos = stops.Length;

            XServerWS.XSequenceWebReference.Plan plan = null;
            try
            {
                // Cleared before the call, so an empty message afterwards means the request
                // succeeded; on an exception the message is kept and null is returned.
                this.lastError = "";
                plan = wsXSequence.planTour(stops, _opts, inputtour, null);
            }
            catch (Exception e)
            {
                this.lastError = e.Message;
            }
            return plan;
        }
    }
}
