/*
 * Extension methods that advance one driver's Statistics through tachograph activities (drive,
 * duty, work and rest) during a simulation. Each Add* method sets CalculateDt to the end of the
 * activity, updates the day, week and rest counters, and then calls UpdateLastTacho.
 * UpdateLastTacho merges consecutive activities of the same mode, evaluates a rest run when it
 * ends, and splits weekly drive totals at week boundaries. AddRest decides whether a rest closes a
 * week, closes a day or extends a rest that has just closed. It also rebuilds the rest item lists
 * and unclaimed compensations and refreshes the solution's variant dates. CheckDriver sets the
 * daily-rest, weekly-rest and daily-drive limits from the first variant of each of the solution's
 * variant lists.
 */
using System;
using System.Linq;
using dalteza.models.simulation;
using dalteza.models.statistics;

namespace dalteza.extensions
{
    public static class ExtensionsStatistics
    {
        /// <summary>
        /// Records a drive of `minutes` minutes starting at dt. Drive10h counts an extended day
        /// once, on the drive that first crosses LimitDriveOneDay. For example, with a limit of 540
        /// and 500 already used, a 60-minute drive reaches 560 and counts one. A later drive that
        /// starts at 560 fails the first test and is not counted again.
        /// </summary>
        public static void AddDrive(this Statistics driver, Simulation simulation, SimulationSolution solution,
            DateTime dt, int minutes)
        {
            // CalculateDt must be set before UpdateLastTacho, which reads it for LastActivity,
            // TimeToNext and the week boundary.
            driver.CalculateDt = dt.AddMinutes(minutes);
            // The test uses DriveDay.Used before this drive is added, so it must run before the
            // IncUsed below.
            if (driver.DriveDay.Used <= Norm.LimitDriveOneDay && driver.DriveDay.Used + minutes > Norm.LimitDriveOneDay)
            {
                driver.Drive10h.IncUsed(1);
                solution.Used?.AddParam(SimulationParamType.Drive10h, true);
            }
            // A drive breaks any rest run, so the accumulated rest goes back to zero. AddRest
            // relies on this to measure one uninterrupted rest from its Used values.
            driver.WeeklyRest.SetUsed(0);
            driver.DailyRest.SetUsed(0);
            driver.DriveDay.IncUsed(minutes);
            driver.Drive4h30.IncUsed(minutes);
            driver.UpdateLastTacho(simulation, solution, TachoActivityMode.drive, dt, minutes);
        }
        
        /// <summary>
        /// Same pattern as AddDrive for duty time, but with no limit check; the minutes are added
        /// straight to DutyDay.Used.
        /// </summary>
        public static void AddDuty(this Statistics driver, Simulation simulation, SimulationSolution solution,
            DateTime dt, int minutes)
        {
            driver.CalculateDt = dt.AddMinutes(minutes);
            driver.WeeklyRest.SetUsed(0);
            driver.DailyRest.SetUsed(0);
            driver.DutyDay.Used += minutes;
            driver.UpdateLastTacho(simulation, solution, TachoActivityMode.duty, dt, minutes);
        }
        
