/*
 * Wraps three calls to a remote order API made with RestSharp, each sending an X-Api-Key header
 * and building its endpoint by appending a path to the caller's base url. ImportFile uploads a
 * document as multipart form data, GetOrder fetches an order as JSON text, and GetOrderFile
 * downloads the order's stored file into a SpotGoFile. The two JSON-returning methods reshape
 * replies the same way, so a failure whose body lacks errorCode comes back carrying errorCode and
 * errorMessage fields. Both GET methods poll while the server answers 404, and the download takes
 * its file name from the Content-Disposition header.
 */
namespace WebApi
{
    using RestSharp;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Threading;
    using System.Linq;

    public class SpotGo
    {
        public static string ImportFile(string url, string apikey, string file)
        {
            // Sets the process-wide ServicePointManager protocol list on every call, so it also
            // applies to any other HTTP connection the process opens afterwards.
            ServicePointManager.SecurityProtocol = ((SecurityProtocolType.Tls | SecurityProtocolType.Tls11) | SecurityProtocolType.Tls12);
            var client = new RestClient(url + "/api/v1/orders/file");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.Timeout = -1;
            request.AddHeader("X-Api-Key", apikey);
            // The extension is lowercased, so report.PDF and report.pdf both go as
            // application/pdf; a file with no extension or an unlisted one goes as
            // application/octet-stream. Every case sends the file under the form field "name".
            switch (Path.GetExtension(file).ToLower())
            {
                case ".pdf":
                    request.AddFile("name", file, "application/pdf");
                    break;
                case ".gif":
                    request.AddFile("name", file, "image/gif");
                    break;
                case ".png":
                    request.AddFile("name", file, "image/png");
                    break;
                case ".jpeg":
                    request.AddFile("name", file, "image/jpeg");
                    break;
                case ".jpg":
                    request.AddFile("name", file, "image/jpeg");
                    break;
                case ".xlsx":
                    request.AddFile("name", file, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
                    break;
                case ".xls":
                    request.AddFile("name", file, "application/vnd.ms-excel");
                    break;
                case ".doc":
                    request.AddFile("name", file, "application/msword");
                    break;
                case ".docx":
                    request.AddFile("name", file, "application/vnd.openxmlformats-officedocument.wordprocessingml.document");
                    break;
                default:
                    request.AddFile("name", file, "application/octet-stream");
                    break;
            }

            IRestResponse response = client.Execute(request);
            string data = "";
            // An empty body yields a synthetic object from the numeric status and its description
            // whatever the status, so even a 200 with no body returns
            // {"errorCode":"200","errorMessage":"OK"}.
            if (String.IsNullOrEmpty(response.Content))
            {
                data = "{\"errorCode\":\"$code$\",\"errorMessage\":\"$message$\"}";
                data = data.Replace("$code$", ((int)(response.StatusCode)).ToString()).Replace("$message$", response.StatusDescription);
            }
            else if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Any status other than 200, including other 2xx codes, reaches here. The check is
                // a plain substring search, so a body mentioning errorCode anywhere is returned
                // unchanged.
                if (!response.Content.Contains("errorCode"))
                {
                    var body = response.Content.Trim();
                    // rest is the body after its opening brace, e.g. "a":1} for {"a":1}; a body
                    // not starting with '{' is replaced by a lone } that just closes the object.
                    var rest = body.StartsWith("{") ? body.Substring(1).TrimStart() : "}";
                    // A comma is added only when rest holds further members; for a body of {} rest
                    // is } and none is needed.
                    data = "{\"errorCode\":\"$code$\",\"errorMessage\":\"$message$\"" + (rest.StartsWith("}") ? "" : ",");
                    data = data.Replace("$code$", ((int)(response.StatusCode)).ToString()).Replace("$message$", response.StatusDescription);
                    // The body's leading '{' is dropped, so {"a":1} becomes
                    // {"errorCode":"400","errorMessage":"Bad Request","a":1}; an empty object or a
                    // body that is not an object leaves only code and message.
                    data += rest;
                }
                else
                {
                    data = response.Content;
                }
            }
            else
            {
                // A 200 with a body is passed through as is.
                data = response.Content;
            }
            return data;

        }

