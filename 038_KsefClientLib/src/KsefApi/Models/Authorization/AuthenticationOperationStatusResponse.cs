namespace KsefClientLib.KsefApi.Models.Authorization
{
    /// <summary>
    /// Status response of an authentication operation, carrying the two JWTs the service issues.
    /// </summary>
    public class AuthenticationOperationStatusResponse
    {
        #region Public properties
        /// <summary>
        /// Dostępowy token JWT, który może zostać wykorzystany w procesie uwierzytelnienia systemowego w celu uzyskania sesyjnego tokena uwierzytelnienia dla danego kontekstu
        /// </summary>
        public TokenInfo AccessToken { get; set; }
        /// <summary>
        /// Dostępowy token JWT, który może zostać wykorzystany w procesie uwierzytelnienia systemowego w celu uzyskania tymczasowego (dezaktualizowanego) tokena uwierzytelnienia systemowego
        /// </summary>
        public TokenInfo RefreshToken { get; set; }
        #endregion /Public properties
    }
}
