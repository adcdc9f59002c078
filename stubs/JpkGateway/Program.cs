// Stand-in for the tax office's e-Dokumenty JPK upload gateway and its Azure blob store that 007_JPK
// calls, on 127.0.0.1 only:
//   POST /api/Storage/InitUploadSigned  a signed InitUpload document: checks the XML signature, opens the
//                                       session key with the gateway's private key, checks the forms,
//                                       and answers the reference number and one blob upload per part
//   PUT  /blob/{name}                   a part's bytes (Content-MD5 must match the declared MD5)
//   POST /api/Storage/FinishUpload      decrypts the parts, unzips each document and checks its SHA-256
//   GET  /api/Storage/Status/{ref}      the session's status (Code, Description, Details, Timestamp)
// The gateway's key pair and the accepted forms come from the data file (JSON).
// Usage: JpkGateway.exe PORT DATAFILE
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Formatting = Newtonsoft.Json.Formatting;
using Newtonsoft.Json.Linq;

static class Program
{
    class Part { public string FileName, Md5; public int Length; public byte[] Data; }
    class Document { public string FileName, Sha256; public byte[] Iv; public List<Part> Parts = new List<Part>(); }
    class Session { public byte[] Key; public List<Document> Documents = new List<Document>(); public int Code; public string Description, Details = ""; }

    static JObject data;
    static X509Certificate2 gateway;
    static readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
    static readonly Dictionary<string, (Session, Part)> blobs = new Dictionary<string, (Session, Part)>();
    const string Ns = "http://e-dokumenty.mf.gov.pl";

