/*
 * Forwards key presses and map item clicks from the map control to a listener as compact JSON
 * through mapProxy, but only for listeners that support the matching command. Holding Ctrl hides
 * tooltips. Item clicks are debounced through the shared m_MapItemClick_LastTickCount and sent
 * from a background task that calls back onto the UI thread.
 */
#pragma warning disable IDE0080

using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LorraVio;

namespace MapControl
{
    public partial class MapControlForm : Form
    {
        private void mapClient_KeyDown(object sender, KeyEventArgs e)
        {
            // Tooltips are toggled before the sender and listener checks, so this happens even
            // when nothing is forwarded.
            if (e.Control)
            {
                mapClient.ShowToolTips = false;
            }
            else
            {
                mapClient.ShowToolTips = true;
            }

            if (!(sender is DevExpress.XtraMap.MapControl o))
                return;

            if (!mapProxy.ListenerSupportCommand((int)MapControlEvents.mceMapKeyEvent))
                return;

            dynamic data = new Newtonsoft.Json.Linq.JObject();
            data.code = (int)e.KeyCode;  // The KeyCode.
            data.data = (int)e.KeyData;  // The combination of KeyCode and Modifier, for exmple pressing Alt+Delete, KeyCode is Delete, Modifier is Alt.
            data.value = e.KeyValue;     // The value of KeyCode as an integer.
            data.alt = e.Alt == true ? 1 : 0;  // true if the ALT key was pressed, false otherwise.
            data.control = e.Control == true ? 1 : 0; // true if the CTRL key was pressed, false otherwise.
            data.shift = e.Shift == true ? 1 : 0; // true if the SHIFT key was pressed, false otherwise.
            data.modifiers = (int)e.Modifiers; // The modifer flags: None, Shift, Control, Alt.

            // A null reply returns early and leaves the key unhandled.
            object response = mapProxy.ListenerExecCommand((int)MapControlEvents.mceMapKeyEvent, data.ToString(Newtonsoft.Json.Formatting.None))?.ToString();
            if (response == null)
                return;

            data = Extensions.JsonToDynamicObject(response.ToString());

            // Only a reply whose result is 1 sets Handled, so the map control skips its own
            // handling of the key; any other reply lets it continue.
            if (data?.result == 1)
                e.Handled = true;
        }

        private void mapClient_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                mapClient.ShowToolTips = false;
            }
            else
            {
                mapClient.ShowToolTips = true;
            }
        }

        private void mapClient_MapItemClick(object sender, DevExpress.XtraMap.MapItemClickEventArgs e)
        {
            if (!mapProxy.ListenerSupportCommand((int)MapControlEvents.mceMapItemClick))
                return;

            // stop repeat click
            {
                // The first debounce step drops a click that comes less than
                // m_MapItemClick_MinTicks after the last stored tick. The exchange stores now even
                // for a dropped click, so with MinTicks 300 a click at 200 after one at 0 is
                // dropped and the window restarts from 200.
                var now = Environment.TickCount;
                var MapItemClick_LastTickCount = Interlocked.Exchange(ref m_MapItemClick_LastTickCount, now);
                if (now - MapItemClick_LastTickCount < m_MapItemClick_MinTicks)
                    return;
            }

            if (e?.Item == null) // only MapItem supported.
                return;

            Task.Factory.StartNew(() => {
                try
                {
                    // stop repeat click
                    {
                        // The second check waits out the window and then re-reads the shared tick.
                        // If a later click stamped it during the wait, this pending click is
                        // cancelled too, so two clicks at 0 and 200 send nothing.
                        var end = Environment.TickCount + m_MapItemClick_MinTicks;
                        while (Environment.TickCount < end)
                        {
                            Thread.Sleep(0);
                        }
                        var now = Environment.TickCount;
                        var MapItemClick_LastTickCount = Interlocked.Exchange(ref m_MapItemClick_LastTickCount, now);
                        if (now - MapItemClick_LastTickCount < m_MapItemClick_MinTicks)
                            return;
                    }

                    // Invoke runs the JSON building on the UI thread and blocks this task until it
                    // finishes.
                    Invoke(new Action<DevExpress.XtraMap.MapItemClickEventArgs>((ea) =>
                    {
                        dynamic data = new Newtonsoft.Json.Linq.JObject();

                        if (ea.MouseArgs != null)
                        {
                            data.button = ea.MouseArgs.Button.ToString().ToLower(); // [none left right middle xbutton1 xbutton2]
                            data.clicks = ea.MouseArgs.Clicks;
                            data.delta = ea.MouseArgs.Delta;
                            data.x = ea.MouseArgs.X;
                            data.y = ea.MouseArgs.Y;
                        }

                        data.items = new Newtonsoft.Json.Linq.JArray();
                        var mi = (DevExpress.XtraMap.MapItem)(ea.Item);
                        object items = data.items;
                        Extensions.AddToJsonArray(mi, ref items, false, "id");

                        // The listener's reply is ignored here, unlike in the key handler.
                        mapProxy.ListenerExecCommand((int)MapControlEvents.mceMapItemClick, data.ToString(Newtonsoft.Json.Formatting.None));
                    }), e);
                }
                catch (Exception ex)
                {
                    // Failures are only logged, because nothing awaits this task.
                    Logger.exception(ex, "Task(mapClient_MapItemClick)");
                }
                finally
                {
                    // The finally block also runs after an early return and stamps the finish
                    // time. A click less than MinTicks after it is therefore dropped as well.
                    Interlocked.Exchange(ref m_MapItemClick_LastTickCount, Environment.TickCount);
                }
            });
        }
    }
}
