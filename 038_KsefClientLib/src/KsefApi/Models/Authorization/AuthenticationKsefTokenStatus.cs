/*
 * Lists the states a KSeF token can be in. Values 0 to 4 are set explicitly, so reordering members
 * keeps their numbers.
 */
namespace KsefClientLib.KsefApi.Models.Authorization
{
    public enum AuthenticationKsefTokenStatus
    {
        Pending = 0,        // Pending
        Active = 1,         // Active
        Revoking = 2,       // Revoking
        Revoked = 3,        // Revoked
        Failed = 4          // Failed
    }
}
