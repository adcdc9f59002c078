// KsefServer: stand-in for the KSeF 2.0 REST API (Polish national e-invoicing system) that 038_KsefClientLib's
// KsefApiClient calls. The part reaches it through its "Mock" environment (KsefEnvironmentType.Mock = -1,
// base http://localhost:4000/), so start it on port 4000 for the jobs:
//
//   KsefServer.exe PORT DATAFILE
//
// Listens on 127.0.0.1:PORT only. DATAFILE (JSON) holds what the real service would know:
//   "certificate"/"privateKey": the KSeF public-key certificate (PEM) handed out for token and session-key
//       encryption, and its private key used here to decrypt what the client encrypts;
//   "version": the GET /version reply; "tokens": [{"token","contextType","context"}] the valid KSeF tokens;
//   "invoices": [{"ksefNumber","invoiceNumber","sellerNip","buyerNip","issueDate","permanentStorageDate","xml"}] invoices
//       in KSeF (xml as text), for download and metadata queries; "sessions": [{"referenceNumber","context"
//       ("Nip:NIP"),"closed","invoices":[{"referenceNumber","ksefNumber","invoiceNumber","permanentStorageDate","xml"}]}]
//       online sessions sent earlier; "limits"/"rateLimits": the limit replies.
//   "certificateSubjects": [{"subject","context"}] certificate subjects (the NIP of TINPL-NIP, or the SHA-256
//       fingerprint) allowed to authenticate in a context by a signed AuthTokenRequest;
// Routes (what the part calls): POST auth/challenge, GET security/public-key-certificates, POST auth/ksef-token,
// POST auth/xades-signature (signature checked against the certificate in its KeyInfo),
// GET auth/{ref}, POST auth/token/redeem, POST auth/token/refresh, GET version, POST sessions/online,
// POST sessions/online/{ref}/invoices, POST sessions/online/{ref}/close, GET sessions/{ref},
// GET sessions/{ref}/invoices, GET sessions/{ref}/invoices/ksef/{ksefNumber}/upo, GET sessions/{ref}/upo/{upoRef},
// GET invoices/ksef/{ksefNumber}, POST invoices/query/metadata, GET limits/context, GET rate-limits.
// The token is checked by decrypting it (RSA-OAEP SHA-256) and matching token, challenge time and context; invoices
// sent in a session are decrypted (AES-256-CBC with the session key), checked against their SHA-256 and size, and
// given a KSeF number. Errors answer {"exception":{"exceptionDetailList":[{"exceptionCode","exceptionDescription"}]}}.
// Each request is printed to stdout as: METHOD PATH -> STATUS.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.OpenSsl;

namespace KsefServer
{
    public static class Program
    {
        static JObject data;
        static AsymmetricKeyParameter privateKey;
        static string certificateBase64;
        static readonly ConcurrentDictionary<string, DateTimeOffset> challenges = new ConcurrentDictionary<string, DateTimeOffset>();
        // auth operation reference -> (authentication token, status code, context)
        static readonly ConcurrentDictionary<string, AuthOp> authOps = new ConcurrentDictionary<string, AuthOp>();
        static readonly ConcurrentDictionary<string, string> accessTokens = new ConcurrentDictionary<string, string>();  // access token -> context
        static readonly ConcurrentDictionary<string, string> refreshTokens = new ConcurrentDictionary<string, string>(); // refresh token -> context
        static readonly ConcurrentDictionary<string, Session> sessions = new ConcurrentDictionary<string, Session>();
        static readonly ConcurrentDictionary<string, JObject> storedInvoices = new ConcurrentDictionary<string, JObject>();
        static int counter;

        class AuthOp { public string AuthToken; public int Code; public string Description; public string Context; }
        class Session
        {
            public string Context; public byte[] Key; public byte[] Iv; public bool Closed;
            public List<JObject> Invoices = new List<JObject>();
        }
        class HttpError : Exception
        {
            public int Status; public int Code;
            public HttpError(int status, int code, string message) : base(message) { Status = status; Code = code; }
        }

