using System.Collections.Generic;

namespace KsefClientLib.KsefApi.Models.Sessions
{
    /// <summary>
    /// ContinuationToken is an opaque page token, and Sessions holds only the current page.
    /// </summary>
    public class SessionsListResponse
    {
        /// <summary>
        /// Page token
        /// </summary>
        /// <example>W3siYSI6IjIwMjYtMDItMDVUMTI6MTI6MjMuMDEzMjUyOCswMDowMCIsImIiOiJhYmVkMDI4ZS1lNzdlLTQyMjMtOWYxNC02YTkxYWY4MzlkNTUifV0=</example>
        public string ContinuationToken { get; set; }

        /// <summary>
        /// List of sessions
        /// </summary>
        public ICollection<Session> Sessions { get; set; }
    }
}
