// Plain stand-in for DevExpress WinForms XtraMap (DevExpress.XtraMap / DevExpress.Map / DevExpress.XtraEditors.Controls),
// a commercial map renderer not available here. Its MapControl is an ordinary WinForms Control that keeps layers,
// overlays, zoom level and centre in memory and draws no tiles; it hit-tests the items of its vector layers against
// their coordinates, zooms to fit items' bounds, raises the selection events when a layer's selection changes and
// the item click events on mouse clicks. Providers fetch nothing; the Bing route provider raises its
// route-calculated event with the waypoints joined in straight legs. Only the members the project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.Map;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}

namespace DevExpress.Map
{
    public abstract class CoordPoint
    {
        public abstract double GetX();
        public abstract double GetY();
    }
}

namespace DevExpress.XtraMap
{
    /// <summary>A geographic point; written and read as "latitude, longitude" (a resource's form).</summary>
    [TypeConverter(typeof(GeoPointConverter))]
    public class GeoPoint : CoordPoint
    {
        public GeoPoint() { }
        public GeoPoint(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public override double GetX() => Longitude;
        public override double GetY() => Latitude;
        public override string ToString() => $"{Latitude}, {Longitude}";
    }

    public class GeoPointConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (!(value is string text)) return base.ConvertFrom(context, culture, value);
            var parts = text.Split(',').Select(p => double.Parse(p, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            return new GeoPoint(parts[0], parts[1]);
        }
    }

    public class MapCoordinateSystem { }

    public class CacheOptions
    {
        public string DiskFolder { get; set; }
        public int DiskLimit { get; set; }
        public int MemoryLimit { get; set; }
    }

    public abstract class MapDataProviderBase : IDisposable
    {
        public void Dispose() { }
    }

    public class MapWebRequestEventArgs : EventArgs
    {
        public Uri Uri { get; set; }
        public WebHeaderCollection Headers { get; } = new WebHeaderCollection();
        public bool UseDefaultCredentials { get; set; }
        public ICredentials Credentials { get; set; }
    }

    public delegate void MapWebRequestEventHandler(object sender, MapWebRequestEventArgs e);

    public enum OpenStreetMapKind { Basic }

    /// <summary>Tiles from the OpenStreetMap servers in the real control; here it fetches nothing (so it never
    /// raises WebRequest).</summary>
    public class OpenStreetMapDataProvider : MapDataProviderBase
    {
        public OpenStreetMapKind Kind { get; set; }
        public string TileUriTemplate { get; set; }
        public CacheOptions CacheOptions { get; } = new CacheOptions();
#pragma warning disable CS0067 // never raised: no tiles are requested
        public event MapWebRequestEventHandler WebRequest;
#pragma warning restore CS0067
    }

    public abstract class BingMapDataProviderBase : MapDataProviderBase
    {
        public string BingKey { get; set; }
    }

    public enum BingMapKind { Road }

    public class BingMapDataProvider : BingMapDataProviderBase
    {
        public BingMapKind Kind { get; set; }
        public CacheOptions CacheOptions { get; } = new CacheOptions();
    }

    public enum DistanceMeasureUnit { Kilometer }
    public enum BingTravelMode { Driving }
    public enum BingRouteOptimization { MinimizeTime }

    public class BingRouteOptions
    {
        public DistanceMeasureUnit DistanceUnit { get; set; }
        public BingTravelMode Mode { get; set; }
        public BingRouteOptimization RouteOptimization { get; set; }
    }

    public class RouteWaypoint
    {
        public RouteWaypoint(string description, GeoPoint location) { Description = description; Location = location; }
        public string Description { get; }
        public GeoPoint Location { get; }
    }

    public class BingRouteResult
    {
        public List<GeoPoint> RoutePath { get; } = new List<GeoPoint>();
    }

    public class RouteCalculationResult
    {
        public List<BingRouteResult> RouteResults { get; } = new List<BingRouteResult>();
    }

    public class BingRouteCalculatedEventArgs : EventArgs
    {
        public BingRouteCalculatedEventArgs(RouteCalculationResult result) { CalculationResult = result; }
        public RouteCalculationResult CalculationResult { get; }
    }

    public delegate void BingRouteCalculatedEventHandler(object sender, BingRouteCalculatedEventArgs e);

