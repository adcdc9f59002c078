// Stand-in for the MEC fleet (Mellaro) SOAP services objects.asmx, positions.asmx and places.asmx
// (namespace http://www.mecfleet.com/API/) that 010_Mellaro's proxies call; not the real service.
//   MellaroServer.exe PORT [DATAFILE]
// Listens on 127.0.0.1:PORT and answers, for the customer named by the request's Customer header
// (Company, Username, Password must match one in DATAFILE, default fleet.xml beside the exe):
//   objects.asmx   List(startIndex, pageSize)         the customer's vehicles, table OBJECT
//   positions.asmx QueryQueue(lastPositionId, pageSize) positions with a higher id, oldest id first,
//                                                      at most pageSize, table Queue
//   positions.asmx ReportPositions(objectId, startIndex, pageSize, startDate, endDate)
//                                                      one vehicle's positions in the period, in time
//                                                      order, one page, table Queue
// The DataSets go back as ASMX sends them (schema + diffgram). Bad credentials, an unknown vehicle and
// any other operation (places.asmx has none the client calls) get a SOAP fault. A position's time is
// its minutesAgo before the stand-in started.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace MellaroServer
{
    public static class Program
    {
        const string Api = "http://www.mecfleet.com/API/";
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static XElement data;
        static DateTime started = DateTime.Now;

        public static void Main(string[] args)
        {
            data = XElement.Load(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fleet.xml"));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("MellaroServer listening on 127.0.0.1:" + args[0]);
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

        static void Answer(HttpListenerContext context)
        {
            XElement call, header;
            try
            {
                var envelope = XElement.Load(context.Request.InputStream);
                header = envelope.Element(XName.Get("Header", Soap))?.Element(XName.Get("Customer", Api));
                call = envelope.Element(XName.Get("Body", Soap)).Elements().First();
            }
            catch (Exception)
            {
                Reply(context, 500, Fault("soap:Client", "Invalid request"));
                return;
            }
            string service = Path.GetFileNameWithoutExtension(context.Request.Url.AbsolutePath).ToLowerInvariant();
            // The operation is taken from the name of the body's first element, and the SOAPAction
            // header is never read, whereas an ASMX service by default picks the web method from
            // the SOAPAction header.
            string operation = call.Name.LocalName;
            Console.WriteLine(service + " " + operation);
            var customer = data.Elements("customer").FirstOrDefault(c => header != null &&
                (string)c.Attribute("company") == (string)header.Element(XName.Get("Company", Api)) &&
                (string)c.Attribute("user") == (string)header.Element(XName.Get("Username", Api)) &&
                (string)c.Attribute("password") == (string)header.Element(XName.Get("Password", Api)));
            if (customer == null)
            {
                Reply(context, 500, Fault("soap:Client", "Invalid customer credentials"));
                return;
            }
            Func<string, string> arg = name => (string)call.Element(XName.Get(name, Api));
            DataSet result;
            if (service == "objects" && operation == "List")
                result = Objects(customer.Elements("object").Skip(int.Parse(arg("startIndex"))).Take(int.Parse(arg("pageSize"))));
            else if (service == "positions" && operation == "QueryQueue")
            {
                long after = long.Parse(arg("lastPositionId"));
                result = Queue(customer.Descendants("position").Where(p => (long)p.Attribute("id") > after)
                    .OrderBy(p => (long)p.Attribute("id")).Take(int.Parse(arg("pageSize"))));
            }
            else if (service == "positions" && operation == "ReportPositions")
            {
                var vehicle = customer.Elements("object").FirstOrDefault(o => (string)o.Attribute("id") == arg("objectId"));
                if (vehicle == null)
                {
                    Reply(context, 500, Fault("soap:Client", "Unknown object " + arg("objectId")));
                    return;
                }
                DateTime from = XmlConvert.ToDateTime(arg("startDate"), XmlDateTimeSerializationMode.Local);
                DateTime to = XmlConvert.ToDateTime(arg("endDate"), XmlDateTimeSerializationMode.Local);
                result = Queue(vehicle.Elements("position").Where(p => Time(p) >= from && Time(p) <= to)
                    .OrderBy(Time).Skip(int.Parse(arg("startIndex"))).Take(int.Parse(arg("pageSize"))));
            }
            else
            {
                Reply(context, 500, Fault("soap:Client", "Operation " + service + "." + operation + " is not served"));
                return;
            }
            var body = new StringBuilder();
            using (var writer = XmlWriter.Create(body, new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment }))
            {
                writer.WriteStartElement(operation + "Response", Api);
                new XmlSerializer(typeof(DataSet), new XmlRootAttribute(operation + "Result") { Namespace = Api }).Serialize(writer, result);
                writer.WriteEndElement();
            }
            Reply(context, 200, body.ToString());
        }

        static DateTime Time(XElement position) => started.AddMinutes(-(double)position.Attribute("minutesAgo"));

        static DataSet Objects(IEnumerable<XElement> vehicles)
        {
            var set = new DataSet("Objects");
            var table = set.Tables.Add("OBJECT");
            table.Columns.Add("OBJECT_ID_ID", typeof(int));
            table.Columns.Add("NAME", typeof(string));
            foreach (var v in vehicles)
                table.Rows.Add((int)v.Attribute("id"), (string)v.Attribute("name"));
            return set;
        }

        static DataSet Queue(IEnumerable<XElement> positions)
        {
            var set = new DataSet("Positions");
            var table = set.Tables.Add("Queue");
            table.Columns.Add("POSITION_ID", typeof(long));
            table.Columns.Add("OBJECT_ID_ID", typeof(int));
            table.Columns.Add("DATE", typeof(DateTime));
            table.Columns.Add("LATITUDE", typeof(double));
            table.Columns.Add("LONGITUDE", typeof(double));
            table.Columns.Add("SPEED", typeof(int));
            foreach (var p in positions)
                table.Rows.Add((long)p.Attribute("id"), (int)p.Parent.Attribute("id"), Time(p),
                    (double)p.Attribute("lat"), (double)p.Attribute("lon"), (int)p.Attribute("speed"));
            return set;
        }

        static string Fault(string code, string text) =>
            "<soap:Fault><faultcode>" + code + "</faultcode><faultstring>" + System.Security.SecurityElement.Escape(text) + "</faultstring></soap:Fault>";

        static void Reply(HttpListenerContext context, int status, string body)
        {
            var bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap +
                "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
