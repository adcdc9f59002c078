/*
 * Holds process-wide settings as static strings, filled by ReadIni from an ini file's settings and
 * proxy sections through IniFile. Other classes read these fields directly: Database uses
 * connectionString and spMellaro, and Webservice parses maxPacketSize.
 */
using System;

using System.IO;
using System.Windows.Forms;

namespace Mellaro
{
    public class Ini
    {
        #region proxy
        /// <summary>
        /// Every value stays a string that callers parse themselves; a key missing from the file
        /// reads as empty.
        /// </summary>
        public static string connectionString = string.Empty;
        public static string spMellaro = string.Empty;
        public static string refreshTime = string.Empty;
        public static string maxPacketSize = string.Empty;

        public static string proxyUse = string.Empty;
        public static string proxyUser = string.Empty;
        public static string proxyPass = string.Empty;
        public static string proxyHost = string.Empty;
        public static string proxyPort = string.Empty;
        public static string proxyDefault = string.Empty;
        #endregion

        public static bool ReadIni(string filename)
        {
            try
            {
                // A missing file returns false and leaves every field unchanged.
                if (File.Exists(filename))
                {
                    IniFile ini = new IniFile(filename);

                    connectionString = ini.IniReadValue("settings", "cs");
                    spMellaro = ini.IniReadValue("settings", "sp_mellaro");
                    // Only the procedure name has a built-in fallback, used when the key is absent
                    // or empty.
                    if (String.IsNullOrEmpty(spMellaro))
                        spMellaro = "dordeZa.Mellaro";
                    refreshTime = ini.IniReadValue("settings", "refresh_time"); //okres odczytu danych
                    maxPacketSize = ini.IniReadValue("settings", "max_packet_size");

                    proxyUse = ini.IniReadValue("proxy", "use");
                    proxyUser = ini.IniReadValue("proxy", "user");
                    proxyPass = ini.IniReadValue("proxy", "pass");
                    proxyHost = ini.IniReadValue("proxy", "host");
                    proxyPort = ini.IniReadValue("proxy", "port");
                    proxyDefault = ini.IniReadValue("proxy", "useDefault");

                    return (true);
                }
            }
            catch (Exception ex)
            {
            }

            // Any exception is swallowed and also gives false; fields read before the failure keep
            // their new values.
            return (false);
        }
    }
}
