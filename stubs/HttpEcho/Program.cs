// HttpEcho: stand-in for the outside HTTP/REST services the web-client parts call (004 WebUtils'
// post/get/sendMessage, 045 RestClientLib) and for the CRD document service (DMS) that 004's
// wyslijPlikdoCRD uploads to.
//
//   HttpEcho.exe PORT [STOREDIR]
//
// Listens on http://127.0.0.1:PORT/ only.
// - Any method, any path: answers 200 with a JSON body telling what it received:
//     {"method":"POST","path":"/a/b","query":{"x":"1"},"url":"/a/b?x=1",
//      "headers":{"Content-Type":"…",…},"body":"…text…","bodyBase64":"…"}
//   "body" is the request body as UTF-8 text; "bodyBase64" is added when the body is binary
//   (not valid UTF-8 or holding control characters other than tab/CR/LF).
// - Non-2xx: add the query parameter status=NNN (e.g. /any/path?status=404) and the same echo
//   comes back with that status code (nothing is stored).
// - CRD upload: a POST whose path ends in /Documents/upload (the DMS route
//   dmsService/1.0.0/api/Documents/upload) is read as multipart/form-data; the uploaded file and the
//   form fields are stored under STOREDIR/ID/ (the file under its own name, fields in fields.txt as
//   name=value lines) and the reply is {"result":{"id":ID}} with a new ID (1 + the highest ID folder
//   already in STOREDIR). STOREDIR defaults to ./store.
// Every request is also printed to stdout as one line: METHOD URL -> STATUS.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;

namespace HttpEcho
{
    public static class Program
    {
        static string storeDir;
        static readonly object storeLock = new object();
        static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");
        static readonly UTF8Encoding StrictUtf8 = new UTF8Encoding(false, true);

        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: HttpEcho.exe PORT [STOREDIR]");
                return 2;
            }
            storeDir = Path.GetFullPath(args.Length > 1 ? args[1] : "store");
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("HttpEcho listening on http://127.0.0.1:" + port + "/ store " + storeDir);
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        static void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            int status = 200;
            try
            {
                byte[] body;
                using (var ms = new MemoryStream())
                {
                    if (request.HasEntityBody)
                        request.InputStream.CopyTo(ms);
                    body = ms.ToArray();
                }
                var query = new Dictionary<string, object>();
                foreach (string key in request.QueryString.AllKeys)
                    query[key ?? ""] = request.QueryString[key];
                string reply;
                if (int.TryParse(request.QueryString["status"], out int asked) && asked >= 100 && asked <= 599)
                {
                    status = asked;
                    reply = Echo(request, body, query);
                }
                else if (request.HttpMethod == "POST" && request.Url.AbsolutePath.EndsWith("/Documents/upload", StringComparison.OrdinalIgnoreCase))
                    reply = Upload(request, body);
                else
                    reply = Echo(request, body, query);
                response.StatusCode = status;
                response.ContentType = "application/json; charset=utf-8";
                var bytes = Encoding.UTF8.GetBytes(reply);
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception e)
            {
                status = 500;
                try
                {
                    response.StatusCode = 500;
                    var bytes = Encoding.UTF8.GetBytes(e.Message);
                    response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                catch (Exception) { }
            }
            finally
            {
                try { response.Close(); } catch (Exception) { }
                Console.WriteLine(request.HttpMethod + " " + request.RawUrl + " -> " + status);
            }
        }

        static string Echo(HttpListenerRequest request, byte[] body, Dictionary<string, object> query)
        {
            var headers = new Dictionary<string, object>();
            foreach (string key in request.Headers.AllKeys)
                headers[key] = request.Headers[key];
            var echo = new Dictionary<string, object>
            {
                ["method"] = request.HttpMethod,
                ["path"] = request.Url.AbsolutePath,
                ["query"] = query,
                ["url"] = request.RawUrl,
                ["headers"] = headers,
            };
            string text;
            bool binary = false;
            try
            {
                text = StrictUtf8.GetString(body);
                binary = text.Any(c => char.IsControl(c) && c != '\t' && c != '\r' && c != '\n');
            }
            catch (ArgumentException)
            {
                text = Encoding.UTF8.GetString(body);
                binary = true;
            }
            echo["body"] = text;
            if (binary)
                echo["bodyBase64"] = Convert.ToBase64String(body);
            return Serializer().Serialize(echo);
        }

        /// <summary>The CRD upload: stores the multipart file and fields under a new id.</summary>
        static string Upload(HttpListenerRequest request, byte[] body)
        {
            var match = Regex.Match(request.ContentType ?? "", "boundary=\"?([^\";]+)\"?");
            if (!match.Success)
                throw new InvalidOperationException("multipart/form-data with a boundary expected");
            string delimiter = "--" + match.Groups[1].Value;
            string all = Latin1.GetString(body);
            var fields = new StringBuilder();
            string fileName = null;
            byte[] fileBytes = null;
            foreach (var piece in all.Split(new[] { delimiter }, StringSplitOptions.None).Skip(1))
            {
                if (piece.StartsWith("--"))
                    break;
                string part = piece.StartsWith("\r\n") ? piece.Substring(2) : piece;
                int headEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (headEnd < 0)
                    continue;
                string head = part.Substring(0, headEnd);
                string content = part.Substring(headEnd + 4);
                if (content.EndsWith("\r\n"))
                    content = content.Substring(0, content.Length - 2);
                string name = Regex.Match(head, "name=\"([^\"]*)\"").Groups[1].Value;
                var file = Regex.Match(head, "filename=\"([^\"]*)\"");
                if (file.Success)
                {
                    fileName = file.Groups[1].Value;
                    fileBytes = Latin1.GetBytes(content);
                }
                else
                    fields.Append(Encoding.UTF8.GetString(Latin1.GetBytes(name))).Append('=')
                          .Append(Encoding.UTF8.GetString(Latin1.GetBytes(content))).Append('\n');
            }
            if (fileBytes == null)
                throw new InvalidOperationException("no file part in the upload");
            int id;
            lock (storeLock)
            {
                Directory.CreateDirectory(storeDir);
                id = 1 + Directory.GetDirectories(storeDir)
                    .Select(d => int.TryParse(Path.GetFileName(d), out int n) ? n : 0)
                    .DefaultIfEmpty(0).Max();
                string dir = Path.Combine(storeDir, id.ToString());
                Directory.CreateDirectory(dir);
                string safeName = Path.GetFileName(fileName.Replace('\\', '/'));
                if (safeName.Length == 0)
                    safeName = "file";
                File.WriteAllBytes(Path.Combine(dir, safeName), fileBytes);
                File.WriteAllText(Path.Combine(dir, "fields.txt"), fields.ToString(), new UTF8Encoding(false));
            }
            return Serializer().Serialize(new Dictionary<string, object> { ["result"] = new Dictionary<string, object> { ["id"] = id } });
        }

        static JavaScriptSerializer Serializer() => new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
    }
}
