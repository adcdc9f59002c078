/*
 * Enumerations for GeoJSON types, map layer and vector-layer kinds, point shapes, and the numeric
 * command and event codes.
 */
using System.Drawing;
using DevExpress.XtraMap;

namespace MapControl
{
    #region 1. Перечисления (Enums)

    public enum GeoJsonGeometryType { Point, MultiPoint, LineString, MultiLineString, Polygon, MultiPolygon, GeometryCollection }
    public enum GeoJsonItemType { FeatureCollection, Feature }
    /// <summary>
    /// Each command code has an explicit value, so adding or reordering members does not shift
    /// existing codes.
    /// </summary>
    public enum MapControlCommand { mccDispose = -1, mccGetHandle = 0, mccClearLayer = 1, mccInitLayer = 2, mccInvalidate = 3, mccWriteToLog = 4, mccInitAutoLogger = 5, mccZoomToFit = 100, mccAddItems = 102, mccSelectItems = 103, mccGetSelectedItems = 104, mccAddItemSQL = 5000, mccTEST = 5001, mccTestFromDB = 5002, mcc = 0xffff }
    /// <summary>
    /// mceMapZoomChanged has no explicit value, so it takes 108, one past mceMapSelectionChanging.
    /// </summary>
    public enum MapControlEvents { mceGetLayerParams = 0, mceMapKeyEvent = 10, mceMapDragEnter = 30, mceMapDragLeave = 31, mceMapDragOver = 32, mceMapDragDrop = 33, mceMapItemClick = 100, mceMapItemDoubleClick = 101, mceMapSelectionChanged = 102, mceMapItemDoDragDrop = 103, mceMapItemDragOver = 104, mceMapItemDragDrop = 105, mceMapItemPopup = 106, mceMapSelectionChanging = 107, mceMapZoomChanged, mce = 0xffff }
    public enum MapLayerType { image, vector, info }
    public enum MapVectorLayerKind { items, wkt, sql } 
    public enum PointObjectKind { Dot, Circle, Ellipse, Callout, Pushpin, Square, Rectangle, Bubble, Pie }

    #endregion
}
