/*
 * Holds one logged body as content type and bytes. It also records a hash, a byte size and flags
 * saying whether the body was truncated or sanitized.
 */
namespace KsefClientLib.Workflow.Logs
{
    public class ApiPayloadLog
    {
        #region Public ctor

        #endregion /Public ctor

        #region Public properties

        public long? Id { get; set; }

        public string ContentType { get; set; }

        public byte[] Body { get; set; }

        public byte[] OriginalBodyHash { get; set; }

        public int? OriginalSizeBytes { get; set; }

        public bool IsTruncated { get; set; }

        public bool IsSanitized { get; set; }

        #endregion /Public properties
    }
}
