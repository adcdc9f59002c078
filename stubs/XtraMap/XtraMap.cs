// Plain stand-in for DevExpress WinForms XtraMap (DevExpress.XtraMap / DevExpress.XtraEditors.Controls),
// a commercial map renderer not available here. Its MapControl is an ordinary WinForms Control that keeps
// layers, zoom level and centre in memory and draws no tiles. Only the members the project calls.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}

namespace DevExpress.XtraMap
{
    public abstract class CoordPoint
    {
        public abstract double GetX();
        public abstract double GetY();
    }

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

    public abstract class MapDataProviderBase { }

    /// <summary>Tiles from the OpenStreetMap servers in the real control; here it fetches nothing.</summary>
    public class OpenStreetMapDataProvider : MapDataProviderBase { }

    public abstract class LayerBase { }

    public class ImageTilesLayer : LayerBase
    {
        public MapDataProviderBase DataProvider { get; set; }
    }

    public class LayerCollection : Collection<LayerBase> { }

    public class BackgroundStyle
    {
        public Color Fill { get; set; }
    }

    public class NavigationPanelOptions
    {
        public BackgroundStyle BackgroundStyle { get; } = new BackgroundStyle();
        public string XCoordinatePattern { get; set; }
        public string YCoordinatePattern { get; set; }
    }

    public class MapControl : Control
    {
        private double zoomLevel = 1;

        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public LayerCollection Layers { get; } = new LayerCollection();
        public NavigationPanelOptions NavigationPanelOptions { get; } = new NavigationPanelOptions();
        public CoordPoint CenterPoint { get; set; } = new GeoPoint(0, 0);
        public double MinZoomLevel { get; set; } = 1;
        public double MaxZoomLevel { get; set; } = 20;

        public double ZoomLevel
        {
            get => zoomLevel;
            set => zoomLevel = Math.Max(MinZoomLevel, Math.Min(MaxZoomLevel, value));
        }

        /// <summary>Centres on the middle of the two points and picks the largest zoom level (one level
        /// halves the visible span, level 1 shows 360 degrees) at which the padded region fits.</summary>
        public void ZoomToRegion(CoordPoint pointA, CoordPoint pointB, double margin)
        {
            double x1 = pointA.GetX(), y1 = pointA.GetY(), x2 = pointB.GetX(), y2 = pointB.GetY();
            CenterPoint = new GeoPoint((y1 + y2) / 2, (x1 + x2) / 2);
            double span = Math.Max(Math.Abs(x2 - x1), Math.Abs(y2 - y1)) * (1 + 2 * margin);
            ZoomLevel = span <= 0 ? MaxZoomLevel : Math.Floor(1 + Math.Log(360 / span, 2));
        }
    }
}
