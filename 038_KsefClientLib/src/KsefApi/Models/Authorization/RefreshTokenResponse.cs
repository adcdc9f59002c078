/*
 * Holds the access token returned by a token refresh.
 */
namespace KsefClientLib.KsefApi.Models.Authorization
{
    public class RefreshTokenResponse
    {
        /// <summary>
        /// Access token
        /// </summary>
        public TokenInfo AccessToken { get; set; }
    }
}
