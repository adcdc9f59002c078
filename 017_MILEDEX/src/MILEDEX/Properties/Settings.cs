// The project's settings class (Settings.settings' designer code), missing from the first commit: the URL the
// ExternalInterfaceService proxy starts with; WebServiceWraper.UseUrl/UseTestServer/UseProductionServer change it.
namespace MILEDEX.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// One shared instance is created when the class loads and wrapped by
        /// ApplicationSettingsBase.Synchronized for use from several threads; Default hands out
        /// this instance.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Application-scoped, so there is no setter: the value comes from the application's config
        /// file, or from the default URL below when none is set.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://tracking.example/automonitoringexternal/externalinterfaceservice.asmx")]
        public string MILEDEX_MILEDEXWebSerivce_ExternalInterfaceService {
            get {
                // The indexer key must match the property name exactly.
                return ((string)(this["MILEDEX_MILEDEXWebSerivce_ExternalInterfaceService"]));
            }
        }
    }
}
