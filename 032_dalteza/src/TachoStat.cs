/*
 * Turns XML rows of timed driving, work, duty and rest activity into an XML report of day, week
 * and two-week totals, rest minimums and rest deadlines. Calculate runs ReadXML,
 * CreateDailyRestList, CreateWeeklyRestSolutionList, CreateDailyDrivingPeriodList and
 * CreateResponse in that order. Each step reads the instance fields filled by the steps before it:
 * the merged activity list, then daily rests, weekly rest solutions and daily driving periods. The
 * order therefore cannot change. The deeper analysis is done by list extension methods, while this
 * code prepares their input and condenses their results into response fields. Every step is timed,
 * and any exception is turned into an error response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Diagnostics;
using dalteza.extensions;
using dalteza.models.algorithm;
using dalteza.models.statistics;
using dalteza.models.activities;

namespace dalteza
{
    /// <summary>
    /// All intermediate results live in instance fields, so calls on one instance share them.
    /// ReadXML resets the activity list, last activity and last weekly rest at the start of each
    /// call.
    /// </summary>
    public class TachoStat
    {
        // Start class
        // =====================================================================
        #region Variables

        private List<Activity> ActivityList = new List<Activity>();
        /// <summary>
        /// Last daily rest flagged IsWeeklyRest. It is set only when the weekly rest step returns
        /// at least one solution and is reset to null by ReadXML, so a non-null value means
        /// WeeklyRestSolutionList[0] exists.
        /// </summary>
        private ActivityRest LastWeeklyRest = null;
        /// <summary>
        /// Latest row with a non-zero status that is not marked virtual. Its Start is redated while
        /// the rows are read, and it fills the last_tacho fields of the response.
        /// </summary>
        private Activity LastNonVirtualActivity = null;
        /// <summary>
        /// Tail of ActivityList while reading: each newly added activity is assigned here, and rows
        /// merged into it extend its Stop. After ReadXML it is the final element and always has
        /// status 4.
        /// </summary>
        private Activity LastActivity = null;

        /// <summary>
        /// Built from ActivityList and CalculateDt, and read by both the weekly rest step and the
        /// driving period step.
        /// </summary>
        private List<ActivityRest> DailyRestList = new List<ActivityRest>();
        /// <summary>
        /// CreateResponse reads only the first solution in this list.
        /// </summary>
        private List<GlobalSolution> WeeklyRestSolutionList = new List<GlobalSolution>();
        private List<DailyDrivingPeriod> DailyDrivingPeriodList = new List<DailyDrivingPeriod>();

        /// <summary>
        /// Milliseconds spent in each pipeline step, written by ExecActionWithTimer and copied into
        /// the response.
        /// </summary>
        private long timeReadXML = 0;
        private long timeCreateDailyRestList = 0;
        private long timeCreateWeeklyRestSolutionList = 0;
        private long timeCreateDailyDrivingPeriodList = 0;

        /// <summary>
        /// Moment the figures are computed for. It is read from the root element and then snapped
        /// onto the stop of the last row with a non-zero status.
        /// </summary>
        private DateTime CalculateDt = Norm.cDate2000;
        /// <summary>
        /// Zero means no driver id was read, and the error response then leaves out driver_id.
        /// </summary>
        private int DriverId = 0;

        #endregion

        // =====================================================================
        #region Utilities for performance measurement

        private void ExecActionWithTimer(ref long time, Action action)
        {
            // The elapsed time is written in finally, so a step that throws still records how long
            // it ran before the exception reaches Calculate.
            Stopwatch sw = new Stopwatch();

            try
            {
                sw.Start();

                if (action != null)
                    action();

                sw.Stop();
            }
            finally
            {
                time = sw.ElapsedMilliseconds;
            }
        }

        #endregion

        // =====================================================================
        #region Logic

        private void ReadXML(string xml)
        {
            // Builds ActivityList from the rows. Consecutive rows with the same status are merged,
            // rows shorter than one minute are dropped, and the list is closed with a rest so it
            // always ends in status 4. If the first activity is a rest shorter than
            // Norm.WeeklyRestRegular, its Minutes is raised to that value, so the history opens as
            // if after a regular weekly rest.
            ExecActionWithTimer(ref timeReadXML, () => 
            {
                ActivityList = new List<Activity>();
                LastActivity = null;
                LastWeeklyRest = null;

                // indata
                XmlDocument xmlindata = new XmlDocument();
                // LoadXml throws on malformed text, and Calculate reports that exception as an
                // error response.
                xmlindata.LoadXml(xml);

                // check input data
                if (!xmlindata.HasChildNodes)
                    throw new Exception("Incorrect input data");

                // check activities
                if (!xmlindata.DocumentElement.HasChildNodes)
                    throw new Exception("No activity in the input data");

                // calculate_dt, id
                CalculateDt = Utils.AttrAsDateTime((XmlNode)xmlindata.DocumentElement, "calculate_dt", "2000-01-01 00:00");
                // DriverId and CalculateDt are replaced only here. If loading fails earlier, the
                // error response carries whatever values the instance already held.
                DriverId = Utils.AttrAsInt((XmlNode)xmlindata.DocumentElement, "driver_id", 0);

                // check calculate_dt == final activity
                XmlNode nodeLastActivity = xmlindata.SelectSingleNode("(//tacho[@status!='0'])[last()]");
                DateTime lastActivityDt = Utils.AttrAsDateTime(nodeLastActivity, "stop", "2000-01-01 00:00");

                // A calculate_dt within two minutes of the last stop is moved onto that stop, and
                // any larger gap throws. Example: a stop 1 minute after calculate_dt becomes the
                // new CalculateDt, while a 3-minute gap aborts the calculation.
                if (Math.Abs((lastActivityDt - CalculateDt).TotalMinutes) < 2)
                {
                    CalculateDt = lastActivityDt;
                }
                else if (CalculateDt != lastActivityDt)
                {
                    throw new Exception($"Last activity not matching the field [calculate_dt] ({CalculateDt} != {lastActivityDt}).");
                }

                // get last non-virtual activity (current status)
                nodeLastActivity = xmlindata.SelectSingleNode("(//tacho[@status!='0' and (@virtual='0' or not(@virtual))])[last()]");
                // Only Lp, Status, Start and Stop are kept, and the loop below may move Start
                // later.
                LastNonVirtualActivity = new Activity()
                {
                    Lp = Utils.AttrAsInt(nodeLastActivity, "lp", 0),
                    Status = Utils.AttrAsInt(nodeLastActivity, "status", 0),
                    Stop = Utils.AttrAsDateTime(nodeLastActivity, "stop", "2000-01-01 00:00"),
                    Start = Utils.AttrAsDateTime(nodeLastActivity, "start", "2000-01-01 00:00")
                };

                // Fill activity liste
                XmlNodeList nodeActivityList = xmlindata.SelectNodes("//tacho[@status!='0']");
                // Stop of the latest virtual row seen so far. It limits how far back the current
                // status can be dated.
                DateTime VirtualRestStop = Norm.cDate2000;
                // Status of the last row that was kept, so a skipped short row does not break a
                // run. For example, driving, a 30-second rest, then driving again still form one
                // driving activity.
                int PreviousStatus = 0;
                foreach (XmlNode nodeActivity in nodeActivityList)
                {
                    // Ignorera aktiviteter
                    if (Utils.AttrAsDateTime(nodeActivity, "stop", "2000-01-01 00:00").Subtract(Utils.AttrAsDateTime(nodeActivity, "start", "2000-01-01 00:00")).TotalMinutes < 1 || Utils.AttrAsInt(nodeActivity, "status", 0) == 0)
                        continue;

                    // Only status change is interesting
                    if (LastActivity != null && PreviousStatus == Utils.AttrAsInt(nodeActivity, "status", 0))
                    {
                        // A row with the same status only extends the open activity. Ferry becomes
                        // 1 if any merged row has it, while crew drops to 0 as soon as one merged
                        // row lacks team, so crew survives only if every row in the run has it.
                        // Virtual and foreign come from the run's first row.
                        LastActivity.Stop = Utils.AttrAsDateTime(nodeActivity, "stop", "2000-01-01 00:00");
                        // The merged row's own ferry and team values are applied to the activity.
                        if (Utils.AttrAsInt(nodeActivity, "ferry", 0) == 1)
                            LastActivity.IsFerry = 1;

                        if (Utils.AttrAsInt(nodeActivity, "team", 0) == 0)
                            LastActivity.IsCrew = 0;
                    }
                    else
                    {
                        // A status change opens a new activity, which becomes the tail that later
                        // rows may merge into.
                        ActivityList.Add(LastActivity = new Activity()
                        {
                            Lp = Utils.AttrAsInt(nodeActivity, "lp", 0),
                            Status = Utils.AttrAsInt(nodeActivity, "status", 0),
                            IsCrew = Utils.AttrAsInt(nodeActivity, "team", 0),
                            IsFerry = Utils.AttrAsInt(nodeActivity, "ferry", 0),
                            IsVirtual = Utils.AttrAsInt(nodeActivity, "virtual", 0),
                            IsForeign = Utils.AttrAsInt(nodeActivity, "foreign", 0),
                            Stop = Utils.AttrAsDateTime(nodeActivity, "stop", "2000-01-01 00:00"),
                            Start = Utils.AttrAsDateTime(nodeActivity, "start", "2000-01-01 00:00")
                        });
                    }

                    // Check virtual activities
                    if (Utils.AttrAsInt(nodeActivity, "virtual", 0) == 1)
                        VirtualRestStop = Utils.AttrAsDateTime(nodeActivity, "stop", "2000-01-01 00:00");

                    // last non-virtual activity
                    if (Utils.AttrAsInt(nodeActivity, "lp", 0) == LastNonVirtualActivity.Lp)
                    {
                        // For the last non-virtual row, the current status is dated from the start
                        // of its merged run, but no earlier than the end of the latest virtual
                        // row. Example: if the run began at minute 0 and a virtual row inside it
                        // ended at minute 90, Start becomes minute 90.
                        if (VirtualRestStop > LastActivity.Start)
                            LastNonVirtualActivity.Start = VirtualRestStop;
                        else
                            LastNonVirtualActivity.Start = LastActivity.Start;
                    }

                    PreviousStatus = Utils.AttrAsInt(nodeActivity, "status", 0);
                }

                // Object activity list is empty
                if (LastActivity == null)
                    throw new Exception("No activity in the input data");

                // Latest available status
                int LastDailyRestMinutes = 0;
                // A trailing rest is stretched to last at least Norm.DailyRestRegular; a longer
                // rest is left unchanged because the shortfall is clamped at zero. For instance, a
                // 200-minute rest gets Norm.DailyRestRegular - 200 minutes added to its Stop.
                if (LastActivity.Status == 4)
                {
                    LastDailyRestMinutes = Norm.DailyRestRegular - LastActivity.Minutes > 0 ? Norm.DailyRestRegular - LastActivity.Minutes : 0; 
                    LastActivity.Stop = Utils.AddMinutesUtc(LastActivity.Stop, LastDailyRestMinutes);
                }
                else
                {
                    // Otherwise a regular daily rest is appended from the last stop, numbered one
                    // after the last Lp, so later steps always see the final shift closed by a
                    // rest.
                    ActivityList.Add(LastActivity = new Activity()
                    {
                        Lp = LastActivity.Lp + 1,
                        Status = 4,
                        Stop = Utils.AddMinutesUtc(LastActivity.Stop, Norm.DailyRestRegular),
                        Start = LastActivity.Stop
                    });
                }

                // Present
                if (ActivityList[0].Status == 4 && ActivityList[0].Minutes < Norm.WeeklyRestRegular)
                    ActivityList[0].Minutes = Norm.WeeklyRestRegular;
            });
        }

        /// <summary>
        /// Must run after ReadXML, because both following steps read DailyRestList.
        /// </summary>
        private void CreateDailyRestList()
        {
            ExecActionWithTimer(ref timeCreateDailyRestList, () => 
            {
                // Calculate daily rest
                DailyRestList = ActivityList.CalculateDailyRests(CalculateDt);
            });
        }
        /// <summary>
        /// Needs DailyRestList. LastWeeklyRest is looked up only when at least one solution exists;
        /// otherwise it keeps the null set by ReadXML.
        /// </summary>
        private void CreateWeeklyRestSolutionList()
        {
            ExecActionWithTimer(ref timeCreateWeeklyRestSolutionList, () => 
            {
                // Calculate weekly rest
                WeeklyRestSolutionList = ActivityList.CalculateWeeklyRests(CalculateDt, DailyRestList);
                if (WeeklyRestSolutionList.Count > 0)
                {
                    LastWeeklyRest = DailyRestList.FindLast(delegate (ActivityRest rest)
                    {
                        return rest.IsWeeklyRest;
                    });
                }
            });
        }
        /// <summary>
        /// Splits the activities into daily driving periods bounded by the daily rests.
        /// CreateResponse takes the last period as the start of the current day.
        /// </summary>
        private void CreateDailyDrivingPeriodList()
        {
            ExecActionWithTimer(ref timeCreateDailyDrivingPeriodList, () =>
            {
                // Calculate SD-periods
                DailyDrivingPeriodList = ActivityList.CalculateDailyDrivingPeriods(DailyRestList);
            });
        }

        /// <summary>
        /// Condenses the lists into the response fields. Later blocks depend on earlier ones: start
        /// of day bounds the usage window and the crew check, DailyRest.Used feeds the weekly rest
        /// section, and the final reset for a long ongoing rest overrides several values set before
        /// it.
        /// </summary>
        private Response CreateResponse()
        {
            // exec time
            long execTimeCreateResponse = 0;

            // result
            Response Result = new Response();

            ExecActionWithTimer(ref execTimeCreateResponse, () => 
            {
                // Initital
                DateTime StartCurrentWeek = Utils.StartOfWeek(CalculateDt);
                // Both week boundaries limit the two-week and one-week driving totals, and
                // StartCurrentWeek also bounds the count of extended driving periods.
                DateTime StartPreviousWeek = StartCurrentWeek.AddDays(-7);
                Result.CalculateData.DriverId = DriverId.ToString();
                Result.CalculateData.CalculateDt = CalculateDt;

                // Falls back to Norm.cDate2000 when no weekly rest was found, so reduced daily
                // rests are then counted over the whole history.
                DateTime LastWeeklyRestStop = LastWeeklyRest?.Activity?.Stop ?? Norm.cDate2000;

                // start_day
                Result.CalculateData.StartOfDay.Dt = DailyDrivingPeriodList.Count() > 0 
                                                     ? DailyDrivingPeriodList[DailyDrivingPeriodList.Count()-1].Start 
                                                     : Norm.cDate2000;

                // crew
                Result.CalculateData.DailyRest.IsCrew = ActivityList.CheckCrew(Result.CalculateData.StartOfDay.Dt) ? 1 : 0;

                // last_activity (tillåtna statusar => 1, 2, 3)
                try
                {
                    // Stop of the latest activity that is not a rest. Status 0 never reaches
                    // ActivityList, so any non-rest status qualifies. If none exists, cDate2000 is
                    // used.
                    Result.CalculateData.LastActivity.Dt = ActivityList.FindLast(delegate (Activity activity)
                    {
                        return activity.Status != 4 && activity.Status != 0;
                    })?.Stop ?? Norm.cDate2000;
                }
                catch (NullReferenceException)
                {
                    Result.CalculateData.LastActivity.Dt = Norm.cDate2000;
                }

                // last_tacho
                Result.CalculateData.LastTacho.Dt = LastNonVirtualActivity.Start;
                Result.CalculateData.LastTacho.Status = LastNonVirtualActivity.Status;
                Result.CalculateData.LastTacho.Time = LastNonVirtualActivity.Minutes;

                // Init daily rest
                bool resetDailyRest = false;
                // Start of the current 4.30 driving period. It begins at the start of day and
                // moves forward whenever a qualifying break ends.
                DateTime DailyRestStart = Result.CalculateData.StartOfDay.Dt;

                // work, drive, duty
                foreach (Activity activity in ActivityList)
                {
                    // Only activities inside the current day count: those starting at or after
                    // start of day and ending no later than the start of the trailing rest, which
                    // excludes that rest itself. Inside this window, any rest of at least
                    // Norm.DailyRestRegularFirstPart also sets Is3h.
                    if (activity.Start < Result.CalculateData.StartOfDay.Dt || activity.Stop > LastActivity.Start)
                        continue;

                    // Used
                    if (activity.Status == 1)
                        Result.CalculateData.DriveDay.Used += activity.Minutes;
                    else if (activity.Status == 2)
                        Result.CalculateData.WorkDay.Used += activity.Minutes;
                    else if (activity.Status == 3)
                        Result.CalculateData.DutyDay.Used += activity.Minutes;

                    // Dailr rest
                    if ((activity.Minutes >= 15 && activity.Status == 4) || (Result.CalculateData.DailyRest.IsCrew == 1 && activity.Status == 3 && activity.IsCrew == 1 && activity.Minutes >= 45))
                    {
                        // A break of 45 minutes or more restarts the driving period at its end. A
                        // 15 to 44 minute break only arms a split break, and a later break of at
                        // least 30 minutes completes it. Example: 15 then 30 minutes restarts
                        // after the 30, but 30 then 15 does not restart. On a crew day, crew duty
                        // of 45 minutes or more also counts as a break.
                        if (activity.Minutes >= 45)
                        {
                            resetDailyRest = false;
                            DailyRestStart = activity.Stop;
                        }
                        else if (activity.Minutes >= 30 & resetDailyRest == true)
                        {
                            resetDailyRest = false;
                            DailyRestStart = activity.Stop;
                        }
                        else if (activity.Minutes >= 15)
                        {
                            resetDailyRest = true;
                        }
                    }

                    // 3h-regeln
                    if (activity.Status == 4 && activity.Minutes >= Norm.DailyRestRegularFirstPart)
                        Result.CalculateData.DailyRest.Is3h = 1;
                }

                // 4.30 rattperioden
                foreach (Activity activity in ActivityList)
                {
                    // Adds all driving that starts at or after the last reset. Only the start
                    // bound is checked; the trailing rest adds nothing because it is not driving.
                    if (activity.Status == 1 && activity.Start >= DailyRestStart)
                        Result.CalculateData.Drive4h30.Used += activity.Minutes;
                }
                
                // Drive10h
                Result.CalculateData.Drive10h.Used = DailyDrivingPeriodList
                                                    .FindAll(delegate (DailyDrivingPeriod period) 
                                                    {
                                                        // Counts extended driving periods that end after the
                                                        // current week began.
                                                        return period.DrivingTimeExtended == 1 && period.Stop > StartCurrentWeek;
                                                    }).Count();

                if (DailyDrivingPeriodList.Count > 0 && DailyDrivingPeriodList.Last().DrivingTimeExtended == 1)
                    Result.CalculateData.DriveDay.IsDrive10 = 1;

                // The day maximum becomes 600 minutes while extensions remain, or when two are
                // used and the current period is itself extended.
                if (Result.CalculateData.Drive10h.Left > 0 || (Result.CalculateData.Drive10h.Used == 2 && Result.CalculateData.DriveDay.IsDrive10 == 1))
                    Result.CalculateData.DriveDay.Max = 600;

                // Rest9h
                Result.CalculateData.Rest9h.Used = DailyRestList.FindAll(delegate (ActivityRest activity)
                                                    {
                                                        // Reduced daily rests that started after the last
                                                        // weekly rest ended.
                                                        return activity.Start > LastWeeklyRestStop && activity.IsDailyRestReduced;
                                                    }).Count();

                // Drive time last two whole weeks and for last week split out the last two days.
                foreach (Activity activity in ActivityList)
                {
                    // Only driving that ends after the previous week began counts, and a drive
                    // crossing the boundary adds only the minutes after it. Example: a drive from
                    // 30 minutes before StartPreviousWeek to 60 minutes after adds 60. After the
                    // loop, DriveOneWeek.Max is capped by what the two-week maximum leaves once
                    // last week's driving is subtracted, floored at zero. With a two-week Max of
                    // 100 and 70 used, 30 of them this week, the cap is 100 - 40 = 60.
                    if (activity.Status != 1 || activity.Stop <= StartPreviousWeek)
                        continue;

                    // Last two whole weeks
                    if (activity.Start < StartPreviousWeek)
                        Result.CalculateData.DriveTwoWeeks.Used += (int)Utils.TotalMinutesUtc(activity.Stop, StartPreviousWeek);
                    else
                        Result.CalculateData.DriveTwoWeeks.Used += activity.Minutes;

                    // Last week tom saturday 00:00
                    if (activity.Stop > StartCurrentWeek)
                    {
                        // Same clipping at the current week boundary.
                        if (activity.Start < StartCurrentWeek)
                            Result.CalculateData.DriveOneWeek.Used += (int)Utils.TotalMinutesUtc(activity.Stop, StartCurrentWeek);
                        else
                            Result.CalculateData.DriveOneWeek.Used += activity.Minutes;
                    }
                }
                
                // DriveOneWeek don't be more than two weeks and presents
                Result.CalculateData.DriveOneWeek.Max = Math.Min(Result.CalculateData.DriveOneWeek.Max, Result.CalculateData.DriveTwoWeeks.Max - (Result.CalculateData.DriveTwoWeeks.Used - Result.CalculateData.DriveOneWeek.Used) > 0 ? Result.CalculateData.DriveTwoWeeks.Max - (Result.CalculateData.DriveTwoWeeks.Used - Result.CalculateData.DriveOneWeek.Used) : 0);

                // start daily rest
                Result.CalculateData.DailyRest.Used = ActivityList[ActivityList.Count - 1].Status == 4 ? (int)Utils.TotalMinutesUtc(CalculateDt, ActivityList[ActivityList.Count - 1].Start) : 0;
                // DailyRest.Used, set just above, is the minutes from the start of the trailing
                // rest to CalculateDt. Its status test always passes because ReadXML ends the list
                // with a rest.
                Result.CalculateData.DailyRest.Last = Result.CalculateData.StartOfDay.Dt;

                // conditional loads
                if (Result.CalculateData.Rest9h.Used < 3 || Result.CalculateData.DailyRest.Is3h == 1)
                    Result.CalculateData.DailyRest.Min = Norm.DailyRestReduced;

                // The reduced minimum applies while fewer than three reduced rests were used or
                // Is3h is set, and a crew day overrides both. Next is the start of day plus the
                // crew or normal period minus that minimum, which is the latest time the next
                // daily rest may begin.
                if (Result.CalculateData.DailyRest.IsCrew == 1)
                    Result.CalculateData.DailyRest.Min = Norm.DailyRestCrew;

                // calculate next daily rest
                Result.CalculateData.DailyRest.Next = Utils.AddMinutesUtc(Result.CalculateData.StartOfDay.Dt, (Result.CalculateData.DailyRest.IsCrew == 1 ? Norm.BillingPeriodCrew : Norm.BillingPeriod) - Result.CalculateData.DailyRest.Min);

                // weekly rest
                Result.CalculateData.WeeklyRest.Last = LastWeeklyRestStop;

                // This branch needs at least one weekly-rest solution.
                if (WeeklyRestSolutionList.Count > 0 && WeeklyRestSolutionList[0].TwoWeeklyRestException != null)
                {
                    // Taken when the first solution has a two-weekly-rest exception. Plan items
                    // are laid out end to end from the start of the current rest.
                    Result.CalculateData.WeeklyRest.Min = Norm.WeeklyRestRegular;

                    // Rest items are timed from when the current rest began, calculate_dt minus
                    // rest used so far.
                    DateTime weeklyRestexceptionTime = Utils.AddMinutesUtc(Result.CalculateData.CalculateDt, -Result.CalculateData.DailyRest.Used);

                    // With no compensating long rest, the plan is a daily rest, then each short
                    // weekly rest's shortfall below Norm.WeeklyRestRegular, then a regular weekly
                    // rest. tempDt accumulates the minutes planned before the weekly rest.
                    // Example: a daily item D and shortfalls a and b give items at t, t+D and
                    // t+D+a, and the weekly item at t+D+a+b.
                    if (WeeklyRestSolutionList[0].TwoWeeklyRestException.LongRestWithCompensation?.Activity == null)
                    {
                        int tempDt = 0;

                        // The daily item follows the same crew, reduced or regular choice used for
                        // DailyRest.Min.
                        if (Result.CalculateData.DailyRest.IsCrew == 1)
                        {
                            Result.CalculateData.WeeklyRest.Items.Add(new RestItemInfo() { ItemType = RestItemInfoType.DC, Time = (tempDt = Norm.DailyRestCrew), Dt = weeklyRestexceptionTime });
                        }
                        else if (Result.CalculateData.Rest9h.Used < 3 || Result.CalculateData.DailyRest.Is3h == 1)
                        {
                            Result.CalculateData.WeeklyRest.Items.Add(new RestItemInfo() { ItemType = RestItemInfoType.DS, Time = (tempDt = Norm.DailyRestReduced), Dt = weeklyRestexceptionTime });
                        }
                        else
                        {
                            Result.CalculateData.WeeklyRest.Items.Add(new RestItemInfo() { ItemType = RestItemInfoType.D, Time = (tempDt = Norm.DailyRestRegular), Dt = weeklyRestexceptionTime });
                        }

                        // FirstShortRest
                        int tempDt2 = Norm.WeeklyRestRegular - WeeklyRestSolutionList[0].TwoWeeklyRestException.FirstShortRest.Minutes;
                        // A short rest that already reached regular length adds no item.
                        if (tempDt2 > 0)
                        {
                            Result.CalculateData.WeeklyRest.Items.Add(new RestItemInfo() { ItemType = RestItemInfoType.C, Time = tempDt2, Dt = Utils.AddMinutesUtc(weeklyRestexceptionTime, tempDt) });
                            tempDt += tempDt2;
                        }

                        // SecondShortRest
                        int tempDt3 = Norm.WeeklyRestRegular - WeeklyRestSolutionList[0].TwoWeeklyRestException.SecondShortRest.Minutes;
                        if (tempDt3 > 0)
                        {
                            Result.CalculateData.WeeklyRest.Items.Add(new RestItemInfo() { ItemType = RestItemInfoType.C, Time = tempDt3, Dt = Utils.AddMinutesUtc(weeklyRestexceptionTime, tempDt) });
                            tempDt += tempDt3;
                        }

                        weeklyRestexceptionTime = Utils.AddMinutesUtc(weeklyRestexceptionTime, tempDt);

                        // The deadline runs from the second short rest's end, brought forward by
                        // the planned minutes, and the minimum grows by those minutes.
                        Result.CalculateData.WeeklyRest.Next = Utils.AddMinutesUtc(WeeklyRestSolutionList[0].TwoWeeklyRestException.SecondShortRest.Stop, Norm.TimeBetweenWeeklyRests - tempDt);
                        Result.CalculateData.WeeklyRest.Min = Norm.WeeklyRestRegular + tempDt;
                    }
                    else
                    {
                        // With a compensating rest, the deadline is the earlier of two times: one
                        // minute before 28 days after the exception's first week start, or the
                        // compensating rest's stop plus Norm.TimeBetweenWeeklyRests.
                        DateTime weeklyRestexceptionDt = WeeklyRestSolutionList[0].Weeks[WeeklyRestSolutionList[0].TwoWeeklyRestException.FirstWeek].WeekStart;
                        if (weeklyRestexceptionDt.AddDays(28) < Utils.AddMinutesUtc(WeeklyRestSolutionList[0].TwoWeeklyRestException.LongRestWithCompensation.Stop, Norm.TimeBetweenWeeklyRests))
                        {
                            Result.CalculateData.WeeklyRest.Next = (weeklyRestexceptionDt = WeeklyRestSolutionList[0].Weeks[WeeklyRestSolutionList[0].TwoWeeklyRestException.FirstWeek].WeekStart).AddDays(28).AddMinutes(-1);
                        }
                        else
                        {
                            Result.CalculateData.WeeklyRest.Next = Utils.AddMinutesUtc(WeeklyRestSolutionList[0].TwoWeeklyRestException.LongRestWithCompensation.Stop, Norm.TimeBetweenWeeklyRests);
                        }
                    }

                    // In both cases the regular weekly rest item closes the plan, after any items
                    // added above.
                    Result.CalculateData.WeeklyRest.Items.Add(new RestItemInfo() { ItemType = RestItemInfoType.W, Time = Norm.WeeklyRestRegular, Dt = weeklyRestexceptionTime });
                }
                else if (LastWeeklyRest != null)
                {
                    // Reads the last three weeks of the first solution: LP2 is the latest week and
                    // LP1 and LP0 the two before it, with zero counts when fewer weeks exist. The
                    // index is valid because LastWeeklyRest is non-null only when a solution
                    // exists.
                    int weeksLP3 = WeeklyRestSolutionList[0].Weeks.Count;
                    int regularRestsLP2 = WeeklyRestSolutionList[0].Weeks[WeeklyRestSolutionList[0].Weeks.Count - 1].NumberOfRegularRests;
                    int reducedRestsLP2 = WeeklyRestSolutionList[0].Weeks[WeeklyRestSolutionList[0].Weeks.Count - 1].NumberOfReducedRests;
                    int regularRestsLP1 = weeksLP3 > 1 ? WeeklyRestSolutionList[0].Weeks[WeeklyRestSolutionList[0].Weeks.Count - 2].NumberOfRegularRests : 0;
                    int reducedRestsLP1 = weeksLP3 > 1 ? WeeklyRestSolutionList[0].Weeks[WeeklyRestSolutionList[0].Weeks.Count - 2].NumberOfReducedRests : 0;
                    int regularRestsLP0 = weeksLP3 > 2 ? WeeklyRestSolutionList[0].Weeks[WeeklyRestSolutionList[0].Weeks.Count - 3].NumberOfRegularRests : 0;
                    int reducedRestsLP0 = weeksLP3 > 2 ? WeeklyRestSolutionList[0].Weeks[WeeklyRestSolutionList[0].Weeks.Count - 3].NumberOfReducedRests : 0;
                    // One minute before the latest week's stop, used as an earlier deadline.
                    DateTime yesterday = Utils.AddMinutesUtc(WeeklyRestSolutionList[0].Weeks[WeeklyRestSolutionList[0].Weeks.Count - 1].WeekStop, -1);

                    // Default: a regular weekly rest due Norm.TimeBetweenWeeklyRests after the
                    // last one ended.
                    Result.CalculateData.WeeklyRest.Next = Utils.AddMinutesUtc(Result.CalculateData.WeeklyRest.Last, Norm.TimeBetweenWeeklyRests);
                    Result.CalculateData.WeeklyRest.Min = Norm.WeeklyRestRegular;

                    // The else branch applies when at least three weeks exist and the driver is in
                    // a rest that began before the current week, so that rest is judged against
                    // the earlier pair of weeks.
                    if (weeksLP3 < 3 || (weeksLP3 >= 3 && (!(ActivityList[ActivityList.Count - 1].Status == 4 && ActivityList[ActivityList.Count - 1].Start < StartCurrentWeek))))
                    {
                        // Any regular rest in the two latest weeks allows a reduced weekly rest.
                        // Without one, or with fewer than two weekly rests in total, the deadline
                        // is pulled in to the end of the latest week if that is sooner.
                        if (regularRestsLP2 + regularRestsLP1 > 0)
                            Result.CalculateData.WeeklyRest.Min = Norm.WeeklyRestReduced;

                        if ((regularRestsLP2 + regularRestsLP1 == 0 || regularRestsLP2 + regularRestsLP1 + reducedRestsLP2 + reducedRestsLP1 < 2) && yesterday < Result.CalculateData.WeeklyRest.Next)
                            Result.CalculateData.WeeklyRest.Next = yesterday;
                    }
                    else
                    {
                        // If the two earlier weeks already hold a regular rest and more than one
                        // rest, the latest pair decides as above. Otherwise the earlier pair
                        // decides and the deadline moves back seven days.
                        if (regularRestsLP1 + regularRestsLP0 > 0 && regularRestsLP1 + regularRestsLP0 + reducedRestsLP1 + reducedRestsLP0 > 1)
                        {
                            if (regularRestsLP2 + regularRestsLP1 > 0)
                                Result.CalculateData.WeeklyRest.Min = Norm.WeeklyRestReduced;

                            if ((regularRestsLP2 + regularRestsLP1 == 0 || regularRestsLP2 + regularRestsLP1 + reducedRestsLP2 + reducedRestsLP1 < 2) && yesterday < Result.CalculateData.WeeklyRest.Next)
                                Result.CalculateData.WeeklyRest.Next = yesterday;
                        }
                        else
                        {
                            if (regularRestsLP1 + regularRestsLP0 > 0)
                                Result.CalculateData.WeeklyRest.Min = Norm.WeeklyRestReduced;

                            // The seven-day shift is made inside the condition, so it takes effect
                            // only when the left part of the && holds.
                            if ((regularRestsLP1 + regularRestsLP0 == 0 || regularRestsLP1 + regularRestsLP0 + reducedRestsLP1 + reducedRestsLP0 < 2) && (yesterday = yesterday.AddDays(-7)) < Result.CalculateData.WeeklyRest.Next)
                                Result.CalculateData.WeeklyRest.Next = yesterday;
                        }
                    }

                    // The item is W9 when the minimum fell below regular, otherwise W, and it
                    // starts where the current rest began.
                    Result.CalculateData.WeeklyRest.Items.Add(new RestItemInfo() { ItemType = Result.CalculateData.WeeklyRest.Min < Norm.WeeklyRestRegular ? RestItemInfoType.W9 : RestItemInfoType.W, Time = Result.CalculateData.WeeklyRest.Min, Dt = Utils.AddMinutesUtc(Result.CalculateData.CalculateDt, -Result.CalculateData.DailyRest.Used) });
                }

                // weekly rest
                Result.CalculateData.WeeklyRest.Used = Result.CalculateData.DailyRest.Used;
                // Weekly rest counters reuse the time of the ongoing rest, and Left is clamped at
                // zero.
                Result.CalculateData.WeeklyRest.Left = Result.CalculateData.WeeklyRest.Min - Result.CalculateData.WeeklyRest.Used > 0 ? Result.CalculateData.WeeklyRest.Min - Result.CalculateData.WeeklyRest.Used : 0;
                Result.CalculateData.WeeklyRest.LastUsed = LastWeeklyRest?.Minutes ?? 0;
                // Shortened is 0 only when a last weekly rest exists and its final part is not
                // reduced; having no weekly rest counts as shortened.
                Result.CalculateData.WeeklyRest.Shortened = LastWeeklyRest != null && !LastWeeklyRest.WeeklyRestParts[LastWeeklyRest.WeeklyRestParts.Count - 1].IsReduced ? 0 : 1;
                // Minutes from CalculateDt to Next, never negative.
                Result.CalculateData.WeeklyRest.TimeToNext = (int)Utils.TotalMinutesUtc(Result.CalculateData.WeeklyRest.Next, Result.CalculateData.CalculateDt) > 0 ? (int)Utils.TotalMinutesUtc(Result.CalculateData.WeeklyRest.Next, Result.CalculateData.CalculateDt) : 0;

                // And now back to Statistic
                if (ActivityList.Last().Status == 4)
                {
                    // The status test always holds after ReadXML. A rest ongoing for at least
                    // Norm.DailyRestReduced lowers the daily minimum.
                    if ((int)Utils.TotalMinutesUtc(CalculateDt, ActivityList.Last().Start) >= Norm.DailyRestReduced)
                        Result.CalculateData.DailyRest.Min = Norm.DailyRestReduced;

                    // 9h-regeln
                    if ((int)Utils.TotalMinutesUtc(CalculateDt, ActivityList.Last().Start) >= Norm.WeeklyRestReduced)
                    {
                        // A rest ongoing for at least Norm.WeeklyRestReduced starts a fresh day.
                        // The reduced-rest count, start of day, last activity and day totals are
                        // cleared, and the next daily rest falls due 1440 minutes after now minus
                        // the minimum. Weekly figures keep their values because they were computed
                        // earlier.
                        Result.CalculateData.Rest9h.Used = 0;
                        Result.CalculateData.Rest9h.Left = Result.CalculateData.Rest9h.Max;

                        // daily_rest
                        Result.CalculateData.DailyRest.Last = Result.CalculateData.CalculateDt;
                        Result.CalculateData.DailyRest.Next = Utils.AddMinutesUtc(Result.CalculateData.CalculateDt, 1440 - Result.CalculateData.DailyRest.Min);

                        // start_day
                        Result.CalculateData.StartOfDay.Dt = Norm.cDate2000;

                        // LastActivity
                        Result.CalculateData.LastActivity.Dt = Norm.cDate2000;
                        Result.CalculateData.WorkDay.Used = 0;
                        Result.CalculateData.DutyDay.Used = 0;
                        Result.CalculateData.DriveDay.Used = 0;
                        // With Used just zeroed, Left equals Max whenever Max is positive.
                        Result.CalculateData.DriveDay.Left = Result.CalculateData.DriveDay.Max - Result.CalculateData.DriveDay.Used > 0 ? Result.CalculateData.DriveDay.Max - Result.CalculateData.DriveDay.Used : 0;
                    }
                }

                // Unclaimed Compensations
                if (WeeklyRestSolutionList.Count > 0)
                {
                    // Lists the first solution's unclaimed compensations whose deadline is still
                    // ahead, numbered from 1 in solution order.
                    int temptLp = 1;
                    foreach (var compensation in WeeklyRestSolutionList[0].Compensations)
                    {
                        if (compensation.Unclaimed == 1 && compensation.Deadline > CalculateDt)
                        {
                            Result.CalculateData.UnclaimedCompensations.CompensationLists.Add(new UnclaimedCompensation { Lp = temptLp, Time = compensation.Minutes, DueDate = compensation.DeadlineToString });
                            temptLp++;
                        }
                    }
                }

                // ready
            });

            // Step timings are copied after CreateResponse's own timer has stopped.
            Result._timeReadXML = timeReadXML;
            Result._timeCreateDailyRestList = timeCreateDailyRestList;
            Result._timeCreateWeeklyRestSolutionList = timeCreateWeeklyRestSolutionList;
            Result._timeCreateDailyDrivingPeriodList = timeCreateDailyDrivingPeriodList;
            Result._timeCreateResponse = execTimeCreateResponse;

            return Result;
        }


        #endregion

        // =====================================================================
        #region Output strings

        public string ActivityListXMLString
        {
            // These properties serialize whatever the last Calculate call left in the fields.
            get { return Utils.ToXmlString(ActivityList, "activities", true); }
        }
        public string DailyRestListXmlString
        {
            get { return Utils.ToXmlString(DailyRestList, "dailyRests", true); }
        }
        public string WeeklyRestSolutionListXmlString
        {
            get { return Utils.ToXmlString(WeeklyRestSolutionList, "weeklyRests", true); }
        }

        public string DailyDrivingPeriodListXMLString
        {
            get { return Utils.ToXmlString(DailyDrivingPeriodList, "dailyDrivingPeriods", true); }
        }

        #endregion

        // =====================================================================
        #region Constructor

        public TachoStat() { }
        
        #endregion

        // =====================================================================
        #region Call

        public string Calculate(string xml)
        {
            // Duration timer
            DateTime dtStart = DateTime.UtcNow;

            // Runs the pipeline and returns either the response XML or an error response.
            // Exceptions from any step are caught and reported as XML.
            string result;

            // Calculate
            try
            {
                ReadXML(xml);
                CreateDailyRestList();
                CreateWeeklyRestSolutionList();
                CreateDailyDrivingPeriodList();

                // The serialized response is parsed again only to add the total elapsed
                // milliseconds as a time attribute on its root.
                result = Utils.ToXmlString(CreateResponse(), "response", false);
                XElement elementResult = XElement.Parse(result);
                elementResult.Add(new XAttribute("time", (int)Math.Round((DateTime.UtcNow - dtStart).TotalMilliseconds, 0)));

                result = elementResult.ToString();
            }
            catch (Exception ex)
            {
                // driver_id and calculate_dt are attached only when they differ from their
                // defaults, followed by error=1, the elapsed time, the message and the trimmed
                // stack trace.
                XElement errorParent = new XElement("calculate_data");

                if (DriverId != 0)
                    errorParent.Add(new XAttribute("driver_id", DriverId));

                if (CalculateDt != Norm.cDate2000)
                    errorParent.Add(new XAttribute("calculate_dt", Utils.DateToString(CalculateDt, true, "yyyy-MM-dd HH:mm", "2000-01-01 00:00")));

                errorParent.Add(new XAttribute("error", 1));
                errorParent.Add(new XAttribute("time", (int)Math.Round((DateTime.UtcNow - dtStart).TotalMilliseconds, 0)));

                XElement xElement;
                errorParent.Add(xElement = new XElement("error",
                                                new XElement("message", ex.Message),
                                                new XElement("stack_trace", ex.StackTrace?.Trim())));

                result = new XElement("response", errorParent).ToString();
            }

            return result;
        }

        #endregion
        // End class
        // =====================================================================
    }
}
