/*
 * Wraps four web-service clients (map rendering, address lookup, routing and stop sequencing)
 * behind a dual COM interface and turns their typed responses into XML strings for the caller.
 * Each client sits in its own field, is built by a _Create or _CreateUrl call and released by the
 * matching _Dispose; most other methods of a group use that field with no null check, so the
 * create call has to come first. Coordinates that come back in OG_GEODECIMAL format are multiplied
 * by 100000 and converted to Mercator through the Transformation helpers before they are written
 * out. Route results can also be drawn on the map when an XMap client exists. The constructor sets
 * the thread culture to en-US so that numbers format with '.', and RestoreSettings switches it to
 * pl-PL.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
using System.Web.Services;
using System.Web.Services.Configuration;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.IO;
// Customs:
using XServerWS;
using XServerWS.XLocateWebReference;
using XServerWS.XRouteWebReference;
using XServerWS.XSequenceWebReference;

namespace XServer_lib
{
    // The fixed GUID identifies this interface to COM. InterfaceIsDual lets clients call it both
    // through the vtable and through IDispatch late binding.
    [GuidAttribute("464194B5-4AEB-4ce0-AD79-B3CF842092CD"),
    InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    #region Interface
    public interface IXServer_Lib
    {
        // XMapService
        void XMap_Create(string host, int port);

        /// <summary>
        /// In the implementation the argument is parsed as an XML fragment, not as an address. Only
        /// the coordFormat attribute of its root element is read, and only when the map client
        /// already exists.
        /// </summary>
        void XMap_CreateUrl(string url);


        /// <summary>
        /// Disposes the map client and clears the field, so a later XMap_Create can build a new
        /// one.
        /// </summary>
        void XMap_Dispose();
        
        /// <summary>
        /// Forwards both arguments unchanged to the map client.
        /// </summary>
        void XMap_RoadEditor(bool re, string rel);
      
        void XMap_ClearRoute();

        /// <summary>
        /// The returned text comes from the map client. It holds the last error message for that
        /// client.
        /// </summary>
        string XMap_GetLastError();

        /// <summary>
        /// The rectangle is copied into the web reference's RectDouble before rendering; the result
        /// comes back as an XML string.
        /// </summary>
        string XMap_RenderByRect(int height, int width, MapRect rectangle);

        /// <summary>
        /// Renders a map of the given pixel size centred on the point x, y.
        /// </summary>
        string XMap_RenderByCenter(int height, int width, double x, double y);

        /// <summary>
        /// Returns the map client's current rectangle, copied into the COM-friendly MapRect struct.
        /// </summary>
        MapRect XMap_GetMapRect();

        /// <summary>
        /// The routes argument is an XML list that is passed through to the map client unchanged.
        /// </summary>
        void XMap_RouteList(string routes);

        // XLocateService
        void XLocate_Create(string host, int port);

        /// <summary>
        /// Like XMap_CreateUrl, the argument is parsed as XML and only its coordFormat attribute is
        /// used; it never creates the client.
        /// </summary>
        void XLocate_CreateUrl(string url);


        void XLocate_Dispose();

        /// <summary>
        /// Needs XLocate_Create first, because the implementation reads the field without a null
        /// check.
        /// </summary>
        string XLocate_GetLastError();

        /// <summary>
        /// Returns a findAddress XML document whose root carries the request values and which holds
        /// one address child per match.
        /// </summary>
        string XLocate_FindAddress(
            string county,
            string postCode,
            string city,
            string street,
            string number);

        /// <summary>
        /// Reverse lookup from a Mercator point to the addresses near it, returned as findAddress
        /// XML.
        /// </summary>
        string XLocate_FindLocation(double xMerc, double yMerc);

        // XRouteService
        void XRoute_Create(string host, int port);

        /// <summary>
        /// Unlike the map and locate variants, this one builds the route client from the URL when
        /// none exists.
        /// </summary>
        void XRoute_CreateUrl(string url);


        void XRoute_Dispose();

        string XRoute_GetLastError();

        /// <summary>
        /// Returns a routes element with a single route element carrying time, cost and distance.
        /// </summary>
        string XRoute_CalculateRouteInfo(string routePoints);

        /// <summary>
        /// Returns the full routes XML with one route element per calculated route. When the
        /// options set ediSRV to 1 it returns an empty string and the result goes only to the temp
        /// file.
        /// </summary>
        string XRoute_CalculateRoute(string routePoints, string routeOptions);

        // XSequenceService
        void XSequence_Create(string host, int port);

        /// <summary>
        /// Builds the sequence client from the URL only when none exists yet.
        /// </summary>
        void XSequence_CreateUrl(string url);


        void XSequence_Dispose();

        string XSequence_GetLastError();

        /// <summary>
        /// On success returns a sequence element of point ids in tour order. When no plan comes
        /// back it returns the client's last error text instead.
        /// </summary>
        string XSequence_CalculateSequence(string sequencePoints, string sequenceOptions);


        // Transform methods:
        void Transform_Mercator_2_Geodecimal(int xIn, int yIn, out int xOut, out int yOut);

        /// <summary>
        /// Integer counterpart of the Mercator-to-geodecimal transform; the geodecimal values are
        /// handled scaled by 100000 in this class.
        /// </summary>
        void Transform_Geodecimal_2_Mercator(int xIn, int yIn, out int xOut, out int yOut);

        /// <summary>
        /// Switches the calling thread's culture to pl-PL, undoing the en-US setting made by the
        /// constructor.
        /// </summary>
        void RestoreSettings();
    }
    #endregion

    /// <summary>
    /// Two pairs of names share a value (Default/Mercator as 0, EuroConform/SuperConform as 2), so
    /// converting a value back to its name cannot tell the members of a pair apart.
    /// </summary>
    public enum CoordinateTypeEnum
    {
        Default = 0,
        Mercator = 0,
        GeoDecimal_WGS84 = 1,
        EuroConform = 2,
        SuperConform = 2,
        GeoMinSec = 3,
        GaussKrueger = 4,
        UTM = 5,
        Conform = 6,
        RasterSmartUnits = 7
    };

    /// <summary>
    /// Plain value struct used at the COM boundary in place of the web reference's RectDouble; the
    /// two are copied field by field in both directions.
    /// </summary>
    public struct MapRect
    {
        public double left, top, right, bottom;
    };

    // Custom objects:
    public class XServer_lib : IXServer_Lib
    {
        /// <summary>
        /// Map client. It stays null until XMap_Create and is reset to null by XMap_Dispose;
        /// XRoute_CalculateRoute also reads it to decide whether to draw routes.
        /// </summary>
        XMapWS xMap = null;
        /// <summary>
        /// Locate client, created once by XLocate_Create. Its coordFormat decides whether result
        /// coordinates are converted.
        /// </summary>
        XLocateWS xLocate = null;
        /// <summary>
        /// Route client. XRoute_Create replaces it on every call, while XRoute_CreateUrl only fills
        /// it when it is empty.
        /// </summary>
        XRouteWS xRoute = null;
        /// <summary>
        /// Sequence client, filled by either create method only while it is null.
        /// </summary>
        XSequenceWS xSequence = null;

        // extension:
        System.Type t = typeof(RequestSoapExtension);

        //*****************************************************************************
        // *** consturctor, destructor
        public XServer_lib()
        {
            // to have always the same decimal separator '.'
            CultureInfo en_ls_culture = new CultureInfo("en-US");
            // The culture is per thread, so only calls made on the constructing thread get '.' as
            // the decimal separator. Other threads keep their own culture.
            Thread.CurrentThread.CurrentCulture = en_ls_culture;
            Thread.CurrentThread.CurrentUICulture = en_ls_culture;

            // siglar return messages:
            RequestSoapExtension.RegisterSoapExtension(
                t, 1, PriorityGroup.Low);
        }
        /// <summary>
        /// Changes only the calling thread; after this, ToString on non-integral doubles such as
        /// the "R"-formatted timings uses ',' as the decimal separator.
        /// </summary>
        public void RestoreSettings()
        {
            // to have default decimal separator ','
            CultureInfo ci = new CultureInfo("pl-PL");
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
        }

        /// <summary>
        /// Replace special characters with their codes
        /// </summary>
        /// <param name="value"> string</param>
        /// <returns>string</returns>
        public string ConvertXML(string value)
        {
            // A null value throws at the first Contains call, which is why XLocate_FindLocation
            // passes each field with ?? "" applied.
            string ret = value;
            // '&' must be replaced first: if it ran after '<', the '&' inside "&lt;" would turn it
            // into "&amp;lt;". For example, "a<b & c" becomes "a&lt;b &amp; c".
            if (ret.Contains("&"))
            {
                ret = ret.Replace("&", "&amp;");
            }
            if (ret.Contains("<"))
            {
                ret = ret.Replace("<", "&lt;");
            }
            if (ret.Contains(">"))
            {
                ret = ret.Replace(">", "&gt;");
            }
            if (ret.Contains("\""))
            {
                ret = ret.Replace("\"", "&quot;");
            }
            if (ret.Contains("'"))
            {
                ret = ret.Replace("'", "&apos;");
            }
            return ret;
        }

        #region XMap
        /// <summary>
        /// Create XMap service (WEB)
        /// </summary>
        public void XMap_Create(string host, int port)
        {
            // A second call while a client exists is ignored, even with a different host or port;
            // call XMap_Dispose first to switch servers.
            if (xMap == null)
            {
                xMap = new XMapWS(host, port);
            }
        }
        public void XMap_CreateUrl(string url)
        {
            if (xMap != null)
            {
                XmlDocument doc = new XmlDocument();
                // LoadXml throws XmlException when the string is not well-formed XML. A missing
                // coordFormat attribute makes the indexer return null, and .Value then throws
                // NullReferenceException.
                doc.LoadXml(url);
                xMap.coordFormat = doc.DocumentElement.Attributes["coordFormat"].Value;
            }
        }
        /// <summary>
        /// Dispose XMap service (WEB)
        /// </summary>
        public void XMap_Dispose()
        {
            // Safe to call repeatedly; after the first call the field is null and nothing happens.
            if (xMap != null)
            {
                xMap.Dispose();
                xMap = null;
            }
        }
        /// <summary>
        /// Set standard or road editor layers
        /// </summary>
        public void XMap_RoadEditor(bool re, string rel)
        {
            // Throws NullReferenceException when XMap_Create has not run.
            xMap.RoadEditor(re, rel);
        }
        /// <summary>
        /// Returns last error message defined by XML schema
        /// </summary>
        /// <returns>XML error message</returns>
        public string XMap_GetLastError()
        {
            return xMap.GetLastError();
        }

        /// <summary>
        /// XMap_Render
        /// </summary>
        /// <returns>XML string</returns>
        public string XMap_RenderByRect(int height, int width,
            MapRect rectangle)
        {
            // Field-by-field copy from the COM struct to the web reference type expected by
            // RenderMap.
            RectDouble rect = new RectDouble();
            rect.left = rectangle.left;
            rect.top = rectangle.top;
            rect.right = rectangle.right;
            rect.bottom = rectangle.bottom;
            // exec:
            return xMap.RenderMap(height, width, rect);
        }
        public string XMap_RenderByCenter(int height, int width,
            double x, double y)
        {
            return xMap.RenderMap(height, width, x, y);
        }

        /// <summary>
        /// XMap_GetRect
        /// </summary>
        /// <returns>MapRect</returns>
        public MapRect XMap_GetMapRect()
        {
            MapRect map_rect = new MapRect();
            // The service type is copied back into MapRect so COM callers never see the web
            // reference type.
            RectDouble rect = xMap.GetMapRect();
            map_rect.left = rect.left;
            map_rect.top = rect.top;
            map_rect.right = rect.right;
            map_rect.bottom = rect.bottom;
            return map_rect;
        }

        /// <summary>
        /// Disable layers
        /// </summary>
        public void XMap_DisableLayer(string layers)
        {
            // This method is not declared in IXServer_Lib, so clients bound to that interface
            // cannot reach it.
            xMap.DisableLayers(layers);
        }

        /// <summary>
        /// Clear Route ..
        /// </summary>
        public void XMap_ClearRoute()
        {            
            xMap.ClearRoute();
        }
        /// <summary>
        /// Show one or more routes from list of routes (xml) in XMap
        /// </summary>
        public void XMap_RouteList(string routes)
        {
            // The route list string goes to the map client as is; no parsing happens here.
            xMap.RouteList(routes);
        }
        #endregion

        #region XLocate
        /// <summary>
        /// Create XLocate service (WEB)
        /// </summary>
        public void XLocate_Create(string host, int port)
        {
            // Same create-once rule as XMap_Create: the host and port of later calls are ignored
            // until XLocate_Dispose.
            if (xLocate == null)
            {
                xLocate = new XLocateWS(host, port);
            }
        }
        public void XLocate_CreateUrl(string url)
        {
            if (xLocate != null)
            {
                // Only coordFormat is taken from the parsed XML. Host and port stay those given to
                // XLocate_Create.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(url);
                xLocate.coordFormat = doc.DocumentElement.Attributes["coordFormat"].Value;
            }
        }

        /// <summary>
        /// Dispose XLocate service (WEB)
        /// </summary>
        public void XLocate_Dispose()
        {
            if (xLocate != null)
            {
                xLocate.Dispose();
                xLocate = null;
            }
        }

        /// <summary>
        /// Returns last error message defined by XML schema
        /// </summary>
        /// <returns>XML error message</returns>
        public string XLocate_GetLastError()
        {
            return xLocate.GetLastError();
        }
        /// <summary>
        /// String replace from last index:
        /// </summary>
        /// <param name="source"></param>
        /// <param name="find"></param>
        /// <param name="replace"></param>
        /// <returns></returns>
        public static string ReplaceLastOccurrence(string source, string find, string replace)
        {
            // Uses the last match so a number that also appears earlier in the text is left alone.
            // For example, source "Street 12 12" with find "12" becomes "Street 12 " (the trailing
            // space stays).
            int place = source.LastIndexOf(find);

            // When find is absent the source is returned unchanged.
            if (place == -1)
                return source;

            return source.Remove(place, find.Length).Insert(place, replace);
        }
        /// <summary>
        /// XLocate_FindAddress
        /// </summary>
        /// <returns>XML string</returns>
        public string XLocate_FindAddress(string county,
            string postCode,
            string city,
            string street,
            string number)
        {
            // delete house number from street name:
            street = ReplaceLastOccurrence(street, number, "");

            // The house number is removed from the street before both the request echo below and
            // the service call, so both see the stripped street.
            string ret = "";
            // Exec:
            // Temp output file:
            string filename = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)
                + "\\..\\Temp\\XLocate_FindLocation.xml";
            // The request values are written as attributes on the root, and each match is appended
            // below it as an address element. XmlDocument escapes the attribute values itself, so
            // ConvertXML is not needed here.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<findAddress></findAddress>");
            // in paramteter:
            XmlAttribute xml_attr = doc.CreateAttribute("country");
            // The attribute is named country but takes the value of the county parameter.
            xml_attr.Value = county;
            doc.DocumentElement.Attributes.Append(xml_attr);
            xml_attr = doc.CreateAttribute("postCode");
            xml_attr.Value = postCode;
            doc.DocumentElement.Attributes.Append(xml_attr);
            xml_attr = doc.CreateAttribute("city");
            xml_attr.Value = city;
            doc.DocumentElement.Attributes.Append(xml_attr);
            xml_attr = doc.CreateAttribute("street");
            xml_attr.Value = street;
            doc.DocumentElement.Attributes.Append(xml_attr);
            xml_attr = doc.CreateAttribute("number");
            xml_attr.Value = number;
            doc.DocumentElement.Attributes.Append(xml_attr);

            // exec:
            AddressResponse res = xLocate.FindAddress(county, postCode, city, street, number);
            // Throws when the response's wrappedResultList is null; an empty list yields the root
            // with its request attributes and no children.
            for (int i = 0; i < res.wrappedResultList.Length; i++)
            {
                ResultAddress adr = res.wrappedResultList[i];
                // out paramter:
                double x_mercator, y_mercator;
                // Geodecimal results are multiplied by 100000 before the double transform
                // overload. For example, 19.94 becomes 1994000 before conversion to Mercator;
                // other formats are taken as Mercator already.
                if (xLocate.coordFormat == "OG_GEODECIMAL")
                {
                    Transform_Geodecimal_2_Mercator(adr.coordinates.point.x * 100000, adr.coordinates.point.y * 100000,
                        out x_mercator, out y_mercator);
                }
                else
                {
                    x_mercator = adr.coordinates.point.x;
                    y_mercator = adr.coordinates.point.y;
                }

                // Rounding makes the xmerc and ymerc text integral, so it contains no decimal
                // separator whatever the thread culture is.
                x_mercator = Math.Round(x_mercator);
                y_mercator = Math.Round(y_mercator);

                XmlElement xml_child = doc.CreateElement("address");

                xml_attr = doc.CreateAttribute("country");
                xml_attr.Value = adr.country;
                xml_child.Attributes.Append(xml_attr);

                xml_attr = doc.CreateAttribute("state");
                xml_attr.Value = adr.state;
                xml_child.Attributes.Append(xml_attr);

                xml_attr = doc.CreateAttribute("postCode");
                xml_attr.Value = adr.postCode;
                xml_child.Attributes.Append(xml_attr);

                xml_attr = doc.CreateAttribute("city");
                xml_attr.Value = adr.city;
                xml_child.Attributes.Append(xml_attr);

                xml_attr = doc.CreateAttribute("city2");
                xml_attr.Value = adr.city2;
                xml_child.Attributes.Append(xml_attr);

                xml_attr = doc.CreateAttribute("street");
                xml_attr.Value = adr.street;
                xml_child.Attributes.Append(xml_attr);

                xml_attr = doc.CreateAttribute("number");
                xml_attr.Value = adr.houseNumber;
                xml_child.Attributes.Append(xml_attr);

                xml_attr = doc.CreateAttribute("xmerc");
                xml_attr.Value = x_mercator.ToString();
                xml_child.Attributes.Append(xml_attr);

                xml_attr = doc.CreateAttribute("ymerc");
                xml_attr.Value = y_mercator.ToString();
                xml_child.Attributes.Append(xml_attr);

                xml_attr = doc.CreateAttribute("totalScore");
                xml_attr.Value = adr.totalScore.ToString();
                xml_child.Attributes.Append(xml_attr);

                // detailLevelDescription is written with ToString, so for an enum the member name
                // is what appears.
                xml_attr = doc.CreateAttribute("detailLevel");
                xml_attr.Value = adr.detailLevelDescription.ToString();
                xml_child.Attributes.Append(xml_attr);

                doc.DocumentElement.AppendChild(xml_child);
            }
            // The result string is taken before saving, so a failed save does not change what is
            // returned.
            ret = doc.OuterXml;
            // The file goes to a Temp folder next to the assembly's parent directory. Any save
            // error, such as a missing folder, is ignored.
            try
            {
                doc.Save(filename);

                // Clear doc and release memory
                doc = null;
                // Collect garbage, i.e. clear doc
                GC.Collect();
                // Forces a full collection and waits for finalizers after each call, so every call
                // pays that blocking cost.
                GC.WaitForPendingFinalizers();
            }
            catch (Exception)
            {
            }
            
            return ret;
        }


        /// <summary>
        /// XLocate_FindLocation
        /// </summary>
        /// <returns>XML string</returns>
        public string XLocate_FindLocation(double xMerc, double yMerc)
        {
            // exec:
            AddressResponse res = xLocate.FindLocation(xMerc, yMerc);
            // Builds the XML by string concatenation, so every text field is escaped with
            // ConvertXML, and a null field becomes an empty attribute instead of throwing.
            string ret = "<findAddress>\n";
            for (int i = 0; i < res.wrappedResultList.Length; i++)
            {
                ResultAddress adr = res.wrappedResultList[i];
                // out paramter:
                double x_mercator, y_mercator;
                // Same geodecimal scaling and conversion as in XLocate_FindAddress. Only the
                // locate client's coordFormat decides it.
                if (xLocate.coordFormat == "OG_GEODECIMAL")
                {
                    Transform_Geodecimal_2_Mercator(adr.coordinates.point.x * 100000, adr.coordinates.point.y * 100000,
                        out x_mercator, out y_mercator);
                }
                else
                {
                    x_mercator = adr.coordinates.point.x;
                    y_mercator = adr.coordinates.point.y;
                }

                x_mercator = Math.Round(x_mercator);
                y_mercator = Math.Round(y_mercator);

                // The coordinates are formatted with the thread culture, but after rounding they
                // are whole numbers, for example "2219000". Unlike XLocate_FindAddress, no
                // totalScore or detailLevel attributes are written.
                ret += string.Format(
                    "<address country=\"{0}\" state=\"{1}\" postCode=\"{2}\" city=\"{3}\" city2=\"{4}\" street=\"{5}\" number=\"{6}\" xmerc=\"{7}\" ymerc=\"{8}\"/>\n",
                    ConvertXML(adr.country ?? ""), ConvertXML(adr.state ?? ""), ConvertXML(adr.postCode ?? ""), ConvertXML(adr.city ?? ""),
                    ConvertXML(adr.city2 ?? ""), ConvertXML(adr.street ?? ""), ConvertXML(adr.houseNumber ?? ""), x_mercator, y_mercator);
            }
            ret += "</findAddress>";
            return ret;
        }
        #endregion

        #region XRoute
        /// <summary>
        /// Create XRoute service (WEB)
        /// </summary>
        public void XRoute_Create(string host, int port)
        {
            // Unlike the other create methods, an existing route client is always disposed and
            // replaced, so a new host and port take effect on every call.
            if (xRoute != null)
            {
                xRoute.Dispose();
                xRoute = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            xRoute = new XRouteWS(host, port);
        }
        /// <summary>
        /// Only fills an empty field; an existing client built from a host and port is kept.
        /// </summary>
        public void XRoute_CreateUrl(string url)
        {
            if (xRoute == null)
            {
                xRoute = new XRouteWS(url);
            }
        }

        /// <summary>
        /// Dispose XRoute service (WEB)
        /// </summary>
        public void XRoute_Dispose()
        {
            // Safe to call repeatedly; the field is null after the first call.
            if (xRoute != null)
            {
                xRoute.Dispose();
                xRoute = null;
            }
        }
        public string XRoute_GetLastError()
        {
            return xRoute.GetLastError();
        }

        /// <summary>
        /// XRoute_Calculate
        /// </summary>
        /// <returns>XML string</returns>
        public string XRoute_CalculateRouteInfo(string routePoints)
        {
            // The waypoints are parsed with options built from an empty string, so no caller
            // options affect this summary.
            string ret = "<routes>";
            // exec:
            // get all points:
            WaypointDesc[] desc = xRoute.GetWayPoints(
                routePoints, new RouteOptions(""));
            // final desc:
            WaypointDesc[] waypoints = desc;
            // calc and write result:
            RouteInfo routeinfo = xRoute.CalculateRouteInfo(waypoints);
            // Formats with the thread culture, which matters only if time, cost or distance are
            // non-integral types.
            ret += string.Format("<route time=\"{0}\" cost=\"{1}\" distance=\"{2}\" />",
                routeinfo.time, routeinfo.cost, routeinfo.distance);
            ret += "</routes>";
            return ret;
        }

        public string XRoute_CalculateRoute(string routePoints, string routeOptions)
        {
            // result:
            XmlDocument doc = new XmlDocument();
            // The result root. Each calculated route adds one route element, and the catch block
            // rebuilds the document from scratch.
            doc.LoadXml("<routes></routes>");
            // end request:
            RouteOptions options = null;

            try
            {
                // for simplify:
                int toll = 0;
                // This running total is reused: the maut loop resets and sums it per country,
                // writing it to tollDistance.
                int distance = 0;

                // filter route options not supported:
                options = new RouteOptions(routeOptions);
                // get all points:
                WaypointDesc[] desc = xRoute.GetWayPoints(
                    routePoints, options);
                // final desc:
                WaypointDesc[] waypoints = desc;
                // for showing routes:
                List<XServerWS.XRouteWebReference.LineString> line_strings = new List<XServerWS.XRouteWebReference.LineString>();
                // calc and write result:

                List<MyExtendedRoute> routes = xRoute.CalculateRoute(
                    waypoints, options);

                // For each route: sum the tolls, write the route element with its summary and
                // bounding box, then optionally add manoeuvre details, point copies and
                // per-country toll elements.
                for (int i = 0; i < routes.Count; i++)
                {
                    ExtendedRoute extRoute = routes[i].route;
                    // calc total toll cost by countries:
                    if (options.calculateMaut)
                    {
                        // The toll attribute is set from this sum. It is reset only for non-null
                        // routes, and it stays 0 when calculateMaut is off.
                        if (extRoute != null)
                        {
                            toll = 0;
                            // Adds tollPrice across every country and every toll entry. For
                            // example, prices 5 and 7 in one country plus 3 in another give toll
                            // 15.
                            for (int j = 0; j < extRoute.wrappedCountryInfos.Length; j++)
                            {
                                CountryInfo countryInfo = extRoute.wrappedCountryInfos[j];

                                for (int k = 0; k < countryInfo.wrappedTollCostInfos.Length; k++)
                                {
                                    toll += countryInfo.wrappedTollCostInfos[k].tollPrice;
                                }
                            }
                        }
                    }

                    XmlElement xml_node = doc.CreateElement("route");
                    doc.DocumentElement.AppendChild(xml_node);

                    // The exception attribute is written for every route, even failed ones. A null
                    // extRoute gets no other attributes.
                    XmlAttribute xml_attr = doc.CreateAttribute("exception");
                    xml_attr.Value = routes[i].exception;
                    xml_node.Attributes.Append(xml_attr);

                    if (extRoute != null)
                    {
                        xml_attr = doc.CreateAttribute("time");
                        xml_attr.Value = extRoute.route.info.time.ToString();
                        xml_node.Attributes.Append(xml_attr);

                        xml_attr = doc.CreateAttribute("toll");
                        xml_attr.Value = toll.ToString();
                        xml_node.Attributes.Append(xml_attr);

                        xml_attr = doc.CreateAttribute("cost");
                        xml_attr.Value = extRoute.route.info.cost.ToString();
                        xml_node.Attributes.Append(xml_attr);

                        xml_attr = doc.CreateAttribute("distance");
                        xml_attr.Value = extRoute.route.info.distance.ToString();
                        xml_node.Attributes.Append(xml_attr);

                        // "R" round-trip formatting keeps full precision but follows the thread
                        // culture for the decimal separator.
                        xml_attr = doc.CreateAttribute("calculationTime");
                        xml_attr.Value = routes[i].calculationTime.ToString("R");
                        xml_node.Attributes.Append(xml_attr);

                        xml_attr = doc.CreateAttribute("prepareTime");
                        xml_attr.Value = routes[i].prepareTime.ToString("R");
                        xml_node.Attributes.Append(xml_attr);

                        // With no bounding rectangle, all four edges are written as 0.
                        if (extRoute.route.totalRectangle == null)
                        {
                            xml_attr = doc.CreateAttribute("left");
                            xml_attr.Value = "0";
                            xml_node.Attributes.Append(xml_attr);

                            xml_attr = doc.CreateAttribute("top");
                            xml_attr.Value = "0";
                            xml_node.Attributes.Append(xml_attr);

                            xml_attr = doc.CreateAttribute("right");
                            xml_attr.Value = "0";
                            xml_node.Attributes.Append(xml_attr);

                            xml_attr = doc.CreateAttribute("bottom");
                            xml_attr.Value = "0";
                            xml_node.Attributes.Append(xml_attr);
                        }
                        else if (options.coordFormat == "OG_GEODECIMAL")
                        {
                            // Left/top comes from the pair (leftBottom.x, rightTop.y) and
                            // right/bottom from (rightTop.x, leftBottom.y), each scaled by 100000
                            // and converted to Mercator as one point.
                            double tmp_x_mercator, tmp_y_mercator;
                            Transform_Geodecimal_2_Mercator(
                                extRoute.route.totalRectangle.leftBottom.point.x * 100000,
                                extRoute.route.totalRectangle.rightTop.point.y * 100000,
                                out tmp_x_mercator, out tmp_y_mercator);

                            xml_attr = doc.CreateAttribute("left");
                            xml_attr.Value = Math.Round(tmp_x_mercator).ToString();
                            xml_node.Attributes.Append(xml_attr);

                            xml_attr = doc.CreateAttribute("top");
                            xml_attr.Value = Math.Round(tmp_y_mercator).ToString();
                            xml_node.Attributes.Append(xml_attr);

                            Transform_Geodecimal_2_Mercator(
                                extRoute.route.totalRectangle.rightTop.point.x * 100000,
                                extRoute.route.totalRectangle.leftBottom.point.y * 100000,
                                out tmp_x_mercator, out tmp_y_mercator);

                            xml_attr = doc.CreateAttribute("right");
                            xml_attr.Value = Math.Round(tmp_x_mercator).ToString();
                            xml_node.Attributes.Append(xml_attr);

                            xml_attr = doc.CreateAttribute("bottom");
                            xml_attr.Value = Math.Round(tmp_y_mercator).ToString();
                            xml_node.Attributes.Append(xml_attr);

                        }
                        else
                        {
                            // In non-geodecimal formats the same corner pairing is used, only
                            // rounded, with no conversion.
                            xml_attr = doc.CreateAttribute("left");
                            xml_attr.Value = Math.Round(extRoute.route.totalRectangle.leftBottom.point.x).ToString();
                            xml_node.Attributes.Append(xml_attr);

                            xml_attr = doc.CreateAttribute("top");
                            xml_attr.Value = Math.Round(extRoute.route.totalRectangle.rightTop.point.y).ToString();
                            xml_node.Attributes.Append(xml_attr);

                            xml_attr = doc.CreateAttribute("right");
                            xml_attr.Value = Math.Round(extRoute.route.totalRectangle.rightTop.point.x).ToString();
                            xml_node.Attributes.Append(xml_attr);

                            xml_attr = doc.CreateAttribute("bottom");
                            xml_attr.Value = Math.Round(extRoute.route.totalRectangle.leftBottom.point.y).ToString();
                            xml_node.Attributes.Append(xml_attr);
                        }

                        // collecting lines:
                        line_strings.Add(extRoute.route.polygon);
                        // Start of the detail-generation timing reported later as
                        // generDetailsTime.
                        DateTime dt_gener_details_start = DateTime.Now;

                        // Collects the priority-1 detail elements; they are duplicated as point
                        // elements after the manoeuvre loop.
                        List<XmlElement> xml_list = new List<XmlElement>();
                        if (options.routeDetails)
                        {
                            if (extRoute.route.wrappedManoeuvres != null)
                            {
                                for (int j = 0; j < extRoute.route.wrappedManoeuvres.Length; j++)
                                {
                                    // Each manoeuvre points at a route segment through
                                    // routeListSegmentIdx. That segment supplies the accumulated
                                    // time and distance, the country, the street text index and
                                    // the first polygon point index.
                                    RouteManoeuvre drv = extRoute.route.wrappedManoeuvres[j];
                                    string streets = "";
                                    // A streetNameIdx of -1 means the segment has no street name,
                                    // so street stays empty.
                                    if (extRoute.route.wrappedSegments[drv.routeListSegmentIdx].streetNameIdx != -1)
                                    {
                                        streets = extRoute.route.wrappedTexts[
                                            extRoute.route.wrappedSegments[drv.routeListSegmentIdx].streetNameIdx].ToString();
                                    }

                                    XmlElement xml_route = doc.CreateElement("detail");
                                    xml_node.AppendChild(xml_route);

                                    xml_attr = doc.CreateAttribute("time");
                                    xml_attr.Value = extRoute.route.wrappedSegments[drv.routeListSegmentIdx].accTime.ToString();
                                    xml_route.Attributes.Append(xml_attr);

                                    xml_attr = doc.CreateAttribute("distance");
                                    xml_attr.Value = extRoute.route.wrappedSegments[drv.routeListSegmentIdx].accDist.ToString();
                                    xml_route.Attributes.Append(xml_attr);

                                    xml_attr = doc.CreateAttribute("desc");
                                    xml_attr.Value = drv.manoeuvreDesc;
                                    xml_route.Attributes.Append(xml_attr);

                                    xml_attr = doc.CreateAttribute("street");
                                    xml_attr.Value = streets;
                                    xml_route.Attributes.Append(xml_attr);

                                    xml_attr = doc.CreateAttribute("country");
                                    xml_attr.Value = extRoute.route.wrappedSegments[drv.routeListSegmentIdx].countryCode;
                                    xml_route.Attributes.Append(xml_attr);

                                    double x_mercator, y_mercator;
                                    // The detail position is the polygon point at the segment's
                                    // firstPolyIdx, written as rounded Mercator x and y whatever
                                    // the route format.
                                    if (options.coordFormat == "OG_GEODECIMAL")
                                    {
                                        Transform_Geodecimal_2_Mercator(
                                            extRoute.route.polygon.lineString.wrappedPoints[extRoute.route.wrappedSegments[drv.routeListSegmentIdx].firstPolyIdx].x * 100000,
                                            extRoute.route.polygon.lineString.wrappedPoints[extRoute.route.wrappedSegments[drv.routeListSegmentIdx].firstPolyIdx].y * 100000,
                                            out x_mercator, out y_mercator);
                                        x_mercator = Math.Round(x_mercator);
                                        y_mercator = Math.Round(y_mercator);
                                    }
                                    else
                                    {
                                        x_mercator = Math.Round(extRoute.route.polygon.lineString.wrappedPoints[extRoute.route.wrappedSegments[drv.routeListSegmentIdx].firstPolyIdx].x);
                                        y_mercator = Math.Round(extRoute.route.polygon.lineString.wrappedPoints[extRoute.route.wrappedSegments[drv.routeListSegmentIdx].firstPolyIdx].y);
                                    }


                                    xml_attr = doc.CreateAttribute("x");
                                    xml_attr.Value = x_mercator.ToString();
                                    xml_route.Attributes.Append(xml_attr);

                                    xml_attr = doc.CreateAttribute("y");
                                    xml_attr.Value = y_mercator.ToString();
                                    xml_route.Attributes.Append(xml_attr);

                                    xml_attr = doc.CreateAttribute("via");
                                    xml_attr.Value = drv.viaIdx.ToString();
                                    xml_route.Attributes.Append(xml_attr);

                                    xml_attr = doc.CreateAttribute("level");
                                    xml_attr.Value = drv.detailLevel.ToString();
                                    xml_route.Attributes.Append(xml_attr);

                                    // wgs84 coords:
                                    xml_attr = doc.CreateAttribute("lon");
                                    // lon and lat are always given in decimal degrees. In
                                    // geodecimal format they are the raw polygon values; otherwise
                                    // the rounded Mercator point is converted back.
                                    if (options.coordFormat == "OG_GEODECIMAL")
                                    {
                                        xml_attr = doc.CreateAttribute("lon");
                                        xml_attr.Value = extRoute.route.polygon.lineString.wrappedPoints[extRoute.route.wrappedSegments[drv.routeListSegmentIdx].firstPolyIdx].x.ToString("R");
                                        xml_route.Attributes.Append(xml_attr);

                                        xml_attr = doc.CreateAttribute("lat");
                                        xml_attr.Value = extRoute.route.polygon.lineString.wrappedPoints[extRoute.route.wrappedSegments[drv.routeListSegmentIdx].firstPolyIdx].y.ToString("R");
                                        xml_route.Attributes.Append(xml_attr);

                                    }
                                    else
                                    {
                                        int x_dec = 0;
                                        int y_dec = 0;
                                        // The integer transform returns degrees scaled by 100000,
                                        // so dividing by 100000 gives degrees. For example,
                                        // 1994000 becomes 19.94.
                                        Transform_Mercator_2_Geodecimal((int)x_mercator, (int)y_mercator, out x_dec, out y_dec);
                                        xml_attr = doc.CreateAttribute("lon");
                                        xml_attr.Value = ((double)x_dec / 100000).ToString("R");
                                        xml_route.Attributes.Append(xml_attr);


                                        xml_attr = doc.CreateAttribute("lat");
                                        xml_attr.Value = ((double)y_dec / 100000).ToString("R");
                                        xml_route.Attributes.Append(xml_attr);

                                    }

                                    xml_attr = doc.CreateAttribute("priority");
                                    // Priority 1 marks via points (viaIdx >= 0) and the last
                                    // manoeuvre; 0 marks STANDARD detail; 2 marks everything else.
                                    if ((drv.viaIdx >= 0) || (j + 1 == extRoute.route.wrappedManoeuvres.Length))
                                    {
                                        xml_attr.Value = "1";
                                        // The element is added to the list before its priority
                                        // attribute, but the same object is copied later, so the
                                        // point copies still carry priority="1".
                                        xml_list.Add(xml_route);
                                    }
                                    else if (drv.detailLevel.ToString() == "STANDARD")
                                    {
                                        xml_attr.Value = "0";
                                    }
                                    else
                                    {
                                        xml_attr.Value = "2";
                                    }
                                    xml_route.Attributes.Append(xml_attr);

                                }
                            }

                        }

                        // Each point element copies every attribute of a priority-1 detail, so via
                        // points and the destination appear twice: as detail and as point.
                        foreach (XmlElement it in xml_list)
                        {
                            XmlElement xml_route = doc.CreateElement("point");
                            xml_node.AppendChild(xml_route);

                            foreach (XmlAttribute it2 in it.Attributes)
                            {
                                XmlAttribute xml_route_attr = doc.CreateAttribute(it2.Name);
                                xml_route_attr.Value = it2.Value;
                                xml_route.Attributes.Append(xml_route_attr);
                            }
                        }

                        DateTime dt_gener_details_end = DateTime.Now;
                        xml_attr = doc.CreateAttribute("generDetailsTime");
                        // Ticks are 100-nanosecond units, so dividing by 10,000,000 gives seconds.
                        // For example, 2,500,000 ticks give 0.25.
                        xml_attr.Value = ((dt_gener_details_end.Ticks - dt_gener_details_start.Ticks) / 10000000f).ToString("R");
                        xml_node.Attributes.Append(xml_attr);

                        DateTime dt_gener_maut_start = DateTime.Now;
                        // Writes one maut element per country with that country's own toll
                        // distance and price. The totals are reset for each country, so they do
                        // not add up across countries.
                        if (options.calculateMaut)
                        {
                            for (int j = 0; j < routes[i].route.wrappedCountryInfos.Length; j++)
                            {
                                CountryInfo countryInfo = routes[i].route.wrappedCountryInfos[j];

                                toll = 0;
                                distance = 0;
                                for (int k = 0; k < countryInfo.wrappedTollCostInfos.Length; k++)
                                {
                                    distance += countryInfo.wrappedTollCostInfos[k].tollDistance;
                                    toll += countryInfo.wrappedTollCostInfos[k].tollPrice;
                                }

                                XmlElement xml_route = doc.CreateElement("maut");
                                xml_node.AppendChild(xml_route);

                                xml_attr = doc.CreateAttribute("countryId");
                                xml_attr.Value = countryInfo.iuCode.ToString();
                                xml_route.Attributes.Append(xml_attr);

                                xml_attr = doc.CreateAttribute("country");
                                xml_attr.Value = countryInfo.countryCode;
                                xml_route.Attributes.Append(xml_attr);

                                xml_attr = doc.CreateAttribute("info");
                                xml_attr.Value = countryInfo.additionalInfo;
                                xml_route.Attributes.Append(xml_attr);

                                xml_attr = doc.CreateAttribute("tollDistance");
                                xml_attr.Value = distance.ToString();
                                xml_route.Attributes.Append(xml_attr);

                                xml_attr = doc.CreateAttribute("tollPrice");
                                xml_attr.Value = toll.ToString();
                                xml_route.Attributes.Append(xml_attr);

                                xml_attr = doc.CreateAttribute("tollSpecial");
                                xml_attr.Value = "0";
                                xml_route.Attributes.Append(xml_attr);

                                // tollTotal repeats tollPrice, and tollSpecial is always 0.
                                xml_attr = doc.CreateAttribute("tollTotal");
                                xml_attr.Value = toll.ToString();
                                xml_route.Attributes.Append(xml_attr);

                                xml_attr = doc.CreateAttribute("currency");
                                xml_attr.Value = countryInfo.currency.ToString();
                                xml_route.Attributes.Append(xml_attr);
                            }
                        }
                        DateTime dt_gener_maut_end = DateTime.Now;
                        xml_attr = doc.CreateAttribute("generMautTime");
                        xml_attr.Value = ((dt_gener_maut_end.Ticks - dt_gener_maut_start.Ticks) / 10000000f).ToString("R");
                        xml_node.Attributes.Append(xml_attr);
                    }
                }

                // show routes on map:
                if (xMap != null)
                {
                    // Routes are drawn only when a map client exists and showRouteOnMap equals 1.
                    // Every non-null route's polygon is passed together.
                    if (options.showRouteOnMap == 1)
                    {
                        xMap.ShowRoute(line_strings);
                    }
                }

                // because we have stack overflow:
                for (int i = 0; i < routes.Count; i++)
                {
                    // Each route's inner data is cut off and the list cleared, so the large route
                    // objects become unreachable before the forced collection at the end.
                    ExtendedRoute extRoute = routes[i].route;

                    if (extRoute != null)
                    {
                        extRoute.route = null;
                    }
                    extRoute = null;
                }
                routes.Clear();
            }
            catch (Exception ex)
            {
                // Any exception in the block discards the partial result and leaves a single route
                // element whose exception attribute holds the message.
                doc.LoadXml("<routes></routes>");
                XmlElement xml_node = doc.CreateElement("route");
                doc.DocumentElement.AppendChild(xml_node);

                XmlAttribute xml_attr = doc.CreateAttribute("exception");
                // When RouteOptions itself threw, options stays null here, and ediSRV later falls
                // back to "0".
                xml_attr.Value = "error in XRoute_CalculateRoute " + ex.Message;
                xml_node.Attributes.Append(xml_attr);
            }


            // Each call overwrites the same routeResult.xml in the Temp folder beside the
            // assembly's parent directory.
            string filename = Path.GetDirectoryName(
                System.Reflection.Assembly.GetExecutingAssembly().Location)
                + "\\..\\Temp\\routeResult.xml";

            string text = "";
            // Save errors are ignored, so the returned text does not depend on the file being
            // written.
            try
            {
                doc.Save(filename);
            }
            catch
            {
            }
            string ediSRV = "0";
            if (options != null)
            {
                ediSRV = options.ediSRV;
            }
            // With ediSRV set to "1" the caller gets an empty string and the result exists only in
            // the temp file.
            if (ediSRV != "1")
            {
                text = doc.InnerXml;
            }
            // Clear doc and release memory
            doc = null;
            // Collect garbage, i.e. clear doc
            GC.Collect();
            // Blocks until finalizers finish, as in XLocate_FindAddress, after each calculation.
            GC.WaitForPendingFinalizers();

            return text;
        }
        #endregion

        #region Sequence Service
        /// <summary>
        /// Create XSequence service (WEB)
        /// </summary>
        public void XSequence_Create(string host, int port)
        {
            // Later calls with another host or port are ignored until XSequence_Dispose.
            if (xSequence == null)
            {
                xSequence = new XSequenceWS(host, port);
            }
        }
        public void XSequence_CreateUrl(string url)
        {
            if (xSequence == null)
            {
                xSequence = new XSequenceWS(url);
            }
        }

        /// <summary>
        /// Dispose XSequence service (WEB)
        /// </summary>
        public void XSequence_Dispose()
        {
            if (xSequence != null)
            {
                xSequence.Dispose();
                xSequence = null;
            }
        }
        /// <summary>
        /// Also used by XSequence_CalculateSequence as its return value when no plan comes back.
        /// </summary>
        public string XSequence_GetLastError()
        {
            return xSequence.GetLastError();
        }
        /// <summary>
        /// XSequence_Calculate
        /// </summary>
        /// <returns>XML string</returns>
        public string XSequence_CalculateSequence(string sequencePoints, string sequenceOptions)
        {
            // Options are parsed before the stops, and both go to the sequence client unchanged.
            SequenceOptions options = new SequenceOptions(sequenceOptions);
            Stop[] stops = xSequence.GetStops(sequencePoints);

            string ret = "<sequence>\n";
            Plan plan = xSequence.CalculateSequence(stops, options);
            // A null plan returns the error text, so callers must check whether the result is a
            // sequence element.
            if (plan == null)
            {
                return xSequence.GetLastError();
            }
            // Stop ids are written in the order the tour lists them. They are formatted directly,
            // with no ConvertXML escaping.
            foreach (OutputTourPoint it in plan.tour.wrappedOutputTourPoints)
            {
                ret += string.Format("<point id=\"{0}\"/>", it.stopID);
            }
            ret += "</sequence>";
            return ret;
        }
        #endregion

        #region Transform Mercator <-> GeoDecimal
        /// <summary>
        /// Transform coordinates from Mercator to GeoDecimal
        /// </summary>
        public void Transform_Mercator_2_Geodecimal(int xIn, int yIn,
            out int xOut, out int yOut)
        {
            // Delegates to the shared Transformation helper; this integer form is the one exposed
            // on the interface.
            Transformation.Mercator_2_GeoDecimal(xIn, yIn,
                out xOut, out yOut);
        }

        /// <summary>
        /// Transform coordinates from GeoDecimal to Mercator
        /// </summary>
        public void Transform_Geodecimal_2_Mercator(int xIn, int yIn,
            out int xOut, out int yOut)
        {
            Transformation.GeoDecimal_2_Mercator(xIn, yIn,
                out xOut, out yOut);
        }
        /// <summary>
        /// Transform coordinates from GeoDecimal to Mercator
        /// </summary>
        public void Transform_Geodecimal_2_Mercator(double xIn, double yIn,
            out double xOut, out double yOut)
        {
            // The double overload used internally for the scaled geodecimal results. It is not
            // declared in IXServer_Lib.
            Transformation.GeoDecimal_2_Mercator(xIn, yIn,
                out xOut, out yOut);
        }
        #endregion
    }
}
