using System;

namespace bpsPOD
{
    /// <summary>
    /// Process-wide static values shared by the exports and the response spy: the folder and file
    /// names of the traces, the call's status and texts. They keep their values from one call to the next.
    /// </summary>
    internal static class Params
    {
        public static string outputPath = "";
        public static string fileName = "";
        public static string status = "";
        public static string info = "";
        public static string log = "";
        public static string envelope = "";
        public static string requestName = "";

        /// <summary>Evaluated once, when the class is first used: the prefix of this process's trace files.</summary>
        public static string sessionID = DateTime.Now.Ticks.ToString() + "_";
    }
}
