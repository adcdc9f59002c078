/*
 * Describes one outgoing API request: its owning operation id, context identifier, egress IP, and
 * method, base URL, path and query. It also stores headers as JSON, content type, an optional
 * payload log id with hash, and an optional limit group.
 */
using Newtonsoft.Json.Linq;

namespace KsefClientLib.Workflow.Logs
{
    public class ApiRequestLog
    {
        #region Public ctor

        #endregion /Public ctor

        #region Public properties

        public long? Id { get; set; }

        /// <summary>
        /// Required here, unlike the nullable Id and ApiPayloadLogId.
        /// </summary>
        public long ApiOperationLogId { get; set; }

        // ContextIdentifier
        public string ContextIdentifier { get; set; }

        // Client IP adress
        public string EgressIpAddress { get; set; }

        // Http Request properties
        public string HttpMethod { get; set; }

        public string BaseUrl { get; set; }

        public string Path { get; set; }

        public string Query { get; set; }

        public JObject HeadersJson { get; set; }

        public string ContentType { get; set; }

        public long? ApiPayloadLogId { get; set; }

        public byte[] PayloadHash { get; set; }

        public int? LimitGroupId { get; set; }

        #endregion /Public properties
    }
}
