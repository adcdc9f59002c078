// MapControlHost: does the ERP host's part for 003_MapControl's map component, and no more.
//   MapControlHost.exe INIT.json SCRIPT
// creates the component through the export CreateMapControl, initialises it with a listener of its own (which
// prints each event it gets) and INIT.json's text, shows the map window it gets back, then runs SCRIPT's lines
// ("COMMAND ARGFILE": a command number and a JSON file beside the script, "-" for none) through ExecCommand and
// prints each result.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LorraVio;

namespace MapControlHost
{
    class Listener : ILorraVio
    {
        public IntPtr Initialize(object AListener, object AInitParams) => IntPtr.Zero;
        public bool SupportCommand(int ACommand) => true;

        public void ExecCommand(int ACommand, object AParams, out object Result)
        {
            Console.WriteLine("  event {0} ({1}): {2}", ACommand, (MapControl.MapControlEvents)ACommand, AParams ?? "null");
            Result = null;
        }
    }

    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: MapControlHost.exe INIT.json SCRIPT");
                return 2;
            }
            MapControl.MapControlProxy.CreateMapControl(out object created);
            var map = (ILorraVio)created;
            IntPtr handle = map.Initialize(new Listener(), File.ReadAllText(args[0]));
            var window = Control.FromHandle(handle);
            Console.WriteLine("Initialize => window 0x{0:x} ({1}, {2}x{3})", (long)handle, window?.Visible == true ? "shown" : "hidden", window?.Width, window?.Height);
            Pump();
            foreach (var line in File.ReadAllLines(args[1]))
            {
                var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#"))
                    continue;
                int command = int.Parse(words[0]);
                string json = words.Length > 1 && words[1] != "-" ? File.ReadAllText(Path.Combine(Path.GetDirectoryName(args[1]), words[1])) : null;
                Console.WriteLine("ExecCommand {0} ({1}) {2}", command, (MapControl.MapControlCommand)command, json == null ? "-" : words[1]);
                map.ExecCommand(command, json, out object result);
                Console.WriteLine("  => {0}", result ?? "null");
                Pump();
            }
            return 0;
        }

        /// <summary>Runs the window's messages for a moment, as the host's own message loop would.</summary>
        static void Pump()
        {
            for (var end = DateTime.Now.AddMilliseconds(500); DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }
    }
}
