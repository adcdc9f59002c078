/*
 * Converts parsed GeoJSON geometry objects into DevExpress map items for a given map control. The
 * LineString loader checks the geometry type and coordinate count, builds a polyline from the
 * position pairs, and applies the supplied style through LoadDefaultStyle before returning the
 * item.
 */
namespace MapControl
{
    using LorraVio;
    using DevExpress.Map;
    using DevExpress.Utils;
    using DevExpress.XtraMap;
    using Newtonsoft.Json;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;

    public static partial class GeoJsonMapItem
    {
        public static MapItem LoadMultiPoint(dynamic json, dynamic style, MapControl map)
        {
            return null;
        }

        public static MapItem LoadLineString(dynamic json, dynamic style, MapControl map)
        {
            // Both the type name and at least two positions are required, since a line needs two
            // points. A missing coordinates array makes the count null, so the test fails and the
            // method returns null.
            if (json.type == GeoJsonGeometryType.LineString.ToString() && json.coordinates?.Count >= 2)
            {
                MapPolyline polyline = new MapPolyline();
                foreach (dynamic item in json.coordinates)
                {
                    // Positions with fewer than two values are skipped, so the polyline can end up
                    // with fewer points than the array has entries.
                    if (item?.Count >= 2)
                    {
                        double latitude = LorraVio.Extensions.JsonValueDouble((object) item[1], 0d);
                        // GeoJSON positions put longitude first, while GeoPoint takes latitude
                        // first, so [13.4, 52.5] becomes GeoPoint(52.5, 13.4).
                        polyline.Points.Add(new GeoPoint(latitude, LorraVio.Extensions.JsonValueDouble((object) item[0], 0d)));
                    }
                }
                // Styling runs only after all points are added, and the map is passed along with
                // the style.
                LoadDefaultStyle(polyline, style, map);
                return polyline;
            }
            return null;
        }

        public static MapItem LoadMultiLineString(dynamic json, dynamic style, MapControl map)
        {
            return null;
        }

        public static MapItem LoadPolygon(dynamic json, dynamic style, MapControl map)
        {
            return null;
        }

        public static MapItem LoadMultiPolygon(dynamic json, dynamic style, MapControl map)
        {
            return null;
        }

        public static MapItem LoadGeometryCollection(dynamic json, dynamic style, MapControl map)
        {
            return null;
        }
    }
}