        /// <summary>
        /// Applies the same reply shaping as ImportFile on every attempt, so the returned text
        /// reflects only the last response.
        /// </summary>
        public static string GetOrder(string url, string apikey, string orderId)
        {
            ServicePointManager.SecurityProtocol = ((SecurityProtocolType.Tls | SecurityProtocolType.Tls11) | SecurityProtocolType.Tls12);
            var client = new RestClient(url + "/api/v2/orders/" + orderId);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("X-Api-Key", apikey);

            IRestResponse response;
            string jsonString = "";
            // cnt is bumped before each request and the loop continues while it is at most 10 and
            // the reply is 404, so a missing order is requested up to 11 times.
            int cnt = 0;
            do
            {
                cnt += 1;
                response = client.Execute(request);
                if (String.IsNullOrEmpty(response.Content))
                {
                    jsonString = "{\"errorCode\":\"$code$\",\"errorMessage\":\"$message$\"}";
                    jsonString = jsonString.Replace("$code$", ((int)(response.StatusCode)).ToString()).Replace("$message$", response.StatusDescription);
                }
                else if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    if (!response.Content.Contains("errorCode"))
                    {
                        var body = response.Content.Trim();
                        var rest = body.StartsWith("{") ? body.Substring(1).TrimStart() : "}";
                        jsonString = "{\"errorCode\":\"$code$\",\"errorMessage\":\"$message$\"" + (rest.StartsWith("}") ? "" : ",");
                        jsonString = jsonString.Replace("$code$", ((int)(response.StatusCode)).ToString()).Replace("$message$", response.StatusDescription);
                        jsonString += rest;
                    }
                    else
                    {
                        jsonString = response.Content;
                    }
                }
                else
                {
                    jsonString = response.Content;
                }

                if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
                {
                    // The pause also follows the final 404, so an order that never appears costs
                    // about 22 seconds of sleeping before its wrapped 404 error is returned.
                    Thread.Sleep(2000);
                }

            } while (cnt <= 10 && response.StatusCode == System.Net.HttpStatusCode.NotFound);

            return jsonString;
        }


        /// <summary>
        /// Uses the v1 file endpoint with the same 404 polling as GetOrder. Returns null when
        /// retries run out on 404, or right away on any other non-200 status, since the loop only
        /// continues on 404.
        /// </summary>
        public static SpotGoFile GetOrderFile(string url, string apikey, string orderId)
        {
            ServicePointManager.SecurityProtocol = ((SecurityProtocolType.Tls | SecurityProtocolType.Tls11) | SecurityProtocolType.Tls12);
            var client = new RestClient(url + "/api/v1/orders/" + orderId + "/file");
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("X-Api-Key", apikey);

            IRestResponse response;
            int cnt = 0;
            do
            {
                cnt += 1;
                response = client.Execute(request);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // filename is null when the response has no usable Content-Disposition header.
                    return new SpotGoFile() { rawdata = response.RawBytes, content = response.ContentType, filename=GetFileNameFromResponse(response) };
                }

                if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
                {
                    Thread.Sleep(2000);
                }

            } while (cnt <= 10 && response.StatusCode == System.Net.HttpStatusCode.NotFound);

            return null;
        }
    
        /// <summary>
        /// Splits on ';' into a case-insensitive dictionary; header must not be null, which
        /// GetFileNameFromResponse ensures. For attachment; filename="a b.rar" the result maps
        /// attachment to "" and filename to a b.rar.
        /// </summary>
        public static Dictionary<string, string> ParseContentDisposition(string header)
        {
            var dict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // header esempio:
            // attachment; filename*=UTF-8''cartella.rar; filename="cartella.rar"; size=...; creation-date=...; read-date=...; modification-date=...
            foreach (var part in header.Split(';'))
            {
                var tokenValue = part.Trim();
                // eq must be above 0, so a part starting with '=' or lacking one is stored whole
                // as a key with an empty value; an empty part from a trailing ';' adds an empty
                // key.
                var eq = tokenValue.IndexOf('=');
                if (eq > 0) // attenzione: potrebbe non avere '='
                {
                    var k = tokenValue.Substring(0, eq).Trim();           // es. filename*
                    var v = tokenValue.Substring(eq + 1).Trim().Trim('"');// rimuove eventuali virgolette

                    // supporto per filename* con prefisso di charset: UTF-8''
                    if (k.EndsWith("*", StringComparison.Ordinal))
                    {
                        // Only a value with text before '' is decoded: UTF-8''my%20file.rar gives
                        // my file.rar, while a value without that prefix stays undecoded.
                        // UrlDecode also turns '+' into a space.
                        var quote = v.IndexOf("''");
                        if (quote > 0)
                        {
                            // valori tipo %20 -> decodifica
                            v = WebUtility.UrlDecode(v.Substring(quote + 2));
                        }
                    }

                    dict[k] = v;  // per chiavi ripetute l'ultima vince
                }
                else
                {
                    // valori senza chiave (es. "attachment")
                    dict[tokenValue] = "";
                }
            }

            return dict;
        }

        /// <summary>
        /// Takes the first Content-Disposition header whatever the case of its name, and returns
        /// null when it is missing or empty.
        /// </summary>
        public static string GetFileNameFromResponse(IRestResponse response)
        {
            var header = response.Headers.FirstOrDefault(h => h.Name.Equals("Content-Disposition", StringComparison.OrdinalIgnoreCase))
                              ?.Value?.ToString();

            if (string.IsNullOrEmpty(header))
                return null;

            var dict = ParseContentDisposition(header);

            // filename* wins over filename when both are present.
            if (dict.TryGetValue("filename*", out var star)) return star;   // già URL-decodata se aveva l'encoding
            if (dict.TryGetValue("filename", out var plain)) return plain;   // senza virgolette

            return null;
        }
    }
}
