/*
 * Forwards drag-over events on the map to a listener as JSON and applies the drop effect it sends
 * back. When the debug text box is visible, it logs the cursor position and the offered formats.
 * It reports an item drag-over when the point hits map items and the listener supports that event,
 * and otherwise a map drag-over; if neither applies, the drop is refused.
 */
namespace MapControl
{
	using LorraVio;
	using DevExpress.Map;
	using DevExpress.XtraMap;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class MapControlForm : Form
	{
		private void mapClient_DragOver(object sender, DragEventArgs e)
		{
			// Starts with no drop allowed, so every early return refuses the drop.
			e.Effect = DragDropEffects.None;
			MapControlEvents evt;
			dynamic hitTest;
			dynamic eJson;
			string json;

			if ((tbTarget).Visible)
			{
				tbTarget.Text = "mapClient_DragOver:[{0}.{1}]\r\n".FormatArgs(e.X, e.Y);
				foreach (var format in (e?.Data)?.GetFormats())
				{
					tbTarget.Text += "  - {0}\r\n".FormatArgs(format);
				}
			}

			if (!e.Data.GetDataPresent(defaultDragContentFormat, true))
			{
				return;
			}

			// The event gives screen coordinates, so they are converted to map client coordinates
			// before the hit test.
			hitTest = mapClient_GetHitItems(mapClient.PointToClient(new Point(e.X, e.Y)), false);
			if (hitTest?.Count > 0 && mapProxy.ListenerSupportCommand((int)MapControlEvents.mceMapItemDragOver)) {
				evt = MapControlEvents.mceMapItemDragOver;
			}
			else {
				if (mapProxy.ListenerSupportCommand((int)MapControlEvents.mceMapDragOver))
					evt = MapControlEvents.mceMapDragOver;
				else
					return;
			}

			eJson = new JObject();
			eJson.effect = (int)e.AllowedEffect;
			eJson.data = e.Data.GetData(defaultDragContentFormat).ToString().JsonToDynamicObject();

			if (hitTest != null && hitTest.Count > 0) {
				eJson.targets = (dynamic)hitTest;
			}

			eJson.formats = new JArray();
			foreach (var format in e.Data.GetFormats()) {
				eJson.formats.Add((string)format);
			}

			json = mapProxy.ListenerExecCommand((int)evt, eJson.ToString(Formatting.None))?.ToString();
			if (!json.IsNullOrEmpty()) {
				eJson = json.JsonToDynamicObject();
				if (eJson != null && eJson.effect != null) {
					// Masking with AllowedEffect stops the listener from granting an effect the
					// source forbids; for example, allowed Copy|Move with a reply of Move|Link
					// gives Move.
					e.Effect = e.AllowedEffect & (DragDropEffects)eJson.effect;
				}
			}
		}
	}
}
