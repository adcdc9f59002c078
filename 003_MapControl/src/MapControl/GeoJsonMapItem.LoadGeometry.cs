/*
 * Turns a parsed GeoJSON geometry object into a DevExpress map item by choosing a loader from its
 * type, passing the style and map on unchanged.
 */
using System.Drawing;
using DevExpress.XtraMap;
using Newtonsoft.Json;

namespace MapControl {
    public static partial class GeoJsonMapItem {
        public static MapItem LoadGeometry(dynamic json, object style, DevExpress.XtraMap.MapControl map) {
            // A missing object or missing type returns null instead of throwing, so callers must
            // handle a null item.
            if (json == null || json.type == null)
                return null;

            MapItem item = null;
            // Each branch compares the type with an enum member's name, and the first match picks
            // the loader.
            if (json.type == GeoJsonGeometryType.Point.ToString())
                item = LoadPoint(json, style, map);
            else if (json.type == GeoJsonGeometryType.MultiPoint.ToString())
                item = LoadMultiPoint(json, style, map);
            else if (json.type == GeoJsonGeometryType.LineString.ToString())
                item = LoadLineString(json, style, map);
            else if (json.type == GeoJsonGeometryType.MultiLineString.ToString())
                item = LoadMultiLineString(json, style, map);
            else if (json.type == GeoJsonGeometryType.Polygon.ToString())
                item = LoadPolygon(json, style, map);
            else if (json.type == GeoJsonGeometryType.MultiPolygon.ToString())
                item = LoadMultiPolygon(json, style, map);
            else if (json.type == GeoJsonGeometryType.GeometryCollection.ToString())
                item = LoadGeometryCollection(json, style, map);
            // A type that matches no branch leaves item null, so null is returned.
            return item;
        }
    }
}
