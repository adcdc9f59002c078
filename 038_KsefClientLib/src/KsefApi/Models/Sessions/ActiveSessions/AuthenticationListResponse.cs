/*
 * Carries one page of initiated authentication sessions. ContinuationToken is the page token to
 * send when requesting the next page.
 */
using System.Collections.Generic;

namespace KsefClientLib.KsefApi.Models.Sessions.ActiveSessions
{
    /// <summary>
    /// Items holds this page's entries as AuthenticationListItem objects.
    /// </summary>
    public class AuthenticationListResponse
    {
        /// <summary>
        /// Page token
        /// </summary>
        /// <example>W3siYSI6IjIwMjYtMDItMDVUMTI6MTI6MjMuMDEzMjUyOCswMDowMCIsImIiOiJhYmVkMDI4ZS1lNzdlLTQyMjMtOWYxNC02YTkxYWY4MzlkNTUifV0=</example>
        public string ContinuationToken { get; set; }

        /// <summary>
        /// Initiated authentication sessions
        /// </summary>
        public ICollection<AuthenticationListItem> Items { get; set; }
    }
}
