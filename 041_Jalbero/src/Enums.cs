// Types the Jalbero callers use and the repository did not hold, written from their callers.
using System;
using System.Diagnostics;

namespace Jalbero
{
    /// <summary>
    /// Report kinds. The first three are the reports Webservice builds, in the order
    /// 047 ServiceMetods.GetReports casts 0..2 (its LAST_DT_REP_ names come from them);
    /// 044 asks for Driver / Vehicle / Trailer definitions (the EVENT, DAILYSERVICE and TASK ones);
    /// 047's test window uses the other names of the first three.
    /// </summary>
    public enum ReportType
    {
        DAILYSERVICE = 0,
        EVENT = 1,
        TASK = 2,
        Driver = 3,
        Vehicle = 4,
        Trailer = 5,
        DailyService = 6,
        Events = 7,
        TasksReports = 8
    }

    /// <summary>Input type of a task attribute, sent lower-cased ("text", "number", "float").</summary>
    public enum AttributeInputType
    {
        Text,
        Number,
        Float
    }

    public delegate void WriteEntryHandler(object sender, WriteEntryLogEventArgs data);

    /// <summary>One log line of Webservice (driver and vehicle updates) and its event log category.</summary>
    public class WriteEntryLogEventArgs : EventArgs
    {
        public string text { get; private set; }
        public EventLogEntryType entryType { get; private set; }

        public WriteEntryLogEventArgs(string text, EventLogEntryType entryType)
        {
            this.text = text;
            this.entryType = entryType;
        }
    }
}
