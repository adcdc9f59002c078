// Stand-in for the Synetia telematics SOAP services (authenticationService, accountInfo, data) that
// 023_Synetia's Webservice calls (not the real service).
//   SynetiaServer.exe PORT [DATAFILE]
// Listens on 127.0.0.1:PORT (any path) and answers the SOAP 1.1 operations of namespace urn:synetia:
//   getToken(username, password, applicationId)  a new token for an account of DATAFILE whose password
//                                                matches and whose apps list the application code;
//   getAssetsInfo(token)                          the token's account's assets;
//   getLatestMeasuresByDate(token, assets*, dateFrom, dateTo)  the measures of those of the asked
//                                                assets that belong to the account, dateFrom <= date <= dateTo.
// Anything else is a SOAP fault (HTTP 500). DATAFILE (default synetia.xml beside the exe):
//   <synetia><account user pass apps="3 5"><asset id name registration/>…</account>
//            <measure asset date latitude longitude speed/>…</synetia>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace SynetiaServer
{
    public static class Program
    {
        const string Ns = "urn:synetia";
        static XmlDocument data;
        static readonly Dictionary<string, XmlElement> tokens = new Dictionary<string, XmlElement>();

        public static void Main(string[] args)
        {
            data = new XmlDocument();
            data.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "synetia.xml"));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("SynetiaServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }

        class Fault : Exception
        {
            public Fault(string message) : base(message) { }
        }

        static void Answer(HttpListenerContext context)
        {
            string body;
            try
            {
                var request = new XmlDocument();
                try
                {
                    request.Load(context.Request.InputStream);
                }
                catch (XmlException)
                {
                    throw new Fault("Invalid request");
                }
                var operation = request.DocumentElement?.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")
                    .OfType<XmlElement>().FirstOrDefault()?.ChildNodes.OfType<XmlElement>().FirstOrDefault();
                if (operation == null)
                    throw new Fault("Invalid request");
                Console.WriteLine(operation.LocalName);
                string result;
                switch (operation.LocalName)
                {
                    case "getToken": result = GetToken(operation); break;
                    case "getAssetsInfo": result = GetAssetsInfo(operation); break;
                    case "getLatestMeasuresByDate": result = GetLatestMeasuresByDate(operation); break;
                    default: throw new Fault("Unknown operation " + operation.LocalName);
                }
                context.Response.StatusCode = 200;
                body = "<" + operation.LocalName + "Response xmlns=\"" + Ns + "\">" + result + "</" + operation.LocalName + "Response>";
            }
            catch (Fault fault)
            {
                context.Response.StatusCode = 500;
                body = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + SecurityElement.Escape(fault.Message) + "</faultstring></soap:Fault>";
            }
            var bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                                               body + "</soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        static string Arg(XmlElement operation, string name) =>
            operation.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name)?.InnerText;

        static string Element(string name, string value) => "<" + name + ">" + SecurityElement.Escape(value) + "</" + name + ">";

        static string GetToken(XmlElement operation)
        {
            string user = Arg(operation, "username"), pass = Arg(operation, "password"), app = Arg(operation, "applicationId");
            var account = data.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(a =>
                a.LocalName == "account" && a.GetAttribute("user") == user && a.GetAttribute("pass") == pass);
            if (account == null)
                throw new Fault("Username and/or password incorrect");
            if (!account.GetAttribute("apps").Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries).Contains(app))
                throw new Fault("Application " + app + " not allowed for this user");
            var token = Guid.NewGuid().ToString("N");
            lock (tokens)
                tokens[token] = account;
            return Element("return", token);
        }

        static XmlElement Account(XmlElement operation)
        {
            var token = Arg(operation, "token") ?? "";
            lock (tokens)
                if (tokens.TryGetValue(token, out var account))
                    return account;
            throw new Fault("Invalid token");
        }

        static string GetAssetsInfo(XmlElement operation)
        {
            var result = new StringBuilder();
            foreach (XmlElement asset in Account(operation).GetElementsByTagName("asset"))
                result.Append("<return>" + Element("id", asset.GetAttribute("id")) + Element("name", asset.GetAttribute("name")) +
                              Element("registration", asset.GetAttribute("registration")) + "</return>");
            return result.ToString();
        }

        static DateTime Date(string value) => XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Local);

        static string GetLatestMeasuresByDate(XmlElement operation)
        {
            var own = new HashSet<string>(Account(operation).GetElementsByTagName("asset").OfType<XmlElement>().Select(a => a.GetAttribute("id")));
            var asked = new HashSet<string>(operation.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == "assets").Select(e => e.InnerText));
            DateTime from, to;
            try
            {
                from = Date(Arg(operation, "dateFrom"));
                to = Date(Arg(operation, "dateTo"));
            }
            catch (Exception)
            {
                throw new Fault("Invalid dates");
            }
            var result = new StringBuilder();
            foreach (var measure in data.DocumentElement.ChildNodes.OfType<XmlElement>().Where(m => m.LocalName == "measure")
                         .Where(m => own.Contains(m.GetAttribute("asset")) && asked.Contains(m.GetAttribute("asset")))
                         .Select(m => new { m, date = Date(m.GetAttribute("date")) })
                         .Where(x => x.date >= from && x.date <= to)
                         .OrderBy(x => x.date))
                result.Append("<return>" + Element("assetId", measure.m.GetAttribute("asset")) +
                              Element("date", measure.date.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture)) +
                              Element("latitude", measure.m.GetAttribute("latitude")) + Element("longitude", measure.m.GetAttribute("longitude")) +
                              Element("speed", measure.m.GetAttribute("speed")) + "</return>");
            return result.ToString();
        }
    }
}
