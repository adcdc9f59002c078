/*
 * Runs the service's synchronisation steps against GBox and SQL Server stubs, wrapped by Stands
 * and fed either the example rule file or a small rule set built by Rules. Stands hands out a
 * ServiceMetods, or the Steps subclass, wired to both stubs and collecting log lines, and exposes
 * the SQL the database stub received as SqlText. Tests check the log for each step and read state
 * back from the GBox stub. They also search the SQL text for the sync marks, logged as "@name = X"
 * with "@value = Y" on the following line.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using DraleTra;
using TestSupport;
using Xunit;

/// <summary>
/// The "FenmeDor Galvedex" service's pass (ServiceMetods, joined as Service.timer_Elapsed joins it)
/// against the GBox and SQL Server stand-ins, on the README's data (examples/draletra/sqlserver.json).
/// </summary>
public class ServiceTests
{
    static string Example => File.ReadAllText(Path.Combine(StubProcess.RepoRoot, "examples", "draletra", "sqlserver.json"));

    /// <summary>
    /// Exposes GetMessages and GetPositions so a single step can run without the whole sequence.
    /// </summary>
    public class Steps : ServiceMetods
    {
        public bool Messages() => GetMessages();
        public bool Positions() => GetPositions();
    }

    /// <summary>
    /// Counts the points in box 12's passage as the GBox stub now holds them, read through the
    /// service's own webservice.
    /// </summary>
    static int PassagePoints(ServiceMetods m)
    {
        var doc = new XmlDocument();
        doc.LoadXml(m.webservice.getBoxList(Stands.Client));
        return doc.SelectNodes("/BoxList/Box[@id='12']/PassageList/Passage/Passage").Count;
    }

    [Fact]
    public void DoServiceWorkSequence_SendsAndFetchesEveryStep()
    {
        // report 701 with a new id (the example's 0 writes no file), saved two folders above the program's (the tests' bin)
        string reports = Path.Combine(Path.GetDirectoryName(typeof(ServiceMetods).Assembly.Location), "..", "..", "SFM_IC");
        // Removes reports from an earlier run, so the file checked below must come from this pass.
        if (Directory.Exists(reports)) Directory.Delete(reports, true);
        // Changes report 701's id from 0 to 702 in the example's data, so a report file gets
        // written; the second argument is the ini text.
        using (var st = new Stands(Example.Replace("[[\"701\",0,", "[[\"701\",702,"), "event_max_route_point_count=3"))
        {
            var log = new List<string>();
            var m = st.Metods<ServiceMetods>(log);
            m.DoServiceWorkSequence();
            // Disconnect's result is asserted, with errorText as the failure message.
            Assert.True(m.db.Disconnect(), m.db.errorText);

            Assert.DoesNotContain(log, l => l.StartsWith("Error"));
            foreach (var step in new[] { "- SendMessages (count: 1)", "- SendOrders (count: 1)", "- GetMessages", "- GetOrderStat",
                                         "- GetPositions", "- SendCorridor (count: 1)", "- GetTachoData", "- GetTachoStat", "- GetReports", "- GetAttachments" })
                Assert.Contains(log, l => l.Contains(step));

            // to GBox: the message, the order as an errand, the corridor as box 12's passage
            Assert.Contains("Prosze potwierdzic zaladunek", m.webservice.getMessageList(Stands.Client));
            Assert.Contains("number=\"ZL/7/2024\"", m.webservice.RestClient.GET("/client/1001/errandList"));
            // With the ini maximum of 3 the corridor arrives thinned, so only a range of point
            // counts is checked.
            Assert.InRange(PassagePoints(m), 2, 5);
            Assert.Equal("PDF-1.4 scan of a delivery note", File.ReadAllText(Path.Combine(st.Dir, "att", "cmr51.pdf")));
            // The expected file name carries the report time, 7, 701 and the new id 702.
            Assert.Contains("<Response id=\"701\"", File.ReadAllText(Path.Combine(reports, "20240106_120000000_GBX_7_701_id_702.xml")));

            // to the database: the send results and the new sync marks
            string sql = st.SqlText;
            Assert.Contains("MSGSTAT = 20", sql);                       // the message: DELIVERED
            Assert.Contains("insert into SFM_ObjRef", sql);             // the order's errand id
            Assert.Contains("update SFM_ROUTE set IsSend = 1 where ID_SFM_ROUTE = 797", sql);
            Assert.Contains("exec [iLAN].[GBox_SaveTachoStat] 3, @data", sql);
            Assert.Contains("insert into ZALACZNIKI", sql);
            // Each mark pairs a parameter name with its value line; carriage returns are stripped
            // so the match works with either line ending.
            foreach (var mark in new[] { "LAST_DT_MSG\n  @value = 2024-01-06 10:00:00.000", "LAST_DT_ORDER_STAT\n  @value = 2024-01-06 09:30:00.000",
                                         "LAST_ID_POS\n  @value = 63", "LAST_DT_TACHO\n  @value = 2024-01-06 10:30:00.000",
                                         "LAST_DT_REP\n  @value = 2024-01-06 12:00:00.000", "LAST_DT_ATTACH\n  @value = 2024-01-06 11:00:00.000" })
                Assert.Contains("@name = " + mark, sql.Replace("\r", ""));
        }
    }

    [Theory]
    [InlineData(3, false)]   // the ini's maximum: thinned before it is sent
    [InlineData(50, true)]   // room for all six points
    public void SendCorridor_ReducesTheRouteToTheIniMaximumBeforeSending(int max, bool whole)
    {
        using (var st = new Stands(Example, "event_max_route_point_count=" + max))
        {
            var m = st.Metods<ServiceMetods>(new List<string>());
            Assert.True(m.SendCorridor());
            // Only the maximum of 50 leaves all six points; 3 must reduce them.
            Assert.Equal(whole, PassagePoints(m) == 6);
            Assert.InRange(PassagePoints(m), 2, 6);
        }
    }

    /// <summary>
    /// Builds the SQL stub's JSON rules with single quotes and then swaps them for double quotes.
    /// There is one rule for the system row, one for the SysParam value, and then the caller's save
    /// rule. A null mark gives rows [[null]], while mark "61" gives [["61"]].
    /// </summary>
    static string Rules(string mark, string save) => (@"[
  { 'match': 'from\\s+SFM_SYSTEM',
    'columns': [['ID_SFM_SYSTEM','int'],['CUSTOMER','nvarchar'],['LOGIN','nvarchar'],['HASLO','nvarchar'],['URL_INNY','nvarchar']],
    'rows': [[3,'1001','gbox','gbox-secret','GBOX']] },
  { 'match': '\\[SFM_SysParam\\]\\(', 'columns': [['value','nvarchar']], 'rows': [[" + (mark == null ? "null" : "'" + mark + "'") + @"]] },
  " + save + @" ]").Replace('\'', '"');

    [Theory]
    [InlineData(null, "2024-01-06T10:00:00", true, "2024-01-06 10:00:00.000")]      // no mark: the whole list, the new mark saved
    [InlineData("2024-01-07 00:00:00", "2024-01-06T10:00:00", false, null)]         // asked since the mark; an older answer leaves it
    public void GetMessages_AsksSinceLastDtMsg_AndMovesItOnlyForward(string mark, string saved, bool listed, string written)
    {
        // The save procedure's rule answers with lastDT = saved, the newest message time the step
        // receives back.
        using (var st = new Stands(Rules(mark, "{ 'match': 'GBox_SaveMessages', 'columns': [['lastDT','datetime']], 'rows': [['" + saved + "']] }")))
        {
            var m = st.Metods<Steps>(new List<string>());
            Assert.True(m.Messages());
            string sql = st.SqlText.Replace("\r", "");
            // Without a mark the whole list comes back, including this message; asked since the
            // mark, it does not.
            Assert.Equal(listed, sql.Contains("Jestem na miejscu"));
            // The mark is written only when saved is later than it: 10:00 on the 6th moves a null
            // mark, but not the 7th's.
            Assert.Equal(written != null, sql.Contains("SFM_SysParam_Update"));
            if (written != null) Assert.Contains("@name = LAST_DT_MSG\n  @value = " + written, sql);
        }
    }

    [Theory]
    [InlineData(63, true)]
    [InlineData(50, false)]
    public void GetPositions_PagesFromLastIdPos_AndSavesAHigherId(long savedId, bool written)
    {
        // LAST_ID_POS starts at 61 and the save procedure reports savedId: 63 is above 61 and is
        // written, 50 is not.
        using (var st = new Stands(Rules("61", "{ 'match': 'GBox_SavePositions', 'columns': [['lastId','bigint']], 'rows': [[" + savedId + "]] }")))
        {
            var m = st.Metods<Steps>(new List<string>());
            Assert.True(m.Positions());
            string sql = st.SqlText.Replace("\r", "");
            // Paging starts after the mark, so position 62 is fetched and 61 is not.
            Assert.Contains("<Position id=\"62\"", sql);               // after LAST_ID_POS = 61 only
            Assert.DoesNotContain("<Position id=\"61\"", sql);
            Assert.Equal(written, sql.Contains("@name = LAST_ID_POS\n  @value = " + savedId));
        }
    }
}