    /// <summary>The Bing route service in the real control. Here no service is asked: the route is the waypoints
    /// joined in straight legs.</summary>
    public class BingRouteDataProvider : BingMapDataProviderBase
    {
        public bool GenerateLayerItems { get; set; }
        public BingRouteOptions RouteOptions { get; } = new BingRouteOptions();
        public event BingRouteCalculatedEventHandler RouteCalculated;

        public void CalculateRoute(List<RouteWaypoint> waypoints)
        {
            var result = new RouteCalculationResult();
            result.RouteResults.Add(new BingRouteResult());
            // The real provider sends the waypoints to the Bing route service and raises
            // RouteCalculated later, when the answer arrives. Here the event fires before
            // CalculateRoute returns. Its single result holds only copies of the waypoints, in the
            // order given, so each leg runs straight from one waypoint to the next and follows no
            // road.
            result.RouteResults[0].RoutePath.AddRange(waypoints.Select(w => new GeoPoint(w.Location.Latitude, w.Location.Longitude)));
            RouteCalculated?.Invoke(this, new BingRouteCalculatedEventArgs(result));
        }
    }

    public abstract class LayerBase : IDisposable
    {
        internal MapControl Map;
        public string Name { get; set; }
        public int ZIndex { get; set; }
        public void Dispose() { }
    }

    public class ImageLayer : LayerBase
    {
        public MapDataProviderBase DataProvider { get; set; }
    }

    public class ImageTilesLayer : ImageLayer { }

    public class MapItemStyle
    {
        public int StrokeWidth { get; set; }
        public Color Stroke { get; set; }
    }

    /// <summary>A layer's selected items. A change (or, within BeginUpdate/EndUpdate, the changes at EndUpdate)
    /// raises the map's SelectionChanged.</summary>
    public class MapSelectedItemCollection : IEnumerable<object>
    {
        private readonly List<object> items = new List<object>();
        private readonly MapItemsLayerBase layer;
        private int updates;
        private bool changed;
        internal MapSelectedItemCollection(MapItemsLayerBase layer) { this.layer = layer; }

        public int Count => items.Count;
        public bool Contains(object item) => items.Contains(item);
        public void Add(object item) { if (!items.Contains(item)) { items.Add(item); Changed(); } }
        public void AddRange(IEnumerable list) { BeginUpdate(); foreach (var item in list) Add(item); EndUpdate(); }
        public void Remove(object item) { if (items.Remove(item)) Changed(); }
        public void Clear() { if (items.Count > 0) { items.Clear(); Changed(); } }
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (--updates == 0 && changed) Changed(); }
        public IEnumerator<object> GetEnumerator() => items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private void Changed()
        {
            changed = updates > 0;
            if (!changed) layer.Map?.OnSelectionChanged();
        }
    }

    public abstract class MapItemsLayerBase : LayerBase
    {
        protected MapItemsLayerBase() { SelectedItems = new MapSelectedItemCollection(this); }
        public MapSelectedItemCollection SelectedItems { get; }
        public bool EnableSelection { get; set; }
        public bool EnableHighlighting { get; set; }
        public MapItemStyle ItemStyle { get; } = new MapItemStyle();
        public MapItemStyle HighlightedItemStyle { get; } = new MapItemStyle();
        public MapItemStyle SelectedItemStyle { get; } = new MapItemStyle();
        internal virtual IEnumerable<MapItem> GetItems() => Enumerable.Empty<MapItem>();
    }

    public class VectorItemsLayer : MapItemsLayerBase
    {
        private MapDataAdapterBase data;
        public string ToolTipPattern { get; set; }

        public MapDataAdapterBase Data
        {
            get => data;
            set { if (data != null) data.Layer = null; data = value; if (data != null) data.Layer = this; }
        }

        public MapViewport GetViewport() => new MapViewport { PixelsPerDegree = Map?.PixelsPerDegree ?? 256 / 360.0 };
        internal override IEnumerable<MapItem> GetItems() => (Data as MapItemStorage)?.Items ?? Enumerable.Empty<MapItem>();
    }

    /// <summary>A layer for a provider's results (here the route provider's).</summary>
    public class InformationLayer : MapItemsLayerBase
    {
        public MapDataProviderBase DataProvider { get; set; }
    }

