/*
 * Exercises the REST helper against a stub server started once per class with a JSON data file.
 * The tests cover file upload with the MIME type taken from the extension, fetching an order and
 * its file, error bodies, and parsing of the Content-Disposition header. Each upload writes its
 * file into a fresh GUID-named temp folder, so a test can pick any file name.
 */
using System;
using System.IO;
using System.Text;
using TestSupport;
using WebApi;
using Xunit;

public sealed class SpotGoServerFixture : IDisposable
{
    /// <summary>
    /// The stub gets the port placeholder and its data file as arguments.
    /// </summary>
    public StubProcess Stub { get; } = StubProcess.Start("SpotGoServer", "{port} spotgo.json");
    public string Url => "http://127.0.0.1:" + Stub.Port;
    public void Dispose() => Stub.Dispose();
}

public class SpotGoTests : IClassFixture<SpotGoServerFixture>
{
    const string Key = "sg-key-1";
    readonly SpotGoServerFixture server;
    public SpotGoTests(SpotGoServerFixture server) { this.server = server; }

    static string TempFile(string name, string text)
    {
        // A new folder per call keeps the chosen name, spaces included, while no two calls share a
        // path.
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string file = Path.Combine(dir, name);
        File.WriteAllText(file, text);
        return file;
    }

    [Fact]
    public void ImportFile_ThenGetOrder_WaitsOutTheProcessing404()
    {
        string imported = SpotGo.ImportFile(server.Url, Key, TempFile("zlecenie 5.pdf", "%PDF-1.4 z5"));
        // Pulls the order id out of the import reply's JSON with a regex; an unmatched reply gives
        // an empty id.
        string id = System.Text.RegularExpressions.Regex.Match(imported, "\"orderId\":\"([^\"]+)\"").Groups[1].Value;

        string order = SpotGo.GetOrder(server.Url, Key, id);

        // size 11 is the byte length of "%PDF-1.4 z5": eight characters, a space and two more.
        Assert.Contains("\"status\":\"IMPORTED\",\"fileName\":\"zlecenie 5.pdf\",\"contentType\":\"application/pdf\",\"size\":11", order);
    }

    [Fact]
    public void GetOrderFile_ReturnsBytesTypeAndDecodedFileName()
    {
        SpotGoFile file = SpotGo.GetOrderFile(server.Url, Key, "SG-20240301-77");

        Assert.Equal("%PDF-1.4\n", Encoding.ASCII.GetString(file.rawdata));
        Assert.Equal("application/pdf", file.content);
        Assert.Equal("zlecenie nr 77 łódź.pdf", file.filename);
    }

    [Theory]
    [InlineData("skan.jpg", "{\"orderId\":")]
    [InlineData("lista.xlsx", "{\"orderId\":")]
    [InlineData("notatka.txt", "{\"errorCode\":\"415\",\"errorMessage\":\"Unsupported Media Type\",\"message\":\"type application/octet-stream is not accepted\"}")]
    public void ImportFile_SendsTheExtensionsMimeType(string name, string expectedStart)
    {
        // A .txt file goes out as application/octet-stream, which the stub refuses with 415; .jpg
        // and .xlsx are accepted.
        Assert.StartsWith(expectedStart, SpotGo.ImportFile(server.Url, Key, TempFile(name, "data")));
    }

    [Fact]
    public void ImportFile_EmptyErrorBody_GivesStatusJson()
    {
        // With an empty error body, the helper builds the JSON itself from the status code and
        // reason phrase.
        Assert.Equal("{\"errorCode\":\"401\",\"errorMessage\":\"Unauthorized\"}", SpotGo.ImportFile(server.Url, "wrong", TempFile("a.pdf", "x")));
    }

    [Theory]
    [InlineData("attachment; filename=\"plain.pdf\"; filename*=UTF-8''a%20b.pdf", "filename*", "a b.pdf")]
    [InlineData("attachment; filename*=''a%20b.pdf", "filename*", "''a%20b.pdf")]
    [InlineData("Attachment; FILENAME=\"x.pdf\"", "filename", "x.pdf")]
    [InlineData("attachment; size=10", "attachment", "")]
    public void ParseContentDisposition_Rules(string header, string key, string value)
    {
        // Worked cases: a UTF-8'' filename* is percent-decoded and kept beside filename; without a
        // charset its value stays raw. Keys are lowercased, so FILENAME becomes filename. The bare
        // first token, attachment, maps to an empty value.
        Assert.Equal(value, SpotGo.ParseContentDisposition(header)[key]);
    }
}
