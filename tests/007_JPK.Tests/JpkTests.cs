/*
 * Checks the JPK library's SendFiles and GetStatus exports against a JpkGateway stub process
 * configured by gateway.json. A SignerStore is kept alive for the test class and disposed after
 * the stub. Tests write JPK XML files into the temp folder and pass their paths, with the stub's
 * certificate, to the export. They then read the status XML it returns.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using TestSupport;
using Xunit;

public sealed class GatewayFixture : IDisposable
{
    public SignerStore Store { get; } = new SignerStore();
    public StubProcess Gateway { get; } = StubProcess.Start("JpkGateway", "{port} gateway.json");
    public string Url => "http://127.0.0.1:" + Gateway.Port;
    public static string Certificate => Path.Combine(StubProcess.RepoRoot, "stubs", "JpkGateway", "mf.crt");

    /// <summary>
    /// Looks the export up by name in the JPK assembly on every call and casts its result to
    /// string; exceptions stay wrapped in TargetInvocationException.
    /// </summary>
    public static string Call(string export, params object[] args) =>
        (string)ExportHost.Program.FindExport(Assembly.Load("JPK"), export).Invoke(null, args);

    public void Dispose()
    {
        Gateway.Dispose();
        Store.Dispose();
    }
}

public class JpkTests : IClassFixture<GatewayFixture>
{
    readonly GatewayFixture gateway;
    public JpkTests(GatewayFixture gateway) { this.gateway = gateway; }

    static string JpkFile(string ns, string systemCode, string code, string body)
    {
        // A GUID name keeps every generated file unique, so tests cannot overwrite each other's
        // files.
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
        File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><JPK xmlns=\"http://jpk.mf.gov.pl/wzor/2016/03/09/" + ns + "/\"><Naglowek>" +
            "<KodFormularza kodSystemowy=\"" + systemCode + "\" wersjaSchemy=\"1-0\">" + code + "</KodFormularza></Naglowek>" + body + "</JPK>");
        return file;
    }

    [Fact]
    public void SendFiles_UploadsSignedEncryptedPartsAndReportsStatus()
    {
        string vat = JpkFile("03093", "JPK_VAT (1)", "JPK_VAT", "<Podmiot1><NIP>5260001246</NIP><PelnaNazwa>Spedycja Żółw</PelnaNazwa></Podmiot1>");
        string fa = JpkFile("03095", "JPK_FA (1)", "JPK_FA", "<Faktura><P_2A>FV/1/2016</P_2A></Faktura>");

        // The paths are joined with CRLF, and the Details expected below lists the file names in
        // that same order.
        string statuses = GatewayFixture.Call("SendFiles", vat + "\r\n" + fa, gateway.Url, GatewayFixture.Certificate);

        Assert.StartsWith("<Statuses><Status><Code>200</Code><Description>Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO</Description><Details>" +
            Path.GetFileName(vat) + ", " + Path.GetFileName(fa) + "</Details>", statuses);
        // The reference number from the upload's status is fed back to GetStatus.
        string reference = Regex.Match(statuses, "<ReferenceNumber>(\\w+)</ReferenceNumber>").Groups[1].Value;
        Assert.Contains("<Code>200</Code>", GatewayFixture.Call("GetStatus", gateway.Url, reference));
    }

    [Fact]
    public void GetStatus_UnknownReference_GivesTheGatewaysMessage()
    {
        Assert.Equal("<Statuses><Status><Message>Nie znaleziono sesji o numerze referencyjnym X1</Message><Code>400</Code><ReferenceNumber>X1</ReferenceNumber></Status></Statuses>",
            GatewayFixture.Call("GetStatus", gateway.Url, "X1"));
    }
}
