using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using static dalteza.Tests.Tacho;

namespace dalteza.Tests
{
    /// <summary>EU Regulation 561/2006 rules as the engine reports them through CalculateTachoStat.
    /// Every timeline opens with a 48h weekly rest from Sat 2024-06-01 06:00 to Mon 2024-06-03 06:00.</summary>
    public class RulesTests
    {
        static readonly DateTime Saturday = Date("2024-06-01 06:00");

        static XElement StatAfterWeeklyRest(IEnumerable<(int, int)> parts, bool team = false) =>
            Stat(Timeline(Saturday, Parts(Rest, 2880).Concat(parts), team));

        // Art. 7: after 4h30 driving a break of at least 45 min, or 15 min followed by 30 min.
        [Theory]
        [InlineData(new[] { Drive, 270, Rest, 45, Drive, 60 }, 60)]
        [InlineData(new[] { Drive, 120, Rest, 15, Drive, 120, Rest, 30, Drive, 60 }, 60)]
        [InlineData(new[] { Drive, 120, Rest, 30, Drive, 60, Rest, 15, Drive, 30 }, 210)]  // 30 then 15 is no split break
        [InlineData(new[] { Drive, 200, Rest, 40, Drive, 50 }, 250)]                        // under 45 min
        [InlineData(new[] { Drive, 120, Rest, 15, Drive, 60 }, 180)]                        // first part alone
        public void DrivingBreakResetsTheFourAndAHalfHours(int[] day, int used)
        {
            var stat = StatAfterWeeklyRest(Parts(day));

            Assert.Equal(used, stat.Int("drive_4h30", "used"));
            Assert.Equal(270 - used, stat.Int("drive_4h30", "left"));
        }

        // Art. 6(1): 9h daily driving, extended to 10h at most twice a week.
        [Theory]
        [InlineData(0, 0, 600)]
        [InlineData(1, 1, 600)]
        [InlineData(2, 2, 540)]
        public void DailyDrivingMayReachTenHoursTwiceAWeek(int longDays, int used, int max)
        {
            var tenHourDay = Parts(Drive, 270, Rest, 45, Drive, 270, Rest, 45, Drive, 60, Rest, 750);
            var days = Enumerable.Repeat(tenHourDay, longDays).SelectMany(d => d).Concat(Parts(Drive, 180));

            var stat = StatAfterWeeklyRest(days);

            Assert.Equal(used, stat.Int("drive_10h", "used"));
            Assert.Equal(180, stat.Int("drive_day", "used"));
            Assert.Equal(max, stat.Int("drive_day", "max"));
            Assert.Equal(max - 180, stat.Int("drive_day", "left"));
        }

        // Art. 8(1), 8(4), 4(g): 11h daily rest, at most three reduced 9h rests between weekly rests,
        // a split 3h + 9h rest is a regular one.
        [Theory]
        [InlineData(45, new[] { 660, 660 }, 0, 540)]
        [InlineData(45, new[] { 570, 600 }, 2, 540)]
        [InlineData(45, new[] { 540, 540, 540 }, 3, 660)]
        [InlineData(180, new[] { 540 }, 0, 540)]   // 3h break in the day, then 9h
        public void ReducedDailyRestsAreCountedUpToThree(int dayBreak, int[] rests, int reduced, int min)
        {
            var parts = rests.SelectMany(rest => Parts(Drive, 240, Rest, dayBreak, Drive, 240, Rest, rest)).ToList();
            parts.AddRange(Parts(Drive, 120));

            var stat = StatAfterWeeklyRest(parts);

            Assert.Equal(reduced, stat.Int("rest_9h", "used"));
            Assert.Equal(3 - reduced, stat.Int("rest_9h", "left"));
            Assert.Equal(min, stat.Int("daily_rest", "min"));
        }

