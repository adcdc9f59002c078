/*
 * Forwards drag-enter and drag-leave events of the map client to a map listener as numbered
 * commands, and echoes event details into the text box while it is visible. Drag-enter sends the
 * allowed effects, the data formats and any content in the default format as compact JSON, then
 * takes the drop effect from the listener's JSON reply.
 */
using System;
using System.Windows.Forms;
using LorraVio;


namespace MapControl {
    partial class MapControlForm {

        #region base-event-map


        private void mapClient_DragEnter(object sender, DragEventArgs e) {
            // Starts as None so the drop is refused unless the listener returns an effect.
            e.Effect = DragDropEffects.None;

            if (this.tbTarget.Visible) {
                this.tbTarget.Text = "mapClient_DragEnter:[{0}.{1}]\r\n".FormatArgs(e.X, e.Y);
                foreach (var item in e?.Data?.GetFormats()) {
                    this.tbTarget.Text += "  - {0}\r\n".FormatArgs(item);
                }
            }
            // If the listener does not support this command, the drag stays refused.
            if (!this.mapProxy.ListenerSupportCommand((int)MapControlEvents.mceMapDragEnter)) {
                return;
            }

            dynamic dragEventArgs = new Newtonsoft.Json.Linq.JObject();

            dragEventArgs.effect = (int)e.AllowedEffect;

            dragEventArgs.formats = new Newtonsoft.Json.Linq.JArray();
            foreach (var item in e.Data.GetFormats()) {
                dragEventArgs.formats.Add(item);
            }

            // With autoConvert, data stored in a convertible format also counts as present.
            if (e.Data.GetDataPresent(defaultDragContentFormat, autoConvert: true)) {
                dragEventArgs.data = e.Data.GetData(defaultDragContentFormat);
            }

            string outputObjStr = this.mapProxy.ListenerExecCommand((int)MapControlEvents.mceMapDragEnter, dragEventArgs.ToString(Newtonsoft.Json.Formatting.None))?.ToString();
            if (outputObjStr.IsNullOrEmpty()) {
                return;
            }

            dragEventArgs = outputObjStr.JsonToDynamicObject();

            if (dragEventArgs != null) {
                // A reply without an effect field refuses the drop.
                e.Effect = dragEventArgs.effect != null ? (DragDropEffects)dragEventArgs.effect : DragDropEffects.None;
            }
        }

        private void mapClient_DragLeave(object sender, EventArgs e) {
            if (this.tbTarget.Visible) {
                this.tbTarget.Text = "mapClient_DragLeave\r\n";
            }

            if (this.mapProxy.ListenerSupportCommand((int)MapControlEvents.mceMapDragLeave)) {
                // Drag-leave carries no payload, so null is sent.
                this.mapProxy.ListenerExecCommand((int)MapControlEvents.mceMapDragLeave, (object)null);
            }
        }


        #endregion base-event-map


    }

}
