/*
 * Runs Galvedex's Database against a stub SQL Server process. The stub picks its answers from a
 * JSON file by the 'match' patterns and logs what it receives to a file. Sql writes that file
 * fresh for each test and sets the system row's URL to the GBox stub from GboxFixture, so the
 * login read from the database leads Webservice to that stub. The first test follows the service's
 * order: systems, last-message parameter, messages, parameter update, positions, then attachments.
 * The second checks the statements written for send results.
 */
using System;
using System.IO;
using System.Linq;
using FenmeDor;
using Galvedex;
using TestSupport;
using Xunit;

/// <summary>
/// Galvedex.Database / CustomDatabase against the SQL Server stand-in (stubs/SqlServer), fed from the
/// GBox stand-in as the service does it.
/// </summary>
public class DatabaseTests : IClassFixture<GboxFixture>
{
    readonly GboxFixture gbox;
    public DatabaseTests(GboxFixture gbox) { this.gbox = gbox; }

    StubProcess Sql(out string log)
    {
        // A new name per call keeps repeated tests from sharing data or log. The log sits beside
        // the data with a .log extension.
        string data = Path.Combine(gbox.Dir, "sql-" + Guid.NewGuid().ToString("N") + ".json");
        log = Path.ChangeExtension(data, ".log");
        // Written with single quotes and turned into double quotes by the final Replace, so no
        // value here may contain an apostrophe. Backslashes in the attachment folder become
        // slashes so they need no JSON escaping.
        File.WriteAllText(data, (@"[
  { 'match': 'from\\s+SFM_SYSTEM',
    'columns': [['ID_SFM_SYSTEM','int'],['CUSTOMER','nvarchar'],['LOGIN','nvarchar'],['HASLO','nvarchar'],['URL_INNY','nvarchar']],
    'rows': [[3,'1001','gbox','gbox-secret','" + gbox.BaseUrl + @"']] },
  { 'match': 'SFM_SysParam\\]\\(', 'columns': [['v','nvarchar']], 'rows': [['2024-01-03 00:00:00']] },
  { 'match': 'GBox_SaveMessages', 'columns': [['lastDT','datetime']], 'rows': [['2024-01-06T10:00:00']] },
  { 'match': 'GBox_SavePositions', 'columns': [['lastId','bigint']], 'rows': [[1304]] },
  { 'match': 'GBox_PrepareAttachments',
    'columns': [['id','bigint'],['id_new','int'],['dtModify','datetime'],['localFolder','nvarchar'],['localFileName','nvarchar'],['object','nvarchar'],['objectFldId','nvarchar'],['objectId','int'],['object2Id','int'],['orgFileName','nvarchar'],['extension','nvarchar'],['description','nvarchar'],['dtEvent','datetime']],
    'rows': [[51,5,'2024-01-06T11:00:00','" + (gbox.Dir + "/att/").Replace("\\", "/") + @"','cmr51.pdf','ZLECENIA','ID_ZLECENIA',100,0,'cmr.pdf','pdf','CMR','2024-01-06T11:00:00']] }
]").Replace('\'', '"'));
        // The paths are quoted so that a temp path with spaces stays one argument.
        return StubProcess.Start("SqlServer", "{port} \"" + data + "\" \"" + log + "\"");
    }

    /// <summary>
    /// The comma after the host gives the port in SQL Server connection-string syntax.
    /// </summary>
    static string Cs(StubProcess sql) => "Data Source=127.0.0.1," + sql.Port + ";Initial Catalog=SFM;User ID=sa;Password=x;Encrypt=false";

    [Fact]
    public void SystemList_SysParams_AndTheSavesOfWhatTheServiceReads()
    {
        using (var sql = Sql(out string log))
        {
            var db = new Database();
            // errorText is the assertion message, so a failed call shows the reason.
            Assert.True(db.Connect(Cs(sql)), db.errorText);
            var p = (LoginParams)db.GetSystemList().Single();
            Assert.Equal(3, p.id);
            Assert.Equal(gbox.BaseUrl, p.url);

            var ws = new Webservice();
            ws.Init(p.url, p.user, p.pass);
            // The SysParam row in the JSON answers this lookup, so its value is the start time for
            // the message list.
            DateTime? since = db.SysParam_GetDateTime(p.id, "LAST_DT_MSG");
            Assert.Equal(new DateTime(2024, 1, 3), since);
            Assert.True(db.SaveMessages(p.id, ws.getMessageList(p.customer, since), out DateTime lastDT), db.errorText);
            Assert.Equal(new DateTime(2024, 1, 6, 10, 0, 0), lastDT);
            db.SysParam_Set(p.id, "LAST_DT_MSG", lastDT.ToStdString());
            // The saved last id is the value the GBox_SavePositions row in the JSON returns.
            Assert.True(db.SavePositions(p.id, ws.getPositionList(p.customer, 0), out long lastId), db.errorText);
            Assert.Equal(1304, lastId);

            // Attachments are fetched through the Webservice and written to the localFolder and
            // localFileName that GBox_PrepareAttachments returns. The next assert reads that file
            // back.
            Assert.True(db.SaveAttachments(ws, p, ws.getAttachmentList(p.customer, null), out DateTime lastAtt), db.errorText);
            Assert.Equal(new DateTime(2024, 1, 6, 11, 0, 0), lastAtt);
            Assert.Equal("PDF-1.4 scan of a delivery note", File.ReadAllText(Path.Combine(gbox.Dir, "att", "cmr51.pdf")));
            Assert.True(db.Disconnect());

            string text = File.ReadAllText(log);
            Assert.Contains("exec [iLAN].[GBox_SaveMessages] 3, @data", text);
            Assert.Contains("Jestem na miejscu", text);
            Assert.Contains("exec [iLAN].[SFM_SysParam_Update] 3, @name, @value", text);
            Assert.Contains("@value = " + lastDT.ToStdString(), text);
            // Position 1296 is one of the positions the fixture appends to the stub's data.
            Assert.Contains("<Position id=\"1296\"", text);
            Assert.Contains("insert into ZALACZNIKI", text);
            Assert.Contains("'cmr51.pdf'", text);
        }
    }

    [Fact]
    public void SendResults_AreSavedToTheDatabase()
    {
        using (var sql = Sql(out string log))
        {
            var db = new Database();
            Assert.True(db.Connect(Cs(sql)), db.errorText);
            // DELIVERED is expected to be written as MSGSTAT 20, with the external id passed as
            // @extId.
            var msg = new Message { id = 12, sysId = 3, sendCount = 1, status = MessageStat.DELIVERED, externalId = "4321", error = "" };
            Assert.True(db.SaveMessageStat(msg), db.errorText);
            var route = new GalvedexRoute { idRoute = 797, isSend = true };
            // A route marked as sent becomes an update of IsSend on its row.
            Assert.True(db.SaveSendRouteStat(route), db.errorText);
            db.Disconnect();

            string text = File.ReadAllText(log);
            Assert.Contains("MSGSTAT = 20", text);
            Assert.Contains("@extId = 4321", text);
            Assert.Contains("update SFM_ROUTE set IsSend = 1 where ID_SFM_ROUTE = 797", text);
        }
    }
}
