// Stand-in for the SpotGo order-import REST API that 025_WebApi's SpotGo client calls, on 127.0.0.1 only:
//   POST /api/v1/orders/file      multipart upload (part "name") of an order document: a new order that is
//                                 "processing" for the first processingPolls reads (404), then imported
//   GET  /api/v2/orders/{id}      the order (404 while processing or unknown)
//   GET  /api/v1/orders/{id}/file the order's document, with its Content-Type and a Content-Disposition
//                                 carrying filename*=UTF-8''…
// Every call needs an X-Api-Key listed in the data file (JSON: apiKeys, processingPolls, accepted types,
// and the orders already there, their documents as base64).
// Usage: SpotGoServer.exe PORT DATAFILE
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

static class Program
{
    static JObject data;
    static int next = 1;

    static int Main(string[] args)
    {
        if (args.Length < 2) { Console.Error.WriteLine("usage: SpotGoServer PORT DATAFILE"); return 1; }
        data = JObject.Parse(File.ReadAllText(args[1]));
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.Start();
        Console.WriteLine("SpotGoServer listening on http://127.0.0.1:" + args[0] + "/");
        while (true)
        {
            var ctx = listener.GetContext();
            try { Handle(ctx.Request, ctx.Response); }
            catch (Exception ex) { Send(ctx.Response, 400, "Bad Request", new JObject { ["message"] = ex.Message }); }
            Console.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " -> " + ctx.Response.StatusCode);
        }
    }

    static void Send(HttpListenerResponse response, int status, string description, JToken json)
    {
        byte[] bytes = json == null ? new byte[0] : Encoding.UTF8.GetBytes(json.ToString(Formatting.None));
        response.StatusCode = status;
        response.StatusDescription = description;
        response.ContentType = "application/json";
        response.ContentLength64 = bytes.Length;
        response.OutputStream.Write(bytes, 0, bytes.Length);
        response.Close();
    }

    static void Handle(HttpListenerRequest request, HttpListenerResponse response)
    {
        if (!data["apiKeys"].Values<string>().Contains(request.Headers["X-Api-Key"]))
        {
            Send(response, 401, "Unauthorized", null);
            return;
        }
        var orders = (JArray)data["orders"];
        string[] parts = request.Url.AbsolutePath.Trim('/').Split('/');   // api, v1|v2, orders, id|file, [file]
        if (request.HttpMethod == "POST" && parts.Length == 4 && parts[3] == "file")
        {
            var (name, type, content) = FilePart(request);
            if (name == null) { Send(response, 400, "Bad Request", new JObject { ["errorCode"] = "NO_FILE", ["errorMessage"] = "multipart part 'name' missing" }); return; }
            if (!data["acceptedTypes"].Values<string>().Contains(type)) { Send(response, 415, "Unsupported Media Type", new JObject { ["message"] = "type " + type + " is not accepted" }); return; }
            var order = new JObject
            {
                ["id"] = "SG-" + DateTime.UtcNow.ToString("yyyyMMdd") + "-" + next++,
                ["status"] = "IMPORTED", ["fileName"] = name, ["contentType"] = type, ["size"] = content.Length,
                ["content"] = Convert.ToBase64String(content), ["pollsLeft"] = (int)data["processingPolls"],
            };
            orders.Add(order);
            Send(response, 200, "OK", new JObject { ["orderId"] = order["id"], ["status"] = "PROCESSING" });
            return;
        }
        var found = parts.Length >= 4 ? orders.Children<JObject>().FirstOrDefault(o => (string)o["id"] == Uri.UnescapeDataString(parts[3])) : null;
        if (request.HttpMethod != "GET" || found == null || (int?)found["pollsLeft"] > 0)
        {
            if (found != null) found["pollsLeft"] = (int)found["pollsLeft"] - 1;
            Send(response, 404, "Not Found", null);
            return;
        }
        if (parts.Length == 4 && parts[1] == "v2")
        {
            var view = new JObject(found.Properties().Where(p => p.Name != "content" && p.Name != "pollsLeft"));
            Send(response, 200, "OK", view);
        }
        else if (parts.Length == 5 && parts[4] == "file")
        {
            byte[] bytes = Convert.FromBase64String((string)found["content"]);
            string fileName = (string)found["fileName"];
            response.ContentType = (string)found["contentType"];
            response.AddHeader("Content-Disposition", "attachment; filename=\"" + Ascii(fileName) + "\"; filename*=UTF-8''" + Uri.EscapeDataString(fileName));
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
        else Send(response, 404, "Not Found", null);
    }

    static string Ascii(string s) => new string(s.Select(c => c < 128 && c != '"' ? c : '_').ToArray());

    // The part named "name" of a multipart/form-data body: its file name, Content-Type and bytes.
    static (string, string, byte[]) FilePart(HttpListenerRequest request)
    {
        byte[] body;
        using (var ms = new MemoryStream()) { request.InputStream.CopyTo(ms); body = ms.ToArray(); }
        string boundary = "--" + request.ContentType.Split(new[] { "boundary=" }, StringSplitOptions.None)[1].Trim('"');
        var latin = Encoding.GetEncoding("ISO-8859-1");
        string text = latin.GetString(body);
        foreach (var section in text.Split(new[] { boundary }, StringSplitOptions.None))
        {
            int headEnd = section.IndexOf("\r\n\r\n");
            if (headEnd < 0) continue;
            string head = section.Substring(0, headEnd);
            if (head.IndexOf("name=\"name\"", StringComparison.OrdinalIgnoreCase) < 0) continue;
            string Header(string key)
            {
                int i = head.IndexOf(key, StringComparison.OrdinalIgnoreCase);
                if (i < 0) return null;
                i += key.Length;
                int end = head.IndexOfAny(new[] { '"', '\r', ';' }, i);
                return (end < 0 ? head.Substring(i) : head.Substring(i, end - i)).Trim();
            }
            string content = section.Substring(headEnd + 4);
            if (content.EndsWith("\r\n")) content = content.Substring(0, content.Length - 2);
            return (Encoding.UTF8.GetString(latin.GetBytes(Header("filename=\"") ?? "")), Header("Content-Type:"), latin.GetBytes(content));
        }
        return (null, null, null);
    }
}
