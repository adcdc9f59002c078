namespace KsefClientLib.KsefApi.Models.Sessions.ActiveSessions
{
    /// <summary>
    /// Lists the authentication methods a session may use, numbered explicitly from 0 to 6.
    /// </summary>
    public enum AuthenticationScheme
    {
        /// <summary>
        /// Token is 0, so a default value reads as token authentication.
        /// </summary>
        Token = 0,                              // Token
        TrustedProfile = 1,                     // TrustedProfile
        InternalCertificate = 2,                // InternalCertificate
        QualifiedSignature = 3,                 // QualifiedSignature
        QualifiedSeal = 4,                      // QualifiedSeal
        PersonalSignature = 5,                  // PersonalSignature
        PeppolSignature = 6                     // PeppolSignature
    }
}
