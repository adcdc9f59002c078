/*
 * Plans the driving, rests and waits a solo driver or a two-driver crew needs before each task,
 * and builds a timeline of SimulationItem entries for every task. Execute runs one variant per
 * combination of the allowed rule options (reduced rests, extended driving days, rest on start,
 * joining a wait with a rest) on copies of the driver statistics, sorts the variants and writes
 * the first one into the task. ExecuteNew instead advances a list of SimulationSolution objects
 * task by task, prunes and deduplicates them, clones the survivors as seeds for the next task, and
 * finally walks the tasks backwards to pick a chain of solutions. The Statistics extension methods
 * hold the shared bookkeeping: each one calls CheckEndOfWeek with the period's end before it moves
 * CalculateDt, and each one merges the period into LastTacho. The current task is kept in
 * simulation.task, which the solo and team runs read for the task's activity, info and dates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using dalteza.models.simulation;
using dalteza.models.statistics;
using fenmeDor;

namespace dalteza.extensions
{
	public static class ExtensionsSimulation
	{
		/// <summary>
		/// Formats a signed minute count as hours and minutes: 45 gives "45", 120 gives "2h", 135
		/// gives "2h15" and -90 gives "-1h30". Values under an hour carry no unit.
		/// </summary>
		public static string HM(int minutes)
		{
			string minus = minutes < 0 ? "-" : "";
			minutes = Math.Abs(minutes);
			if (minutes < 60)
				return $"{minus}{minutes}";
			if (minutes % 60 == 0)
				return $"{minus}{minutes / 60}h";
			return $"{minus}{minutes / 60}h{minutes % 60}";
		}

		/// <summary>
		/// Runs the variant planner over all tasks in order and returns the same instance, or null
		/// for null input. Failures end up in Error instead of being thrown.
		/// </summary>
		public static Simulation Execute(this Simulation simulation)
		{
			if (simulation == null)
				return null;
			try
			{
				// Clearing first trims Drivers to one or two entries and wipes every task's
				// output, so the driver count check below sees only the kept entries.
				ClearSimulation(simulation);
				if(simulation.Drivers.Count < 1)
				{
					simulation.Error = "no driver statistics";
					return simulation;
				}
				// driver1 and driver2 are the running statistics carried from one task to the
				// next; driver2 stays null unless the simulation is a team one.
				Statistics driver1 = simulation.Driver1;
				Statistics driver2 = simulation.IsTeam ? simulation.Driver2 : null;
				foreach (SimulationTask task in simulation.Tasks)
				{
					// When DriveTime is not set it is derived from distance and average speed;
					// adding 0.5 before the int cast rounds a positive result to the nearest
					// minute. The assignment-inside-Add lines make driver1 and driver2 the very
					// objects stored in NextDrivers, so the AssignFrom calls at the end of this
					// pass write the chosen variant's final state into those entries.
					simulation.task = task;
					// First: calculate DriveTime
					if (simulation.DriveTime <= 0)
						simulation.DriveTime = (int)((simulation.DriveDistance / simulation.Options.DriveAvgSpeed * 60) + 0.5);
					// Solo drive simulation with options from driver statistics
					if (driver1 != null)
						simulation.NextDrivers.Add(driver1 = new Statistics().AssignFrom(driver1));
					// Team drive simulation with options from driver statistics
					if (driver2 != null)
					{
						simulation.NextDrivers.Add(driver2 = new Statistics().AssignFrom(driver2));
						// The team case turns off the reduced daily rest option on the shared
						// Options object, so it stays off for every later task too.
						simulation.Options.UseRest9h = false;
					}
					// Error checking
					if (simulation.DtStart <= Norm.cDate2000)
						simulation.TaskError = $"invalid value for param [task({simulation.task.ObjId}:{simulation.task.RecId})/drivers/calculate_data@calculate_dt]";
					else if (simulation.DtTask <= Norm.cDate2000)
						simulation.TaskError = $"invalid value for param [task({simulation.task.ObjId}:{simulation.task.RecId})@dt]";
					// Finaly calculates variants
					else if (driver2 != null || driver1 != null)
					{
						// The list always starts with an entry that has every option off, then
						// adds every single option, pair and triple that is enabled. For example,
						// with only UseRest9h and UseDrive10h on, it holds four entries: none, 9h,
						// 10h, and 10h plus 9h.
						List<Simulation._opt> collectionOpt = new List<Simulation._opt>() { new Simulation._opt() };
						if(simulation.Options.UseDrive10h || simulation.Options.UseRest9h || simulation.Options.UseRest24h)
						{
							if (simulation.Options.UseRest24h)
								collectionOpt.Add(new Simulation._opt() { useRest24h = true });
							if (simulation.Options.UseRest9h)
								collectionOpt.Add(new Simulation._opt() { useRest9h = true });
							if (simulation.Options.UseDrive10h)
								collectionOpt.Add(new Simulation._opt() { useDrive10h = true });
							if (simulation.Options.UseRest9h && simulation.Options.UseRest24h)
								collectionOpt.Add(new Simulation._opt() { useRest9h = true, useRest24h = true });
							if (simulation.Options.UseDrive10h && simulation.Options.UseRest9h)
								collectionOpt.Add(new Simulation._opt() { useDrive10h = true, useRest9h = true });
							if (simulation.Options.UseDrive10h && simulation.Options.UseRest24h)
								collectionOpt.Add(new Simulation._opt() { useDrive10h = true, useRest24h = true });
							if (simulation.Options.UseDrive10h && simulation.Options.UseRest9h && simulation.Options.UseRest24h)
								collectionOpt.Add(new Simulation._opt() { useDrive10h = true, useRest9h = true, useRest24h = true });
						}

						// Each option entry yields a variant without and with rest on start, plus
						// two more using JoinWaitWithRest when that option is on; four entries
						// with joining give sixteen variants. Every variant gets its own driver
						// copies, so runs never share counters.
						List<SimulationVariant> list = new List<SimulationVariant>();
						foreach (Simulation._opt opt in collectionOpt)
						{
							list.Add(new SimulationVariant()
							{
								DebugMode = true,
								Driver1 = new Statistics().AssignFrom(driver1),
								Driver2 = driver2 != null ? new Statistics().AssignFrom(driver2) : null,
								RestOnStart = false,
								UseRest24h = opt.useRest24h,
								UseRest9h = opt.useRest9h,
								UseDrive10h = opt.useDrive10h
							});
							list.Add(new SimulationVariant()
							{
								DebugMode = true,
								Driver1 = new Statistics().AssignFrom(driver1),
								Driver2 = driver2 != null ? new Statistics().AssignFrom(driver2) : null,
								RestOnStart = true,
								UseRest24h = opt.useRest24h,
								UseRest9h = opt.useRest9h,
								UseDrive10h = opt.useDrive10h
							});
							if (simulation.Options.JoinWaitWithRest)
							{
								list.Add(new SimulationVariant()
								{
									DebugMode = true,
									Driver1 = new Statistics().AssignFrom(driver1),
									Driver2 = driver2 != null ? new Statistics().AssignFrom(driver2) : null,
									JoinWaitWithRest = true,
									MinWaitForTask = simulation.Options.MinWaitForTask,
									MaxWaitForTask = simulation.Options.MaxWaitForTask,
									RestOnStart = false,
									UseRest24h = opt.useRest24h,
									UseRest9h = opt.useRest9h,
									UseDrive10h = opt.useDrive10h
								});
								list.Add(new SimulationVariant()
								{
									DebugMode = true,
									Driver1 = new Statistics().AssignFrom(driver1),
									Driver2 = driver2 != null ? new Statistics().AssignFrom(driver2) : null,
									JoinWaitWithRest = true,
									MinWaitForTask = simulation.Options.MinWaitForTask,
									MaxWaitForTask = simulation.Options.MaxWaitForTask,
									RestOnStart = true,
									UseRest24h = opt.useRest24h,
									UseRest9h = opt.useRest9h,
									UseDrive10h = opt.useDrive10h
								});
							}
						}
						// With MaxDegreeOfParallelism set to 1 the variants run one after another.
						// j is the loop index, so Idx reads like "3/16". An exception in one
						// variant is stored on that variant and the others still run.
						Parallel.ForEach(list, new ParallelOptions() { MaxDegreeOfParallelism = 1 }, (variant, i, j) =>
						{
							try
							{
								variant.Idx = $"{j+1}/{list.Count}";
								if (driver2 != null)
									variant.Output.AddRange(ExecuteTeamDriveing(simulation, variant.Driver1, variant.Driver2, variant));
								else
									variant.Output.AddRange(ExecuteSoloDriveing(simulation, variant.Driver1, variant));
							}
							catch (Exception ex)
							{
								variant.Error = $"step:0, iter:{j}, error:{ex.Message}";
							}
						});
						// Variants whose DelayCalc values are both non-negative are ordered by the
						// fewest Drive10h plus Rest9h uses, then by the most joined waits, then by
						// the fewest rests on start, then by Hash and Mask; their delays are not
						// compared. Otherwise equal delays use the same tie-breaks without the
						// usage count, and unequal delays sort descending, so 10 sorts before -5.
						list.Sort((v0, v1) =>
						{
							int c0 = v0.DelayCalc;
							int c1 = v1.DelayCalc;
							if (c0 >= 0 && c1 >= 0)
							{
								int c = 0;
								int d = 0;
								if (v0.Driver1 != null)
									c += v0.Driver1.Drive10h.Used + v0.Driver1.Rest9h.Used;
								if (v0.Driver2 != null)
									c += v0.Driver2.Drive10h.Used + v0.Driver2.Rest9h.Used;
								if (v1.Driver1 != null)
									d += v1.Driver1.Drive10h.Used + v1.Driver1.Rest9h.Used;
								if (v1.Driver2 != null)
									d += v1.Driver2.Drive10h.Used + v1.Driver2.Rest9h.Used;
								if (c != d)
									return c.CompareTo(d);
								int c2 = v0.Used.GetParam(SimulationParamType.JoinWaitWithRest)?.Count ?? 0;
								int c3 = v1.Used.GetParam(SimulationParamType.JoinWaitWithRest)?.Count ?? 0;
								if (c2 != c3)
									return -c2.CompareTo(c3);
								int c4 = v0.Used.GetParam(SimulationParamType.RestOnStart)?.Count ?? 0;
								int c5 = v1.Used.GetParam(SimulationParamType.RestOnStart)?.Count ?? 0;
								if (c4 != c5)
									return c4.CompareTo(c5);
								if (v0.Hash != v1.Hash)
									return v0.Hash.CompareTo(v1.Hash);
								return v0.Mask.CompareTo(v1.Mask);
							}
							if (c0 == c1)
							{
								int c2 = v0.Used.GetParam(SimulationParamType.JoinWaitWithRest)?.Count ?? 0;
								int c3 = v1.Used.GetParam(SimulationParamType.JoinWaitWithRest)?.Count ?? 0;
								if (c2 != c3)
									return -c2.CompareTo(c3);
								int c4 = v0.Used.GetParam(SimulationParamType.RestOnStart)?.Count ?? 0;
								int c5 = v1.Used.GetParam(SimulationParamType.RestOnStart)?.Count ?? 0;
								if (c4 != c5)
									return c4.CompareTo(c5);
								if (v0.Hash != v1.Hash)
									return v0.Hash.CompareTo(v1.Hash);
								return v0.Mask.CompareTo(v1.Mask);
							}
							return -c0.CompareTo(c1);
						});
						// The first variant after sorting is the one kept. Its final driver
						// statistics become the starting state for the next task.
						InitOutput(task, list[0]);
						if (driver1 != null && list[0].Driver1 != null)
							driver1.AssignFrom(list[0].Driver1);
						if (driver2 != null && list[0].Driver2 != null)
							driver2.AssignFrom(list[0].Driver2);
					}
					// A task error is appended to any earlier error on its own line, and no later
					// task is simulated.
					if (!string.IsNullOrEmpty(simulation.TaskError))
					{
						if (string.IsNullOrEmpty(simulation.Error))
							simulation.Error = simulation.TaskError;
						else
							simulation.Error += Environment.NewLine + simulation.TaskError;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				// This catches failures outside the per-variant runs, such as one thrown by the
				// sort or by InitOutput; only the message is kept.
				simulation.Error = "exception: " + ex.Message;
			}
			return simulation;
		}

		/// <summary>
		/// Advances a time cursor (DtStart plus totalMinutes) and, on each pass, takes the first
		/// action whose condition holds: a rest until the next week, the end of the weekly rest, a
		/// daily rest, a 45-minute break, or a driving leg. The loop ends once the driven minutes
		/// reach DriveTime. The run then waits until the task time and appends the task itself,
		/// updating d1 for every period.
		/// </summary>
		public static List<SimulationItem> ExecuteSoloDriveing(this Simulation simulation, Statistics d1, ISimulationOptions options)
		{
			bool restOnStart = options?.RestOnStart ?? false;
			bool useRest24h = options?.UseRest24h ?? false;
			bool useRest9h = options?.UseRest9h ?? false;
			bool useDrive10h = options?.UseDrive10h ?? false;
			bool joinWaitWithRest = options?.JoinWaitWithRest ?? false;
			// Without options, a joined wait must be longer than 30 minutes and shorter than 660
			// minutes.
			int minWaitForTask = options?.MinWaitForTask ?? 30;
			int maxWaitForTask = options?.MaxWaitForTask ?? (11 * 60);
			List<SimulationItem> result = new List<SimulationItem>();
			int driveingMinutes = 0;
			int totalMinutes = 0;
			DateTime dt = simulation.DtStart;
			// A start of day at or before cDate2000 counts as unset and is seeded with the
			// simulation start.
			if (d1.StartOfDay.Dt <= Norm.cDate2000)
				d1.StartOfDay.Dt = dt;
			// Adjusts d1's daily rest, weekly rest and daily driving limits to the options before
			// any period is counted.
			d1.CheckDriver(false, useRest24h, useRest9h, useDrive10h);
			DateTime last;
			while (driveingMinutes < simulation.DriveTime)
			{
				last = dt.AddMinutes(totalMinutes);
				// Rest on start only applies to the first item; once anything is recorded the flag
				// is dropped.
				if (result.Count > 0)
					restOnStart = false;
				//
				// prio 1: end of two-week drive
				//
				if (d1.DriveOneWeek.Left <= 0 || d1.DriveTwoWeeks.Left <= 0)
				{
					// Rests from the cursor until seven days after last.StartOfWeek(); if that
					// start is 60 hours before the cursor, the rest lasts 108 hours (6480
					// minutes). The 0.45 added before truncation rounds the fraction.
					DateTime nextWeek = last.StartOfWeek();
					TimeSpan ts = (nextWeek.AddDays(7) - last);
					int minutes = (int)(ts.TotalMinutes + 0.45);
					totalMinutes += minutes;
					if (minutes > 0)
					{
						result.Add(new SimulationItem() { ModeDriver1 = TachoActivityMode.rest, Mode = TachoActivityMode.rest, Dt = last, Time = minutes, Info = $"rest ({HM(minutes)}) - end of {(d1.DriveOneWeek.Left <= 0 ? "one-week" : "two-weeks")} drive" });
						// Rest on start is recorded only when this first rest covers all of the
						// daily rest still owed.
						if (restOnStart && minutes >= d1.DailyRest.Left)
						{
							options?.Used.AddParam(SimulationParamType.RestOnStart, true);
							restOnStart = false;
						}
					}
					// AddResting decides whether these minutes complete the weekly or daily rest
					// and resets the counters to match.
					d1.AddResting(last, minutes, options, false, useRest24h, useRest9h);
				}
				//
				// prio 2: end of weekly rest
				//
				else if (last >= d1.WeeklyRest.Next)
				{
					// Once the cursor reaches WeeklyRest.Next, the rest still owed is taken in one
					// piece; a remainder shorter than the minimum is labelled as remaining time.
					int minutes = d1.WeeklyRest.Left;
					totalMinutes += minutes;
					if (minutes > 0)
					{
						result.Add(new SimulationItem() { ModeDriver1 = TachoActivityMode.rest, Mode = TachoActivityMode.rest, Dt = last, Time = minutes, Info = $"weekly rest ({HM(d1.WeeklyRest.Min)})" + (minutes < d1.WeeklyRest.Min ? " - remaining time" : "") });
						if (restOnStart)
						{
							options?.Used.AddParam(SimulationParamType.RestOnStart, true);
							restOnStart = false;
						}
					}
					d1.EndOfWeeklyRest(last, minutes, options, false, useRest24h, useRest9h);
				}
				//
				// prio 3: start, daily rest, end of daily work
				//
				else if (restOnStart || last >= d1.DailyRest.Next || d1.DriveDay.Left <= 0)
				{
					// A daily rest is taken at the start when rest on start is set, when the daily
					// rest deadline is reached, or when no daily driving is left.
					int minutes = d1.DailyRest.Left;
					totalMinutes += minutes;
					if (minutes > 0)
					{
						result.Add(new SimulationItem() { ModeDriver1 = TachoActivityMode.rest, Mode = TachoActivityMode.rest, Dt = last, Time = minutes, Info = $"daily rest ({HM(d1.DailyRest.Min)})" + (minutes < d1.DailyRest.Min ? " - remaining time" : "") });
						if (restOnStart)
						{
							options?.Used.AddParam(SimulationParamType.RestOnStart, true);
							restOnStart = false;
						}
					}
					d1.EndOfDailyRest(last, minutes, options, false, useRest9h);
				}
				//
				// prio 4: work, needed rest, 45m, self-test, more drive
				//
				else if (d1.Drive4h30.Left <= 0)
				{
					// When the continuous driving allowance is used up, a fixed 45-minute break is
					// inserted before more driving.
					int minutes = 45;
					totalMinutes += minutes;
					if (minutes > 0)
					{
						result.Add(new SimulationItem() { ModeDriver1 = TachoActivityMode.rest, Mode = TachoActivityMode.rest, Dt = last, Time = minutes, Info = $"rest ({HM(minutes)})" });
						if (restOnStart && minutes >= d1.DailyRest.Left)
						{
							options?.Used.AddParam(SimulationParamType.RestOnStart, true);
							restOnStart = false;
						}
					}
					d1.AddResting(last, minutes, options, false, useRest24h, useRest9h);
				}
				else
				{
					// The leg is capped by every remaining driving allowance and by the next rest
					// deadlines; a result of 0 records nothing and the loop tests again.
					int minutes = d1.GetMaxContinuousDriveing(simulation.DriveTime - driveingMinutes, useDrive10h);
					if (minutes > 0)
					{
						// Only on the final leg: the slack is the minutes until the task minus the
						// leg. For example, with the task 300 minutes away and a 120-minute leg
						// the slack is 180. It is kept only when it lies strictly between the
						// limits and the previous item is a rest of at least DailyRestReduced. The
						// wait is then placed before the drive.
						if (joinWaitWithRest && minutes >= (simulation.DriveTime - driveingMinutes))
						{
							TimeSpan ts = simulation.DtTask - last;
							int wait = (int)ts.TotalMinutes - minutes;
							if (wait <= minWaitForTask)
								wait = 0;
							else if (wait >= maxWaitForTask)
								wait = 0;
							else
							{
								var t1 = result.LastOrDefault();
								if ((t1?.Mode ?? TachoActivityMode.none) != TachoActivityMode.rest)
									wait = 0;
								else if (t1.Time < Norm.DailyRestReduced)
									wait = 0;
							}
							if (wait > 0)
							{
								totalMinutes += wait;
								result.Add(new SimulationItem() { ModeDriver1 = TachoActivityMode.rest, Mode = TachoActivityMode.rest, Dt = last, Time = wait, Info = "waiting for task (swapped with 'drive')" });
								options?.Used.AddParam(SimulationParamType.JoinWaitWithRest, true);
								d1.CalculateDt = d1.CheckEndOfWeek(last.AddMinutes(wait));
								d1.StartOfDay.Dt = d1.CalculateDt;
								// The wait extends the previous rest, so the daily rest restarts
								// at the end of the wait: no daily rest is owed, and the next
								// deadline is the end plus BillingPeriod minus what is left.
								d1.DailyRest.SetUsed(0, useRest9h ? Norm.DailyRestReduced : Norm.DailyRestRegular);
								d1.DailyRest.Last = d1.CalculateDt;
								d1.DailyRest.Next = d1.CalculateDt.AddMinutes(Norm.BillingPeriod - d1.DailyRest.Left);
								d1.UpdateLastTacho(TachoActivityMode.rest, last, wait);
								// The drive itself is recorded on the next pass, which also checks
								// the new cursor against the rest rules.
								continue;
							}
						}
						totalMinutes += minutes;
						driveingMinutes += minutes;
						// A leg under 270 minutes is labelled as remaining time. The "swapped"
						// note appears once any joined wait is recorded on the options, including
						// one from an earlier leg.
						result.Add(new SimulationItem() { ModeDriver1 = TachoActivityMode.drive, Mode = TachoActivityMode.drive, Dt = last, Time = minutes
							, Info = $"drive ({HM(minutes)})" + (minutes < 270 ? " - remaining time" : "") + (options?.Used.GetParam(SimulationParamType.JoinWaitWithRest)?.Count > 0 ? " (swapped with 'waiting for task')" : "")
						});
						d1.AddDriveing(last, minutes, options);
					}
				}
			}

			// Any time left before DtTask becomes a plain wait; when the cursor is already past
			// the task, the difference is zero or negative and nothing is added.
			last = dt.AddMinutes(totalMinutes);
			TimeSpan ts2 = simulation.DtTask - last;
			int minutes2 = (int)ts2.TotalMinutes;
			if (minutes2 > 0)
			{
				totalMinutes += minutes2;
				result.Add(new SimulationItem() { ModeDriver1 = TachoActivityMode.rest, Mode = TachoActivityMode.rest, Dt = last, Time = minutes2, Info = "waiting for task" });
				if (restOnStart && result.Count == 0 && minutes2 >= d1.DailyRest.Left)
				{
					options?.Used.AddParam(SimulationParamType.RestOnStart, true);
					restOnStart = false;
				}
				d1.AddResting(last, minutes2, options, false, useRest24h, useRest9h);
			}

			last = dt.AddMinutes(totalMinutes);
			// The task's own activity wins only when it is rest, work or duty; otherwise the
			// option's default activity is used.
			TachoActivityMode mode = simulation.Options.TaskActivity; 
			if (simulation.task.Activity == TachoActivityMode.rest || simulation.task.Activity == TachoActivityMode.work || simulation.task.Activity == TachoActivityMode.duty)
				mode = simulation.task.Activity;
			// The task item is always added, even with a zero TaskTime, but the counters change
			// only for a positive TaskTime, and any activity other than duty or work counts as
			// rest.
			result.Add(new SimulationItem() { ModeDriver1 = mode, Mode = mode, Dt = last, DtTask = simulation.task.Dt, DtTaskMax = simulation.task.DtMax
				, Time = simulation.TaskTime, Info = "executeing task" + (!string.IsNullOrEmpty(simulation.task.Info) ? $" ({simulation.task.Info})" : "") });
			if (simulation.TaskTime > 0)
			{
				if (mode == TachoActivityMode.duty)
					d1.AddDuty(last, simulation.TaskTime, options);
				else if (mode == TachoActivityMode.work)
					d1.AddWork(last, simulation.TaskTime, options);
				else
					d1.AddResting(last, simulation.TaskTime, options, false, useRest24h, useRest9h);
			}

			return result;
		}

		/// <summary>
		/// Mirrors the solo run for two drivers who share every rest. Weekly and daily deadlines
		/// are kept as the earlier of the two drivers' deadlines. The wheel passes to the other
		/// driver whenever the current one runs out of any driving allowance, and the co-driver is
		/// booked as on duty while the other drives. Only d1 receives options, so each used rule is
		/// recorded once per variant.
		/// </summary>
		public static List<SimulationItem> ExecuteTeamDriveing(this Simulation simulation, Statistics d1, Statistics d2, ISimulationOptions options)
		{
			bool restOnStart = options?.RestOnStart ?? false;
			bool useRest24h = options?.UseRest24h ?? false;
			bool useRest9h = options?.UseRest9h ?? false;
			bool useDrive10h = options?.UseDrive10h ?? false;
			bool joinWaitWithRest = options?.JoinWaitWithRest ?? false;
			int minWaitForTask = options?.MinWaitForTask ?? 30;
			int maxWaitForTask = options?.MaxWaitForTask ?? (11 * 60);
			List<SimulationItem> result = new List<SimulationItem>();
			// Holds whose turn it is to drive (1 or 2); it goes back to 1 after every daily or
			// weekly rest.
			int driver = 1;
			int driveingMinutes = 0;
			int totalMinutes = 0;
			DateTime dt = simulation.DtStart;
			DateTime last = dt;
			if (d1.StartOfDay.Dt <= Norm.cDate2000)
				d1.StartOfDay.Dt = dt;
			if (d2.StartOfDay.Dt <= Norm.cDate2000)
				d2.StartOfDay.Dt = dt;
			d1.CheckDriver(true, useRest24h, useRest9h, useDrive10h);
			d2.CheckDriver(true, useRest24h, useRest9h, useDrive10h);
			// The shared deadlines start at the earlier driver's deadline but never before the
			// start, so an expired deadline triggers its rest on the first pass.
			DateTime nextWeeklyRest = d1.WeeklyRest.Next < d2.WeeklyRest.Next ? d1.WeeklyRest.Next : d2.WeeklyRest.Next;
			if (nextWeeklyRest < last)
				nextWeeklyRest = last;
			DateTime nextDailyRest = d1.DailyRest.Next < d2.DailyRest.Next ? d1.DailyRest.Next : d2.DailyRest.Next;
			if (nextDailyRest < last)
				nextDailyRest = last;
			while (driveingMinutes < simulation.DriveTime)
			{
				last = dt.AddMinutes(totalMinutes);
				if (result.Count > 0)
					restOnStart = false;
				//
				// prio 1: end of two-week drive
				//
				if (d1.DriveOneWeek.Left <= 0 || d1.DriveTwoWeeks.Left <= 0 || d2.DriveOneWeek.Left <= 0 || d2.DriveTwoWeeks.Left <= 0)
				{
					DateTime nextWeek = last.StartOfWeek();
					TimeSpan ts = (nextWeek.AddDays(7) - last);
					int minutes = (int)(ts.TotalMinutes + 0.45);
					totalMinutes += minutes;
					if (minutes > 0)
					{
						result.Add(new SimulationItem() { ModeDriver1 = TachoActivityMode.rest, ModeDriver2 = TachoActivityMode.rest, Mode = TachoActivityMode.rest, Dt = last, Time = minutes
							, Info = $"rest ({HM(minutes)}) - end of {(d1.DriveOneWeek.Left <= 0 ? "one-week" : "two-weeks")} drive" });
						// In a team, the first rest counts as rest on start only if it covers both
						// drivers' remaining daily rest.
						if (restOnStart && minutes >= d1.DailyRest.Left && minutes >= d2.DailyRest.Left)
						{
							options?.Used.AddParam(SimulationParamType.RestOnStart, true);
							restOnStart = false;
						}
					}
					d1.AddResting(last, minutes, options, true, useRest24h, useRest9h);
					// d2 gets null options so that a rest is not recorded twice in Used.
					d2.AddResting(last, minutes, null, true, useRest24h, useRest9h);
				}
				//
				// prio 2: end of weekly rest
				//
				else if (last >= nextWeeklyRest)
				{
					// The crew rests for the longer of the two remainders, so both finish: 1500
					// and 2700 minutes left gives 2700.
					int minutes = d1.WeeklyRest.Left > d2.WeeklyRest.Left ? d1.WeeklyRest.Left : d2.WeeklyRest.Left;
					totalMinutes += minutes;
					if (minutes > 0)
					{
						result.Add(new SimulationItem() { ModeDriver1 = TachoActivityMode.rest, ModeDriver2 = TachoActivityMode.rest, Mode = TachoActivityMode.rest, Dt = last, Time = minutes
							, Info = $"weekly rest ({HM(d1.WeeklyRest.Min)})" + (minutes < Norm.WeeklyRestRegular ? " - remaining time" : "") });
						if (restOnStart)
						{
							options?.Used.AddParam(SimulationParamType.RestOnStart, true);
							restOnStart = false;
						}
					}
					d1.EndOfWeeklyRest(last, minutes, options, true, useRest24h, useRest9h);
					d2.EndOfWeeklyRest(last, minutes, null, true, useRest24h, useRest9h);
					// After a shared weekly rest both deadlines are taken from d1 alone.
					nextWeeklyRest = d1.WeeklyRest.Next;
					nextDailyRest = d1.DailyRest.Next;
					driver = 1;
				}
				//
				// prio 3: start, daily rest, end of daily work
				//
				else if (restOnStart || last >= nextDailyRest || d2.DriveDay.Left <= 0)
				{
					// Like the weekly case, the shared daily rest is the longer of the two
					// drivers' remainders.
					int minutes = d1.DailyRest.Left > d2.DailyRest.Left ? d1.DailyRest.Left : d2.DailyRest.Left;
					totalMinutes += minutes;
					if (minutes > 0)
					{
						result.Add(new SimulationItem() { ModeDriver1 = TachoActivityMode.rest, ModeDriver2 = TachoActivityMode.rest, Mode = TachoActivityMode.rest, Dt = last, Time = minutes
							, Info = $"daily rest ({HM(d1.DailyRest.Min)})" + (minutes < Norm.DailyRestCrew ? " - remaining time" : "") });
						if (restOnStart)
						{
							options?.Used.AddParam(SimulationParamType.RestOnStart, true);
							restOnStart = false;
						}
					}
					d1.EndOfDailyRest(last, minutes, options, true, useRest9h);
					d2.EndOfDailyRest(last, minutes, null, true, useRest9h);
					nextDailyRest = d1.DailyRest.Next;
					driver = 1;
				}
				//
				// prio 4: work, needed rest, 45m, self-test, more drive
				//
				else
				{
					// Switching drivers clears the continuous counter of the one who stops, so his
					// time on duty beside the other driver lets him drive a full stint again. The
					// continue re-checks the rest rules before the new driver's leg.
					if (driver == 1 && (d1.Drive4h30.Left <= 0 || d1.DriveDay.Left <= 0 || d1.DriveOneWeek.Left <= 0 || d1.DriveTwoWeeks.Left <= 0))
					{
						d1.Drive4h30.Used = 0;
						driver = 2;
						continue;
					}
					if (driver == 2 && (d2.Drive4h30.Left <= 0 || d2.DriveDay.Left <= 0 || d2.DriveOneWeek.Left <= 0 || d2.DriveTwoWeeks.Left <= 0))
					{
						d2.Drive4h30.Used = 0;
						driver = 1;
						continue;
					}
					// drive
					int minutes = (driver == 1 ? d1 : d2).GetMaxContinuousDriveing(simulation.DriveTime - driveingMinutes);
					if (minutes > 0)
					{
						if (joinWaitWithRest && minutes >= (simulation.DriveTime - driveingMinutes))
						{
							TimeSpan ts = simulation.DtTask - last;
							int wait = (int)ts.TotalMinutes - minutes;
							if (wait <= minWaitForTask)
								wait = 0;
							else if (wait >= maxWaitForTask)
								wait = 0;
							else
							{
								var t1 = result.LastOrDefault();
								if ((t1?.Mode ?? TachoActivityMode.none) != TachoActivityMode.rest)
									wait = 0;
								else if (t1.Time < Norm.DailyRestReduced)
									wait = 0;
							}
							if (wait > 0)
							{
								totalMinutes += wait;
								result.Add(new SimulationItem() { ModeDriver1 = TachoActivityMode.rest, ModeDriver2 = TachoActivityMode.rest, Mode = TachoActivityMode.rest, Dt = last, Time = wait, Info = "waiting for task (swapped with 'drive')" });
								options?.Used.AddParam(SimulationParamType.JoinWaitWithRest, true);
								// Both drivers' daily rest restarts at the end of the wait, the
								// same way as in the solo run.
								d1.CalculateDt = d1.CheckEndOfWeek(last.AddMinutes(wait));
								d1.StartOfDay.Dt = d1.CalculateDt;
								d1.DailyRest.SetUsed(0, useRest9h ? Norm.DailyRestReduced : Norm.DailyRestRegular);
								d1.DailyRest.Last = d1.CalculateDt;
								d1.DailyRest.Next = d1.CalculateDt.AddMinutes(Norm.BillingPeriod - d1.DailyRest.Left);
								d1.UpdateLastTacho(TachoActivityMode.rest, last, wait);
								d2.CalculateDt = d2.CheckEndOfWeek(last.AddMinutes(wait));
								d2.StartOfDay.Dt = d2.CalculateDt;
								d2.DailyRest.SetUsed(0, useRest9h ? Norm.DailyRestReduced : Norm.DailyRestRegular);
								d2.DailyRest.Last = d2.CalculateDt;
								d2.DailyRest.Next = d2.CalculateDt.AddMinutes(Norm.BillingPeriod - d2.DailyRest.Left);
								d2.UpdateLastTacho(TachoActivityMode.rest, last, wait);
								continue;
							}
						}
						totalMinutes += minutes;
						driveingMinutes += minutes;
						// The item records who drives; the other driver is marked as on duty for
						// the same minutes.
						result.Add(new SimulationItem()
						{
							ModeDriver1 = driver == 1 ? TachoActivityMode.drive : TachoActivityMode.duty,
							ModeDriver2 = driver == 2 ? TachoActivityMode.drive : TachoActivityMode.duty,
							Mode = TachoActivityMode.drive,
							Dt = last,
							Time = minutes,
							Info = $"drive ({HM(minutes)})" + (minutes < Norm.LimitDriveContinuous ? " - remaining time" : "")
							+ (options?.Used.GetParam(SimulationParamType.JoinWaitWithRest)?.Count > 0 ? " (swapped with 'waiting for task')" : "")
						});
						(driver == 1 ? d1 : d2).AddDriveing(last, minutes, options);
						(driver == 1 ? d2 : d1).AddDuty(last, minutes, options);
					}
				}
			}

			// As in the solo run, the remaining slack before the task becomes a shared wait.
			last = dt.AddMinutes(totalMinutes);
			TimeSpan ts2 = simulation.DtTask - last;
			int minutes2 = (int)ts2.TotalMinutes;
			if (minutes2 > 0)
			{
				totalMinutes += minutes2;
				result.Add(new SimulationItem() { ModeDriver1 = TachoActivityMode.rest, ModeDriver2 = TachoActivityMode.rest, Mode = TachoActivityMode.rest, Dt = last, Time = minutes2, Info = "waiting for task" });
				if (restOnStart && result.Count == 0 && minutes2 >= d1.DailyRest.Left && minutes2 >= d2.DailyRest.Left)
				{
					options?.Used.AddParam(SimulationParamType.RestOnStart, true);
					restOnStart = false;
				}
				d1.AddResting(last, minutes2, options, true, useRest24h, useRest9h);
				d2.AddResting(last, minutes2, null, true, useRest24h, useRest9h);
			}

			last = dt.AddMinutes(totalMinutes);
			// The activity is chosen as in the solo run, and both drivers are booked the same way.
			TachoActivityMode mode = simulation.Options.TaskActivity;
			if (simulation.task.Activity == TachoActivityMode.rest || simulation.task.Activity == TachoActivityMode.work || simulation.task.Activity == TachoActivityMode.duty)
				mode = simulation.task.Activity;
			result.Add(new SimulationItem() { ModeDriver1 = mode, ModeDriver2 = mode, Mode = mode, Dt = last, DtTask = simulation.task.Dt, DtTaskMax = simulation.task.DtMax
				, Time = simulation.TaskTime, Info = "executeing task" + (!string.IsNullOrEmpty(simulation.task.Info) ? $" ({simulation.task.Info})" : "") });
			if (simulation.TaskTime > 0)
			{
				if (mode == TachoActivityMode.duty)
				{
					d1.AddDuty(last, simulation.TaskTime, options);
					d2.AddDuty(last, simulation.TaskTime, null);
				}
				else if (mode == TachoActivityMode.work)
				{
					d1.AddWork(last, simulation.TaskTime, options);
					d2.AddWork(last, simulation.TaskTime, null);
				}
				else
				{
					d1.AddResting(last, simulation.TaskTime, options, true, useRest24h, useRest9h);
					d2.AddResting(last, simulation.TaskTime, null, true, useRest24h, useRest9h);
				}
			}

			return result;
		}

		/// <summary>
		/// Writes the chosen variant into the task: its driver statistics are copied into the
		/// task's driver slots (slots that are missing are added) and its output
		/// replaces the items. Debug mode is turned off on the stored variant.
		/// </summary>
		public static SimulationTask InitOutput(this SimulationTask element, SimulationVariant variant)
		{
			// A null task is returned unchanged.
			if (element != null)
			{
				element.Variant = variant;
				element.Variant.DebugMode = false;
				if (variant.Driver1 != null)
				{
					// If Driver1 is null but Driver2 is set and the task has no drivers, Driver2
					// lands in slot 0.
					if (element.Drivers.Count > 0)
						element.Drivers[0].AssignFrom(variant.Driver1);
					else
						element.Drivers.Add(new Statistics().AssignFrom(variant.Driver1));
				}
				if (variant.Driver2 != null)
				{
					if (element.Drivers.Count > 1)
						element.Drivers[1].AssignFrom(variant.Driver2);
					else
						element.Drivers.Add(new Statistics().AssignFrom(variant.Driver2));
				}
				element.Items.Clear();
				element.Items.AddRange(variant.Output);
			}
			return element;
		}

		/// <summary>
		/// Books driving minutes ending at dt plus minutes. The week is checked before CalculateDt
		/// moves, because CheckEndOfWeek compares against the old value.
		/// </summary>
		public static void AddDriveing(this Statistics statistics, DateTime dt, int minutes, ISimulationOptions options)
		{
			if (statistics != null)
			{
				statistics.CalculateDt = statistics.CheckEndOfWeek(dt.AddMinutes(minutes));
				// An extended driving day is counted once, on the leg that first takes DriveDay
				// above LimitDriveOneDay; later legs on the same day are already above it.
				if (statistics.DriveDay.Used <= Norm.LimitDriveOneDay && (statistics.DriveDay.Used + minutes) > Norm.LimitDriveOneDay)
				{
					statistics.Drive10h.IncUsed(1, 0);
					options?.Used?.AddParam(SimulationParamType.Drive10h, true);
				}
				// Any driving breaks an ongoing rest, so the weekly and daily rest counters start
				// again from zero.
				statistics.WeeklyRest.SetUsed(0, 0);
				statistics.DailyRest.SetUsed(0, 0);
				statistics.DriveTwoWeeks.IncUsed(minutes, 0);
				statistics.DriveOneWeek.IncUsed(minutes, 0);
				statistics.DriveDay.IncUsed(minutes, 0);
				statistics.Drive4h30.IncUsed(minutes, 0);
				statistics.UpdateLastTacho(TachoActivityMode.drive, dt, minutes);
			}
		}
		/// <summary>
		/// Duty also interrupts rest, but it adds only to DutyDay and leaves every driving
		/// allowance untouched.
		/// </summary>
		public static void AddDuty(this Statistics statistics, DateTime dt, int minutes, ISimulationOptions options)
		{
			if (statistics != null)
			{
				statistics.CalculateDt = statistics.CheckEndOfWeek(dt.AddMinutes(minutes));
				statistics.WeeklyRest.SetUsed(0, 0);
				statistics.DailyRest.SetUsed(0, 0);
				statistics.DutyDay.Used += minutes;
				statistics.UpdateLastTacho(TachoActivityMode.duty, dt, minutes);
			}
		}
		/// <summary>
		/// Adds a rest period. If the minutes cover the weekly rest still owed, the weekly rest
		/// ends; if they cover the daily rest, the daily rest ends. Otherwise the minutes
		/// accumulate. Weekly is tested first because ending it also resets the daily counters.
		/// </summary>
		public static void AddResting(this Statistics statistics, DateTime dt, int minutes, ISimulationOptions options, bool team, bool useRest24h, bool useRest9h, bool useDrive10h = false)
		{
			if (statistics != null)
			{
				if (statistics.WeeklyRest.Left <= minutes)
				{
					statistics.EndOfWeeklyRest(dt, minutes, options, team, useRest24h, useRest9h, useDrive10h);
					return;
				}
				if (statistics.DailyRest.Left <= minutes)
				{
					statistics.EndOfDailyRest(dt, minutes, options, team, useRest9h, useDrive10h);
					return;
				}
				statistics.CalculateDt = statistics.CheckEndOfWeek(dt.AddMinutes(minutes));
				statistics.WeeklyRest.IncUsed(minutes, 0);
				statistics.DailyRest.IncUsed(minutes, 0);
				// Once the accumulated rest reaches RestAfterDriveContinuous, the continuous
				// driving counter restarts.
				if (statistics.DailyRest.Used >= Norm.RestAfterDriveContinuous)
					statistics.Drive4h30.SetUsed(0, Norm.LimitDriveContinuous);
				statistics.UpdateLastTacho(TachoActivityMode.rest, dt, minutes);
			}
		}
		/// <summary>
		/// Like AddDuty, except the minutes go to WorkDay.
		/// </summary>
		public static void AddWork(this Statistics statistics, DateTime dt, int minutes, ISimulationOptions options)
		{
			if (statistics != null)
			{
				statistics.CalculateDt = statistics.CheckEndOfWeek(dt.AddMinutes(minutes));
				statistics.WeeklyRest.SetUsed(0, 0);
				statistics.DailyRest.SetUsed(0, 0);
				statistics.WorkDay.Used += minutes;
				statistics.UpdateLastTacho(TachoActivityMode.work, dt, minutes);
			}
		}
		/// <summary>
		/// Applies the option flags to a driver's limits. A crew always uses DailyRestCrew. A solo
		/// driver uses DailyRestReduced only when the option is on and reduced rests remain, and
		/// otherwise DailyRestRegular. Returns null for null input.
		/// </summary>
		public static Statistics CheckDriver(this Statistics statistics, bool team, bool useRest24h, bool useRest9h, bool useDrive10h)
		{
			if (statistics == null)
				return null;
			int dailyRestLimit = team ? Norm.DailyRestCrew : (useRest9h && statistics.Rest9h.Left > 0 ? Norm.DailyRestReduced : Norm.DailyRestRegular);
			if (team || statistics.DailyRest.Min != dailyRestLimit)
			{
				if (team)
				{
					// For a crew the daily rest deadline is 30 hours after the last daily rest
					// minus the required rest; a last rest at 06:00 gives 12:00 the next day minus
					// that rest.
					statistics.DailyRest.IncUsed(0, dailyRestLimit);
					statistics.DailyRest.Next = statistics.DailyRest.Last.AddHours(30).AddMinutes(-dailyRestLimit);
				}
				else
				{
					// For a solo driver the deadline moves by the change in the requirement: an
					// old minimum of 600 and a new limit of 500 push Next 100 minutes later.
					int add = statistics.DailyRest.Min - dailyRestLimit;
					statistics.DailyRest.IncUsed(0, dailyRestLimit);
					statistics.DailyRest.Next = statistics.DailyRest.Next.AddMinutes(add);
				}
			}
			// Without permission for a reduced weekly rest, a lower weekly minimum is raised to
			// WeeklyRestRegular.
			if (!useRest24h && statistics.WeeklyRest.Min < Norm.WeeklyRestRegular)
				statistics.WeeklyRest.IncUsed(0, Norm.WeeklyRestRegular);
			statistics.DriveDay.Max = useDrive10h && statistics.Drive10h.Left > 0 ? Norm.LimitDriveOneDayLong : Norm.LimitDriveOneDay;
			return statistics;
		}
		/// <summary>
		/// When dt falls in a later week than the current CalculateDt, the driving of the week just
		/// finished becomes the two-week count and the one-week count restarts. It returns dt
		/// unchanged so callers can assign it, and a null statistics object causes no rollover.
		/// </summary>
		public static DateTime CheckEndOfWeek(this Statistics statistics, DateTime dt)
		{
			DateTime newWeek = dt.StartOfWeek();
			TimeSpan? ts = newWeek - statistics?.CalculateDt.StartOfWeek();
			if (ts?.TotalMinutes > 1)
			{
				statistics.DriveTwoWeeks.SetUsed(statistics.DriveOneWeek.Used, Norm.LimitDriveTwoWeeks);
				statistics.DriveOneWeek.SetUsed(0, Norm.LimitDriveOneWeek);
			}
			return dt;
		}
		/// <summary>
		/// Closes a daily rest ending at dt plus minutes. The day restarts there and the minutes
		/// also count toward the weekly rest. The next requirement and its deadline are set: the
		/// deadline is the end plus BillingPeriod, or BillingPeriodCrew for a crew, minus the rest
		/// now owed. All day counters reset.
		/// </summary>
		public static Statistics EndOfDailyRest(this Statistics statistics, DateTime dt, int minutes, ISimulationOptions options, bool team, bool useRest9h, bool useDrive10h = false)
		{
			if (statistics == null)
				return null;
			statistics.CalculateDt = statistics.CheckEndOfWeek(dt.AddMinutes(minutes));
			statistics.StartOfDay.Dt = statistics.CalculateDt;
			statistics.WeeklyRest.IncUsed(minutes, 0);
			// Left is read here, before this rest's own reduced use is counted below, so the next
			// day's requirement uses the count as it stood before this rest.
			if(useRest9h)
				useRest9h = statistics.Rest9h.Left > 0;
			// A solo daily rest shorter than DailyRestRegular counts as a reduced rest, whether or
			// not the option allowed it.
			if(!team && (statistics.DailyRest.Used + minutes) < Norm.DailyRestRegular)
			{
				statistics.Rest9h.IncUsed(1, 0);
				options?.Used?.AddParam(SimulationParamType.Rest9h, true);
			}
			statistics.DailyRest.SetUsed(0, team ? Norm.DailyRestCrew : useRest9h ? Norm.DailyRestReduced : Norm.DailyRestRegular);
			statistics.DailyRest.Last = statistics.CalculateDt;
			statistics.DailyRest.Next = statistics.CalculateDt.AddMinutes((team ? Norm.BillingPeriodCrew : Norm.BillingPeriod) - statistics.DailyRest.Left);
			statistics.DutyDay.Used = 0;
			statistics.WorkDay.Used = 0;
			statistics.DriveDay.SetUsed(0, useDrive10h && statistics.Drive10h.Left > 0 ? Norm.LimitDriveOneDayLong : Norm.LimitDriveOneDay);
			statistics.Drive4h30.SetUsed(0, Norm.LimitDriveContinuous);
			statistics.UpdateLastTacho(TachoActivityMode.rest, dt, minutes);
			return statistics;
		}
		/// <summary>
		/// Closes a weekly rest ending at dt plus minutes. The next weekly rest falls six days
		/// later, and a rest shorter than WeeklyRestRegular is marked as shortened. The next weekly
		/// requirement is reduced only when allowed and this rest was not shortened. The daily
		/// counters then reset as in EndOfDailyRest.
		/// </summary>
		public static Statistics EndOfWeeklyRest(this Statistics statistics, DateTime dt, int minutes, ISimulationOptions options, bool team, bool useRest24h, bool useRest9h, bool useDrive10h = false)
		{
			if (statistics == null)
				return null;
			statistics.CalculateDt = statistics.CheckEndOfWeek(dt.AddMinutes(minutes));
			statistics.StartOfDay.Dt = statistics.CalculateDt;
			statistics.WeeklyRest.Last = statistics.CalculateDt;
			statistics.WeeklyRest.Next = statistics.CalculateDt.AddDays(6);
			statistics.WeeklyRest.LastUsed = statistics.WeeklyRest.Used + minutes;
			statistics.WeeklyRest.Shortened = statistics.WeeklyRest.LastUsed >= Norm.WeeklyRestRegular ? 0 : 1;
			// Next is always six days after CalculateDt, so TimeToNext is always 8640 minutes.
			statistics.WeeklyRest.TimeToNext = (int)(statistics.WeeklyRest.Next - statistics.CalculateDt).TotalMinutes;
			statistics.WeeklyRest.SetUsed(0, useRest24h && statistics.WeeklyRest.Shortened == 0 ? Norm.WeeklyRestReduced : Norm.WeeklyRestRegular);
			if (statistics.WeeklyRest.Shortened == 1)
				options?.Used?.AddParam(SimulationParamType.Rest24h, true);
			if(useRest9h)
				useRest9h = statistics.Rest9h.Left > 0;
			if(!team && (statistics.DailyRest.Used + minutes) < Norm.DailyRestRegular)
			{
				statistics.Rest9h.IncUsed(1, 0);
				options?.Used?.AddParam(SimulationParamType.Rest9h, true);
			}
			statistics.DailyRest.SetUsed(0, team ? Norm.DailyRestCrew : useRest9h ? Norm.DailyRestReduced : Norm.DailyRestRegular);
			statistics.DailyRest.Last = statistics.CalculateDt;
			statistics.DailyRest.Next = statistics.CalculateDt.AddMinutes((team ? Norm.BillingPeriodCrew : Norm.BillingPeriod) - statistics.DailyRest.Left);
			statistics.DutyDay.Used = 0;
			statistics.WorkDay.Used = 0;
			statistics.DriveDay.SetUsed(0, useDrive10h && statistics.Drive10h.Left > 0 ? Norm.LimitDriveOneDayLong : Norm.LimitDriveOneDay);
			statistics.Drive4h30.SetUsed(0, Norm.LimitDriveContinuous);
			statistics.UpdateLastTacho(TachoActivityMode.rest, dt, minutes);
			return statistics;
		}
		/// <summary>
		/// Caps the wanted driving minutes by the two-week, one-week, daily and continuous
		/// allowances, then by time. For example, a need of 300 with 200 continuous and 250 daily
		/// minutes left gives 200, and a daily rest due 90 minutes after CalculateDt cuts it to 90.
		/// A need that is zero or below is returned unchanged.
		/// </summary>
		public static int GetMaxContinuousDriveing(this Statistics statistics, int neededDrivingMinutes, bool? useDrive10h = null)
		{
			if (statistics != null)
			{
				// When the need exceeds the continuous allowance by at most 60 minutes and
				// extended days remain, the daily cap is raised to 600 before the clamping below.
				if (neededDrivingMinutes - statistics.Drive4h30.Left <= 60 && useDrive10h == true && statistics.Drive10h.Left > 0)
					statistics.DriveDay.Max = 600;
				if (neededDrivingMinutes > statistics.DriveTwoWeeks.Left)
					neededDrivingMinutes = statistics.DriveTwoWeeks.Left;
				if (neededDrivingMinutes > statistics.DriveOneWeek.Left)
					neededDrivingMinutes = statistics.DriveOneWeek.Left;
				if (neededDrivingMinutes > statistics.DriveDay.Left)
					neededDrivingMinutes = statistics.DriveDay.Left;
				if (neededDrivingMinutes > statistics.Drive4h30.Left)
					neededDrivingMinutes = statistics.Drive4h30.Left;
				if (neededDrivingMinutes > 0)
				{
					DateTime dt = statistics.CalculateDt.AddMinutes(neededDrivingMinutes);
					// Driving also may not run past the time AddHoursUtc(144) gives from the last
					// weekly rest, nor past the daily rest deadline; a deadline already passed
					// yields 0.
					if (dt > statistics.WeeklyRest.Last.AddHoursUtc(6*24))
						dt = statistics.WeeklyRest.Last.AddHoursUtc(6*24);
					if (dt > statistics.DailyRest.Next)
						dt = statistics.DailyRest.Next;
					neededDrivingMinutes = dt <= statistics.CalculateDt ? 0 : (int)(dt - statistics.CalculateDt).TotalMinutes;
				}
			}
			return neededDrivingMinutes;
		}
		/// <summary>
		/// Merges consecutive periods of the same mode: 30 minutes of rest followed by 15 becomes
		/// one 45-minute block that keeps the first start time. A different mode starts a new block
		/// at dt.
		/// </summary>
		public static Statistics UpdateLastTacho(this Statistics statistics, TachoActivityMode mode, DateTime dt, int minutes)
		{
			if (statistics != null)
			{
				if (statistics.LastTacho.Status == (int)mode)
					statistics.LastTacho.Time += minutes;
				else
				{
					statistics.LastTacho.Dt = dt;
					statistics.LastTacho.Status = (int)mode;
					statistics.LastTacho.Time = minutes;
				}
			}
			return statistics;
		}

		public static Simulation ClearSimulation(this Simulation simulation)
		{
			if (simulation != null)
			{
				// A team keeps the first two driver entries and a solo simulation keeps the first
				// one; every later entry is dropped.
				int idx = simulation.IsTeam ? 2 : 1;
				while (simulation.Drivers.Count > idx)
					simulation.Drivers.RemoveAt(idx);
				simulation.Error = null;
				if (simulation.Tasks.Count > 0)
				{
					foreach (var i in simulation.Tasks)
						ClearSimulation(i);
				}
			}
			return simulation;
		}
		/// <summary>
		/// Resets everything a run writes into a task: the chosen variant, the error, drivers,
		/// items and solution links.
		/// </summary>
		public static SimulationTask ClearSimulation(this SimulationTask element)
		{
			if(element != null)
			{
				element.Variant = null;
				element.Error = null;
				element.Drivers.Clear();
				element.Items.Clear();
				element.SolutionParents.Clear();
				element.Solutions.Clear();
			}
			return element;
		}

		/// <summary>
		/// Runs the solution-based planner. Two root solutions, one plain and one marked for rest
		/// on start, are advanced through every task. After each task the list is sorted and
		/// pruned, and the surviving finished solutions are cloned as seeds for the next task.
		/// PreciseClock times the whole run and each task in milliseconds.
		/// </summary>
		public static Simulation ExecuteNew(this Simulation simulation)
		{
			if (simulation == null)
				return null;
			using (PreciseClock clock = new PreciseClock())
			{
				try
				{
					var first = clock.UtcNow;
					ClearSimulation(simulation);
					if (simulation.Tasks.Count < 1)
					{
						simulation.Error = "no tasks for ETA calculation";
						return simulation;
					}
					if (simulation.Drivers.Count < 1)
					{
						simulation.Error = "no driver statistics";
						return simulation;
					}
					// A real second driver disables reduced daily rests for the whole run.
					if (simulation.IsTeam && simulation.Driver2 != null)
						simulation.Options.UseRest9h = false;

					simulation.LastSolutionId = 0;
					simulation.task = simulation.Tasks.First();
					var solutions = new List<SimulationSolution>();
					// InitDrivers normalizes the driver statistics for the options, and the
					// simulation's own driver entries are overwritten with that normalized state.
					var root = new SimulationSolution().InitDrivers(simulation.Driver1, simulation.IsTeam ? simulation.Driver2 : null, simulation.Options);
					simulation.Driver1?.AssignFrom(root.Driver1);
					simulation.Driver2?.AssignFrom(root.Driver2);
					if (!string.IsNullOrWhiteSpace(root.Error))
						simulation.TaskError = root.Error;
					else
					{
						root.Id = ++simulation.LastSolutionId;
						root.DtBegin = root.CalculateDt;
						solutions.Add(root);
						// The second root is a copy of the first whose first rest-on-start entry
						// is tagged, giving one branch without and one with rest on start.
						root = new SimulationSolution().AssignFrom(root);
						root.Id = ++simulation.LastSolutionId;
						root.RestOnStartVariants[0].UseInfo = SimulationParamType.RestOnStart;
						solutions.Add(root);
					}

					foreach (var task in simulation.Tasks)
					{
						var taskFirst = clock.UtcNow;
						simulation.task = task;
						try
						{
							task.SolutionCount = 0;
							task.ValidSolutionCount = 0;
							if (simulation.DriveTime <= 0)
								simulation.DriveTime = (int)((simulation.DriveDistance / simulation.Options.DriveAvgSpeed * 60) + 0.5);
							// Error checking
							if (simulation.DtTask <= Norm.cDate2000)
								simulation.TaskError = $"invalid value for param [task({simulation.task.ObjId}:{simulation.task.RecId})@dt]";
							// An error stops the task loop; the finally block below still records
							// the time and the message for this task.
							if (!string.IsNullOrWhiteSpace(simulation.TaskError))
								break;

							// The seeds from the previous task join the list, and the seed list is
							// emptied to collect clones for the next task.
							simulation.Solutions.AddRange(solutions);
							solutions.Clear();
							// i advances only past a finished or failed solution; any other one is
							// removed in place, so the same index is read again. Count is re-read
							// each pass, so the list may change during the loop.
							for (int i = 0; i < simulation.Solutions.Count;)
							{
								SimulationSolution s = simulation.Solutions[i];
								try
								{
									if (s.Status == SimulationSolutionStatus.New || s.Status == SimulationSolutionStatus.Processing)
									{
										s.ExecuteDriveingSimulation(simulation);
										s.CalcSolutionHashValue();
									}
								}
								finally
								{
									if (s.Status == SimulationSolutionStatus.Finished || s.Status == SimulationSolutionStatus.Error)
										i++;
									else
										simulation.Solutions.RemoveAt(i);
								}
							}

							simulation.SortSolutions();
							task.SolutionCount = simulation.Solutions.Count;
							task.ValidSolutionCount = 0;
							// After sorting, the first solution is locked: it is never removed,
							// even with a negative delay, violations or a duplicate hash, so the
							// list never empties here.
							var lockSolution = simulation.Solutions.First();
							List<string> hashs = new List<string>();
							List<SimulationSolution> removeList = new List<SimulationSolution>();
							foreach (var s in simulation.Solutions)
							{
								// A solution with a negative delay or with violations is marked
								// Removed, which also keeps it out of the valid count below.
								if(s.Delay < 0 || s.Violations > 0)
								{
									if(s != lockSolution)
									{
										s.DebugInfo("solution removed");
										s.Status = SimulationSolutionStatus.Removed;
									}
								}
								if (s.Status == SimulationSolutionStatus.Finished)
								{
									task.ValidSolutionCount++;
									if (!string.IsNullOrWhiteSpace(s.SolutionHashValue))
									{
										// Of several finished solutions with the same non-empty
										// hash, only the first in sorted order is kept.
										if (!hashs.Contains(s.SolutionHashValue))
											hashs.Add(s.SolutionHashValue);
										else if (s != lockSolution)
											removeList.Add(s);
									}
								}
							}
							simulation.Solutions.RemoveAll((x) => x.Status == SimulationSolutionStatus.Removed && x != lockSolution);
							simulation.Solutions.RemoveAll((x) => removeList.Contains(x));
							hashs.Clear();
							removeList.Clear();
							foreach (var s in simulation.Solutions)
							{
								if (s.Status == SimulationSolutionStatus.Finished)
								{
									// Each remaining finished solution is cloned as a new seed
									// that starts at its own CalculateDt, with its results, hash,
									// parent and minute counters cleared.
									var n = new SimulationSolution().AssignFrom(s);
									n.Status = SimulationSolutionStatus.New;
									n.SolutionHashValue = null;
									n.Parent = null;
									n.MinutesCurrent = 0;
									n.MinutesDriveUsed = 0;
									n.DtBegin = n.CalculateDt;
									n.Result.Clear();
									solutions.Add(n);
								}
							}
						}
						finally
						{
							// CalculationTime holds this task's elapsed milliseconds.
							if (task != null)
								task.CalculationTime = (long)(clock.UtcNow - taskFirst).TotalMilliseconds;
							if (!string.IsNullOrWhiteSpace(simulation.TaskError))
							{
								// The same message is not appended twice in a row.
								if (string.IsNullOrWhiteSpace(simulation.Error))
									simulation.Error = simulation.TaskError;
								else if (simulation.Error != simulation.TaskError)
									simulation.Error = simulation.Error + Environment.NewLine + simulation.TaskError;
							}
						}
					}

					// Walks the tasks from last to first. Each task takes the solution whose Id
					// matches the one carried back from the later task, or else its first
					// solution. The carried Id is then read from the chosen solution's output. A
					// first SolutionId that fails to parse sets it to 0, and no later item is
					// read.
					int bestSolutionId = -1;
					for (int i = (simulation.Tasks.Count - 1); i >= 0; i--)
					{
						SimulationTask task = simulation.Tasks[i];
						if (task.Solutions.Count > 0)
						{
							SimulationSolution bestSolution = task.Solutions.FirstOrDefault(x => x.Id == bestSolutionId);
							if (bestSolution == null)
								bestSolution = task.Solutions.First();
							if (bestSolution != null)
							{
								bestSolutionId = -1;
								task.Variant = new SimulationVariant(bestSolution, simulation);
								task.Items.Clear();
								task.Drivers.Clear();
								if (bestSolution.Driver1 != null)
									task.Drivers.Add(new Statistics().AssignFrom(bestSolution.Driver1));
								if (bestSolution.Driver2 != null)
									task.Drivers.Add(new Statistics().AssignFrom(bestSolution.Driver2));
								foreach (var s in bestSolution.Output)
								{
									if (bestSolutionId < 0)
										int.TryParse(s.SolutionId, out bestSolutionId);
									// NOT INOLUDE 'rest until new simulation' !
									if (s.Time >= 0)
										task.Items.Add(new SimulationItem().AssignFrom(s));
								}
							}
						}
					}

					// Total elapsed milliseconds for the whole run.
					simulation.CalculationTime = (long)(clock.UtcNow - first).TotalMilliseconds;
				}
				catch (Exception ex)
				{
					simulation.Error = "exception: " + ex.Message;
				}
			}
			return simulation;
		}

		/// <summary>
		/// Sorts solutions best first. Removed ones go to the end, then fewer violations come
		/// first. The slack is the minutes from the last result's Dt to its DtTask, or int.MaxValue
		/// when no task date is given. When both slacks are non-negative, ties are broken by the
		/// fewest extended or reduced uses, a later next daily rest, more joined waits, fewer rests
		/// on start, then Hash. Otherwise equal slacks use the last three of these tie-breaks, and
		/// unequal slacks sort descending, so 20 comes before -10.
		/// </summary>
		public static Simulation SortSolutions(this Simulation simulation)
		{
			simulation?.Solutions.Sort((a, b) => 
			{
				if (a.Status == SimulationSolutionStatus.Removed)
					return 1;
				if (b.Status == SimulationSolutionStatus.Removed)
					return -1;
				int c = a.Violations.CompareTo(b.Violations);
				if (c != 0)
					return c;
				var i = a?.Result?.LastOrDefault();
				var j = b?.Result?.LastOrDefault();
				int tm1 = i?.DtTaskStringSpecified == true ? (int)(i.DtTask - i.Dt).TotalMinutes : int.MaxValue;
				int tm2 = j?.DtTaskStringSpecified == true ? (int)(j.DtTask - j.Dt).TotalMinutes : int.MaxValue;
				if (tm1 >= 0 && tm2 >= 0)
				{
					int d1 = 0, d2 = 0;
					if(a.Driver1 != null)
						d1 += a.Driver1.Drive10h.Used + a.Driver1.Rest9h.Used;
					if(a.Driver2 != null)
						d1 += a.Driver2.Drive10h.Used + a.Driver2.Rest9h.Used;
					if (b.Driver1 != null)
						d2 += b.Driver1.Drive10h.Used + b.Driver1.Rest9h.Used;
					if (b.Driver2 != null)
						d2 += b.Driver2.Drive10h.Used + b.Driver2.Rest9h.Used;
					if (d1 != d2)
						return d1.CompareTo(d2);
					// Each solution's next daily rest is the earlier of its two drivers'
					// deadlines; the later one sorts first.
					DateTime n1 = a.Driver2?.DailyRest?.Next < a.Driver1.DailyRest.Next ? a.Driver2.DailyRest.Next : a.Driver1.DailyRest.Next;
					DateTime n2 = b.Driver2?.DailyRest?.Next < b.Driver1.DailyRest.Next ? b.Driver2.DailyRest.Next : b.Driver1.DailyRest.Next;
					if (n1 != n2)
						return -n1.CompareTo(n2);
					c = a.Used?.GetParam(SimulationParamType.JoinWaitWithRest)?.Count ?? 0;
					int j1 = c.CompareTo(b.Used?.GetParam(SimulationParamType.JoinWaitWithRest)?.Count ?? 0);
					if (j1 != 0)
						return -j1;
					c = a.Used?.GetParam(SimulationParamType.RestOnStart)?.Count ?? 0;
					int j2 = c.CompareTo(b.Used?.GetParam(SimulationParamType.RestOnStart)?.Count ?? 0);
					if (j2 != 0)
						return j2;
					return a.Hash.CompareTo(b.Hash);
				}
				if(tm1 == tm2)
				{
					int c1 = a.Used?.GetParam(SimulationParamType.JoinWaitWithRest)?.Count ?? 0;
					int c2 = b.Used?.GetParam(SimulationParamType.JoinWaitWithRest)?.Count ?? 0;
					if (c1 != c2)
						return -c1.CompareTo(c2);
					int d1 = a.Used?.GetParam(SimulationParamType.RestOnStart)?.Count ?? 0;
					int d2 = b.Used?.GetParam(SimulationParamType.RestOnStart)?.Count ?? 0;
					if (d1 != d2)
						return d1.CompareTo(d2);
					return a.Hash.CompareTo(b.Hash);
				}
				return -tm1.CompareTo(tm2);
			});
			return simulation;
		}
	}
}