        public static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: KsefServer.exe PORT DATAFILE");
                return 2;
            }
            data = JObject.Parse(File.ReadAllText(args[1]));
            var certPem = (string)data["certificate"];
            certificateBase64 = string.Concat(certPem.Split('\n').Where(l => !l.StartsWith("-----")).Select(l => l.Trim()));
            var keyObj = new PemReader(new StringReader((string)data["privateKey"])).ReadObject();
            privateKey = keyObj is AsymmetricCipherKeyPair pair ? pair.Private : (AsymmetricKeyParameter)keyObj;
            foreach (JObject inv in (JArray)data["invoices"] ?? new JArray())
                storedInvoices[(string)inv["ksefNumber"]] = inv;
            // Sessions sent earlier: their invoices are in KSeF, with the hash of their XML.
            foreach (JObject so in (JArray)data["sessions"] ?? new JArray())
            {
                var session = new Session { Context = ((string)so["context"]).ToLowerInvariant(), Closed = (bool?)so["closed"] ?? true };
                foreach (JObject inv in (JArray)so["invoices"] ?? new JArray())
                {
                    var xml = (string)inv["xml"];
                    session.Invoices.Add(new JObject
                    {
                        ["referenceNumber"] = inv["referenceNumber"], ["ksefNumber"] = inv["ksefNumber"], ["invoiceNumber"] = inv["invoiceNumber"],
                        ["invoiceHash"] = Sha256(Encoding.UTF8.GetBytes(xml)), ["permanentStorageDate"] = inv["permanentStorageDate"],
                        ["invoicingMode"] = "Online", ["status"] = new JObject { ["code"] = 200, ["description"] = "Sukces" }
                    });
                    storedInvoices[(string)inv["ksefNumber"]] = new JObject { ["ksefNumber"] = inv["ksefNumber"], ["invoiceNumber"] = inv["invoiceNumber"],
                        ["sellerNip"] = session.Context.Split(':').Last(), ["xml"] = xml, ["permanentStorageDate"] = inv["permanentStorageDate"] };
                }
                sessions[(string)so["referenceNumber"]] = session;
            }

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Console.WriteLine("KsefServer listening on 127.0.0.1:" + port);
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            string body;
            string contentType = "application/json";
            var path = ctx.Request.Url.AbsolutePath.Trim('/');
            try
            {
                string requestBody;
                using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    requestBody = r.ReadToEnd();
                var bearer = (ctx.Request.Headers["Authorization"] ?? "").Replace("Bearer ", "").Trim();
                object reply = Route(ctx.Request.HttpMethod, path.Split('/'), requestBody, bearer, ctx.Request, out status);
                if (reply is string s)
                {
                    body = s;
                    contentType = s.StartsWith("<") ? "application/xml" : "text/plain";
                }
                else
                {
                    body = reply == null ? "" : JsonConvert.SerializeObject(reply);
                }
            }
            catch (HttpError e)
            {
                status = e.Status;
                body = Error(e.Code, e.Message);
            }
            catch (Exception e)
            {
                status = 400;
                body = Error(21405, e.Message);
            }
            Console.WriteLine($"{ctx.Request.HttpMethod} /{path} -> {status}");
            var bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        static string Error(int code, string message) => new JObject
        {
            ["exception"] = new JObject
            {
                ["exceptionDetailList"] = new JArray(new JObject { ["exceptionCode"] = code, ["exceptionDescription"] = message }),
                ["timestamp"] = DateTimeOffset.UtcNow.ToString("o")
            }
        }.ToString(Formatting.None);

