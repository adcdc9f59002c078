/*
 * Builds daily rest records from an activity list, cuts the timeline into driving periods between
 * separating rests, and searches for the cheapest assignment of long rests to calendar weeks.
 * CalculateDailyRests steps forward in 24- or 30-hour windows, using the longer window when
 * CheckCrew holds. CalculateWeeklyRests splits the span into weeks with GetWeekList and branches
 * each week into candidate Solutions via InitSolutions, AddRest and AddSolution. It then grows
 * GlobalSolution chains week by week, prices breaches with AddViolation and prunes to
 * GlobalSolutionListMaxCount. The best chain is written back into the dailyRests list passed in,
 * which the activities' ActivityRestIndex values must index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using dalteza.models.activities;
using dalteza.models.algorithm;

namespace dalteza.extensions
{
    public static class ExtensionsAlgorithm
    {
        /// <summary>
        /// Shared, writable static that caps how many GlobalSolution chains CalculateWeeklyRests
        /// keeps after each week; a change affects every later call in the process. Example: with
        /// 100, a week that yields 250 chains is cut back to the 100 that sort first.
        /// </summary>
        public static int GlobalSolutionListMaxCount = 100;

        /// <summary>
        /// Appends a weekly rest for the activity and updates the counters from the type code,
        /// returning the same instance so calls can be chained. "45" counts as regular, "24" as
        /// reduced, and "24F" as both foreign-reduced and reduced, so NumberOfReducedRests always
        /// includes the foreign ones; any other code adds the rest without touching a counter.
        /// Example: "24F" then "24" leaves reduced at 2 and foreign at 1.
        /// </summary>
        public static Solution AddRest(this Solution solution, Activity activity, string type, int minutes)
        {
            solution.Rests.Add(new ActivityWeeklyRest(true) {Type = type, RestMinutes = minutes, Activity = activity});
            switch (type)
            {
                case "45":
                    solution.NumberOfRegularRests++;
                    break;
                case "24":
                    solution.NumberOfReducedRests++;
                    break;
                case "24F":
                    solution.NumberOfReducedForeignRests++;
                    solution.NumberOfReducedRests++;
                    break;
            }
            return solution;
        }

        public static void AddSolution(this List<Solution> list, Solution solution)
        {
            // A solution with any foreign reduced rest is dropped if it also holds a regular rest
            // or a reduced rest that is not foreign; because the reduced count includes foreign
            // ones, reduced greater than foreign means a non-foreign one is present. Example:
            // foreign 1 with reduced 2 is dropped, while foreign 2 with reduced 2 and regular 0 is
            // kept.
            if (solution.NumberOfReducedForeignRests > 0 && (solution.NumberOfRegularRests > 0 ||
                                                             solution.NumberOfReducedRests >
                                                             solution.NumberOfReducedForeignRests)) return;
            // Index is the solution's position in the list, taken before the add.
            solution.Index = list.Count;
            list.Add(solution);
        }


        /// <summary>
        /// Returns null and records nothing when the chain is null. Otherwise the amount comes from
        /// Violations.Amount for the tariff and duration and is added to the chain's Amount, which
        /// is the first key when chains are sorted and pruned. activityId stays -1 for breaches
        /// tied to a gap rather than to one activity.
        /// </summary>
        public static Violation AddViolation(this GlobalSolution solution, string tariffId, DateTime start, DateTime stop, int duration, int activityId = -1)
        {
            if (solution == null) return null;
            var violation = new Violation
            {
                ActivityId = activityId,
                TariffId = tariffId,
                Start = start,
                Stop = stop,
                Amount = Violations.Amount(tariffId, duration)
            };
            solution.Amount += violation.Amount;
            solution.Violations.Add(violation);
            return violation;
        }

        /// <summary>
        /// Each separating rest, or one typed "11W", closes a period running from the end of the
        /// previous such rest to its own start, and the period collects the counted activities that
        /// stop inside it. No period is produced for the time after the last qualifying rest.
        /// </summary>
        public static List<DailyDrivingPeriod> CalculateDailyDrivingPeriods(this List<Activity> activities, List<ActivityRest> dailyRests)
        {
            var dailyDrivingPeriodList = new List<DailyDrivingPeriod>();
            if (activities == null || dailyRests == null) return dailyDrivingPeriodList;
            var first = true;
            // The range opens at the start of the first activity whose Status is not 0; if there
            // is none, rangeStart stays MinValue and the check below returns an empty list.
            var rangeStart = DateTime.MinValue;
            foreach (var activity in activities)
            {
                if (activity.Status == 0) continue;
                rangeStart = activity.Start;
                break;
            }
            if (rangeStart <= Norm.cDate2000) return dailyDrivingPeriodList;
            var filteredActivities = new List<Activity>();
            foreach (var activity in activities)
            {
                // Only activities with Status 1 and positive minutes count toward DrivingTime.
                if (activity.Status != 1 || activity.Minutes <= 0) continue;
                filteredActivities.Add(activity);
            }
            foreach (var dailyRest in dailyRests)
            {
                if (dailyRest.Separating != 1 && dailyRest.DailyRestType != "11W") continue;
                if (first)
                {
                    first = false;
                    // When the first qualifying rest starts exactly at the range start, it opens
                    // the record instead of closing an empty period: the first period begins
                    // when it ends.
                    if (dailyRest.Start == rangeStart) { rangeStart = dailyRest.Stop; continue; }
                }
                var dailyDrivingPeriod = new DailyDrivingPeriod {
                    Start = rangeStart,
                    Stop = dailyRest.Start
                };
                foreach (var activity in filteredActivities)
                {
                    // An activity is assigned by its Stop alone, with both bounds inclusive, so
                    // one that began before rangeStart adds all its minutes to this period.
                    // Example: for a range of 06:00 to 18:00, an activity from 05:30 to 06:30 adds
                    // all 60 of its minutes.
                    if (activity.Stop < rangeStart || activity.Stop > dailyRest.Start) continue;
                    dailyDrivingPeriod.DrivingTime += activity.Minutes;
                    dailyDrivingPeriod.Activities.Add(activity);
                }
                dailyDrivingPeriodList.Add(dailyDrivingPeriod);
                // The next period starts where this rest ends. Example: a rest from 18:00 to 05:00
                // the next day closes a 06:00–18:00 period and opens the next one at 05:00.
                rangeStart = dailyRest.Stop;
            }
            return dailyDrivingPeriodList;
        }

        /// <summary>
        /// Walks forward from the first activity with a non-zero Status, picking one rest per
        /// window and recording it with a type code and the minutes that fall inside the window.
        /// Status-4 activities are the rest candidates, taken in list order. The cursor nextStart
        /// moves to the end of the chosen rest or to the window end, and the loop stops once it
        /// reaches CalculateDt.
        /// </summary>
        public static List<ActivityRest> CalculateDailyRests(this List<Activity> activities, DateTime CalculateDt)
        {
            var dailyRestList = new List<ActivityRest>();
            Activity firstActivity = null;
            foreach (var activity in activities)
            {
                if (activity.Status == 0) continue;
                firstActivity = activity;
                break;
            }
            if (firstActivity == null) return dailyRestList;
            // When the record opens with a rest, that rest is entered as "11W" credited with
            // Norm.DailyRestRegular minutes whatever its length, and the search begins at its end.
            var nextStart = firstActivity.Status == 4 ? firstActivity.Stop : firstActivity.Start;
            if (firstActivity.Status == 4)
                dailyRestList.AddDailyRest(firstActivity, "11W", Norm.DailyRestRegular);
            while (nextStart < CalculateDt)
            {
                // The window is 30 hours when CheckCrew reports crew activity from nextStart,
                // otherwise 24. Example: a nextStart of 08:00 gives an endRange of 08:00 the next
                // day, or 14:00 the next day with a crew.
                var maxRange = CheckCrew(activities, nextStart) ? 30 : 24;
                var endRange = Utils.AddHoursUtc(nextStart, maxRange);
                var firstCompensated = false;
                Activity firstRest = null;
                Activity secondRest = null;
                foreach (var activity in activities)
                {
                    // Takes the first two rests of at least Norm.DailyRestReduced that start
                    // strictly after nextStart and no later than endRange; the second is only used
                    // for the split case in a 24-hour window.
                    if (activity.Status != 4 || activity.Minutes < Norm.DailyRestReduced ||
                        !(activity.Start > nextStart) || !(activity.Start <= endRange)) continue;
                    if (firstRest == null)
                    {
                        firstRest = activity;
                    }
                    else
                    {
                        secondRest = activity;
                        break;
                    }
                }
                // When no rest of reduced length starts in the window, the status-4 activity with
                // the most minutes inside the window is recorded as "9W", ties going to the later
                // one, and the cursor jumps to endRange even if nothing was found. Example: if the
                // window ends at 24:00 and a 300-minute rest starts at 20:00, it counts 240
                // minutes.
                if (firstRest == null)
                {
                    var maxMinutes = 0;
                    foreach (var activity in activities)
                    {
                        if (activity.Status != 4 || !(activity.Start > nextStart) ||
                            !(activity.Start <= endRange)) continue;
                        var mMinutes = Math.Min(activity.Minutes, (int)endRange.Subtract(activity.Start).TotalMinutes);
                        if (mMinutes < maxMinutes) continue;
                        maxMinutes = mMinutes;
                        firstRest = activity;
                    }
                    if(firstRest != null)
                        dailyRestList.AddDailyRest(firstRest, "9W", maxMinutes);
                    nextStart = endRange;
                    continue;
                }
                
                // firstCompensated is set when an earlier rest of at least
                // Norm.DailyRestRegularFirstPart starts after nextStart and ends before firstRest
                // begins, which turns the later rest's code into "39".
                foreach (var activity in activities)
                {
                    if (activity.Status != 4 || activity.Minutes < Norm.DailyRestRegularFirstPart ||
                        !(activity.Start > nextStart) || !(activity.Stop < firstRest.Start)) continue;
                    firstCompensated = true;
                    break;
                }
                // Minutes are clipped at endRange, so a long rest starting near the window end can
                // fall below the thresholds. Example: a 700-minute rest starting 100 minutes
                // before endRange counts 100.
                var firstMinutes = Math.Min(firstRest.Minutes, (int)endRange.Subtract(firstRest.Start).TotalMinutes);
                if (firstMinutes >= Norm.DailyRestRegular)
                {
                    dailyRestList.AddDailyRest(firstRest, firstCompensated ? "39" : "11", firstMinutes);
                    nextStart = firstRest.Stop;
                }
                else if (firstMinutes >= Norm.DailyRestReduced)
                {
                    // A rest of reduced length in a 30-hour window is recorded as "9Z".
                    if (maxRange == 30)
                    {
                        dailyRestList.AddDailyRest(firstRest, "9Z", firstMinutes);
                        nextStart = firstRest.Stop;
                    }
                    else
                    {
                        // In a 24-hour window, a second rest that also reaches the reduced length
                        // inside the window is recorded as "39" instead of the first. The first is
                        // then left unrecorded, and the search continues from the second rest's
                        // end.
                        if (secondRest != null)
                        {
                            var secondMinutes = Math.Min(secondRest.Minutes,
                                (int) endRange.Subtract(secondRest.Start).TotalMinutes);
                            if (secondMinutes >= Norm.DailyRestReduced)
                            {
                                dailyRestList.AddDailyRest(secondRest, "39", secondMinutes);
                                nextStart = secondRest.Stop;
                                continue;
                            }
                        }
                        dailyRestList.AddDailyRest(firstRest, firstCompensated ? "39" : "9", firstMinutes);
                        nextStart = firstRest.Stop;
                    }
                }
                else
                {
                    // Here firstRest qualifies by its full length but not by its minutes inside
                    // the window, so the longest status-4 activity that starts between nextStart
                    // and firstRest is weighed instead, ties going to the later one. If none is
                    // longer than firstRest's clipped minutes, firstRest is recorded as "9S";
                    // otherwise that earlier activity becomes "9WS" and firstRest is still entered
                    // as "0" with zero minutes. Either way the cursor moves to firstRest's end.
                    var maxMinutes = 0;
                    Activity bestRest = null;
                    foreach (var activity in activities)
                    {
                        if (activity.Status != 4 || !(activity.Start > nextStart) ||
                            !(activity.Start < firstRest.Start) || activity.Minutes < maxMinutes) continue;
                        maxMinutes = activity.Minutes;
                        bestRest = activity;
                    }
                    if (bestRest == null || maxMinutes <= firstMinutes)
                        dailyRestList.AddDailyRest(firstRest, "9S", firstMinutes);
                    else
                    {
                        dailyRestList.AddDailyRest(bestRest, "9WS", firstMinutes);
                        dailyRestList.AddDailyRest(firstRest, "0", 0);
                    }

                    nextStart = firstRest.Stop;
                }
            }
            return dailyRestList;
        }

        /// <summary>
        /// Decides, for each calendar week up to calculateDt, which long rests count as weekly
        /// rests and of what kind, keeping a list of GlobalSolution chains that each hold one
        /// chosen Solution per processed week. Each pass extends every surviving chain with every
        /// candidate of the current week and rejects pairings that break the two-week rules. It
        /// then repairs weeks lacking enough rests by promoting rests with priced violations, and
        /// prunes the list. Gap and reduced-daily-rest checks follow, the chains are ranked, and
        /// the best one is written into dailyRests.
        /// </summary>
        public static List<GlobalSolution> CalculateWeeklyRests(this List<Activity> activities, DateTime calculateDt, List<ActivityRest> dailyRests)
        {
            var longRestActivityList = GetLongRestList(activities);
            var weekList = GetWeekList(activities, calculateDt);
            weekList = InitSolutions(weekList, longRestActivityList);
            // Seeds the search with one empty chain. If the week list is empty, the loop does
            // nothing and this chain is returned alone, ranked 1.
            var globalSolutionList = new List<GlobalSolution> { new GlobalSolution() };
            
            for (var weekIndex = 0; weekIndex < weekList.Count; weekIndex++)
            {
                var week = weekList[weekIndex];
                // The previous generation is read while a new list is filled, so every chain in
                // globalSolutionList holds exactly weekIndex weeks at the start of a pass, which
                // the Weeks[weekIndex - 1] lookups rely on. If no candidate survives a week, the
                // list stays empty from then on and an empty list is returned.
                var checkGlobalSolutionList = globalSolutionList;
                globalSolutionList = new List<GlobalSolution>();

                foreach (var globalSolution in checkGlobalSolutionList)
                {
                    var prevSolution = weekIndex > 0 ? globalSolution.Weeks[weekIndex - 1] : null;
                    var prevRests = prevSolution?.Rests ?? new List<ActivityWeeklyRest>();
                    var prevLongRests = prevRests.FindAll(rest => rest.Minutes >= Norm.WeeklyRestReduced);
                    // The counters come from the previous week only, so the local counts below
                    // cover just the two most recent weeks, not the whole chain.
                    var totalRegularCount = prevSolution?.NumberOfRegularRests ?? 0;
                    var totalReducedCount = prevSolution?.NumberOfReducedRests ?? 0;
                    var totalReducedForeignCount = prevSolution?.NumberOfReducedForeignRests ?? 0;

                    foreach (var solution in week.Solutions)
                    {
                        var localRegularCount = totalRegularCount + solution.NumberOfRegularRests;
                        var localReducedCount = totalReducedCount + solution.NumberOfReducedRests;
                        var localReducedForeignCount = totalReducedForeignCount + solution.NumberOfReducedForeignRests;

                        var twoWeeks = false;
                        var twoRestsInTwoWeeks = false;
                        var oneRestInTwoWeeks = false;
                        var periodBetweenRests1 = false;
                        var periodBetweenRests2 = false;

                        // When the previous week's last rest and this candidate's first rest start
                        // together, one activity is serving both weeks. The candidate is skipped
                        // unless the activity is at least Norm.WeeklyRestReduced plus
                        // Norm.WeeklyRestRegular long and the two are not both "24". When earlier
                        // compensation is recorded, that compensation plus both credited parts
                        // plus Norm.DailyRestReduced must also fit into the activity's minutes.
                        if (weekIndex > 0 && prevRests.Count > 0 && solution.Rests.Count > 0)
                        {
                            var firstRest = solution.Rests.First();
                            var lastRest = prevRests.Last();

                            if (lastRest.Start == firstRest.Start && (firstRest.Minutes < Norm.WeeklyRestReduced +
                                                                      Norm.WeeklyRestRegular ||
                                                                      lastRest.Type == "24" && firstRest.Type == "24" ||
                                                                      lastRest.CompensationAnotherRests > 0 &&
                                                                      lastRest.CompensationAnotherRests +
                                                                      lastRest.RestMinutes + firstRest.RestMinutes +
                                                                      Norm.DailyRestReduced >
                                                                      firstRest.Minutes))
                                continue;
                        }

                        // Foreign reduced rests in the two weeks are allowed only when an
                        // exception is already open on the chain, or when the two weeks hold no
                        // regular rest and no non-foreign reduced rest; otherwise the pairing is
                        // dropped.
                        if (localReducedForeignCount <= 0 || globalSolution.TwoWeeklyRestException != null ||
                            localRegularCount <= 0 && localReducedCount <= localReducedForeignCount)
                        {
                            var tmpGlobal = new GlobalSolution().AssignFrom(globalSolution);
                            tmpGlobal.Weeks.Add(new Solution().AssignFrom(solution, false));
                            // Chain totals gain this week's regular and reduced counts; the
                            // foreign count is kept only per week.
                            tmpGlobal.NumberOfRegularRests += solution.NumberOfRegularRests;
                            tmpGlobal.NumberOfReducedRests += solution.NumberOfReducedRests;

                            var tmpPrevWeek = weekIndex > 0 ? tmpGlobal.Weeks[weekIndex - 1] : null;
                            var tmpCurWeek = tmpGlobal.Weeks[weekIndex];

                            if (tmpGlobal.TwoWeeklyRestException != null)
                            {
                                // An open exception stores two short rests, and each one's
                                // shortfall from Norm.WeeklyRestRegular must be made up later.
                                // Example: shortfalls of 300 and 200 minutes mean the following
                                // long rest needs at least Norm.DailyRestReduced + 500 +
                                // Norm.WeeklyRestRegular minutes, and the allowed gap after the
                                // second short rest shrinks by 500 minutes.
                                var firstShortRestComp = Norm.WeeklyRestRegular -
                                                         tmpGlobal.TwoWeeklyRestException.FirstShortRest.Minutes;
                                var secondShortRestComp = Norm.WeeklyRestRegular -
                                                          tmpGlobal.TwoWeeklyRestException.SecondShortRest.Minutes;

                                if (weekIndex == tmpGlobal.TwoWeeklyRestException.FirstWeek + 1 &&
                                    (localReducedCount > localReducedForeignCount || localRegularCount > 0))
                                    continue;
                                // Two weeks after FirstWeek, a week with no rest is rejected only
                                // when it is the last week and the time since the second short
                                // rest already exceeds the shrunken gap. A week with rests needs
                                // its first rest to start within that gap and to be long enough to
                                // carry both shortfalls.
                                if (weekIndex == tmpGlobal.TwoWeeklyRestException.FirstWeek + 2)
                                {
                                    if (tmpCurWeek.Rests.Count == 0)
                                    {
                                        if (weekList.Count - 1 == weekIndex)
                                            if (Utils.TotalMinutesUtc(calculateDt,
                                                    tmpGlobal.TwoWeeklyRestException.SecondShortRest.Stop) >
                                                Norm.TimeBetweenWeeklyRests - Norm.DailyRestReduced -
                                                firstShortRestComp - secondShortRestComp)
                                                continue;
                                    }
                                    else if (tmpCurWeek.Rests.Count > 0)
                                    {
                                        var firstRestThird = tmpCurWeek.Rests.First();
                                        if (Utils.TotalMinutesUtc(firstRestThird.Start,
                                                tmpGlobal.TwoWeeklyRestException.SecondShortRest.Stop) >
                                            Norm.TimeBetweenWeeklyRests - Norm.DailyRestReduced -
                                            firstShortRestComp - secondShortRestComp)
                                            continue;
                                        if (firstRestThird.Minutes <
                                            Norm.DailyRestReduced + firstShortRestComp + secondShortRestComp +
                                            Norm.WeeklyRestRegular)
                                            continue;
                                        // The first rest is marked as carrying both shortfalls
                                        // only when a regular rest is present in the two weeks.
                                        if (localRegularCount > 0)
                                        {
                                            firstRestThird.CompensationAnotherRests = firstShortRestComp +
                                                                                      secondShortRestComp;
                                            firstRestThird.CompensationForeignRests = true;
                                        }
                                    }

                                    // More than one regular rest in the two weeks closes the
                                    // exception; exactly one is remembered as
                                    // LongRestWithCompensation, so the next week knows the
                                    // compensation has been placed.
                                    if (localRegularCount > 1)
                                        tmpGlobal.TwoWeeklyRestException = null;
                                    else if (localRegularCount > 0)
                                        tmpGlobal.TwoWeeklyRestException.LongRestWithCompensation =
                                            tmpCurWeek.Rests.First();
                                }

                                // Three weeks after FirstWeek the same gap and length checks apply
                                // if no compensating rest was placed, and then at least two
                                // regular rests across the last two weeks are required. The first
                                // rest of this week takes the compensation if none did earlier,
                                // and the exception is closed.
                                if (tmpGlobal.TwoWeeklyRestException != null &&
                                    weekIndex == tmpGlobal.TwoWeeklyRestException.FirstWeek + 3)
                                {
                                    if (tmpGlobal.TwoWeeklyRestException.LongRestWithCompensation?.Activity == null)
                                    {
                                        if (tmpCurWeek.Rests.Count == 0)
                                        {
                                            if (weekList.Count - 1 == weekIndex)
                                                if (Utils.TotalMinutesUtc(calculateDt,
                                                        tmpGlobal.TwoWeeklyRestException.SecondShortRest.Stop) >
                                                    Norm.TimeBetweenWeeklyRests - Norm.DailyRestReduced -
                                                    firstShortRestComp - secondShortRestComp)
                                                    continue;
                                        }
                                        else if (tmpCurWeek.Rests.Count > 0 &&
                                                 (Utils.TotalMinutesUtc(tmpCurWeek.Rests.First().Start,
                                                      tmpGlobal.TwoWeeklyRestException.SecondShortRest.Stop) >
                                                  Norm.TimeBetweenWeeklyRests - Norm.DailyRestReduced -
                                                  firstShortRestComp - secondShortRestComp ||
                                                  tmpCurWeek.Rests.First().Minutes <
                                                  Norm.DailyRestReduced + firstShortRestComp + secondShortRestComp +
                                                  Norm.WeeklyRestRegular)) continue;
                                    }

                                    if (localRegularCount <= 1) continue;
                                    if (tmpGlobal.TwoWeeklyRestException.LongRestWithCompensation?.Activity == null)
                                    {
                                        tmpCurWeek.Rests.First().CompensationAnotherRests = firstShortRestComp +
                                                                                            secondShortRestComp;
                                        tmpCurWeek.Rests.First().CompensationForeignRests = true;
                                    }

                                    tmpGlobal.TwoWeeklyRestException = null;
                                }
                            }

                            if (globalSolution.NumberOfRests == 0 && solution.Rests.Count > 0 &&
                                Utils.TotalMinutesUtc(solution.Rests.First().Start, weekList.First().Start) >
                                Norm.TimeBetweenWeeklyRests)
                                periodBetweenRests1 = true;
                            else
                                periodBetweenRests1 = true;
                            
                            // periodBetweenRests2 is set when this week's first rest starts no
                            // more than Norm.TimeBetweenWeeklyRests after the end of the previous
                            // week's last long rest.
                            if (prevLongRests.Count > 0 && solution.Rests.Count > 0 &&
                                !(Utils.TotalMinutesUtc(solution.Rests.First().Start,
                                    prevLongRests.Last().Stop) > Norm.TimeBetweenWeeklyRests))
                            {
                                if (prevLongRests.Count != 0 && solution.Rests.Count != 0) periodBetweenRests2 = true;
                            }

                            if (weekIndex > 0)
                            {
                                // Across the two weeks, two regular rests, or one regular plus one
                                // reduced, satisfy the rule directly.
                                if (localRegularCount > 1 || localRegularCount > 0 && localReducedCount > 0)
                                    twoWeeks = true;
                                else if (localReducedCount > 1)
                                {
                                    // With only reduced rests, a pairing is rejected if any rest
                                    // in either week is at least Norm.WeeklyRestRegular long;
                                    // InitSolutions also offers every such rest typed "45".
                                    var found = false;
                                    foreach (var weekRest in prevRests)
                                    {
                                        if (weekRest.Minutes < Norm.WeeklyRestRegular) continue;
                                        found = true;
                                        break;
                                    }

                                    if (found) continue;
                                    foreach (var weekRest in solution.Rests)
                                    {
                                        if (weekRest.Minutes < Norm.WeeklyRestRegular) continue;
                                        found = true;
                                        break;
                                    }

                                    if (found)
                                        continue;
                                }

                            }

                            if (localRegularCount + localReducedCount > 1)
                            {
                                // Exactly two rests in the two weeks, both foreign reduced, open a
                                // two-weekly exception unless one is open already. The short rests
                                // are the first two found, taken from the previous week first and
                                // then from this week. In the last week the pairing is rejected if
                                // the time since the second short rest already exceeds the gap
                                // shrunk by both shortfalls. FirstWeek is weekIndex - 1, so the
                                // checks above run at FirstWeek + 2 and FirstWeek + 3, the next
                                // two weeks.
                                if (localRegularCount + localReducedCount == 2 && localReducedForeignCount == 2)
                                {
                                    if (tmpGlobal.TwoWeeklyRestException != null) continue;
                                    ActivityWeeklyRest firstShortRest, secondShortRest;
                                    if (prevRests == null || prevRests.Count == 0)
                                    {
                                        firstShortRest = tmpCurWeek.Rests.First();
                                        secondShortRest = tmpCurWeek.Rests[1];
                                    }
                                    else if (prevRests.Count == 1)
                                    {
                                        firstShortRest = prevRests.First();
                                        secondShortRest = tmpCurWeek.Rests.First();
                                    }
                                    else
                                    {
                                        firstShortRest = prevRests.First();
                                        secondShortRest = prevRests[1];
                                    }
                                    
                                    if (weekList.Count - 1 == weekIndex && Utils.TotalMinutesUtc(calculateDt,
                                            secondShortRest.Stop) > Norm.TimeBetweenWeeklyRests -
                                        Norm.DailyRestReduced -
                                        (Norm.WeeklyRestRegular - firstShortRest.Minutes) -
                                        (Norm.WeeklyRestRegular - secondShortRest.Minutes))
                                        continue;
                                    tmpGlobal.TwoWeeklyRestException = new TwoWeeklyRestException
                                    {
                                        FirstWeek = weekIndex - 1,
                                        FirstShortRest = firstShortRest,
                                        SecondShortRest = secondShortRest
                                    };
                                }

                                twoRestsInTwoWeeks = true;
                                
                            }
                            if (localRegularCount + localReducedCount > 0)
                            {
                                oneRestInTwoWeeks = true;
                            }
                            // The repair step runs only for chains in neither the first nor the
                            // last week that lack two qualifying rests. It is skipped in the
                            // second-to-last week when the last activity starts before the final
                            // week and calculateDt has reached that week. It either upgrades an
                            // existing rest or inserts rests taken from dailyRests, each paired
                            // with a priced violation.
                            if (weekIndex > 0 && weekIndex != weekList.Count - 1 && twoWeeks == false &&
                                (weekIndex != weekList.Count - 2 || !(activities.Last().Start < weekList.Last().Start) ||
                                 !(calculateDt >= weekList.Last().Start)))
                            {
                                // When the two weeks hold at least two reduced rests but no
                                // regular one, the longest rest of the two weeks, the earlier on
                                // ties, is replaced by a copy typed "45w". One count moves from
                                // reduced to regular in its week and on the chain, and an "f5.8"
                                // violation is priced on its shortfall. Example: a rest 600
                                // minutes short of Norm.WeeklyRestRegular is charged for 600
                                // minutes.
                                if (twoRestsInTwoWeeks && tmpGlobal.TwoWeeklyRestException == null)
                                {
                                    var prevSolution2 = tmpPrevWeek;
                                    ActivityWeeklyRest longestWeeklyRest = null;
                                    var longestWeeklyRestWeekIndex = -1;
                                    var weeklyRestIndex = 0;
                                    foreach (var weeklyRest in prevRests)
                                    {
                                        if (weeklyRest.Minutes > (longestWeeklyRest?.Minutes ?? 0))
                                        {
                                            longestWeeklyRest = weeklyRest;
                                            longestWeeklyRestWeekIndex = weeklyRestIndex;
                                        }

                                        weeklyRestIndex++;
                                    }

                                    weeklyRestIndex = 0;
                                    foreach (var weeklyRest in tmpCurWeek.Rests)
                                    {
                                        if (weeklyRest.Minutes > (longestWeeklyRest?.Minutes ?? 0))
                                        {
                                            prevSolution2 = tmpCurWeek;
                                            longestWeeklyRest = weeklyRest;
                                            longestWeeklyRestWeekIndex = weeklyRestIndex;
                                        }
                                        weeklyRestIndex++;
                                    }

                                    if (longestWeeklyRest != null)
                                    {
                                        longestWeeklyRest = new ActivityWeeklyRest().AssignFrom(longestWeeklyRest);
                                        longestWeeklyRest.Type = "45w";
                                        prevSolution2.Rests[longestWeeklyRestWeekIndex] = longestWeeklyRest;
                                        prevSolution2.NumberOfRegularRests += 1;
                                        prevSolution2.NumberOfReducedRests -= 1;
                                        tmpGlobal.NumberOfRegularRests += 1;
                                        tmpGlobal.NumberOfReducedRests -= 1;
                                        tmpGlobal.AddViolation("f5.8", longestWeeklyRest.Start, longestWeeklyRest.Stop, Norm.WeeklyRestRegular - longestWeeklyRest.Minutes, longestWeeklyRest.ActivityId);
                                    }
                                }
                                else if (oneRestInTwoWeeks && twoRestsInTwoWeeks == false)
                                {
                                    // With a single rest in the two weeks, the longest daily rest
                                    // shorter than Norm.WeeklyRestReduced that overlaps them is
                                    // added as "24w" with an "f5.9" violation. When the existing
                                    // rest is reduced, it is also upgraded to "45w" with an "f5.8"
                                    // violation, the previous week's first rest being preferred.
                                    ActivityRest actMax = null;
                                    foreach (var activityRest in dailyRests)
                                    {
                                        if (activityRest.Minutes < Norm.WeeklyRestReduced &&
                                            activityRest.Stop >= tmpPrevWeek.WeekStart &&
                                            activityRest.Start <= tmpCurWeek.WeekStop)
                                        {
                                            if (activityRest.Minutes > (actMax?.Minutes ?? 0))
                                            {
                                                actMax = activityRest;
                                            }
                                        }
                                    }

                                    if (actMax != null)
                                    {
                                        // The inserted rest belongs to the current week when it
                                        // ends after that week starts, otherwise to the previous
                                        // week; the week's rests are then re-sorted by ActivityId.
                                        var zeroSolution = actMax.Stop > week.Start ? tmpCurWeek : tmpPrevWeek;
                                        zeroSolution.Rests.Add(new ActivityWeeklyRest
                                        {
                                            RestMinutes = actMax.Minutes,
                                            Type = "24w",
                                            Activity = actMax.Activity
                                        });
                                        zeroSolution.Rests.Sort((a, b) => a.ActivityId.CompareTo(b.ActivityId));
                                        zeroSolution.NumberOfReducedRests += 1;
                                        tmpGlobal.NumberOfReducedRests += 1;
                                        tmpGlobal.AddViolation("f5.9", actMax.Start, actMax.Stop, Norm.WeeklyRestReduced - actMax.Minutes, actMax.ActivityId);
                                    }

                                    if (localReducedCount == 1)
                                    {
                                        if (prevRests?.Count > 0)
                                        {
                                            tmpPrevWeek.Rests.First().Type = "45w";
                                            tmpPrevWeek.NumberOfRegularRests += 1;
                                            tmpPrevWeek.NumberOfReducedRests -= 1;
                                            tmpGlobal.NumberOfRegularRests += 1;
                                            tmpGlobal.NumberOfReducedRests -= 1;
                                            var firstPrevRest = prevRests.First();
                                            tmpGlobal.AddViolation("f5.8", firstPrevRest.Start, firstPrevRest.Stop, Norm.WeeklyRestRegular - firstPrevRest.Minutes, firstPrevRest.ActivityId);
                                        }
                                        else
                                        {
                                            var firstCurRest = tmpCurWeek.Rests.First();
                                            firstCurRest.Type = "45w";
                                            tmpCurWeek.NumberOfRegularRests += 1;
                                            tmpCurWeek.NumberOfReducedRests -= 1;
                                            tmpGlobal.NumberOfRegularRests += 1;
                                            tmpGlobal.NumberOfReducedRests -= 1;
                                            tmpGlobal.AddViolation("f5.8", firstCurRest.Start, firstCurRest.Stop, Norm.WeeklyRestRegular - firstCurRest.Minutes, firstCurRest.ActivityId);
                                        }
                                    }
                                }
                                else if (oneRestInTwoWeeks == false)
                                {
                                    // With no rest at all in the two weeks, the longest daily rest
                                    // below Norm.WeeklyRestReduced becomes a "45w" rest and the
                                    // next longest with a different start becomes a "24w" rest,
                                    // each with its own violation and ties keeping the earlier
                                    // one.
                                    var restInTwoWeeks = new List<ActivityRest>();
                                    ActivityRest actMax = null;
                                    foreach (var activityRest in dailyRests)
                                    {
                                        if (activityRest.Minutes >= Norm.WeeklyRestReduced ||
                                            activityRest.Stop < tmpPrevWeek.WeekStart ||
                                            activityRest.Start > tmpCurWeek.WeekStop) continue;
                                        restInTwoWeeks.Add(activityRest);
                                        if (activityRest.Minutes > (actMax?.Minutes ?? 0))
                                        {
                                            actMax = activityRest;
                                        }
                                    }

                                    if (actMax != null)
                                    {
                                        var zeroSolution = actMax.Stop > week.Start ? tmpCurWeek : tmpPrevWeek;
                                        zeroSolution.Rests.Add(new ActivityWeeklyRest
                                        {
                                            RestMinutes = actMax.Minutes,
                                            Type = "45w",
                                            Activity = actMax.Activity
                                        });
                                        zeroSolution.Rests.Sort((a, b) => a.ActivityId.CompareTo(b.ActivityId));
                                        zeroSolution.NumberOfRegularRests += 1;
                                        tmpGlobal.NumberOfRegularRests += 1;
                                        tmpGlobal.AddViolation("f5.8", actMax.Start, actMax.Stop, Norm.WeeklyRestRegular - actMax.Minutes, actMax.ActivityId);
                                    }

                                    {
                                        ActivityRest actMax2 = null;
                                        foreach (var activityRest in restInTwoWeeks)
                                        {
                                            if (activityRest.Minutes > (actMax2?.Minutes ?? 0) &&
                                                activityRest.Start != actMax.Start)
                                            {
                                                actMax2 = activityRest;
                                            }
                                        }

                                        if (actMax2 != null)
                                        {
                                            var zeroSolution = actMax2.Stop > week.Start ? tmpCurWeek : tmpPrevWeek;
                                            zeroSolution.Rests.Add(new ActivityWeeklyRest
                                            {
                                                RestMinutes = actMax2.Minutes,
                                                Type = "24w",
                                                Activity = actMax2.Activity
                                            });
                                            zeroSolution.Rests.Sort((a, b) => a.ActivityId.CompareTo(b.ActivityId));
                                            zeroSolution.NumberOfReducedRests += 1;
                                            tmpGlobal.NumberOfReducedRests += 1;
                                            tmpGlobal.AddViolation("f5.9", actMax2.Start, actMax2.Stop, Norm.WeeklyRestReduced - actMax2.Minutes, actMax2.ActivityId);
                                        }
                                    }
                                }
                            }

                            tmpGlobal.CurrentSolutionTwoWeeks = twoWeeks;
                            tmpGlobal.CurrentSolutionTwoRestsInTwoWeeks =
                                twoRestsInTwoWeeks;
                            tmpGlobal.CurrentSolutionOneRestInTwoWeeks =
                                oneRestInTwoWeeks;
                            tmpGlobal.CurrentSolutionPeriodBetweenRests1 =
                                periodBetweenRests1;
                            tmpGlobal.CurrentSolutionPeriodBetweenRests2 = periodBetweenRests2;

                            // Index is the chain's position in this generation and serves as the
                            // last tie-breaker, which keeps the ranking deterministic.
                            tmpGlobal.Index = globalSolutionList.Count;
                            globalSolutionList.Add(tmpGlobal);
                        }
                    }

                    // Pruning ranks by violation amount, then by fewer reduced rests, fewer rests
                    // overall and fewer rests in the newest week, and keeps the first
                    // GlobalSolutionListMaxCount chains.
                    if (globalSolutionList.Count > GlobalSolutionListMaxCount)
                    {
                        globalSolutionList.Sort((a, b) =>
                        {
                            int result;
                            if ((result = a.Amount.CompareTo(b.Amount)) != 0) return result;
                            if ((result = a.NumberOfReducedRests.CompareTo(b.NumberOfReducedRests)) != 0)
                                return result;
                            if ((result = a.NumberOfRests.CompareTo(b.NumberOfRests)) != 0) return result;
                            if ((result = a.Weeks.Last().NumberOfRests.CompareTo(b.Weeks.Last().NumberOfRests)) != 0)
                                return result;
                            return a.Index.CompareTo(b.Index);
                        });
                        globalSolutionList.RemoveRange(GlobalSolutionListMaxCount,
                            globalSolutionList.Count - GlobalSolutionListMaxCount);
                    }
                }
            }

            // Each chain is then checked for gaps: consecutive rests of at least
            // Norm.WeeklyRestReduced, in week order, that are more than
            // Norm.TimeBetweenWeeklyRests apart cost an "f5.10" violation on the excess, so a gap
            // 120 minutes over is charged 120. Between the two, every reduced daily rest after the
            // third adds "f5.5" on its shortfall from Norm.DailyRestRegular; with five such rests,
            // the fourth and fifth are charged.
            foreach (var globalSolution in globalSolutionList)
            {
                ActivityWeeklyRest firstLongRest = null;
                foreach (var solution in globalSolution.Weeks)
                {
                    foreach (var rest in solution.Rests)
                    {
                        if (rest.Minutes < Norm.WeeklyRestReduced) continue;
                        if (firstLongRest != null)
                        {
                            var delta = (int) Utils.TotalMinutesUtc(rest.Start, firstLongRest.Stop) -
                                        Norm.TimeBetweenWeeklyRests;
                            if (delta > 0)
                                globalSolution.AddViolation("f5.10", firstLongRest.Stop, rest.Start, delta);
                            var c = 0;
                            foreach (var dailyRest in dailyRests)
                            {
                                if (dailyRest.Start <= firstLongRest.Stop || dailyRest.Stop > rest.Stop ||
                                    !dailyRest.IsDailyRestReduced) continue;
                                c++;
                                if (c > 3)
                                {
                                    globalSolution.AddViolation("f5.5", dailyRest.Start, dailyRest.Stop, Norm.DailyRestRegular - dailyRest.DailyRestMinutes, dailyRest.ActivityId);
                                }
                            }
                        }

                        firstLongRest = rest;
                    }
                }

                // The open period after the last long rest runs to calculateDt and is checked the
                // same way, counting every later reduced daily rest. A chain with no long rest
                // gets neither check.
                if (firstLongRest != null)
                {
                    var delta = (int) Utils.TotalMinutesUtc(calculateDt, firstLongRest.Stop) -
                                Norm.TimeBetweenWeeklyRests;
                    if (delta > 0)
                        globalSolution.AddViolation("f5.10", firstLongRest.Stop, calculateDt, delta);
                    var c = 0;
                    foreach (var dailyRest in dailyRests)
                    {
                        if (dailyRest.Start <= firstLongRest.Stop || !dailyRest.IsDailyRestReduced) continue;
                        c++;
                        if (c > 3)
                        {
                            globalSolution.AddViolation("f5.5", dailyRest.Start, dailyRest.Stop, Norm.DailyRestRegular - dailyRest.DailyRestMinutes, dailyRest.ActivityId);
                        }
                    }
                }
            }
            // The final ranking matches pruning, except that more rests in the last week now rank
            // first.
            globalSolutionList.Sort((a, b) =>
            {
                int result;
                if ((result = a.Amount.CompareTo(b.Amount)) != 0) return result;
                if ((result = a.NumberOfReducedRests.CompareTo(b.NumberOfReducedRests)) != 0) return result;
                if ((result = a.NumberOfRests.CompareTo(b.NumberOfRests)) != 0) return result;
                if ((result = -a.Weeks.Last().NumberOfRests.CompareTo(b.Weeks.Last().NumberOfRests)) != 0)
                    return result;
                return a.Index.CompareTo(b.Index);
            });
            
            // SortIndex is the 1-based rank after sorting.
            var sortIndex = 0;
            foreach (var globalSolution in globalSolutionList)
            {
                globalSolution.SortIndex = ++sortIndex;
            }

            // The top chain is applied: each "24" or "24w" rest short of Norm.WeeklyRestRegular
            // gets a Compensation for the shortfall, due 28 days after its week's start, linked
            // both to the chain and to the rest.
            if (globalSolutionList.Count > 0)
            {
                var weekIndex = 0;
                foreach (var solution in globalSolutionList.First().Weeks)
                {
                    foreach (var rest in solution.Rests)
                    {
                        if (rest.Minutes < Norm.WeeklyRestRegular)
                        {
                            if (rest.Type == "24" || rest.Type == "24w")
                            {
                                var compensation = new Compensation
                                {
                                    ActivityId = rest.ActivityId,
                                    Minutes = Norm.WeeklyRestRegular - rest.Minutes,
                                    RestType = rest.Type,
                                    RestStop = rest.Stop,
                                    Deadline = solution.WeekStart.AddDays(28)
                                };
                                globalSolutionList.First().Compensations.Add(compensation);
                                rest.RequiredCompensation = new RequiredCompensation
                                {
                                    Compensation = compensation
                                };
                            }
                        }

                        // Every chosen rest must map back to a daily rest through
                        // ActivityRestIndex, and a negative or missing index throws. The matching
                        // daily rest is flagged as weekly and gains one part per week it serves,
                        // so a rest spanning two weeks gets two parts.
                        var activityRestId = rest.Activity?.ActivityRestIndex ?? -1;
                        if (activityRestId < 0)
                            throw new Exception("Weekly rest is not included in the list of weekly rests.");
                        var dailyRest = dailyRests[activityRestId];
                        dailyRest.IsWeeklyRest = true;
                        dailyRest.WeeklyRestParts.Add(new ActivityWeeklyRestPart
                        {
                            Type = rest.Type,
                            Minutes = rest.RestMinutes,
                            WeekIndex = weekIndex,
                            WeekStart = solution.WeekStart,
                            WeekStop = solution.WeekStop
                        });
                        dailyRest.CompensationAnotherRests += rest.CompensationAnotherRests;
                        if (rest.CompensationForeignRests) dailyRest.CompensationForeignRests = true;
                    }

                    weekIndex++;
                }
            }

            if (globalSolutionList?.Count > 0)
            {
                // Each compensation goes to the first daily rest, in list order, whose
                // CompensateAnotherRest accepts it; a compensation that no rest accepts is not
                // placed.
                foreach (var compensation in globalSolutionList.First().Compensations)
                {
                    foreach (var activityRest in dailyRests)
                    {
                        if (activityRest.CompensateAnotherRest(compensation))
                            break;
                    }
                }
            }
            return globalSolutionList;
        }

 
        /// <summary>
        /// The stretch is anchored on the first status-1 activity not ended by Start, and its first
        /// 60 minutes are ignored. It ends Norm.BillingPeriodCrew minutes after Start or at the
        /// first rest of at least Norm.DailyRestReduced after that activity, whichever comes first.
        /// Any overlapping status-1 activity with IsCrew 0 gives false; otherwise at least one
        /// IsCrew 1 activity gives true. Without a status-1 activity the result is false.
        /// </summary>
        public static bool CheckCrew(this List<Activity> list, DateTime Start)
        {
            var rEnd = Utils.AddMinutesUtc(Start, Norm.BillingPeriodCrew);
            Activity firstActivity = null;
            foreach (var activity in list)
            {
                if (activity.Status != 1 || activity.Stop < Start) continue;
                firstActivity = activity;
                break;
            }

            if (firstActivity == null) return false;
            var cStart = Utils.AddMinutesUtc(firstActivity.Start, 60);
            foreach (var activity in list)
            {
                if (activity.Status != 4 || activity.Minutes < Norm.DailyRestReduced ||
                    activity.Start < firstActivity.Stop || activity.Start >= rEnd)
                    continue;
                rEnd = activity.Start;
                break;
            }

            var found = 0;
            foreach (var activity in list)
            {
                if (activity.Start >= rEnd || activity.Stop <= cStart) continue;
                if (activity.Status == 1 && activity.IsCrew == 0) return false;
                if (activity.IsCrew == 1) found++;
            }

            return found > 0;
        }

        /// <summary>
        /// Collects status-4 activities of at least Norm.WeeklyRestReduced minutes, in list order;
        /// these are the rests InitSolutions may type as weekly.
        /// </summary>
        public static List<Activity> GetLongRestList(this List<Activity> activities)
        {
            var longRestActivityList = new List<Activity>();
            foreach (Activity activity in activities)
            {
                if (activity.Status != 4 || activity.Minutes < Norm.WeeklyRestReduced) continue;
                longRestActivityList.Add(activity);
            }

            return longRestActivityList;
        }
        
        /// <summary>
        /// Seven-day weeks start from Utils.StartOfWeek of the first activity's start and are added
        /// while the week start is before calculateDt, so the last week may end after it. An empty
        /// activity list throws on First(), and a calculateDt at or before the first week start
        /// gives no weeks.
        /// </summary>
        public static List<Week> GetWeekList(this List<Activity> activities, DateTime calculateDt)
        {
            var weekList = new List<Week>();
            for (var weekStart = Utils.StartOfWeek(activities.First().Start); weekStart < calculateDt; weekStart = weekStart.AddDays(7))
            {
                var weekEnd = weekStart.AddDays(7);
                var week = new Week {
                    Index = weekList.Count,
                    Start = weekStart,
                    Stop = weekEnd,
                    Solutions = new List<Solution>()
                };
                weekList.Add(week);
            }
            return weekList;
        }

        /// <summary>
        /// Starting from one empty solution per week, every long rest overlapping the week, bounds
        /// inclusive, branches each candidate three ways: leave it out, type it "45" with
        /// Norm.WeeklyRestRegular credited minutes, or type it "24". A "24F" variant is added for
        /// foreign rests and a "24" variant for some long boundary-crossing ones. AddSolution drops
        /// mixes of foreign and other rests, so k overlapping rests give at most 3^k candidates.
        /// </summary>
        public static List<Week> InitSolutions(this List<Week> weekList, List<Activity> longRests)
        {
            var first = true;
            foreach (Week weekItem in weekList)
            {
                weekItem.Solutions.Add(new Solution
                {
                    Index = weekItem.Solutions.Count,
                    WeekStart = weekItem.Start,
                    WeekStop = weekItem.Stop
                });
                var first2 = true;
                foreach (Activity restActivity in longRests)
                {
                    if (restActivity.Stop < weekItem.Start || restActivity.Start > weekItem.Stop)
                        continue;
                    var tmpList = weekItem.Solutions;
                    weekItem.Solutions = new List<Solution>();
                    foreach (Solution tmp in tmpList)
                    {
                        // For the very first long rest of the first week the leave-it-out branch
                        // is skipped, so every candidate of week 0 includes that rest; in every
                        // other case the unchanged candidate is kept alongside the new ones.
                        if (first2 == false || first == false)
                        {
                            weekItem.Solutions.AddSolution(new Solution().AssignFrom(tmp, true));
                        }

                        if (restActivity.Minutes >= Norm.WeeklyRestRegular)
                        {
                            weekItem.Solutions.AddSolution(
                                new Solution().AssignFrom(tmp, true)
                                    .AddRest(restActivity, "45", Norm.WeeklyRestRegular));
                            // A rest that crosses a week boundary and lasts at least
                            // Norm.WeeklyRestReduced plus Norm.WeeklyRestRegular, but less than
                            // twice Norm.WeeklyRestRegular, is also offered as "24", credited with
                            // its minutes less Norm.DailyRestRegular.
                            if ((restActivity.Stop > weekItem.Stop || restActivity.Start < weekItem.Start) && (restActivity.Minutes >= Norm.WeeklyRestReduced + Norm.WeeklyRestRegular && restActivity.Minutes < 2 * Norm.WeeklyRestRegular))
                            {
                                weekItem.Solutions.AddSolution(
                                    new Solution().AssignFrom(tmp, true)
                                        .AddRest(restActivity, "24", restActivity.Minutes -
                                                                     Norm.DailyRestRegular));
                            }
                        }
                        else
                        {
                            weekItem.Solutions.AddSolution(new Solution().AssignFrom(tmp, true).AddRest(
                                restActivity, "24", restActivity.Minutes));
                            // Only rests with IsForeign 1 are also offered as "24F".
                            if (restActivity.IsForeign == 1)
                            {
                                weekItem.Solutions.AddSolution(
                                    new Solution().AssignFrom(tmp, true).AddRest(
                                        restActivity, "24F", restActivity.Minutes));
                            }
                        }
                    }

                    first2 = false;
                }

                // first is cleared after the first week whether or not that week held a long rest.
                first = false;
            }

            return weekList;
        }
    }
}
