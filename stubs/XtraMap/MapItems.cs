// Plain stand-in for the map items, item storages and clusterer of DevExpress WinForms XtraMap, commercial and not
// available here. Items keep their coordinates, styles and attributes; a storage keeps its items (and its layer's
// selection loses the items removed from it); the distance-based clusterer groups items whose anchors lie within
// StepInPixels of each other at the viewport's zoom. Nothing is drawn. Only the members the project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using DevExpress.Map;

namespace DevExpress.XtraMap
{
    public enum MapDotShapeKind { Circle, Rectangle }
    public enum VisibilityMode { Auto, Visible, Hidden }
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ElementState { Normal, Highlighted, Selected, All }
    public enum MarkerType { Circle, Square, Triangle }

    public class MapItemAttribute
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    /// <summary>A collection whose items are also found by name (null when none has it).</summary>
    public abstract class NamedItemNotificationCollection<T> : Collection<T>
    {
        protected abstract string GetName(T item);
        public T this[string name] => this.FirstOrDefault(i => GetName(i) == name);
    }

    public class MapItemAttributeCollection : NamedItemNotificationCollection<MapItemAttribute>
    {
        protected override string GetName(MapItemAttribute item) => item?.Name;
    }

    public class MapItemTitleOptions
    {
        public string Pattern { get; set; }
        public VisibilityMode Visibility { get; set; }
        public Color TextColor { get; set; }
        public Color TextGlowColor { get; set; }
    }

    public abstract class MapItem
    {
        private bool isSelected;
        internal MapDataAdapterBase Owner;

        public MapItemAttributeCollection Attributes { get; } = new MapItemAttributeCollection();
        /// <summary>The layer whose storage holds the item.</summary>
        public MapItemsLayerBase Layer => Owner?.Layer;
        public IList<MapItem> ClusteredItems { get; set; }
        public string ToolTipPattern { get; set; }
        public bool Visible { get; set; } = true;
        public bool IsHitTestVisible { get; set; } = true;
        public Color Fill { get; set; }
        public Color Stroke { get; set; }
        public int StrokeWidth { get; set; } = 1;
        public Color SelectedFill { get; set; }
        public Color SelectedStroke { get; set; }
        public int SelectedStrokeWidth { get; set; } = 1;
        public Color HighlightedFill { get; set; }
        public Color HighlightedStroke { get; set; }
        public int HighlightedStrokeWidth { get; set; } = 1;

        /// <summary>In its layer's selection; an item outside a layer keeps the flag itself.</summary>
        public bool IsSelected
        {
            get => Layer != null ? Layer.SelectedItems.Contains(this) : isSelected;
            set
            {
                if (Layer == null) isSelected = value;
                else if (value && !Layer.SelectedItems.Contains(this)) Layer.SelectedItems.Add(this);
                else if (!value) Layer.SelectedItems.Remove(this);
            }
        }

        /// <summary>The geographic points that bound the item (for zoom to fit, hit testing, clustering).</summary>
        internal abstract IEnumerable<GeoPoint> GetPoints();

        internal GeoPoint Anchor()
        {
            var points = GetPoints().ToList();
            return new GeoPoint(points.Average(p => p.Latitude), points.Average(p => p.Longitude));
        }

        /// <summary>Whether the screen point lies on the item: within 4 pixels of the box around its points.</summary>
        internal virtual bool HitTest(MapControl map, PointF point)
        {
            var screen = GetPoints().Select(map.ToScreen).ToList();
            float left = screen.Min(p => p.X) - 4, right = screen.Max(p => p.X) + 4, top = screen.Min(p => p.Y) - 4, bottom = screen.Max(p => p.Y) + 4;
            return point.X >= left && point.X <= right && point.Y >= top && point.Y <= bottom;
        }
    }

    /// <summary>An item at one location (dots, pointers, charts).</summary>
    public abstract class MapPointItem : MapItem
    {
        public CoordPoint Location { get; set; } = new GeoPoint(0, 0);
        internal override IEnumerable<GeoPoint> GetPoints() { yield return new GeoPoint(Location.GetY(), Location.GetX()); }
    }

    public abstract class MapShape : MapPointItem
    {
        public MapItemTitleOptions TitleOptions { get; } = new MapItemTitleOptions();
    }

    public class MapDot : MapShape
    {
        public double Size { get; set; } = 7;
        public MapDotShapeKind ShapeKind { get; set; }
    }

