/*
 * Turns each public call into one HTTP request. The public methods choose the verb, path and body,
 * and Json or Token build the full URL and the UTF-8 body from them. Send then issues the request
 * through HttpWebRequest, and Read decodes the reply. The class keeps no state of its own: the
 * caller gets tokens from the token methods and passes the access token and api key into every
 * later call. The server addresses are looked up again through Setting on each request. Ids taken
 * from callers go through Id, so an id cannot add path segments or query parameters.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Trans
{
    /// <summary>
    /// The freight-exchange REST client the exports forward to: OAuth2 tokens from the auth server, then
    /// transport orders, assets, documents, offers, freights, freight offers and vehicles on the API
    /// server, with the bearer token and, where given, the Api-key header. Every method returns the
    /// server's reply text (also for an HTTP error status); a failure to reach the server returns its message.
    /// The servers' addresses are the host config's appSettings "Trans.AuthUrl" and "Trans.ApiUrl".
    /// </summary>
    public static class Trans
    {
        /// <summary>
        /// Only a missing key selects the fallback. A key that is present with an empty value gives
        /// "", not the fallback.
        /// </summary>
        static string Setting(string key, string fallback)
        {
            // The host config is opened as a file, as the suite's SOAP proxies do (Mono, second domains).
            var setting = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key];
            // Trailing slashes are trimmed so that paths starting with "/" can be appended. A
            // value ending in "/" loses it, so ApiUrl + "/ext/..." never holds "//" at the join.
            return (setting?.Value ?? fallback).TrimEnd('/');
        }

        /// <summary>
        /// The property is expression-bodied, so the config is opened again on each access rather
        /// than cached. Each request reads it once, through Json, Token or AddAssets.
        /// </summary>
        static string AuthUrl => Setting("Trans.AuthUrl", "https://auth.platform.trans.eu");
        static string ApiUrl => Setting("Trans.ApiUrl", "https://api.platform.trans.eu");

        /// <summary>
        /// Performs one request and returns one of three things. On success it returns the response
        /// body. For an HTTP error status it returns the error response's body, taken from the
        /// WebException. When no response arrived at all, it returns the exception message. A body
        /// is written only when it is non-null, so the GET and DELETE calls from Json go out
        /// without Content-Type or Content-Length.
        /// </summary>
        static string Send(string method, string url, string accessToken, string apiKey, byte[] body, string contentType)
        {
            try
            {
                // Adds TLS 1.2 to the process-wide set of enabled protocols without removing those
                // already set. It runs before every request, so it holds whatever the host set
                // earlier, and it also affects other HTTP code in the process.
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                request.Accept = "application/json";
                // Both headers are optional: a null or empty value leaves the header out. That is
                // how token requests go without Authorization, and the offer and vehicle calls go
                // without Api-key.
                if (!string.IsNullOrEmpty(accessToken)) request.Headers["Authorization"] = "Bearer " + accessToken;
                if (!string.IsNullOrEmpty(apiKey)) request.Headers["Api-key"] = apiKey;
                if (body != null)
                {
                    request.ContentType = contentType;
                    // ContentLength must be set before GetRequestStream; the stream then expects
                    // exactly that many bytes.
                    request.ContentLength = body.Length;
                    using (var stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
                }
                // GetResponse throws a WebException for a non-success status code, so an error
                // reply reaches the first catch rather than returning here.
                using (var response = (HttpWebResponse)request.GetResponse())
                    return Read(response);
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // The when filter sends only WebExceptions that carry a response to this catch.
                // Disposing the response after its error body is read releases the connection.
                using (var response = ex.Response) return Read(response);
            }
            catch (Exception ex)
            {
                // Covers failures with no server reply, such as an unreachable host or a timeout,
                // and anything thrown while building the request.
                return ex.Message;
            }
        }

        static string Read(WebResponse response)
        {
            // The body is decoded as UTF-8 whatever charset the response declares. Disposing the
            // reader also closes the response stream.
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8)) return reader.ReadToEnd();
        }

        /// <summary>
        /// A null json means no body at all. Any other string, including "{}", is encoded as UTF-8
        /// and sent as application/json.
        /// </summary>
        static string Json(string method, string path, string accessToken, string apiKey, string json = null) =>
            Send(method, ApiUrl + path, accessToken, apiKey, json == null ? null : Encoding.UTF8.GetBytes(json), "application/json");

        /// <summary>
        /// form is a flat list of name/value pairs: even positions hold names and odd positions
        /// hold values. Values are percent-escaped and a null value becomes empty, while names are
        /// appended as given. For example, ("grant_type","password","username","a b") gives
        /// "grant_type=password&amp;username=a%20b".
        /// </summary>
        static string Token(string apiKey, params string[] form)
        {
            var sb = new StringBuilder();
            // The separator is added only once the builder holds text, so the first pair has no
            // leading '&'.
            for (int i = 0; i < form.Length; i += 2)
                sb.Append(sb.Length > 0 ? "&" : "").Append(form[i]).Append('=').Append(Uri.EscapeDataString(form[i + 1] ?? ""));
            // Token requests carry no bearer token. When apiKey is given, it goes in the Api-key
            // header, as for the API calls.
            return Send("POST", AuthUrl + "/oauth2/token", null, apiKey, Encoding.UTF8.GetBytes(sb.ToString()), "application/x-www-form-urlencoded");
        }

        /// <summary>
        /// Escapes an id for a path segment or query value, and null becomes "". "/" is escaped
        /// too, so "a/b" becomes "a%2Fb" and stays a single segment.
        /// </summary>
        static string Id(string id) => Uri.EscapeDataString(id ?? "");

        // Tokens
        public static string GetAccessTokenRequest(string username, string password, string client_id, string client_secret, string api_key) =>
            Token(api_key, "grant_type", "password", "username", username, "password", password, "client_id", client_id, "client_secret", client_secret);

        /// <summary>
        /// Uses the same refresh_token grant as GetAccessToken; this one differs only in also
        /// sending the Api-key header.
        /// </summary>
        public static string GetRefreshAccessToken(string refresh_token, string client_id, string client_secret, string api_key) =>
            Token(api_key, "grant_type", "refresh_token", "refresh_token", refresh_token, "client_id", client_id, "client_secret", client_secret);

        /// <summary>
        /// Exchanges an authorization code for tokens. redirect is sent as redirect_uri, and no
        /// Api-key header is set.
        /// </summary>
        public static string GetRefreshToken(string code, string client_id, string client_secret, string redirect) =>
            Token(null, "grant_type", "authorization_code", "code", code, "redirect_uri", redirect, "client_id", client_id, "client_secret", client_secret);

        public static string GetAccessToken(string refresh_token, string client_id, string client_secret) =>
            Token(null, "grant_type", "refresh_token", "refresh_token", refresh_token, "client_id", client_id, "client_secret", client_secret);

        // Transport orders
        public static string AddTransportOrder(string access_token, string apiKey, string order) =>
            Json("POST", "/ext/orders-api/v1/orders", access_token, apiKey, order);

        /// <summary>
        /// The order id goes into the path through Id, and order is sent as the whole JSON body of
        /// the PUT.
        /// </summary>
        public static string UpdateTransportOrder(string access_token, string apiKey, string order, string orderId) =>
            Json("PUT", "/ext/orders-api/v1/orders/" + Id(orderId), access_token, apiKey, order);

        /// <summary>
        /// The order argument is used only as the id segment of the path; no body is sent.
        /// </summary>
        public static string GetTransportOrder(string access_token, string apiKey, string order) =>
            Json("GET", "/ext/orders-api/v1/orders/" + Id(order), access_token, apiKey);

        /// <summary>
        /// reason is wrapped as {"reason":...}. A null reason is written as {"reason":null}, not
        /// left out.
        /// </summary>
        public static string CancelOrder(string access_token, string apiKey, string order, string reason) =>
            Json("POST", "/ext/orders-api/v1/orders/" + Id(order) + "/cancel", access_token, apiKey, JsonConvert.SerializeObject(new { reason }));

        /// <summary>
        /// Here the freight id is a query value escaped by Id; for example, "f 1" gives
        /// "?freight_id=f%201".
        /// </summary>
        public static string GetTransportOrderByFreight(string access_token, string apiKey, string freight) =>
            Json("GET", "/ext/orders-api/v1/orders?freight_id=" + Id(freight), access_token, apiKey);

        // Assets: the file is sent as multipart/form-data.
        public static string AddAssets(string access_token, string apiKey, string file)
        {
            // A file that cannot be read returns the exception message, and nothing is sent.
            byte[] content;
            try { content = File.ReadAllBytes(file); }
            catch (Exception ex) { return ex.Message; }
            // Each upload gets a fresh boundary: "----" plus the 32 hex digits of a new GUID. That
            // makes a clash with the file's bytes very unlikely.
            string boundary = "----" + Guid.NewGuid().ToString("N");
            var body = new MemoryStream();
            // Only the file name, without its directory, is sent as filename. The part is typed
            // application/octet-stream whatever the file holds.
            byte[] head = Encoding.UTF8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"file\"; filename=\"" +
                Path.GetFileName(file) + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
            // The closing delimiter starts with CRLF, which ends the file content, and ends with
            // "--", which marks the last part.
            byte[] tail = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
            // The order matters: the header, the raw file bytes and then the closing delimiter
            // make up the single part.
            body.Write(head, 0, head.Length);
            body.Write(content, 0, content.Length);
            body.Write(tail, 0, tail.Length);
            // The same boundary must appear in the Content-Type header so the server can split the
            // body.
            return Send("POST", ApiUrl + "/ext/assets-api/v1/assets", access_token, apiKey, body.ToArray(), "multipart/form-data; boundary=" + boundary);
        }

        // Documents
        public static string AttachDocument(string access_token, string apiKey, string orderId, string attach) =>
            Json("POST", "/ext/orders-api/v1/orders/" + Id(orderId) + "/documents", access_token, apiKey, attach);

        // Offers
        public static string GetOffers(string access_token, string filter, int page = 1, int perPage = 50) =>
            Json("GET", "/ext/offers-api/v1/offers?filter=" + Id(filter) + "&page=" + page + "&per_page=" + perPage, access_token, null);

        /// <summary>
        /// Like GetOffers, the offer calls pass no api key, so they send no Api-key header.
        /// GetOffers escapes filter and appends page and per_page as numbers; for example, filter
        /// "a&amp;b" with page 2 gives "?filter=a%26b&amp;page=2&amp;per_page=50".
        /// </summary>
        public static string AddOffer(string access_token, string offer) =>
            Json("POST", "/ext/offers-api/v1/offers", access_token, null, offer);

        /// <summary>
        /// The DELETE goes out without a body, because Json gets no json argument.
        /// </summary>
        public static string DeleteOffer(string access_token, string offer) =>
            Json("DELETE", "/ext/offers-api/v1/offers/" + Id(offer), access_token, null);

        // Freights
        public static string AddFreight(string access_token, string apiKey, string offer, int publicationMethod) =>
            Json("POST", "/ext/freights-api/v1/freights?publication_method=" + publicationMethod, access_token, apiKey, offer);

        public static string GetFreightById(string access_token, string apiKey, string freightId) =>
            Json("GET", "/ext/freights-api/v1/freights/" + Id(freightId), access_token, apiKey);

        /// <summary>
        /// Archive, refresh and cancel post "{}" rather than no body, so these requests still carry
        /// a JSON content type and length.
        /// </summary>
        public static string ArchiveFreight(string access_token, string apiKey, string freightId) =>
            Json("POST", "/ext/freights-api/v1/freights/" + Id(freightId) + "/archive", access_token, apiKey, "{}");

        public static string RefreshFreight(string access_token, string apiKey, string freightId) =>
            Json("POST", "/ext/freights-api/v1/freights/" + Id(freightId) + "/refresh", access_token, apiKey, "{}");

        public static string CancelFreight(string access_token, string apiKey, string freightId) =>
            Json("POST", "/ext/freights-api/v1/freights/" + Id(freightId) + "/cancel", access_token, apiKey, "{}");

        // Offers received for a freight; version is the offer's version the answer refers to.
        public static string AcceptFreightOffer(string access_token, string apiKey, string offerId, int version) =>
            Json("POST", "/ext/freights-api/v1/freight-offers/" + Id(offerId) + "/accept", access_token, apiKey, JsonConvert.SerializeObject(new { version }));

        /// <summary>
        /// The version is sent as {"version":n}; for example, version 2 gives {"version":2}, the
        /// same body shape AcceptFreightOffer sends.
        /// </summary>
        public static string RejectFreightOffer(string access_token, string apiKey, string offerId, int version) =>
            Json("POST", "/ext/freights-api/v1/freight-offers/" + Id(offerId) + "/reject", access_token, apiKey, JsonConvert.SerializeObject(new { version }));

        /// <summary>
        /// Merges the caller's JSON object with version. dataString {"price":100} with version 3
        /// gives {"price":100,"version":3}, and a null or empty dataString sends only
        /// {"version":3}.
        /// </summary>
        public static string NegotiateFreightOffer(string access_token, string apiKey, string offerId, int version, string dataString)
        {
            JObject data;
            // Text that is not a JSON object, such as an array or malformed input, makes Parse
            // throw. Its message is returned and no request is made.
            try { data = string.IsNullOrEmpty(dataString) ? new JObject() : JObject.Parse(dataString); }
            catch (Exception ex) { return ex.Message; }
            // Assigning the key replaces any version already present in dataString, so the
            // argument wins.
            data["version"] = version;
            // Formatting.None writes the object compactly on one line.
            return Json("POST", "/ext/freights-api/v1/freight-offers/" + Id(offerId) + "/negotiate", access_token, apiKey, data.ToString(Formatting.None));
        }

        public static string DetailsFreightOffer(string access_token, string apiKey, string offerId) =>
            Json("GET", "/ext/freights-api/v1/freight-offers/" + Id(offerId), access_token, apiKey);

        public static string ListFreightOffers(string access_token, string apiKey, string freightId) =>
            Json("GET", "/ext/freights-api/v1/freights/" + Id(freightId) + "/offers", access_token, apiKey);

        // Vehicles
        public static string AddVehicle(string access_token, string vehicle) =>
            Json("POST", "/ext/vehicles-api/v1/vehicles", access_token, null, vehicle);

        /// <summary>
        /// As with AddVehicle, no Api-key header is sent, and the vehicle id is escaped into the
        /// path.
        /// </summary>
        public static string DeleteVehicle(string access_token, string vehicle) =>
            Json("DELETE", "/ext/vehicles-api/v1/vehicles/" + Id(vehicle), access_token, null);
    }
}
