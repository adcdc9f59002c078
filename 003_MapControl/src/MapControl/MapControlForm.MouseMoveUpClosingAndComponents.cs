/*
 * Handles the map's mouse gestures, zoom change notices, form closing and component setup. Mouse
 * moves either start a drag of dragContent or cancel it, and mouse ups on a right click send the
 * hit items and their screen position to the listener as a popup request. Overlay arrangement
 * debounces zoom changes on a background worker that hands the result back to the UI thread
 * through Invoke. The zoom handler and its worker share lastZoomLevel, the deadline
 * m_MapZoomLevel_LastTickCount and the m_MapZoomLevel_Changing flag through Interlocked.
 * InitializeComponent wires these handlers to the map control.
 */
using LorraVio;
using DevExpress.Map;
using DevExpress.XtraMap;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace MapControl
{
    public partial class MapControlForm : Form
    {
        private static readonly String defaultDragContentFormat = System.Windows.Forms.DataFormats.Text;
        private static readonly System.Windows.Point nullPoint = new System.Windows.Point(0, 0);
        private static Keys mkCtrlShift = Keys.Control | Keys.Shift;

        private void mapClient_MouseMove(object sender, MouseEventArgs e)
        {
            // All of these must hold together: drag content is pending, the same left button is
            // down, no modifier is pressed, and the sender is the map. If any fails, the pending
            // drag is cancelled.
            if (dragContent != null
                && dragMouseButton == e.Button
                && dragMouseButton == MouseButtons.Left
                && ModifierKeys == 0
                && sender is DevExpress.XtraMap.MapControl)
            {
                System.Windows.Point srcPoint = new System.Windows.Point(e.Location.X, e.Location.Y);

                // A drag starts only after the pointer has moved more than 10 pixels from
                // dragStartPoint, so a plain left click on an item does not begin a drag.
                if ((dragStartPoint - srcPoint).Length > 10)
                    mapClient.DoDragDrop(dragContent, dragEffects);

                // Returning here keeps the scrolling check below from running while a drag is
                // pending.
                return;
            }
            else mapClient_CancelDragDrop();


            // Scrolling is turned off when a modifier is held without Shift. Ctrl alone turns it
            // off, but Ctrl+Shift leaves it as it is.
            if (mapClient.EnableScrolling && (ModifierKeys & Keys.Shift) == 0 && ModifierKeys != 0)
                mapClient.EnableScrolling = false;
        }

        void mapClient_MouseUp(object sender, MouseEventArgs e)
        {
            // This runs on every mouse up, before the sender check, so scrolling never stays on
            // after a button is released.
            if (mapClient.EnableScrolling)
                mapClient.EnableScrolling = false;

            if (!(sender is DevExpress.XtraMap.MapControl))
                return;

            // The popup request is only built for a plain right click and only when the listener
            // accepts the popup command.
            if (e.Button == MouseButtons.Right && ModifierKeys == 0 && mapProxy.ListenerSupportCommand((int)MapControlEvents.mceMapItemPopup))
            {
                dynamic items = mapClient_GetHitItems(e.Location, false);
                // Null or empty hit results send no menu command to the listener.
                if (items?.Count > 0)
                {
                    // The location is sent in screen coordinates, not map-control coordinates.
                    Point screenPoint = ((DevExpress.XtraMap.MapControl)sender).PointToScreen(e.Location);

                    dynamic obj = new JObject();
                    obj.location = new JObject();
                    obj.location.x = screenPoint.X;
                    obj.location.y = screenPoint.Y;
                    // The hit items go through compact JSON text before they are stored in the
                    // message.
                    obj.items = ((string)items.ToString(Formatting.None)).JsonToDynamicObject();

                    dynamic reply = mapProxy.ListenerExecCommand((int)MapControlEvents.mceMapItemPopup, obj.ToString(Formatting.None));
                    if (reply != null)
                        reply.ToString();
                }
            }
        }

        private void MapControlForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is always cancelled; the form stays alive for its host.
            e.Cancel = true;
        }

        private void mapClient_OverlaysArranged(object sender, OverlaysArrangedEventArgs e)
        {
            if (mapClient == null)
                return;

            // Rounding to one decimal place keeps fractional changes during a zoom from each
            // notifying the listener.
            double lastZoomLevel = Math.Round(mapClient.ZoomLevel, 1);
            // For example, zoom levels 12.34 and 12.31 both round to 12.3, so the second one
            // returns here without notifying the listener.
            if (this.lastZoomLevel == lastZoomLevel)
                return;

            this.lastZoomLevel = lastZoomLevel;
            // Pushes the debounce deadline forward on every new zoom level, so the worker below
            // waits until arrangement has been quiet for m_MapZoomLevel_MinTicks milliseconds.
            Interlocked.Exchange(ref m_MapZoomLevel_LastTickCount, Environment.TickCount + m_MapZoomLevel_MinTicks);
            // Only one worker runs at a time; if one is already waiting, it will pick up the
            // newest lastZoomLevel when its deadline passes.
            if (Interlocked.Exchange(ref m_MapZoomLevel_Changing, 1) == 1)
                return;

            Task.Factory.StartNew(() =>
            {
                try
                {
                    // Compared as raw tick counts, so this wait assumes Environment.TickCount does
                    // not wrap between setting the deadline and reaching it.
                    while (Environment.TickCount < m_MapZoomLevel_LastTickCount)
                        Thread.Sleep(0);

                    // Invoke runs this on the UI thread. The zoom text has commas replaced, so
                    // 12,5 under a comma-decimal culture is sent as "12.5".
                    Invoke(new Action<string>((zoom) =>
                    {
                        mapOverlayItem1_zoom.Text = String.Format("zoom:{0}", this.lastZoomLevel);
                        // This shows the managed heap size in kilobytes with three decimals, so
                        // 2048000 bytes is shown as 2000.000.
                        mapOverlayItem2_zoom.Text = String.Format("GC:{0:F3}", GC.GetTotalMemory(false) / 1024.0);
                        if (mapProxy.ListenerSupportCommand((int)MapControlEvents.mceMapZoomChanged))
                            mapProxy.ListenerExecCommand((int)MapControlEvents.mceMapZoomChanged, zoom);
                    }), String.Format("{0}", this.lastZoomLevel).Replace(',', '.'));
                }
                catch (Exception ex) { Logger.exception(ex, "Task(mapClient_OverlaysArranged)"); }
                finally
                {
                    // Both flags are cleared even when the listener call throws, so later zoom
                    // changes can start a new worker.
                    Interlocked.Exchange(ref m_MapItemClick_LastTickCount, 0);
                    Interlocked.Exchange(ref m_MapZoomLevel_Changing, 0);
                }
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Scrolling and animation start off, and the map fills the form. The mouse, drag, key,
        /// selection and overlay events are wired to their handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapControlForm));
            this.mapClient = new DevExpress.XtraMap.MapControl();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.tbTarget = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mapClient)).BeginInit();
            this.SuspendLayout();
            // 
            // mapClient
            // 
            this.mapClient.AllowDrop = true;
            this.mapClient.BackColor = System.Drawing.SystemColors.Control;
            this.mapClient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mapClient.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mapClient.CausesValidation = false;
            this.mapClient.CenterPoint = ((DevExpress.Map.CoordPoint)(resources.GetObject("mapClient.CenterPoint")));
            this.mapClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapClient.EnableAnimation = false;
            this.mapClient.EnableScrolling = false;
            this.mapClient.Location = new System.Drawing.Point(0, 0);
            this.mapClient.Name = "mapClient";
            this.mapClient.Size = new System.Drawing.Size(500, 500);
            this.mapClient.TabIndex = 0;
            this.mapClient.TabStop = false;
            this.mapClient.ToolTipController = this.toolTipController;
            // 
            // mapClient events
            // 
            this.mapClient.SelectionChanging += new DevExpress.XtraMap.MapSelectionChangingEventHandler(this.mapClient_MapItemSelectionChanging);
            this.mapClient.SelectionChanged += new DevExpress.XtraMap.MapSelectionChangedEventHandler(this.mapClient_MapItemSelectionChanged);
            this.mapClient.MapItemClick += new DevExpress.XtraMap.MapItemClickEventHandler(this.mapClient_MapItemClick);
            this.mapClient.MapItemDoubleClick += new DevExpress.XtraMap.MapItemClickEventHandler(this.mapClient_MapItemDoubleClick);
            this.mapClient.OverlaysArranged += new OverlaysArrangedEventHandler(mapClient_OverlaysArranged);
            this.mapClient.DragDrop += new System.Windows.Forms.DragEventHandler(this.mapClient_DragDrop);
            this.mapClient.DragEnter += new System.Windows.Forms.DragEventHandler(this.mapClient_DragEnter);
            this.mapClient.DragOver += new System.Windows.Forms.DragEventHandler(this.mapClient_DragOver);
            this.mapClient.DragLeave += new System.EventHandler(this.mapClient_DragLeave);
            this.mapClient.KeyDown += new KeyEventHandler(mapClient_KeyDown);
            this.mapClient.KeyUp += new KeyEventHandler(mapClient_KeyUp);
            this.mapClient.MouseDown += new MouseEventHandler(mapClient_MouseDown);
            this.mapClient.MouseMove += new MouseEventHandler(mapClient_MouseMove);
            this.mapClient.MouseUp += new MouseEventHandler(mapClient_MouseUp);
            // 
            // toolTipController
            // 
            this.toolTipController.AllowHtmlText = true;
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.Bisque;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Bisque;
            this.toolTipController.Appearance.BorderColor = System.Drawing.Color.Sienna;
            this.toolTipController.Appearance.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            this.toolTipController.Appearance.Options.UseBorderColor = true;
            this.toolTipController.Appearance.Options.UseFont = true;
            this.toolTipController.Appearance.Options.UseForeColor = true;
            this.toolTipController.AppearanceTitle.BackColor = System.Drawing.Color.Linen;
            this.toolTipController.AppearanceTitle.BackColor2 = System.Drawing.Color.Linen;
            this.toolTipController.AppearanceTitle.BorderColor = System.Drawing.Color.Tomato;
            this.toolTipController.AppearanceTitle.ForeColor = System.Drawing.Color.OliveDrab;
            this.toolTipController.AppearanceTitle.Options.UseBackColor = true;
            this.toolTipController.AppearanceTitle.Options.UseBorderColor = true;
            this.toolTipController.AppearanceTitle.Options.UseFont = true;
            this.toolTipController.AppearanceTitle.Options.UseForeColor = true;
            this.toolTipController.IconSize = DevExpress.Utils.ToolTipIconSize.Small;
            this.toolTipController.KeepWhileHovered = true;
            this.toolTipController.Rounded = true;
            this.toolTipController.ShowBeak = true;
            this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // tbTarget
            // 
            this.tbTarget.AllowDrop = true;
            this.tbTarget.BackColor = System.Drawing.Color.SeaShell;
            this.tbTarget.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTarget.Location = new System.Drawing.Point(12, 11);
            this.tbTarget.Multiline = true;
            this.tbTarget.Name = "tbTarget";
            this.tbTarget.Size = new System.Drawing.Size(257, 175);
            this.tbTarget.TabIndex = 2;
            this.tbTarget.Visible = false;
            // 
            // MapControlForm
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(500, 500);
            this.ControlBox = false;
            this.Controls.Add(this.tbTarget);
            this.Controls.Add(this.mapClient);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MapControlForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MapControlForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mapClient)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