       /// <summary>
       /// Records a rest and takes one of three paths. A weekly close happens when the weekly norm
       /// is met or is forced. A daily close happens when the daily norm is met or is forced.
       /// Otherwise the rest continues a weekly or daily rest that ended exactly at dt. After
       /// either close, a shared block archives and rebuilds the daily items and resets the day
       /// counters. When resetVariants is set, it also resets the variant lists. teamDriver is used
       /// only for those resets and for ResetDriverNo.
       /// </summary>
       public static void AddRest(this Statistics driver, Simulation simulation, SimulationSolution solution, 
            DateTime dt, int minutes, SimulationRestOption restOption, bool resetVariants = false, 
            Statistics teamDriver = null)
        {
            var dtEnd = dt.AddMinutes(minutes);
            var reset = false;
            var resetCrew = false;
            var resetWeekly = false;
            var updateVariants = false;

            driver.CalculateDt = dtEnd;
            // Both counters accumulate across consecutive rest calls. Because every non-rest
            // activity zeroes them, Used is the length of the current uninterrupted rest.
            driver.WeeklyRest.IncUsed(minutes);
            driver.DailyRest.IncUsed(minutes);
            if (driver.DailyRest.Used >= Norm.RestAfterDriveContinuous)
            {
                driver.Drive4h30.SetUsed(0, Norm.LimitDriveContinuous);
            }

            // If nothing has been driven, worked or spent on duty since the last reset, the day
            // start moves to the end of this rest, so the rest is not counted inside the day.
            if (driver.DriveDay.Used <= 0 && driver.DutyDay.Used <= 0 && driver.WorkDay.Used <= 0)
            {
                driver.StartOfDay.Dt = driver.CalculateDt;
            }

            // && binds tighter than ||, so this reads (None and weekly Left <= 0) or
            // ForceWeeklyRest; the daily test below has the same shape.
            if (restOption == SimulationRestOption.None && driver.WeeklyRest.Left <= 0 ||
                restOption == SimulationRestOption.ForceWeeklyRest)
            {
                driver.StartOfDay.Dt = driver.CalculateDt;
                // The finished week's items are copied to LastItems before the list is cleared for
                // the new week.
                driver.WeeklyRest.LastItems.AssignFrom(driver.WeeklyRest.Items);
                driver.WeeklyRest.Items.Clear();
                // The rest start is measured back by the whole accumulated WeeklyRest.Used, not
                // just this call. For example, rests of 60, 120 and 30 minutes ending at 12:00
                // give Used 210 and a start of 08:30.
                var dtStart = driver.CalculateDt.AddMinutes(-driver.WeeklyRest.Used);
                // A weekly rest below the regular norm is stored as WS and owes compensation for
                // the shortfall. For example, Min 1440 against a norm of 2700 records Time 1260.
                // That compensation is due 28 days after the start of the week in which the rest
                // began.
                if (driver.WeeklyRest.Min < Norm.WeeklyRestRegular)
                {
                    driver.WeeklyRest.Items.Add(
                        new RestItemInfo
                        {
                            ItemType = RestItemInfoType.WS,
                            Time = driver.WeeklyRest.Min,
                            Dt = dtStart
                        });

                    driver.UnclaimedCompensations.CompensationLists.Add(
                        new UnclaimedCompensation
                        {
                            Lp = driver.UnclaimedCompensations.CompensationLists.Count + 1,
                            Time = Norm.WeeklyRestRegular - driver.WeeklyRest.Min,
                            RestStart = dtStart,
                            DueDate = Utils.DateToString(
                                Utils.StartOfWeek(dtStart).AddDays(28))
                        });
                }
                else
                {
                    driver.WeeklyRest.Items.Add(
                        new RestItemInfo
                        {
                            ItemType = RestItemInfoType.W,
                            Time = driver.WeeklyRest.Min,
                            Dt = dtStart
                        });
                    // These two dates keep the span of the last regular weekly rest; the
                    // continuation path moves the stop date when the rest is extended.
                    driver.WeeklyRest.Last45hStart = dtStart;
                    driver.WeeklyRest.Last45hStop = driver.CalculateDt;
                }

                driver.WeeklyRest.Last = driver.CalculateDt;
                driver.WeeklyRest.Next = driver.CalculateDt.AddDays(6d);
                driver.WeeklyRest.LastUsed = driver.WeeklyRest.Used;
                driver.WeeklyRest.Shortened =
                    driver.WeeklyRest.LastUsed >= Norm.WeeklyRestRegular ? 0 : 1;
                // Keeps the accumulated Used and passes WeeklyRestRegular as the second argument.
                // CheckDriver may later lower it when a Rest24h variant is in use.
                driver.WeeklyRest.SetUsed(driver.WeeklyRest.Used, Norm.WeeklyRestRegular);
                if (driver.WeeklyRest.Shortened == 1)
                {
                    solution.Used?.AddParam(SimulationParamType.Rest24h, true);
                }

                // reset drives the shared daily reset below, resetWeekly refreshes the weekly
                // variants' Next, and updateVariants refreshes the daily variants' Next.
                resetWeekly = true;
                updateVariants = true;
                reset = true;
            }
            else if (restOption == SimulationRestOption.None && driver.DailyRest.Left <= 0 ||
                restOption == SimulationRestOption.ForceDailyRest)
            {
                driver.StartOfDay.Dt = driver.CalculateDt;
                // Only a solo driver spends a reduced daily rest. A rest that follows a trailing
                // D3 item completes a split rest, so it is not counted even if it is shorter than
                // the regular norm.
                if (!solution.IsTeam)
                {
                    if (driver.DailyRest.Items.Count <= 0 ||
                        driver.DailyRest.Items.Last().ItemType != RestItemInfoType.D3)
                    {
                        if (driver.DailyRest.Used < Norm.DailyRestRegular)
                        {
                            driver.Rest9h.IncUsed(1);
                            solution.Used?.AddParam(SimulationParamType.Rest9h, true);
                        }
                    }
                }

                updateVariants = true;
                resetCrew = true;
            }
            else
            {
                // This rest closes nothing. It extends the weekly or daily rest whose Last end
                // equals dt, or else only the counters above and UpdateLastTacho change.
                UnclaimedCompensation rest = null;
                bool unclaimedCompensationDone = true;
                bool moveLp = false;

                if (driver.WeeklyRest.Last == dt)
                {
                    driver.StartOfDay.Dt = driver.CalculateDt;
                    // The 45h stop moves only when the last weekly rest was the regular one that
                    // ended at dt.
                    if (driver.WeeklyRest.Last45hStop == dt)
                    {
                        driver.WeeklyRest.Last45hStop = driver.CalculateDt;
                    }

                    driver.WeeklyRest.Last = driver.CalculateDt;
                    driver.WeeklyRest.Next = driver.CalculateDt.AddDays(6d);
                    // Keeps the current Min target, so the extension adds to Used without changing
                    // the norm.
                    driver.WeeklyRest.SetUsed(driver.WeeklyRest.Used, driver.WeeklyRest.Min);
                    resetWeekly = true;
                    if (restOption == SimulationRestOption.Compensation)
                    {
                        // Marks the compensation as recorded here, so the daily branch below does
                        // not add a second C item for the same rest.
                        unclaimedCompensationDone = false;
                        driver.WeeklyRest.Items.Add(
                            new RestItemInfo
                            {
                                ItemType = RestItemInfoType.C,
                                Time = minutes,
                                Dt = dt
                            });
                        // This takes the first compensation whose Time equals exactly the rest
                        // length; a compensation of any other length stays in the list.
                        if ((rest = driver.UnclaimedCompensations.CompensationLists.Find(x => x.Time == minutes)) !=
                            null)
                        {
                            driver.UnclaimedCompensations.CompensationLists.Remove(rest);
                            moveLp = true;
                        }
                    }

                    if (restOption == SimulationRestOption.ExtraRest)
                    {
                        driver.WeeklyRest.Items.Add(
                            new RestItemInfo
                            {
                                ItemType = RestItemInfoType.R,
                                Time = minutes,
                                Dt = dt
                            });
                        // The matched compensation shrinks by the rest length and is removed once
                        // it reaches zero or below. For example, Time 300 minus a 120-minute rest
                        // leaves 180.
                        if ((rest = driver.UnclaimedCompensations.CompensationLists.Find(x => x.RestStart == dt)) !=
                            null)
                        {
                            if ((rest.Time -= minutes) <= 0)
                            {
                                driver.UnclaimedCompensations.CompensationLists.Remove(rest);
                                moveLp = true;
                            }
                        }
                    }
                }

                // This extends a daily rest that has just closed. Next is the new end plus the
                // billing period minus Min, using the crew period for a team.
                if (driver.DailyRest.Last == dt)
                {
                    driver.StartOfDay.Dt = driver.CalculateDt;
                    driver.DailyRest.SetUsed(driver.DailyRest.Used, driver.DailyRest.Min);
                    driver.DailyRest.Last = driver.CalculateDt;
                    driver.DailyRest.Next = driver.CalculateDt.AddMinutes(
                        (solution.IsTeam ? Norm.BillingPeriodCrew : Norm.BillingPeriod) - driver.DailyRest.Min);
                    updateVariants = true;
                    if (unclaimedCompensationDone && restOption == SimulationRestOption.Compensation)
                    {
                        driver.DailyRest.Items.Add(
                            new RestItemInfo
                            {
                                ItemType = RestItemInfoType.C,
                                Time = minutes,
                                Dt = dt
                            });
                        if ((rest = driver.UnclaimedCompensations.CompensationLists.Find(x => x.Time == minutes)) !=
                            null)
                        {
                            driver.UnclaimedCompensations.CompensationLists.Remove(rest);
                            moveLp = true;
                        }
                    }
                }

                // Removal leaves gaps in Lp, so the entries are renumbered 1..Count. For example,
                // removing entry 2 of 3 leaves entries numbered 1 and 2.
                if (moveLp)
                {
                    for (int i = 0; i < driver.UnclaimedCompensations?.CompensationLists?.Count; i++)
                    {
                        driver.UnclaimedCompensations.CompensationLists[i].Lp = i + 1;
                    }
                }
            }

            // Shared reset after a weekly or daily close.
            if (reset || resetCrew)
            {
                // A trailing D3 (the first part of a split rest added by UpdateLastTacho) is
                // pulled out before the items are archived, so it can be carried into the new
                // list.
                var dailyRestLastItem = driver.DailyRest.Items.Count <= 0 ? null : driver.DailyRest.Items.Last();
                if (dailyRestLastItem?.ItemType == RestItemInfoType.D3)
                {
                    driver.DailyRest.Items.Remove(dailyRestLastItem);
                }
                else
                {
                    dailyRestLastItem = null;
                }

                driver.DailyRest.LastItems.AssignFrom(driver.DailyRest.Items);
                driver.DailyRest.Items.Clear();

                driver.DailyRest.Is3h = 0;
                // The D3 is carried over only on a solo daily close whose Min lies between
                // DailyRestRegularSecondPart and DailyRestRegular, that is, when this rest is the
                // second part of a split rest.
                if (!reset && dailyRestLastItem != null && !solution.IsTeam &&
                    driver.DailyRest.Min >= Norm.DailyRestRegularSecondPart &&
                    driver.DailyRest.Min < Norm.DailyRestRegular)
                {
                    driver.DailyRest.Items.Add(dailyRestLastItem);
                }
                else
                {
                    dailyRestLastItem = null;
                }

                var dtStart = driver.CalculateDt.AddMinutes(-driver.DailyRest.Used);
                // Item kind: a team gets DC; a weekly close gets D at regular length; a long
                // enough rest gets D; a short rest with no carried D3 gets DS; otherwise it gets
                // D39 with Is3h set to 1.
                if (solution.IsTeam)
                {
                    driver.DailyRest.Items.Add(
                        new RestItemInfo
                        {
                            ItemType = RestItemInfoType.DC,
                            Time = driver.DailyRest.Min,
                            Dt = dtStart
                        });
                }
                else if (reset)
                {
                    driver.DailyRest.Items.Add(
                        new RestItemInfo
                        {
                            ItemType = RestItemInfoType.D,
                            Time = Norm.DailyRestRegular,
                            Dt = dtStart
                        });
                }
                else if (driver.DailyRest.Min >= Norm.DailyRestRegular)
                {
                    driver.DailyRest.Items.Add(
                        new RestItemInfo
                        {
                            ItemType = RestItemInfoType.D,
                            Time = driver.DailyRest.Min,
                            Dt = dtStart
                        });
                }
                else if (dailyRestLastItem == null)
                {
                    driver.DailyRest.Items.Add(
                        new RestItemInfo
                        {
                            ItemType = RestItemInfoType.DS,
                            Time = driver.DailyRest.Min,
                            Dt = dtStart
                        });
                }
                else
                {
                    driver.DailyRest.Is3h = 1;
                    driver.DailyRest.Items.Add(
                        new RestItemInfo
                        {
                            ItemType = RestItemInfoType.D39,
                            Time = driver.DailyRest.Min,
                            Dt = dtStart
                        });
                }

                // The daily target returns to the crew or regular norm, and Next is the end plus
                // the billing period minus that norm.
                driver.DailyRest.SetUsed(driver.DailyRest.Used,
                    solution.IsTeam ? Norm.DailyRestCrew : Norm.DailyRestRegular);
                driver.DailyRest.Last = driver.CalculateDt;
                driver.DailyRest.Next = driver.CalculateDt.AddMinutes(solution.IsTeam
                    ? Norm.BillingPeriodCrew - Norm.DailyRestCrew
                    : Norm.BillingPeriod - Norm.DailyRestRegular);
                driver.DutyDay.Used = 0;
                driver.WorkDay.Used = 0;
                driver.DriveDay.SetUsed(0, Norm.LimitDriveOneDay);
                driver.Drive4h30.SetUsed(0, Norm.LimitDriveContinuous);
                // Reduced daily rests are counted per week, so Rest9h is cleared only on a weekly
                // close.
                if (reset)
                {
                    driver.Rest9h.SetUsed(0);
                }

                // The variant lists are reset only when the caller asks. The daily-rest list
                // resets only on a daily close, and the weekly-rest list only on a weekly close.
                if (resetVariants)
                {
                    solution.DailyDriveVariants.Reset(simulation.Options.UseDrive10h, driver, teamDriver);
                    if (resetCrew)
                    {
                        solution.DailyRestVariants.Reset(simulation.Options.UseRest9h, driver, teamDriver);
                        updateVariants = true;
                    }

                    if (reset)
                    {
                        solution.WeeklyRestVariants.Reset(simulation.Options.UseRest24h, driver, teamDriver);
                        resetWeekly = true;
                    }
                }

                // True only in team mode when the active driver is not First.
                solution.ResetDriverNo =
                    teamDriver != null && solution.ActiveDriver != SimulationActiveDriver.First;
            }

            if (resetWeekly)
            {
                foreach (var variant in solution.WeeklyRestVariants)
                {
                    variant.Next = driver.WeeklyRest.Next;
                }
            }

            // Each daily variant's Next depends on its own Minutes. For example, with a period of
            // 1440 and Minutes 540, Next is 900 minutes after DailyRest.Last.
            if (updateVariants)
            {
                foreach (var variant in solution.DailyRestVariants)
                {
                    variant.Next = driver.DailyRest.Last.AddMinutes((solution.IsTeam
                        ? Norm.BillingPeriodCrew
                        : Norm.BillingPeriod) - variant.Minutes);
                }
            }

            // This runs last, because UpdateLastTacho reads the WeeklyRest.Last and Next values
            // set above.
            driver.UpdateLastTacho(simulation, solution, TachoActivityMode.rest, dt, minutes);
        }
       
