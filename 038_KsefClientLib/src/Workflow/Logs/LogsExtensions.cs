/*
 * Builds audit records for API operations, requests, attempts and payloads, and persists them
 * through KsefStore, masking sensitive headers and JSON fields along the way.
 * RegisterRequestLogAsync splits the request URI into base URL, path and query and sanitizes the
 * headers. It then stores the body as a payload log before saving the request log that points to
 * it; SetResponseInfo does the same for the response of an attempt. Payload hashes are taken from
 * the bytes as received, before masking. Operation and request logs are inserted only while their
 * Id is not positive, while payload and attempt logs are inserted on every save.
 */
#nullable enable
using KsefClientLib.KsefApi;
using KsefClientLib.KsefApi.Exceptions;
using KsefClientLib.Workflow.Limits;
using KsefClientLib.Workflow.Store;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace KsefClientLib.Workflow.Logs
{
    internal static class LogsExtensions
    {
        /// <summary>
        /// Matched without regard to case and shared by header filtering and JSON masking, so a
        /// JSON property named "TOKEN" or "authorization" is masked too.
        /// </summary>
        private static readonly HashSet<string?> SensitiveHeaders = new(StringComparer.OrdinalIgnoreCase)
        {
            "Authorization", "Proxy-Authorization",
            "Cookie", "Set-Cookie",

            "X-CSRF-TOKEN", "X-XSRF-TOKEN",
            "X-API-Key", "Api-Key",
            "X-Auth-Token", "X-Access-Token", "X-Refresh-Token",

            "token"
        };

        public static async Task<long> FinishAsync(this ApiOperationLog operationLog,
            CancellationToken cancellationToken = default)
        {
            // Finishes only a log that was saved and has a positive Id; an unsaved or null log is
            // left alone and 0 or the current Id is returned.
            if (operationLog?.Id is > 0)
                await KsefStore.ApiOperationLogFinishAsync(operationLog, cancellationToken).ConfigureAwait(false);

            return operationLog?.Id ?? 0;
        }

        /// <summary>
        /// Both outputs are null for a null exception. An InvalidOperationException wrapping an
        /// HttpRequestException gives the outer type's full name. The message has two lines, "[0]
        /// System.InvalidOperationException: ..." and "[1] System.Net.Http.HttpRequestException:
        /// ...".
        /// </summary>
        public static void GetExceptionInfo(Exception? ex, out string? exceptionType, out string? exceptionMessage)
        {
            exceptionType = null;
            exceptionMessage = null;

            if (ex == null)
                return;

            exceptionType = ex.GetType().FullName;

            // Messages of all exceptions in the inner-exception chain, each prefixed with its index ([0], [1], ...)
            int innerLevel = 0;
            var sb = new StringBuilder();
            while (ex != null)
            {
                string fromMessage = ex.Message;
                // Status text replaces Message here; with a null Description and no Details the
                // line reads " - ".
                if (ex is CredentialsInvalidException cex)
                {
                    fromMessage = cex.Description + " - " + string.Join(", ", cex.Details ?? new List<string>());
                }

                // AppendLine ends every entry with a newline, including the last.
                sb.AppendLine($"[{innerLevel}] {ex.GetType().FullName}: {fromMessage}");

                ex = ex.InnerException;
                innerLevel++;
            }
            exceptionMessage = sb.ToString();
        }

        /// <summary>
        /// Merges the message headers and content headers into one case-insensitive map. Sensitive
        /// names become "***", single values become strings and repeated values become arrays.
        /// Returns null rather than an empty object when neither set has a header.
        /// </summary>
        public static JObject? GetSanitizedHeaders(HttpHeaders? httpHeaders, HttpHeaders? contentHeaders)
        {
            var filteredHeaders = new JObject();
            var all = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

            if (httpHeaders != null)
            {
                foreach (var kv in httpHeaders)
                    all[kv.Key] = kv.Value.ToArray();
            }

            if (contentHeaders != null)
            {
                // Content headers are applied second, so they overwrite a message header of the
                // same name.
                foreach (var kv in contentHeaders)
                    all[kv.Key] = kv.Value.ToArray();
            }

            // Callers store null instead of "{}" when there are no headers.
            if (all.Count == 0)
                return null;

            foreach (var kv in all)
            {
                // Authorization: Bearer abc becomes "***", and Accept with two values becomes a
                // two-element array.
                if (SensitiveHeaders.Contains(kv.Key))
                    filteredHeaders[kv.Key] = "***";
                else if (kv.Value.Length == 1)
                    filteredHeaders[kv.Key] = kv.Value[0];
                else
                    filteredHeaders[kv.Key] = new JArray(kv.Value);
            }

            return filteredHeaders;
        }

        /// <summary>
        /// Walks the JToken replacing any SensitiveHeaders values with "***".
        /// Returns true if the input JToken contained sensitive headers (or their values).
        /// </summary>
        public static bool MaskSensitive(JToken token)
        {
            // A null token or any primitive token returns false and is left unchanged.
            bool containsSensitive = false;

            if (token != null)
            {
                switch (token.Type)
                {
                    case JTokenType.Object:
                        foreach (var prop in ((JObject)token).Properties())
                        {
                            // {"token":"abc"} becomes {"token":"***"} and returns true. If a
                            // sensitive name holds an object or array, the loop recurses into it
                            // rather than masking it whole.
                            if (SensitiveHeaders.Contains(prop.Name) && prop.Value.Type == JTokenType.String)
                            {
                                prop.Value = "***";
                                containsSensitive = true;
                            }
                            else if (MaskSensitive(prop.Value))
                            {
                                containsSensitive = true;
                            }
                        }
                        break;
                    case JTokenType.Array:
                        // Array items are checked one by one, so a mask deep inside any item still
                        // makes the whole call return true.
                        foreach (var item in (JArray)token)
                        {
                            if (MaskSensitive(item))
                                containsSensitive = true;
                        }
                        break;
                }
            }

            return containsSensitive;
        }

        /// <summary>
        /// Returns 0 without saving anything when the operation log, client or request is null.
        /// Otherwise returns the Id of the saved request log.
        /// </summary>
        public static async Task<long> RegisterRequestLogAsync(this ApiOperationLog? operationLog,
            HttpClient? httpClient, HttpRequestMessage? request,
            string? egressIpAddress, CancellationToken cancellationToken = default)
        {
            if (operationLog == null || httpClient == null || request == null)
                return 0;

            var baseAddress = httpClient.BaseAddress;
            var requestUri = request.RequestUri;

            // An absolute request URI is used as is, and a relative one is resolved against
            // BaseAddress. A missing one falls back to BaseAddress, and a relative URI with no
            // base address leaves this null.
            Uri? effectiveUri = null;

            if (requestUri == null)
            {
                effectiveUri = baseAddress;
            }
            else if (requestUri.IsAbsoluteUri)
            {
                effectiveUri = requestUri;
            }
            else if (baseAddress != null)
            {
                effectiveUri = new Uri(baseAddress, requestUri);
            }

            string? baseUrl = null;
            string? path = null;
            string? query = null;

            if (requestUri?.IsAbsoluteUri == true)
            {
                baseUrl = requestUri.GetLeftPart(UriPartial.Authority);
                path = requestUri.AbsolutePath;
                query = string.IsNullOrWhiteSpace(requestUri.Query)
                    ? null
                    : requestUri.Query.StartsWith("?") ? requestUri.Query.Substring(1) : requestUri.Query;
            }
            else
            {
                // A relative request is logged with the authority of BaseAddress, and the path and
                // query of the resolved URI.
                if (baseAddress?.IsAbsoluteUri == true)
                    baseUrl = baseAddress.GetLeftPart(UriPartial.Authority);

                if (effectiveUri != null)
                {
                    path = effectiveUri.AbsolutePath;
                    query = string.IsNullOrWhiteSpace(effectiveUri.Query)
                        ? null
                        : effectiveUri.Query.StartsWith("?") ? effectiveUri.Query.Substring(1) : effectiveUri.Query;
                }
                else if (requestUri != null)
                {
                    // Fallback: try to split original string by '?'
                    string orig = requestUri.OriginalString ?? string.Empty;
                    // Used only for a relative URI with no base address, which cannot be resolved.
                    // "invoices?x=1" gives path "invoices" and query "x=1".
                    if (!string.IsNullOrWhiteSpace(orig))
                    {
                        int qIndex = orig.IndexOf('?');
                        if (qIndex < 0)
                        {
                            path = orig;
                            query = null;
                        }
                        else
                        {
                            path = orig.Substring(0, qIndex);
                            // A trailing '?' with nothing after it, as in "invoices?", leaves the
                            // query null.
                            query = (qIndex + 1 < orig.Length) ? orig.Substring(qIndex + 1) : null;
                        }
                    }
                }
            }

            // ApiOperationLogId is 0 when the operation log has no Id yet.
            var requestLog = new ApiRequestLog
            {
                ApiOperationLogId = operationLog.Id.GetValueOrDefault(),
                ContextIdentifier = operationLog.ContextIdentifier,
                EgressIpAddress = egressIpAddress,
                HttpMethod = request.Method.Method,
                BaseUrl = baseUrl,
                Path = path,
                Query = query,
                HeadersJson = GetSanitizedHeaders(request.Headers, request.Content?.Headers),
                ContentType = request.Content?.Headers?.ContentType?.MediaType,
            };

            // Must run after Path is set, since the limit group is looked up from the method and
            // the derived path.
            requestLog.LimitGroupId = LimitsExtensions.FindLimitGroupForEndpoint(requestLog.HttpMethod, requestLog.Path);

            if (request.Content != null)
            {
                // The payload is stored first so that its Id and hash can be put on the request
                // log before that log is inserted.
                var payloadBytes = await request.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                var payloadLog = await RegisterPayloadAsync(payloadBytes, requestLog.ContentType).ConfigureAwait(false);
                if (payloadLog != null)
                {
                    requestLog.PayloadHash = payloadLog.OriginalBodyHash;
                    requestLog.ApiPayloadLogId = payloadLog.Id;
                }
            }

            // Inserts the request log once; the returned value is its Id.
            return await requestLog.SaveAsync(cancellationToken: cancellationToken).ConfigureAwait(false);
        }

        public static async Task<long> SaveAsync(this ApiOperationLog? operationLog,
            CancellationToken cancellationToken = default)
        {
            // A null Id also counts as unsaved, so the log is inserted. Later calls return the
            // existing Id without a second insert.
            if (operationLog != null && !(operationLog.Id > 0))
            {
                operationLog.Id = await KsefStore.ApiOperationLogAddAsync(operationLog, cancellationToken).ConfigureAwait(false);
            }

            return operationLog?.Id ?? 0;
        }

        public static async Task<long> SaveAsync(this ApiPayloadLog? payloadLog,
            CancellationToken cancellationToken = default)
        {
            if (payloadLog != null)
            {
                // No Id check here: every call invokes ApiPayloadLogAddAsync and overwrites Id
                // with its result.
                payloadLog.Id = await KsefStore.ApiPayloadLogAddAsync(payloadLog, cancellationToken).ConfigureAwait(false);
            }

            return payloadLog?.Id ?? 0;
        }

        public static async Task<long> SaveAsync(this ApiRequestAttemptLog? requestAttemptLog,
            CancellationToken cancellationToken = default)
        {
            if (requestAttemptLog != null)
            {
                // Like the payload overload, every call invokes the store's add method with no
                // check on an existing Id.
                requestAttemptLog.Id = await KsefStore.ApiRequestAttemptLogAddAsync(requestAttemptLog, cancellationToken).ConfigureAwait(false);
            }

            return requestAttemptLog?.Id ?? 0;
        }

        public static async Task<long> SaveAsync(this ApiRequestLog? requestLog,
            CancellationToken cancellationToken = default)
        {
            // Same rule as the operation log: insert only while the Id is null or not positive.
            if (requestLog != null && !(requestLog.Id > 0))
            {
                requestLog.Id = await KsefStore.ApiRequestLogAddAsync(requestLog, cancellationToken).ConfigureAwait(false);
            }

            return requestLog?.Id ?? 0;
        }

        public static async Task SetResponseInfo(this ApiRequestAttemptLog? requestAttemptLog,
            HttpResponseMessage? response, string? payload,
            CancellationToken cancellationToken = default)
        {
            if (requestAttemptLog == null)
                return;

            // These resets come first, so a reused attempt keeps no payload link or hash from an
            // earlier response. EndedAtUtc is stamped even when the response is null.
            requestAttemptLog.ApiPayloadLogId = null;
            requestAttemptLog.PayloadHash = null;
            requestAttemptLog.EndedAtUtc = DateTime.UtcNow;

            if (response == null)
            {
                return;
            }

            // Any status outside 2xx marks the attempt as failed, for example 404 or 500.
            requestAttemptLog.IsFailOutcome = !response.IsSuccessStatusCode;
            requestAttemptLog.StatusCode = (int)response.StatusCode;

            requestAttemptLog.ContentType = response.Content?.Headers?.ContentType?.MediaType;
            requestAttemptLog.HeadersJson = GetSanitizedHeaders(response.Headers, response.Content?.Headers);

            // A null or blank payload leaves no payload link, though status, content type and
            // headers are already recorded.
            if (string.IsNullOrWhiteSpace(payload))
                return;

            // Hashes the UTF-8 bytes of the given string, which may differ from the raw response
            // bytes if the body used another encoding.
            var payloadLog = await RegisterPayloadAsync(Encoding.UTF8.GetBytes(payload),
                requestAttemptLog.ContentType).ConfigureAwait(false);

            if (payloadLog != null)
            {
                requestAttemptLog.PayloadHash = payloadLog.OriginalBodyHash;
                requestAttemptLog.ApiPayloadLogId = payloadLog.Id;
            }
        }

        /// <summary>
        /// Returns null without saving when the bytes are null; an empty array is still hashed and
        /// saved. The returned log already carries its store Id.
        /// </summary>
        public static async Task<ApiPayloadLog?> RegisterPayloadAsync(byte[]? payloadBytes,
            string? contentType, CancellationToken cancellationToken = default)
        {
            if (payloadBytes == null)
                return null;

            var payloadLog = new ApiPayloadLog
            {
                ContentType = contentType,
                Body = payloadBytes,
                OriginalSizeBytes = payloadBytes.Length,
                IsTruncated = false,
                IsSanitized = false
            };

            using (var sha = SHA256.Create())
            {
                // The SHA-256 hash and OriginalSizeBytes describe the body as received, so they
                // stay valid even if masking rewrites Body below.
                payloadLog.OriginalBodyHash = sha.ComputeHash(payloadBytes);
            }

            bool isJson = false;

            // "application/json; charset=utf-8" and "application/problem+json" both count as JSON;
            // "text/json" does not.
            if (!string.IsNullOrWhiteSpace(contentType))
            {
                // covers application/json and application/json; charset=utf-8
                if (contentType.StartsWith("application/json",
                        StringComparison.InvariantCultureIgnoreCase))
                {
                    isJson = true;
                }
                // covers application/problem+json 
                else if (contentType.StartsWith("application/",
                             StringComparison.InvariantCultureIgnoreCase)
                         && contentType.Contains("+json"))
                {
                    isJson = true;
                }
            }

            if (isJson && payloadBytes.Length > 0)
            {
                // Parse errors are swallowed, so invalid JSON is stored as received and
                // IsSanitized stays false.
                try
                {
                    var jtoken = JToken.Parse(Encoding.UTF8.GetString(payloadBytes));
                    payloadLog.IsSanitized = MaskSensitive(jtoken);
                    // The body is re-serialized only when something was masked, so an untouched
                    // body keeps its original bytes and formatting.
                    if (payloadLog.IsSanitized)
                    {
                        payloadLog.Body = Encoding.UTF8.GetBytes(jtoken.ToString(Formatting.None));
                    }
                }
                catch (Exception)
                {
                }
            }

            payloadLog.Id = await payloadLog.SaveAsync(cancellationToken).ConfigureAwait(false);
            return payloadLog;
        }

        /// <summary>
        /// A null exception clears ExceptionType and ExceptionMessage to null, because
        /// GetExceptionInfo sets both outputs to null.
        /// </summary>
        public static void SetExceptionInfo(this ApiOperationLog? operationLog, Exception? exception)
        {
            if (operationLog != null)
            {
                GetExceptionInfo(exception, out var exceptionType, out var exceptionMessage);
                operationLog.ExceptionType = exceptionType;
                operationLog.ExceptionMessage = exceptionMessage;
            }
        }

        /// <summary>
        /// Same rule as the operation log overload: a null exception clears both fields.
        /// </summary>
        public static void SetExceptionInfo(this ApiRequestAttemptLog? requestAttemptLog, Exception? exception)
        {
            if (requestAttemptLog != null)
            {
                GetExceptionInfo(exception, out var exceptionType, out var exceptionMessage);
                requestAttemptLog.ExceptionType = exceptionType;
                requestAttemptLog.ExceptionMessage = exceptionMessage;
            }
        }
    }
}
