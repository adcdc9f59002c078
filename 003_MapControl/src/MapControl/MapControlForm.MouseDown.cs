/*
 * Handles a mouse press on the map control. It calls mapClient_CancelDragDrop first, then decides
 * whether map scrolling stays on. For an unmodified left press over hit items, when the listener
 * supports the drag command, it sends those items as JSON, parses the reply and stores the button,
 * start point, content and effects in form fields. The finally block applies the scrolling choice
 * on every exit path, including early returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraMap;
using LorraVio;
using Newtonsoft.Json.Linq;

namespace MapControl
{
    public partial class MapControlForm : Form
    {
        private void mapClient_MouseDown(System.Object sender, MouseEventArgs e)
        {
            // Called before any early return, so it runs on every press.
            mapClient_CancelDragDrop();
            bool scrolling = false;
            try
            {
                // Scrolling stays on only with no modifier or exactly the mkCtrlShift combination;
                // any other modifier turns it off.
                if (ModifierKeys == Keys.None || ModifierKeys == mkCtrlShift)
                {
                    scrolling = true;
                }
                // Any modifier, mkCtrlShift included, ends here, so no drag data is gathered.
                if (ModifierKeys != Keys.None)
                {
                    return;
                }
                if (!(sender is DevExpress.XtraMap.MapControl))
                {
                    return;
                }
                object Items = null;
                if (e.Button == System.Windows.Forms.MouseButtons.Left && mapProxy.ListenerSupportCommand((int)MapControlEvents.mceMapItemDoDragDrop))
                {
                    // Hits from the false query turn scrolling off even when the true query below
                    // returns nothing.
                    object obj1 = mapClient_GetHitItems(e.Location, false);
                    if (((dynamic)obj1)?.Count > 0)
                    {
                        scrolling = false;
                    }
                    Items = mapClient_GetHitItems(e.Location, true);
                    if (!(((dynamic)Items)?.Count > 0))
                    {
                        return;
                    }
                    scrolling = false;
                    dynamic items = new JObject();
                    items.button = e.Button.ToString().ToLower();
                    // The payload looks like {"button":"left","items":[...]} because ToLower turns
                    // "Left" into "left".
                    items.items = LorraVio.Extensions.JsonToDynamicObject((string)((dynamic)Items).ToString(Newtonsoft.Json.Formatting.None));
                    string text = mapProxy.ListenerExecCommand((int)MapControlEvents.mceMapItemDoDragDrop, items.ToString(Newtonsoft.Json.Formatting.None))?.ToString();
                    if (LorraVio.Extensions.IsNullOrEmpty(text))
                    {
                        return;
                    }
                    dynamic items_a = LorraVio.Extensions.JsonToDynamicObject(text);
                    // A reply without a data member stores nothing, but scrolling stays off.
                    if (items_a == null || items_a.data == null)
                    {
                        return;
                    }
                    dragMouseButton = e.Button;
                    dragStartPoint = new System.Windows.Point(e.Location.X, e.Location.Y);
                    dragContent = items_a.data.ToString(Newtonsoft.Json.Formatting.None);
                    // A missing effect falls back to DragDropEffects.None.
                    dragEffects = (items_a.effect != null) ? (System.Windows.Forms.DragDropEffects)items_a.effect : System.Windows.Forms.DragDropEffects.None;
                }
            }
            finally
            {
                // The setter is called only when the value would change.
                if (mapClient.EnableScrolling != scrolling)
                {
                    mapClient.EnableScrolling = scrolling;
                }
            }
        }
    }
}
