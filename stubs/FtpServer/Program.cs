// Stand-in for the FTP server that the Jalbero service's attachment URLs name (ftp://user:pass@host/path),
// from which 041_Jalbero's Database.FtpDownloadFile (FtpWebRequest, DownloadFile) fetches files. Not a real FTP server.
//   FtpServer.exe PORT [USERSFILE]
// Listens on 127.0.0.1:PORT; USERSFILE (default ftp.users beside the exe) holds `user:password` lines, and the
// files served are those of the `files` folder beside USERSFILE. Commands: USER, PASS, SYST, FEAT, OPTS, PWD, CWD,
// TYPE, PASV, SIZE, RETR, NOOP, QUIT (passive mode only); others get 502.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FtpServer
{
    public static class Program
    {
        static Dictionary<string, string> users;
        static string root;

        public static void Main(string[] args)
        {
            string file = args.Length > 1 ? Path.GetFullPath(args[1]) : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ftp.users");
            users = File.ReadAllLines(file).Where(l => l.Contains(':') && !l.StartsWith("#"))
                .ToDictionary(l => l.Substring(0, l.IndexOf(':')), l => l.Substring(l.IndexOf(':') + 1));
            root = Path.Combine(Path.GetDirectoryName(file), "files");
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("FtpServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => Session(client)) { IsBackground = true }.Start();
            }
        }

        static void Session(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            using (var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true })
            {
                string user = null, dir = "/";
                bool loggedIn = false;
                TcpListener passive = null;
                writer.WriteLine("220 FtpServer stand-in ready");
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int space = line.IndexOf(' ');
                        string cmd = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                        string arg = space < 0 ? "" : line.Substring(space + 1);
                        Console.WriteLine(cmd == "PASS" ? "PASS ***" : line);
                        if (!loggedIn && cmd != "USER" && cmd != "PASS" && cmd != "QUIT")
                        {
                            writer.WriteLine("530 Not logged in");
                            continue;
                        }
                        switch (cmd)
                        {
                            case "USER": user = arg; writer.WriteLine("331 Password required"); break;
                            case "PASS":
                                loggedIn = user != null && users.TryGetValue(user, out string pass) && pass == arg;
                                writer.WriteLine(loggedIn ? "230 Logged in" : "530 Login incorrect");
                                break;
                            case "SYST": writer.WriteLine("215 UNIX Type: L8"); break;
                            case "FEAT": writer.WriteLine("211-Features:"); writer.WriteLine(" SIZE"); writer.WriteLine("211 End"); break;
                            case "OPTS": writer.WriteLine("200 OK"); break;
                            case "NOOP": writer.WriteLine("200 OK"); break;
                            case "PWD": writer.WriteLine("257 \"" + dir + "\" is the current directory"); break;
                            case "CWD":
                                string target = Resolve(dir, arg);
                                if (Directory.Exists(Local(target))) { dir = target; writer.WriteLine("250 OK"); }
                                else writer.WriteLine("550 No such directory");
                                break;
                            case "TYPE": writer.WriteLine("200 Type set to " + arg); break;
                            case "PASV":
                                passive?.Stop();
                                passive = new TcpListener(IPAddress.Loopback, 0);
                                passive.Start();
                                int port = ((IPEndPoint)passive.LocalEndpoint).Port;
                                writer.WriteLine("227 Entering Passive Mode (127,0,0,1,{0},{1})", port / 256, port % 256);
                                break;
                            case "SIZE":
                                string sized = Local(Resolve(dir, arg));
                                writer.WriteLine(File.Exists(sized) ? "213 " + new FileInfo(sized).Length : "550 No such file");
                                break;
                            case "RETR":
                                string path = Local(Resolve(dir, arg));
                                if (!File.Exists(path)) { writer.WriteLine("550 No such file"); break; }
                                if (passive == null) { writer.WriteLine("425 Use PASV first"); break; }
                                writer.WriteLine("150 Opening BINARY mode data connection");
                                using (var data = passive.AcceptTcpClient())
                                using (var file = File.OpenRead(path))
                                    file.CopyTo(data.GetStream());
                                passive.Stop();
                                passive = null;
                                writer.WriteLine("226 Transfer complete");
                                break;
                            case "QUIT": writer.WriteLine("221 Bye"); return;
                            default: writer.WriteLine("502 Command not implemented"); break;
                        }
                    }
                }
                catch (IOException) { }
                finally { passive?.Stop(); }
            }
        }

        /// <summary>An FTP path (absolute or relative to dir) as a clean absolute path; ".." cannot climb above the root.</summary>
        static string Resolve(string dir, string arg)
        {
            var parts = new List<string>();
            foreach (var part in ((arg.StartsWith("/") ? "" : dir) + "/" + arg).Split('/'))
            {
                if (part == "" || part == ".") continue;
                if (part == "..") { if (parts.Count > 0) parts.RemoveAt(parts.Count - 1); }
                else parts.Add(part);
            }
            return "/" + string.Join("/", parts);
        }

        static string Local(string ftpPath)
        {
            return Path.Combine(root, ftpPath.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }
    }
}