        /// <summary>
        /// Same pattern as AddDuty, for other work, added to WorkDay.Used.
        /// </summary>
        public static void AddWork(this Statistics driver, Simulation simulation, SimulationSolution solution,
            DateTime dt, int minutes)
        {
            driver.CalculateDt = dt.AddMinutes(minutes);
            driver.WeeklyRest.SetUsed(0);
            driver.DailyRest.SetUsed(0);
            driver.WorkDay.Used += minutes;
            driver.UpdateLastTacho(simulation, solution, TachoActivityMode.work, dt, minutes);
        }
        
        /// <summary>
        /// Returns null if either argument is null; otherwise it adjusts and returns the same
        /// driver. It reads index 0 of each variant list, so all three lists must be non-empty.
        /// </summary>
        public static Statistics CheckDriver(this Statistics driver, SimulationSolution solution)
        {
            if (driver == null || solution == null)
            {
                return null;
            }

            var rest24 = solution.WeeklyRestVariants[0].UseInfo == SimulationParamType.Rest24h;
            var rest9 = solution.DailyRestVariants[0].UseInfo == SimulationParamType.Rest9h;
            var drive10 = solution.DailyDriveVariants[0].UseInfo == SimulationParamType.Drive10h;
            // A team uses the crew rest. A solo driver uses the reduced rest only when the first
            // daily variant is Rest9h and reduced rests remain; otherwise the regular rest
            // applies.
            int rest = solution.IsTeam
                ? Norm.DailyRestCrew
                : rest9 && driver.Rest9h.Left > 0
                    ? Norm.DailyRestReduced
                    : Norm.DailyRestRegular;
            if (solution.IsTeam || driver.DailyRest.Min != rest)
            {
                if (solution.IsTeam)
                {
                    driver.DailyRest.IncUsed(0, rest);
                    // For a team, Next is recomputed from Last using the crew period.
                    driver.DailyRest.Next = driver.DailyRest.Last.AddMinutes(Norm.BillingPeriodCrew - rest);
                }
                else
                {
                    // For a solo driver, Next shifts by the change in Min. For example, going from
                    // 660 to 540 moves Next 120 minutes later.
                    var minutes = driver.DailyRest.Min - rest;
                    driver.DailyRest.IncUsed(0, rest);
                    driver.DailyRest.Next = driver.DailyRest.Next.AddMinutes(minutes);
                }
            }

            // The weekly target is only raised to the regular norm here, never lowered; a
            // shortened target is kept while the first weekly variant is Rest24h.
            if (!rest24 && driver.WeeklyRest.Min < Norm.WeeklyRestRegular)
            {
                driver.WeeklyRest.IncUsed(0, Norm.WeeklyRestRegular);
            }

            // The extended day limit applies only when the first drive variant is Drive10h and
            // extended days remain.
            driver.DriveDay.Max = drive10 && driver.Drive10h.Left > 0
                ? Norm.LimitDriveOneDayLong
                : Norm.LimitDriveOneDay;

            // Dates at or before Norm.cDate2000 are treated as not set, so an unset day start
            // falls back to the last daily rest end.
            if (driver.StartOfDay.Dt <= Norm.cDate2000 && driver.DailyRest.Last > Norm.cDate2000)
            {
                driver.StartOfDay.Dt = driver.DailyRest.Last;
            }
         
            return driver;
        }
       
