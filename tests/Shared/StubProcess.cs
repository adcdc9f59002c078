// Test support shared by the test projects (linked, not a project): starts a stand-in from stubs/ as
// its own Mono process on a free 127.0.0.1 port and ends it when disposed.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TestSupport
{
    public sealed class StubProcess : IDisposable
    {
        public int Port { get; private set; }
        public Process Process { get; private set; }
        readonly StringBuilder output = new StringBuilder();

        /// <summary>What the stand-in printed so far.</summary>
        public string Output { get { lock (output) return output.ToString(); } }

        /// <summary>The repository's root: the nearest folder above the test's own that holds FenmeDor.sln.</summary>
        public static string RepoRoot
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (dir != null && !File.Exists(Path.Combine(dir.FullName, "FenmeDor.sln")))
                    dir = dir.Parent;
                return dir?.FullName ?? throw new InvalidOperationException("FenmeDor.sln not found above " + AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Starts stubs/NAME/bin/…/NAME.exe under Mono with ARGS, where {port} stands for a free port,
        /// and waits until that port accepts connections.
        /// </summary>
        public static StubProcess Start(string name, string args)
        {
            var bin = Path.Combine(RepoRoot, "stubs", name, "bin");
            var exe = Directory.GetFiles(bin, name + ".exe", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            // a port taken by another process between FreePort and the stand-in's bind ends the stand-in: try another
            for (int attempt = 1; ; attempt++)
            {
                var stub = new StubProcess { Port = FreePort() };
                var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + args.Replace("{port}", stub.Port.ToString()))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    WorkingDirectory = Path.GetDirectoryName(exe),
                };
                stub.Process = Process.Start(info);
                stub.Process.OutputDataReceived += (s, e) => { lock (stub.output) stub.output.AppendLine(e.Data); };
                stub.Process.ErrorDataReceived += (s, e) => { lock (stub.output) stub.output.AppendLine(e.Data); };
                stub.Process.BeginOutputReadLine();
                stub.Process.BeginErrorReadLine();
                var until = DateTime.UtcNow.AddSeconds(60);
                while (!stub.Process.HasExited && DateTime.UtcNow < until)
                {
                    try
                    {
                        using (var client = new TcpClient())
                        {
                            client.Connect(IPAddress.Loopback, stub.Port);
                        }
                        Thread.Sleep(200);
                        if (!stub.Process.HasExited)
                            return stub;
                    }
                    catch (SocketException)
                    {
                        Thread.Sleep(100);
                    }
                }
                stub.Dispose();
                if (attempt == 3)
                    throw new InvalidOperationException(name + " did not start: " + stub.Output);
            }
        }

        public void Dispose()
        {
            try
            {
                if (!Process.HasExited)
                {
                    Process.Kill();
                    Process.WaitForExit(5000);
                }
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