        static object Route(string method, string[] p, string body, string bearer, HttpListenerRequest request, out int status)
        {
            status = 200;
            string route = method + " " + string.Join("/", p.Select((s, i) => i == 0 ? s : (IsVar(p, i) ? "{}" : s)));
            switch (route)
            {
                case "GET version":
                    return data["version"];
                case "POST auth/challenge":
                {
                    var challenge = DateTime.UtcNow.ToString("yyyyMMdd") + "-CR-" + NewId(10) + "-" + NewId(10) + "-" + NewId(2);
                    var ts = DateTimeOffset.UtcNow;
                    challenges[challenge] = ts;
                    return new JObject { ["challenge"] = challenge, ["timestamp"] = ts.ToString("o") };
                }
                case "GET security/public-key-certificates":
                    return new JArray(new JObject
                    {
                        ["certificate"] = certificateBase64,
                        ["validFrom"] = DateTimeOffset.UtcNow.AddYears(-1).ToString("o"),
                        ["validTo"] = DateTimeOffset.UtcNow.AddYears(1).ToString("o"),
                        ["usage"] = new JArray("KsefTokenEncryption", "SymmetricKeyEncryption")
                    });
                case "POST auth/ksef-token":
                {
                    status = 202;
                    var req = JObject.Parse(body);
                    var challenge = (string)req["challenge"];
                    var ctxType = (string)req["contextIdentifier"]?["type"];
                    var ctxValue = (string)req["contextIdentifier"]?["value"];
                    if (challenge == null || !challenges.TryRemove(challenge, out var issued))
                        throw new HttpError(400, 21401, "Unknown or used challenge.");
                    var plain = Encoding.UTF8.GetString(RsaOaepDecrypt(Convert.FromBase64String((string)req["encryptedToken"])));
                    int bar = plain.LastIndexOf('|'); // the token itself may hold '|'
                    var parts = bar < 0 ? new[] { plain } : new[] { plain.Substring(0, bar), plain.Substring(bar + 1) };
                    var op = new AuthOp { AuthToken = NewId(40), Context = (ctxType + ":" + ctxValue).ToLowerInvariant() };
                    bool known = ((JArray)data["tokens"] ?? new JArray()).Any(t => (string)t["token"] == parts[0]
                        && string.Equals((string)t["contextType"], ctxType, StringComparison.OrdinalIgnoreCase) && (string)t["context"] == ctxValue);
                    bool timeOk = parts.Length == 2 && parts[1] == issued.ToUnixTimeMilliseconds().ToString(CultureInfo.InvariantCulture);
                    // The operation's final code is fixed at this point, and GET auth/{ref}
                    // reports it at once. KSeF itself first reports code 100 while authentication
                    // is in progress, so a client that polls the status never sees that state with
                    // this stub.
                    if (known && timeOk) { op.Code = 200; op.Description = "Uwierzytelnianie zakończone sukcesem"; }
                    else
                    {
                        op.Code = 450; op.Description = "Uwierzytelnianie zakończone niepowodzeniem z powodu błędnego tokenu";
                        Console.WriteLine($"  token refused: known={known} challengeTime={timeOk} context={op.Context}");
                    }
                    var reference = DateTime.UtcNow.ToString("yyyyMMdd") + "-AU-" + NewId(10) + "-" + NewId(10) + "-" + NewId(2);
                    authOps[reference] = op;
                    return new JObject
                    {
                        ["referenceNumber"] = reference,
                        ["authenticationToken"] = new JObject { ["token"] = op.AuthToken, ["validUntil"] = DateTimeOffset.UtcNow.AddMinutes(15).ToString("o") }
                    };
                }
                case "POST auth/xades-signature":
                {
                    status = 202;
                    var doc = new System.Xml.XmlDocument { PreserveWhitespace = true };
                    doc.LoadXml(body);
                    var signed = new System.Security.Cryptography.Xml.SignedXml(doc);
                    var sigNode = doc.GetElementsByTagName("Signature", System.Security.Cryptography.Xml.SignedXml.XmlDsigNamespaceUrl);
                    if (sigNode.Count != 1)
                        throw new HttpError(400, 21111, "Brak podpisu.");
                    signed.LoadXml((System.Xml.XmlElement)sigNode[0]);
                    var cert = signed.KeyInfo.OfType<System.Security.Cryptography.Xml.KeyInfoX509Data>().SelectMany(d => d.Certificates.Cast<System.Security.Cryptography.X509Certificates.X509Certificate2>()).FirstOrDefault()
                        ?? throw new HttpError(400, 21111, "Brak certyfikatu w podpisie.");
                    // Passing true checks only the signature against the certificate taken from
                    // KeyInfo. No chain, validity period or issuer is checked, whereas KSeF
                    // accepts only certificates from issuers it trusts. Here any self-made
                    // certificate whose subject is listed in certificateSubjects for the context
                    // passes.
                    if (!signed.CheckSignature(cert, true))
                        throw new HttpError(400, 21111, "Nieprawidłowy podpis.");
                    string Text(string name) => doc.GetElementsByTagName(name).Cast<System.Xml.XmlNode>().FirstOrDefault()?.InnerText;
                    var challenge = Text("Challenge");
                    if (challenge == null || !challenges.TryRemove(challenge, out _))
                        throw new HttpError(400, 21401, "Unknown or used challenge.");
                    string ctxType = new[] { "Nip", "InternalId", "NipVatUe", "PeppolId" }.FirstOrDefault(n => Text(n) != null);
                    var op = new AuthOp { AuthToken = NewId(40), Context = (ctxType + ":" + Text(ctxType)).ToLowerInvariant() };
                    // The subject: the certificate's serialNumber (TINPL-NIP) or its SHA-256 fingerprint, as the request says.
                    string subject = Text("SubjectIdentifierType") == "certificateFingerprint"
                        ? Sha256Hex(cert.RawData)
                        : (cert.Subject.Split(',').Select(x => x.Trim()).FirstOrDefault(x => x.StartsWith("SERIALNUMBER=", StringComparison.OrdinalIgnoreCase) || x.StartsWith("OID.2.5.4.5=", StringComparison.OrdinalIgnoreCase))?.Split('=')[1] ?? "").Replace("TINPL-", "");
                    bool allowed = ((JArray)data["certificateSubjects"] ?? new JArray()).Any(c => (string)c["subject"] == subject
                        && string.Equals((string)c["context"], op.Context, StringComparison.OrdinalIgnoreCase));
                    if (allowed) { op.Code = 200; op.Description = "Uwierzytelnianie zakończone sukcesem"; }
                    else
                    {
                        op.Code = 415; op.Description = "Uwierzytelnianie zakończone niepowodzeniem z powodu braku uprawnień";
                        Console.WriteLine($"  certificate refused: subject={subject} context={op.Context}");
                    }
                    var reference = DateTime.UtcNow.ToString("yyyyMMdd") + "-AU-" + NewId(10) + "-" + NewId(10) + "-" + NewId(2);
                    authOps[reference] = op;
                    return new JObject
                    {
                        ["referenceNumber"] = reference,
                        ["authenticationToken"] = new JObject { ["token"] = op.AuthToken, ["validUntil"] = DateTimeOffset.UtcNow.AddMinutes(15).ToString("o") }
                    };
                }
                case "GET auth/{}":
                {
                    if (!authOps.TryGetValue(p[1], out var op) || op.AuthToken != bearer)
                        throw new HttpError(401, 21301, "Unknown authentication operation or token.");
                    return new JObject
                    {
                        ["startDate"] = DateTimeOffset.UtcNow.ToString("o"),
                        ["authenticationMethod"] = "Token",
                        ["status"] = new JObject { ["code"] = op.Code, ["description"] = op.Description }
                    };
                }
                case "POST auth/token/redeem":
                {
                    var op = authOps.Values.FirstOrDefault(o => o.AuthToken == bearer && o.Code == 200)
                        ?? throw new HttpError(401, 21301, "Authentication token not valid for redeem.");
                    op.AuthToken = null; // redeemed once
                    var access = NewId(48);
                    var refresh = NewId(48);
                    accessTokens[access] = op.Context;
                    refreshTokens[refresh] = op.Context;
                    return new JObject
                    {
                        ["accessToken"] = new JObject { ["token"] = access, ["validUntil"] = DateTimeOffset.UtcNow.AddMinutes(15).ToString("o") },
                        ["refreshToken"] = new JObject { ["token"] = refresh, ["validUntil"] = DateTimeOffset.UtcNow.AddDays(7).ToString("o") }
                    };
                }
                case "POST auth/token/refresh":
                {
                    if (!refreshTokens.TryGetValue(bearer, out var context))
                        throw new HttpError(401, 21301, "Refresh token not valid.");
                    var access = NewId(48);
                    accessTokens[access] = context;
                    return new JObject { ["accessToken"] = new JObject { ["token"] = access, ["validUntil"] = DateTimeOffset.UtcNow.AddMinutes(15).ToString("o") } };
                }
            }

