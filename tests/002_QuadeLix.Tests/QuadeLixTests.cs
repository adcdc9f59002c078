/*
 * Drives QuadeLix the way a host does: set the user, then the password, call a query method that
 * returns a row count, then pull the rows one at a time with the matching IsNext and GetNext pair.
 * Each row is a semicolon-separated string, so assertions pick fields out by index. GetLastError
 * hands out its message once and returns an empty string on the next call. A failed query returns
 * -1 and leaves nothing to read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace QuadeLix.Tests
{
    /// <summary>The COM class as a host drives it, against the FMSExtMan8 stand-in's FMSExtMan8.xml.</summary>
    public class QuadeLixTests
    {
        /// <summary>
        /// Sets user "fm" and then the password; with the default password the session works, while
        /// the WrongPassword test expects a login error.
        /// </summary>
        static QuadeLix Logged(string password = "secret")
        {
            var q = new QuadeLix();
            q.SetUser("fm");
            q.SetPassword(password);
            return q;
        }

        /// <summary>
        /// Drains a cursor by calling isNext before each next, and stops at 50 lines, so a cursor
        /// that never ends fails an assertion instead of hanging the test.
        /// </summary>
        static List<string> All(Func<bool> isNext, Func<string> next)
        {
            var lines = new List<string>();
            while (isNext() && lines.Count < 50)
                lines.Add(next());
            return lines;
        }

        /// <summary>
        /// Returns the zero-based field i of a row; for example, Field("101;7;501", 2) is "501".
        /// </summary>
        static string Field(string line, int i) => line.Split(';')[i];

        [Fact]
        public void Session_LogsInAndListsOrganisations()
        {
            ISiemens q = Logged();
            Assert.Equal("", q.GetLastError());
            Assert.Equal(2, q.GetOrganisationsCount());
            var xml = XElement.Parse(q.GetOrganisationsXML());
            Assert.Equal(new[] { "101", "102", "201" }, xml.Descendants("vehicle").Select(v => (string)v.Attribute("id")));
            Assert.Equal("Jan Kowalski", (string)xml.Descendants("driver").First().Attribute("name"));
            Assert.True(q.SetUsingOrganisation(2));
            Assert.Equal("Spedycja Druga", q.GetOrganisationName(2));
        }

        [Fact]
        public void QuerySQL_GivesOneRowPerRecord()
        {
            var root = XElement.Parse(Logged().QuerySQL("select * from FuelUsage"));
            // The count attribute equals the number of row elements, and each record's columns
            // appear as attributes of its row.
            Assert.Equal("3", (string)root.Attribute("count"));
            Assert.Equal(new[] { "1", "2", "3" }, root.Elements("row").Select(r => (string)r.Attribute("liFuelKey")));
        }

        [Fact]
        public void GpsPositions_SinceIdOfActiveVehicles()
        {
            ISiemens q = Logged();
            // from the given position on, that one included ("w tym"); 503's vehicle is not in the organisation
            Assert.Equal(2, q.GetGPSPositionsSinceID(501, true));
            var lines = All(q.IsNextGPSPosition, q.GetNextGPSPosition);
            // A GPS row has 14 fields, that is, 13 separators.
            Assert.Equal(13, lines[1].Split(';').Length - 1);
            // Only positions 501 and 502 come back, in ascending id order.
            Assert.Equal(new[] { "101;7;501", "101;7;502" }, lines.Select(l => string.Join(";", l.Split(';').Take(3))));
        }

        [Fact]
        public void MessagesFromSql_StateHistoryAndInfoRows()
        {
            ISiemens q = Logged();
            Assert.Equal(2, q.GetMsg_AfterDate(0, "1,3", new DateTime(2024, 3, 1), true));
            var lines = All(q.IsNextMeg, q.GetNextMsg);
            // Descending: message 2 (DESC=INFO, NULL urgency) first, then message 1 with its state dates.
            Assert.Equal("102;2;2024-03-01 10:00:00.000;;2024-03-01 10:00:00.000;;3;;desc=INFO:Na miejscu;", lines[0]);
            // Empty fields stand for NULL columns, so every row keeps the same field positions
            // even when values are missing.
            Assert.Equal("101;1;2024-03-01 09:00:00.000;2024-03-01 09:01:00.000;2024-03-01 09:02:00.000;2024-03-01 09:05:00.000;1;1;Zaladowano;", lines[1]);
        }

        [Fact]
        public void Messages_SentJobAppearsInMessageList()
        {
            var q = Logged();
            // AddJob returns the new message id; SendJob returns 1 for it, and the free-text
            // message sent next gets id + 1, so ids are handed out in sequence.
            int id = q.AddJob(101, "Zlecenie", "Zaladunek", "Z/1", true, new DateTime(2024, 3, 2), new DateTime(2024, 3, 3), "1,2", false);
            Assert.Equal(1, q.SendJob(101, id));
            Assert.Equal(id + 1, q.SendFreeTextMessageToID(101, "Kurs", "Jedz", "", false, new DateTime(2024, 12, 31), false, false, false));
            // The limit of 10 is more than exists, so the count of 4 is every available message,
            // and the next line finds the new job among them by the id in field 1.
            Assert.Equal(4, q.GetMessagesXMostRecent(10, ""));
            var job = All(q.IsNextMessage, q.GetNextMessage).Single(l => Field(l, 1) == id.ToString());
            // Fields 0, 2, 6, 8 and 11 of the job row hold the unit 101, "2", the number "Z/1",
            // "4" and the first text argument passed to AddJob.
            Assert.Equal(new[] { "101", "2", "Z/1", "4", "Zlecenie" }, new[] { 0, 2, 6, 8, 11 }.Select(i => Field(job, i)));
        }

        [Fact]
        public void Events_FilteredByDescriptionIds()
        {
            ISiemens q = Logged();
            // The filter "12" is a list of description ids; two events match, and field 2 of their
            // rows holds 801 and 803.
            Assert.Equal(2, q.GetEventsXMostRecent(10, "12"));
            Assert.Equal(new[] { "801", "803" }, All(q.IsNextEvent, q.GetNextEvent).Select(l => Field(l, 2)));
        }

        [Fact]
        public void FuelTransactions_MostRecentByFillDate()
        {
            ISiemens q = Logged();
            // Asks for the 2 most recent transactions by fill date; field 1 of the rows reads 2
            // and then 3.
            Assert.Equal(2, q.GetFuelTransactionsXMostRecent(2));
            Assert.Equal(new[] { "2", "3" }, All(q.IsNextFuelTransaction, q.GetNextFuelTransaction).Select(l => Field(l, 1)));
        }

        [Fact]
        public void FMTerminalData_MostRecentReadOldestFirst()
        {
            var q = Logged();
            Assert.Equal(2, q.GetFMTerminalDataXMostRecent(2, DateTime.MinValue));
            var lines = All(q.IsNextFMTerminalData, q.GetNextFMTerminalData);
            // Field 5 of the two rows reads 3 and then 5, which is oldest first.
            Assert.Equal(new[] { "3", "5" }, lines.Select(l => Field(l, 5)));
            // IO01D pairs with its IO02D follow-up: amount and currency from the first, description from the next.
            Assert.Equal(new[] { "IO01D", "IO02D", "40", "EUR", "Parking" }, new[] { 0, 1, 14, 15, 16 }.Select(i => Field(lines[0], i)));
        }

        /// <summary>Trip 10: seq 1 departs after the trip start (c) and drives (d); seq 2 waits from seq 1's halt (b) and moves
        /// no distance (e); seq 3 is the last (b, d, f). Trip 11 has no departure (a); trip 12 has no vehicle.</summary>
        [Fact]
        public void DriverActivity_SplitsSubTripsIntoWorkAndDriving()
        {
            var q = Logged();
            // Zero ids and DateTime.MinValue start from the very beginning; trips 10 and 11 yield
            // 7 and 1 rows, and trip 12 yields none.
            Assert.Equal(8, q.GetDriverActivityByID(0, 0, 0, DateTime.MinValue));
            var lines = All(q.IsNextDriverActivity, q.GetNextDriverActivity)
                .Select(l => string.Join(";", l.Split(';').Skip(2).Take(5)));
            Assert.Equal(new[]
            {
                "10;c1;PRACA;2024-03-01 08:00:00;2024-03-01 08:15:00",
                "10;d1;JAZDA;2024-03-01 08:15:00;2024-03-01 09:00:00",
                "10;b2;PRACA;2024-03-01 09:00:00;2024-03-01 09:30:00",
                "10;e2;PRACA;2024-03-01 09:30:00;2024-03-01 10:00:00",
                "10;b3;PRACA;2024-03-01 10:00:00;2024-03-01 10:30:00",
                "10;d3;JAZDA;2024-03-01 10:30:00;2024-03-01 11:30:00",
                "10;f3;PRACA;2024-03-01 11:30:00;2024-03-01 12:00:00",
                "11;a1;PRACA;2024-03-01 13:00:00;2024-03-01 13:20:00",
            }, lines);
        }

        [Fact]
        public void DriverActivity_ResumesFromTripAndSeq()
        {
            var q = Logged();
            // Resuming at trip 10, seq 2 skips c1 and d1, which leaves 6 of the 8 rows, and b2 is
            // the first one read.
            Assert.Equal(6, q.GetDriverActivityByID(10, 2, 0, DateTime.MinValue));
            Assert.Equal("b2", Field(q.GetNextDriverActivity(), 3));
        }

        [Fact]
        public void WrongPassword_LeavesErrorAndNoData()
        {
            ISiemens q = Logged("bad");
            Assert.Contains("Login failed", q.GetLastError());
            // The error is handed out only once: the second call returns an empty string.
            Assert.Equal("", q.GetLastError());
            // -1 marks a failed query, and the cursor then has nothing to read.
            Assert.Equal(-1, q.GetFuelTransactionsXMostRecent(1));
            Assert.False(q.IsNextFuelTransaction());
        }

        [Fact]
        public void AddJob_RefusedForUnitWithoutJobs()
        {
            var q = Logged();
            // Unit 102 cannot take jobs, so AddJob returns -1 and leaves the reason in
            // GetLastError.
            Assert.Equal(-1, q.AddJob(102, "s", "b", "n", false, DateTime.Now, DateTime.Now, "", true));
            Assert.Equal("Samochód nie może przyjmować zleceń", q.GetLastError());
        }
    }
}
