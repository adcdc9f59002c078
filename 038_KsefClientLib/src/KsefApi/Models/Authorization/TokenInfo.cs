using System;

namespace KsefClientLib.KsefApi.Models.Authorization
{
    /// <summary>
    /// A JWT together with its expiry.
    /// </summary>
    public class TokenInfo
    {
        #region Public properties
        /// <summary>
        /// Token JWT
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// Termin ważności
        /// </summary>
        public DateTimeOffset ValidUntil { get; set; }
        #endregion /Public properties
    }
}
