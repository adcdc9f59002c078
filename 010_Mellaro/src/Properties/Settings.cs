// The web-service URLs (application settings) from the program's configuration file. .NET reads them from
// the AppDomain's configuration file; Mono's settings provider only from the entry program's own .config,
// so in a host's AppDomain (examples/ServiceHost) they kept their built-in addresses. Same values on .NET.
namespace Mellaro.Properties {
    using System.Configuration;

    internal sealed partial class Settings {
        public Settings() {
            this.SettingsLoaded += (sender, e) => {
                var map = new ExeConfigurationFileMap { ExeConfigFilename = System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
                var section = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).GetSection("applicationSettings/Mellaro.Properties.Settings") as ClientSettingsSection;
                if (section != null)
                    foreach (SettingElement setting in section.Settings)
                        this[setting.Name] = setting.Value.ValueXml.InnerText;
            };
        }
    }
}
