/*
 * Reports a drop on the map to an external listener: if the payload has the default drag format,
 * it picks a supported drop event, sends the payload, hit items and offered formats as JSON, and
 * applies any effect the listener returns.
 */
using System.CodeDom.Compiler;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraMap;
using LorraVio;
using static LorraVio.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MapControl
{
    public partial class MapControlForm : Form
    {
        private void mapClient_DragDrop(object sender, DragEventArgs e)
        {
            if (tbTarget.Visible)
            {
                tbTarget.Text = "mapClient_DragDrop:[{0}.{1}]\r\n".FormatArgs(e.X, e.Y);
                foreach (var ft in e?.Data?.GetFormats())
                {
                    tbTarget.Text += "  - {0}\r\n".FormatArgs(ft);
                }
            }

            if (!e.Data.GetDataPresent(defaultDragContentFormat)) return;

            // Drag coordinates are in screen space, so they are converted to map client
            // coordinates before hit-testing.
            dynamic items = mapClient_GetHitItems(mapClient.PointToClient(new Point(e.X, e.Y)), false);
            // The item-level event wins when items were hit and the listener supports it;
            // otherwise the map-level event is used, and 0 means the listener supports neither.
            MapControlEvents eventId = items != null && items.Count > 0 && mapProxy.ListenerSupportCommand((int)MapControlEvents.mceMapItemDragDrop) ? MapControlEvents.mceMapItemDragDrop :
                mapProxy.ListenerSupportCommand((int)MapControlEvents.mceMapDragDrop) ? MapControlEvents.mceMapDragDrop : 0;

            if (eventId == 0) return;

            dynamic eventInfo = new JObject();
            eventInfo.effect = (int)e.Effect;
            eventInfo.data = e.Data.GetData(defaultDragContentFormat).ToString().JsonToDynamicObject();
            if (items != null && items.Count > 0) eventInfo.targets = items;
            eventInfo.formats = new JArray();
            foreach (var i in e.Data.GetFormats()) eventInfo.formats.Add(i);

            var info = mapProxy.ListenerExecCommand((int)eventId, eventInfo.ToString(Formatting.None));
            string json = info?.ToString();
            if (json.IsNullOrEmpty()) return;

            eventInfo = json.JsonToDynamicObject();
            // Masking with AllowedEffect keeps the result within what the source permits; for
            // example, allowed Copy|Move and returned Move|Link give Move.
            if (eventInfo != null && eventInfo.effect != null) e.Effect = e.AllowedEffect & (DragDropEffects)eventInfo.effect;
        }
    }
}
