/*
 * Static, lazily loaded settings store: each public getter first calls CheckLoaded, which reads
 * the INI file named by IniFileName on first use, and then returns the stored value or a built-in
 * default. ReadIni copies the keys of the [settings] section (connection string, refresh time,
 * stored procedure names) and of the [proxy] section into private static fields. InitProxy can
 * instead set the proxy values directly and mark the store as loaded, which stops any later lazy
 * read. IniFileName must be set, or ReadIni called with a path, before the getters return anything
 * but defaults.
 */
using System.IO;
using FenmeDor;

namespace Jalbero
{
    /// <summary>
    /// Správce konfigurace
    /// </summary>
    public class Ini
    {
        /// <summary>
        /// Null means the key was never loaded, and the empty string is returned in its place.
        /// </summary>
        public static string connectionString { get { CheckLoaded(); return (m_connectionString ?? string.Empty); } }
        public static int refreshTime 
        { 
            // Returns milliseconds: a missing or empty value uses 60 seconds (60000), and text
            // that does not parse leaves nTime at 0, which, like any negative number, is raised to
            // 1 second (1000).
            get 
            { 
                CheckLoaded();

                int nTime = 0;
                int.TryParse(string.IsNullOrEmpty(m_refreshTime) ? "60" : m_refreshTime, out nTime);
                if (nTime <= 0) 
                { 
                    nTime = 1; 
                }

                return nTime * 1000; 
            } 
        }

        /// <summary>
        /// The stored procedure getters fall back to a fixed default name when the loaded value is
        /// null or empty.
        /// </summary>
        public static string spDriversXml { get   
        { 
            CheckLoaded();
            return ((string.IsNullOrEmpty(m_spDriversXml)) ? "[dordeZa].[Jalbero_GetDrivers]" : m_spDriversXml); } 
        }
        public static string spVehiclesXml { get { CheckLoaded(); return ((string.IsNullOrEmpty(m_spVehiclesXml)) ? "[dordeZa].[Jalbero_GetVehicles]" : m_spVehiclesXml); } }

        public static string spSaveDriversXml { get { CheckLoaded(); return ((string.IsNullOrEmpty(m_spSaveDriversXml)) ? "[dordeZa].[Jalbero_SaveDrivers]" : m_spSaveDriversXml); } }
        public static string spSaveVehiclesXml { get { CheckLoaded(); return ((string.IsNullOrEmpty(m_spSaveVehiclesXml)) ? "[dordeZa].[Jalbero_SaveVehicles]" : m_spSaveVehiclesXml); } }

        public static string spAttachments { get { CheckLoaded(); return ((string.IsNullOrEmpty(m_spAttachments)) ? "[dordeZa].[Jalbero_PrepareAttachments]" : m_spAttachments); } }
        public static string spMessages { get { CheckLoaded(); return ((string.IsNullOrEmpty(m_spMessages)) ? "[dordeZa].[Jalbero_SaveMessages]" : m_spMessages); } }
        public static string spOrderXml { get { CheckLoaded(); return ((string.IsNullOrEmpty(m_spOrderXml)) ? "[dordeZa].[Jalbero_GetOrderXML]" : m_spOrderXml); } }

        public static string spOrderStat { get { CheckLoaded(); return ((string.IsNullOrEmpty(m_spOrderStat)) ? "[dordeZa].[Jalbero_SaveOrderStat]" : m_spOrderStat); } }
        public static string spReportsXml { get { CheckLoaded(); return ((string.IsNullOrEmpty(m_spReportsXml)) ? "[dordeZa].[Jalbero_PrepareReports]" : m_spReportsXml); } }

        /// <summary>
        /// The proxy getters use ?? only, so an empty string read from the file is returned as is;
        /// the defaults apply only while the field is null.
        /// </summary>
        public static string proxyDefault { get { CheckLoaded(); return m_proxyDefault ?? "1"; } }
        public static string proxyUse { get { CheckLoaded(); return m_proxyUse ?? "0"; } }
        public static string proxyUser { get { CheckLoaded(); return m_proxyUser ?? string.Empty; } }
        public static string proxyPass { get { CheckLoaded(); return m_proxyPass ?? string.Empty; } }
        public static string proxyHost { get { CheckLoaded(); return m_proxyHost ?? string.Empty; } }
        public static string proxyPort { get { CheckLoaded(); return m_proxyPort ?? string.Empty; } }

