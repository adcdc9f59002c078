/*
 * Lists the permission kinds a KSeF token can carry, numbered 0 to 6. No serialization attributes
 * are set, so the member names and numbers themselves are what serializers see, and renaming or
 * renumbering changes the output.
 */
namespace KsefClientLib.KsefApi.Models.Authorization
{
    public enum KsefTokenPermissionType
    {
        InvoiceRead = 0,                        // InvoiceRead
        InvoiceWrite = 1,                       // InvoiceWrite
        CredentialsRead = 2,                    // CredentialsRead
        CredentialsManage = 3,                  // CredentialsManage
        SubunitManage = 4,                      // SubunitManage
        EnforcementOperations = 5,              // EnforcementOperations
        PeppolId = 6                            // PeppolId
    }
}
