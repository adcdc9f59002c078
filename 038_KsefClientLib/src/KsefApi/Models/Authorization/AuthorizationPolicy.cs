namespace KsefClientLib.KsefApi.Models.Authorization
{
    /// <summary>
    /// Access policy for authentication with a certificate or qualified seal.
    /// </summary>
    public class AuthorizationPolicy
    {
        #region Public properties
        /// <summary>
        /// Dozwolone prefiksy adresów IP klienta przy uwierzytelnianiu z pomocą certyfikatu lub pieczęci kwalifikowanej
        /// </summary>
        public AllowedIps AllowedIps { get; set; } = new AllowedIps();
        #endregion /Public properties
    }
}
