/*
 * Serves process-wide settings from an INI file through static getters. Each getter first calls
 * CheckLoaded, which reads the file once, and only after IniFileName has been set and the file
 * exists. Any value that is missing falls back to a built-in default: stored procedure names when
 * null or empty, and the other settings when null. InitProxy instead fills only the proxy settings
 * and marks the class as loaded, which stops the file from being read lazily afterwards, so the
 * other getters return defaults unless ReadIni is called directly.
 */
using System;
using System.IO;
using FenmeDor;

namespace Galvedex
{
    public class Ini
    {
        #region Properties

        public static string connectionString { get { CheckLoaded(); return m_connectionString ?? string.Empty; } }
        /// <summary>
        /// The setting is in seconds and is returned in milliseconds. When absent it is 60, giving
        /// 60000; a value of "0" or text that does not parse becomes 1, giving 1000.
        /// </summary>
        public static int refreshTime { get { CheckLoaded(); int ret = 0; int.TryParse(m_refreshTime ?? "60", out ret); if (ret <= 0) { ret = 1; } return ret * 1000; } }
        /// <summary>
        /// A value that is zero, negative or does not parse falls back to 50.
        /// </summary>
        public static int eventMaxRoutePointCount { get { CheckLoaded(); int ret = 0; int.TryParse(m_EventMaxRoutePointCount ?? "50", out ret); if (ret <= 0) { ret = 50; } return ret; } }

        #endregion

        #region sp

        /// <summary>
        /// An empty value counts as missing for every stored procedure name, so a blank key in the
        /// file still yields the default.
        /// </summary>
        public static string spAttachments { get { CheckLoaded(); return (!m_spAttachments.IsNullOrEmpty()) ? m_spAttachments : "[iLAN].[GBox_PrepareAttachments]"; } }
        public static string spCorridorByTerminalXml { get { CheckLoaded(); return (!m_spCorridorByTerminalXml.IsNullOrEmpty()) ? m_spCorridorByTerminalXml : "[iLAN].[GBox_GetCorridorByTerminalXML]"; } }
        public static string spCorridorXml { get { CheckLoaded(); return (!m_spCorridorXml.IsNullOrEmpty()) ? m_spCorridorXml : "[iLAN].[GBox_GetCorridorXML]"; } }

        public static string spMessages { get { CheckLoaded(); return (!m_spMessages.IsNullOrEmpty()) ? m_spMessages : "[iLAN].[GBox_SaveMessages]"; } }
        public static string spOrderStat { get { CheckLoaded(); return (!m_spOrderStat.IsNullOrEmpty()) ? m_spOrderStat : "[iLAN].[GBox_SaveOrderStat]"; } }
        public static string spOrderXml { get { CheckLoaded(); return (!m_spOrderXml.IsNullOrEmpty()) ? m_spOrderXml : "[iLAN].[GBox_GetOrderXML]"; } }
        public static string spPositions { get { CheckLoaded(); return (!m_spPositions.IsNullOrEmpty()) ? m_spPositions : "[iLAN].[GBox_SavePositions]"; } }
        public static string spReportsXml { get { CheckLoaded(); return (!m_spReportsXml.IsNullOrEmpty()) ? m_spReportsXml : "[iLAN].[GBox_PrepareReports]"; } }
        public static string spTachoData { get { CheckLoaded(); return (!m_spTachoData.IsNullOrEmpty()) ? m_spTachoData : "[iLAN].[GBox_SaveTachoData]"; } }
        public static string spTachoStat { get { CheckLoaded(); return (!m_spTachoStat.IsNullOrEmpty()) ? m_spTachoStat : "[iLAN].[GBox_SaveTachoStat]"; } }

        #endregion

        #region Proxy

        /// <summary>
        /// MakeRequest enables a proxy only when proxyUse is exactly "1"; the system proxy is then
        /// used unless proxyDefault is something other than "1".
        /// </summary>
        public static string proxyDefault { get { CheckLoaded(); return m_proxyDefault ?? "1"; } }
        public static string proxyUse { get { CheckLoaded(); return m_proxyUse ?? "0"; } }
        public static string proxyUser { get { CheckLoaded(); return m_proxyUser ?? string.Empty; } }
        public static string proxyPass { get { CheckLoaded(); return m_proxyPass ?? string.Empty; } }
        public static string proxyHost { get { CheckLoaded(); return m_proxyHost ?? string.Empty; } }
        public static string proxyPort { get { CheckLoaded(); return m_proxyPort ?? string.Empty; } }