        // Art. 6(2), 6(3): 56h driving in a week, 90h in two consecutive weeks.
        [Theory]
        [InlineData(5, 2, 1080, 1620, 3780)]   // 45h last week: the two-week limit leaves 45h for this one
        [InlineData(2, 6, 3240, 120, 4320)]    // 54h this week: the weekly limit
        public void WeeklyAndTwoWeekDriving(int lastWeekDays, int thisWeekDays, int weekUsed, int weekLeft, int twoWeeksUsed)
        {
            var lastWeek = Enumerable.Range(0, lastWeekDays).SelectMany(_ => Day9h()).ToList();
            var weeklyRest = Date("2024-06-03 06:00").AddDays(7) - Saturday.AddDays(2).AddDays(lastWeekDays);  // up to next Monday 06:00
            var parts = lastWeek.Concat(Parts(Rest, (int)weeklyRest.TotalMinutes))
                .Concat(Enumerable.Range(0, thisWeekDays).SelectMany(_ => Day9h())).ToList();
            parts.RemoveAt(parts.Count - 1);   // end on the day's last drive

            var stat = StatAfterWeeklyRest(parts);

            Assert.Equal(weekUsed, stat.Int("drive_one_week", "used"));
            Assert.Equal(weekLeft, stat.Int("drive_one_week", "left"));
            Assert.Equal(twoWeeksUsed, stat.Int("drive_two_weeks", "used"));
            Assert.Equal(5400 - twoWeeksUsed, stat.Int("drive_two_weeks", "left"));
        }

        // Art. 8(6), 8(7): a weekly rest under 45h (at least 24h) is compensated en bloc before the end
        // of the third week following; after a reduced one the next must be regular.
        [Theory]
        [InlineData(2880, 1440, 0)]
        [InlineData(1800, 2700, 900)]
        public void ReducedWeeklyRestOwesCompensation(int weeklyRest, int nextMin, int compensation)
        {
            // Mon-Fri 9h days, weekly rest from Fri 2024-06-07 15:45, then short days into the next week.
            var week = Enumerable.Range(0, 5).SelectMany(_ => Day9h()).ToList();
            week[week.Count - 1] = (Rest, weeklyRest);
            var stat = StatAfterWeeklyRest(week.Concat(Parts(Drive, 120, Rest, 660, Drive, 120, Rest, 660, Drive, 120)));

            var end = Date("2024-06-07 15:45").AddMinutes(weeklyRest);
            Assert.Equal(Dt(end), stat.Text("weekly_rest", "last"));
            Assert.Equal(Dt(end.AddHours(144)), stat.Text("weekly_rest", "next"));
            Assert.Equal(nextMin, stat.Int("weekly_rest", "min"));
            var owed = stat.Element("unclaimed_compensation")?.Elements("compensation").ToList() ?? new List<XElement>();
            if (compensation == 0)
                Assert.Empty(owed);
            else
            {
                Assert.Equal(compensation, (int)Assert.Single(owed).Attribute("time"));
                Assert.Equal("2024-07-01 00:00", (string)owed[0].Attribute("due_date"));  // the week of 2024-06-03 plus three weeks
            }
        }

        // Art. 8(5), 7: a crew driver has 30h for a 9h daily rest (not a reduced one), and a 45 min
        // break may be taken while the other drives.
        [Theory]
        [InlineData(false, 15, 1, 180)]
        [InlineData(true, 21, 0, 60)]
        public void CrewRules(bool team, int nextRestHours, int reduced, int drive4h30)
        {
            var stat = StatAfterWeeklyRest(Parts(Drive, 270, Duty, 270, Drive, 270, Rest, 540, Drive, 120, Duty, 60, Drive, 60), team);

            var startOfDay = Date("2024-06-04 04:30");
            Assert.Equal(Dt(startOfDay), stat.Text("start_of_day", "dt"));
            Assert.Equal(540, stat.Int("daily_rest", "min"));
            Assert.Equal(Dt(startOfDay.AddHours(nextRestHours)), stat.Text("daily_rest", "next"));
            Assert.Equal(reduced, stat.Int("rest_9h", "used"));
            Assert.Equal(drive4h30, stat.Int("drive_4h30", "used"));
        }

        // calculate_dt must lie within two minutes of the end of the last activity.
        [Theory]
        [InlineData(1, true)]
        [InlineData(-1, true)]
        [InlineData(2, false)]
        [InlineData(-3, false)]
        public void CalculateDtMustMatchTheLastActivity(int offset, bool accepted)
        {
            var end = Date("2024-06-03 08:00");
            var response = XElement.Parse(Export("CalculateTachoStat", Timeline(Saturday, Parts(Rest, 2880, Drive, 120), calculateDt: end.AddMinutes(offset))));
            var data = response.Element("calculate_data");

            if (accepted)
            {
                Assert.Null(data.Attribute("error"));
                Assert.Equal(Dt(end), (string)data.Attribute("calculate_dt"));
            }
            else
            {
                Assert.Equal("1", (string)data.Attribute("error"));
                Assert.StartsWith("Last activity not matching the field [calculate_dt]", (string)data.Element("error").Element("message"));
            }
        }
    }
}
