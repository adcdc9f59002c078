/*
 * Holds one application-scoped string setting, the FkApi address, read from the host's
 * configuration through a single shared instance, with a built-in default when the configuration
 * has no entry.
 */
namespace SM_CYTAREX_WS.Properties {

    /// <summary>
    /// The library's application settings (section SM_CYTAREX_WS.Properties.Settings of the host's config):
    /// the FkApi address used in test mode.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Created once with the class; Synchronized wraps it so concurrent access to the values is
        /// serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Application scope gives the property a getter only, and the property is marked as a web
        /// service URL setting.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://203.0.113.17:48108/Cytarex/FkApiManagment")]
        public string SM_CYTAREX_WS_cytarexSoap_FkApi {
            get {
                // Looked up by name; without a config entry, the DefaultSettingValue above is
                // returned.
                return ((string)(this["SM_CYTAREX_WS_cytarexSoap_FkApi"]));
            }
        }
    }
}
