/*
 * Sends HTTP requests with retries and per-attempt logging, and turns failures into library
 * exceptions. SendAsync builds a new message with BuildRequest on each pass of its loop and sends
 * it. A success returns the body as raw text or as deserialized JSON. A 429, a 5xx, a transport
 * error or a timeout waits for a Retry-After or Backoff delay and loops again. Other statuses, or
 * an exhausted budget, throw through ThrowKsefApiExceptionWithPayload or ThrowKsefClientException.
 * Rate-limit retries and server/network retries have separate budgets. When an operation log is
 * passed, one request log is registered and each attempt is saved against it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using fenmeDor;
using KsefClientLib.Core.Abstractions;
using KsefClientLib.Core.Exceptions;
using KsefClientLib.Exceptions;
using KsefClientLib.KsefApi.Models.Exceptions;
using KsefClientLib.Workflow.Logs;
using Newtonsoft.Json;

namespace KsefClientLib.Http;

public class RestClient : IRestClient
{
    /// <summary>
    /// Set by Dispose and checked only when SendAsync starts, so a call already inside its retry
    /// loop keeps running.
    /// </summary>
    private volatile bool disposed;
    private readonly HttpClient httpClient;
    private readonly bool disposeHttpClient;
    private readonly IEgressIpProvider egressIpProvider = new EgressIpProvider();
    public const string DefaultContentType = "application/json";
    public const string XmlContentType = "application/xml";
    /// <summary>
    /// Defaults are 20 attempts for 429, 3 attempts for 5xx and network failures, a 300 ms base
    /// delay and a 5000 ms cap.
    /// </summary>
    public RestClient(HttpClient httpClient, bool disposeHttpClient = false) : this(httpClient, disposeHttpClient, 20, 3, 300, 5000)
    {
    }
    private readonly int maxAttempts429;
    private readonly int maxAttempts5xx;
    private readonly TimeSpan baseDelay;
    private readonly TimeSpan maxDelay;
    public RestClient(HttpClient httpClient, bool disposeHttpClient, int maxAttempts429, int maxAttempts5xx,
        int baseDelayMs,
        int maxDelayMs)
    {
        this.httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        this.disposeHttpClient = disposeHttpClient;
        // Counts are total sends including the first, clamped to at least 1, so a value of 1 means
        // no retry at all.
        this.maxAttempts429 = Math.Max(1, maxAttempts429);
        this.maxAttempts5xx = Math.Max(1, maxAttempts5xx);
        baseDelay = TimeSpan.FromMilliseconds(Math.Max(1, baseDelayMs));
        // The cap is never below the given base, so base 300 with max 100 yields a 300 ms cap.
        maxDelay = TimeSpan.FromMilliseconds(Math.Max(baseDelayMs, maxDelayMs));
    }

    public async Task<TResponse?> SendAsync<TResponse, TRequest>(HttpMethod method,
        string url,
        TRequest? requestBody = default,
        string? bearerToken = null,
        string contentType = DefaultContentType,
        CancellationToken cancellationToken = default,
        Dictionary<string, string>? additionalHeaders = null,
        ApiOperationLog? operationLog = null)
    {
        if (method == null)
            throw new ArgumentNullException(nameof(method));
        CheckDisposed();

        // A value of -1 means no request log has been registered yet. Registration runs only while
        // it is negative, and attempt logs are written only when the registered id is positive.
        long logId = -1;
        HttpResponseMessage? response = null;
        ApiRequestAttemptLog? currentLog = null;
        // netAttempt counts every pass and becomes AttemptNo; rlAttempt and fiveAttempt count only
        // the retries already spent in each category.
        int netAttempt = 0;
        int rlAttempt = 0;
        int fiveAttempt = 0;

        while (true)
        {
            netAttempt++;
            cancellationToken.ThrowIfCancellationRequested();
            // A fresh message is needed each pass because HttpClient will not resend an
            // HttpRequestMessage; `using` disposes it when the iteration ends.
            using var request = BuildRequest(method, url, requestBody, bearerToken, contentType, additionalHeaders);

            // EGRESS IP  
            response = null;
            // Runs on the first pass only, so all attempts of one call share a single log id.
            if (logId < 0 && operationLog != null)
            {
                string? egressIp =
                    await egressIpProvider.GetCurrentIpAsync(httpClient, cancellationToken).ConfigureAwait(false);
                logId = await operationLog.RegisterRequestLogAsync(httpClient, request, egressIp, cancellationToken).ConfigureAwait(false);
            }

            currentLog = null;
            if (logId > 0)
            {
                // The attempt starts as a failure with status -1; those values stay if the send
                // throws before a response is recorded.
                currentLog = new ApiRequestAttemptLog
                {
                    ApiRequestLogId = logId,
                    AttemptNo = netAttempt,
                    StartedAtUtc = DateTime.UtcNow,
                    StatusCode = -1,
                    IsFailOutcome = true
                };
                // EGRESS IP   
                var egressIp = await egressIpProvider.GetCurrentIpAsync(httpClient, cancellationToken).ConfigureAwait(false);
                currentLog.EgressIpAddress = egressIp;
            }

            try
            {
                // === 2.  ===
                response = await httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken)
                    .ConfigureAwait(false);

                string? responseContent = null;
                if (response.Content != null)
                    responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                if (currentLog != null)
                    await currentLog.SetResponseInfo(response, responseContent, cancellationToken)
                        .ConfigureAwait(false);

                // An empty body returns default, which is null for reference types. A string
                // TResponse gets the raw text; any other type is deserialized from JSON.
                if (response.IsSuccessStatusCode)
                {
                    // === 3.   ===
                    if (string.IsNullOrEmpty(responseContent))
                    {
                        return default;
                    }

                    if (typeof(TResponse) == typeof(string))
                    {
                        return (TResponse)(object)responseContent;
                    }

                    return JsonUtils.Deserialize<TResponse>(responseContent);
                }

                // A 404 is thrown at once with no retry and no payload parsing.
                if (response.StatusCode == HttpStatusCode.NotFound)
                    throw new KsefApiException("Not found", response.StatusCode);

                if (response.StatusCode == (HttpStatusCode)429)
                {
                    // With maxAttempts429 = 20, retries continue while rlAttempt < 19, giving at
                    // most 19 retries after the first 429.
                    if (rlAttempt < maxAttempts429 - 1)
                    {
                        rlAttempt++;
                        // A usable Retry-After header wins; otherwise exponential backoff is
                        // indexed by the rate-limit retry count.
                        var delay = ComputeRetryAfterDelay(response) ?? Backoff(rlAttempt);

                        if (currentLog != null)
                        {
                            currentLog.RetryAfterMs = (int)Math.Round(delay.TotalMilliseconds);
                            await currentLog
                                .SaveAsync(cancellationToken)
                                .ConfigureAwait(false);
                            // Clearing currentLog stops the finally block from saving the same
                            // attempt a second time.
                            currentLog = null;
                        }

                        response.Dispose();
                        await Task.Delay(delay, cancellationToken).ConfigureAwait(false);
                        continue;
                    }
                    else
                    {
                        await ThrowKsefApiExceptionWithPayload(response, responseContent).ConfigureAwait(false);
                    }
                }

                // Any status of 500 or above counts here; other 4xx statuses fall through to the
                // throw below.
                if ((int)response.StatusCode >= 500)
                {
                    if (fiveAttempt < maxAttempts5xx - 1)
                    {
                        fiveAttempt++;
                        var wait = Backoff(fiveAttempt);

                        if (currentLog != null)
                        {
                            currentLog.RetryAfterMs = (int)Math.Round(wait.TotalMilliseconds);
                            await currentLog
                                .SaveAsync(cancellationToken)
                                .ConfigureAwait(false);
                            currentLog = null;
                        }

                        response.Dispose();
                        await Task.Delay(wait, cancellationToken).ConfigureAwait(false);
                        continue;
                    }
                    else
                    {
                        await ThrowKsefApiExceptionWithPayload(response, responseContent).ConfigureAwait(false);
                    }
                }

                await ThrowKsefApiExceptionWithPayload(response, responseContent).ConfigureAwait(false);
            }
            catch (HttpRequestException ex)
            {
                if (fiveAttempt < maxAttempts5xx - 1)
                {
                    fiveAttempt++;
                    var wait = Backoff(fiveAttempt);

                    if (currentLog != null)
                    {
                        currentLog.RetryAfterMs = (int)Math.Round(wait.TotalMilliseconds);
                        currentLog.SetExceptionInfo(ex);
                        await currentLog
                            .SaveAsync(cancellationToken)
                            .ConfigureAwait(false);
                        currentLog = null;
                    }

                    await Task.Delay(wait, cancellationToken).ConfigureAwait(false);
                    continue;
                }

                ThrowKsefClientException($"HTTP request failed after retries (attempts: {fiveAttempt}).", ex);
            }
            catch (TaskCanceledException ex)
            {
                // Cancellation by the caller is rethrown unchanged; any other
                // TaskCanceledException, such as an HttpClient timeout, is retried as a timeout.
                if (cancellationToken.IsCancellationRequested)
                    throw;

                if (fiveAttempt < maxAttempts5xx - 1)
                {
                    fiveAttempt++;
                    var wait = Backoff(fiveAttempt);

                    if (currentLog != null)
                    {
                        currentLog.RetryAfterMs = (int)Math.Round(wait.TotalMilliseconds);
                        currentLog.SetExceptionInfo(ex);
                        await currentLog
                            .SaveAsync(cancellationToken)
                            .ConfigureAwait(false);
                        currentLog = null;
                    }

                    await Task.Delay(wait, cancellationToken).ConfigureAwait(false);
                    continue;
                }

                ThrowKsefClientException($"HTTP request timeout after retries (attempts: {fiveAttempt}).", ex);
            }
            catch (Exception ex)
            {
                if (currentLog != null)
                    currentLog.SetExceptionInfo(ex);
                throw;
            }
            finally
            {
                // Saves the attempt log for passes that ended in a return or a throw; retry paths
                // have already saved and cleared it.
                if (currentLog != null)
                {
                    await currentLog
                        .SaveAsync(cancellationToken)
                        .ConfigureAwait(false);
                    currentLog = null;
                }

                response?.Dispose();
            }
        }
    }

    public async Task SendAsync<TRequest>(HttpMethod method,
        string url,
        TRequest? requestBody = default,
        string? bearerToken = null,
        string contentType = DefaultContentType,
        CancellationToken cancellationToken = default,
        ApiOperationLog? operationLog = null)
    {
        // Discards any response body by asking for object? and sends no additional headers.
        await SendAsync<object?, TRequest>(method, url, requestBody, bearerToken, contentType, cancellationToken, null, operationLog).ConfigureAwait(false);
    }

    public async Task SendAsync(HttpMethod method,
        string url,
        string? bearerToken = null,
        string contentType = DefaultContentType,
        CancellationToken cancellationToken = default,
        ApiOperationLog? operationLog = null)
    {
        await SendAsync<object?>(method, url, null, bearerToken, contentType, cancellationToken, operationLog).ConfigureAwait(false);
    }

    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Only the disposing path marks the instance disposed, and the HttpClient is disposed only
    /// when this instance was told to own it.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing && !disposed)
        {
            disposed = true;
            if (disposeHttpClient)
            {
                httpClient.Dispose();
            }
        }
    }

    private void CheckDisposed()
    {
        if (disposed)
        {
            throw new ObjectDisposedException(GetType().FullName);
        }
    }

    private HttpRequestMessage BuildRequest<TRequest>(HttpMethod method,
        string url,
        TRequest requestBody,
        string? bearerToken,
        string contentType,
        Dictionary<string, string>? additionalHeaders)
    {
        var message = new HttpRequestMessage(method, url);

        // No body is attached for GET or when the value equals default, which means null for
        // references and zero-like values for structs.
        if (!EqualityComparer<TRequest>.Default.Equals(requestBody, default) && method != HttpMethod.Get)
        {
            // JSON content type serializes the object; any other content type uses ToString, so
            // XML must already be passed as formatted text.
            string? content = contentType == DefaultContentType
                ? JsonUtils.Serialize(requestBody)
                : requestBody?.ToString();
            if (!string.IsNullOrEmpty(content))
            {
                message.Content = new StringContent(content, Encoding.UTF8, contentType);
            }
        }

        // A null, empty or whitespace-only token adds no Authorization header.
        if (!string.IsNullOrWhiteSpace(bearerToken))
        {
            message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", bearerToken);
        }

        if (additionalHeaders?.Count > 0)
        {
            foreach (var header in additionalHeaders)
            {
                // Headers skip validation, and any header that cannot be added is dropped without
                // an error.
                message.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
        }

        return message;
    }

    /// <summary>
    /// Returns default for missing content or a declared Content-Length of 0. It reads a string
    /// TResponse as text, treating whitespace as default, and otherwise deserializes JSON from the
    /// content stream.
    /// </summary>
    private async Task<TResponse> MaterializeResponse<TResponse>(HttpResponseMessage response)
    {
        if (response.Content == null)
        {
            return default;
        }

        bool hasLengthHeader = response.Content.Headers.ContentLength is not null;

        if (hasLengthHeader && response.Content.Headers.ContentLength == 0)
        {
            return default;
        }

        if (typeof(TResponse) == typeof(string))
        {
            string s = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (string.IsNullOrWhiteSpace(s))
            {
                return default;
            }

            return (TResponse)(object)s;
        }

        using var stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
        if (stream == null)
        {
            return default;
        }

        if (!hasLengthHeader && !stream.CanRead)
        {
            return default;
        }

        return await JsonUtils.DeserializeAsync<TResponse>(stream).ConfigureAwait(false);
    }

    /// <summary>
    /// Appends the type name and message of the exception and up to nine inner exceptions under the
    /// given text. It always throws, keeping the original exception as the inner one.
    /// </summary>
    private void ThrowKsefClientException(string message, Exception? exception)
    {
        var errorBuilder = new StringBuilder();
        errorBuilder.AppendLine(message);

        const int maxDepth = 10;
        int depth = 0;
        Exception? currentEx = exception;
        while (currentEx != null && depth < maxDepth)
        {
            errorBuilder.AppendLine("--- " + currentEx.GetType().FullName + " ---");
            errorBuilder.AppendLine(currentEx.Message);

            currentEx = currentEx?.InnerException;
            depth++;
        }

        throw new KsefClientException(errorBuilder.ToString(), exception);
    }

    /// <summary>
    /// Always throws synchronously, so the awaiting caller sees the exception at the call itself. A
    /// blank payload or unparsable JSON gives a message such as "HTTP 503: Service Unavailable".
    /// </summary>
    private Task ThrowKsefApiExceptionWithPayload(HttpResponseMessage response, string? errorMessage)
    {
        try
        {
            if (string.IsNullOrWhiteSpace(errorMessage))
            {
                throw new KsefApiException($"HTTP {(int)response.StatusCode}: {response.ReasonPhrase}",
                    response.StatusCode);
            }

            var errorResponse = JsonUtils.Deserialize<ApiErrorResponse>(errorMessage);
            string errorDetail = string.Empty;
            // Each detail becomes "code: description", followed by " - a; b" when it has details,
            // and entries are joined with " | "; with no details the message is empty.
            if (errorResponse?.Exception?.ExceptionDetailList?.Any() == true)
            {
                IEnumerable<string> exceps = errorResponse.Exception.ExceptionDetailList.Select(detail =>
                    $"{detail.ExceptionCode}: " + detail.ExceptionDescription +
                    (detail.Details?.Count > 0 ? " - " + string.Join("; ", detail.Details) : string.Empty));
                errorDetail = string.Join(" | ", exceps);
            }

            throw new KsefApiException(errorDetail, response.StatusCode, errorResponse?.Exception?.ServiceCode,
                errorResponse, null);
        }
        catch (JsonException)
        {
            throw new KsefApiException($"HTTP {(int)response.StatusCode}: {response.ReasonPhrase}",
                response.StatusCode);
        }
    }

    private TimeSpan Backoff(int attempt)
    {
        // The multiplier doubles per retry, so with the defaults delays run 300, 600, 1200, 2400
        // and 4800 ms, then stay at the 5000 ms cap.
        int mult = 1 << (attempt - 1);
        return TimeSpan.FromMilliseconds((int)Math.Min(maxDelay.TotalMilliseconds,
            baseDelay.TotalMilliseconds * mult));
    }

    private TimeSpan? ComputeRetryAfterDelay(HttpResponseMessage response)
    {
        var ra = response.Headers.RetryAfter;
        if (ra == null)
            return null;

        // A positive delta-seconds value is used as given and is not limited by maxDelay.
        if (ra.Delta is { Ticks: > 0 })
            return ra.Delta.Value;

        if (ra.Date is not null)
        {
            // A date in the past or exactly now yields null, so the caller falls back to Backoff.
            var delta = ra.Date.Value - DateTimeOffset.UtcNow;
            if (delta > TimeSpan.Zero) return delta;
        }

        return null;
    }
}
