using System;
using System.Collections.Generic;
using System.IO;
using DraleTra;
using Galvedex;
using TestSupport;

// Galvedex.Ini is process-wide state: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The stand-ins of a run: the GBox stand-in on its bundled gbox.xml and the SQL Server stand-in on
/// the given rules, with galvedex.settings.ini read as the service reads it (cs pointing at the
/// SQL stand-in). "GBOX" (or the README's http://127.0.0.1:18610) in the rules stands for the GBox stand-in's URL, /tmp/draletra/ for a scratch folder.
/// </summary>
public sealed class Stands : IDisposable
{
    public const string Client = "1001";
    public string Dir { get; } = Path.Combine(Path.GetTempPath(), "draletra-" + Guid.NewGuid().ToString("N"));
    public StubProcess Gbox { get; }
    public StubProcess Sql { get; }
    public string SqlLog { get; }
    public string GboxUrl => "http://127.0.0.1:" + Gbox.Port;

    public Stands(string sqlRules, string iniExtra = "")
    {
        Directory.CreateDirectory(Dir);
        Gbox = StubProcess.Start("GboxServer", "{port} \"" + Path.Combine(StubProcess.RepoRoot, "stubs", "GboxServer", "gbox.xml") + "\"");
        string data = Path.Combine(Dir, "sql.json");
        SqlLog = Path.Combine(Dir, "sql.log");
        File.WriteAllText(data, sqlRules.Replace("http://127.0.0.1:18610", GboxUrl).Replace("GBOX", GboxUrl).Replace("/tmp/draletra/", Dir + "/"));
        Sql = StubProcess.Start("SqlServer", "{port} \"" + data + "\" \"" + SqlLog + "\"");
        string ini = Path.Combine(Dir, "galvedex.settings.ini");
        File.WriteAllText(ini, "[settings]\ncs=Data Source=127.0.0.1," + Sql.Port + ";Initial Catalog=SFM;User ID=sa;Password=x;Encrypt=false\n" + iniExtra + "\n[proxy]\nuse=0\n");
        Ini.ReadIni(ini);
    }

    /// <summary>What the stand-in logged so far (the statements with their parameters).</summary>
    public string SqlText => File.Exists(SqlLog) ? File.ReadAllText(SqlLog) : "";

    /// <summary>ServiceMetods joined to the first GBX system as Service.timer_Elapsed joins it.</summary>
    public T Metods<T>(List<string> log) where T : ServiceMetods, new()
    {
        var m = new T { db = new Database() };
        m.OnWriteEntry += (s, e) => log.Add(e.entryType + " " + e.messageText);
        if (!m.db.Connect()) throw new InvalidOperationException(m.db.errorText);
        if (m.db.GetSystemList() == null) throw new InvalidOperationException(m.db.errorText);
        m.sys = m.db.loginParams;
        m.webservice = new Webservice();
        m.webservice.Init(m.sys.url, m.sys.user, m.sys.pass);
        return m;
    }

    public void Dispose()
    {
        Sql.Dispose();
        Gbox.Dispose();
        try { Directory.Delete(Dir, true); } catch (IOException) { }
    }
}
