/*
 * Wraps the KSeF online session, invoice and query endpoints on top of the HTTP helpers that
 * CustomKsefClient provides. Each public call follows the same pattern: ClearLastState, check the
 * arguments, build a fresh LastSession, reset the response, choose an output file name, send the
 * request with the base GET/PUT/POST, and call InitLastResult in a finally block. The parsed
 * LastResponseJson is then copied into LastSession. Token-bearing calls subscribe
 * CustomHeaderSessionToken to OnInitCustomHeaders, and ClearLastState removes it again.
 * Session_InitToken chains a challenge request with a token request to obtain the session token
 * that the other calls need.
 */
using fenmeDor;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace KsefClientLib
{
    /// <summary>
    /// Each call overwrites LastSession, LastChallenge and the base response state, so read the
    /// results before making the next call on the same instance. Every public method catches its
    /// own exceptions and stores the message in LastError, and reports failure as false.
    /// </summary>
    public class KsefOnline : CustomKsefClient
    {
        #region INSTANCE HOLDERS

        /// <summary>
        /// holder for challenge Info
        /// </summary>
        public KsefOnlineChallengeInfo LastChallenge { get; internal set; }

        /// <summary>
        /// holder for session Info
        /// </summary>
        public KsefOnlineSessionInfo LastSession { get; internal set; }

        /// <summary>
        /// Returns the token unchanged when it already contains a colon, which is the form
        /// CustomHeaderSessionToken and Session_InitToken treat as encoded; otherwise it encodes it
        /// with AesEncodeString. It dereferences LastSession directly, so a call must have set
        /// LastSession first.
        /// </summary>
        public string EncodedSessionToken => (LastSession.Token?.Contains(":")==true) ? LastSession.Token : AesEncodeString(LastSession.Token);

        #endregion INSTANCE HOLDERS

        #region CREATE & OVERRIDE BASE

        /// <summary>
        /// Kept from the constructor because Session_InitToken passes it to
        /// EncryptByPublicKeyAsBase64, which takes the service type as an argument.
        /// </summary>
        private readonly KSeF_Service_Type _serviceType;

        /// <summary>
        /// The service type defaults to Test and goes to the base constructor as well as into
        /// _serviceType.
        /// </summary>
        public KsefOnline(KSeF_Service_Type serviceType = KSeF_Service_Type.Test) : base(serviceType) { _serviceType = serviceType; }
        /// <summary>
        /// Runs as an OnInitCustomHeaders handler and adds a SessionToken header, but only when the
        /// request is an HttpWebRequest and LastSession holds a non-blank token. A token that
        /// contains a colon is decoded with AesDecodeString before it is sent. Any other token is
        /// sent exactly as the caller gave it.
        /// </summary>
        private void CustomHeaderSessionToken(object sender, WebClientRequestEventArgs data)
        {
            if (data?.Request!=null)
            {
                if (data.Request is HttpWebRequest request)
                {
                    if (!string.IsNullOrWhiteSpace(LastSession?.Token))
                    {
                        if (LastSession.Token?.Contains(":")==true)
                        {
                            request.SetHeadersKeyValue("SessionToken", AesDecodeString(LastSession.Token));
                        }
                        else
                        {
                            request.SetHeadersKeyValue("SessionToken", LastSession.Token);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Extends the base reset by detaching the session-token handler. Each method that needs
        /// the handler calls this first and then subscribes once, so subscriptions do not pile up
        /// across calls. Session_InitToken never subscribes, so after its own ClearLastState this
        /// handler adds no SessionToken header to its requests.
        /// </summary>
        public override void ClearLastState()
        {
            base.ClearLastState();
            OnInitCustomHeaders -= CustomHeaderSessionToken;
        }

        #endregion CREATE & OVERRIDE BASE

        #region /online/Invoice

        /// <summary>
        /// funkcja pozwala na pobranie konkretnej faktury ze systemu KSeF na podstawie jej numeru.
        /// </summary>
        /// <param name="sessionToken"></param>
        /// <param name="ksefReferenceNumber"></param>
        /// <returns></returns>
        public bool Invoice_Get(string sessionToken, string ksefReferenceNumber)
        {
            try
            {
                // Resets first, so a validation exception below still leaves LastError set against
                // a cleared state rather than the previous call's results.
                ClearLastState();
                if (string.IsNullOrWhiteSpace(sessionToken)) throw new ArgumentException($"{nameof(KsefOnline)}.{nameof(Invoice_Get)}: argument [{nameof(sessionToken)}] is null or empty");
                if (string.IsNullOrWhiteSpace(ksefReferenceNumber)) throw new ArgumentException($"{nameof(KsefOnline)}.{nameof(Invoice_Get)}: argument [{nameof(ksefReferenceNumber)}] is null or empty");
                // Wraps the caller's token in a fresh session object so that
                // CustomHeaderSessionToken can read it while the request is being built.
                LastSession = new KsefOnlineSessionInfo { Token = sessionToken };
                _lastResponse.Reset();
                InitLastOutputFileName(@"last_Online_Invoice_Get.xml");
                // Must be subscribed before GET so that the header handler fires for this request.
                OnInitCustomHeaders += CustomHeaderSessionToken;
                LastMethod = HttpVerb.GET;
                // InitLastResult runs in finally, so the last-result fields are filled even when
                // GET throws. The exception then goes on to the outer catch.
                try { GET($"/online/Invoice/Get/{ksefReferenceNumber}", null, null, null, null, LastOutputFileName); } finally { InitLastResult(); }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
            }
            // Success is judged from the state the call left behind rather than from parsed JSON.
            // There must be no exception JSON and the response stream must be non-empty. A null
            // stream counts as length 0.
            return LastExceptionJson == null && (LastResponseStream?.Length ?? 0) > 0;
        }

        /// <summary>
        /// funkcja pozwala na wysyłanie faktur do systemu KSeF.
        /// </summary>
        /// <param name="sessionToken"></param>
        /// <param name="invoice"></param>
        /// <returns></returns>
        public bool Invoice_Send(string sessionToken, Stream invoice)
        {
            try
            {
                ClearLastState();
                if (string.IsNullOrWhiteSpace(sessionToken)) throw new ArgumentException($"{nameof(KsefOnline)}.{nameof(Invoice_Send)}: argument [{nameof(sessionToken)}] is null or empty");
                // Reads invoice.Length, so the stream must support Length; a non-seekable stream
                // throws here and the call ends in the catch with false.
                if (invoice == null || invoice.Length <= 0) throw new ArgumentException($"{nameof(KsefOnline)}.{nameof(Invoice_Send)}: argument [{nameof(invoice)}] is null or empty");
                LastSession = new KsefOnlineSessionInfo { Token = sessionToken };
                _lastResponse.Reset();
                InitLastOutputFileName(@"last_Invoice_Send.json");
                OnInitCustomHeaders += CustomHeaderSessionToken;

                KsefOnlineInvoiceInfo inv = new KsefOnlineInvoiceInfo();
                string b64data;
                // ToBase64 writes the Base64 text into this memory stream and reports a length and
                // a SHA hash. The text is then read back into b64data so it can be embedded in the
                // JSON body.
                using (MemoryStream b64stream = new MemoryStream())
                {
                    invoice.ToBase64(b64stream, out long dataLen, out string shaHash);
                    // Convert.ToInt32 throws OverflowException if the reported length exceeds
                    // int.MaxValue; the outer catch turns that into LastError and false.
                    inv.Size = Convert.ToInt32(dataLen);
                    inv.SHA256 = shaHash;

                    // ToBase64 leaves the position at the end of what it wrote, so it is rewound
                    // or ReadToEnd would return an empty string. Disposing the reader also
                    // disposes b64stream.
                    b64stream.Position = 0;
                    using (StreamReader strm = new StreamReader(b64stream))
                        b64data = strm.ReadToEnd();
                }

                LastMethod = HttpVerb.PUT;
                Accept = "application/json";
                ContentType = "application/json";
                // The body declares the hash as SHA-256 in Base64 encoding, together with the size
                // and hash taken from ToBase64. It carries the Base64 invoice as a plain payload.
                // It is serialised without indentation.
                PostData = new JObject
                {
                    { "invoiceHash", new JObject {
                            { "fileSize", inv.Size },
                            { "hashSHA", new JObject {
                                    { "algorithm", "SHA-256" },
                                    { "encoding", "Base64"},
                                    { "value", inv.SHA256 }
                                }
                            }
                        }
                    },
                    { "invoicePayload", new JObject {
                            { "type", "plain" },
                            { "invoiceBody", b64data }
                        }
                    }
                }.ToString(Newtonsoft.Json.Formatting.None);
                try { PUT(@"/online/Invoice/Send", null, null, null, LastOutputFileName); } finally { InitLastResult(); }
                // An error response ends the call with false before any fields are read. A null
                // LastResponseJson with no exception JSON falls through to the final return false.
                if (LastExceptionJson != null) return false;
                if (LastResponseJson != null)
                {
                    // A missing timestamp leaves DateTime.MinValue, which callers can treat as not
                    // provided.
                    LastSession.Timestamp = LastResponseJson["timestamp"]?.JTokenToDateTime() ?? DateTime.MinValue;
                    LastSession.ReferenceNumber = $"{LastResponseJson["referenceNumber"]}";

                    inv.ReferenceNumber = LastSession.ReferenceNumber;
                    inv.ElementReferenceNumber = $"{LastResponseJson["elementReferenceNumber"]}";
                    inv.ProcessingCode = LastResponseJson.Value<int>("processingCode");
                    inv.ProcessingInfo = $"{LastResponseJson["processingDescription"]}";
                    // LastSession was created fresh above, so this dictionary is empty and this
                    // single Add cannot collide. A missing elementReferenceNumber becomes the key
                    // "" because null interpolates to an empty string.
                    LastSession.Invoices.Add(inv.ElementReferenceNumber, inv);
                    return true;
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
            }
            return false;
        }

        /// <summary>
        /// Asks for the processing state of one sent invoice by its element reference number and
        /// stores the answer as the only entry in LastSession.Invoices. Returns true only when a
        /// non-error JSON response was parsed.
        /// </summary>
        public bool Invoice_Status(string sessionToken, string elementReferenceNumber)
        {
            try
            {
                ClearLastState();
                if (string.IsNullOrWhiteSpace(sessionToken)) throw new ArgumentException($"{nameof(KsefOnline)}.{nameof(Invoice_Status)}: argument [{nameof(sessionToken)}] is null or empty");
                if (string.IsNullOrWhiteSpace(elementReferenceNumber)) throw new ArgumentException($"{nameof(KsefOnline)}.{nameof(Invoice_Status)}: argument [{nameof(elementReferenceNumber)}] is null or empty");
                LastSession = new KsefOnlineSessionInfo { Token = sessionToken };
                _lastResponse.Reset();
                InitLastOutputFileName(@"last_Invoice_Status.json");
                OnInitCustomHeaders += CustomHeaderSessionToken;
                LastMethod = HttpVerb.GET;
                Accept = "application/json";
                try { GET(@"/online/Invoice/Status/" + elementReferenceNumber, null, null, null, null, LastOutputFileName); } finally { InitLastResult(); }
                if (LastExceptionJson != null) return false;
                if (LastResponseJson != null)
                {
                    LastSession.Timestamp = LastResponseJson["timestamp"]?.JTokenToDateTime() ?? DateTime.MinValue;
                    LastSession.ReferenceNumber = $"{LastResponseJson["referenceNumber"]}";

                    string eRefNr = $"{LastResponseJson["elementReferenceNumber"]}";

                    // The invoiceStatus object is optional. When it is absent, the
                    // null-conditional reads below yield "" for the strings and DateTime.MinValue
                    // for the acquisition time.
                    JObject invStatus = LastResponseJson.Value<JObject>("invoiceStatus");
                    LastSession.Invoices.Add(eRefNr, new KsefOnlineInvoiceInfo
                    {
                        ReferenceNumber = LastSession.ReferenceNumber,
                        ElementReferenceNumber = eRefNr,
                        InvoiceNumber = $"{invStatus?.Value<object>("invoiceNumber")}",
                        ProcessingCode = LastResponseJson.Value<int>("processingCode"),
                        ProcessingInfo = $"{LastResponseJson["processingDescription"]}",
                        KsefReferenceNumber = $"{invStatus?.Value<object>("ksefReferenceNumber")}",
                        AcquisitionTimestamp = invStatus?.Value<JToken>("acquisitionTimestamp")?.JTokenToDateTime() ?? DateTime.MinValue,
                    });
                    return true;
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
            }
            return false;
        }

        #endregion /online/Invoice

        #region online/Query
        /// <summary>
        /// Pages through the synchronous invoice query and collects each header as compact JSON in
        /// LastSession.InvHeaders, keyed by KSeF reference number. Returns true when the pages are
        /// exhausted or an empty page arrives. Returns false on any error or missing JSON, and the
        /// headers gathered so far are kept.
        /// </summary>
        public bool Query_Invoice_Sync(string sessionToken, string rangeFromDT=null, string rangeToDT=null, KSeF_Query_Criteria_Invoice_Subject_Type subjectType = KSeF_Query_Criteria_Invoice_Subject_Type.subject2, KSeF_Query_Criteria_Invoice_Type type = KSeF_Query_Criteria_Invoice_Type.incremental)
        {
            try
            {
                ClearLastState();
                if (string.IsNullOrWhiteSpace(sessionToken)) throw new ArgumentException($"{nameof(KsefOnline)}.{nameof(Query_Invoice_Sync)}: argument [{nameof(sessionToken)}] is null or empty");
                LastSession = new KsefOnlineSessionInfo { Token = sessionToken };
                _lastResponse.Reset();
                InitLastOutputFileName(@"last_Query_Invoice_Sync.json");
                OnInitCustomHeaders += CustomHeaderSessionToken;
                LastMethod = HttpVerb.POST;
                Accept = "application/json";
                ContentType = "application/json";

                // The enum values are sent by their member names through ToString, so renaming an
                // enum member changes the request.
                JObject qryCriteria = new JObject
                {
                    { "subjectType" ,$"{subjectType}"},
                    { "type" , $"{type}"},
                };

                // Incremental queries filter on acquisition time, and every other type filters on
                // invoicing date. The range strings are passed through as given, and a blank bound
                // is left out.
                if (type == KSeF_Query_Criteria_Invoice_Type.incremental)
                {
                    if (!string.IsNullOrWhiteSpace(rangeFromDT)) qryCriteria.Add("acquisitionTimestampThresholdFrom", rangeFromDT);
                    if (!string.IsNullOrWhiteSpace(rangeToDT)) qryCriteria.Add("acquisitionTimestampThresholdTo", rangeToDT);
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(rangeFromDT)) qryCriteria.Add("invoicingDateFrom", rangeFromDT);
                    if (!string.IsNullOrWhiteSpace(rangeToDT)) qryCriteria.Add("invoicingDateTo", rangeToDT);
                }
                PostData = new JObject { { "queryCriteria", qryCriteria } }.ToString(Newtonsoft.Json.Formatting.None);

                // offset counts pages, not items, because it rises by one per request while
                // PageSize stays 10. count counts every header received, including skipped ones.
                // Example: with numberOfElements 23, the offsets 0, 1 and 2 return 10, 10 and 3
                // headers, count reaches 23 and the loop stops.
                int offset = 0;
                int count = 0;
                do
                {
                    try
                    {
                        // The same PostData body is sent for every page, and only the PageOffset
                        // query parameter changes.
                        POST(@"/online/Query/Invoice/Sync",
                            new UriQueryParams
                            {
                                { "PageSize", 10 },
                                { "PageOffset", offset }
                            },
                            null,
                            null,
                            LastOutputFileName);
                    }
                    finally { InitLastResult(); }
                    // Each page is checked on its own, so a failure on a later page returns false
                    // while the headers already stored stay in LastSession.
                    if (LastExceptionJson != null) return false;
                    if (LastResponseJson == null) return false;

                    LastSession.Timestamp = LastResponseJson["timestamp"]?.JTokenToDateTime() ?? DateTime.MinValue;
                    LastSession.ReferenceNumber = $"{LastResponseJson["referenceNumber"]}";
                    LastSession.ResultCount = LastResponseJson.Value<int>("numberOfElements");

                    JArray invHeaders = LastResponseJson.Value<JArray>("invoiceHeaderList");
                    // An empty or missing list ends the loop with success. This also stops the
                    // paging if numberOfElements overstates the real total.
                    if ((invHeaders?.Count ?? 0) <= 0) return true;

                    // Headers with a blank or already-seen KSeF reference number are not stored,
                    // but they still increment count. This keeps count in step with the server's
                    // numberOfElements.
                    foreach (JToken invHead in invHeaders)
                    {
                        count++;
                        string invKsefRefNr = $"{invHead["ksefReferenceNumber"]}";
                        if (!string.IsNullOrWhiteSpace(invKsefRefNr))
                            if (!LastSession.InvHeaders.ContainsKey(invKsefRefNr)) LastSession.InvHeaders.Add(invKsefRefNr, invHead.ToString(Newtonsoft.Json.Formatting.None));
                    }
                    // The loop condition compares against ResultCount, which is re-read from every
                    // page. If numberOfElements is missing or 0, the loop stops after the first
                    // non-empty page.
                    offset++;
                }
                while (count < LastSession.ResultCount);
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
            }
            return false;
        }
        #endregion online/Query

        #region /online/Session
        /// <summary>
        /// Metoda generująca nowy token sesyjny przy użyciu tokenu autoryzacyjnego.
        /// Generowanie jest wykonywane jako uwierzytelnienie przy pomocy tokenu autoryzacyjnego podpisanego zdefiniowaną ścieżką certyfikatu X509. Odbywa się asynchronicznie i dla identyfikacji wymaga przesyłania spersonalizowanego zapytania, w którym określony jest kontekst identyfikatora (NIP/IPE/VATID/PNID), dla którego sesja będzie procedowana.
        /// </summary>
        /// <param name="contextIdentifier">NIP/IPE/VATID/PNID, dla którego sesja będzie procedowana</param>
        /// <param name="authToken">Token autoryzacyjny pozyskany przez przedsiębiorcę w procesie rejestracji w systemie KSeF lub kod w postaci szesto-cyfrowej w przypadku klienta indywidualnego</param>
        /// <returns></returns>
        public bool Session_InitToken(string contextIdentifier, string authToken)
        {
            try
            {
                // No header handler is subscribed in this method. Both requests authenticate
                // through their bodies rather than through a SessionToken header.
                ClearLastState();
                if (string.IsNullOrWhiteSpace(contextIdentifier)) throw new ArgumentException($"{nameof(KsefOnline)}.{nameof(Session_InitToken)}: argument [{nameof(contextIdentifier)}] is null or empty");
                if (string.IsNullOrWhiteSpace(authToken)) throw new ArgumentException($"{nameof(KsefOnline)}.{nameof(Session_InitToken)}: argument [{nameof(authToken)}] is null or empty");

                LastChallenge = new KsefOnlineChallengeInfo();
                LastSession = new KsefOnlineSessionInfo();
                // The context type is fixed to onip, whatever kind of identifier the caller
                // passes.
                LastSession.Context.Type = KSeF_Subject_Identifier_Type.onip;
                LastSession.Context.Identifier = contextIdentifier;

                _lastResponse.Reset();
                InitLastOutputFileName(@"last_Challenge.json");
                LastMethod = HttpVerb.POST;
                Accept = "application/json";
                ContentType = "application/json";
                // The first request asks for an authorisation challenge for the context
                // identifier. Its reply provides the challenge string and the timestamp that the
                // second request depends on.
                PostData = new JObject
                {
                    { "contextIdentifier", new JObject  {
                            { "type", $"{LastSession.Context.Type}" },
                            { "identifier", LastSession.Context.Identifier }
                        }
                    }
                }.ToString(Newtonsoft.Json.Formatting.None);

                // If the first request throws, the catch below sets LastError, LastSession.Token
                // stays null and the method returns false.
                try { POST(@"/online/Session/AuthorisationChallenge", null, null, null, LastOutputFileName); } finally { InitLastResult(); }
                if (LastExceptionJson != null) return false;
                if (LastResponseJson != null)
                {
                    LastChallenge.Timestamp = LastResponseJson["timestamp"]?.JTokenToDateTime() ?? DateTime.MinValue;
                    LastChallenge.Reference = $"{LastResponseJson["challenge"]}";
                }
                // These checks turn a reply that is missing its challenge or timestamp into an
                // exception. Otherwise the second request would be built from empty values; a
                // missing timestamp stays DateTime.MinValue and fails the comparison with
                // Extensions.cDate2000.
                if (string.IsNullOrWhiteSpace(LastChallenge.Reference)) throw new ArgumentException($"{nameof(KsefOnline)}.{nameof(Session_InitToken)}: [{nameof(LastChallenge)}.{nameof(LastChallenge.Reference)}] field value is null or empty");
                if (LastChallenge.Timestamp < Extensions.cDate2000) throw new ArgumentException($"{nameof(KsefOnline)}.{nameof(Session_InitToken)}: [{nameof(LastChallenge)}.{nameof(LastChallenge.Timestamp)}] field value is invalid");
                // An auth token in the colon form is decoded before use, the same rule
                // CustomHeaderSessionToken applies to session tokens.
                if (authToken?.Contains(":")==true) authToken = AesDecodeString(authToken);

                _lastResponse.Reset();
                InitLastOutputFileName(@"last_InitToken.json");
                LastMethod = HttpVerb.POST;
                Accept = "application/json";
                ContentType = "application/octet-stream";

                // Fills the resource XML template by replacing its {nip}, {challenge} and {token}
                // placeholders. The token value is the auth token and the challenge timestamp in
                // Unix milliseconds, joined by a pipe and encrypted with the public key for this
                // service type. The challenge timestamp therefore has to come from the same
                // challenge reply.
                PostData = Properties.Resources.xml_template_Session_InitToken_RequestPlain
                    .Replace("{nip}", LastSession.Context.Identifier)
                    .Replace("{challenge}", LastChallenge.Reference)
                    .Replace("{token}", EncryptByPublicKeyAsBase64($"{authToken}|{LastChallenge.Timestamp.ToUnixTimestampMS()}", _serviceType));
                // The reply is written to a different output file than the challenge, so both
                // responses remain available afterwards.
                try { POST(@"/online/Session/InitToken", null, null, null, LastOutputFileName); } finally { InitLastResult(); }
                if (LastExceptionJson != null) return false;
                if (LastResponseJson != null)
                {
                    JObject sToken = LastResponseJson.Value<JObject>("sessionToken");
                    LastSession.Timestamp = LastResponseJson["timestamp"]?.JTokenToDateTime() ?? DateTime.MinValue;
                    LastSession.ReferenceNumber = $"{LastResponseJson["referenceNumber"]}";
                    // The session token is stored exactly as returned and is not encoded;
                    // EncodedSessionToken gives the encoded form.
                    LastSession.Token = $"{sToken?["token"]}";
                    // A received token marks the session with processing code 100 and this fixed
                    // description, because the InitToken reply is not read for a processing code
                    // here.
                    if (!string.IsNullOrWhiteSpace(LastSession.Token))
                    {
                        LastSession.ProcessingCode = 100;
                        LastSession.ProcessingInfo = @"Autoryzacja procesu";
                    }

                    // Roles are replaced only when the reply holds a non-empty role list. Blank
                    // and duplicate role types are skipped, so Roles keeps each role once, in
                    // first-seen order.
                    JArray sCtxRoleList = sToken?.Value<JObject>("context")?.Value<JArray>("credentialsRoleList");
                    if (sCtxRoleList?.Count > 0)
                    {
                        LastSession.Roles.Clear();
                        foreach (JToken session in sCtxRoleList)
                        {
                            string role = $"{session["roleType"]}";
                            if (!string.IsNullOrWhiteSpace(role) && !LastSession.Roles.Contains(role)) LastSession.Roles.Add(role);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
            }
            // Success means a non-blank token was received. An exception after the token was
            // stored, for example while reading roles, still returns true, and LastError is set as
            // well.
            return !string.IsNullOrWhiteSpace(LastSession?.Token);
        }

        /// <summary>
        /// Metoda zwracająca informację o statusie sesji na podstawie aktualnego tokenu sesji lub za pomocą tokenu oraz numeru referencyjnego siesji.
        /// </summary>
        /// <param name="sessionToken"></param>
        /// <param name="sessionReferenceNumber"></param>
        /// <returns></returns>
        public bool Session_Status(string sessionToken, string sessionReferenceNumber = null, bool includeDetails = false)
        {
            // Without details, one GET returns the session-level status. With details, the invoice
            // status list is paged 100 at a time, and each entry is merged into
            // LastSession.Invoices with a derived status.
            try
            {
                ClearLastState();
                if (string.IsNullOrWhiteSpace(sessionToken)) throw new ArgumentException($"{nameof(KsefOnline)}.{nameof(Session_Status)}: argument [{nameof(sessionToken)}] is null or empty");
                LastSession = new KsefOnlineSessionInfo { Token = sessionToken, ReferenceNumber=sessionReferenceNumber };
                _lastResponse.Reset();
                InitLastOutputFileName(@"last_SessionStatus.json");
                OnInitCustomHeaders += CustomHeaderSessionToken;
                LastMethod = HttpVerb.GET;
                Accept = "application/json";
                // Adds the reference number as an extra path segment only when one is given;
                // otherwise the status is asked for the current session.
                string uriAction = $"/online/Session/Status{(string.IsNullOrWhiteSpace(sessionReferenceNumber) ? null : $"/{sessionReferenceNumber}")}";
                if (!includeDetails)
                {
                    try { GET(uriAction, new UriQueryParams { { "IncludeDetails", includeDetails } }, null, null, null, LastOutputFileName); } finally { InitLastResult(); }
                    if (LastExceptionJson != null) return false;
                    if (LastResponseJson != null)
                    {
                        LastSession.Timestamp = LastResponseJson["timestamp"]?.JTokenToDateTime() ?? DateTime.MinValue;
                        LastSession.ReferenceNumber = $"{LastResponseJson["referenceNumber"]}";
                        LastSession.ProcessingCode = LastResponseJson.Value<int>("processingCode");
                        LastSession.ProcessingInfo = $"{LastResponseJson["processingDescription"]}";
                        if (LastSession.ProcessingCode == 200) LastSession.Active = false;
                        return true;
                    }
                }
                else
                {
                    // As in Query_Invoice_Sync, offset counts pages and count counts list entries.
                    // The loop ends when count reaches numberOfElements or a page comes back
                    // empty. Example: with 250 statuses, offsets 0, 1 and 2 return 100, 100 and 50
                    // and the loop stops.
                    int offset = 0;
                    int count = 0;
                    do
                    {
                        try { GET(uriAction, new UriQueryParams { { "IncludeDetails", includeDetails }, { "PageSize", 100 }, { "PageOffset", offset } }, null, null, null, LastOutputFileName); } finally { InitLastResult(); }
                        if (LastExceptionJson != null) return false;
                        if (LastResponseJson == null) return false;

                        LastSession.Timestamp = LastResponseJson["timestamp"]?.JTokenToDateTime() ?? DateTime.MinValue;
                        LastSession.ReferenceNumber = $"{LastResponseJson["referenceNumber"]}";
                        LastSession.ProcessingCode = LastResponseJson.Value<int>("processingCode");
                        LastSession.ProcessingInfo = $"{LastResponseJson["processingDescription"]}";
                        LastSession.ResultCount = LastResponseJson.Value<int>("numberOfElements");
                        // A session-level processing code of 200 marks the session inactive. The
                        // same rule appears in the no-details branch and in Session_Terminate.
                        if (LastSession.ProcessingCode == 200) LastSession.Active = false;

                        JArray invStatuses = LastResponseJson.Value<JArray>("invoiceStatusList");
                        if ((invStatuses?.Count ?? 0) <= 0) return true;

                        foreach (JToken invStatus in invStatuses)
                        {
                            count++;
                            string eRefNr = $"{invStatus["elementReferenceNumber"]}";
                            if (!string.IsNullOrWhiteSpace(eRefNr))
                            {
                                // The dictionary starts empty for each call, so this only merges
                                // entries that repeat the same element reference number within one
                                // call. The later page's fields win.
                                if (!LastSession.Invoices.ContainsKey(eRefNr)) LastSession.Invoices.Add(eRefNr, new KsefOnlineInvoiceInfo { ElementReferenceNumber = eRefNr });
                                KsefOnlineInvoiceInfo ksOnInv = LastSession.Invoices[eRefNr];
                                // A code of 0 or less, which includes a missing code, leaves the
                                // entry's previous code and description untouched.
                                int prCode = invStatus.Value<int>("processingCode");
                                if (prCode > 0)
                                {
                                    ksOnInv.ProcessingCode = prCode;
                                    ksOnInv.ProcessingInfo = $"{invStatus["processingDescription"]}";
                                }
                                ksOnInv.ContextIdentifier = LastSession.Context.Identifier;
                                ksOnInv.ReferenceNumber = LastSession.ReferenceNumber;
                                ksOnInv.InvoiceNumber = $"{invStatus["invoiceNumber"]}";
                                ksOnInv.KsefReferenceNumber = $"{invStatus["ksefReferenceNumber"]}";

                                ksOnInv.AcquisitionTimestamp = invStatus["acquisitionTimestamp"]?.JTokenToDateTime() ?? DateTime.MinValue;
                                // Status derivation: a code of 400 or more means Error, with the
                                // description copied to Error; 200 with a non-blank KSeF reference
                                // number means KSeF; anything else, such as 200 without a number,
                                // means Sent.
                                if (ksOnInv.ProcessingCode >= 400)
                                {
                                    ksOnInv.Status = KsefSendinvoiceStatus.Error;
                                    ksOnInv.Error = $"{invStatus["processingDescription"]}";
                                }
                                else if (ksOnInv.ProcessingCode == 200 && !string.IsNullOrWhiteSpace(ksOnInv.KsefReferenceNumber))
                                {
                                    ksOnInv.Status = KsefSendinvoiceStatus.KSeF;
                                }
                                else
                                {
                                    ksOnInv.Status = KsefSendinvoiceStatus.Sent;
                                }
                            }
                        }
                        offset++;
                    }
                    while (count < LastSession.ResultCount);
                    return true;
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
            }
            return false;
        }

        /// <summary>
        /// funkcja pozwala na zakończenie dowolnej sesji.
        /// </summary>
        /// <param name="sessionToken"></param>
        /// <param name="sessionReferenceNumber"></param>
        /// <returns></returns>
        public bool Session_Terminate(string sessionToken, string sessionReferenceNumber = null)
        {
            try
            {
                ClearLastState();
                if (string.IsNullOrWhiteSpace(sessionToken)) throw new ArgumentException($"{nameof(KsefOnline)}.{nameof(Session_Terminate)}: argument [{nameof(sessionToken)}] is null or empty");
                // The optional reference number lets this call end a session other than the one
                // the token belongs to; when it is blank, the Terminate path has no extra segment.
                LastSession = new KsefOnlineSessionInfo { Token = sessionToken, ReferenceNumber=sessionReferenceNumber };

                _lastResponse.Reset();
                InitLastOutputFileName(@"last_SessionTerminate.json");
                OnInitCustomHeaders += CustomHeaderSessionToken;
                LastMethod = HttpVerb.GET;
                Accept = "application/json";

                // The request is a GET with no body, and the session token goes only in the
                // SessionToken header.
                try { GET(@"/online/Session/Terminate" + (string.IsNullOrWhiteSpace(sessionReferenceNumber) ? null : $"/{sessionReferenceNumber}"), null, null, null, null, LastOutputFileName); } finally { InitLastResult(); }
                if (LastExceptionJson != null) return false;
                if (LastResponseJson != null)
                {
                    LastSession.Timestamp = LastResponseJson["timestamp"]?.JTokenToDateTime() ?? DateTime.MinValue;
                    LastSession.ReferenceNumber = $"{LastResponseJson["referenceNumber"]}";
                    LastSession.ProcessingCode = LastResponseJson.Value<int>("processingCode");
                    LastSession.ProcessingInfo = $"{LastResponseJson["processingDescription"]}";
                    // Only code 200 clears Active. Any other code returns true with Active still
                    // true, so callers must check ProcessingCode as well as the return value.
                    if (LastSession.ProcessingCode == 200) LastSession.Active = false;
                    return true;
                }
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
            }
            return false;
        }
        #endregion /online/Session
    }
    /// <summary>
    /// Holds the challenge string and timestamp from the first Session_InitToken request, for use
    /// in the second one.
    /// </summary>
    public class KsefOnlineChallengeInfo
    {
        public string Reference { get; set; }
        /// <summary>
        /// The setter is internal, so only code in this library fills the timestamp.
        /// </summary>
        public DateTime Timestamp { get; internal set; }
    }

    /// <summary>
    /// Collects the results of the latest call: session-level fields from the reply together with
    /// per-invoice entries or raw query headers. The defaults of -1 for ProcessingCode and
    /// ResultCount mean the reply has not set them.
    /// </summary>
    public class KsefOnlineSessionInfo
    {
        public DateTime Timestamp { get; set; }
        public string ReferenceNumber { get; set; }
        public string Token { get; set; }
        public int ProcessingCode { get; set; } = -1;
        public string ProcessingInfo { get; set; }
        /// <summary>
        /// Starts true and only becomes false when a status or terminate reply carries processing
        /// code 200.
        /// </summary>
        public bool Active { get; set; } = true;
        public int ResultCount { get; set; } = -1;
        public KsefContextIdentifier Context { get; } = new KsefContextIdentifier();
        /// <summary>
        /// Role for actual sessionContext in certificate
        /// </summary>
        public List<string> Roles { get; } = new List<string>();
        /// <summary>
        /// Keyed by element reference number. Filled by Invoice_Send, Invoice_Status and the
        /// detailed Session_Status.
        /// </summary>
        public Dictionary<string, KsefOnlineInvoiceInfo> Invoices { get; } = new Dictionary<string, KsefOnlineInvoiceInfo>();
        /// <summary>
        /// Keyed by KSeF reference number, and each value is a header serialised as compact JSON by
        /// Query_Invoice_Sync.
        /// </summary>
        public Dictionary<string, string> InvHeaders { get; } = new Dictionary<string, string>();
    }
}
