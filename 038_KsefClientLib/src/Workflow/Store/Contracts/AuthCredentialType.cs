namespace KsefClientLib.Workflow.Store.Contracts
{
    internal enum AuthCredentialType
    {
        Token = 0,      // KSeF token
        Auth = 1,       // JWT token with refresh token
        Offline = 2     // Offline certificate
    }
}
