// Stand-in for the freight exchange's OAuth2 server and REST API that 021_Trans calls, on 127.0.0.1 only.
//   POST /oauth2/token                        grant_type password / refresh_token / authorization_code
//   /ext/{api}/v1/{collection}[/{id}[/{action}]]   orders, assets, offers, freights, freight-offers, vehicles:
//     POST creates, GET reads (a list: orders by freight_id, offers by filter with paging), PUT updates,
//     DELETE removes; actions: orders cancel/documents, freights archive/refresh/cancel/offers,
//     freight-offers accept/reject/negotiate (the offer's current version must be given).
// Every API call needs a bearer token it issued; orders, assets and freights also the client's Api-key.
// Clients, users, authorization codes and the starting records come from the data file (JSON).
// Usage: TransServer.exe PORT DATAFILE
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

static class Program
{
    static JObject data;
    static readonly Dictionary<string, string> accessTokens = new Dictionary<string, string>();   // token → client_id
    static readonly Dictionary<string, string> refreshTokens = new Dictionary<string, string>();  // token → client_id
    static int nextId = 1000;

    static int Main(string[] args)
    {
        if (args.Length < 2) { Console.Error.WriteLine("usage: TransServer PORT DATAFILE"); return 1; }
        data = JObject.Parse(File.ReadAllText(args[1]));
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.Start();
        Console.WriteLine("TransServer listening on http://127.0.0.1:" + args[0] + "/");
        while (true)
        {
            var ctx = listener.GetContext();
            int status;
            JToken reply;
            try { (status, reply) = Handle(ctx.Request); }
            catch (Exception ex) { (status, reply) = (400, Error(ex.Message)); }
            Console.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery + " -> " + status);
            byte[] bytes = reply == null ? new byte[0] : Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }

    static JObject Error(string message) => new JObject { ["error"] = message };

