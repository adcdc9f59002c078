using System;
using System.IO;
using System.Xml;
using Galvedex;
using TestSupport;

// Galvedex.Ini is process-wide state: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One GboxServer (stubs/GboxServer) per test class, started on the bundled gbox.xml plus 305 more
/// positions (ids 1000..1304), so that the position list takes two pages.
/// </summary>
public sealed class GboxFixture : IDisposable
{
    public const string Client = "1001";
    public StubProcess Stub { get; }
    public string BaseUrl => "http://127.0.0.1:" + Stub.Port;
    public string Dir { get; } = Path.Combine(Path.GetTempPath(), "gbox-" + Guid.NewGuid().ToString("N"));

    public GboxFixture()
    {
        Directory.CreateDirectory(Dir);
        var doc = new XmlDocument();
        doc.Load(Path.Combine(StubProcess.RepoRoot, "stubs", "GboxServer", "gbox.xml"));
        var positions = doc.SelectSingleNode("/GBox/Client[@id='1001']/PositionList");
        for (int id = 1000; id < 1305; id++)
        {
            var p = doc.CreateElement("Position");
            p.SetAttribute("id", id.ToString());
            p.SetAttribute("idBox", "12");
            positions.AppendChild(p);
        }
        string data = Path.Combine(Dir, "gbox.xml");
        doc.Save(data);
        Stub = StubProcess.Start("GboxServer", "{port} \"" + data + "\"");
        Ini.InitProxy(false, false, "", "", "", "");
    }

    public Webservice Service(string pass = "gbox-secret")
    {
        var ws = new Webservice();
        ws.Init(BaseUrl, "gbox", pass);
        return ws;
    }

    public void Dispose()
    {
        Stub.Dispose();
        try { Directory.Delete(Dir, true); } catch (IOException) { }
    }
}
