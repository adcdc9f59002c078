// Written for the build: the strongly-typed accessor of the part's Properties/Resources.resx (SQL scripts of the
// [ksef] schema, the FA(2)/FA(3) XSD bundles, the KSeF v1 InitToken XML template), embedded as
// KsefClientLib.Properties.Resources.
using System.Globalization;
using System.Resources;

namespace KsefClientLib.Properties
{
    /// <summary>
    /// Gives typed, read-only access to strings embedded under the base name
    /// KsefClientLib.Properties.Resources in this assembly. Every property passes its own name
    /// through nameof as the resource key, so renaming a property also renames the key it asks for,
    /// and a key with no matching entry yields null from GetString rather than an exception.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Holds the manager once it is created. It stays null until the first read of
        /// ResourceManager, and every later read returns the same instance.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Creates the manager lazily with the ?? assignment, so no resource lookup happens until a
        /// property is first read. The base name must match the embedded resource name exactly, or
        /// GetString throws MissingManifestResourceException.
        /// </summary>
        internal static ResourceManager ResourceManager
            => resourceMan ?? (resourceMan = new ResourceManager("KsefClientLib.Properties.Resources", typeof(Resources).Assembly));

        /// <summary>
        /// While this is null, GetString uses the current thread's UI culture; setting it changes
        /// the lookup culture for every property below at once.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each accessor makes a fresh GetString call on every read, and this class keeps no copy
        /// of the returned text, so repeated reads repeat the lookup.
        /// </summary>
        internal static string KSeF_LimitGroup_Init => ResourceManager.GetString(nameof(KSeF_LimitGroup_Init), Culture);

        internal static string KSeF_Tables => ResourceManager.GetString(nameof(KSeF_Tables), Culture);

        /// <summary>
        /// The MS_KSeF_ accessors from here to MS_KSeF_SubjectRateLimitsUpdate all follow one
        /// pattern: the property name is the resource key, so their order here has no effect on
        /// lookup.
        /// </summary>
        internal static string MS_KSeF_ApiOperationLogAdd => ResourceManager.GetString(nameof(MS_KSeF_ApiOperationLogAdd), Culture);

        internal static string MS_KSeF_ApiOperationLogFinish => ResourceManager.GetString(nameof(MS_KSeF_ApiOperationLogFinish), Culture);

        internal static string MS_KSeF_ApiPayloadLogAdd => ResourceManager.GetString(nameof(MS_KSeF_ApiPayloadLogAdd), Culture);

        internal static string MS_KSeF_ApiRequestAttemptLogAdd => ResourceManager.GetString(nameof(MS_KSeF_ApiRequestAttemptLogAdd), Culture);

        internal static string MS_KSeF_ApiRequestLogAdd => ResourceManager.GetString(nameof(MS_KSeF_ApiRequestLogAdd), Culture);

        internal static string MS_KSeF_GetAuthContextKeysForLimits => ResourceManager.GetString(nameof(MS_KSeF_GetAuthContextKeysForLimits), Culture);

        internal static string MS_KSeF_GetAuthCredentials => ResourceManager.GetString(nameof(MS_KSeF_GetAuthCredentials), Culture);

        internal static string MS_KSeF_GetInvoiceContentBase64 => ResourceManager.GetString(nameof(MS_KSeF_GetInvoiceContentBase64), Culture);

        internal static string MS_KSeF_GetInvoiceDataForQRCodes => ResourceManager.GetString(nameof(MS_KSeF_GetInvoiceDataForQRCodes), Culture);

        internal static string MS_KSeF_GetInvoiceImportGroups => ResourceManager.GetString(nameof(MS_KSeF_GetInvoiceImportGroups), Culture);

        internal static string MS_KSeF_GetInvoiceImportStates => ResourceManager.GetString(nameof(MS_KSeF_GetInvoiceImportStates), Culture);