    /// <summary>An ellipse or rectangle: Location is its top-left corner, Width and Height in kilometres.</summary>
    public abstract class MapSizedShape : MapShape
    {
        public double Width { get; set; }
        public double Height { get; set; }

        internal override IEnumerable<GeoPoint> GetPoints()
        {
            double lat = Location.GetY(), lon = Location.GetX();
            yield return new GeoPoint(lat, lon);
            yield return new GeoPoint(lat - Height / 111.32, lon + Width / (111.32 * Math.Cos(lat * Math.PI / 180)));
        }

        internal static T CreateByCenter<T>(CoordPoint center, double width, double height) where T : MapSizedShape, new()
        {
            double lat = center.GetY() + height / 2 / 111.32, lon = center.GetX() - width / 2 / (111.32 * Math.Cos(center.GetY() * Math.PI / 180));
            return new T { Location = new GeoPoint(lat, lon), Width = width, Height = height };
        }
    }

    public class MapEllipse : MapSizedShape
    {
        public static MapEllipse CreateByCenter(MapCoordinateSystem coordinateSystem, CoordPoint center, double width, double height) => CreateByCenter<MapEllipse>(center, width, height);
    }

    public class MapRectangle : MapSizedShape
    {
        public static MapRectangle CreateByCenter(MapCoordinateSystem coordinateSystem, CoordPoint center, double width, double height) => CreateByCenter<MapRectangle>(center, width, height);
    }

    public class MapPolyline : MapShape
    {
        public List<CoordPoint> Points { get; } = new List<CoordPoint>();
        internal override IEnumerable<GeoPoint> GetPoints() => Points.Select(p => new GeoPoint(p.GetY(), p.GetX()));

