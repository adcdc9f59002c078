using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DraleTra;
using Galvedex;
using TestSupport;
using Xunit;

/// <summary>The -testapp window (Form1) on the README's data: its buttons' handlers against the stand-ins.</summary>
public class Form1Tests
{
    static object Call(Form1 form, string name, params object[] args) =>
        typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

    [Fact]
    public void Buttons_ListsDefinitionsAndOneServicePass()
    {
        string cwd = Environment.CurrentDirectory;
        using (var st = new Stands(File.ReadAllText(Path.Combine(StubProcess.RepoRoot, "examples", "draletra", "sqlserver.json")), "event_max_route_point_count=3"))
        {
            // the window's test-data folder C:\Fenmedor\SFM_TEST\Services\Galvedex\TEST\ (MONO_IOMAP: below the working folder)
            Environment.CurrentDirectory = st.Dir;
            Directory.CreateDirectory(Path.Combine(st.Dir, "C:", "Fenmedor", "SFM_TEST", "Services", "Galvedex", "TEST"));
            Service.path = st.Dir + "\\";
            try
            {
                using (var form = new Form1())
                {
                    Call(form, "Form1_Shown", form, EventArgs.Empty);              // the endpoint list, the client and report lists
                    Assert.Contains(form.cbReport.Items.Cast<object>(), i => i.ToString().Contains("[trip] Raport z trasy"));
                    Assert.Equal(1, form.cbReport.Items.Count);                    // the ascripted one only

                    Call(form, "SelectListType", GalvedexEndPointType.errand);
                    Call(form, "btnGET_Click", form.btnGET, EventArgs.Empty);
                    Assert.StartsWith("91 - [ZL/1/2024] E-1", form.cbOrder.Items[0].ToString());

                    form.cbOrder.SelectedIndex = 0;
                    Call(form, "btnOrder_Click", form.btnOrder, EventArgs.Empty);  // the order definition, depth 5
                    Assert.Contains("<Parcel id=\"93\"", form.tbOutput.Text);
                    form.cbReport.SelectedIndex = 0;
                    Call(form, "btnReport_Click", form.btnReportDef, EventArgs.Empty);
                    Assert.Contains("<ReportDefinition id=\"trip\" org_id=\"501\"", form.tbOutput.Text);

                    Call(form, "btnTA_Click", form.btnTA, EventArgs.Empty);       // GalvedexIntf.dll's Init, VehicleList, Close
                    Assert.Contains("registration=\"KR 54321\"", form.tbOutput.Text);

                    Call(form, "btnTEST_Click", form.btnTEST, EventArgs.Empty);    // one service pass, on the window's settings after TA's Close
                    Assert.Contains("- GetAttachments", form.rtbLog.Text);
                    Assert.DoesNotContain("(Error)", form.rtbLog.Text);
                    Assert.True(File.Exists(Path.Combine(st.Dir, "C:", "Fenmedor", "SFM_TEST", "Services", "Galvedex", "TEST", "gbox.messages.xml")));
                    // the call history shows the paths below the window's base URL
                    Assert.Contains("GET: /client/1001/errandList", form.rtbCallHistory.Text);
                    Assert.Contains("PUT: /client/1001/box/12/passage", form.rtbCallHistory.Text);
                }
            }
            finally
            {
                Ini.SaveTestData = false;
                Environment.CurrentDirectory = cwd;
            }
        }
    }
}