            // Everything below needs an access token.
            if (!accessTokens.TryGetValue(bearer, out var ctxId))
                throw new HttpError(401, 21301, "Brak autoryzacji.");

            switch (route)
            {
                // Both limit routes only return what the data file holds. No limit is ever
                // enforced, so no request is answered with 429 as KSeF does when a rate limit is
                // exceeded.
                case "GET limits/context":
                    return data["limits"];
                case "GET rate-limits":
                    return data["rateLimits"];
                case "POST sessions/online":
                {
                    status = 201;
                    // Only the encryption block of the request is read. The formCode that KSeF
                    // requires when opening an online session is ignored, so any form, or none, is
                    // accepted.
                    var req = JObject.Parse(body);
                    var s = new Session
                    {
                        Context = ctxId,
                        Key = RsaOaepDecrypt(Convert.FromBase64String((string)req["encryption"]["encryptedSymmetricKey"])),
                        Iv = Convert.FromBase64String((string)req["encryption"]["initializationVector"])
                    };
                    if (s.Key.Length != 32 || s.Iv.Length != 16)
                        throw new HttpError(400, 21405, "Invalid encryption data.");
                    var reference = DateTime.UtcNow.ToString("yyyyMMdd") + "-SO-" + NewId(10) + "-" + NewId(10) + "-" + NewId(2);
                    sessions[reference] = s;
                    return new JObject { ["referenceNumber"] = reference, ["validUntil"] = DateTimeOffset.UtcNow.AddHours(12).ToString("o") };
                }
                case "POST sessions/online/{}/invoices":
                {
                    status = 202;
                    var s = OpenSession(p[2], ctxId);
                    var req = JObject.Parse(body);
                    byte[] encrypted = Convert.FromBase64String((string)req["encryptedInvoiceContent"]);
                    byte[] plain;
                    using (var aes = Aes.Create())
                    {
                        aes.Key = s.Key; aes.IV = s.Iv; aes.Mode = CipherMode.CBC; aes.Padding = PaddingMode.PKCS7;
                        using (var dec = aes.CreateDecryptor())
                            plain = dec.TransformFinalBlock(encrypted, 0, encrypted.Length);
                    }
                    // The invoice is only decrypted and compared by hash and size. It is never
                    // validated against its form's XML schema as KSeF does, and it gets its final
                    // status and KSeF number here at once rather than after later processing.
                    string hash = Sha256(plain);
                    var invRef = DateTime.UtcNow.ToString("yyyyMMdd") + "-EE-" + NewId(10) + "-" + NewId(10) + "-" + NewId(2);
                    var inv = new JObject { ["referenceNumber"] = invRef, ["invoiceHash"] = hash, ["invoicingDate"] = DateTimeOffset.UtcNow.ToString("o") };
                    if (hash != (string)req["invoiceHash"] || plain.Length != (long)req["invoiceSize"]
                        || Sha256(encrypted) != (string)req["encryptedInvoiceHash"] || encrypted.Length != (long)req["encryptedInvoiceSize"])
                    {
                        inv["status"] = new JObject { ["code"] = 410, ["description"] = "Nieprawidłowy skrót lub rozmiar faktury" };
                    }
                    else
                    {
                        var xml = Encoding.UTF8.GetString(plain);
                        var nip = ctxId.Split(':').Last();
                        var ksef = $"{nip}-{DateTime.UtcNow:yyyyMMdd}-{NewId(12)}-{NewId(2)}";
                        inv["ksefNumber"] = ksef;
                        inv["invoiceNumber"] = Between(xml, "<P_2>", "</P_2>");
                        inv["acquisitionDate"] = DateTimeOffset.UtcNow.ToString("o");
                        inv["permanentStorageDate"] = DateTimeOffset.UtcNow.ToString("o");
                        inv["invoicingMode"] = "Online";
                        inv["status"] = new JObject { ["code"] = 200, ["description"] = "Sukces" };
                        storedInvoices[ksef] = new JObject { ["ksefNumber"] = ksef, ["sellerNip"] = nip, ["xml"] = xml,
                            ["invoiceNumber"] = inv["invoiceNumber"], ["permanentStorageDate"] = inv["permanentStorageDate"] };
                    }
                    lock (s) s.Invoices.Add(inv);
                    return new JObject { ["referenceNumber"] = invRef };
                }
                case "POST sessions/online/{}/close":
                    OpenSession(p[2], ctxId).Closed = true;
                    status = 204;
                    return null;
                case "GET sessions/{}":
                {
                    var s = FindSession(p[1], ctxId);
                    int ok = s.Invoices.Count(i => (int)i["status"]["code"] == 200);
                    var reply = new JObject
                    {
                        ["status"] = s.Closed ? new JObject { ["code"] = 200, ["description"] = "Sesja interaktywna przetworzona pomyślnie" }
                                              : new JObject { ["code"] = 100, ["description"] = "Sesja interaktywna otwarta" },
                        ["invoiceCount"] = s.Invoices.Count,
                        ["successfulInvoiceCount"] = ok,
                        ["failedInvoiceCount"] = s.Invoices.Count - ok
                    };
                    if (s.Closed)
                        reply["upo"] = new JObject { ["pages"] = new JArray(new JObject { ["referenceNumber"] = p[1] + "-UPO" }) };
                    return reply;
                }
                case "GET sessions/{}/invoices":
                {
                    var s = FindSession(p[1], ctxId);
                    return new JObject { ["invoices"] = new JArray(s.Invoices.ToArray()) };
                }
                case "GET sessions/{}/invoices/ksef/{}/upo":
                {
                    var s = FindSession(p[1], ctxId);
                    var inv = s.Invoices.FirstOrDefault(i => (string)i["ksefNumber"] == p[4]) ?? throw new HttpError(404, 21405, "Unknown KSeF number.");
                    return Upo(p[1], new[] { inv });
                }
                case "GET sessions/{}/upo/{}":
                {
                    var s = FindSession(p[1], ctxId);
                    if (!s.Closed || p[3] != p[1] + "-UPO")
                        throw new HttpError(404, 21405, "Unknown UPO.");
                    return Upo(p[1], s.Invoices.Where(i => i["ksefNumber"] != null));
                }
                case "GET invoices/ksef/{}":
                    if (!storedInvoices.TryGetValue(p[2], out var stored))
                        throw new HttpError(404, 21165, "Faktura o podanym numerze KSeF nie została znaleziona.");
                    return (string)stored["xml"];
                case "POST invoices/query/metadata":
                {
                    // Only dateRange.from, dateRange.to and the page parameters are read. The
                    // subjectType and date type that KSeF takes are ignored, so the list holds
                    // every stored invoice where the context's NIP is seller or buyer, filtered
                    // and ordered by permanentStorageDate.
                    var req = JObject.Parse(body);
                    var from = DateTimeOffset.Parse((string)req["dateRange"]["from"], CultureInfo.InvariantCulture);
                    var to = req["dateRange"]["to"] != null ? DateTimeOffset.Parse((string)req["dateRange"]["to"], CultureInfo.InvariantCulture) : DateTimeOffset.MaxValue;
                    int offset = int.Parse(request.QueryString["pageOffset"] ?? "0");
                    int size = int.Parse(request.QueryString["pageSize"] ?? "10");
                    var nip = ctxId.Split(':').Last();
                    var all = storedInvoices.Values
                        .Where(i => (string)i["sellerNip"] == nip || (string)i["buyerNip"] == nip)
                        .Select(i => new { i, at = DateTimeOffset.Parse((string)i["permanentStorageDate"], CultureInfo.InvariantCulture) })
                        .Where(x => x.at >= from && x.at <= to).OrderBy(x => x.at).ToList();
                    var page = all.Skip(offset * size).Take(size).ToList();
                    return new JObject
                    {
                        ["hasMore"] = all.Count > (offset + 1) * size,
                        ["isTruncated"] = false,
                        ["permanentStorageHwmDate"] = all.Count > 0 ? all.Last().at.ToString("o") : null,
                        ["invoices"] = new JArray(page.Select(x => new JObject
                        {
                            ["ksefNumber"] = x.i["ksefNumber"], ["invoiceNumber"] = x.i["invoiceNumber"],
                            ["issueDate"] = x.i["issueDate"], ["permanentStorageDate"] = x.i["permanentStorageDate"],
                            ["seller"] = new JObject { ["nip"] = x.i["sellerNip"] },
                            ["invoiceHash"] = Sha256(Encoding.UTF8.GetBytes((string)x.i["xml"]))
                        }))
                    };
                }
            }
            throw new HttpError(404, 21405, "No route " + route);
        }