        #endregion

        /// <summary>
        /// Set by ReadIni when it is given a name, or assigned directly; CheckLoaded reads the file
        /// from this path.
        /// </summary>
        public static string IniFileName = null;

        public static bool SaveTestData = false;
        public static string SaveTestDataPath = String.Empty;

        /// <summary>
        /// Stays false after a failed read, so every later getter call checks for the file again.
        /// </summary>
        private static bool IsLoaded = false;
        private static string m_connectionString = null;
        private static string m_refreshTime = null;
        private static string m_EventMaxRoutePointCount = null;

        private static string m_spAttachments = null;
        private static string m_spCorridorByTerminalXml = null;
        private static string m_spCorridorXml = null;

        private static string m_spMessages = null;
        private static string m_spOrderXml = null;
        private static string m_spOrderStat = null;

        private static string m_spPositions = null;
        private static string m_spReportsXml = null;
        
        private static string m_spTachoData = null;
        private static string m_spTachoStat = null;

        private static string m_proxyDefault = null;
        private static string m_proxyUse = null;
        private static string m_proxyUser = null;
        private static string m_proxyPass = null;
        private static string m_proxyHost = null;
        private static string m_proxyPort = null;

        public static bool CheckLoaded()
        {
            if (IsLoaded) { return true; }
            // With no file name there is nothing to read, so the getters return their defaults.
            if (string.IsNullOrEmpty(Ini.IniFileName)) { return false; }
            return ReadIni(Ini.IniFileName);
        }

        public static bool ReadIni(string filename = null)
        {
            // Set to false first; if the file does not exist the method returns false, and values
            // from an earlier successful read remain in the fields and are still returned by the
            // getters.
            IsLoaded = false;

            // An empty argument reuses the stored IniFileName instead of clearing it.
            if (!string.IsNullOrEmpty(filename)) { IniFileName = filename; }

            if (File.Exists(Ini.IniFileName))
            {
                // Inside this block the name Ini refers to this local IniFile, not to the
                // enclosing class.
                IniFile Ini = new IniFile(IniFileName);

                m_connectionString = Ini.IniReadValue("settings", "cs");
                m_refreshTime = Ini.IniReadValue("settings", "refresh_time");
                m_EventMaxRoutePointCount = Ini.IniReadValue("settings", "event_max_route_point_count");

                m_spAttachments = Ini.IniReadValue("settings", "sp_attachments");
                m_spCorridorByTerminalXml = Ini.IniReadValue("settings", "sp_corridor_term_xml");
                m_spCorridorXml = Ini.IniReadValue("settings", "sp_corridor_xml");

                m_spMessages = Ini.IniReadValue("settings", "sp_messages"); 
                m_spOrderXml = Ini.IniReadValue("settings", "sp_order_xml");
                m_spOrderStat = Ini.IniReadValue("settings", "sp_order_stat");

                m_spPositions = Ini.IniReadValue("settings", "sp_positions");
                m_spReportsXml = Ini.IniReadValue("settings", "sp_reports_xml");

                m_spTachoData = Ini.IniReadValue("settings", "sp_tacho");
                
                m_proxyUse = Ini.IniReadValue("proxy", "use");
                m_proxyDefault = Ini.IniReadValue("proxy", "useDefault");
                m_proxyUser = Ini.IniReadValue("proxy", "user");
                m_proxyPass = Ini.IniReadValue("proxy", "pass");
                m_proxyHost = Ini.IniReadValue("proxy", "host");
                m_proxyPort = Ini.IniReadValue("proxy", "port");

                IsLoaded = true;
            }

            return IsLoaded;
        }

        /// <summary>
        /// Marks the settings as loaded without reading the file, so any settings it does not set
        /// stay null and their getters return defaults until ReadIni is called.
        /// </summary>
        public static void InitProxy(bool proxyUse, bool byDefault, string user, string pass, string host, string port)
        {
            Ini.IsLoaded = true;

            Ini.m_proxyUse = proxyUse ? "1" : "0";
            Ini.m_proxyDefault = byDefault ? "1" : "0";
            Ini.m_proxyUser = user;
            Ini.m_proxyPass = pass;
            Ini.m_proxyHost = host;
            Ini.m_proxyPort = port;
        }
    }
}