    public class LayerCollection : Collection<LayerBase>
    {
        private readonly MapControl map;
        internal LayerCollection(MapControl map) { this.map = map; }
        public LayerBase Find(Predicate<LayerBase> match) => this.FirstOrDefault(l => match(l));
        protected override void InsertItem(int index, LayerBase item) { item.Map = map; base.InsertItem(index, item); }
        protected override void RemoveItem(int index) { this[index].Map = null; base.RemoveItem(index); }
    }

    public class BackgroundStyle
    {
        public Color Fill { get; set; }
    }

    public class TextElementStyle
    {
        public Font Font { get; set; }
        public Color TextColor { get; set; }
    }

    public class NavigationPanelOptions
    {
        public BackgroundStyle BackgroundStyle { get; } = new BackgroundStyle();
        public TextElementStyle CoordinatesStyle { get; } = new TextElementStyle();
        public string XCoordinatePattern { get; set; }
        public string YCoordinatePattern { get; set; }
        public bool ShowCoordinates { get; set; }
        public bool ShowKilometersScale { get; set; }
        public bool ShowMilesScale { get; set; }
        public bool ShowZoomTrackbar { get; set; }
        public bool ShowScrollButtons { get; set; }
        public bool Visible { get; set; } = true;
        public int Height { get; set; }
    }

    public class MapOverlayTextItem
    {
        public ContentAlignment Alignment { get; set; }
        public Orientation JoiningOrientation { get; set; }
        public Padding Margin { get; set; }
        public string Text { get; set; }
        public TextElementStyle TextStyle { get; } = new TextElementStyle();
    }

    public class MapOverlay
    {
        public ContentAlignment Alignment { get; set; }
        public Orientation JoiningOrientation { get; set; }
        public Padding Margin { get; set; }
        public Padding Padding { get; set; }
        public bool Visible { get; set; }
        public BackgroundStyle BackgroundStyle { get; } = new BackgroundStyle();
        public List<MapOverlayTextItem> Items { get; } = new List<MapOverlayTextItem>();
    }

    public enum RenderMode { GdiPlus, DirectX }

    public class MapHitInfo
    {
        public MapHitInfo(object[] hitObjects) { HitObjects = hitObjects; }
        public object[] HitObjects { get; }
    }

    public class MapItemClickEventArgs : EventArgs
    {
        public MapItemClickEventArgs(MapItem item, MouseEventArgs mouseArgs) { Item = item; MouseArgs = mouseArgs; }
        public MapItem Item { get; }
        public MouseEventArgs MouseArgs { get; }
    }

    public class MapSelectionChangingEventArgs : EventArgs
    {
        public MapSelectionChangingEventArgs(IList<object> selection) { Selection = selection; }
        public IList<object> Selection { get; }
    }

    public class MapSelectionChangedEventArgs : EventArgs { }
    public class OverlaysArrangedEventArgs : EventArgs { }

    public delegate void MapItemClickEventHandler(object sender, MapItemClickEventArgs e);
    public delegate void MapSelectionChangingEventHandler(object sender, MapSelectionChangingEventArgs e);
    public delegate void MapSelectionChangedEventHandler(object sender, MapSelectionChangedEventArgs e);
    public delegate void OverlaysArrangedEventHandler(object sender, OverlaysArrangedEventArgs e);

    public class MapControl : Control, ISupportInitialize
    {
        private double zoomLevel = 1;