        /// <summary>On the line: within half the stroke (at least 4 pixels) of one of its legs.</summary>
        internal override bool HitTest(MapControl map, PointF point)
        {
            var screen = GetPoints().Select(map.ToScreen).ToList();
            for (int i = 1; i < screen.Count; i++)
            {
                PointF a = screen[i - 1], b = screen[i];
                double dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
                double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((point.X - a.X) * dx + (point.Y - a.Y) * dy) / len));
                double ex = a.X + t * dx - point.X, ey = a.Y + t * dy - point.Y;
                if (Math.Sqrt(ex * ex + ey * ey) <= Math.Max(4, StrokeWidth / 2.0)) return true;
            }
            return false;
        }
    }

    public abstract class MapPointer : MapPointItem
    {
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public int Transparency { get; set; }
        public int TextPadding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public ElementState BackgroundDrawingMode { get; set; }
    }

    public class MapCallout : MapPointer
    {
        public bool AllowHtmlText { get; set; }
    }

    public class MapPushpin : MapPointer
    {
        public string Information { get; set; }
        public Color TextGlowColor { get; set; }
    }

    public abstract class MapChartItemBase : MapPointItem
    {
        public object Argument { get; set; }
        public double Size { get; set; } = 20;
        public MapItemTitleOptions TitleOptions { get; } = new MapItemTitleOptions();
    }

    public class MapBubble : MapChartItemBase
    {
        public double Value { get; set; }
        public object Group { get; set; }
        public MarkerType MarkerType { get; set; }
    }

    public class PieSegment
    {
        public object Argument { get; set; }
        public double Value { get; set; }
        public int StrokeWidth { get; set; }
        public Color Fill { get; set; }
        public MapItemAttributeCollection Attributes { get; } = new MapItemAttributeCollection();
    }

    public class MapPie : MapChartItemBase
    {
        public List<PieSegment> Segments { get; } = new List<PieSegment>();
    }

    /// <summary>The items of a storage; each added item belongs to the storage (and so to its layer).</summary>
    public class MapItemCollection : Collection<MapItem>
    {
        private readonly MapDataAdapterBase owner;
        internal MapItemCollection(MapDataAdapterBase owner) { this.owner = owner; }

        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void AddRange(IEnumerable<MapItem> items) { foreach (var item in items.ToList()) Add(item); }

        protected override void InsertItem(int index, MapItem item) { item.Owner = owner; base.InsertItem(index, item); }

        protected override void RemoveItem(int index)
        {
            owner.Layer?.SelectedItems.Remove(this[index]);
            this[index].Owner = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            var selection = owner.Layer?.SelectedItems;
            if (selection != null && this.Any(selection.Contains))
            {
                selection.BeginUpdate();
                foreach (var item in this) selection.Remove(item);
                selection.EndUpdate();
            }
            foreach (var item in this) item.Owner = null;
            base.ClearItems();
        }
    }

    public abstract class MapDataAdapterBase
    {
        internal MapItemsLayerBase Layer;
        public MapClustererBase Clusterer { get; set; }
    }

    public class MapItemStorage : MapDataAdapterBase
    {
        public MapItemStorage() { Items = new MapItemCollection(this); }
        public MapItemCollection Items { get; }
        public IEnumerable<MapItem> SourceItems => Items;
    }

    /// <summary>Items read from WKT geometry; 003 only creates it.</summary>
    public class SqlGeometryItemStorage : MapDataAdapterBase { }

    /// <summary>Items read from a SQL Server geometry query; it keeps the connection string and runs no query.</summary>
    public class SqlGeometryDataAdapter : MapDataAdapterBase
    {
        public string ConnectionString { get; set; }
    }

    public interface IClusterItemFactory
    {
        MapItem CreateClusterItem(IList<MapItem> objects);
    }

    public class AttributeGroupProvider
    {
        public string AttributeName { get; set; }
        internal string GetGroup(MapItem item) => item.Attributes[AttributeName ?? ""]?.Value?.ToString();
    }

    public class ClusteredEventArgs : EventArgs
    {
        public ClusteredEventArgs(IList<MapItem> items) { Items = items; }
        public IList<MapItem> Items { get; }
    }

    public delegate void ClusteredEventHandler(object sender, ClusteredEventArgs e);

    /// <summary>What a layer shows: the map's zoom and scale when the clusterer is asked.</summary>
    public class MapViewport
    {
        internal double PixelsPerDegree = 256 / 360.0;
    }

    public abstract class MapClustererBase
    {
        public abstract void Clusterize(IEnumerable<MapItem> sourceItems, MapViewport viewport, bool sourceChanged);
    }

    public class DistanceBasedClusterer : MapClustererBase
    {
        private IClusterItemFactory factory;

        public int ItemMinSize { get; set; }
        public int ItemMaxSize { get; set; }
        public int StepInPixels { get; set; }
        public bool DisplayNonClusteredItems { get; set; }
        public AttributeGroupProvider GroupProvider { get; set; }
        public event ClusteredEventHandler Clustered;

        public void SetClusterItemFactory(IClusterItemFactory factory) { this.factory = factory; }

        /// <summary>Within each group (the GroupProvider's attribute value), an item joins the first cluster whose
        /// first item lies within StepInPixels of it; a cluster of two or more becomes one item (from the factory)
        /// at their mean location, a lone item stays itself when DisplayNonClusteredItems. Raises Clustered with
        /// the result.</summary>
        public override void Clusterize(IEnumerable<MapItem> sourceItems, MapViewport viewport, bool sourceChanged)
        {
            double step = StepInPixels / Math.Max(viewport?.PixelsPerDegree ?? 1, 1e-9);
            var result = new List<MapItem>();
            foreach (var group in (sourceItems ?? Enumerable.Empty<MapItem>()).Where(i => i.Visible).GroupBy(i => GroupProvider?.GetGroup(i)))
            {
                var clusters = new List<List<MapItem>>();
                foreach (var item in group)
                {
                    GeoPoint p = item.Anchor();
                    var near = clusters.FirstOrDefault(c => { GeoPoint q = c[0].Anchor(); return Math.Max(Math.Abs(q.Latitude - p.Latitude), Math.Abs(q.Longitude - p.Longitude)) <= step; });
                    if (near != null) near.Add(item); else clusters.Add(new List<MapItem> { item });
                }
                foreach (var c in clusters)
                {
                    if (c.Count == 1) { if (DisplayNonClusteredItems) result.Add(c[0]); continue; }
                    MapItem cluster = factory?.CreateClusterItem(c) ?? new MapDot { ClusteredItems = c };
                    if (cluster is MapDot dot)
                    {
                        dot.Location = new GeoPoint(c.Average(i => i.Anchor().Latitude), c.Average(i => i.Anchor().Longitude));
                        dot.Size = Math.Min(ItemMaxSize, ItemMinSize + c.Count - 2);
                    }
                    cluster.Owner = c[0].Owner;
                    result.Add(cluster);
                }
            }
            Clustered?.Invoke(this, new ClusteredEventArgs(result));
        }
    }
}
