/*
 * Describes one attempt of an API request: start and end times, failure flag, status or exception,
 * headers, payload reference and hash, retry delay and egress address. ApiRequestLogId and
 * ApiPayloadLogId are long keys of the same type as the Id properties of the related log classes.
 */
using Newtonsoft.Json.Linq;
using System;
using static KsefClientLib.Core.Common.Extensions;

namespace KsefClientLib.Workflow.Logs
{
    public class ApiRequestAttemptLog
    {
        #region Public ctor

        #endregion /Public ctor

        #region Public properties

        public long? Id { get; set; }

        public long ApiRequestLogId { get; set; }

        public int AttemptNo { get; set; }

        public DateTime StartedAtUtc { get; set; }

        /// <summary>
        /// Nullable, unlike StartedAtUtc, so it can stay unset after the start is recorded.
        /// </summary>
        public DateTime? EndedAtUtc { get; set; }

        public bool IsFailOutcome { get; set; }

        public int? StatusCode { get; set; }

        public string ExceptionType { get; set; }

        public string ExceptionMessage { get; set; }

        public JObject HeadersJson { get; set; }

        public string ContentType { get; set; }

        public long? ApiPayloadLogId { get; set; }

        public byte[] PayloadHash { get; set; }

        public int? RetryAfterMs { get; set; }

        public string EgressIpAddress { get; set; }

        #endregion /Public properties

        #region Constructor

        /// <summary>
        /// Leaves every property at its default. Nullables are null, AttemptNo is 0, flags are
        /// false and StartedAtUtc is DateTime.MinValue.
        /// </summary>
        public ApiRequestAttemptLog()
        {

        }
        #endregion /Constructor

        #region Public methods

        #endregion /Public methods
    }
}
