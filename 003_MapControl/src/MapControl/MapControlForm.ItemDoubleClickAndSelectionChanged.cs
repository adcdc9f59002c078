/*
 * Handles two map events from the DevExpress map client and passes them on to a listener through
 * mapProxy. A double click records the click time and then sends the listener a compact JSON
 * object with the mouse data and the clicked item, if the listener supports that command. A
 * selection change first applies queued removals from m_selected_del and queued additions from
 * m_selected_ins to each item's layer. It then reclusters vector layers, refreshes the overlay and
 * notifies the listener. The m_lock_selection_change and m_lock_selection_changing flags stop the
 * selection handler from running again while a selection is being edited.
 */
using LorraVio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using DevExpress.XtraMap;
using DevExpress.Utils;
using DevExpress.Map;
using System.Drawing.Drawing2D;

namespace MapControl
{
    public partial class MapControlForm : Form
    {

        void mapClient_MapItemDoubleClick(object sender, MapItemClickEventArgs e)
        {
            // The tick count is stored atomically before any early return, so a double click that
            // hits no item still updates the last-click time.
            Interlocked.Exchange(ref this.m_MapItemClick_LastTickCount, Environment.TickCount);

            // A null item means the click selected nothing, so no JSON is built or sent.
            if (e == null || e.Item == null)//for deselect
                return;

            dynamic jobj = new JObject();

            if (e.MouseArgs != null)
            {
                // The button name is lowercased, so MouseButtons.Left becomes "left".
                jobj.button = e.MouseArgs.Button.ToString().ToLower();
                jobj.clicks = e.MouseArgs.Clicks;
                jobj.delta = e.MouseArgs.Delta;
                jobj.x = e.MouseArgs.X;
                jobj.y = e.MouseArgs.Y;
            }

            jobj.items = new JArray();

            if (mapProxy.ListenerSupportCommand((int)MapControlEvents.mceMapItemDoubleClick))
            {
                if (e != null)
                {
                    if (e.Item != null)
                    {
                        MapItem mi = e.Item;
                        object arr = jobj.items;
                        // arr refers to the same JArray as jobj.items, so the entry that
                        // AddToJsonArray writes ends up in the payload.
                        mi.AddToJsonArray(ref arr, false, "id");
                        // Formatting.None gives a single-line string such as
                        // {"button":"left","clicks":2,"delta":0,"x":10,"y":20,"items":[...]}.
                        mapProxy.ListenerExecCommand((int)MapControlEvents.mceMapItemDoubleClick, ((JObject)jobj).ToString(Formatting.None));
                    }
                }
            }

        }

        void mapClient_MapItemSelectionChanged(object sender, MapSelectionChangedEventArgs e)
        {
            // Returns at once while either flag is set, so selection edits made during a locked
            // section do not re-enter this handler.
            if (this.m_lock_selection_change ||
                this.m_lock_selection_changing)
                return;

            try
            {
                this.m_lock_selection_change = true;

                // Holds the layers on which BeginUpdate was called. Each layer is added only once,
                // so it gets exactly one EndUpdate in the finally block.
                var beginUpdated = new List<MapItemsLayerBase>();

                try
                {
                    #region - selection -

                    foreach (object del in this.m_selected_del)
                    {
                        MapItem mi = del as MapItem;
                        if (mi != null)
                        {
                            var layer = mi.Layer;

                            // Only items that are still selected are removed. BeginUpdate is
                            // called on the first change to each layer.
                            if (layer.SelectedItems.Contains(del))
                            {
                                if (!beginUpdated.Contains(layer))
                                {
                                    beginUpdated.Add(layer);
                                    layer.SelectedItems.BeginUpdate();
                                }

                                layer.SelectedItems.Remove(del);
                            }
                        }
                    }

                    foreach (object ins in this.m_selected_ins)
                    {
                        MapItem mi = ins as MapItem;
                        if (mi != null)
                        {
                            var layer = mi.Layer;

                            // Items that are already selected are skipped, so a duplicate addition
                            // changes nothing.
                            if (!layer.SelectedItems.Contains(ins))
                            {
                                if (!beginUpdated.Contains(layer))
                                {
                                    beginUpdated.Add(layer);
                                    layer.SelectedItems.BeginUpdate();
                                }

                                layer.SelectedItems.Add(ins);
                            }
                        }
                    }

                    #endregion - selection -

                    // Only the layers that changed are reclustered, using their current viewport.
                    if (beginUpdated.Count > 0)
                    {
                        foreach (var layer in beginUpdated)
                        {
                            if (layer is VectorItemsLayer vl)
                            {
                                if (vl.Data is MapItemStorage s)
                                {
                                    s.Clusterer.Clusterize(s.SourceItems, vl.GetViewport(), false);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no queued change, each vector layer backed by MapItemStorage is
                        // reclustered unless one of its selected items has clustered items.
                        foreach (LayerBase layer in this.mapClient.Layers)
                        {
                            if (layer is VectorItemsLayer vl)
                            {
                                if (vl.Data is MapItemStorage s)
                                {
                                    bool cluster = false;
                                    foreach (MapItem item in vl.SelectedItems)
                                    {
                                        if (item.ClusteredItems?.Count > 0)
                                        {
                                            cluster = true;
                                            break;
                                        }
                                    }

                                    if (!cluster)
                                    {
                                        s.Clusterer.Clusterize(s.SourceItems, vl.GetViewport(), false);
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // EndUpdate runs even when an edit throws, so no layer is left inside an
                    // update.
                    foreach (var layer in beginUpdated)
                    {
                        layer.SelectedItems.EndUpdate();
                    }
                }

                #region - update overlay -
                UpdateOverlaySelected();
                #endregion - update overlay -
            }
            catch (Exception ex)
            {
                Logger.exception(ex, "(mapClient_MapItemSelectionChanged): {0}".FormatArgs(ex.Message));
            }
            finally
            {
                // The queues are emptied even after an exception, so failed changes are dropped
                // and not retried.
                this.m_selected_ins.Clear();
                this.m_selected_del.Clear();

                // The listener is notified with a null payload while the lock flag is still set.
                if (mapProxy.ListenerSupportCommand((int)MapControlEvents.mceMapSelectionChanged))
                {
                    mapProxy.ListenerExecCommand((int)MapControlEvents.mceMapSelectionChanged, null);
                }

                // The flag is cleared last, which allows later selection events to run again.
                this.m_lock_selection_change = false;
            }
        }

    }
}