        /// <summary>
        /// Maintains LastTacho as the current run of one mode and returns at once for a null
        /// driver. A null solution is handled as solo. When a rest run ends, it records split-rest
        /// parts and recalculates a just-ended weekly rest. It then accumulates weekly and two-week
        /// drive totals.
        /// </summary>
        public static void UpdateLastTacho(this Statistics driver, Simulation simulation, SimulationSolution solution,
            TachoActivityMode mode, DateTime dt, int minutes)
        {
            if (driver == null)
            {
                return;
            }

            // The same mode continues the run: Time grows and Dt stays at the start of the run.
            if (driver.LastTacho.Status == (int)mode)
            {
                driver.LastTacho.Time += minutes;
            }
            else
            {
                if (driver.LastTacho.Status == (int)TachoActivityMode.rest)
                {
                    if (solution?.IsTeam != true)
                    {
                        // A finished solo rest lasting from DailyRestRegularFirstPart up to but
                        // not including DailyRestRegularSecondPart becomes the single D3 item,
                        // replacing any earlier one. AddRest later uses this item to pair the two
                        // parts of a split rest.
                        if (driver.LastTacho.Dt > Norm.cDate2000 &&
                            driver.LastTacho.Time >= Norm.DailyRestRegularFirstPart &&
                            driver.LastTacho.Time < Norm.DailyRestRegularSecondPart)
                        {
                            driver.DailyRest.Items.RemoveAll(x => x.ItemType == RestItemInfoType.D3);
                            driver.DailyRest.Items.Add(
                                new RestItemInfo
                                {
                                    ItemType = RestItemInfoType.D3,
                                    Time = driver.LastTacho.Time,
                                    Dt = driver.LastTacho.Dt
                                });
                            driver.DailyRest.Is3h = 1;
                        }
                    }

                    // This finds the first W or WS item in the weekly list.
                    var rest = driver.WeeklyRest.Items.Find(x =>
                        x.ItemType == RestItemInfoType.WS || x.ItemType == RestItemInfoType.W);
                    // The recalculation runs only when the weekly rest ended exactly where the new
                    // activity starts.
                    if (driver.WeeklyRest.Last == dt && rest != null)
                    {
                        int claim = 0;
                        foreach (var r in driver.WeeklyRest.Items)
                        {
                            if (r.ItemType == RestItemInfoType.C)
                            {
                                claim += r.Time;
                            }
                        }

                        // LastUsed is the span from the weekly rest's start to dt, as computed by
                        // Utils.TotalMinutesUtc, minus the time taken as compensation.
                        driver.WeeklyRest.LastUsed = (int)Utils.TotalMinutesUtc(dt, rest.Dt) - claim;
                        // Without compensation, R items are dropped and the rest item takes the
                        // full span as its Time.
                        if (claim == 0)
                        {
                            driver.WeeklyRest.Items.RemoveAll(x => x.ItemType == RestItemInfoType.R);
                            rest.Time = driver.WeeklyRest.LastUsed;
                        }

                        // A WS rest that has reached the regular norm becomes W. Its compensation
                        // is set to the remaining shortfall and removed only once that value is
                        // negative.
                        if (rest.ItemType == RestItemInfoType.WS)
                        {
                            if (rest.Time >= Norm.WeeklyRestRegular)
                            {
                                rest.ItemType = RestItemInfoType.W;
                                driver.WeeklyRest.Shortened = 0;
                            }

                            var c = driver.UnclaimedCompensations?.CompensationLists?.Find(x =>
                                x.RestStart == rest.Dt);
                            if (c != null)
                            {
                                c.Time = Norm.WeeklyRestRegular - driver.WeeklyRest.LastUsed;
                                if (c.Time < 0)
                                {
                                    driver.UnclaimedCompensations.CompensationLists.Remove(c);
                                }
                            }
                        }
                    }
                }

                // A new run starts here with this activity's start, mode and length.
                driver.LastTacho.Dt = dt;
                driver.LastTacho.Status = (int)mode;
                driver.LastTacho.Time = minutes;
            }

            if (driver.LastTacho.Status != (int)TachoActivityMode.rest)
            {
                // LastActivity marks the end of the last non-rest activity.
                driver.LastActivity.Dt = driver.CalculateDt;
            }

            // Minutes left until the weekly rest is due; the value is negative once it is overdue.
            driver.WeeklyRest.TimeToNext = (int)(driver.WeeklyRest.Next - driver.CalculateDt).TotalMinutes;
            var newWeek = Utils.StartOfWeek(driver.CalculateDt);
            // The activity started before the start of the week that holds its end, so it crosses
            // into a new week.
            if (dt < newWeek)
            {
                driver.Drive10h.SetUsed(0, 0);
                if (mode == TachoActivityMode.drive)
                {
                    // The part before the boundary goes to the old week. The two-week total then
                    // becomes the old week's total, and the weekly total restarts. For example, a
                    // 120-minute drive starting 60 minutes before the boundary puts 60 into the
                    // old week and 60 into the new one.
                    var timeToNewWeek = (int)(newWeek - dt).TotalMinutes;
                    driver.DriveTwoWeeks.IncUsed(timeToNewWeek);
                    driver.DriveOneWeek.IncUsed(timeToNewWeek);
                    minutes -= timeToNewWeek;
                }

                driver.DriveTwoWeeks.SetUsed(driver.DriveOneWeek.Used, Norm.LimitDriveTwoWeeks);
                driver.DriveOneWeek.SetUsed(0, Norm.LimitDriveOneWeek);
            }

            if (mode == TachoActivityMode.drive)
            {
                driver.DriveTwoWeeks.IncUsed(minutes);
                driver.DriveOneWeek.IncUsed(minutes);
            }
        }
    }
}
