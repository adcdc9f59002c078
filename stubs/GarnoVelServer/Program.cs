// Stand-in for the TCC freight exchange's SOAP service "TCCClient" (binding TCCClientSoap11, SOAP 1.1 document/literal,
// namespace http://webservice.garnovel.com/schema/connect/v1_2) that 024 GarnoVel's proxy TCCClientService calls (not
// the real server).
//   GarnoVelServer.exe PORT [DATAFILE]
// Listens on 127.0.0.1:PORT (plain HTTP/1.1 on a TcpListener); any POST is read as a SOAP call. It answers the two
// operations GarnoVel uses, checking the request's Authentication ("user:password") against the accounts of DATAFILE
// (default garnovel.xml beside the exe):
//   TCCIdList  the account's cargo and contact ids (as asked by RequestCargo / RequestContact);
//   TCCImport  takes each new, modified and deleted cargo and each new contact of the request: a new cargo needs an id
//              not yet on the exchange, a load place (postal code, town) and valid yyyyMMdd dates with unloading not
//              before loading; a modified or deleted one must be on the exchange; every dataset must carry the
//              account's CustomerRef. One report line per dataset (OK or ERROR with the field and message); what is
//              taken is kept in memory, so later calls see it.
// A wrong login gets ResponseStatus ERROR, "AUTHENTICATION_FAILED". Each request is printed as a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace GarnoVelServer
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ns = "http://webservice.garnovel.com/schema/connect/v1_2";
        static XElement data;
        static readonly object gate = new object();
        static int requests;

        public static void Main(string[] args)
        {
            data = XElement.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "garnovel.xml"));
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("GarnoVelServer listening on 127.0.0.1:" + args[0]);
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
                    int status;
                    string reply;
                    if (head[0] != "POST")
                    {
                        status = 404;
                        reply = "Not found";
                    }
                    else
                    {
                        var call = XElement.Parse(Encoding.UTF8.GetString(body)).Element(Soap + "Body").Elements().First();
                        try
                        {
                            lock (gate)
                                reply = Envelope(Answer(call));
                            status = 200;
                        }
                        catch (Exception e)
                        {
                            reply = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", e.Message)));
                            status = 500;
                        }
                    }
                    Console.WriteLine(head[0] + " " + head[1] + " -> " + status);
                    var bytes = Encoding.UTF8.GetBytes(reply);
                    Write(stream, "HTTP/1.1 " + status + (status == 200 ? " OK" : status == 404 ? " Not Found" : " Internal Server Error") +
                                  "\r\nContent-Type: " + (status == 404 ? "text/plain" : "text/xml; charset=utf-8") +
                                  "\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(bytes, 0, bytes.Length);
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                }
            }
        }

        static string Val(XElement e, string name) => (string)e.Element(Ns + name) ?? (string)e.Attribute(name) ?? "";

        static XElement Answer(XElement call)
        {
            if (call.Name.Namespace != Ns)
                throw new InvalidOperationException("Unknown namespace " + call.Name.NamespaceName);
            var op = call.Name.LocalName;
            var reference = "R" + (++requests);
            var login = Val(call, "Authentication");
            var account = data.Elements("account").FirstOrDefault(a => (string)a.Attribute("user") + ":" + (string)a.Attribute("password") == login);
            switch (op)
            {
                case "TCCIdListRequest":
                    {
                        var response = new XElement(Ns + "TCCIdListResponse", new XElement(Ns + "RequestReference", reference));
                        if (account == null)
                            return Refused(response);
                        response.Add(new XElement(Ns + "ResponseStatus", "OK"), new XElement(Ns + "ResponseStatusText", "REQUEST_PROCESSED"));
                        var customer = (string)account.Attribute("customerRef");
                        if (Val(call, "RequestContact") == "true")
                            response.Add(account.Elements("contact").Select(c => new XElement(Ns + "ContactId", new XAttribute("CustomerRef", customer), (string)c.Attribute("id"))));
                        if (Val(call, "RequestCargo") == "true")
                            response.Add(account.Elements("cargo").Select(c => new XElement(Ns + "CargoId", new XAttribute("CustomerRef", customer), (string)c.Attribute("id"))));
                        return response;
                    }
                case "TCCImportRequest":
                    {
                        var response = new XElement(Ns + "TCCImportResponse");
                        if (account == null)
                            return Refused(response);
                        response.Add(new XElement(Ns + "ResponseStatus", "OK"), new XElement(Ns + "ResponseStatusText", "REQUEST_PROCESSED"),
                            new XElement(Ns + "RequestReference", reference));
                        foreach (var section in new[] { "NewData", "ModifiedData", "DeletedData" })
                            foreach (var dataset in call.Elements(Ns + section).Elements())
                                response.Add(Take(account, dataset));
                        return response;
                    }
                default:
                    throw new InvalidOperationException("Unknown operation " + op);
            }
        }

        static XElement Refused(XElement response)
        {
            response.Add(new XElement(Ns + "ResponseStatus", "ERROR"), new XElement(Ns + "ResponseStatusText", "AUTHENTICATION_FAILED"));
            return response;
        }

        /// <summary>Takes one dataset (NewCargo, ModifiedCargo, DeletedCargo, NewContact) and reports it.</summary>
        static XElement Take(XElement account, XElement dataset)
        {
            var kind = dataset.Name.LocalName;
            var operation = kind.StartsWith("New") ? "NEW" : kind.StartsWith("Modified") ? "MODIFIED" : "DELETED";
            var type = kind.EndsWith("Cargo") ? "Cargo" : kind.EndsWith("Contact") ? "Contact" : "Truck";
            var id = Val(dataset, type + "Id");
            var existing = account.Elements(type.ToLowerInvariant()).FirstOrDefault(e => (string)e.Attribute("id") == id);
            string field = null, message = null;
            if (Val(dataset, "CustomerRef") != (string)account.Attribute("customerRef"))
            {
                field = "CustomerRef";
                message = "Unknown customer reference";
            }
            else if (type == "Cargo" && operation != "NEW" && existing == null)
            {
                field = "CargoId";
                message = "Cargo not found";
            }
            else if (type == "Cargo" && operation == "NEW" && existing != null)
            {
                field = "CargoId";
                message = "Cargo already exists";
            }
            else if (type == "Cargo" && operation != "DELETED")
            {
                foreach (var required in new[] { "LoadPostal", "LoadTown", "DestTown" })
                    if (field == null && Val(dataset, required).Trim() == "")
                    {
                        field = required;
                        message = "Value required";
                    }
                DateTime load = DateTime.MinValue, unload;
                if (field == null && !DateTime.TryParseExact(Val(dataset, "LoadDate"), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out load))
                {
                    field = "LoadDate";
                    message = "Invalid date";
                }
                else if (field == null && Val(dataset, "UnloadingDate") != "" &&
                         (!DateTime.TryParseExact(Val(dataset, "UnloadingDate"), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out unload) || unload < load))
                {
                    field = "UnloadingDate";
                    message = "Unloading date before loading date";
                }
            }
            if (field == null)
            {
                if (operation == "DELETED")
                    existing.Remove();
                else if (existing == null)
                    account.Add(new XElement(type.ToLowerInvariant(), new XAttribute("id", id)));
            }
            return new XElement(Ns + "ReportLine",
                new XElement(Ns + "DatasetNo", Val(dataset, "No")),
                new XElement(Ns + "ObjectId", id),
                new XElement(Ns + "DatasetType", type),
                new XElement(Ns + "Operation", operation),
                new XElement(Ns + "DatasetStatus", field == null ? "OK" : "ERROR"),
                field == null ? null : new XElement(Ns + "Field", field),
                field == null ? null : new XElement(Ns + "Message", message),
                field == null ? null : new XElement(Ns + "Value", Val(dataset, field)));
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
