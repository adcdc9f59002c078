/*
 * Holds the fixed limits used by the rest and driving-time rules. Most are durations in minutes
 * written as hours times 60. The two weekly limits are counts, and the reference date is the
 * fallback start and stop for a rest with no activity.
 */
using System;

namespace dalteza
{
  public static class Norm
  {
    public static readonly int WeeklyRestRegular = 45 * 60; //[min]
    public static readonly int WeeklyRestReduced = 24 * 60; //[min]
    /// <summary>
    /// Unlike the other durations, this span is marked as measured in UTC.
    /// </summary>
    public static readonly int TimeBetweenWeeklyRests = 144 * 60; //[min] - UTC

    public static readonly int DailyRestRegular = 11 * 60; //[min]
    public static readonly int DailyRestRegularFirstPart = 3 * 60; //[min]
    public static readonly int DailyRestRegularSecondPart = 9 * 60; //[min]
    public static readonly int DailyRestReduced = 9 * 60; //[min]
    public static readonly int DailyRestCrew = 9 * 60; // [min]
    public static readonly int SeparatingRest = 7 * 60; // [min]

    public static readonly int BillingPeriod = 24 * 60; //[min]
    public static readonly int BillingPeriodCrew = 30 * 60; // [min]
    public static readonly int RestAfterDriveContinuous = 45; //[min]

    public static readonly int LimitDriveContinuous = 270; // [min]
    /// <summary>
    /// Driving beyond this value sets DailyDrivingPeriod.DrivingTimeExtended: 541 minutes gives 1,
    /// while exactly 540 gives 0.
    /// </summary>
    public static readonly int LimitDriveOneDay = 9 * 60; // [min]
    public static readonly int LimitDriveOneDayLong = 10 * 60; // [min]

    public static readonly int LimitDriveOneWeek = 56 * 60; // [min]
    public static readonly int LimitDriveTwoWeeks = 90 * 60; // [min]

    /// <summary>
    /// These two are numbers of occurrences, not minutes.
    /// </summary>
    public static readonly int LimitWeeklyDrive10h = 2;
    public static readonly int LimitWeeklyRest9h = 3;

    public static readonly DateTime cDate2000 = new DateTime(2000, 1, 1);
  }
}
