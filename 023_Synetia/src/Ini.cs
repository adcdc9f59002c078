/*
 * Loads connection, stored-procedure, timing and proxy settings from an INI file into static
 * string fields, which the rest of the process reads once ReadIni has run. The values are kept as
 * text; nothing here parses or checks them.
 */
using System;
using System.IO;

namespace Synetia
{
    /// <summary>
    /// Settings are static and shared by the whole process; ReadIni overwrites them all.
    /// </summary>
    public class Ini
    {
        #region settings
        /// <summary>
        /// Each field starts as "", so a reader sees an empty string, not null, until ReadIni
        /// succeeds.
        /// </summary>
        public static string connectionString = string.Empty;
        public static string spSynetia = string.Empty;
        public static string spAssets = string.Empty;
        public static string spDateTime = string.Empty;
        public static string refreshTime = string.Empty;
        public static string range = string.Empty;
        #endregion

        #region proxy
        public static string proxyUse = string.Empty;
        public static string proxyUser = string.Empty;
        public static string proxyPass = string.Empty;
        public static string proxyHost = string.Empty;
        public static string proxyPort = string.Empty;
        public static string proxyDefault = string.Empty;
        #endregion

        /// <summary>
        /// Returns false when the file is missing or reading fails; the fields then keep their
        /// previous values.
        /// </summary>
        public static bool ReadIni(string filename)
        {
            try
            {
                // A missing file returns false without touching any field.
                if (File.Exists(filename))
                {
                    var ini = new fenmeDor.IniFile(filename);

                    // The fields are assigned one after another. If a read throws partway through,
                    // the fields before it already hold new values and the rest keep their old
                    // ones.
                    connectionString = ini.ReadValue("settings", "cs");
                    spSynetia = ini.ReadValue("settings", "sp_synetia");
                    spAssets = ini.ReadValue("settings", "sp_assets");
                    spDateTime = ini.ReadValue("settings", "sp_datetime");
                    refreshTime = ini.ReadValue("settings", "refresh_time"); //okres odczytu danych (minuty)
                    range = ini.ReadValue("settings", "range"); //zakres pobieranych danych (minuty)

                    proxyUse = ini.ReadValue("proxy", "use");
                    proxyUser = ini.ReadValue("proxy", "user");
                    proxyPass = ini.ReadValue("proxy", "pass");
                    proxyHost = ini.ReadValue("proxy", "host");
                    proxyPort = ini.ReadValue("proxy", "port");
                    proxyDefault = ini.ReadValue("proxy", "useDefault");

                    return (true);
                }
            }
            catch (Exception ex)
            {
            }

            // Reached when the file is missing or any read throws; the exception itself is not
            // reported anywhere.
            return (false);
        }
    }
}
