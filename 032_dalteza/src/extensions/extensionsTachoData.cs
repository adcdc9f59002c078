/*
 * Edits activity and tachograph records in place. It appends daily rests with a back-link index,
 * lets a long rest absorb a compensation amount when its length and deadline allow, relabels short
 * tachograph intervals from their neighbours, joins adjacent equal intervals, and recomputes
 * remaining minute budgets after each change.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using dalteza.models.tacho;
using dalteza.models.statistics;

namespace dalteza.extensions
{
    public static class ExtensionsActivityRest
    {
        public static List<models.activities.ActivityRest> AddDailyRest(this List<models.activities.ActivityRest> list, models.activities.Activity activity, string restType, int restMinutes)
        {
            // The new entry's index equals its list position, and the activity keeps the same
            // value so it can find that entry; the list itself is returned for chaining.
            int index = list.Count;
            activity.ActivityRestIndex = index;
            list.Add(new models.activities.ActivityRest()
            {
                Index = index,
                DailyRestType = restType,
                DailyRestMinutes = restMinutes,
                Activity = activity
            });
            return list;
        }

        public static bool CompensateAnotherRest(this models.activities.ActivityRest rest, models.algorithm.Compensation compensation)
        {
            if(rest == null || compensation == null) return false;
            // Rests no longer than the reduced daily norm, or starting before the compensation's
            // rest stop, cannot take compensation.
            if (rest.Minutes <= Norm.DailyRestReduced || rest.Start < compensation.RestStop) return false;
            if (rest.IsWeeklyRest)
            {
                // When the rest also compensates foreign rests, a reduced daily norm is reserved
                // on top of the weekly parts.
                int extraRestMinutes = rest.CompensationForeignRests ? Norm.DailyRestReduced : 0;
                int weeklyRestMinutes = extraRestMinutes;
                foreach (var item in rest.WeeklyRestParts)weeklyRestMinutes += item.Minutes; 

                // Accepted only if the parts, the reserved minutes, the compensation already taken
                // and the new amount fit into the rest, and the first part plus those additions
                // ends no later than the deadline. For example, parts 1440 and 1500 in a
                // 3000-minute rest with nothing taken leave room for exactly 60 (2940+60=3000).
                if (weeklyRestMinutes + rest.CompensationAnotherRests + compensation.Minutes <= rest.Minutes && Utils.AddMinutesUtc(rest.Start, rest.WeeklyRestParts[0].Minutes + rest.CompensationAnotherRests + compensation.Minutes + extraRestMinutes) <= compensation.Deadline)
                {
                    rest.CompensationAnotherRests += compensation.Minutes;
                    compensation.ClaimedByActivityId = rest.ActivityId;
                    return true;
                }
            }
            else
            {
                // A daily rest keeps the reduced norm if it is reduced or has type code "39", and
                // the regular norm otherwise; only the excess can carry compensation, and here the
                // end must fall strictly before the deadline.
                var restMinutes = (rest.IsDailyRestReduced || rest.DailyRestType == "39") ? Norm.DailyRestReduced : Norm.DailyRestRegular;
                if (restMinutes + rest.CompensationAnotherRests + compensation.Minutes <= rest.Minutes && Utils.AddMinutesUtc(rest.Start, restMinutes + rest.CompensationAnotherRests + compensation.Minutes) < compensation.Deadline)
                {
                    rest.CompensationAnotherRests += compensation.Minutes;
                    compensation.ClaimedByActivityId = rest.ActivityId;
                    return true;
                }
            }

            return false;
        }
    }

    public static class ExtensionsTachoData
    {
        // если работа длилась не более 120 секунд после вождения, а следом идёт отдых или дежурство,
        // то заменить её на следующий вид активности
        public static bool Check_038(this TachoDataItem data, TachoActivityMode prev, TachoActivityMode next)
        {
            // Only work lasting at most 120 seconds straight after driving qualifies; true means
            // the mode was replaced.
            if (data.Mode == TachoActivityMode.work && data.Seconds <= 120 && prev == TachoActivityMode.drive)
            {
                if (next == TachoActivityMode.rest || next == TachoActivityMode.duty)
                {
                    data.Mode = next;
                    return true;
                }
            }
            return false;
        }

        // если интервал длиной 1 минута находится между двумя интервалами вождения, то это тоже вождение
        public static bool Check_041(this TachoDataItem data, TachoActivityMode prev, TachoActivityMode next)
        {
            // The interval must be exactly 60 seconds long; true means it was relabelled as
            // driving.
            if (data.Seconds == 60 && data.Mode != TachoActivityMode.drive && prev == TachoActivityMode.drive && next == TachoActivityMode.drive)
            {
                data.Mode = TachoActivityMode.drive;
                return true;
            }
            return false;
        }
        public static bool Check_merge(this TachoDataItem data, TachoDataItem next, TachoDataItem prev = null)
        {
            if (next != null)
            {
                // The one-minute rule runs first, so a gap between two drives becomes drive and
                // can then merge with the following drive interval.
                if (prev != null) Check_041(data, prev.Mode, next.Mode);
                // A merge needs the same mode, touching times, and the same virtual flag and
                // vehicle; data is stretched over next, and true signals that next is now covered.
                if (data.Mode == next.Mode && data.Stop == next.Start && data.IsVirtual == next.IsVirtual && data.VehicleId == next.VehicleId)
                {
                    data.Stop = next.Stop;
                    return true;
                }
            }
            return false;
        }
    }

    public static class ExtensionsMinMaxUsedLeft
    {
        public static void CalcLeft(this IMinUsedLeft element)
        {
            // Left never goes below zero: Min 540 with Used 600 gives 0, and Used 300 gives 240.
            element.Left = (element.Min - element.Used > 0) ? element.Min - element.Used : 0;
        }

        public static void CalcLeft(this IMaxUsedLeft element)
        {
            element.Left = (element.Max - element.Used > 0) ? element.Max - element.Used : 0;
        }

        public static void IncUsed(this IMinUsedLeft element, int minutes, int newMinValue = 0)
        {
            // A non-positive new limit keeps the current one, and Left is recomputed after each
            // change. For example, Max 540 and Used 300, then IncUsed(200), gives Used 500 and
            // Left 40.
            if (newMinValue > 0) element.Min = newMinValue;
            element.Used += minutes;
            element.CalcLeft();
        }

        public static void IncUsed(this IMaxUsedLeft element, int minutes, int newMaxValue = 0)
        {
            if (newMaxValue > 0) element.Max = newMaxValue;
            element.Used += minutes;
            element.CalcLeft();
        }

        public static void SetUsed(this IMinUsedLeft element, int newUsedValue, int newMinValue = 0)
        {
            if (newMinValue > 0) element.Min = newMinValue;
            element.Used = newUsedValue;
            element.CalcLeft();
        }

        public static void SetUsed(this IMaxUsedLeft element, int newUsedValue, int newMaxValue = 0)
        {
            if (newMaxValue > 0) element.Max = newMaxValue;
            element.Used = newUsedValue;
            element.CalcLeft();
        }
    }
}
