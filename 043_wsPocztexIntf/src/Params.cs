/*
 * Holds process-wide static settings shared across the program: log file locations and names, the
 * current request's envelope and log text, and the web service mode and credentials.
 */
using System;

namespace wsPocztexIntf
{
    class Params
    {
        #region Log Params

        public static string BinaryFilePath = "";
        public static string outputPath = "";
        public static string fileName = "";
        public static string fileName2 = "";
        public static string status = "";

        public static string envelope = "";
        public static string log = "";
        public static string requestName = "";

        /// <summary>
        /// Computed once, when the class is first initialized, from the current tick count plus an
        /// underscore, so it stays fixed for the process.
        /// </summary>
        public static string sessionID = DateTime.Now.Ticks.ToString() + "_";
        #endregion

        #region WS Param
        public static bool produkcja = false;

        public static string userName = "";
        public static string password = "";

        #endregion
    }
}
