/*
 * Handles three map events for the form: it turns a screen point into a collection of ids for the
 * map items under it, keeps each cluster's selection in step with its members after clustering,
 * and resets the drag state. The clustering handler works only when neither
 * m_lock_selection_change nor m_lock_selection_changing is set. It sets both while it runs and
 * clears both when done. Its selection edits are batched per layer between BeginUpdate and
 * EndUpdate.
 */
using LorraVio;
using DevExpress.Map;
using DevExpress.Utils;
using DevExpress.XtraMap;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace MapControl
{
    public partial class MapControlForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the object built by AddToJsonArray, with the onlySelected flag passed through,
        /// or null when nothing is hit or no entries were added.
        /// </summary>
        private object mapClient_GetHitItems(Point hitPoint, bool onlySelected)
        {
            MapHitInfo hit = mapClient.CalcHitInfo(hitPoint);
            if (hit.HitObjects != null && hit.HitObjects.Length > 0)
            {
                // Starts as null; AddToJsonArray receives it by ref, so it stays null if no
                // MapItem adds to it.
                object items = null;
                foreach (var item in (object[])hit.HitObjects)
                {
                    if (item is MapItem)
                    {
                        (item as MapItem).AddToJsonArray(ref items, onlySelected, "id");
                    }
                }
                // Count is read dynamically; with items still null the null-conditional comparison
                // is false, so null is returned.
                if (((dynamic)items)?.Count > 0) return items;
            }
            return null;
        }

        private void mapClient_Clustered(object sender, ClusteredEventArgs e)
        {
            List<MapItemsLayerBase> _lock_update_items = null;
            if (m_lock_selection_change == false && m_lock_selection_changing == false)
            {
                try
                {
                    m_lock_selection_changing = true;
                    m_lock_selection_change = true;
                    _lock_update_items = new List<MapItemsLayerBase>();
                    foreach (MapItem item in e?.Items)
                    {
                        if (item?.ClusteredItems?.Count > 0)
                        {
                            /* 判断范围内项是否存在选中项 */
                            int items_select_count = 0;
                            foreach (MapItem subitem in item.ClusteredItems)
                            {
                                if (CustomClusterItemFactory.IsSelectedMapItem(subitem)) { items_select_count++; }
                            }
                            if (items_select_count > 0)
                            {
                                // A cluster is selected only when every member is selected, so 3
                                // of 3 selected adds it, while 2 of 3 falls through to the removal
                                // below.
                                if (item.ClusteredItems?.Count > 0 && items_select_count == item.ClusteredItems.Count)
                                {
                                    // Skips a cluster that is already selected, so it is not added
                                    // twice.
                                    if (item.Layer.SelectedItems.Contains(item)) continue;
                                    // Calls BeginUpdate once per layer, and records the layer so
                                    // that the finally block can call EndUpdate on it.
                                    if (!_lock_update_items.Contains(item.Layer))
                                    {
                                        _lock_update_items.Add(item.Layer);
                                        item.Layer.SelectedItems.BeginUpdate();
                                    }
                                    item.Layer.SelectedItems.Add(item);
                                    continue;
                                }
                            }
                            if (item.Layer.SelectedItems.Contains(item))
                            {
                                if (!_lock_update_items.Contains(item.Layer))
                                {
                                    _lock_update_items.Add(item.Layer);
                                    item.Layer.SelectedItems.BeginUpdate();
                                }
                                item.Layer.SelectedItems.Remove(item);
                            }
                        }
                    }
                    return;
                }
                catch (Exception ex)
                {
                    Logger.exception(ex, "(mapClient_Clustered): {0}".FormatArgs(ex.Message));
                    return;
                }
                finally
                {
                    // Runs after both the normal return and a logged exception, so every
                    // BeginUpdate gets its EndUpdate and the flags are cleared.
                    if (_lock_update_items != null)
                    {
                        foreach (MapItemsLayerBase layer in _lock_update_items)
                        {
                            layer.SelectedItems.EndUpdate();
                        }
                    }
                    m_lock_selection_changing = false;
                    m_lock_selection_change = false;
                }
            }
        }

        /// <summary>
        /// Returns all drag fields to their empty values: no content, no effects, no button, and
        /// nullPoint as the start point.
        /// </summary>
        private void mapClient_CancelDragDrop()
        {
            dragContent = null;
            dragEffects = DragDropEffects.None;
            dragMouseButton = MouseButtons.None;
            dragStartPoint = nullPoint;
        }
    }
}
