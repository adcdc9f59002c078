/*
 * Runs PelreVex's Service, its ServiceMetods work sequence and its Form1 test window in process
 * against three stub processes. These are an FTP server, a JalberoServer given the FTP port, and
 * an SqlServer answering from sqlserver.json rewritten with this run's ports, folder and marks.
 * Start must run first in each test: it launches the stubs, writes jalbero.settings.ini with a
 * refresh_time of 2, sets the static Service.path and loads the ini for the later calls. Results
 * are read from the service log, the Jalbero stub's output, the SQL log and the saved files, and
 * Dispose stops every stub and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using TestSupport;
using Xunit;

namespace PelreVex.Tests
{
    /// <summary>
    /// 047 against the stand-ins: stubs/SqlServer with stubs/JalberoServer/sqlserver.json (pointed at this run's ports),
    /// stubs/JalberoServer and stubs/FtpServer; settings in a jalbero.settings.ini of a folder of its own.
    /// </summary>
    public class PelreVexTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "pelrevex-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Every stub started through Stub is kept here, so Dispose stops all of them even when
        /// Start fails part way.
        /// </summary>
        readonly List<StubProcess> stubs = new List<StubProcess>();
        StubProcess jalbero;
        // SaveReports' folder: two above the program's (here the tests' bin), not the process's exe (the test host's)
        static readonly string Reports = Path.Combine(Path.GetDirectoryName(typeof(Service).Assembly.Location), "..", "..", "SFM_IC");

        string SqlLog => Path.Combine(dir, "sql.log");

        /// <summary>Starts the stand-ins; sysParam is what the sync marks read, systems the SFM_SYSTEM rows.</summary>
        void Start(string sysParam = "2024-05-01 00:00:00.000", string systems = null)
        {
            Directory.CreateDirectory(dir);
            // The report folder lies outside dir and persists between runs, so it is cleared first
            // and the single-file assertion sees only this run's report.
            if (Directory.Exists(Reports)) Directory.Delete(Reports, true);
            var ftp = Stub("FtpServer", "{port}");
            jalbero = Stub("JalberoServer", "{port} jalbero.xml " + ftp.Port);
            // The JSON is rewritten to use sysParam as the read mark, put attachment paths under
            // dir/att, and point the FTP address at this run's port. The Jalbero address is
            // replaced last, so rows supplied through systems are rewritten too.
            string json = File.ReadAllText(Path.Combine(StubProcess.RepoRoot, "stubs", "JalberoServer", "sqlserver.json"))
                .Replace("2024-05-01 00:00:00.000", sysParam)
                .Replace("/tmp/jalbero-attachments/", dir + "/att/")
                .Replace("127.0.0.1:18021", "127.0.0.1:" + ftp.Port);
            // systems replaces the single system row, which lets a test list several systems whose
            // URLs differ only in path.
            if (systems != null)
                json = json.Replace("[[1, \"Trans-Pol\", \"sfm\", \"sfm-pass\", \"http://127.0.0.1:18080/\"]]", systems);
            File.WriteAllText(Path.Combine(dir, "sql.json"), json.Replace("127.0.0.1:18080", "127.0.0.1:" + jalbero.Port));
            var sql = Stub("SqlServer", "{port} \"" + Path.Combine(dir, "sql.json") + "\" \"" + SqlLog + "\"");
            File.WriteAllText(Path.Combine(dir, "jalbero.settings.ini"),
                "[settings]\ncs=Data Source=127.0.0.1," + sql.Port + ";Initial Catalog=SFM;User ID=sfm;Password=sfm;Encrypt=false\nrefresh_time=2\n");
            // Service.path is static and set before the ini is read; the trailing slash matters
            // because file paths are joined to it by plain concatenation.
            Service.path = dir + "/";
            Jalbero.Ini.ReadIni(Service.path + "jalbero.settings.ini");
        }

        StubProcess Stub(string name, string args)
        {
            var stub = StubProcess.Start(name, args);
            stubs.Add(stub);
            return stub;
        }

        public void Dispose()
        {
            stubs.ForEach(s => s.Dispose());
            // An IOException while deleting the folder, such as a file still held open, is
            // ignored.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Reaches non-public members by name, such as OnStart and the form's click handlers, on
        /// the target's runtime type.
        /// </summary>
        static void Invoke(object target, string name, params object[] args) =>
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);

        /// <summary>The sync marks written: SFM_SysParam_Update's @name = @value, in order.</summary>
        List<string> MarksWritten()
        {
            var lines = File.ReadAllLines(SqlLog);
            var marks = new List<string>();
            // The SQL log records each SFM_SysParam_Update call followed by its two parameter
            // lines. The text between the first and second = of each line is taken and trimmed,
            // giving name=value; parameter lines ending in = A and = B give A=B.
            for (int i = 0; i + 2 < lines.Length; i++)
                if (lines[i].Contains("[SFM_SysParam_Update]"))
                    marks.Add(lines[i + 1].Split('=')[1].Trim() + "=" + lines[i + 2].Split('=')[1].Trim());
            return marks;
        }

        [Fact]
        public void Service_RunsTheWorkSequenceForTheSetSystem()
        {
            Start();
            var service = new Service();
            Invoke(service, "OnStart", new object[] { new string[0] });
            string log = Path.Combine(dir, "logs", DateTime.Now.ToString("yyyyMMdd") + "_Jalbero.log");
            // Allows up to 60 seconds for the first pass to reach the attachment step in the log.
            var until = DateTime.UtcNow.AddSeconds(60);
            // stopped as soon as the first pass has saved the attachments, before the next tick (2 s later)
            while (DateTime.UtcNow < until && !(File.Exists(log) && File.ReadAllText(log).Contains("załączniki")))
                Thread.Sleep(100);
            Invoke(service, "OnStop");
            // The 300 ms after OnStop let the pass finish writing before the log is read.
            Thread.Sleep(300);
            string text = File.ReadAllText(log);

            foreach (var step in new[] {
                "synchronizacja pojazdów zakończona pomyślnie (count: 2", "synchronizacja kierowców zakończona pomyślnie (count: 2",
                "wysyłka wiadomości (idMsg: 9001): status: delivered", "wysyłka zlecenia (idMsg: 9101): order: @2@12:5001, error: 0",
                "zapisano wiadomości", "zapisano statusy zadań zleceń", "zapisano raporty[DAILYSERVICE]", "zapisano raporty[EVENT]",
                "zapisano raporty[TASK]", "zapisano załączniki (okres: 2024-05-01 00:00:00.000 ... 2024-05-02 09:01:00.000)" })
                Assert.Contains(step, text);
            // No step of the pass may have logged the error marker.
            Assert.DoesNotContain("(Error)", text);
            // The stub's output names each call with its user and path, showing that each of the
            // five calls was made.
            foreach (var call in new[] { "addVehicle", "addDriver", "addMessage", "addTask", "getAttachments" })
                Assert.Contains(call + " sfm /", jalbero.Output);
            // The attachment is fetched over FTP and saved under dir/att with the order number and
            // an underscore before the file name.
            Assert.Equal(File.ReadAllText(Path.Combine(StubProcess.RepoRoot, "stubs", "FtpServer", "files", "att", "cmr1.jpg")),
                File.ReadAllText(Path.Combine(dir, "att", "5001_cmr1.jpg")));
            Assert.Contains("LAST_DT_ATTACH=2024-05-02 09:01:00.000", MarksWritten());
            // Exactly one report file, for definition DS and id 7001, is expected in the report
            // folder.
            Assert.Contains("<Report id=\"DS\"", File.ReadAllText(Assert.Single(Directory.GetFiles(Reports, "*_SET_7_DS_id_7001.xml"))));
        }

        [Theory]
        [InlineData("2024-05-01 00:00:00.000", "DT_VehLastModify=2024-05-06 10:00:00.000,DT_DrvLastModify=2024-05-06 10:00:01.000,LAST_DT_MSG=2024-05-03 07:30:00.000," +
            "LAST_DT_TASK_STAT=2024-05-02 09:00:00.000,LAST_DT_REP_DAILYSERVICE=2024-05-02 06:01:00.000,LAST_DT_REP_EVENT=2024-05-02 06:01:00.000," +
            "LAST_DT_REP_TASK=2024-05-02 06:01:00.000,LAST_DT_ATTACH=2024-05-02 09:01:00.000")]
        [InlineData("2024-06-01 00:00:00.000", "")]
        public void SyncMarks_OnlyMoveForwardToWhatTheSaveReturns(string marksRead, string marksWritten)
        {
            // Read marks at the earlier value lead to all eight marks being written in this order;
            // read marks later than anything the save returns lead to none being written.
            Start(marksRead);
            // The sequence is assembled by hand: connect, load the system list, take its login
            // parameters, and initialise the web service with them before running it.
            var methods = new ServiceMetods { db = new Jalbero.Database() };
            Assert.True(methods.db.Connect());
            methods.db.GetSystemList();
            methods.sys = methods.db.loginParams;
            methods.webservice = new Jalbero.Webservice();
            methods.webservice.Init(methods.sys.url, methods.sys.user, methods.sys.pass);
            methods.DoServiceWorkSequence();
            methods.db.Disconnect();
            Assert.Equal(marksWritten, string.Join(",", MarksWritten()));
        }

        [Fact]
        public void TestWindow_FunctionAndSendOrdersButtons_WorkEverySystem()
        {
            // Both systems use the same Jalbero stub under paths a and b, so the stub's output
            // shows which system each call went to.
            Start(systems: "[[1, \"Trans-Pol\", \"sfm\", \"sfm-pass\", \"http://127.0.0.1:18080/a\"], [2, \"Trans-Pol 2\", \"sfm\", \"sfm-pass\", \"http://127.0.0.1:18080/b\"]]");
            using (var form = new Form1())
            {
                // Function index 2 lists drivers, as the driver name in the output and the
                // getDrivers calls show.
                form.cbFunction.SelectedIndex = 2;
                Invoke(form, "btnFunction_Click", form.btnRunFunction, EventArgs.Empty);
                Invoke(form, "btnSendOrders_Click", form.btnSendOrders, EventArgs.Empty);
                Assert.Contains("JAN KOWALSKI", ((System.Windows.Forms.TextBox)form.GetType().GetField("tbOutput").GetValue(form)).Text);
            }
            // Each button acts on every system, so getDrivers and addTask both appear once for
            // each path.
            foreach (var call in new[] { "getDrivers sfm /a", "getDrivers sfm /b", "addTask sfm /a", "addTask sfm /b" })
                Assert.Contains(call, jalbero.Output);
        }
    }
}
