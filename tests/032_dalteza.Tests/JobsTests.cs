/*
 * Tests the dalteza tachograph engine: building a timeline from raw records, driver statistics,
 * ETA planning, reading and writing Response times, and batch runs. The Export, Stat, Timeline and
 * Parts helpers come from the statically imported Tacho class. One test feeds raw records through
 * GetTachoDataXml, others read CalculateTachoStat and CalculateETA results, and the last runs
 * TachoStat_Calculate over DriverInfo objects whose raw data comes from an override.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using dalteza.extensions;
using TachoStatLib;
using Xunit;
using static dalteza.Tests.Tacho;

namespace dalteza.Tests
{
    public class JobsTests
    {
        /// <summary>
        /// In the expected rows, mode 1 is driving, 2 work, 3 duty and 4 rest; sec is the length in
        /// seconds from dt. For example, record 1 starts at 06:00 and runs 7200 s, ending exactly
        /// when record 2 begins at 08:00.
        /// </summary>
        const string Raw =
            "<tacho_raw_data driver_id=\"9\" begin=\"2024-06-03 00:00:00\" end=\"2024-06-03 12:00:00\">" +
            "<item lp=\"1\" veh=\"5\" mode=\"1\" dt=\"2024-06-03 06:00:00\" sec=\"7200\" ok=\"1\"/>" +
            "<item lp=\"2\" veh=\"5\" mode=\"2\" dt=\"2024-06-03 08:00:00\" sec=\"100\" ok=\"1\"/>" +   // <=2 min work after driving, before a rest
            "<item lp=\"3\" veh=\"5\" mode=\"4\" dt=\"2024-06-03 08:01:40\" sec=\"2780\" ok=\"1\"/>" +
            "<item lp=\"4\" veh=\"5\" mode=\"1\" dt=\"2024-06-03 08:48:00\" sec=\"3600\" ok=\"1\"/>" +
            "<item lp=\"5\" veh=\"5\" mode=\"3\" dt=\"2024-06-03 09:48:00\" sec=\"60\" ok=\"1\"/>" +    // 1 minute between two drives
            "<item lp=\"6\" veh=\"5\" mode=\"1\" dt=\"2024-06-03 09:49:00\" sec=\"3600\" ok=\"1\"/>" +
            "<item lp=\"7\" veh=\"5\" mode=\"2\" dt=\"2024-06-03 11:00:00\" sec=\"1825\" ok=\"1\"/>" +   // after a gap, ends 25 s into a minute
            "</tacho_raw_data>";

        [Fact]
        public void GetTachoDataXmlBuildsTheMinuteTimeline()
        {
            var data = XElement.Parse(Export("GetTachoDataXml", Raw));

            Assert.Equal("9", (string)data.Attribute("driver_id"));
            // calculate_dt is the raw data's end, given to the minute.
            Assert.Equal("2024-06-03 12:00", (string)data.Attribute("calculate_dt"));
            // Each row shows status, start-stop without the date, and v for virtual entries;
            // Substring(11) drops the date part of the timestamp.
            var rows = data.Elements("tacho").Select(t => $"{t.Attribute("status")?.Value} {t.Attribute("start").Value.Substring(11)}-{t.Attribute("stop").Value.Substring(11)}{(t.Attribute("virtual") != null ? " v" : "")}");
            Assert.Equal(new[]
            {
                "4 00:00-06:00 v",  // gap before the first record: virtual rest
                "1 06:00-08:00",
                "4 08:00-08:48",    // Check_038: the 100 s of work became rest
                "1 08:48-09:48",
                "1 09:48-10:49",    // Check_041: the minute of duty between drives is driving, merged with the next drive
                                    // (not back into the drive before: the merge only looks forward)
                "4 10:49-11:00 v",  // gap
                "2 11:00-11:30",
                "4 11:30-12:00 v",  // 25 s of work lose the shared minute to the rest, up to end
            }, rows);
        }

        [Fact]
        public void CalculateTachoStatGivesTheStatusAtCalculateDt()
        {
            // Monday after a 48h weekly rest: 4h30 drive, 45 min break, 1h drive, 30 min work, 20 min duty.
            var stat = Stat(Timeline(Date("2024-06-01 06:00"), Parts(Rest, 2880, Drive, 270, Rest, 45, Drive, 60, Work, 30, Duty, 20)));

            Assert.Equal("2024-06-03 13:05", (string)stat.Attribute("calculate_dt"));
            Assert.Equal("2024-06-03 00:00", stat.Text("start_of_week", "dt"));
            Assert.Equal("2024-06-03 06:00", stat.Text("start_of_day", "dt"));
            Assert.Equal("2024-06-03 13:05", stat.Text("last_activity", "dt"));
            Assert.Equal(3, stat.Int("last_tacho", "status"));
            // Today's driving is 270+60 = 330 minutes, while drive_4h30 counts only the 60 minutes
            // after the 45-minute break.
            Assert.Equal(330, stat.Int("drive_day", "used"));
            Assert.Equal(30, stat.Int("work_day", "used"));
            Assert.Equal(20, stat.Int("duty_day", "used"));
            Assert.Equal(60, stat.Int("drive_4h30", "used"));
            Assert.Equal(330, stat.Int("drive_one_week", "used"));
            Assert.Equal("2024-06-09 06:00", stat.Text("weekly_rest", "next"));  // 144h after the weekly rest ended
        }

        [Fact]
        public void CalculateEtaPlansDrivingBreaksAndTheTask()
        {
            // A driver fresh from a weekly rest at Mon 06:30; the task is 420 km away (6h at 70 km/h), due at 13:30.
            var status = Export("CalculateTachoStat", Timeline(Date("2024-06-01 06:00"), Parts(Rest, 2880, Work, 30)));
            var driver = XElement.Parse(status).Element("calculate_data");
            var simulation = new XElement("simulation",
                new XElement("options", new XAttribute("driveAvgSpeed", 70), new XAttribute("taskActivity", Work)),
                new XElement("drivers", driver),
                new XElement("task", new XAttribute("objId", 1), new XAttribute("dt", "2024-06-03 13:30"), new XAttribute("distance", 420),
                    new XAttribute("duration", 60), new XAttribute("info", "unload")));

            var result = XElement.Parse(Export("CalculateETA", simulation.ToString()));

            Assert.Null(result.Attribute("error"));
            var task = result.Element("task");
            // 420 km at 70 km/h is 360 minutes, so the planner needs at least two stints of at
            // most 270 with a break of at least 45 between them.
            Assert.Equal(360, (int)task.Attribute("driveTime"));
            var items = task.Elements("item").ToList();
            var drives = items.Where(i => (int)i.Attribute("mode") == Drive).ToList();
            Assert.Equal(360, drives.Sum(i => (int)i.Attribute("time")));
            Assert.All(drives, d => Assert.True((int)d.Attribute("time") <= 270));
            Assert.Contains(items, i => (int)i.Attribute("mode") == Rest && (int)i.Attribute("time") >= 45
                                        && Date((string)i.Attribute("dt")) < Date((string)drives.Last().Attribute("dt")));
            var work = items.Last();
            Assert.Equal(Work, (int)work.Attribute("mode"));
            // From 06:30, 270 min driving, a 45 min break and 90 min driving arrive at 13:15, so
            // the task starts at its own time of 13:30.
            Assert.Equal("2024-06-03 13:30", (string)work.Attribute("dt"));
            Assert.Equal(60, (int)work.Attribute("time"));
        }

        [Fact]
        public void ResponseReadsBackTheTimesItWrites()
        {
            const string times = "readXML=\"1\" dailyRests=\"2\" weeklyRestSolutions=\"3\" dailyDrivingPeriods=\"4\" response=\"5\"";
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml($"<response {times}><calculate_data driver_id=\"4\" calculate_dt=\"2024-06-03 08:00\"/></response>");

            // Load returns the object it filled, so ToXmlString can be chained. Any engine
            // attribute it writes is left out of the comparison below.
            var written = XElement.Parse(new dalteza.models.algorithm.Response().Load(doc.DocumentElement).ToXmlString("response"));

            Assert.Equal(XElement.Parse($"<response {times}/>").Attributes().Select(a => a.ToString()),
                         written.Attributes().Where(a => a.Name != "engine").Select(a => a.ToString()));
        }

        class Driver : DriverInfo
        {
            public string Raw;
            /// <summary>
            /// Supplies raw XML from memory; a null Raw stands for a driver with no tacho data.
            /// </summary>
            protected override string LoadTachoRawDataXml() => Raw;
        }

        [Fact]
        public void BatchCalculatesEveryDriverAndSavesAndLogs()
        {
            // Driver 2's copy carries a different driver_id, which shows each result is built from
            // its own raw data.
            var drivers = new List<DriverInfo>
            {
                new Driver { id = 1, Raw = Raw },
                new Driver { id = 2, Raw = Raw.Replace("driver_id=\"9\"", "driver_id=\"2\"") },
                new Driver { id = 3, Raw = null },
            };
            var saved = new ConcurrentBag<int>();
            var log = new ConcurrentBag<(EventLogEntryType type, string text)>();

            // The collectors are ConcurrentBag so they stay correct if the batch calls back from
            // several threads; the order of saves is not checked.
            drivers.TachoStat_Calculate(d => saved.Add(d.id), (type, text) => log.Add((type, text)), 2);

            Assert.Equal(new[] { 1, 2 }, saved.OrderBy(i => i));
            Assert.True(drivers[0].isOK);
            Assert.Equal("2", (string)XElement.Parse(drivers[1].TachoStat).Element("calculate_data").Attribute("driver_id"));
            Assert.False(drivers[2].isOK);
            // Driver 3 is not saved and its error has a [load] prefix. With three drivers there
            // are three log entries, and the failure is a FailureAudit naming driver.id=3.
            Assert.Equal("[load] no tacho data", drivers[2].error);
            Assert.Equal(3, log.Count);
            Assert.Contains(log, l => l.type == EventLogEntryType.FailureAudit && l.text.Contains("(driver.id=3)"));
        }
    }
}