    static int Main(string[] args)
    {
        if (args.Length < 2) { Console.Error.WriteLine("usage: JpkGateway PORT DATAFILE"); return 1; }
        data = JObject.Parse(File.ReadAllText(args[1]));
        gateway = new X509Certificate2(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(args[1])), (string)data["certificate"]), (string)data["password"], X509KeyStorageFlags.Exportable);
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.Start();
        Console.WriteLine("JpkGateway listening on http://127.0.0.1:" + args[0] + "/");
        while (true)
        {
            var ctx = listener.GetContext();
            int status; string body, type = "application/json";
            try { (status, body) = Handle(ctx.Request, ref type); }
            catch (Exception ex) { (status, body) = (400, Error(400, ex.Message)); }
            Console.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " -> " + status);
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }

    static string Error(int code, string message, params string[] errors) =>
        new JObject { ["Message"] = message, ["Code"] = code, ["Errors"] = new JArray(errors) }.ToString(Formatting.None);

    static (int, string) Handle(HttpListenerRequest request, ref string type)
    {
        byte[] body;
        using (var ms = new MemoryStream()) { request.InputStream.CopyTo(ms); body = ms.ToArray(); }
        string path = request.Url.AbsolutePath;
        if (request.HttpMethod == "POST" && path == "/api/Storage/InitUploadSigned") return InitUploadSigned(body, request.Url.GetLeftPart(UriPartial.Authority));
        if (request.HttpMethod == "PUT" && path.StartsWith("/blob/")) { type = "application/xml"; return PutBlob(Uri.UnescapeDataString(path.Substring(6)), body, request.Headers["Content-MD5"]); }
        if (request.HttpMethod == "POST" && path == "/api/Storage/FinishUpload") return FinishUpload(JObject.Parse(Encoding.UTF8.GetString(body)));
        if (request.HttpMethod == "GET" && path.StartsWith("/api/Storage/Status/"))
        {
            string reference = path.Substring("/api/Storage/Status/".Length);
            if (!sessions.TryGetValue(reference, out var s)) return (400, Error(400, "Nie znaleziono sesji o numerze referencyjnym " + reference));
            return (200, new JObject { ["Code"] = s.Code, ["Description"] = s.Description, ["Details"] = s.Details, ["Timestamp"] = DateTime.UtcNow.ToString("o") }.ToString(Formatting.None));
        }
        return (404, Error(404, "Nie znaleziono"));
    }

    static (int, string) InitUploadSigned(byte[] body, string self)
    {
        var doc = new XmlDocument { PreserveWhitespace = true };
        doc.LoadXml(Encoding.UTF8.GetString(body).TrimStart('\uFEFF'));
        var signatureNode = doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl).OfType<XmlElement>().FirstOrDefault();
        if (signatureNode == null) return (400, Error(400, "Dokument InitUpload nie jest podpisany"));
        var signed = new SignedXml(doc);
        signed.LoadXml(signatureNode);
        if (!signed.CheckSignature()) return (400, Error(400, "Podpis dokumentu InitUpload jest nieprawidłowy"));
        if (!doc.GetElementsByTagName("QualifyingProperties", "http://uri.etsi.org/01903/v1.3.2#").OfType<XmlElement>().Any())
            return (400, Error(400, "Podpis nie jest podpisem XAdES"));

        var ns = new XmlNamespaceManager(doc.NameTable);
        ns.AddNamespace("e", Ns);
        var session = new Session();
        try { session.Key = ((RSACryptoServiceProvider)gateway.PrivateKey).Decrypt(Convert.FromBase64String(doc.SelectSingleNode("/e:InitUpload/e:EncryptionKey", ns).InnerText), false); }
        catch (Exception ex) { return (400, Error(400, "Nie można odszyfrować klucza sesji", ex.Message)); }
        var errors = new List<string>();
        foreach (XmlElement d in doc.SelectNodes("/e:InitUpload/e:DocumentList/e:Document", ns))
        {
            var form = (XmlElement)d.SelectSingleNode("e:FormCode", ns);
            if (!data["forms"].Any(f => (string)f["code"] == form.InnerText && (string)f["systemCode"] == form.GetAttribute("systemCode") && (string)f["schemaVersion"] == form.GetAttribute("schemaVersion")))
                errors.Add("Nieobsługiwany formularz " + form.InnerText + " " + form.GetAttribute("systemCode") + " " + form.GetAttribute("schemaVersion"));
            var document = new Document
            {
                FileName = d.SelectSingleNode("e:FileName", ns).InnerText,
                Sha256 = d.SelectSingleNode("e:HashValue", ns).InnerText,
                Iv = Convert.FromBase64String(d.SelectSingleNode("e:FileSignatureList/e:Encryption/e:AES/e:IV", ns).InnerText),
            };
            foreach (XmlElement p in d.SelectNodes("e:FileSignatureList/e:FileSignature", ns))
                document.Parts.Add(new Part { FileName = p.SelectSingleNode("e:FileName", ns).InnerText, Length = int.Parse(p.SelectSingleNode("e:ContentLength", ns).InnerText), Md5 = p.SelectSingleNode("e:HashValue", ns).InnerText });
            session.Documents.Add(document);
        }
        if (session.Documents.Count == 0) errors.Add("Brak dokumentów w DocumentList");
        if (errors.Count > 0) return (400, Error(400, "Dokument InitUpload jest nieprawidłowy", errors.ToArray()));

        string reference = Guid.NewGuid().ToString("N");
        session.Code = 120; session.Description = "Sesja wysyłki została rozpoczęta";
        sessions[reference] = session;
        var list = new JArray();
        foreach (var part in session.Documents.SelectMany(d => d.Parts))
        {
            string blob = Guid.NewGuid() + Path.GetExtension(Path.GetFileNameWithoutExtension(part.FileName)) + Path.GetExtension(part.FileName);
            blobs[blob] = (session, part);
            list.Add(new JObject
            {
                ["BlobName"] = blob, ["FileName"] = part.FileName, ["Url"] = self + "/blob/" + blob, ["Method"] = "PUT",
                ["HeaderList"] = new JArray(new JObject { ["Key"] = "Content-MD5", ["Value"] = part.Md5 }, new JObject { ["Key"] = "x-ms-blob-type", ["Value"] = "BlockBlob" }),
            });
        }
        return (200, new JObject { ["ReferenceNumber"] = reference, ["TimeoutInSec"] = 900, ["RequestToUploadFileList"] = list }.ToString(Formatting.None));
    }

    static string BlobError(string code, string message, string detail) =>
        "<?xml version=\"1.0\" encoding=\"utf-8\"?><Error><Code>" + code + "</Code><Message>" + message + "</Message><AuthenticationErrorDetail>" + detail + "</AuthenticationErrorDetail></Error>";

    static (int, string) PutBlob(string name, byte[] body, string contentMd5)
    {
        // Only the Content-MD5 header is read. The x-ms-blob-type header, which this gateway lists
        // in each upload entry and which Azure Blob Storage requires on Put Blob, is never
        // checked. No authorization of the request is checked either, while Azure refuses an
        // anonymous write. Any PUT to a name handed out by InitUploadSigned is taken.
        if (!blobs.TryGetValue(name, out var target)) return (403, BlobError("AuthenticationFailed", "Nieznany obiekt blob", name));
        string md5;
        using (var hash = MD5.Create()) md5 = Convert.ToBase64String(hash.ComputeHash(body));
        // Azure compares Content-MD5 only with the body it receives. This stub also holds the body
        // to the MD5 and length declared for the part in InitUpload, so a part that differs from
        // its declaration is refused at upload time with 400 Md5Mismatch.
        if (contentMd5 != md5 || md5 != target.Item2.Md5 || body.Length != target.Item2.Length)
            return (400, BlobError("Md5Mismatch", "Zawartość nie zgadza się z zadeklarowaną", "MD5 " + md5 + ", długość " + body.Length));
        target.Item2.Data = body;
        return (201, "");
    }

    static (int, string) FinishUpload(JObject request)
    {
        string reference = (string)request["ReferenceNumber"];
        if (!sessions.TryGetValue(reference ?? "", out var session)) return (400, Error(400, "Nie znaleziono sesji o numerze referencyjnym " + reference));
        var named = request["AzureBlobNameList"].Values<string>().ToList();
        var missing = blobs.Where(b => b.Value.Item1 == session && (!named.Contains(b.Key) || b.Value.Item2.Data == null)).Select(b => b.Key).ToList();
        if (missing.Count > 0)
        {
            session.Code = 400; session.Description = "Nie przesłano wszystkich plików"; session.Details = string.Join(", ", missing);
            return (400, Error(400, session.Description, missing.ToArray()));
        }
        // Decryption, unzipping and the SHA-256 check all run before FinishUpload answers, and
        // they set the session's final status at once. No document is checked against its form's
        // XML schema and no UPO is produced, unlike the tax office's gateway. A status of 200 here
        // carries only the document file names in Details.
        foreach (var document in session.Documents)
        {
            var zip = new MemoryStream();
            foreach (var part in document.Parts)
                using (var aes = new AesManaged { Key = session.Key, IV = document.Iv, Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7 })
                {
                    byte[] plain = aes.CreateDecryptor().TransformFinalBlock(part.Data, 0, part.Data.Length);
                    zip.Write(plain, 0, plain.Length);
                }
            zip.Position = 0;
            byte[] content;
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Read))
            using (var entry = archive.Entries.Single().Open())
            using (var ms = new MemoryStream()) { entry.CopyTo(ms); content = ms.ToArray(); }
            string sha;
            using (var hash = SHA256.Create()) sha = Convert.ToBase64String(hash.ComputeHash(content));
            if (sha != document.Sha256)
            {
                session.Code = 415; session.Description = "Skrót SHA-256 dokumentu " + document.FileName + " jest niezgodny"; 
                return (200, "");
            }
        }
        session.Code = 200;
        session.Description = "Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO";
        session.Details = string.Join(", ", session.Documents.Select(d => d.FileName));
        return (200, "");
    }
}
