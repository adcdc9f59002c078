/*
 * XML counters for driving, work and rest statistics. The IMaxUsedLeft classes share one pattern:
 * a stored Used and Max, a Left derived as the unused part clamped at zero, and Left and Max
 * written only while Max is positive. Dates are kept out of XML and written through string
 * properties formatted by Utils.DateToString, whose setters discard values read from XML.
 * WeeklyRest instead keeps a minimum and a Left that is stored rather than derived.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace dalteza.models.statistics
{

    /// <summary>
    /// Date of the last activity, written only as its formatted string.
    /// </summary>
    [XmlType("last_activity")]
    public class LastActivity
    {
        [XmlAttribute("dt")]
        public string DtString
        {
            get { return Utils.DateToString(Dt, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00"); }
            set { }
        }

        [XmlIgnore] public DateTime Dt { get; set; }

    }


    /// <summary>
    /// Last tacho record: its date, a status code and a time.
    /// </summary>
    [XmlType("last_tacho")]
    public class LastTacho
    {
        [XmlAttribute("dt")]
        public string DtString
        {
            get { return Utils.DateToString(Dt, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00"); }
            set { }
        }

        [XmlAttribute("status")] public int Status { get; set; }

        [XmlAttribute("time")] public int Time { get; set; }

        [XmlIgnore] public DateTime Dt { get; set; }

    }

    [XmlType("drive_day")]
    public class DriveDay : IMaxUsedLeft
    {
        [XmlAttribute("used")] public int Used { get; set; }

        [XmlAttribute("left")]
        public int Left
        {
            // Max minus Used, floored at zero: with Max 100, Used 130 gives 0 and Used 40 gives
            // 60.
            get { return Max - Used <= 0 ? 0 : Max - Used; }
            set {}
        }

        /// <summary>
        /// The is10h attribute is written only when the value is positive.
        /// </summary>
        [XmlAttribute("is10h")] public int IsDrive10 { get; set; }

        public bool IsDrive10Specified => IsDrive10 > 0;

        public bool LeftSpecified => Max > 0;

        public bool MaxSpecified => Max > 0;

        /// <summary>
        /// Defaults to Norm.LimitDriveOneDay; setting Max to 0 hides both left and max.
        /// </summary>
        [XmlAttribute("max")] public int Max { get; set; } = Norm.LimitDriveOneDay;

    }
    
    
    [XmlType("work_day")]
    public class WorkDay
    {
        [XmlAttribute("used")] public int Used { get; set; }

    }

    [XmlType("duty_day")]
    public class DutyDay
    {
        [XmlAttribute("used")] public int Used { get; set; }

    }


    [XmlType("drive_4h30")]
    public class Drive4h30 : IMaxUsedLeft
    {
        [XmlAttribute("used")] public int Used { get; set; }

        [XmlAttribute("left")]
        public int Left
        {
            get { return Max - Used <= 0 ? 0 : Max - Used; }
            set {}
        }

        public bool LeftSpecified => Max > 0;

        public bool MaxSpecified => Max > 0;

        /// <summary>
        /// Copies the static MaxValue when each instance is created, so changing MaxValue affects
        /// only counters created afterward.
        /// </summary>
        [XmlAttribute("max")] public int Max { get; set; } = MaxValue;

        /// <summary>
        /// With 270, Used 300 gives Left 0 and Used 200 gives 70.
        /// </summary>
        public static int MaxValue = 270;
    }


    [XmlType("drive_10h")]
    public class Drive10h : IMaxUsedLeft
    {
        [XmlAttribute("used")] public int Used { get; set; }

        [XmlAttribute("left")]
        public int Left
        {
            get { return Max - Used <= 0 ? 0 : Max - Used; }
            set {}
        }
        public bool LeftSpecified => Max > 0;

        public bool MaxSpecified => Max > 0;

        /// <summary>
        /// Defaults to Norm.LimitWeeklyDrive10h; Left and Max behave as in the other counters.
        /// </summary>
        [XmlAttribute("max")] public int Max { get; set; } = Norm.LimitWeeklyDrive10h;

    }

    
    [XmlType("rest_9h")]
    public class Rest9h : IMaxUsedLeft
    {
        [XmlAttribute("used")] public int Used { get; set; }

        [XmlAttribute("left")]
        public int Left
        {
            get { return Max - Used <= 0 ? 0 : Max - Used; }
            set {}
        }
        public bool LeftSpecified => Max > 0;

        public bool MaxSpecified => Max > 0;

        /// <summary>
        /// Defaults to Norm.LimitWeeklyRest9h.
        /// </summary>
        [XmlAttribute("max")] public int Max { get; set; } = Norm.LimitWeeklyRest9h;

    }

    
    [XmlType("drive_two_weeks")]
    public class DriveTwoWeeks : IMaxUsedLeft
    {
        [XmlAttribute("used")] public int Used { get; set; }

        [XmlAttribute("left")]
        public int Left
        {
            get { return Max - Used <= 0 ? 0 : Max - Used; }
            set {}
        }
        public bool LeftSpecified => Max > 0;

        public bool MaxSpecified => Max > 0;

        /// <summary>
        /// Defaults to Norm.LimitDriveTwoWeeks.
        /// </summary>
        [XmlAttribute("max")] public int Max { get; set; } = Norm.LimitDriveTwoWeeks;

    }

    
    [XmlType("drive_one_week")]
    public class DriveOneWeek : IMaxUsedLeft
    {
        [XmlAttribute("used")] public int Used { get; set; }

        [XmlAttribute("left")]
        public int Left
        {
            get { return Max - Used <= 0 ? 0 : Max - Used; }
            set {}
        }
        public bool LeftSpecified => Max > 0;

        public bool MaxSpecified => Max > 0;

        /// <summary>
        /// Defaults to Norm.LimitDriveOneWeek.
        /// </summary>
        [XmlAttribute("max")] public int Max { get; set; } = Norm.LimitDriveOneWeek;
        
    }


    /// <summary>
    /// Weekly rest state: totals, the last rest, the bounds of the last 45h rest, shortened time,
    /// time to the next rest, and item lists.
    /// </summary>
    [XmlType("weekly_rest")]
    public class WeeklyRest : IMinUsedLeft
    {
        [XmlAttribute("used")] public int Used { get; set; }

        [XmlAttribute("left")] public int Left { get; set; }

        [XmlAttribute("last")]
        public string LastString
        {
            get { return Utils.DateToString(Last, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00"); }
            set { }
        }

        [XmlIgnore] public DateTime Last { get; set; }

        [XmlAttribute("last_45h_start")]
        public string Last45hStartString
        {
            get { return Utils.DateToString(Last45hStart, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00"); }
            set { }
        }

        [XmlIgnore] public DateTime Last45hStart { get; set; }

        [XmlAttribute("last_45h_stop")]
        public string Last45hStopString
        {
            get { return Utils.DateToString(Last45hStop, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00"); }
            set { }
        }

        [XmlIgnore] public DateTime Last45hStop { get; set; }
        
        [XmlAttribute("last_used")] public int LastUsed { get; set; }

        [XmlAttribute("shortened")] public int Shortened { get; set; }

        [XmlAttribute("time_to_next")] public int TimeToNext { get; set; }

        [XmlAttribute("next")]
        public string NextString
        {
            get { return Utils.DateToString(Next, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00"); }
            set { }
        }

        [XmlIgnore] public DateTime Next { get; set; }

        /// <summary>
        /// Both 45h attributes are written only when Last45hStart lies after Norm.cDate2000.
        /// </summary>
        public bool Last45hStartStringSpecified => Last45hStart > Norm.cDate2000;

        public bool Last45hStopStringSpecified => Last45hStart > Norm.cDate2000;

        public bool LeftSpecified => Min > 0;

        public bool MinSpecified => Min > 0;

        /// <summary>
        /// time_to_next is left out when it is zero or negative.
        /// </summary>
        public bool TimeToNextSpecified => TimeToNext > 0;

    
        /// <summary>
        /// Defaults to Norm.WeeklyRestRegular; left and min are written only while it is positive.
        /// </summary>
        [XmlAttribute("min")] public int Min { get; set; } = Norm.WeeklyRestRegular;

        /// <summary>
        /// Written as repeated elements named last, which do not clash with the last attribute of
        /// the same name.
        /// </summary>
        [XmlElement("last")] public List<RestItemInfo> LastItems { get; set; } = new List<RestItemInfo>();

        [XmlElement("item")] public List<RestItemInfo> Items { get; set; } = new List<RestItemInfo>();

    }

}