        public MapControl() { Layers = new LayerCollection(this); }

        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public LayerCollection Layers { get; }
        public List<MapOverlay> Overlays { get; } = new List<MapOverlay>();
        public NavigationPanelOptions NavigationPanelOptions { get; } = new NavigationPanelOptions();
        public CoordPoint CenterPoint { get; set; } = new GeoPoint(0, 0);
        public double MinZoomLevel { get; set; } = 1;
        public double MaxZoomLevel { get; set; } = 20;
        public bool EnableAnimation { get; set; }
        public bool EnableScrolling { get; set; }
        public bool ShowToolTips { get; set; }
        public RenderMode RenderMode { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public MapCoordinateSystem CoordinateSystem { get; } = new MapCoordinateSystem();

        public event MapSelectionChangingEventHandler SelectionChanging;
        public event MapSelectionChangedEventHandler SelectionChanged;
        public event MapItemClickEventHandler MapItemClick;
        public event MapItemClickEventHandler MapItemDoubleClick;
        public event OverlaysArrangedEventHandler OverlaysArranged;

        public double ZoomLevel
        {
            get => zoomLevel;
            set => zoomLevel = Math.Max(MinZoomLevel, Math.Min(MaxZoomLevel, value));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>Level 1 shows 360 degrees in 256 pixels; each level doubles the scale.</summary>
        internal double PixelsPerDegree => 256 * Math.Pow(2, ZoomLevel - 1) / 360;

        /// <summary>
        /// The real control projects geographic points with spherical Mercator by default. Here
        /// latitude and longitude map linearly to pixels around CenterPoint, with Y growing
        /// downward, so places far from the equator are not stretched north–south as the real
        /// control draws them.
        /// </summary>
        internal PointF ToScreen(GeoPoint p) => new PointF(
            (float)(Width / 2.0 + (p.Longitude - CenterPoint.GetX()) * PixelsPerDegree),
            (float)(Height / 2.0 - (p.Latitude - CenterPoint.GetY()) * PixelsPerDegree));

        /// <summary>Centres on the middle of the two points and picks the largest zoom level (one level
        /// halves the visible span, level 1 shows 360 degrees) at which the padded region fits.</summary>
        public void ZoomToRegion(CoordPoint pointA, CoordPoint pointB, double margin)
        {
            double x1 = pointA.GetX(), y1 = pointA.GetY(), x2 = pointB.GetX(), y2 = pointB.GetY();
            CenterPoint = new GeoPoint((y1 + y2) / 2, (x1 + x2) / 2);
            double span = Math.Max(Math.Abs(x2 - x1), Math.Abs(y2 - y1)) * (1 + 2 * margin);
            // Unlike the real control, which fits the region to the control's size in pixels, the
            // level here depends only on the span in degrees. For example, a 10-degree span with
            // margin 0.1 pads to 12 degrees; log2(360/12) is about 4.91, and floor(5.91) gives
            // level 5, which the ZoomLevel setter then clamps between MinZoomLevel and
            // MaxZoomLevel.
            ZoomLevel = span <= 0 ? MaxZoomLevel : Math.Floor(1 + Math.Log(360 / span, 2));
        }

        /// <summary>Zooms to the region that bounds every point of the items.</summary>
        public void ZoomToFit(IEnumerable<MapItem> items, double paddingFactor)
        {
            var points = items.SelectMany(i => i.GetPoints()).ToList();
            if (points.Count == 0) return;
            ZoomToRegion(new GeoPoint(points.Min(p => p.Latitude), points.Min(p => p.Longitude)),
                new GeoPoint(points.Max(p => p.Latitude), points.Max(p => p.Longitude)), paddingFactor);
        }

        /// <summary>The visible, hit-testable items of the layers under the point, topmost first.</summary>
        public MapHitInfo CalcHitInfo(Point point) => new MapHitInfo(Layers.OfType<MapItemsLayerBase>().OrderBy(l => l.ZIndex)
            .SelectMany(l => l.GetItems()).Where(i => i.Visible && i.IsHitTestVisible && i.HitTest(this, point)).Reverse().ToArray<object>());

        /// <summary>
        /// Only invalidates the WinForms control, and OnPaint draws nothing, so unlike the real
        /// ForceRender no layer or item is rendered.
        /// </summary>
        public void ForceRender() { Invalidate(); }

        internal void OnSelectionChanged() { SelectionChanged?.Invoke(this, new MapSelectionChangedEventArgs()); }

        /// <summary>A click on an item raises MapItemClick and, where its layer allows selection, selects it alone
        /// (SelectionChanging first).</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var item = CalcHitInfo(e.Location).HitObjects.OfType<MapItem>().FirstOrDefault();
            if (item == null) return;
            MapItemClick?.Invoke(this, new MapItemClickEventArgs(item, e));
            if (item.Layer == null || !item.Layer.EnableSelection) return;
            SelectionChanging?.Invoke(this, new MapSelectionChangingEventArgs(new List<object> { item }));
            item.Layer.SelectedItems.BeginUpdate();
            item.Layer.SelectedItems.Clear();
            item.Layer.SelectedItems.Add(item);
            item.Layer.SelectedItems.EndUpdate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var item = CalcHitInfo(e.Location).HitObjects.OfType<MapItem>().FirstOrDefault();
            if (item != null) MapItemDoubleClick?.Invoke(this, new MapItemClickEventArgs(item, e));
        }

        /// <summary>Draws nothing; the overlays count as arranged after each paint.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            OverlaysArranged?.Invoke(this, new OverlaysArrangedEventArgs());
        }
    }
}
