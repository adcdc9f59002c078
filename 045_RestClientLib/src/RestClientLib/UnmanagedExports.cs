/*
 * Exposes two stdcall entry points for unmanaged callers. Execute takes a JSON text, runs one REST
 * request through the WebClient and hands back either a compact JSON string or a bare error
 * message. IsAction answers 1 or 0 depending on whether a string names a RestClientLibActions
 * member. Inside Execute, the flow is: RestClientWraper.Execute creates a wrapper,
 * InitFromInputData parses the input and reads its flags, Action_Execute builds query parameters
 * and headers and sends the call, and InitOutputData assembles the reply. Every step reports
 * failure through one error string passed by ref, and the final step of Execute decides whether
 * the caller sees JSON or only that string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;

using fenmeDor;
using RGiesecke.DllExport;

namespace RestClientLib
{
    /// <summary>
    /// Holds the exported functions and their private request wrapper; no state is kept between
    /// calls.
    /// </summary>
    static class UnmanagedExports
    {
        /// <summary>
        /// REST client - execute request
        /// </summary>
        [DllExport("Execute", CallingConvention = CallingConvention.StdCall)]
        public static void Execute(object inputData, out object result)
        {
            // Any exception from the wrapper becomes its message text in result, so no exception
            // crosses to the unmanaged caller.
            try
            {
                result = RestClientWraper.Execute(inputData);
            }
            catch (Exception e)
            {
                result = e.Message;
            }
        }

        [DllExport("IsAction", CallingConvention = CallingConvention.StdCall)]
        public static void IsAction(object inputData, out object result)
        {
            try
            {
                // Interpolation turns a null input into an empty string, which matches no name and
                // yields 0 instead of throwing.
                var act = $"{inputData}";
                var names = Enum.GetNames(typeof(RestClientLibActions));
                foreach (var name in names)
                {
                    // The comparison is ordinal and case-sensitive, so "RequestExecute" gives 1
                    // while "requestexecute" gives 0.
                    if (name == act)
                    {
                        result = 1;
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached both when no name matched and when an exception was swallowed.
            result = 0;
        }

        #region type: RestClientLibActions

        /// <summary>
        /// Actions to be performed based on data passed and action specified
        /// </summary>
        public enum RestClientLibActions
        {
            /// <summary>
            /// Execute request
            /// </summary>
            RequestExecute
        }

        #endregion Actions


        #region type: RestModulWraper

        /// <summary>
        /// Wrapper for a REST request execution
        /// </summary>
        private class RestClientWraper : IDisposable
        {
            /// <summary>
            /// Name of Action to be performed
            /// </summary>
            public string Action { get; internal set; }

            /// <summary>
            /// Returns also Json format Response - if exists - in a case of an error
            /// </summary>
            public bool ErrorInResponse { get; internal set; }

            /// <summary>
            /// Converts content of response stream to base64 string
            /// </summary>
            public bool OctetStreamAsBase64 { get; internal set; }

            #region construction via: constructors, Dispose

            #region constructors

            /// <summary>
            /// Default
            /// </summary>
            public RestClientWraper()
            {
            }

            #endregion constructors

            #region method: InitFromInputData

            /// <summary>
            /// Inits class wrapper from passed a Json <c>inputData</c> string. Returns a valid <c>JObject</c> parsed from
            /// <c>inputData</c> if it's valid or null on error and <c>error</c> (out) has value
            /// </summary>
            public JObject InitFromInputData(object inputData, ref string error)
            {
                // A null input clears Action and reports "no input data" without parsing anything.
                if (inputData == null)
                {
                    Action = null; // reset
                    error = "no input data";
                    return null;
                }

                // Parsing happens outside the try, so text that is not a JSON object throws to
                // Execute, whose catch records the message as the error.
                var json = JObject.Parse(inputData.ToString());
                try
                {
                    // The flags are read in order, so if a later flag fails to convert, the
                    // earlier ones are already assigned; ErrorInResponse set here is still
                    // consulted by Execute even though json becomes null.
                    Action = json.Value<string>("action");
                    ErrorInResponse = json.Value<bool>("errorInResponse");
                    OctetStreamAsBase64 = json.Value<bool>("octetStreamAsBase64");
                }
                catch (Exception e)
                {
                    error = e.Message;
                    json = null;
                }

                return json;
            }

            #endregion InitFromInputData

            #region method - InitOutputData
            /// <summary>
            /// Returns an output data - source, action name, status, error, response headers and response.
            ///
            /// 1) if <c>baseOutput</c> is not null then it will be parsed as JObject and used as a base
            /// 2) if <c>actionName</c> is not empty, the key <c>'action'</c> is added
            /// 3) if <c>error</c> is not empty, the key <c>'error'</c> is added
            /// 4) if <c>OctetStreamAsBase64</c> is set and the response is <c>application/octet-stream</c>, the response
            ///    is returned as base64 together with the key <c>'content_info'</c>
            /// </summary>
            public JObject InitOutputData(
                string actionName = null,
                WebClient webClient = null,
                string error = null,
                string baseOutput = null)
            {
                // process request
                var output = baseOutput != null
                    ? JObject.Parse(baseOutput)
                    : new JObject();

                // Stays null without a client; with a client that got no response, LastStatus
                // gives -1, and that value is written as the status.
                var status = webClient?.LastStatus;

                // source
                output.Add("source", "RestClientLib");

                // Blank action names and errors are omitted rather than written as empty keys.
                if (!string.IsNullOrWhiteSpace(actionName))
                    output.Add("action", actionName);

                if (status.HasValue)
                    output.Add("status", status.Value);

                if (!string.IsNullOrWhiteSpace(error))
                    output.Add("error", error);

                // add headers

                if ((webClient?.LastResponseHeaders?.Count ?? 0) > 0)
                {
                    // Headers are sorted by name and stored as lowercase "name: value" strings; a
                    // header with two values yields two entries, e.g. "Content-Type" becomes
                    // "content-type: application/json".
                    var arrHeaders = new JArray();

                    output.Add("headers", arrHeaders);

                    var allKeys = webClient.LastResponseHeaders.AllKeys;
                    Array.Sort(allKeys);
                    foreach (var key in allKeys)
                    {
                        var vals = webClient.LastResponseHeaders.GetValues(key);
                        foreach (var val in vals)
                        {
                            arrHeaders.Add(key?.ToLower() + ": " + val);
                        }
                    }
                }

                // Only an exact "application/octet-stream" content type takes the base64 path; a
                // type carrying parameters falls through to the text handling below.
                if (OctetStreamAsBase64)
                {
                    if (webClient?.LastResponseContentType == "application/octet-stream")
                    {
                        using (var asBase64 = new System.IO.MemoryStream())
                        {
                            // create base64 to out stream
                            webClient.LastResponseStream.EncodeToBase64(
                                asBase64, out var size, out var sha256);

                            // content_info carries the size and SHA-256 that the encoder reports
                            // alongside the base64 text.
                            output.Add("content_info", new JObject
                            {
                                { "size", size },
                                { "encoding", "Base64" },
                                { "sha256", sha256 }
                            });
                            // The memory stream was just written to, so it must be rewound or the
                            // reader would return nothing.
                            asBase64.Position = 0; // rewind

                            // convert from out stream to string
                            using (var sr = new System.IO.StreamReader(asBase64))
                            {
                                // add into main data
                                output.Add("response", sr.ReadToEnd());
                                // Returns early so the binary body is not read a second time as
                                // text.
                                return output;
                            }
                        }
                    }
                }


                // add response
                var strResponse = webClient?.LastResponseStream.ReadToEnd_str();
                // The stream is read from its current position, which GetResponseValue leaves at
                // 0; a missing client or an empty body gives a null response.
                if (string.IsNullOrWhiteSpace(strResponse))
                {
                    output.Add("response", null);
                }
                else if (!strResponse.StartsWith("{") || !strResponse.EndsWith("}"))
                {
                    // Only text framed by braces is tried as JSON; "[1,2]" or plain text stays a
                    // string.
                    output.Add("response", strResponse);
                }
                else
                {
                    try
                    {
                        output.Add("response", JObject.Parse(strResponse));
                    }
                    catch (Exception)
                    {
                        // Text such as "{bad}" looks like an object but fails to parse, so it is
                        // kept verbatim.
                        output.Add("response", strResponse);
                    }
                }

                return output;
            }
            #endregion InitOutputData

            /// <summary>
            /// Resets the action
            /// </summary>
            public void Dispose()
            {
                // reset first
                Action = null;
            }

            #endregion construction

            #region method - Execute

            /// <summary>
            /// Proccess action, returns response from Action
            /// </summary>
            public static object Execute(object inputData)
            {
                // result stays null unless Action_Execute returns its serialized output.
                object result = null;
                string error = null;

                // Dispose only clears Action; the wrapper holds no other resources.
                using (var data = new RestClientWraper())
                {
                    try
                    {
                        var json = data.InitFromInputData(inputData, ref error);
                        // Guards a null parse result that carries no message, so the action step
                        // below is skipped.
                        if (string.IsNullOrWhiteSpace(error) && json == null)
                        {
                            error = "no input data";
                        }

                        // action
                        if (string.IsNullOrWhiteSpace(error))
                        {
                            // The action must equal the enum member name exactly, with the same
                            // case.
                            if (data.Action == RestClientLibActions.RequestExecute.ToString())
                            {
                                // Action_Execute returns the output JSON even when the request
                                // failed; the failure text comes back through error.
                                result = data.Action_Execute(json, ref error);
                            }
                            else
                            {
                                error = $"action [{data.Action}] not supported";
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        error = e.Message;
                    }
                    finally
                    {
                        // With errorInResponse true and JSON already produced, the caller keeps
                        // that JSON, which carries status, headers, body and the "error" key.
                        // Otherwise only the error text is returned.
                        if (!string.IsNullOrWhiteSpace(error))
                        {
                            if (!data.ErrorInResponse || result == null)
                            {
                                result = error;
                            }
                        }
                    }
                }

                return result;
            }


            private string Action_Execute(JObject inputData, ref string error)
            {
                // Sets TLS 1.2 through the library helper before any request is built.
                fenmeDor.Extensions.SetSecurityProtocols(fenmeDor.SecurityProtocolType.Tls12);

                // assign all parameters    
                var request = new WebClient("", "", "", "None")
                {
                    ContentType = "application/json",
                    ContentEncoding = "UTF-8"
                };

                // When "request" is absent every field below is null, no method matches, and the
                // output reports status -1 with a null response.
                var formData = inputData?.Value<JObject>("request");

                var requestQuery = formData?.Value<JContainer>("parameters"); // JArray
                var requestHeaders = formData?.Value<JContainer>("headers"); // JArray

                var requestMethod = formData?.Value<string>("method");
                var requestAccept = formData?.Value<string>("accept");
                var requestUri = formData?.Value<string>("uri");

                var requestBody = formData?.Value<string>("body");
                var requestContentType = formData?.Value<string>("content_type");

                // output files ...
                var outputFileName = formData?.Value<string>("output_file_name");


                // parameters
                var uriParameters = new UriQueryParams();
                // Each parameter entry may be {"name":..,"value":..}, an object whose first
                // property is used, a property, or a bare value taken as a name with a null value;
                // e.g. [{"name":"q","value":"x"},{"page":"2"},"flag"] gives q=x, page=2 and flag.
                if (requestQuery?.Count > 0)
                {
                    uriParameters = new UriQueryParams();

                    foreach (var param in requestQuery)
                    {
                        // cast as JObject
                        var json = param as JObject;
                        if (json is { HasValues: true } && json != null && json.HasValues)
                        {
                            var kName = json.Value<string>("name");
                            // A missing value is sent as an empty string, while the name is still
                            // required for this form.
                            var kValue = json.Value<string>("value") ?? "";
                            if (kName != null)
                            {
                                uriParameters.Add(kName, kValue ?? "");
                            }
                            else
                            {
                                foreach (var pair in json)
                                {
                                    uriParameters.Add(pair.Key, $"{pair.Value}");
                                    // Only the first property of such an object is used; any
                                    // others are ignored.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // cast as JProperty
                            if (param is JProperty property)
                            {
                                uriParameters.Add(property.Name, property.Value); // value can be null
                            }
                            else
                            {
                                uriParameters.Add($"{param}", null); // value can be null
                            }
                        }
                    }

                    // Drops a list that ended up empty so no query string is combined; with no
                    // "parameters" at all, the empty instance created above is passed instead.
                    if (uriParameters == null || uriParameters.Count < 1)
                    {
                        uriParameters = null; // reset
                    }
                }


                // add more headers
                request.OnInitCustomHeaders += (sender, data) =>
                {
                    if (requestHeaders?.Count > 0)
                    {
                        if (data?.Request != null)
                        {
                            if (data.Request is System.Net.HttpWebRequest httpRequest)
                            {
                                foreach (var jHeader in requestHeaders)
                                {
                                    var headerName = (string)null;
                                    var headerValue = (string)null;

                                    var json = jHeader as JObject;
                                    // Header entries use the same object forms as parameters; a
                                    // bare value leaves the name null.
                                    if (json is { HasValues: true } && json != null && json.HasValues)
                                    {
                                        headerName = json.Value<string>("name");
                                        headerValue = json.Value<string>("value") ?? "";

                                        if (headerName == null)
                                        {
                                            foreach (var pair in json)
                                            {
                                                headerName = pair.Key;
                                                headerValue = $"{pair.Value}";
                                                break;
                                            }
                                        }
                                    }
                                    else if (jHeader is JProperty property)
                                    {
                                        headerName = property.Name;
                                        // A JSON null value becomes an empty string through
                                        // interpolation.
                                        headerValue = $"{property.Value}"; // value can be null
                                    }


                                    // set header
                                    if (headerName == "accept")
                                    {
                                        // Only the exact lowercase name "accept" is routed to the
                                        // Accept property, because HttpWebRequest does not allow
                                        // that restricted header to be set through its header
                                        // collection.
                                        httpRequest.Accept = headerValue;
                                    }
                                    else
                                    {
                                        httpRequest.SetHeadersKeyValue(headerName, headerValue);
                                    }
                                }
                            }
                        }
                    }
                };

                // This top-level accept is applied by MakeRequest and can be overridden by a
                // header entry named accept.
                if (!string.IsNullOrWhiteSpace(requestAccept))
                {
                    request.Accept = requestAccept;
                }

                try
                {
                    // When true and the content type is application/octet-stream, the body is
                    // treated as base64 and decoded to raw bytes before sending.
                    request.PostDataOctetStreamFromBase64 = formData?.Value<bool>("bodyDecodeFromBase64") ?? false;
                    // The method name must be uppercase; any other value sends nothing. Only GET
                    // and POST can write the response to output_file_name.
                    if (requestMethod == "GET")
                    {
                        request.GET(requestUri, uriParameters, outputFileName: outputFileName);
                    }
                    else if (requestMethod == "POST")
                    {
                        request.POST(requestUri, uriParameters, requestBody, requestContentType, outputFileName: outputFileName);
                    }
                    else if (requestMethod == "PUT")
                    {
                        request.PUT(requestUri, uriParameters, requestBody, requestContentType);
                    }
                    else if (requestMethod == "DELETE")
                    {
                        request.DELETE(requestUri, uriParameters);
                    }
                }
                catch (Exception exc)
                {
                    // Failures, including non-2xx statuses raised by GetResponseValue, become
                    // error text, while the status, headers and body already captured on the
                    // client still go into the output.
                    error = exc.Message;
                }


                // return;
                return InitOutputData(Action, request, error).
                    ToString(Newtonsoft.Json.Formatting.None);

            }
            #endregion Execute
        }
        #endregion RestModulWraper
    }
}