        internal static string MS_KSeF_GetLimitGroups => ResourceManager.GetString(nameof(MS_KSeF_GetLimitGroups), Culture);

        internal static string MS_KSeF_GetOnlineSendInvoiceGroups => ResourceManager.GetString(nameof(MS_KSeF_GetOnlineSendInvoiceGroups), Culture);

        internal static string MS_KSeF_GetOnlineSessionsPendingKsefNo => ResourceManager.GetString(nameof(MS_KSeF_GetOnlineSessionsPendingKsefNo), Culture);

        internal static string MS_KSeF_GetOnlineSessionsPendingUpo => ResourceManager.GetString(nameof(MS_KSeF_GetOnlineSessionsPendingUpo), Culture);

        internal static string MS_KSeF_GetQRCodeI => ResourceManager.GetString(nameof(MS_KSeF_GetQRCodeI), Culture);

        internal static string MS_KSeF_InvoiceGroupImportStatusUpdate => ResourceManager.GetString(nameof(MS_KSeF_InvoiceGroupImportStatusUpdate), Culture);

        internal static string MS_KSeF_InvoiceGroupOnlineStatusUpdate => ResourceManager.GetString(nameof(MS_KSeF_InvoiceGroupOnlineStatusUpdate), Culture);

        internal static string MS_KSeF_InvoiceImportContentUpdate => ResourceManager.GetString(nameof(MS_KSeF_InvoiceImportContentUpdate), Culture);

        internal static string MS_KSeF_InvoiceImportMetadataUpdate => ResourceManager.GetString(nameof(MS_KSeF_InvoiceImportMetadataUpdate), Culture);

        internal static string MS_KSeF_InvoiceXmlUpdate => ResourceManager.GetString(nameof(MS_KSeF_InvoiceXmlUpdate), Culture);

        internal static string MS_KSeF_OnlineInvoiceUpdate => ResourceManager.GetString(nameof(MS_KSeF_OnlineInvoiceUpdate), Culture);

        internal static string MS_KSeF_OnlineInvoiceUpoUpdate => ResourceManager.GetString(nameof(MS_KSeF_OnlineInvoiceUpoUpdate), Culture);

        internal static string MS_KSeF_OnlineSessionUpdate => ResourceManager.GetString(nameof(MS_KSeF_OnlineSessionUpdate), Culture);

        internal static string MS_KSeF_OnlineSessionUpoUpdate => ResourceManager.GetString(nameof(MS_KSeF_OnlineSessionUpoUpdate), Culture);

        internal static string MS_KSeF_OptimizeOnlineInvoiceGroups => ResourceManager.GetString(nameof(MS_KSeF_OptimizeOnlineInvoiceGroups), Culture);

        internal static string MS_KSeF_RequestSimulation => ResourceManager.GetString(nameof(MS_KSeF_RequestSimulation), Culture);

        internal static string MS_KSeF_SessionLimitsUpdate => ResourceManager.GetString(nameof(MS_KSeF_SessionLimitsUpdate), Culture);

        internal static string MS_KSeF_SubjectRateLimitsUpdate => ResourceManager.GetString(nameof(MS_KSeF_SubjectRateLimitsUpdate), Culture);

        /// <summary>
        /// The two schema bundle accessors differ only in their key, and each returns the whole
        /// bundle as one string, as stored in the resource.
        /// </summary>
        internal static string XsdSchemaBundle_FA2 => ResourceManager.GetString(nameof(XsdSchemaBundle_FA2), Culture);

        internal static string XsdSchemaBundle_FA3 => ResourceManager.GetString(nameof(XsdSchemaBundle_FA3), Culture);

        /// <summary>
        /// The key keeps its lowercase spelling because nameof copies the property name exactly,
        /// and resource names are matched by exact, case-sensitive name.
        /// </summary>
        internal static string xml_template_Session_InitToken_RequestPlain => ResourceManager.GetString(nameof(xml_template_Session_InitToken_RequestPlain), Culture);

    }
}