        /// <summary>
        /// CheckLoaded uses this path for the lazy read, and ReadIni overwrites it when given a
        /// non-empty filename.
        /// </summary>
        public static string IniFileName = null;

        public static bool SaveTestData = false;
        public static string SaveTestDataPath = string.Empty;

        /// <summary>
        /// Only a successful ReadIni or a call to InitProxy sets this; while it is false, every
        /// getter retries the load.
        /// </summary>
        private static bool IsLoaded = false;
        private static string m_connectionString = null;
        private static string m_refreshTime = null;

        private static string m_spDriversXml = null;
        private static string m_spVehiclesXml = null;

        private static string m_spSaveDriversXml = null;
        private static string m_spSaveVehiclesXml = null;

        private static string m_spMessages = null;
        private static string m_spOrderXml = null;
        private static string m_spOrderStat = null;
        private static string m_spReportsXml = null;

        private static string m_spAttachments = null;

        private static string m_proxyDefault = null;
        private static string m_proxyUse = null;
        private static string m_proxyUser = null;
        private static string m_proxyPass = null;
        private static string m_proxyHost = null;
        private static string m_proxyPort = null;

        /// <summary>
        /// Returns false without touching the file when no file name is set, and the getters ignore
        /// the result and use their defaults. If the file is missing, every getter call checks
        /// File.Exists again.
        /// </summary>
        public static bool CheckLoaded()
        {
            if (IsLoaded)
            {
                return true;
            }

            return (!string.IsNullOrEmpty(IniFileName)) && ReadIni(IniFileName);
        }

        public static bool ReadIni(string filename = null)
        {
            // Cleared first so that a missing file reports false, even though values from an
            // earlier successful read stay in the fields.
            IsLoaded = false;

            if (!string.IsNullOrEmpty(filename))
            {
                IniFileName = filename;
            }

            // Every key is read again on each successful call, so calling ReadIni again reloads
            // the whole configuration, including proxy values that InitProxy set.
            if (File.Exists(Ini.IniFileName))
            {
                IniFile iniF = new IniFile(IniFileName);

                m_connectionString = iniF.IniReadValue("settings", "cs");
                m_refreshTime = iniF.IniReadValue("settings", "refresh_time");

                m_spDriversXml = iniF.IniReadValue("settings", "sp_drivers_xml");
                m_spVehiclesXml = iniF.IniReadValue("settings", "sp_vehicles_xml");

                m_spSaveDriversXml = iniF.IniReadValue("settings", "sp_save_drivers_xml");
                m_spSaveVehiclesXml = iniF.IniReadValue("settings", "sp_save_vehicles_xml");

                m_spAttachments = iniF.IniReadValue("settings", "sp_attachments");
                m_spMessages = iniF.IniReadValue("settings", "sp_messages");
                m_spOrderStat = iniF.IniReadValue("settings", "sp_order_stat");
                m_spOrderXml = iniF.IniReadValue("settings", "sp_order_xml");
                m_spReportsXml = iniF.IniReadValue("settings", "sp_reports_xml");

                m_proxyUse = iniF.IniReadValue("proxy", "use");
                m_proxyDefault = iniF.IniReadValue("proxy", "useDefault");
                m_proxyUser = iniF.IniReadValue("proxy", "user");
                m_proxyPass = iniF.IniReadValue("proxy", "pass");
                m_proxyHost = iniF.IniReadValue("proxy", "host");
                m_proxyPort = iniF.IniReadValue("proxy", "port");

                IsLoaded = true;
            }

            return IsLoaded;
        }

        /// <summary>
        /// Marks the store as loaded without reading any file, so the non-proxy getters then return
        /// their defaults unless ReadIni ran before. A later ReadIni overwrites these values.
        /// </summary>
        public static void InitProxy(bool proxyUse, bool byDefault, string user, string pass, string host, string port)
        {
            IsLoaded = true;

            // The flags are stored as the strings "1" and "0", matching the "1" and "0" defaults
            // of proxyDefault and proxyUse.
            m_proxyUse = proxyUse ? "1" : "0";
            m_proxyDefault = byDefault ? "1" : "0";
            m_proxyUser = user;
            m_proxyPass = pass;
            m_proxyHost = host;
            m_proxyPort = port;
        }
    }
}