    static (int, JToken) Handle(HttpListenerRequest request)
    {
        byte[] body;
        using (var ms = new MemoryStream()) { request.InputStream.CopyTo(ms); body = ms.ToArray(); }
        string path = request.Url.AbsolutePath.TrimEnd('/');
        if (path == "/oauth2/token" && request.HttpMethod == "POST")
            return Token(System.Web.HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body)), request.Headers["Api-key"]);

        string auth = request.Headers["Authorization"] ?? "";
        if (!auth.StartsWith("Bearer ") || !accessTokens.TryGetValue(auth.Substring(7), out string clientId))
            return (401, Error("invalid_token"));
        var parts = path.Split('/');   // "", "ext", api, "v1", collection, id, action
        if (parts.Length < 5 || parts[1] != "ext") return (404, Error("not found"));
        string api = parts[2], name = parts[4];
        string apiKey = request.Headers["Api-key"];
        var client = Clients().First(c => (string)c["client_id"] == clientId);
        if ((apiKey != null || api == "orders-api" || api == "assets-api" || api == "freights-api") && apiKey != (string)client["api_key"])
            return (401, Error("Authorization field missing - no valid Api-key in request header"));
        var collection = (JArray)(data["collections"][name] ?? (data["collections"][name] = new JArray()));
        string id = parts.Length > 5 ? Uri.UnescapeDataString(parts[5]) : null;
        string action = parts.Length > 6 ? parts[6] : null;
        var item = id == null ? null : collection.Children<JObject>().FirstOrDefault(o => (string)o["id"] == id);
        var query = request.QueryString;

        if (id == null)
        {
            if (request.HttpMethod == "POST")
            {
                var created = name == "assets" ? Asset(body, request.ContentType) : JObject.Parse(Encoding.UTF8.GetString(body));
                created["id"] = name.Substring(0, 2).ToUpper() + nextId++;
                created["status"] = name == "freights" ? (query["publication_method"] == null ? "new" : "published") : "new";
                if (query["publication_method"] != null) created["publication_method"] = int.Parse(query["publication_method"]);
                collection.Add(created);
                return (201, created);
            }
            IEnumerable<JObject> items = collection.Children<JObject>();
            if (query["freight_id"] != null) items = items.Where(o => (string)o["freight_id"] == query["freight_id"]);
            if (!string.IsNullOrEmpty(query["filter"])) items = items.Where(o => o.ToString().IndexOf(query["filter"], StringComparison.OrdinalIgnoreCase) >= 0);
            int page = int.Parse(query["page"] ?? "1"), perPage = int.Parse(query["per_page"] ?? "50");
            var list = items.ToList();
            return (200, new JObject { ["items"] = new JArray(list.Skip((page - 1) * perPage).Take(perPage)), ["page"] = page, ["per_page"] = perPage, ["total"] = list.Count });
        }
        if (item == null) return (404, Error(name + " " + id + " not found"));
        switch (request.HttpMethod + " " + action)
        {
            case "GET ": return (200, item);
            case "PUT ": item.Merge(JObject.Parse(Encoding.UTF8.GetString(body))); item["id"] = id; return (200, item);
            case "DELETE ": item.Remove(); return (204, null);
            case "GET offers":
                return (200, new JObject { ["items"] = new JArray(((JArray)data["collections"]["freight-offers"]).Children<JObject>().Where(o => (string)o["freight_id"] == id)) });
            case "POST documents":
                var doc = JObject.Parse(Encoding.UTF8.GetString(body));
                doc["id"] = "DO" + nextId++;
                ((JArray)(item["documents"] ?? (item["documents"] = new JArray()))).Add(doc);
                return (201, doc);
            case "POST cancel" when name == "orders":
                item["status"] = "cancelled";
                item["cancel_reason"] = JObject.Parse(Encoding.UTF8.GetString(body))["reason"];
                return (200, item);
            case "POST archive":
            case "POST refresh":
            case "POST cancel":
                string state = (string)item["status"];
                if (state == "cancelled" || state == "archived") return (409, Error("freight " + id + " is " + state));
                if (action == "refresh") item["refreshed"] = (int?)item["refreshed"] + 1 ?? 1;
                else item["status"] = action == "archive" ? "archived" : "cancelled";
                return (200, item);
            case "POST accept":
            case "POST reject":
            case "POST negotiate":
                var answer = JObject.Parse(Encoding.UTF8.GetString(body));
                if ((int)answer["version"] != (int)item["version"]) return (409, Error("version_conflict: current version is " + item["version"]));
                if ((string)item["status"] == "accepted" || (string)item["status"] == "rejected") return (409, Error("offer " + id + " is " + item["status"]));
                answer.Remove("version");
                if (action == "negotiate") item.Merge(answer);
                item["status"] = action == "accept" ? "accepted" : action == "reject" ? "rejected" : "negotiation";
                item["version"] = (int)item["version"] + 1;
                return (200, item);
        }
        return (405, Error("method not allowed"));
    }

    static IEnumerable<JObject> Clients() => data["clients"].Children<JObject>();

    static (int, JToken) Token(System.Collections.Specialized.NameValueCollection form, string apiKey)
    {
        var client = Clients().FirstOrDefault(c => (string)c["client_id"] == form["client_id"] && (string)c["client_secret"] == form["client_secret"]);
        if (client == null) return (401, Error("invalid_client"));
        string grant = form["grant_type"];
        if (apiKey != null && apiKey != (string)client["api_key"]) return (401, Error("invalid api key"));
        switch (grant)
        {
            case "password":
                if (apiKey == null) return (401, Error("Missing authorization header"));
                if (!data["users"].Children<JObject>().Any(u => (string)u["username"] == form["username"] && (string)u["password"] == form["password"]))
                    return (400, Error("invalid_grant"));
                break;
            case "refresh_token":
                if (!refreshTokens.TryGetValue(form["refresh_token"] ?? "", out string owner) || owner != form["client_id"]) return (400, Error("invalid_grant"));
                refreshTokens.Remove(form["refresh_token"]);
                break;
            case "authorization_code":
                var codes = (JArray)data["codes"];
                var code = codes.FirstOrDefault(c => (string)c == form["code"]);
                // The code is only checked against the list of codes in the data file, so any
                // client may redeem any listed code, and redirect_uri is compared with the
                // client's stored address. OAuth2 (RFC 6749) differs: the server must check that
                // the code was issued to the client that is authenticating now, and that
                // redirect_uri matches the one given in that code's authorization request.
                if (code == null || form["redirect_uri"] != (string)client["redirect"]) return (400, Error("invalid_grant"));
                code.Remove();
                break;
            default:
                return (400, Error("unsupported_grant_type"));
        }
        // The reply gives expires_in as 3600 seconds, but this stub never expires an access token,
        // and an old access token stays valid after its refresh token is used. Under OAuth2,
        // expires_in is the token's lifetime, so a real server stops accepting the token once that
        // time has passed.
        string access = Guid.NewGuid().ToString("N"), refresh = Guid.NewGuid().ToString("N");
        accessTokens[access] = form["client_id"];
        refreshTokens[refresh] = form["client_id"];
        return (200, new JObject { ["access_token"] = access, ["token_type"] = "bearer", ["expires_in"] = 3600, ["refresh_token"] = refresh });
    }

    // The uploaded file's name and size (multipart/form-data, one part).
    static JObject Asset(byte[] body, string contentType)
    {
        string boundary = "--" + contentType.Split(new[] { "boundary=" }, StringSplitOptions.None)[1];
        string text = Encoding.GetEncoding("ISO-8859-1").GetString(body);
        int headEnd = text.IndexOf("\r\n\r\n") + 4;
        int end = text.IndexOf("\r\n" + boundary + "--", headEnd);
        string head = text.Substring(0, headEnd);
        int f = head.IndexOf("filename=\"") + 10;
        return new JObject { ["filename"] = head.Substring(f, head.IndexOf('"', f) - f), ["size"] = end - headEnd };
    }
}
