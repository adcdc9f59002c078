// Stand-in for the WebCon BPS SOAP services that 026 bpsPOD calls (not the real servers):
//   - the custom "CustomLanritraDataProviderWS" service (namespace http://tempuri.org/): getPODDocuments answers, for
//     each KLPIdentity's podId found in DATAFILE, the document's name and its PDF (binaryData, base64); unknown ids get
//     no document;
//   - the BPS 8.3 "Webservice_8_3.svc" (namespace http://services.webcon.pl/BPS/Version/8/3): GetNewElement answers a
//     new element of the workflow named by company, document type and workflow (its first step and an empty text
//     attribute per field of its form; an unknown workflow is a SOAP fault); StartWorkFlow starts the element (its
//     workflow must be known, its text attributes filled as the form has them, each attachment must have a file name
//     and content) and answers the existing element with its id and the ids given to its attachments.
//   BpsServer.exe PORT [DATAFILE]
// Listens on 127.0.0.1:PORT (plain HTTP/1.1 on a TcpListener); any POST is read as a SOAP call. DATAFILE defaults to
// bps.xml beside the exe. Each request is printed as a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace BpsServer
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";
        static readonly XNamespace Pod = "http://schemas.datacontract.org/2004/07/CustomLanritraDataProvider";
        static readonly XNamespace Bps = "http://services.webcon.pl/BPS/Version/8/3";
        static XElement data;
        static readonly object gate = new object();
        static int lastElementId = 500, lastAttachmentId = 9000;

        public static void Main(string[] args)
        {
            data = XElement.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bps.xml"));
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("BpsServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                try
                {
                    var head = ReadLine(stream).Split(' ');
                    var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (var line = ReadLine(stream); line.Length > 0; line = ReadLine(stream))
                        headers[line.Substring(0, line.IndexOf(':')).Trim()] = line.Substring(line.IndexOf(':') + 1).Trim();
                    if (headers.TryGetValue("Expect", out var expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                        Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                    var body = headers.TryGetValue("Transfer-Encoding", out var te) && te.Contains("chunked") ? ReadChunked(stream)
                        : ReadBytes(stream, headers.TryGetValue("Content-Length", out var length) ? int.Parse(length) : 0);
                    var path = head[1].StartsWith("/") ? head[1] : new Uri(head[1]).AbsolutePath;
                    int status;
                    string reply;
                    // Any POST is answered whatever its path, so one port stands for both
                    // services. A real service answers only at its own address and gives 404 for
                    // other paths.
                    if (head[0] != "POST")
                    {
                        status = 404;
                        reply = "Not found";
                    }
                    else
                    {
                        // The operation is picked from the first element of the SOAP body alone,
                        // and the SOAPAction header is never looked at. A WCF service on
                        // basicHttpBinding, by contrast, dispatches on that action and answers
                        // with a fault when it matches no operation.
                        var call = XElement.Parse(Encoding.UTF8.GetString(body)).Element(Soap + "Body").Elements().First();
                        try
                        {
                            lock (gate)
                                reply = Envelope(Answer(call));
                            status = 200;
                        }
                        catch (Exception e)
                        {
                            reply = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message)));
                            status = 500;
                        }
                    }
                    Console.WriteLine(head[0] + " " + path + " -> " + status);
                    var bytes = Encoding.UTF8.GetBytes(reply);
                    Write(stream, "HTTP/1.1 " + status + (status == 200 ? " OK" : status == 404 ? " Not Found" : " Internal Server Error") +
                                  "\r\nContent-Type: " + (status == 200 || status == 500 ? "text/xml; charset=utf-8" : "text/plain") +
                                  "\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(bytes, 0, bytes.Length);
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                }
            }
        }

        static int Int(XElement e, XName name) => int.Parse((string)e.Element(name) ?? "0");

        static XElement Workflow(int company, int docType, int workflow) =>
            data.Elements("workflow").FirstOrDefault(w => (int)w.Attribute("company") == company && (int)w.Attribute("docType") == docType &&
                (int)w.Attribute("workflow") == workflow) ?? throw new ArgumentException("Unknown workflow " + company + "/" + docType + "/" + workflow);

        static XElement Answer(XElement call)
        {
            var op = call.Name.LocalName;
            if (call.Name == Tempuri + "getPODDocuments")
            {
                var ids = call.Descendants().Where(e => e.Name.LocalName == "podId").Select(e => (string)e).ToList();
                return new XElement(Tempuri + "getPODDocumentsResponse", new XElement(Tempuri + "getPODDocumentsResult",
                    data.Elements("pod").Where(p => ids.Contains((string)p.Attribute("id"))).Select(p => new XElement(Pod + "Document",
                        new XElement(Pod + "name", (string)p.Attribute("name")),
                        new XElement(Pod + "contents", new XElement(Pod + "DocumentContent", new XElement(Pod + "binaryData", (string)p.Attribute("content"))))))));
            }
            if (call.Name == Bps + "GetNewElement")
            {
                var p = call.Element(Bps + "parameters");
                var workflow = Workflow(Int(p, Bps + "CompanyId"), Int(p, Bps + "DocTypeId"), Int(p, Bps + "WorkFlowId"));
                return new XElement(Bps + "GetNewElementResponse", new XElement(Bps + "GetNewElementResult",
                    new XElement(Bps + "CompanyId", (int)workflow.Attribute("company")),
                    new XElement(Bps + "DocumentTypeId", (int)workflow.Attribute("docType")),
                    new XElement(Bps + "StepId", (int)workflow.Attribute("step")),
                    new XElement(Bps + "TextAttributes", Enumerable.Range(0, (int)workflow.Attribute("textAttributes"))
                        .Select(i => new XElement(Bps + "TextAttribute", new XElement(Bps + "Value", "")))),
                    new XElement(Bps + "WorkFlowId", (int)workflow.Attribute("workflow"))));
            }
            if (call.Name == Bps + "StartWorkFlow")
            {
                var p = call.Element(Bps + "parameters");
                var element = p.Element(Bps + "Element") ?? throw new ArgumentException("No element");
                var workflow = Workflow(Int(element, Bps + "CompanyId"), Int(element, Bps + "DocumentTypeId"), Int(element, Bps + "WorkFlowId"));
                if (Int(element, Bps + "StepId") != (int)workflow.Attribute("step"))
                    throw new ArgumentException("The element is not at the workflow's first step");
                var texts = element.Elements(Bps + "TextAttributes").Elements(Bps + "TextAttribute").Select(t => (string)t.Element(Bps + "Value")).ToList();
                if (texts.Count != (int)workflow.Attribute("textAttributes"))
                    throw new ArgumentException("The form has " + (int)workflow.Attribute("textAttributes") + " text attributes, not " + texts.Count);
                var attachments = p.Elements(Bps + "AttachmentsToAdd").Elements(Bps + "Attachment").ToList();
                foreach (var a in attachments)
                    if (string.IsNullOrEmpty((string)a.Element(Bps + "FileName")) || string.IsNullOrEmpty((string)a.Element(Bps + "Content")))
                        throw new ArgumentException("An attachment needs a file name and content");
                var id = ++lastElementId;
                Console.WriteLine("element " + id + ": " + string.Join("|", texts) + "; " + string.Join(", ", attachments.Select(a =>
                    (string)a.Element(Bps + "FileName") + " (" + Convert.FromBase64String((string)a.Element(Bps + "Content")).Length + " bytes)")));
                return new XElement(Bps + "StartWorkFlowResponse", new XElement(Bps + "StartWorkFlowResult",
                    new XElement(Bps + "Attachments", attachments.Select(a => new XElement(Bps + "Attachment",
                        new XElement(Bps + "FileName", (string)a.Element(Bps + "FileName")), new XElement(Bps + "Id", ++lastAttachmentId)))),
                    new XElement(Bps + "CompanyId", (int)workflow.Attribute("company")),
                    new XElement(Bps + "TextAttributes", texts.Select(t => new XElement(Bps + "TextAttribute", new XElement(Bps + "Value", t)))),
                    new XElement(Bps + "WorkFlowId", (int)workflow.Attribute("workflow")),
                    new XElement(Bps + "Id", id)));
            }
            throw new InvalidOperationException("Unknown operation " + call.Name);
        }

        static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            for (int b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
                if (b != '\r')
                    line.Append((char)b);
            return line.ToString();
        }

        static byte[] ReadBytes(Stream stream, int count)
        {
            var bytes = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(bytes, read, count - read)) == 0)
                    throw new EndOfStreamException();
            return bytes;
        }

        static byte[] ReadChunked(Stream stream)
        {
            var body = new MemoryStream();
            for (int size; (size = Convert.ToInt32(ReadLine(stream).Split(';')[0].Trim(), 16)) > 0; ReadLine(stream))
                body.Write(ReadBytes(stream, size), 0, size);
            while (ReadLine(stream).Length > 0) { }
            return body.ToArray();
        }

        static void Write(Stream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        static string Envelope(XElement content) =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", content)).ToString(SaveOptions.DisableFormatting);
    }
}
