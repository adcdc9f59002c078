/*
 * Exposes two stdcall entry points to unmanaged callers: one runs a JSON-described action against
 * a remote routing and geocoding web API, and the other reports whether a string names a supported
 * action. Execute builds a fresh client for each call and reads the credentials, host and action
 * from the input JSON. It dispatches to one handler per action, then disposes the client, so
 * nothing survives between calls except the "session" value the caller passes back in. Handlers
 * send their HTTP calls through ExecuteClientRequest, which logs in first when no authorization
 * key is held and retries once after a 401. Handlers report failure by setting the ref error
 * string and returning null; Execute then returns that error text in place of the JSON result.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using fenmeDor;
using RGiesecke.DllExport;
using System.IO;

namespace HereMapLib
{
    /// <summary>
    /// Holds the exported functions; the nested types carry the per-call client, the accepted
    /// action names and the ferry segment data used when splitting routes.
    /// </summary>
    static class UnmanagedExports
    {
        /// <summary>
        /// Unmanaged entry point for running an action: the boxed input is turned into a string,
        /// parsed as JSON and handled by HereClient.Execute. On failure the result is the error
        /// message string rather than a JSON object.
        /// </summary>
        [DllExport("Execute", CallingConvention = CallingConvention.StdCall)]
        public static void Execute(object inputData, out object result)
        {
            result = HereClient.Execute(inputData);
        }

        /// <summary>
        /// Unmanaged entry point reporting 1 or 0 (boxed ints) for whether the input text exactly
        /// matches an action name. The comparison is ordinal and case-sensitive, so "Matrix" gives
        /// 1 and "matrix" gives 0; a null input formats to an empty string and gives 0.
        /// </summary>
        [DllExport("IsAction", CallingConvention = CallingConvention.StdCall)]
        public static void IsAction(object inputData, out object result)
        {
            string _action = $"{inputData}";
            foreach (string _actionName in Enum.GetNames(typeof(HereClientActions)))
            {
                if(_actionName == _action)
                {
                    result = 1;
                    return;
                }
            }
            result = 0;
        }

        /// <summary>
        /// Per-call state for one action: connection settings and credentials taken from the input
        /// JSON, the current authorization key, and a web client created lazily on first use.
        /// </summary>
        protected class HereClient : IDisposable
        {
            public string Host { get; internal set; }
            public string Username { get; internal set; }
            public string Password { get; internal set; }
            public string Scope { get; internal set; }
            /// <summary>
            /// Authorization value the server returned at login; callers can pass it back in the
            /// input as "session" so that CheckSession can reuse it.
            /// </summary>
            public string Session { get; internal set; }
            /// <summary>
            /// Set true by ResetSession and cleared at the start of ExecuteClientRequest and
            /// CheckSession; InitOutputData adds the session to the output only while it is true,
            /// so callers see a token only when a new login happened during the current request.
            /// </summary>
            public bool IsNewSession { get; internal set; }
            public string Action { get; internal set; }

            /// <summary>
            /// Value sent in the Authorization header; during login it briefly holds the Basic
            /// credential, afterwards the server-issued session value, and null means no usable key
            /// is held.
            /// </summary>
            string LoginKey { get; set; }
            WebClient m_client;
            /// <summary>
            /// Runs for every request the web client builds and stamps the current LoginKey onto
            /// it. Changing LoginKey between requests therefore changes the header of the next
            /// request without rebuilding the client.
            /// </summary>
            void OnHeaderAuthorization(object sender, WebClientRequestEventArgs data)
            {
                if (data?.Request != null)
                {
                    var _hreq = data.Request as System.Net.HttpWebRequest;
                    if (_hreq != null)
                    {
                        _hreq.SetHeadersKeyValue("Authorization", LoginKey);
                    }
                }
            }

            /// <summary>
            /// Built on first access using the Host value current at that moment, so
            /// InitFromInputData must set Host before anything touches Client; later host changes
            /// reach an existing client only through BaseUrl.
            /// </summary>
            public WebClient Client
            {
                get
                {
                    if (m_client == null)
                    {
                        m_client = new WebClient(Host, null, null);
                        // Applies the TLS 1.1 and TLS 1.2 flags through the library call once,
                        // when the client is first built.
                        fenmeDor.Extensions.SetSecurityProtocols(fenmeDor.SecurityProtocolType.Tls11 | fenmeDor.SecurityProtocolType.Tls12);
                        m_client.ContentType = "application/json";
                        // Attaches the header handler exactly once per client instance; Dispose
                        // detaches it again.
                        m_client.OnInitCustomHeaders += OnHeaderAuthorization;
                    }
                    return m_client;
                }
            }

            /// <summary>
            /// All arguments are optional; Execute uses the parameterless form and fills every
            /// field from the input JSON.
            /// </summary>
            public HereClient(string host = null, string username = null, string password = null, string scope = null, string session = null)
            {
                Host = host;
                Username = username;
                Password = password;
                Scope = scope;
                Session = session;
            }

            /// <summary>
            /// Fallback base address used by InitFromInputData when the input has no "host".
            /// </summary>
            static readonly string defaultHost = "http://10.0.0.65";

            /// <summary>
            /// Runs one API call with session handling. It logs in if no key is held, runs the
            /// request, and on a 401 with a key that was not obtained during this call it logs in
            /// again and repeats the request once. It returns true when error is still empty, so
            /// error must be empty on entry: any earlier text makes it report failure even after a
            /// successful call.
            /// </summary>
            bool ExecuteClientRequest(Action request, ref string error)
            {
                IsNewSession = false;

                if (request == null)
                {
                    return false;
                }

                // A key already held, for example from an earlier handler call in the same
                // RouteSummary, skips the login round trip.
                if (string.IsNullOrEmpty(LoginKey) && !ResetSession(ref error))
                {
                    return false;
                }

                try
                {
                    // Exceptions from the request are turned into error text rather than
                    // propagated, so every caller only has to check the returned bool.
                    request();
                }
                catch (Exception exp)
                { 
                    error = exp.Message;
                }

                if (!string.IsNullOrEmpty(error))
                {
                    return false;
                }

                // A 401 right after a fresh login is not retried, which keeps one call to at most
                // two logins. Example: a stale key gets 401, ResetSession fetches a new key, and
                // the request runs again; the status of that second attempt is not examined here,
                // only an exception marks it failed.
                if (!IsNewSession &&
                !string.IsNullOrEmpty(LoginKey) &&
                Client.LastStatus == 401)
                {
                    if (!ResetSession(ref error))
                    {
                        return false;
                    }
                    try
                    {
                        request();
                    }
                    catch (Exception exp)
                    {
                        error = exp.Message;
                    }
                }

                return string.IsNullOrEmpty(error);
            }

            /// <summary>
            /// Logs in with Basic credentials and replaces LoginKey and Session with the
            /// Authorization header of the login response. It returns true only when that header is
            /// non-empty; otherwise error keeps the exception message or gets a generic message.
            /// </summary>
            bool ResetSession(ref string error)
            {
                // A blank Scope appends null, which leaves just the username; otherwise the scope
                // joins with a slash, e.g. Username "u" and Scope "s" give "u/s".
                string _username = Username + (string.IsNullOrWhiteSpace(Scope) ? null : ("/" + Scope));
                Session = null;
                IsNewSession = true;
                // Encodes "user:password" as ASCII and then Base64, e.g. "u/s:p" becomes the
                // header value "Basic " followed by its Base64 form.
                LoginKey = $"Basic {Convert.ToBase64String(Encoding.ASCII.GetBytes($"{_username}:{Password}"))}";
                try
                {
                    Client.GET("api/1/login");
                }
                catch(Exception exp)
                {
                    error = exp.Message;
                }
                finally
                {
                    // Clearing the key in finally means the Basic credential never remains as the
                    // key; only the server's returned value can become the new LoginKey below.
                    LoginKey = null;
                }
                if(Client.LastResponseHeaders != null)
                {
                    // Session and LoginKey receive the same value; a response without that header
                    // leaves both null and the method reports failure.
                    Session = LoginKey = Client.LastResponseHeaders["Authorization"];
                }
                if (!string.IsNullOrEmpty(LoginKey))
                {
                    return true;
                }
                if (string.IsNullOrEmpty(error))
                {
                    error = "unknown error in ResetSession";
                }
                return false;
            }

            /// <summary>
            /// Collects the non-blank connection fields, including the password and current
            /// session, into a JSON object; blank or null fields are left out entirely rather than
            /// written as null.
            /// </summary>
            public JObject GetSessionData()
            {
                JObject _output = new JObject();
                if (!string.IsNullOrWhiteSpace(Host))
                {
                    _output.Add("host", Host);
                }
                if (!string.IsNullOrWhiteSpace(Username))
                {
                    _output.Add("username", Username);
                }
                if (!string.IsNullOrWhiteSpace(Password))
                {
                    _output.Add("password", Password);
                }
                if (!string.IsNullOrWhiteSpace(Scope))
                {
                    _output.Add("scope", Scope);
                }
                if (!string.IsNullOrWhiteSpace(Session))
                {
                    _output.Add("session", Session);
                }
                return _output;
            }

            /// <summary>
            /// Loads every setting from the input JSON and returns the parsed object for the
            /// handler. Missing keys read as null. The parse itself sits outside the try, so
            /// malformed JSON throws straight to Execute, whose catch turns the exception message
            /// into the error.
            /// </summary>
            public JObject InitFromInputData(object inputData, ref string error)
            {
                if (inputData == null)
                {
                    error = "no input data";
                    return null;
                }

                JObject _input = JObject.Parse($"{inputData}");

                try
                {
                    // Drops any key from earlier use so that the login state comes only from this
                    // input (Session, via CheckSession) or a fresh login.
                    LoginKey = null;
                    Username = _input.Value<string>("username");
                    Password = _input.Value<string>("password");
                    Session = _input.Value<string>("session");
                    Scope = _input.Value<string>("scope");
                    Host = _input.Value<string>("host");
                    Action = _input.Value<string>("action");
                    Host = string.IsNullOrEmpty(Host) ? defaultHost : Host.Replace("\\", "/");
                    if (!string.IsNullOrEmpty(Host) && !Host.EndsWith("/"))
                    {
                        Host += "/";
                    }
                    // An existing client already captured the old Host in its constructor, so it
                    // needs BaseUrl updated; a client not yet built will pick up the new Host when
                    // created.
                    if (m_client != null)
                    {
                        Client.BaseUrl = Host;
                    }
                }
                catch (Exception exp)
                {
                    error = exp.Message;
                    _input = null;
                }
                return _input;
            }

            /// <summary>
            /// Builds the result object. It starts from baseOutput parsed as a JSON object when
            /// given, then adds a fixed "source" entry, the action name and, after a new login, the
            /// session. JObject.Add rejects duplicate names, so baseOutput must not already contain
            /// "source", "action" or (when added) "session", and a non-object baseOutput makes
            /// JObject.Parse throw.
            /// </summary>
            public JObject InitOutputData(string actionName = null, string baseOutput = null)
            {
                JObject _output = string.IsNullOrWhiteSpace(baseOutput) ? new JObject() : JObject.Parse(baseOutput);
                _output.Add("source", "HERE");
                if (!string.IsNullOrWhiteSpace(actionName))
                {
                    _output.Add("action", actionName);
                }
                if (IsNewSession && !string.IsNullOrWhiteSpace(Session))
                {
                    _output.Add("session", Session);
                }
                return _output;
            }

            /// <summary>
            /// Clears the credentials and keys and detaches the header handler before dropping the
            /// client reference, so a later Client access would build a new one.
            /// </summary>
            public void Dispose()
            {
                Host = null;
                Username = null;
                Password = null;
                Scope = null;
                Session = null;
                LoginKey = null;

                if (m_client != null)
                {
                    m_client.OnInitCustomHeaders -= OnHeaderAuthorization;
                    m_client = null;
                }
            }

            /// <summary>
            /// Runs one whole request. It creates and disposes a client, loads the input, picks the
            /// handler whose enum name equals the "action" value, and returns either the handler's
            /// JSON string or the error text.
            /// </summary>
            public static object Execute(object inputData)
            {
                object _result = null;
                string error = null;
                using (HereClient _service = new HereClient())
                {
                    try
                    {
                        JObject _input = _service.InitFromInputData(inputData, ref error);
                        // Guards against a null result that came without an error message, so the
                        // dispatch below only runs with a parsed input.
                        if(string.IsNullOrEmpty(error) && _input == null)
                        {
                            error = "no input data";
                        }
                        if(string.IsNullOrEmpty(error))
                        {
                            // The comparison is ordinal and case-sensitive against the enum member
                            // names; a missing action is null, matches nothing and reaches the
                            // not-supported message as "action [] not supported".
                            if(_service.Action == HereClientActions.CheckSession.ToString())
                            {
                                _result = _service.CheckSession(_input, ref error);
                            }
                            else if(_service.Action == HereClientActions.ProfileAdd.ToString())
                            {
                                _result = _service.AddProfile(_input, ref error);
                            }
                            else if(_service.Action == HereClientActions.ProfileDel.ToString())
                            {
                                _result = _service.DelProfile(_input, ref error);
                            }
                            else if(_service.Action == HereClientActions.ProfileList.ToString())
                            {
                                _result = _service.GetProfiles(_input, ref error);
                            }
                            else if(_service.Action == HereClientActions.ReverseGeocoding.ToString())
                            {
                                _result = _service.GetReverseGeocoding(_input, ref error);
                            }
                            else if(_service.Action == HereClientActions.Geocoding.ToString())
                            {
                                _result = _service.GetGeocoding(_input, ref error);
                            }
                            else if(_service.Action == HereClientActions.RouteSummary.ToString())
                            {
                                _result = _service.RouteSummary(_input, ref error);
                            }
                            else if (_service.Action == HereClientActions.RouteBatch.ToString())
                            {
                                _result = _service.RouteBatch(_input, ref error);
                            }
                            else if (_service.Action == HereClientActions.Matrix.ToString())
                            {
                                _result = _service.Matrix(_input, ref error);
                            }
                            else
                            {
                                error = $"action [{_service.Action}] not supported";
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Covers exceptions the handlers do not catch themselves, such as JSON
                        // parse failures or duplicate output keys.
                        error = exp.Message;
                    }
                    finally
                    {
                        // Any error text replaces the result, even if a handler returned data
                        // before the error was set.
                        if (!string.IsNullOrEmpty(error))
                        {
                            _result = error;
                        }
                    }
                }
                return _result;
            }

            /// <summary>
            /// Checks whether the caller's session is still usable and logs in again if not. The
            /// output carries a session only when a new login happened. Example: a valid session
            /// yields just the source and action; an expired one gets a 401, is dropped, and the
            /// fresh key is returned as "session".
            /// </summary>
            string CheckSession(JObject inputData, ref string error)
            {
                IsNewSession = false;
                // Assigns the caller's session to the key and tests it in the same step; with no
                // session supplied the test call is skipped and a login follows.
                if (!string.IsNullOrEmpty(LoginKey = Session))
                {
                    try
                    {
                        // Exceptions from the test call are ignored; only a 401 status discards
                        // the key.
                        Client.GET("api/1/sessionTest");
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    { 
                        if(!string.IsNullOrEmpty(LoginKey) && Client.LastStatus == 401)
                        {
                            LoginKey = null;
                        }
                    }
                }

                if(string.IsNullOrEmpty(LoginKey))
                {
                    ResetSession(ref error);
                }
                if(string.IsNullOrEmpty(error) && string.IsNullOrEmpty(LoginKey) && string.IsNullOrEmpty(error))
                {
                    error = "unknown error in CheckSession";
                }
                if (!string.IsNullOrEmpty(error))
                {
                    return null;
                }
                return InitOutputData(Action).ToString(Formatting.None);
            }

            /// <summary>
            /// Creates a profile by posting the input's "profile" object as compact JSON. It
            /// returns the output with the server's response parsed into "profile", or a null
            /// "profile" when the body is empty. A body that is not a JSON object makes the parse
            /// throw.
            /// </summary>
            string AddProfile(JObject inputData, ref string error)
            {
                string _post_data = inputData?.Value<JObject>("profile")?.ToString(Formatting.None);
                if (string.IsNullOrWhiteSpace(_post_data))
                {
                    error = "no profile data to add";
                    return null;
                }
                if (!ExecuteClientRequest(() =>
                {
                    Client.ContentEncoding = "UTF-8";
                    Client.POST("api/1/profiles", null, _post_data);
                }, ref error))
                {
                    return null;
                }

                string _result = Client.LastResponseStream.ReadToEnd_str();

                JObject _output = InitOutputData(Action);

                if (!string.IsNullOrWhiteSpace(_result))
                {
                    _output.Add("profile", JObject.Parse(_result));
                }
                else
                {
                    // The explicit null keeps the "profile" key present in every successful
                    // output, which RouteSummary relies on when it reads the new id.
                    _output.Add("profile", (string)null);
                }

                return _output.ToString(Formatting.None);
            }

            /// <summary>
            /// Deletes the profile named by profile.id in the input. A status other than 200 is not
            /// an error: the output is returned without the "deleted" entry.
            /// </summary>
            string DelProfile(JObject inputData, ref string error)
            {
                JObject _profile = inputData?.Value<JObject>("profile");
                string _profileId = _profile?.Value<string>("id");

                if (string.IsNullOrWhiteSpace(_profileId))
                {
                    error = "no profile id";
                    return null;
                }

                if (!ExecuteClientRequest(() =>
                {
                    Client.DELETE($"api/1/profiles/{_profileId}");
                }, ref error))
                {
                    return null;
                }

                JObject _output = InitOutputData(Action);

                if(Client.LastStatus == 200)
                {
                    _output.Add("deleted", _profileId);
                }

                return _output.ToString(Formatting.None);
            }

            /// <summary>
            /// Lists all profiles and, when the input's profile has an id or a name, keeps only the
            /// entries whose profile.id and profile.name equal the given values; a blank criterion
            /// matches everything. "count" is taken before filtering. Example: 3 stored profiles
            /// and name "truck" matching one give count 3 with a one-element "profiles" array.
            /// </summary>
            string GetProfiles(JObject inputData, ref string error)
            {
                if (!ExecuteClientRequest(() =>
                {
                    Client.GET("api/1/profiles");
                }, ref error))
                {
                    return null;
                }

                string _result = Client.LastResponseStream.ReadToEnd_str();

                if (string.IsNullOrEmpty(_result))
                {
                    error = "unknown error";
                    return null;
                }

                JToken _profile = inputData?.Value<JObject>("profile");
                string _id = _profile?.Value<string>("id");
                string _name = _profile?.Value<string>("name");

                // The response body must be a JSON array whose items each hold a "profile" object,
                // which the filter below reads.
                JArray _profiles = JArray.Parse(_result);

                JObject _output = InitOutputData(Action);

                _output.Add("count", _profiles.Count);

                if(_profiles.Count > 0)
                {
                    if(!string.IsNullOrWhiteSpace(_id) || !string.IsNullOrWhiteSpace(_name))
                    {
                        JArray _items = _profiles;
                        _profiles = new JArray();
                        foreach(JToken _item in _items)
                        {
                            JObject _jprofile = _item.Value<JObject>("profile");
                            string _xid = _jprofile.Value<string>("id");
                            // Both criteria must hold when both are given, so an id and a name
                            // that belong to different profiles produce an empty list.
                            if(string.IsNullOrWhiteSpace(_id) || _id == _xid)
                            {
                                string _xname = _jprofile.Value<string>("name");
                                if(string.IsNullOrWhiteSpace(_name) || _name == _xname)
                                {
                                    _profiles.Add(_item.DeepClone());
                                }
                            }
                        }
                    }
                }

                _output.Add("profiles", _profiles.DeepClone());

                return _output.ToString(Formatting.None);
            }

            /// <summary>
            /// Geocodes a batch of points by posting the input "points" array with a field filter
            /// that requests id, error, position, address and score. Each result line is flattened
            /// into one output point, and "count" is the number of result lines.
            /// </summary>
            string GetGeocoding(JObject inputData, ref string error)
            {
                JArray _points = inputData.Value<JArray>("points");
                // True when "points" is missing or empty, since a null count compares as not
                // greater than zero.
                if (!(_points?.Count > 0))
                {
                    error = "no input points";
                    return null;
                }

                if (!ExecuteClientRequest(() =>
                {
                    Client.ContentEncoding = "UTF-8";
                    Client.POST("api/1/geocode/batch",
                        new UriQueryParams() { { "fields", "id,error,result.position,result.address,result.score" } },
                        _points.ToString(Formatting.None));
                }, ref error))
                {
                    return null;
                }

                string _result = Client.LastResponseStream.ReadToEnd_str();

                if (string.IsNullOrEmpty(_result))
                {
                    error = "unknown error";
                    return null;
                }

                // The server answers with one JSON object per line; replacing newlines with commas
                // and wrapping the text in brackets makes one array, e.g. "{a}\n{b}" becomes
                // "[{a},{b}]".
                JArray _foutput = JArray.Parse($"[{_result.Replace("\n", ",")}]");

                JObject _output = InitOutputData(Action);

                _output.Add("count", _foutput.Count);

                _points = new JArray();
                // Every element must be a JSON object; the foreach cast throws otherwise, and
                // Execute turns that into an error.
                foreach (JObject _foutput_ in _foutput)
                {
                    JObject _foutput_res = _foutput_.Value<JObject>("result");
                    JObject _point = new JObject();
                    _point.Add("id", _foutput_.Value<int>("id"));

                    string _fstr;
                    JObject _ferr = _foutput_.Value<JObject>("error");
                    if (!string.IsNullOrWhiteSpace(_fstr = _ferr?.Value<string>("message")))
                    {
                        _point.Add("error", _fstr);
                    }

                    JObject _foutput_position = _foutput_res?.Value<JObject>("position");
                    if (_foutput_position != null)
                    {
                        _point.Add("lat", _foutput_position.Value<double>("lat"));
                        _point.Add("lon", _foutput_position.Value<double>("lon"));
                    }

                    JObject _foutput_score = _foutput_res?.Value<JObject>("score");
                    if (_foutput_score != null)
                    {
                        // The total score is scaled to a whole percentage by truncation, e.g.
                        // 0.873 gives 87; a point with no score gets -1.
                        _point.Add("score", (int)(_foutput_score.Value<double>("total") * 100d));
                    }
                    else
                    {
                        _point.Add("score", -1);
                    }

                    JObject _foutput_address = _foutput_res?.Value<JObject>("address");
                    if (_foutput_address != null)
                    {
                        if (!string.IsNullOrWhiteSpace(_fstr = _foutput_address.Value<string>("countryCode")))
                        {
                            _point.Add("countryCode", _fstr);
                        }
                        if (!string.IsNullOrWhiteSpace(_fstr = _foutput_address.Value<string>("postcode")))
                        {
                            _point.Add("postcode", _fstr);
                        }
                        if (!string.IsNullOrWhiteSpace(_fstr = _foutput_address.Value<string>("city")))
                        {
                            _point.Add("city", _fstr);
                        }
                        // Street and house number are joined with a space and trailing blanks are
                        // trimmed, so "Main St" with "12" gives "Main St 12", a missing number
                        // gives "Main St", and both missing leave an empty string that is skipped.
                        if (!string.IsNullOrWhiteSpace(_fstr = $"{_foutput_address.Value<string>("street")} {_foutput_address.Value<string>("houseNumber")}".TrimEnd()))
                        {
                            _point.Add("street", _fstr);
                        }
                        if (!string.IsNullOrWhiteSpace(_fstr = _foutput_address.Value<string>("state")))
                        {
                            _point.Add("state", _fstr);
                        }
                    }
                    _points.Add(_point);
                }
                _output.Add("points", _points);

                return _output.ToString(Formatting.None);
            }

            /// <summary>
            /// Same batch call and line-to-array conversion as GetGeocoding, without the score
            /// field. It reads result.position and result.address directly and always writes lat
            /// and lon, adding the address parts only when they are non-blank.
            /// </summary>
            string GetReverseGeocoding(JObject inputData, ref string error)
            {
                JArray _points = inputData.Value<JArray>("points");
                if (!(_points?.Count > 0))
                {
                    error = "no input points";
                    return null;
                }

                if (!ExecuteClientRequest(() =>
                {
                    Client.ContentEncoding = "UTF-8";
                    Client.POST("api/1/geocode/batch",
                        new UriQueryParams() { { "fields", "id,error,result.position,result.address" } },
                        _points.ToString(Formatting.None));
                }, ref error))
                {
                    return null;
                }

                string _result = Client.LastResponseStream.ReadToEnd_str();

                if (string.IsNullOrEmpty(_result))
                {
                    error = "unknown error";
                    return null;
                }

                JArray _foutput = JArray.Parse($"[{_result.Replace("\n", ",")}]");

                JObject _output = InitOutputData(Action);

                _output.Add("count", _foutput.Count);

                _points = new JArray();
                foreach(JObject _foutput_ in _foutput)
                {
                    JToken _foutput_res = _foutput_.Value<JObject>("result");
                    string _fstr;
                    JObject _fpos;
                    JObject _faddr;

                    _fpos = _foutput_res.Value<JObject>("position");
                    _faddr = _foutput_res.Value<JObject>("address");

                    JObject _point = new JObject();
                    _point.Add("id", _foutput_.Value<int>("id"));

                    JObject _ferr = _foutput_.Value<JObject>("error");
                    if (!string.IsNullOrWhiteSpace(_fstr = _ferr?.Value<string>("message")))
                    {
                        _point.Add("error", _fstr);
                    }
                    _point.Add("lat", _fpos.Value<double>("lat"));
                    _point.Add("lon", _fpos.Value<double>("lon"));
                    if (!string.IsNullOrWhiteSpace(_fstr = _faddr.Value<string>("countryCode")))
                    {
                        _point.Add("countryCode", _fstr);
                    }
                    if (!string.IsNullOrWhiteSpace(_fstr = _faddr.Value<string>("postcode")))
                    {
                        _point.Add("postcode", _fstr);
                    }
                    if (!string.IsNullOrWhiteSpace(_fstr = _faddr.Value<string>("city")))
                    {
                        _point.Add("city", _fstr);
                    }
                    if (!string.IsNullOrWhiteSpace(_fstr = $"{_faddr.Value<string>("street")} {_faddr.Value<string>("houseNumber")}".TrimEnd()))
                    {
                        _point.Add("street", _fstr);
                    }
                    if (!string.IsNullOrWhiteSpace(_fstr = _faddr.Value<string>("state")))
                    {
                        _point.Add("state", _fstr);
                    }
                    _points.Add(_point);
                }
                _output.Add("points", _points);

                return _output.ToString(Formatting.None);
            }

            /// <summary>
            /// Calculates one route and returns only the summary of its first route. The vehicle
            /// comes from the input "vehicle" object if present; otherwise, when a "profile" is
            /// given, it uses the id of the first stored profile matching it, creating the profile
            /// first if none matches. The chosen vehicle replaces the one in the "route" object
            /// before posting.
            /// </summary>
            string RouteSummary(JObject inputData, ref string error)
            {
                string _profile_id = null;

                JObject _ref_vehicle = inputData.Value<JObject>("vehicle");
                if (_ref_vehicle == null && inputData.Value<JObject>("profile") != null)
                {
                    // Reuses the profile listing with the input's own id and name filter; if the
                    // input profile has neither, the filter keeps every profile and the first
                    // stored one is chosen. The null fallback keeps the string checks below from
                    // throwing.
                    string _strInfo = GetProfiles(inputData, ref error) ?? "";
                    if (!string.IsNullOrWhiteSpace(error))
                    {
                        return null;
                    }
                    if (_strInfo.StartsWith("{") && _strInfo.EndsWith("}"))
                    {
                        JArray _profiles = JObject.Parse(_strInfo).Value<JArray>("profiles");
                        if (_profiles?.Count > 0)
                        {
                            _profile_id = _profiles[0]?.Value<JObject>("profile")?.Value<string>("id");
                        }
                    }
                    if (string.IsNullOrWhiteSpace(_profile_id))
                    {
                        // No match was found, so the input profile is created and its
                        // server-assigned id is read from the returned "profile" object.
                        _strInfo = AddProfile(inputData, ref error) ?? "";
                        if (!string.IsNullOrWhiteSpace(error))
                        {
                            return null;
                        }
                        if (_strInfo.StartsWith("{") && _strInfo.EndsWith("}"))
                        {
                            _profile_id = JObject.Parse(_strInfo).Value<JObject>("profile")?.Value<string>("id");
                        }
                    }
                }

                JObject _routeInput = null;
                // Serialising and re-parsing yields a separate copy, so replacing "vehicle" below
                // does not change the caller's input object.
                string _route = inputData.Value<JObject>("route")?.ToString();
                if (!string.IsNullOrWhiteSpace(_route))
                {
                    _routeInput = JObject.Parse(_route);
                }
                if (_routeInput == null)
                {
                    error = "no input data to calculate the route";
                    return null;
                }

                if (_ref_vehicle != null)
                {
                    // The old value is removed first because JObject.Add throws when the name
                    // already exists; an explicit vehicle object takes priority over a profile id
                    // string.
                    _routeInput.Remove("vehicle");
                    _routeInput.Add("vehicle", _ref_vehicle);
                }
                else if (!string.IsNullOrWhiteSpace(_profile_id))
                {
                    _routeInput.Remove("vehicle");
                    _routeInput.Add("vehicle", _profile_id);
                }
                string str_post_data = _routeInput.ToString(Formatting.None);

                if (!ExecuteClientRequest(() =>
                {
                    Client.ContentEncoding = "UTF-8";
                    Client.POST("api/1/route", null, str_post_data);
                }, ref error))
                {
                    return null;
                }

                var _result = Client.LastResponseStream.ReadToEnd_str();

                if (string.IsNullOrEmpty(_result))
                {
                    error = "unknown error";
                    return null;
                }

                // A JSON object response is reduced to {"summary": ...} from response.routes[0],
                // or {} when there are no routes; any other text is passed on as is, and
                // InitOutputData then has to parse it as a JSON object.
                if (_result.StartsWith("{") && _result.EndsWith("}"))
                {
                    var _routes = JObject.Parse(_result)?.Value<JObject>("response")?.Value<JArray>("routes");

                    _routeInput = new JObject();

                    if (_routes?.Count > 0)
                    {
                        _routeInput.Add(
                            "summary", _routes[0]?.Value<JObject>("summary"));
                    }

                    _result = _routeInput.ToString(Formatting.None);
                }
                _routeInput = InitOutputData(Action, _result);
                return _routeInput.ToString(Formatting.None);
            }

            /// <summary>
            /// Posts the input "post" token unchanged to the batch route endpoint and reads the
            /// answer one JSON object per line. Without "compact" each line is returned as is. With
            /// "compact" each line becomes an id, an optional error, per-path lists of route and
            /// ferry segments, and, on request, the first route's points and toll arrays.
            /// </summary>
            string RouteBatch(JObject inputData, ref string error)
            {
                JToken jpostData = inputData["post"];
                if (jpostData == null)
                {
                    error = "no input data to calculate the routes";
                    return null;
                }

                if (!ExecuteClientRequest(() =>
                {
                    Client.ContentEncoding = "UTF-8";
                    Client.POST("api/1/route/batch", null, jpostData.ToString(Formatting.None));
                }, ref error))
                {
                    return null;
                }

                // The flags count only when equal to 1; a missing flag reads as 0 and so is off.
                bool _compact_out = inputData.Value<int>("compact") == 1;
                bool _points = inputData.Value<int>("points") == 1;
                bool _toll = inputData.Value<int>("toll") == 1;

                JArray _response = new JArray();
                try
                {
                    // The reader wraps the response stream and closes it when done; lines that are
                    // not brace-delimited objects are skipped.
                    using (StreamReader _stream = new StreamReader(Client.LastResponseStream))
                    {
                        while (!_stream.EndOfStream)
                        {
                            var line = (_stream.ReadLine() ?? "").Trim();

                            if (line.StartsWith("{") && line.EndsWith("}"))
                            {
                                JObject _base_res = JObject.Parse(line);
                                if (_base_res != null)
                                {
                                    if (!_compact_out)
                                    {
                                        _response.Add(_base_res);
                                    }
                                    else
                                    {
                                        var _id = _base_res.Value<string>("id");
                                        var _base_err = _base_res.Value<JObject>("error")?.Value<string>("message");
                                        var _base_routes = _base_res.Value<JObject>("response")?.Value<JArray>("routes");
                                        // Paths, points and toll are all taken from the first
                                        // route only.
                                        var _base_paths = _base_routes?.Count > 0 ? _base_routes[0].Value<JArray>("paths") : null;
                                        var _base_points = _base_routes?.Count > 0 ? _base_routes[0].Value<JArray>("points") : null;
                                        var _base_toll = _base_routes?.Count > 0 ? _base_routes[0].Value<JArray>("toll") : null;

                                        JObject _item = new JObject();
                                        _item.Add("id", _id);
                                        if (!string.IsNullOrWhiteSpace(_base_err))
                                        {
                                            _item.Add("error", _base_err);
                                        }
                                        if (_base_paths?.Count > 0)
                                        {
                                            JArray _paths = new JArray();
                                            _item.Add("paths", _paths);
                                            foreach (JObject _base_path in _base_paths)
                                            {
                                                if (_base_path != null)
                                                {
                                                    List<FerryInfo> _ferrys = new List<FerryInfo>();
                                                    if (_base_path.Value<JArray>("ferry")?.Count > 0)
                                                    {
                                                        foreach(JObject _base_ferry in _base_path.Value<JArray>("ferry"))
                                                        {
                                                            _ferrys.Add(new FerryInfo()
                                                            {
                                                                Dist = (long)(_base_ferry?.Value<double>("distance") ?? 0d),
                                                                Time = _base_ferry?.Value<long>("time") ?? 0,
                                                                StartDist = (long)(_base_ferry?.Value<double>("distanceFromPartStart") ?? -1d),
                                                                StartTime = _base_ferry?.Value<long>("timeFromPartStart") ?? 0,
                                                                Type = _base_ferry?.Value<string>("type")
                                                            });
                                                        }
                                                    }
                                                    // Ferries are put in travel order by start time so
                                                    // the route gaps between them can be computed one
                                                    // after another.
                                                    _ferrys.Sort((a, b) => { return a.StartTime.CompareTo(b.StartTime); } );

                                                    JArray _path = new JArray();
                                                    // Remaining distance and time of the path start as
                                                    // the summary totals, and each route gap emitted
                                                    // below is subtracted from them.
                                                    long _basePath_distance = (long)(_base_path.Value<JObject>("summary")?.Value<JObject>("route")?.Value<double>("distance") ?? 0d);
                                                    long _basePath_time = _base_path.Value<JObject>("summary")?.Value<JObject>("route")?.Value<long>("time") ?? 0;
                                                    long _TotFerryDist = 0, _TotFerryTime = 0;
                                                    foreach(FerryInfo _ferry in _ferrys)
                                                    {
                                                        // A ferry starting at time 0 gets no route segment
                                                        // before it.
                                                        if(_ferry.StartTime > 0)
                                                        {
                                                            long _dtime = _ferry.StartTime - _TotFerryTime;
                                                            // The gap distance is the ferry's start distance
                                                            // minus where the previous ferry ended. When
                                                            // distanceFromPartStart is absent or zero, it is
                                                            // prorated from time instead, e.g. gap 400 s with
                                                            // 10000 m over 1000 s remaining gives 4000 m, using
                                                            // integer division.
                                                            long _dist = _ferry.StartDist > 0 ? (_ferry.StartDist - _TotFerryDist) :
                                                                (_dtime <= 0 ? 0 : (_dtime * _basePath_distance) / _basePath_time);
                                                            _path.Add(new JObject()
                                                            {
                                                                { "kind", "route" },
                                                                { "distance", _dist },
                                                                { "time", _dtime }
                                                            });
                                                            _basePath_distance -= _dist;
                                                            _basePath_time -= _dtime;
                                                        }
                                                        // Example: total 10000 m / 1000 s and one ferry
                                                        // starting at 4000 m / 400 s that lasts 2000 m / 300
                                                        // s gives route 4000/400, ferry 2000/300, and, after
                                                        // the loop, route 6000/600.
                                                        _path.Add(new JObject()
                                                        {
                                                            { "kind", "ferry" },
                                                            { "distance", _ferry.Dist },
                                                            { "time", _ferry.Time },
                                                            { "type", _ferry.Type }
                                                        });
                                                        // Marks where this ferry ends, so the next gap is
                                                        // measured from there.
                                                        _TotFerryDist = _ferry.StartDist + _ferry.Dist;
                                                        _TotFerryTime = _ferry.StartTime + _ferry.Time;
                                                    }
                                                    // Whatever distance or time remains after the last
                                                    // ferry becomes a closing route segment, and a path
                                                    // with no ferries becomes a single route segment.
                                                    if (_basePath_distance > 0 || _basePath_time > 0)
                                                    {
                                                        _path.Add(new JObject()
                                                        {
                                                            { "kind", "route" },
                                                            { "distance", _basePath_distance },
                                                            { "time", _basePath_time }
                                                        });
                                                    }
                                                    _paths.Add(_path);
                                                }
                                            }
                                        }
                                        if (_points && _base_points?.Count > 0)
                                        {
                                            _item.Add("points", _base_points);
                                        }
                                        if (_toll && _base_toll?.Count > 0)
                                        {
                                            _item.Add("toll", _base_toll);
                                        }
                                        _response.Add(_item);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    error = exp.Message;
                    return null;
                }

                // No usable line in the response is reported as an error rather than as an empty
                // list.
                if (_response?.Count <= 0)
                {
                    error = "unknown error";
                    return null;
                }

                // Echoes the active flags in the output so callers can tell which shape "response"
                // has.
                JObject _output = InitOutputData(Action);
                if (_compact_out)
                {
                    _output.Add("compact", 1);
                }
                if (_points)
                {
                    _output.Add("points", 1);
                }
                if (_toll)
                {
                    _output.Add("toll", 1);
                }
                _output.Add("response", _response);
                return _output.ToString(Formatting.None);
            }

            /// <summary>
            /// Posts the input "post" object to the matrix endpoint and returns the server's JSON
            /// object merged with the output header. When the request omits "outArrays", it first
            /// requests times and distances; this edits the input object in place, and a "post"
            /// that is not an object makes the cast throw.
            /// </summary>
            string Matrix(JObject inputData, ref string error)
            {
                JToken jpostData = inputData["post"];
                if (jpostData == null)
                {
                    error = "no input data to calculate the routes";
                    return null;
                }
                if (jpostData.Value<JArray>("outArrays") == null)
                {
                    ((JObject)jpostData).Add("outArrays",
                        new JArray() { "times", "distances" });
                }

                if (!ExecuteClientRequest(() =>
                {
                    Client.ContentEncoding = "UTF-8";
                    Client.POST("api/1/matrix", null, jpostData.ToString(Formatting.None));
                }, ref error))
                {
                    return null;
                }

                var _result = Client.LastResponseStream.ReadToEnd_str();
                if (string.IsNullOrEmpty(_result))
                {
                    error = "unknown error";
                    return null;
                }
                // The response must be a JSON object without "source" or "action" keys, because
                // InitOutputData parses it and adds those keys.
                return InitOutputData(Action, _result).ToString(Formatting.None);
            }
        }

        /// <summary>
        /// Member names are the exact, case-sensitive action strings accepted by Execute and
        /// IsAction, so renaming a member changes the name callers must send.
        /// </summary>
        public enum HereClientActions
        {
            CheckSession,
            ProfileList,
            ProfileAdd,
            ProfileDel,
            Geocoding,
            ReverseGeocoding,
            RouteSummary,
            RouteBatch,
            Matrix
        }

        /// <summary>
        /// One ferry crossing within a path as read from a batch route response; distances and
        /// times are truncated to whole numbers.
        /// </summary>
        protected class FerryInfo
        {
            public long Dist { get; set; }
            public long Time { get; set; }
            /// <summary>
            /// The -1 default means no known start distance; any value not above zero makes
            /// RouteBatch prorate the gap from time.
            /// </summary>
            public long StartDist { get; set; } = -1;
            public long StartTime { get; set; }
            public string Type { get; set; }
        }
    }
}