        static bool IsVar(string[] p, int i)
        {
            // Path segments that are references or numbers (they hold digits and dashes).
            return p[i].Contains("-") && p[i].Any(char.IsDigit);
        }

        static Session OpenSession(string reference, string ctxId)
        {
            var s = FindSession(reference, ctxId);
            if (s.Closed)
                throw new HttpError(400, 21180, "Sesja jest zamknięta.");
            return s;
        }

        static Session FindSession(string reference, string ctxId)
        {
            if (!sessions.TryGetValue(reference, out var s) || s.Context != ctxId)
                throw new HttpError(404, 21170, "Sesja o podanym numerze referencyjnym nie została znaleziona.");
            return s;
        }

        /// <summary>
        /// The UPO built here is a bare, unsigned XML holding only the session reference and each
        /// invoice's KSeF number and hash. The confirmation KSeF issues is a signed document with
        /// more fields, so a client that checks its signature or schema would not accept this one.
        /// </summary>
        static string Upo(string sessionRef, IEnumerable<JObject> invoices)
        {
            var sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?><Potwierdzenie><NumerReferencyjnySesji>").Append(sessionRef).Append("</NumerReferencyjnySesji>");
            foreach (var i in invoices)
                sb.Append("<Dokument><NumerKSeFDokumentu>").Append((string)i["ksefNumber"]).Append("</NumerKSeFDokumentu><SkrotDokumentu>")
                  .Append((string)i["invoiceHash"]).Append("</SkrotDokumentu></Dokument>");
            return sb.Append("</Potwierdzenie>").ToString();
        }

        static byte[] RsaOaepDecrypt(byte[] data)
        {
            var oaep = new OaepEncoding(new RsaEngine(), new Sha256Digest(), new Sha256Digest(), null);
            oaep.Init(false, privateKey);
            return oaep.ProcessBlock(data, 0, data.Length);
        }

        static string Sha256(byte[] data)
        {
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(data));
        }

        static string Sha256Hex(byte[] data)
        {
            using (var sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(data)).Replace("-", "");
        }

        static string Between(string s, string a, string b)
        {
            int i = s.IndexOf(a, StringComparison.Ordinal);
            if (i < 0) return null;
            i += a.Length;
            int j = s.IndexOf(b, i, StringComparison.Ordinal);
            return j < 0 ? null : s.Substring(i, j - i);
        }

        static string NewId(int length)
        {
            var n = Interlocked.Increment(ref counter);
            var bytes = new byte[length];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
            var chars = "0123456789ABCDEF";
            var id = new string(bytes.Select(b => chars[b % 16]).ToArray());
            return id;
        }
    }
}
