// The settings class of the "Add Web Reference" (Settings.settings): the service address Service's
// constructor starts from. Galvilix.SetUrl replaces it for each session, so the stand-in is reached
// through SetUrl (or through this setting in the host's .config).
namespace Torsafen.Properties {
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/Torsafen/Service.asmx")]
        public string Galvilix_TorsafenWebSerwice_Service {
            get {
                return ((string)(this["Galvilix_TorsafenWebSerwice_Service"]));
            }
        }
    }
}
