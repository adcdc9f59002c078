/*
 * Builds the map form: it holds a zoom overlay (top-left), a selection overlay (top-right), their
 * text items, and fields for drag, click and selection tracking. The constructor stores the proxy,
 * creates the designer components, and then reads the init object's string form as JSON. Only when
 * that JSON yields an object does it set up the overlays, navigation panel, view, tooltips and
 * layers, all inside one BeginInit/EndInit pass. Keys that are missing fall back to defaults
 * through the ?? operator.
 */
using LorraVio;
using DevExpress.Map;
using DevExpress.Utils;
using DevExpress.XtraMap;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace MapControl
{
    public partial class MapControlForm : Form
    {
        /// <summary>
        /// Starts hidden, with a margin of zero and the same padding as the zoom overlay.
        /// </summary>
        MapOverlay mapOverlaySelected =
            new MapOverlay() {
                    Alignment = ContentAlignment.TopRight,
                    JoiningOrientation = Orientation.Vertical,
                    Margin = new Padding(0, 0, 0, 0),
                    Padding = new Padding(8, 3, 8, 3),
                    Visible = false
                    };
        MapOverlay mapOverlayZoom =
            new MapOverlay() {
                    Alignment = ContentAlignment.TopLeft,
                    JoiningOrientation = Orientation.Vertical,
                    Margin = new Padding(0, 0, 0, 0),
                    Padding = new Padding(8, 3, 8, 3),
                    Visible = true
                    };

        /// <summary>
        /// Instance field initializers cannot use instance members, so GetOverlayItem must be
        /// static for these four calls to compile.
        /// </summary>
        MapOverlayTextItem mapOverlayItem1_zoom = GetOverlayItem("zoom:", System.Drawing.SystemColors.ActiveCaptionText, ContentAlignment.TopLeft);
        MapOverlayTextItem mapOverlayItem2_zoom = GetOverlayItem("GC:", System.Drawing.SystemColors.ActiveCaptionText, ContentAlignment.TopLeft);
        MapOverlayTextItem mapOverlayItem1_caption = GetOverlayItem("Zaznaczone:", System.Drawing.SystemColors.ActiveCaptionText, ContentAlignment.TopLeft);
        MapOverlayTextItem mapOverlayItem2_caption = GetOverlayItem("Suma wagi:", System.Drawing.SystemColors.ActiveCaptionText, ContentAlignment.TopLeft);

        /// <summary>
        /// Starts at the static nullPoint rather than at a real screen position.
        /// </summary>
        private System.Windows.Point dragStartPoint = MapControlForm.nullPoint;
        private int m_MapItemClick_MinTicks = 200;

        List<Object> m_selected_ins = new List<Object>();
        List<Object> m_selected_del = new List<Object>();
        private int m_MapZoomLevel_MinTicks = 200;

        public MapControlForm(Object AInitParams, MapControlProxy AMapProxy)
        {
            mapProxy = AMapProxy;

            InitializeComponent();

            // A null AInitParams skips the whole setup block, so the designer defaults stay in
            // place and Visible is not set here.
            dynamic lInitParams = AInitParams!=null ? AInitParams.ToString().JsonToDynamicObject() : null;
            if (lInitParams != null)
            {
                ((ISupportInitialize)mapClient).BeginInit(); SuspendLayout();
                try
                {
                    // signs
                    mapOverlayZoom.BackgroundStyle.Fill = Color.FromArgb(160, System.Drawing.SystemColors.ActiveCaption);
                    // An absent showZoom counts as 1, so the zoom item is hidden only when the
                    // value is exactly 0.
                    if ((lInitParams.showZoom ?? 1) != 0) { mapOverlayZoom.Items.Add(mapOverlayItem1_zoom); }
                    mapOverlayZoom.Items.Add(mapOverlayItem2_zoom);
                    if (mapOverlayZoom.Items.Count > 0) { mapClient.Overlays.Add(mapOverlayZoom); }

                    mapOverlaySelected.BackgroundStyle.Fill = Color.FromArgb(160, System.Drawing.SystemColors.ActiveCaption);
                    if ((lInitParams.showSelCount ?? 1) != 0) { mapOverlaySelected.Items.Add(mapOverlayItem1_caption); }
                    if ((lInitParams.showSelWeight ?? 1) != 0) { mapOverlaySelected.Items.Add(mapOverlayItem2_caption); }
                    // If showSelCount and showSelWeight are both 0, the selection overlay is never
                    // attached to the map.
                    if (mapOverlaySelected.Items.Count > 0) { mapClient.Overlays.Add(mapOverlaySelected); }

                    // services from params
                    mapClient.NavigationPanelOptions.BackgroundStyle.Fill = Color.FromArgb(160, System.Drawing.SystemColors.ActiveCaption);
                    mapClient.NavigationPanelOptions.CoordinatesStyle.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
                    mapClient.NavigationPanelOptions.XCoordinatePattern = "{D:6}°{CP}";
                    mapClient.NavigationPanelOptions.YCoordinatePattern = "{D:6}°{CP}";
                    // Coordinates default to off, while the two scales and the trackbar default to
                    // on; a value other than 1 turns each one off.
                    mapClient.NavigationPanelOptions.ShowCoordinates = (bool)((lInitParams.coordinates ?? 0) == 1);
                    mapClient.NavigationPanelOptions.ShowKilometersScale = (bool)((lInitParams.kilometers ?? 1) == 1);
                    mapClient.NavigationPanelOptions.ShowMilesScale = (bool)((lInitParams.miles ?? 1) == 1);
                    mapClient.NavigationPanelOptions.ShowZoomTrackbar = (bool)((lInitParams.trackbar ?? 1) == 1);
                    mapClient.NavigationPanelOptions.ShowScrollButtons = false;
                    // Scroll buttons were just forced off, so the panel shows only when one of the
                    // other four parts is on.
                    mapClient.NavigationPanelOptions.Visible = 
                          mapClient.NavigationPanelOptions.ShowCoordinates || 
                          mapClient.NavigationPanelOptions.ShowKilometersScale || 
                          mapClient.NavigationPanelOptions.ShowMilesScale || 
                          mapClient.NavigationPanelOptions.ShowScrollButtons || 
                          mapClient.NavigationPanelOptions.ShowZoomTrackbar;
                    // For example, trackbar 0 with kilometers 1 and miles 0 gives height 26;
                    // turning the trackbar on gives 40.
                    mapClient.NavigationPanelOptions.Height =
                        mapClient.NavigationPanelOptions.ShowZoomTrackbar || (mapClient.NavigationPanelOptions.ShowKilometersScale && mapClient.NavigationPanelOptions.ShowMilesScale)
                            ? 40
                            : 26;
                    // If center is missing, each side of the test is null != 0, which is true, so
                    // the branch still runs and passes null along with 52 and 19 to
                    // JsonValueDouble. Latitude goes first in GeoPoint.
                    if (lInitParams.center?.lon != 0 && lInitParams.center?.lat != 0)
                        mapClient.CenterPoint = new GeoPoint(LorraVio.Extensions.JsonValueDouble((object)lInitParams.center?.lat, 52d), LorraVio.Extensions.JsonValueDouble((object)lInitParams.center?.lon, 19d));
                    // Animation and GDI+ turn on only for a literal true; any other value leaves
                    // animation off and uses DirectX.
                    mapClient.EnableAnimation = (bool)(lInitParams.animation == true);
                    mapClient.RenderMode = lInitParams.gdiPlus == true ? RenderMode.GdiPlus : RenderMode.DirectX;
                    // Tooltips stay on unless the value is explicitly false.
                    mapClient.ShowToolTips = !(bool)(lInitParams?.tooltips == false);
                    mapClient.ZoomLevel = (double)(lInitParams.zoom ?? 5.0);
                    // The delay defaults to 5000 ms and is never below 1000, so a value of 300
                    // becomes 1000.
                    this.toolTipController.AutoPopDelay = Math.Max(1000, Math.Min(int.MaxValue, (int)(lInitParams.hintMiliseconds ?? 5000)));
                    this.toolTipController.KeepWhileHovered = (bool)((lInitParams.hintHover ?? 1) == 1);
                    this.toolTipController.ShowShadow = (bool)((lInitParams.hintShadow ?? 1) == 1);
                    // добавление сток в Layers (for json stream result)
                    if (lInitParams.layers != null)
                    foreach (var i in lInitParams.layers)
                    {
                        // Each layer entry is handed to InitLayerFromParams in array order.
                        this.InitLayerFromParams(i);
                    }
                }
                finally { ((ISupportInitialize)mapClient).EndInit(); this.ResumeLayout(false); this.Visible = true; }
            }
        }

    }
}
