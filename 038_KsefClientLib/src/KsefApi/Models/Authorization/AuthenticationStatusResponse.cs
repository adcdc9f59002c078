using KsefClientLib.KsefApi.Models.Sessions.ActiveSessions;
using System;

namespace KsefClientLib.KsefApi.Models.Authorization
{
    /// <summary>
    /// StartDate keeps the server's offset. Status reports the authentication operation and the
    /// session together in one object.
    /// </summary>
    public class AuthenticationStatusResponse
    {
        /// <summary>
        /// Date and time of the authentication operation
        /// </summary>
        public DateTimeOffset StartDate { get; set; }

        /// <summary>
        /// Authentication method
        /// </summary>
        public AuthenticationScheme AuthenticationMethod { get; set; }

        /// <summary>
        /// Authentication operation and session status
        /// </summary>
        public StatusInfo Status { get; set; }
    }
}
