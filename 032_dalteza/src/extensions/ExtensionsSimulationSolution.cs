/*
 * Builds a simulated tachograph schedule that takes one or two drivers to a task. Each added
 * activity is appended to solution.Result, counted in the solution's minute totals and mirrored
 * into the per-driver Statistics. ExecuteDriveingSimulation drives the process: it applies the
 * first usable rule variant of each kind, then repeatedly chooses a rest, a driver swap or a drive
 * chunk until the required drive time is used, then waits for and runs the task. Wherever a choice
 * opens up (reduced or extended variants, joining a wait with rest, subsets of unclaimed
 * compensations), the solution is forked into sibling solutions that share a snapshot parent.
 * HashValue and CalcSolutionHashValue turn a solution's state into comparable keys.
 */
using dalteza.common;
using dalteza.models.simulation;
using dalteza.models.statistics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace dalteza.extensions
{
    /// <summary>
    /// Extension methods over SimulationSolution, the driver Statistics and the variant lists.
    /// Methods that return a SimulationSolution return null to tell the caller to stop processing
    /// that solution.
    /// </summary>
    public static class ExtensionsSimulationSolution
    {
        /// <summary>
        /// One candidate set of unclaimed compensations for a single driver. The items are kept
        /// sorted and their minutes are summed in TotalTime, so AddCompensations can lay them out
        /// one after another.
        /// </summary>
        private class CompensationsCombination
        {
            /// <summary>
            /// Holds only items with a positive Time, in the order set by Sort.
            /// </summary>
            private readonly List<UnclaimedCompensation> m_items = new List<UnclaimedCompensation>();

            public int Count => m_items.Count;

            /// <summary>
            /// Running sum of Time over the accepted items. It is raised in Add and nothing here
            /// lowers it.
            /// </summary>
            public int TotalTime { get; internal set; }

            /// <summary>
            /// Every forced compensation is added, plus each optional one whose bit is set in
            /// optionalMask. Bit i selects optionalCompensations[i]; for example, mask 5 (binary
            /// 101) picks items 0 and 2. Items are added unsorted and sorted once at the end.
            /// </summary>
            public CompensationsCombination(List<UnclaimedCompensation> forceCompensations = null, List<UnclaimedCompensation> optionalCompensations = null, int optionalMask = 0)
            {
                if (forceCompensations?.Count > 0)
                {
                    foreach (UnclaimedCompensation c in forceCompensations)
                        Add(c, false);
                }

                // A mask of zero, or an empty optional list, yields the forced items alone.
                if ((optionalMask > 0) && (optionalCompensations?.Count > 0))
                {
                    for (int i = 0; i < optionalCompensations.Count; i++)
                    {
                        if ((optionalMask & (1 << i)) != 0)
                            Add(optionalCompensations[i], false);
                    }
                }

                Sort();
            }

            public void Add(UnclaimedCompensation item, bool sort = true)
            {
                // Null items and items with zero or negative Time are ignored, so they never
                // affect Count or TotalTime.
                if ((item?.Time ?? 0) > 0)
                {
                    TotalTime += item.Time;
                    m_items.Add(item);

                    if (sort)
                        Sort();
                }
            }

            private void Sort()
            {
                // Orders items by DueDate, earliest first, and breaks ties by the shorter Time.
                // For example, two items due on the same date with 30 and 45 minutes keep the
                // 30-minute one first.
                m_items.Sort(new Comparison<UnclaimedCompensation>((a, b) =>
                {
                    int i = a.DueDate.CompareTo(b.DueDate);
                    if (i == 0)
                        i = a.Time.CompareTo(b.Time);
                    return i;
                }));
            }

            /// <summary>
            /// Index into the sorted list. Index 0 is the compensation due earliest.
            /// </summary>
            public UnclaimedCompensation this[int index]
            {
                get
                {
                    return m_items[index];
                }
            }
        }

        /// <summary>
        /// Adds compensation rest right after a rest that ended at restEndDt, then any extra rest
        /// still owed. The shared rest item lasts as long as the larger of the two drivers'
        /// compensation totals. Each driver's compensations are laid back to back from restEndDt,
        /// and the shorter side is padded with ExtraRest. For example, totals of 90 and 150 give a
        /// 150-minute item, and driver1 gets its 90 minutes of compensation plus 60 minutes of
        /// extra rest.
        /// </summary>
        private static SimulationSolution AddCompensations(this SimulationSolution solution, Simulation simulation, Statistics driver1, Statistics driver2,
           DateTime restEndDt, int restMinutes, CompensationsCombination compensations1, CompensationsCombination compensations2)
        {
            int timeDriver1 = compensations1?.TotalTime ?? 0;
            int timeDriver2 = compensations2?.TotalTime ?? 0;
            // The team item uses the larger total, because both drivers rest together for the
            // whole item.
            int time = (timeDriver1 > timeDriver2) ? timeDriver1 : timeDriver2;
            if (time < 0)
                time = 0;
            DateTime dt; int item_time; SimulationItem item;
            // With no compensation time, the method goes straight to the extra-rest part.
            if (time > 0)
            {
                item = new SimulationItem()
                {
                    SolutionId = solution.SolutionPathId,
                    Mode = TachoActivityMode.rest,
                    ModeDriver1 = TachoActivityMode.rest,
                    ModeDriver2 = (driver2 != null) ? TachoActivityMode.rest : TachoActivityMode.none,
                    Dt = restEndDt,
                    Time = time,
                    Info = $"rest compensation: [driver1: {HM(timeDriver1)}]{((driver2 != null) ? ", [driver2: " + HM(timeDriver2) + "]" : string.Empty)}"
                };
                solution.Result.Add(item);
                solution.MinutesCurrent += time;

                // Driver2 is updated before driver1, in the same order as AddRest.
                if (driver2 != null)
                {
                    dt = restEndDt;
                    if (timeDriver2 > 0)
                    {
                        for (int i = 0; i < compensations2.Count; i++)
                        {
                            // A compensation that can only start after its own DtStart counts as a
                            // violation. Violations is part of the key built by HashValue.
                            if (dt > compensations2[i].DtStart)
                                solution.Violations++;
                            item_time = compensations2[i].Time;
                            driver2.AddRest(simulation, solution, dt, item_time, SimulationRestOption.Compensation, false, null);
                            // Advancing dt places the next compensation right after this one.
                            dt = dt.AddMinutes(item_time);
                        }
                    }

                    // Pads driver2 up to the common item length, so both drivers' records cover
                    // the same span.
                    item_time = time - timeDriver2;
                    if (item_time > 0)
                    {
                        driver2.AddRest(simulation, solution, dt, item_time, SimulationRestOption.ExtraRest, false, null);
                    }
                }

                dt = restEndDt;
                if (timeDriver1 > 0)
                {
                    for (int i = 0; i < compensations1.Count; i++)
                    {
                        if (dt > compensations1[i].DtStart)
                            solution.Violations++;
                        item_time = compensations1[i].Time;
                        driver1.AddRest(simulation, solution, dt, item_time, SimulationRestOption.Compensation, false, null);
                        dt = dt.AddMinutes(item_time);
                    }
                }

                item_time = time - timeDriver1;
                if (item_time > 0)
                {
                    driver1.AddRest(simulation, solution, dt, item_time, SimulationRestOption.ExtraRest, false, null);
                }

                // Checks whether this rest crossed a week boundary, which can re-open the extended
                // daily drive.
                if (CheckResetDrive10h(solution, simulation, driver1, driver2, restEndDt, time, item) == null)
                    return null;
            }

            // restMinutes is the surplus that AddRest cut off from a daily or weekly rest. It is
            // added back here as extra rest, measured from driver1's current time.
            if (restMinutes > 0)
            {
                dt = driver1.CalculateDt;
                // Minutes from driver1.CalculateDt up to restEndDt plus restMinutes. For example,
                // restEndDt 06:00 plus 120 minutes is 08:00; with CalculateDt at 07:30 this gives
                // 30 minutes, and with CalculateDt past 08:00 no item is added.
                item_time = (int)Utils.TotalMinutesUtc(Utils.AddMinutesUtc(restEndDt, restMinutes), dt);
                if (item_time > 0)
                {
                    item = new SimulationItem()
                    {
                        SolutionId = solution.SolutionPathId,
                        Mode = TachoActivityMode.rest,
                        ModeDriver1 = TachoActivityMode.rest,
                        ModeDriver2 = (driver2 != null) ? TachoActivityMode.rest : TachoActivityMode.none,
                        Dt = dt,
                        Time = item_time,
                        Info = $"rest extra ({HM(item_time)})"
                    };
                    solution.Result.Add(item);
                    solution.MinutesCurrent += item_time;

                    if (driver2 != null)
                    {
                        driver2.AddRest(simulation, solution, dt, item_time, SimulationRestOption.ExtraRest, false, null);
                    }

                    if (driver1 != null)
                    {
                        driver1.AddRest(simulation, solution, dt, item_time, SimulationRestOption.ExtraRest, false, driver2);
                    }

                    // The result of the week-boundary check becomes the method's result.
                    return CheckResetDrive10h(solution, simulation, driver1, driver2, dt, item_time, item);
                }
            }

            return solution;
        }

        /// <summary>
        /// Appends one drive chunk. In a team whose second driver is active, driver1 is logged on
        /// duty and driver2 driving; otherwise driver1 drives and driver2, if present, is on duty.
        /// A negative length logs a break marker and returns null so the caller stops this
        /// solution.
        /// </summary>
        public static SimulationSolution AddDrive(this SimulationSolution solution, Simulation simulation, Statistics driver1, Statistics driver2,
            DateTime dt, int minutes, string info)
        {
            // Negative minutes come from upstream calculations. The "break:" marker in Result
            // records where the solution stopped.
            if (minutes < 0)
            {
                solution.DebugInfo($"break: {info}");
                return null;
            }

            SimulationItem item = new SimulationItem()
            {
                SolutionId = solution.SolutionPathId,
                Mode = TachoActivityMode.drive,
                ModeDriver1 = (driver2 != null) && (solution.ActiveDriver == SimulationActiveDriver.Second) ? TachoActivityMode.duty : TachoActivityMode.drive,
                ModeDriver2 = (driver2 != null) && (solution.ActiveDriver == SimulationActiveDriver.Second) ? TachoActivityMode.drive : (driver2 != null) ? TachoActivityMode.duty : TachoActivityMode.none,
                Dt = dt,
                Time = minutes,
                Info = info
            };
            solution.Result.Add(item);
            // MinutesCurrent is the offset from DtBegin that the main loop uses to compute the
            // next start time, so every activity must advance it.
            solution.MinutesCurrent += minutes;
            // Only drive chunks advance MinutesDriveUsed. The main loop runs until this reaches
            // simulation.DriveTime.
            solution.MinutesDriveUsed += minutes;

            if (driver1 != null)
            {
                // Each driver's Statistics receives the mode that was logged for that driver in
                // the item.
                if (item.ModeDriver1 == TachoActivityMode.drive)
                {
                    driver1.AddDrive(simulation, solution, dt, minutes);
                }
                else driver1.AddDuty(simulation, solution, dt, minutes);
            }

            if (driver2 != null)
            {
                if (item.ModeDriver2 == TachoActivityMode.drive)
                {
                    driver2.AddDrive(simulation, solution, dt, minutes);
                }
                else if (item.ModeDriver2 == TachoActivityMode.duty)
                    driver2.AddDuty(simulation, solution, dt, minutes);
            }

            // A drive that crosses a week start may restore the extended daily drive.
            return CheckResetDrive10h(solution, simulation, driver1, driver2, dt, minutes, item);
        }

        /// <summary>
        /// Appends a duty period for both drivers. When isTask is set, the item also carries the
        /// task's time window.
        /// </summary>
        public static SimulationSolution AddDuty(this SimulationSolution solution, Simulation simulation, Statistics driver1, Statistics driver2,
            DateTime dt, int minutes, string info, bool isTask = false)
        {
            if (minutes < 0)
            {
                solution.DebugInfo($"break: {info}");
                return null;
            }

            SimulationItem item = new SimulationItem()
            {
                SolutionId = solution.SolutionPathId,
                Mode = TachoActivityMode.duty,
                ModeDriver1 = TachoActivityMode.duty,
                ModeDriver2 = (driver2 != null) ? TachoActivityMode.duty : TachoActivityMode.none,
                Dt = dt,
                Time = minutes,
                Info = info
            };
            // Task items copy the task's Dt and DtMax, so the task window stays visible in the
            // result.
            if (isTask)
            {
                item.DtTask = simulation.task.Dt;
                item.DtTaskMax = simulation.task.DtMax;
            }
            solution.Result.Add(item);
            solution.MinutesCurrent += minutes;

            if (driver1 != null)
            {
                driver1.AddDuty(simulation, solution, dt, minutes);
            }

            if (driver2 != null)
            {
                driver2.AddDuty(simulation, solution, dt, minutes);
            }

            return CheckResetDrive10h(solution, simulation, driver1, driver2, dt, minutes, item);
        }

        /// <summary>
        /// Appends a rest and handles what it can trigger. It may fork on the extended drive day.
        /// It classifies the rest as weekly or daily, trims it to what that rest still needs and
        /// keeps the surplus. It records rest-on-start, updates both drivers, handles the 3+9 label
        /// and the week boundary, and hands the team back to driver1 if requested. Finally it
        /// resolves unclaimed compensations, which also re-adds the trimmed surplus.
        /// </summary>
        public static SimulationSolution AddRest(this SimulationSolution solution, Simulation simulation, Statistics driver1, Statistics driver2,
            DateTime dt, int minutes, string info, ref bool useRestOnStart, SimulationRestOption restOption, bool isTask = false)
        {
            if (minutes < 0)
            {
                solution.DebugInfo($"break: {info}");
                return null;
            }

            // If driver1 has used up its daily drive but the outstanding drive, less what remains
            // of its continuous allowance, is at most 60 minutes, the solution forks on the
            // extended-day variant. For example, DriveTime 600, 480 already used and
            // Drive4h30.Left 90 give 30, so the split happens.
            if ((driver1.DriveDay.Left <= 0) && (simulation.DriveTime > solution.MinutesDriveUsed) && (simulation.DriveTime - solution.MinutesDriveUsed - driver1.Drive4h30.Left <= 60))
            {
                solution.DailyDriveVariants.SplitVariant(solution, simulation, SimulationParamType.Drive10h);
            }

            int rest_extra = 0;
            // A rest that is the task itself is not treated as a daily or weekly rest.
            if (restOption != SimulationRestOption.Task)
            {
                // Weekly rest takes precedence over daily rest. If the rest is longer than what
                // remains, it is cut to that remainder and the rest is kept in rest_extra. For
                // example, 3000 minutes against a WeeklyRest.Left of 2700 gives 2700 now and 300
                // extra.
                if ((driver1.WeeklyRest.Left <= minutes) || (restOption == SimulationRestOption.ForceWeeklyRest))
                {
                    if (driver1.WeeklyRest.Left < minutes)
                    {
                        rest_extra = minutes - driver1.WeeklyRest.Left;
                        minutes = driver1.WeeklyRest.Left;
                    }
                    // Forks the solution on the reduced weekly rest variant. SplitVariant does
                    // nothing when fewer than two variants remain.
                    solution.WeeklyRestVariants.SplitVariant(solution, simulation, SimulationParamType.Rest24h);
                }
                else if ((driver1.DailyRest.Left <= minutes) || (restOption == SimulationRestOption.ForceDailyRest))
                {
                    if (driver1.DailyRest.Left < minutes)
                    {
                        rest_extra = minutes - driver1.DailyRest.Left;
                        minutes = driver1.DailyRest.Left;
                    }
                    // Forks the solution on the reduced daily rest variant, in the same way as the
                    // weekly split.
                    solution.DailyRestVariants.SplitVariant(solution, simulation, SimulationParamType.Rest9h);
                }

                // Rest-on-start counts as used only if this rest covers the remaining daily rest
                // of both drivers. Clearing the ref flag stops the caller from forcing another
                // rest at the start.
                if (useRestOnStart && (minutes >= driver1.DailyRest.Left) && (minutes >= (driver2?.DailyRest.Left ?? minutes)))
                {
                    solution.Used?.AddParam(SimulationParamType.RestOnStart, true);
                    useRestOnStart = false;
                }
            }

            // When a "waiting" rest was trimmed, its label also shows the part actually counted as
            // rest.
            SimulationItem item = new SimulationItem()
            {
                SolutionId = solution.SolutionPathId,
                Mode = TachoActivityMode.rest,
                ModeDriver1 = TachoActivityMode.rest,
                ModeDriver2 = (driver2 != null) ? TachoActivityMode.rest : TachoActivityMode.none,
                Dt = dt,
                Time = minutes,
                Info = info + ((rest_extra > 0) && info.StartsWith("waiting") ? " (rest " + HM(minutes) + ")" : string.Empty)
            };
            if (isTask)
            {
                item.DtTask = simulation.task.Dt;
                item.DtTaskMax = simulation.task.DtMax;
            }
            solution.Result.Add(item);
            solution.MinutesCurrent += minutes;

            // Driver2 is updated first, and driver1 last with driver2 passed in. The checks that
            // follow read driver1's state after this update.
            if (driver2 != null)
            {
                driver2.AddRest(simulation, solution, dt, minutes, restOption, false, null);
            }

            if (driver1 != null)
            {
                driver1.AddRest(simulation, solution, dt, minutes, restOption, true, driver2);
            }

            // If this rest just closed driver1's daily rest with the 3+9 flag set, it is labelled
            // as the second part. If it also met the weekly rest, the flag is cleared instead.
            if ((driver1.DailyRest.Last == driver1.CalculateDt) && (driver1.DailyRest.Is3h == 1))
            {
                if (driver1.WeeklyRest.Left <= minutes)
                    driver1.DailyRest.Is3h = 0;
                else item.Info += " (rest 3+9)";
            }

            // The return value is ignored here, because the method returns its solution argument.
            CheckResetDrive10h(solution, simulation, driver1, driver2, dt, minutes, item);

            // A pending ResetDriverNo makes the team start again with driver1 after the rest.
            if (solution.ResetDriverNo)
            {
                solution.ActiveDriver = SimulationActiveDriver.First;
                solution.ResetDriverNo = false;
                solution.DebugInfo($"driver swap, active: {solution.ActiveDriver} driver");
            }

            // The trimmed surplus is passed on as restMinutes, so it is scheduled after any
            // compensations.
            return solution.ResolveUnclaimedCompensations(simulation, driver1, driver2, driver1.CalculateDt, rest_extra);
        }

        /// <summary>
        /// Appends a work period for both drivers. It mirrors AddDuty: negative minutes stop the
        /// solution, and isTask copies the task window.
        /// </summary>
        public static SimulationSolution AddWork(this SimulationSolution solution, Simulation simulation, Statistics driver1, Statistics driver2,
            DateTime dt, int minutes, string info, bool isTask = false)
        {
            if (minutes < 0)
            {
                solution.DebugInfo($"break: {info}");
                return null;
            }

            SimulationItem item = new SimulationItem()
            {
                SolutionId = solution.SolutionPathId,
                Mode = TachoActivityMode.work,
                ModeDriver1 = TachoActivityMode.work,
                ModeDriver2 = (driver2 != null) ? TachoActivityMode.work : TachoActivityMode.none,
                Dt = dt,
                Time = minutes,
                Info = info
            };
            if (isTask)
            {
                item.DtTask = simulation.task.Dt;
                item.DtTaskMax = simulation.task.DtMax;
            }
            solution.Result.Add(item);
            solution.MinutesCurrent += minutes;

            if (driver1 != null)
            {
                driver1.AddWork(simulation, solution, dt, minutes);
            }

            if (driver2 != null)
            {
                driver2.AddWork(simulation, solution, dt, minutes);
            }

            return CheckResetDrive10h(solution, simulation, driver1, driver2, dt, minutes, item);
        }

        /// <summary>
        /// Fingerprints a finished solution by its Hash, Wait, Delay and each driver's serialized
        /// statistics, with the "last" and "item" elements stripped out. Solutions that reach the
        /// same end state therefore share a value even if their histories differ. The Base64
        /// SHA-256 digest is stored in SolutionHashValue and returned. An unfinished solution
        /// clears the stored value and returns null.
        /// </summary>
        public static string CalcSolutionHashValue(this SimulationSolution solution)
        {
            if (solution == null)
                return null;

            if (solution.Status != SimulationSolutionStatus.Finished)
                return solution.SolutionHashValue = null;

            StringBuilder sb = new StringBuilder()
                .AppendLine($"{solution.Hash}")
                .AppendLine($"{solution.Wait}")
                .AppendLine($"{solution.Delay}")
                ;

            if (solution.Driver1 != null)
            {
                XDocument xd = XDocument.Parse(Utils.SerializeObject(solution.Driver1, "driver1", true, false));
                // The elements are collected into a list first and removed afterwards, because
                // removing them while Descendants is still being enumerated would disturb the
                // enumeration.
                List<XElement> el = xd.Root.Descendants("last").ToList();
                el.AddRange(xd.Root.Descendants("item").ToList());
                foreach (var x in el)
                    x.Remove();
                // Written without formatting, so whitespace does not change the digest.
                sb.AppendLine(xd.Root.ToString(SaveOptions.DisableFormatting));
            }


            if (solution.Driver2 != null)
            {
                XDocument xd2 = XDocument.Parse(Utils.SerializeObject(solution.Driver2, "driver2", true, false));
                List<XElement> el = xd2.Root.Descendants("last").ToList();
                el.AddRange(xd2.Root.Descendants("item").ToList());
                foreach (var x in el)
                    x.Remove();
                sb.AppendLine(xd2.Root.ToString(SaveOptions.DisableFormatting));
            }

            // The text is encoded as UTF-8 before hashing, so the same text always gives the same
            // digest.
            using (SHA256 sha256Hash = SHA256.Create())
                return solution.SolutionHashValue = Convert.ToBase64String(sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString())));
        }

        /// <summary>
        /// Checks whether an activity of the given minutes starting at dt crosses the start of a
        /// week, meaning the week containing its end began after dt. If it does, the item is
        /// labelled. If the extended-drive option is on and only the plain daily-drive variant
        /// remains, the variants are rebuilt so the extended day can be offered again. The solution
        /// is returned as given.
        /// </summary>
        private static SimulationSolution CheckResetDrive10h(this SimulationSolution solution, Simulation simulation, Statistics driver1, Statistics driver2,
            DateTime dt, int minutes, SimulationItem item)
        {
            var week_end = Utils.StartOfWeek(dt.AddMinutes(minutes));
            // For example, an activity from 23:00 lasting 120 minutes ends at 01:00; if a week
            // starts at 00:00, that start is later than dt and the reset runs.
            if (dt < week_end)
            {
                if (item != null)
                    item.Info += " (reset drive 10h)";

                // Only a solution still on the undecided plain variant is reset. A solution
                // already committed to one variant by a split keeps it.
                if (simulation.Options.UseDrive10h && (solution.DailyDriveVariants.Count == 1) && (solution.DailyDriveVariants[0].UseInfo == SimulationParamType.None))
                {
                    solution.DailyDriveVariants.Reset(true, driver1, driver2);
                    solution.DebugInfo($"reset - {SimulationParamType.Drive10h}");
                }
            }

            return solution;
        }

        /// <summary>
        /// Appends a marker item with Time -1 that carries a message. Its timestamps come from the
        /// last item of this solution or, if that item is null, from the nearest ancestor whose
        /// last item is set. An empty Result gives DateTime.MinValue.
        /// </summary>
        public static void DebugInfo(this SimulationSolution solution, string info)
        {
            SimulationItem item = null;
            if (solution.Result.Count > 0)
            {
                item = solution.Result.Last();
                if (item == null)
                {
                    SimulationSolution parent = solution;
                    // Climbs the Parent chain, because a freshly forked solution has an empty
                    // Result and its history sits in the parent snapshots.
                    while ((item == null) && (parent.Parent != null))
                    {
                        parent = parent.Parent;
                        if (parent.Result.Count > 0)
                            item = parent.Result.Last();
                    }
                }
            }

            SimulationItem item_debug = new SimulationItem()
            {
                SolutionId = solution.SolutionPathId,
                Time = -1,
                Info = info,
                Dt = item?.Dt ?? DateTime.MinValue,
                DtTask = item?.DtTask ?? DateTime.MinValue,
                DtTaskMax = item?.DtTaskMax ?? DateTime.MinValue
            };

            solution.Result.Add(item_debug);
        }

        /// <summary>
        /// Runs the simulation for one solution. It picks the first acceptable variant of each
        /// kind, then loops, taking exactly one action per pass: a rest, a driver swap or a drive
        /// chunk. Once the required drive time is used, it waits for and executes the task and
        /// marks the solution Finished. Any helper that returns null leaves the solution
        /// unfinished.
        /// </summary>
        public static void ExecuteDriveingSimulation(this SimulationSolution solution, Simulation simulation)
        {
            if ((solution == null) || !solution.IsSolutionValidForProcessing())
            {
                solution.DebugInfo($"break: solution is not valid for processing");
                return;
            }

            Statistics driver1 = solution.Driver1;
            Statistics driver2 = solution.Driver2;

            // A missing start of day (at or before the cDate2000 floor) falls back to the
            // solution's begin time.
            if (driver1.StartOfDay.Dt <= Norm.cDate2000)
                driver1.StartOfDay.Dt = solution.DtBegin;
            if (driver2?.StartOfDay.Dt <= Norm.cDate2000)
                driver2.StartOfDay.Dt = solution.DtBegin;

            bool isTeam = simulation.IsTeam;
            bool joinWaitWithRest = false;

            // Rest-on-start applies only when the first RestOnStart variant requests it and the
            // Used list has no such entry yet.
            bool restOnStart = (solution.RestOnStartVariants[0].UseInfo == SimulationParamType.RestOnStart) && (solution.Used.Find(x => x.Type == SimulationParamType.RestOnStart) == null);
            // Variants are tried in list order, and a variant that either driver rejects is
            // dropped. The non-short-circuit & runs SetVariant for both drivers even when driver1
            // rejects, so both drivers' state is set on every attempt.
            while (solution.DailyRestVariants.Count > 0)
            {
                if (!(SetVariant(driver1, solution.DailyRestVariants[0], isTeam) & (driver2 == null || SetVariant(driver2, solution.DailyRestVariants[0], isTeam))))
                {
                    solution.DebugInfo($"remove variant daily rest ({solution.DailyRestVariants[0].UseInfo})");
                    solution.DailyRestVariants.RemoveAt(0);
                    continue;
                }
                break;
            }

            while (solution.WeeklyRestVariants.Count > 0)
            {
                if (!(SetVariant(driver1, solution.WeeklyRestVariants[0]) & (driver2 == null || SetVariant(driver2, solution.WeeklyRestVariants[0]))))
                {
                    solution.DebugInfo($"remove variant weekly rest ({solution.WeeklyRestVariants[0].UseInfo})");
                    solution.WeeklyRestVariants.RemoveAt(0);
                    continue;
                }
                break;
            }

            while (solution.DailyDriveVariants.Count > 0)
            {
                if (!(SetVariant(driver1, solution.DailyDriveVariants[0]) & (driver2 == null || SetVariant(driver2, solution.DailyDriveVariants[0]))))
                {
                    solution.DebugInfo($"remove variant daily drive ({solution.DailyDriveVariants[0].UseInfo})");
                    solution.DailyDriveVariants.RemoveAt(0);
                    continue;
                }
                break;
            }

            // If any variant list was emptied above, the solution can no longer be processed.
            if (!solution.IsSolutionValidForProcessing())
            {
                solution.DebugInfo($"break with status ({solution.Status})");
                return;
            }

            solution.Status = SimulationSolutionStatus.Processing;
            while (solution.MinutesDriveUsed < simulation.DriveTime)
            {
                DateTime st = solution.DtBegin;
                // Each pass derives its start time from MinutesCurrent. Every action must
                // therefore advance it, or the loop would repeat the same moment.
                DateTime dt = st.AddMinutes(solution.MinutesCurrent);

                // Rest-on-start is only allowed before anything has been scheduled and while
                // driver1 still has daily rest to take.
                if (restOnStart)
                {
                    if (solution.MinutesCurrent > 0)
                    {
                        solution.DebugInfo($"break: [useRestOnStart] is only valid at the start of the simulation");
                        return;
                    }

                    if (driver1.DailyRest.Left <= 0)
                    {
                        solution.DebugInfo($"break: [useRestOnStart] daily rest is already used up");
                        return;
                    }
                }

                DateTime dtNextEvent;
                int restMinutes;
                // If either driver has used up the one-week or two-week drive, rest until seven
                // days after the start of the current week. For example, if that week began 2 days
                // 10 hours before dt, the rest lasts 4 days 14 hours, which is 6600 minutes.
                if ((driver1.DriveOneWeek.Left <= 0) || (driver1.DriveTwoWeeks.Left <= 0) || (driver2?.DriveOneWeek.Left <= 0) || (driver2?.DriveTwoWeeks.Left <= 0))
                {
                    st = Utils.StartOfWeek(dt);
                    restMinutes = Utils.TotalMinutesUtcInt(st.AddDays(7), dt);
                    if (solution.AddRest(simulation, driver1, driver2, dt, restMinutes, $"rest ({HM(restMinutes)}) - end of {((driver1.DriveOneWeek.Left <= 0) ? "one-week" : "two-weeks")} drive", ref restOnStart, SimulationRestOption.None) == null)
                        return;
                    continue;
                }

                // Team values are combined as follows: the earliest deadline (Next), the larger
                // minimum and the larger remaining. For a single driver, the lifted comparisons
                // with null are false, so driver1's values are used.
                dtNextEvent = (((driver2?.WeeklyRest?.Next < driver1.WeeklyRest.Next) ? driver2.WeeklyRest.Next : driver1.WeeklyRest.Next));
                int nextWeeklyRestMin = (((driver2?.WeeklyRest?.Min > driver1.WeeklyRest.Min) ? driver2.WeeklyRest.Min : driver1.WeeklyRest.Min));
                int nextWeeklyRestLeft = (((driver2?.WeeklyRest?.Left > driver1.WeeklyRest.Left) ? driver2.WeeklyRest.Left : driver1.WeeklyRest.Left));

                DateTime nextDailyRestDt = (((driver2?.DailyRest?.Next < driver1.DailyRest.Next) ? driver2.DailyRest.Next : driver1.DailyRest.Next));
                int nextDailyRestMin = (((driver2?.DailyRest?.Min > driver1.DailyRest.Min) ? driver2.DailyRest.Min : driver1.DailyRest.Min));
                int nextDailyRestLeft = (((driver2?.DailyRest?.Left > driver1.DailyRest.Left) ? driver2.DailyRest.Left : driver1.DailyRest.Left));

                bool forceWeeklyRest = dt >= dtNextEvent;
                // The day limit applies once the daily-rest deadline has passed, or when even the
                // larger of the two DriveDay.Left values is zero or less. In a team, that means
                // only when both drivers are out of daily drive.
                bool driveDayLimit = dt >= nextDailyRestDt ? true : (((driver2?.DriveDay?.Left > driver1.DriveDay.Left) ? driver2.DriveDay.Left : driver1.DriveDay.Left) <= 0);
                bool driveContinuousLimit = ((driver2?.Drive4h30?.Left > driver1.Drive4h30.Left) ? driver2.Drive4h30.Left : driver1.Drive4h30.Left) <= 0;

                // A daily rest that would run past the weekly deadline is replaced by the weekly
                // rest. For example, dt 20:00 with 660 minutes left ends at 07:00; with a deadline
                // of 06:00, weekly rest is forced.
                if (!forceWeeklyRest && driveDayLimit)
                    forceWeeklyRest = dt.AddMinutes(nextDailyRestLeft) >= dtNextEvent;

                // The same check for a continuous-drive break that would reach the weekly
                // deadline.
                if (!forceWeeklyRest && driveContinuousLimit)
                    forceWeeklyRest = dt.AddMinutes(Norm.RestAfterDriveContinuous) >= dtNextEvent;

                if (forceWeeklyRest)
                {
                    // The rest is the larger remaining weekly rest. It is labelled "remaining
                    // time" when that is less than the full minimum.
                    restMinutes = nextWeeklyRestLeft;
                    if (solution.AddRest(simulation, driver1, driver2, dt, restMinutes, $"weekly rest ({HM(nextWeeklyRestMin)})" + ((restMinutes < nextWeeklyRestMin) ? " - remaining time" : ""), ref restOnStart, SimulationRestOption.ForceWeeklyRest) == null)
                        return;
                    continue;
                }


                // A daily rest is due at the day limit, or when a continuous-drive break would run
                // up to the daily deadline.
                bool forceDailyRest = driveDayLimit;
                if (!forceDailyRest && driveContinuousLimit)
                    forceDailyRest = dt.AddMinutes(Norm.RestAfterDriveContinuous) >= nextDailyRestDt;

                // Rest-on-start also forces the daily rest on the first pass.
                if (restOnStart || forceDailyRest)
                {
                    restMinutes = nextDailyRestLeft;
                    if (solution.AddRest(simulation, driver1, driver2, dt, restMinutes, $"daily rest ({HM(nextDailyRestMin)})" + ((restMinutes < nextDailyRestMin) ? " - remaining time" : ""), ref restOnStart, SimulationRestOption.ForceDailyRest) == null)
                        return;
                    continue;
                }

                // Otherwise a plain break of the continuous-drive rest length.
                if (driveContinuousLimit)
                {
                    restMinutes = Norm.RestAfterDriveContinuous;
                    if (solution.AddRest(simulation, driver1, driver2, dt, restMinutes, $"rest ({HM(restMinutes)})", ref restOnStart, SimulationRestOption.None) == null)
                        return;
                    continue;
                }

                // In a team, an active driver who has reached any drive limit hands over to the
                // other driver without a rest. The outgoing driver's continuous-drive usage is
                // cleared, and the loop recomputes from the same moment.
                if (isTeam)
                {
                    if ((solution.ActiveDriver != SimulationActiveDriver.Second) && ((driver1.Drive4h30.Left <= 0) || (driver1.DriveDay.Left <= 0) || (driver1.DriveOneWeek.Left <= 0) || (driver1.DriveTwoWeeks.Left <= 0)))
                    {
                        driver1.Drive4h30.Used = 0;

                        solution.ActiveDriver = SimulationActiveDriver.Second;
                        solution.ResetDriverNo = false;
                        solution.DebugInfo($"driver swap, active: {solution.ActiveDriver} driver");
                        continue;
                    }

                    if ((solution.ActiveDriver == SimulationActiveDriver.Second) && ((driver2.Drive4h30.Left <= 0) || (driver2.DriveDay.Left <= 0) || (driver2.DriveOneWeek.Left <= 0) || (driver2.DriveTwoWeeks.Left <= 0)))
                    {
                        driver2.Drive4h30.Used = 0;

                        solution.ActiveDriver = SimulationActiveDriver.First;
                        solution.ResetDriverNo = false;
                        solution.DebugInfo($"driver swap, active: {solution.ActiveDriver} driver");
                        continue;
                    }
                }

                // The longest chunk the active driver may drive now, capped at the drive still
                // needed.
                int minutes_drive = solution.GetMaxContinuousDriveing(driver1, driver2, simulation.DriveTime - solution.MinutesDriveUsed);

                // A negative result means a variant rule ended the solution, and a break marker
                // has already been logged.
                if (minutes_drive < 0)
                    return;

                // Zero means no driving is possible and no rest was chosen above, so the solution
                // ends with the error "impasse".
                if (minutes_drive == 0)
                {
                    solution.DebugInfo($"break: (minutesDrive == 0)");
                    solution.Error = "impasse";
                    return;
                }

                // When this chunk finishes the required drive, the spare time before the task may
                // be taken as a rest before driving. Spare time is the minutes to the task minus
                // the chunk. For example, 300 minutes to the task minus a 120-minute chunk leaves
                // 180, which is kept with the default bounds of 30 and 660.
                if (minutes_drive >= simulation.DriveTime - solution.MinutesDriveUsed)
                {
                    int minWaitForTask = simulation?.Options?.MinWaitForTask ?? 30;
                    int maxWaitForTask = simulation?.Options?.MaxWaitForTask ?? 660;
                    TimeSpan time_to_task = simulation.DtTask - dt;
                    restMinutes = (int)time_to_task.TotalMinutes - minutes_drive;
                    // The spare time is dropped unless it lies strictly between the minimum and
                    // maximum wait. It is also dropped unless driver1's last tachograph record has
                    // the status checked here and lasted at least the reduced daily rest.
                    if (restMinutes <= minWaitForTask)
                        restMinutes = 0;
                    else if (restMinutes >= maxWaitForTask)
                        restMinutes = 0;
                    else if (driver1.LastTacho.Status != 4)
                        restMinutes = 0;
                    else if (driver1.LastTacho.Time < Norm.DailyRestReduced)
                        restMinutes = 0;

                    if (restMinutes > 0)
                    {
                        // The solution is forked only while both join-wait variants are still
                        // present.
                        if (solution.JoinWaitWithRestVariants.Count > 1)
                            solution.JoinWaitWithRestVariants.SplitVariant(solution, simulation, SimulationParamType.JoinWaitWithRest);
                        // The flag stays set for later passes and adds the "swapped" label to the
                        // drive chunk that follows.
                        joinWaitWithRest = solution.JoinWaitWithRestVariants[0].UseInfo == SimulationParamType.JoinWaitWithRest;
                        if (joinWaitWithRest)
                        {
                            // The rest is placed before the final drive, and the next pass then
                            // schedules that drive.
                            if (solution.AddRest(simulation, driver1, driver2, dt, restMinutes, "waiting for task (swapped with 'drive')", ref restOnStart, SimulationRestOption.None) == null)
                                return;

                            solution.Used.AddParam(SimulationParamType.JoinWaitWithRest, true);
                            continue;
                        }
                    }
                }

                string swapped_wait_4_task = joinWaitWithRest ? " (swapped with 'waiting for task')" : "";
                string remaining;
                {
                    // The label depends on the active driver's day total and the chunk length. A
                    // day total above the normal daily limit is marked as the extended day. A
                    // chunk under 270 minutes (4h30) is marked as a remainder.
                    if (((solution.ActiveDriver == SimulationActiveDriver.Second) && (driver2 != null) ? driver2 : driver1).DriveDay.Used + minutes_drive > Norm.LimitDriveOneDay)
                        remaining = " - drive 10h";
                    else if (minutes_drive < 270)
                        remaining = " - remaining time";
                    else remaining = string.Empty;
                }

                if ((solution.AddDrive(simulation, driver1, driver2, dt, minutes_drive,
                    "drive (" + HM(minutes_drive) + ")" + remaining + swapped_wait_4_task) == null))
                    return;
            }

            // wait for task
            {
                {
                    DateTime st = solution.DtBegin;
                    DateTime dt = st.AddMinutes(solution.MinutesCurrent);
                    // Minutes from the end of driving until the task starts.
                    int restMinutes = Utils.TotalMinutesUtcInt(simulation.DtTask, dt);

                    // When the task is not a rest activity, the method checks whether waiting plus
                    // the task would overrun a rest deadline. A rest-type task needs no such
                    // check.
                    if ((restMinutes > 0) && (simulation.Options.TaskActivity != TachoActivityMode.rest))
                    {
                        // dtEnd is when the task would finish, since the task time is added in
                        // this branch.
                        DateTime dtEnd = dt.AddMinutes(restMinutes + ((simulation.Options.TaskActivity == TachoActivityMode.rest) ? 0 : simulation.TaskTime));

                        DateTime dtNextEvent = (((driver2?.WeeklyRest?.Next < driver1.WeeklyRest.Next) ? driver2.WeeklyRest.Next : driver1.WeeklyRest.Next));
                        int nextWeeklyRestMin = (((driver2?.WeeklyRest?.Min > driver1.WeeklyRest.Min) ? driver2.WeeklyRest.Min : driver1.WeeklyRest.Min));
                        int nextWeeklyRestLeft = (((driver2?.WeeklyRest?.Left > driver1.WeeklyRest.Left) ? driver2.WeeklyRest.Left : driver1.WeeklyRest.Left));

                        DateTime nextDailyRestDt = (((driver2?.DailyRest?.Next < driver1.DailyRest.Next) ? driver2.DailyRest.Next : driver1.DailyRest.Next));
                        int nextDailyRestMin = (((driver2?.DailyRest?.Min > driver1.DailyRest.Min) ? driver2.DailyRest.Min : driver1.DailyRest.Min));
                        // For the daily remainder, this step takes the smaller of the two drivers'
                        // values.
                        int nextDailyRestLeft = (((driver2?.DailyRest?.Left < driver1.DailyRest.Left) ? driver2.DailyRest.Left : driver1.DailyRest.Left));

                        // A weekly rest is forced if the task would end after the weekly deadline.
                        // It is also forced if the task would end after the daily deadline and a
                        // daily rest taken now would run past the weekly deadline. The wait is
                        // stretched to at least the remaining weekly rest.
                        if ((dtEnd > dtNextEvent) || ((dtEnd > nextDailyRestDt) && (dt.AddMinutes(nextDailyRestLeft) > dtNextEvent)))
                        {
                            if (restMinutes < nextWeeklyRestLeft)
                                restMinutes = nextWeeklyRestLeft;
                            if (solution.AddRest(simulation, driver1, driver2, dt, restMinutes, $"weekly rest ({HM(nextWeeklyRestMin)})" + ((restMinutes < nextWeeklyRestMin) ? " - remaining time" : ""), ref restOnStart, SimulationRestOption.ForceWeeklyRest) == null)
                                return;

                            // The wait has been taken as this rest, so no separate waiting item
                            // follows.
                            restMinutes = 0;
                        }
                        else if ((dtEnd > nextDailyRestDt))
                        {
                            // The wait is stretched to at least the remaining daily rest.
                            if (restMinutes < nextDailyRestLeft)
                                restMinutes = nextDailyRestLeft;
                            if (solution.AddRest(simulation, driver1, driver2, dt, restMinutes, $"daily rest ({HM(nextDailyRestMin)})" + ((restMinutes < nextDailyRestMin) ? " - remaining time" : ""), ref restOnStart, SimulationRestOption.ForceDailyRest) == null)
                                return;

                            restMinutes = 0;
                        }
                    }

                    // Any wait left over is logged as a plain rest labelled "waiting for task".
                    if (restMinutes > 0)
                    {
                        if (solution.AddRest(simulation, driver1, driver2, dt, restMinutes, "waiting for task", ref restOnStart, SimulationRestOption.None) == null)
                            return;
                    }
                }

                DateTime stTask = solution.DtBegin;
                // The task starts wherever the waits above left MinutesCurrent.
                DateTime dtTask = stTask.AddMinutes(solution.MinutesCurrent);

                TachoActivityMode taskMode = simulation.Options.TaskActivity;
                // The task's own activity overrides the option when it is work, duty or rest. None
                // and drive both become work.
                if ((simulation.task.Activity == TachoActivityMode.work) || (simulation.task.Activity == TachoActivityMode.duty) || (simulation.task.Activity == TachoActivityMode.rest))
                    taskMode = simulation.task.Activity;

                if ((taskMode == TachoActivityMode.none) || (taskMode == TachoActivityMode.drive))
                    taskMode = TachoActivityMode.work;

                string taskInfo = "executing task" + (!string.IsNullOrEmpty(simulation.task.Info) ? " (" + simulation.task.Info + ")" : string.Empty);
                // The results of these calls are ignored, and the solution is marked Finished
                // either way.
                if (taskMode == TachoActivityMode.duty)
                {
                    solution.AddDuty(simulation, driver1, driver2, dtTask, simulation.TaskTime, taskInfo, true);
                }
                else if (taskMode == TachoActivityMode.work)
                {
                    solution.AddWork(simulation, driver1, driver2, dtTask, simulation.TaskTime, taskInfo, true);
                }
                else
                {
                    solution.AddRest(simulation, driver1, driver2, dtTask, simulation.TaskTime, taskInfo, ref restOnStart, SimulationRestOption.Task, true);
                }
            }

            solution.Status = SimulationSolutionStatus.Finished;
        }

        /// <summary>
        /// Returns how many minutes the active driver may drive in one chunk. Needed minutes are
        /// capped by the two-week, one-week, daily and continuous remainders, then by the time left
        /// before 144 hours after the last weekly rest and before the next daily-rest deadline.
        /// Driver1's times are checked first, then driver2's if present. It returns -1 when the
        /// extended-day variant cannot be used.
        /// </summary>
        public static int GetMaxContinuousDriveing(this SimulationSolution solution, Statistics driver1, Statistics driver2, int neededDrivingMinutes)
        {
            // The second driver is used only when it is active and exists. Otherwise driver1 is
            // used.
            Statistics driver = (solution.ActiveDriver == SimulationActiveDriver.Second) && (solution.Driver2 != null) ? driver2 : driver1;

            if (solution.DailyDriveVariants.Count <= 0)
            {
                // The daily drive maximum comes from the first daily-drive variant, or the normal
                // limit when no variant is left.
                driver.DriveDay.Max = Norm.LimitDriveOneDay;
            }
            else
            {
                driver.DriveDay.Max = solution.DailyDriveVariants[0].Minutes;

                if (solution.DailyDriveVariants[0].UseInfo == SimulationParamType.Drive10h)
                {
                    if (driver.Drive10h.Left <= 0)
                    {
                        solution.DebugInfo($"break: all daily drive 10h is used already");
                        return -1;
                    }

                    // The extended day is allowed only if the drive left after this continuous
                    // block is at most 60 minutes. For example, needing 150 with 120 continuous
                    // minutes left gives 30 and is allowed; needing 200 gives 80 and ends the
                    // solution.
                    if (neededDrivingMinutes - driver.Drive4h30.Left > 60)
                    {
                        solution.DebugInfo($"break: daily drive 10h is allowed only max. an hour before the task");
                        return -1;
                    }
                }
            }

            // The caps can be applied in any order, because the result is the smallest of them.
            if (neededDrivingMinutes > driver.DriveTwoWeeks.Left)
                neededDrivingMinutes = driver.DriveTwoWeeks.Left;

            if (neededDrivingMinutes > driver.DriveOneWeek.Left)
                neededDrivingMinutes = driver.DriveOneWeek.Left;

            if (neededDrivingMinutes > driver.DriveDay.Left)
                neededDrivingMinutes = driver.DriveDay.Left;

            if (neededDrivingMinutes > driver.Drive4h30.Left)
                neededDrivingMinutes = driver.Drive4h30.Left;

            // The limits that depend on clock time are applied here. For example, CalculateDt
            // 10:00 with 180 minutes needed gives 13:00; a daily-rest deadline of 12:00 cuts the
            // chunk to 120 minutes.
            if (neededDrivingMinutes > 0)
            {
                DateTime dt = driver1.CalculateDt.AddMinutes(neededDrivingMinutes);

                // 144 hours (six days) after the last weekly rest, the same span as the AddDays(6)
                // deadline used for weekly rest variants.
                if (dt > Utils.AddHoursUtc(driver1.WeeklyRest.Last, 144))
                    dt = Utils.AddHoursUtc(driver1.WeeklyRest.Last, 144);

                if (dt > driver1.DailyRest.Next)
                    dt = driver1.DailyRest.Next;

                // A cap at or before the current time gives 0, which the main loop treats as an
                // impasse.
                neededDrivingMinutes = dt <= driver1.CalculateDt ? 0 : Utils.TotalMinutesUtcInt(dt, driver1.CalculateDt);
            }

            // In a team, driver2's clock limits apply as well, because both drivers share the same
            // period.
            if (neededDrivingMinutes > 0 && driver2 != null)
            {
                DateTime dt = driver2.CalculateDt.AddMinutes(neededDrivingMinutes);

                if (dt > Utils.AddHoursUtc(driver2.WeeklyRest.Last, 144))
                    dt = Utils.AddHoursUtc(driver2.WeeklyRest.Last, 144);

                if (dt > driver2.DailyRest.Next)
                    dt = driver2.DailyRest.Next;

                neededDrivingMinutes = dt <= driver2.CalculateDt ? 0 : Utils.TotalMinutesUtcInt(dt, driver2.CalculateDt);
            }

            return neededDrivingMinutes;
        }

        /// <summary>
        /// Builds a compact state key. It has the form: status digit and violations, five
        /// variant-use flags, then two four-digit scores for the nearest weekly and daily rest
        /// deadlines. Status 0 means finished and 1 means anything else, and violations are padded
        /// to two digits; both appear only when a solution is given. The fields are separated by
        /// "/".
        /// </summary>
        public static string HashValue(this List<SimulationParamUseInfo> used, Statistics driver1, Statistics driver2, SimulationSolution solution = null)
        {
            StringBuilder sb = new StringBuilder();

            if (solution != null)
            {
                sb.Append((solution.Status == SimulationSolutionStatus.Finished) ? "0" : "1")
                    .Append("/")
                    .Append(solution.Violations.ToString().PadLeft(2, '0'))
                    .Append("/");
            }

            // Flag positions, from left to right: JoinWaitWithRest, RestOnStart, Drive10h, Rest9h,
            // Rest24h. A '0' means the parameter was not used.
            char[] flag = new char[5] { '0', '0', '0', '0', '0' };
            if (used?.Count > 0)
            {
                foreach (SimulationParamUseInfo param in used)
                {
                    // Entries with a zero or negative count leave their flag at '0'.
                    if (param.Count < 1)
                        continue;

                    // The count becomes one character: 0-9 as digits, 10-35 as A-Z, 36-61 as a-z,
                    // and '~' for 62 or more. For example, 12 gives 'C'.
                    char v = (param.Count < 10) ? (char)('0' + param.Count)
                        : ((param.Count < 36) ? (char)('A' + (param.Count - 10))
                        : ((param.Count < 62) ? (char)('a' + (param.Count - 36)) : '~'));

                    // If a type is listed more than once, its last entry sets the flag.
                    if (param.Type == SimulationParamType.Rest24h)
                        flag[4] = v;
                    else if (param.Type == SimulationParamType.Rest9h)
                        flag[3] = v;
                    else if (param.Type == SimulationParamType.Drive10h)
                        flag[2] = v;
                    else if (param.Type == SimulationParamType.RestOnStart)
                        flag[1] = v;
                    else if (param.Type == SimulationParamType.JoinWaitWithRest)
                        flag[0] = v;
                }
            }
            sb.Append(new string(flag)).Append("/");

            // dtDriver1 holds the earlier weekly-rest deadline of the drivers and dtDriver2 the
            // earlier daily-rest deadline. A missing driver2 counts as DateTime.MaxValue, so
            // driver1's value is taken.
            DateTime dtDriver1 = (((driver2?.WeeklyRest?.Next ?? DateTime.MaxValue) < driver1.WeeklyRest.Next) ? driver2.WeeklyRest.Next : driver1.WeeklyRest.Next);
            DateTime dtDriver2 = (((driver2?.DailyRest?.Next ?? DateTime.MaxValue) < driver1.DailyRest.Next) ? driver2.DailyRest.Next : driver1.DailyRest.Next);

            // A deadline more than 8640 minutes (six days) after driver1's time scores 0, and a
            // deadline already passed scores 9999. Otherwise the score is 9999 minus the minutes
            // until the deadline, so nearer deadlines score higher; 100 minutes away gives 9899.
            // The daily score uses a 1440-minute window.
            int minutes_driver1 = Utils.AddMinutesUtc(driver1.CalculateDt, 8640) < dtDriver1 ? 0 : ((dtDriver1 < driver1.CalculateDt) ? 9999 : 9999 - Utils.TotalMinutesUtcInt(dtDriver1, driver1.CalculateDt));
            int minutes_driver2 = Utils.AddMinutesUtc(driver1.CalculateDt, 1440) < dtDriver2 ? 0 : ((dtDriver2 < driver1.CalculateDt) ? 9999 : 9999 - Utils.TotalMinutesUtcInt(dtDriver2, driver1.CalculateDt));

            sb.Append(minutes_driver1.ToString().PadLeft(4, '0'))
                .Append("/")
                .Append(minutes_driver2.ToString().PadLeft(4, '0'));

            return sb.ToString();
        }

        /// <summary>
        /// Formats minutes for labels. Under an hour gives the bare number ("45"), whole hours give
        /// "2h", and anything else gives "1h30". Negative values get a leading "-", so -90 becomes
        /// "-1h30". int.MinValue makes Math.Abs throw an OverflowException.
        /// </summary>
        public static string HM(int minutes)
        {
            string hm = (minutes < 0) ? "-" : "";
            minutes = Math.Abs(minutes);

            if (minutes < 60)
                return $"{hm}{minutes}";

            if ((minutes % 60) == 0)
                return $"{hm}{minutes / 60}h";

            return $"{hm}{minutes / 60}h{minutes % 60}";
        }

        /// <summary>
        /// Gives the solution its own Statistics copies of the drivers and rebuilds every variant
        /// list from the options, using the passed-in drivers. It then runs CheckDriver and rejects
        /// start-of-day and calculation times at or before the cDate2000 floor by setting Error.
        /// The solution is returned in every case, so callers must check Error.
        /// </summary>
        public static SimulationSolution InitDrivers(this SimulationSolution solution, Statistics driver1, Statistics driver2, SimulationOptions options)
        {
            if (driver1 != null)
                solution.Driver1 = new Statistics().AssignFrom(driver1);

            if (driver2 != null)
            {
                solution.Driver2 = new Statistics().AssignFrom(driver2);
            }
            else solution.Driver2 = null;

            if (options != null)
            {
                // With null options, the existing variant lists are kept unchanged.
                solution.RestOnStartVariants.Reset();

                solution.DailyDriveVariants.Reset(options.UseDrive10h, driver1, driver2);
                solution.DailyRestVariants.Reset(options.UseRest9h, driver1, driver2);
                solution.WeeklyRestVariants.Reset(options.UseRest24h, driver1, driver2);
                solution.JoinWaitWithRestVariants.Reset(options.JoinWaitWithRest);
            }

            solution.Driver1?.CheckDriver(solution);
            solution.Driver2?.CheckDriver(solution);

            if (solution.StartOfDay <= Norm.cDate2000)
            {
                solution.Error = "invalid value for param [/drivers[]/start_of_day/@dt]";
                return solution;
            }

            if (solution.CalculateDt <= Norm.cDate2000)
            {
                solution.Error = "invalid value for param [/drivers[]/@calculate_dt]";
                return solution;
            }

            return solution;
        }

        /// <summary>
        /// A solution can be processed only while it is New or Processing and all five variant
        /// lists are non-empty. An emptied list means no variant of that kind was acceptable. A
        /// null solution returns false.
        /// </summary>
        public static bool IsSolutionValidForProcessing(this SimulationSolution solution)
        {
            return solution == null ? false
                : ((solution.Status == SimulationSolutionStatus.New) || (solution.Status == SimulationSolutionStatus.Processing))
                && (solution.DailyDriveVariants.Count > 0)
                && (solution.DailyRestVariants.Count > 0)
                && (solution.JoinWaitWithRestVariants.Count > 0)
                && (solution.RestOnStartVariants.Count > 0)
                && (solution.WeeklyRestVariants.Count > 0);
        }

        /// <summary>
        /// Leaves a single variant that does not request a rest at the start.
        /// </summary>
        public static void Reset(this List<VariantRestOnStart> variants)
        {
            if (variants == null)
                return;

            variants.Clear();
            variants.Add(new VariantRestOnStart(SimulationParamType.None));
        }

        /// <summary>
        /// The normal-limit variant is always present. The extended-day variant is added when
        /// enabled and either driver has extended days left; driver1 must be non-null here.
        /// </summary>
        public static void Reset(this List<VariantDailyDrive> variants, bool active, Statistics driver1, Statistics driver2)
        {
            if (variants == null)
                return;

            variants.Clear();
            variants.Add(new VariantDailyDrive(SimulationParamType.None) { Minutes = Norm.LimitDriveOneDay });
            if (active && ((driver1.Drive10h.Left > 0) || (driver2?.Drive10h?.Left > 0)))
            {
                variants.Add(new VariantDailyDrive(SimulationParamType.Drive10h) { Minutes = Norm.LimitDriveOneDayLong });
            }
        }

        /// <summary>
        /// Builds the daily rest variants. Each Next is the latest start that still fits the rest
        /// inside the period counted from an anchor: start of day, else the last daily rest, else
        /// the calculation time. For example, if the period were 1440 minutes and the rest 660,
        /// Next would fall 780 minutes after the anchor.
        /// </summary>
        public static void Reset(this List<VariantDailyRest> variants, bool active, Statistics driver1, Statistics driver2)
        {
            if (variants == null)
                return;

            variants.Clear();

            DateTime dtDriver1 = driver1?.StartOfDay?.Dt ?? DateTime.MinValue;
            DateTime dtDriver2 = driver2?.StartOfDay?.Dt ?? DateTime.MinValue;
            // Anchors at or before the cDate2000 floor count as unset and fall through to the next
            // source. driver1 is read without a null check.
            if (dtDriver1 <= Norm.cDate2000 && driver1.DailyRest.Last > Norm.cDate2000)
                dtDriver1 = driver1.DailyRest.Last;
            if (dtDriver1 <= Norm.cDate2000)
                dtDriver1 = driver1.CalculateDt;

            if (driver2 != null)
            {
                if (dtDriver2 <= Norm.cDate2000 && driver2.DailyRest.Last > Norm.cDate2000)
                    dtDriver2 = driver2.DailyRest.Last;
                if (dtDriver2 <= Norm.cDate2000)
                    dtDriver2 = driver2.CalculateDt;

                // A team uses the earlier of the two anchors and a single crew variant. Driver2's
                // anchor is used only if it is past the floor.
                DateTime dt = ((dtDriver2 > Norm.cDate2000) && (dtDriver2 <= dtDriver1)) ? dtDriver2 : dtDriver1;

                variants?.Add(new VariantDailyRest(SimulationParamType.None) { Minutes = Norm.DailyRestCrew, Next = dt.AddMinutes(Norm.BillingPeriodCrew - Norm.DailyRestCrew) });
            }
            else if (driver1 != null)
            {
                // If the first part of a split regular rest was already taken, only the second
                // part is still required.
                bool first_part = driver1.IsDailyRestRegularFirstPart;
                int minutes = first_part ? Norm.DailyRestRegularSecondPart : Norm.DailyRestRegular;

                variants?.Add(new VariantDailyRest(SimulationParamType.None) { Minutes = minutes, Next = dtDriver1.AddMinutes(Norm.BillingPeriod - minutes) });
                // The reduced rest is offered when enabled and reduced rests remain. It is not
                // offered when the first part is done and the second part already equals the
                // reduced length.
                if (active && (driver1.Rest9h.Left > 0) && (!first_part || (Norm.DailyRestRegularSecondPart != Norm.DailyRestReduced)))
                {
                    variants?.Add(new VariantDailyRest(SimulationParamType.Rest9h) { Minutes = Norm.DailyRestReduced, Next = dtDriver1.AddMinutes(Norm.BillingPeriod - Norm.DailyRestReduced) });
                }
            }
        }

        /// <summary>
        /// Weekly rest deadlines are six days after the last weekly rest; a team takes the earlier
        /// of the two drivers' last rests. The reduced variant is offered only if it is enabled and
        /// the previous weekly rest was at least regular length, using the smaller value in a team.
        /// </summary>
        public static void Reset(this List<VariantWeeklyRest> variants, bool active, Statistics driver1, Statistics driver2)
        {
            if (variants == null)
                return;

            variants.Clear();

            if (driver2 != null)
            {
                DateTime dt = driver2.WeeklyRest.Last <= driver1.WeeklyRest.Last ? driver2.WeeklyRest.Last : driver1.WeeklyRest.Last;
                int usedMinutes = driver2.WeeklyRest.LastUsed <= driver1.WeeklyRest.LastUsed ? driver2.WeeklyRest.LastUsed : driver1.WeeklyRest.LastUsed;

                variants?.Add(new VariantWeeklyRest(SimulationParamType.None) { Minutes = Norm.WeeklyRestRegular, Next = dt.AddDays(6) });

                if (active && (usedMinutes >= Norm.WeeklyRestRegular))
                    variants?.Add(new VariantWeeklyRest(SimulationParamType.Rest24h) { Minutes = Norm.WeeklyRestReduced, Next = dt.AddDays(6) });

                return;
            }
            else
            {
                variants?.Add(new VariantWeeklyRest(SimulationParamType.None) { Minutes = Norm.WeeklyRestRegular, Next = driver1.WeeklyRest.Last.AddDays(6) });
                if (active && (driver1.WeeklyRest.LastUsed >= Norm.WeeklyRestRegular))
                    variants?.Add(new VariantWeeklyRest(SimulationParamType.Rest24h) { Minutes = Norm.WeeklyRestReduced, Next = driver1.WeeklyRest.Last.AddDays(6) });
            }
        }

        /// <summary>
        /// Always offers the plain variant, and the joining variant as well when it is enabled.
        /// </summary>
        public static void Reset(this List<VariantJoinWaitWithRest> variants, bool active)
        {
            if (variants == null)
                return;

            variants.Clear();
            variants.Add(new VariantJoinWaitWithRest(SimulationParamType.None));
            if (active)
            {
                variants.Add(new VariantJoinWaitWithRest(SimulationParamType.JoinWaitWithRest));
            }
        }

        /// <summary>
        /// Runs only right after a rest that closed driver1's daily or weekly rest. It collects
        /// each driver's unclaimed compensations in two windows after restEndDt: a narrow window
        /// that must be paid now, and a wider one that may be. It builds every combination, then
        /// applies the single result in place or forks the solution once per pair of combinations.
        /// </summary>
        public static SimulationSolution ResolveUnclaimedCompensations(this SimulationSolution solution, Simulation simulation,
            Statistics driver1, Statistics driver2, DateTime restEndDt, int restMinutes)
        {
            if ((driver1.DailyRest.Last != driver1.CalculateDt) && (driver1.WeeklyRest.Last != driver1.CalculateDt))
                return solution;

            // Forced window: a compensation qualifies when DtStart is before restEndDt plus
            // restMinutes plus the period minus the daily rest. The crew period and crew rest are
            // used for teams.
            int searchOffset = restMinutes + (solution.IsTeam
                ? (Norm.BillingPeriodCrew - Norm.DailyRestCrew)
                : (Norm.BillingPeriod - Norm.DailyRestRegular));

            List<UnclaimedCompensation> forceCompensations1 = driver1?.UnclaimedCompensations?.CompensationLists?.FindAll(c => (c.DtStart.AddMinutes(-searchOffset)) < restEndDt);
            List<UnclaimedCompensation> forceCompensations2 = driver2?.UnclaimedCompensations?.CompensationLists?.FindAll(c => (c.DtStart.AddMinutes(-searchOffset)) < restEndDt);

            // The optional window reaches further, by the full period plus a regular weekly rest.
            // Forced items are excluded from it.
            searchOffset = restMinutes + (solution.IsTeam
                   ? Norm.BillingPeriodCrew
                   : Norm.BillingPeriod) + Norm.WeeklyRestRegular;

            List<UnclaimedCompensation> compensations1 = driver1?.UnclaimedCompensations?.CompensationLists?.FindAll(c => (c.DtStart.AddMinutes(-searchOffset)) < restEndDt && !forceCompensations1.Contains(c));
            List<UnclaimedCompensation> compensations2 = driver2?.UnclaimedCompensations?.CompensationLists?.FindAll(c => (c.DtStart.AddMinutes(-searchOffset)) < restEndDt && !forceCompensations2.Contains(c));

            // With nothing to compensate, only the trimmed surplus rest is added, if there is any.
            if ((forceCompensations1?.Count ?? 0) + (forceCompensations2?.Count ?? 0) + (compensations1?.Count ?? 0) + (compensations2?.Count ?? 0) <= 0)
            {
                if (restMinutes > 0)
                    return AddCompensations(solution, simulation, solution.Driver1, solution.Driver2, restEndDt, restMinutes, null, null);

                return solution;
            }

            List<CompensationsCombination> compensations_1 = new List<CompensationsCombination>();
            if (forceCompensations1 != null)
            {
                compensations_1.Add(new CompensationsCombination(forceCompensations1));
                if (compensations1?.Count > 0)
                {
                    // Every non-empty subset of the optional items is added next to the
                    // forced-only set. For example, 2 optional items give masks 1, 2 and 3, so 4
                    // combinations in all. The count doubles with each optional item.
                    int n = 1 << compensations1.Count;
                    for (int maskCompensations1 = 1; maskCompensations1 < n; maskCompensations1++)
                        compensations_1.Add(new CompensationsCombination(forceCompensations1, compensations1, maskCompensations1));
                }
            }

            List<CompensationsCombination> compensations_2 = new List<CompensationsCombination>();
            if (forceCompensations2 != null)
            {
                compensations_2.Add(new CompensationsCombination(forceCompensations2));
                if (compensations2?.Count > 0)
                {
                    int n = 1 << compensations2.Count;
                    for (int maskCompensations2 = 1; maskCompensations2 < n; maskCompensations2++)
                        compensations_2.Add(new CompensationsCombination(forceCompensations2, compensations2, maskCompensations2));
                }
            }

            // Exactly one combination on one side and none on the other is applied in place,
            // without a fork.
            if (compensations_1.Count + compensations_2.Count == 1)
            {
                solution.AddCompensations(simulation, solution.Driver1, solution.Driver2, restEndDt, restMinutes, compensations_1.FirstOrDefault(), compensations_2.FirstOrDefault());
            }
            else if ((compensations_1.Count > 0) || (compensations_2.Count > 0))
            {
                // A snapshot of the solution before compensation becomes the common parent of
                // every branch.
                SimulationSolution parentSolution = new SimulationSolution().AssignFrom(solution);

                simulation.SolutionParents?.Add(parentSolution);
                int parentId = solution.Id;
                // First new id, used only in the debug label.
                int lastId = simulation.LastSolutionId + 1;

                int i = 0;
                // Pairs each driver1 combination with each driver2 combination, so 2 and 3
                // combinations give 6 branches. An empty side runs once with null.
                for (int k = 0; k < compensations_1.Count || (compensations_1.Count < 1 && k < 1); k++)
                {
                    var c1 = (compensations_1.Count > 0) ? compensations_1[k] : null;
                    var c2 = compensations_2.FirstOrDefault();
                    for (int j = 0; j < compensations_2.Count || (compensations_2.Count < 1 && j < 1); j++)
                    {
                        if (compensations_2.Count > 0)
                            c2 = compensations_2[j];

                        // Only the first pass reuses the current solution object, because the next
                        // line changes its Id away from parentId. Later passes clone the snapshot.
                        SimulationSolution newSolution = (parentId == solution.Id) ? solution : new SimulationSolution().AssignFrom(parentSolution);
                        newSolution.Id = i = ++simulation.LastSolutionId;
                        newSolution.Parent = parentSolution;
                        // Each branch keeps only its own new items. The earlier history stays in
                        // the parent snapshot.
                        newSolution.Result.Clear();

                        // Only the clones are registered as new solutions.
                        if (!ReferenceEquals(solution, newSolution))
                            simulation.Solutions.Add(newSolution);

                        newSolution.AddCompensations(simulation, newSolution.Driver1, newSolution.Driver2, restEndDt, restMinutes, c1, c2);
                    }
                }

                parentSolution.DebugInfo($"split - [compensations] ({lastId}..{i})");
            }

            // Returns the original object, which now holds the first combination. The siblings'
            // results are not checked.
            return solution;
        }

        /// <summary>
        /// Sets the driver's daily drive maximum from the variant. The variant is accepted if the
        /// driver still has extended days left or the variant stays within the normal limit.
        /// </summary>
        public static bool SetVariant(this Statistics driver, VariantDailyDrive dailyDrive)
        {
            driver.DriveDay.Max = dailyDrive.Minutes;
            return (driver.Drive10h.Left > 0) || (dailyDrive.Minutes <= Norm.LimitDriveOneDay);
        }

        /// <summary>
        /// Applies a daily rest variant to the driver and tells whether that driver may use it. The
        /// rest minimum is changed through IMinUsedLeft.IncUsed only when it differs, and the
        /// deadline is always set. Acceptance order: any team driver, a driver with reduced rests
        /// left, a full regular rest, or a last rest item of type D3 with at least the second-part
        /// length.
        /// </summary>
        public static bool SetVariant(this Statistics driver, VariantDailyRest dailyRest, bool isTeam = false)
        {
            if (driver.DailyRest.Min != dailyRest.Minutes)
                ((IMinUsedLeft)driver.DailyRest).IncUsed(0, dailyRest.Minutes);

            driver.DailyRest.Next = dailyRest.Next;

            if (isTeam)
                return true;

            // 9 hour rest
            if (driver.Rest9h.Left > 0)
                return true;

            // daily_rest second part
            if (dailyRest.Minutes >= Norm.DailyRestRegular)
                return true;

            // if 3+9 is effective then accept report 9h rest
            if ((driver.DailyRest.Items.Count > 0)
                && (driver.DailyRest.Items.Last().ItemType == RestItemInfoType.D3)
                && (dailyRest.Minutes >= Norm.DailyRestRegularSecondPart))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Applies a weekly rest variant and sets TimeToNext to the whole minutes from the
        /// calculation time to the deadline, which is negative once the deadline has passed. The
        /// variant is accepted if the previous weekly rest was regular or the variant itself is
        /// regular.
        /// </summary>
        public static bool SetVariant(this Statistics driver, VariantWeeklyRest weeklyRest)
        {
            if (driver.WeeklyRest.Min != weeklyRest.Minutes)
                ((IMinUsedLeft)driver.WeeklyRest).IncUsed(0, weeklyRest.Minutes);

            driver.WeeklyRest.Next = weeklyRest.Next;
            driver.WeeklyRest.TimeToNext = (int)(driver.WeeklyRest.Next - driver.CalculateDt).TotalMinutes;
            return (driver.WeeklyRest.LastUsed >= Norm.WeeklyRestRegular) || (weeklyRest.Minutes >= Norm.WeeklyRestRegular);
        }

        /// <summary>
        /// Forks the solution into one branch per variant in the list. Each branch keeps only that
        /// variant in the list chosen by variantType. The current object continues as the first
        /// variant, and the others are clones of a snapshot parent added to simulation.Solutions.
        /// It needs at least two variants and throws for parameter types it cannot split.
        /// </summary>
        public static bool SplitVariant<T>(this List<T> variants, SimulationSolution solution, Simulation simulation, SimulationParamType variantType) where T : IVariantBase
        {
            if ((solution == null) || (simulation == null) || ((variants?.Count ?? 0) < 2))
                return false;

            SimulationSolution parentsSolution = new SimulationSolution().AssignFrom(solution);
            simulation.SolutionParents?.Add(parentsSolution);

            List<SimulationParamType> list = new List<SimulationParamType>();
            foreach (var variant in variants)
            {
                list.Add(variant.UseInfo);
            }
            // The first variant's type stays on the current solution object, so no extra copy is
            // made for it.
            var baseSolutionType = list.First();

            StringBuilder sb = new StringBuilder();
            foreach (var splitType in list)
            {
                SimulationSolution newSolution = (splitType == baseSolutionType) ? solution : new SimulationSolution().AssignFrom(parentsSolution);
                // Every branch, including the current object, gets a new Id and the snapshot as
                // its Parent.
                newSolution.Id = ++simulation.LastSolutionId;
                newSolution.Parent = parentsSolution;
                // Each branch keeps only its own new items. The earlier history stays in the
                // snapshot.
                newSolution.Result.Clear();

                sb.Append($",{newSolution.Id}");

                if (variantType == SimulationParamType.Drive10h)
                {
                    newSolution.DailyDriveVariants.RemoveAll(x => (x.UseInfo != splitType));
                }
                else if (variantType == SimulationParamType.Rest9h)
                {
                    newSolution.DailyRestVariants.RemoveAll(x => (x.UseInfo != splitType));
                }
                else if (variantType == SimulationParamType.Rest24h)
                {
                    newSolution.WeeklyRestVariants.RemoveAll(x => (x.UseInfo != splitType));
                }
                else if (variantType == SimulationParamType.JoinWaitWithRest)
                {
                    newSolution.JoinWaitWithRestVariants.RemoveAll(x => (x.UseInfo != splitType));
                }
                else throw new InvalidOperationException($"SplitVariant operation is not valid for simulation variant type [{variantType}].");

                if (splitType != baseSolutionType)
                    simulation.Solutions.Add(newSolution);
            }

            // Substring(1) drops the leading comma, so ",12,13" is logged as "12,13".
            parentsSolution.DebugInfo($"split - {variantType} ({sb.ToString().Substring(1)})");
            return true;
        }
    }
}
