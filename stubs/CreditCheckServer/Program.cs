// Stand-in for the credit-check SOAP service that 027_LimitCredit's GetLimit calls (not the real service).
//   CreditCheckServer.exe PORT [DATAFILE]
// Listens on 127.0.0.1:PORT; reads creditLimitCheckRequest/companyID from each posted SOAP envelope and answers
// with that company's limit and balance from DATAFILE (lines "companyID;creditLimit;balance", default
// companies.txt beside the exe), or a SOAP fault (HTTP 500) for an unknown company or an unreadable request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace CreditCheckServer
{
    public static class Program
    {
        const string Ns = "http://xsd.dcs.creditcheck.example/2012/xsd/";

        public static void Main(string[] args)
        {
            var file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "companies.txt");
            var companies = File.ReadAllLines(file)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split(';'))
                .ToDictionary(f => f[0].Trim(), f => f);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("CreditCheckServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    Answer(context, companies);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
        }

        static void Answer(HttpListenerContext context, Dictionary<string, string[]> companies)
        {
            string id = null;
            try
            {
                var request = new XmlDocument();
                request.Load(context.Request.InputStream);
                var ns = new XmlNamespaceManager(request.NameTable);
                ns.AddNamespace("x", Ns);
                id = request.SelectSingleNode("//x:creditLimitCheckRequest/x:companyID", ns)?.InnerText;
            }
            catch (XmlException)
            {
            }
            string body;
            if (id != null && companies.TryGetValue(id, out var company))
            {
                context.Response.StatusCode = 200;
                body = "<creditLimitCheckResponse xmlns=\"" + Ns + "\"><companyID>" + SecurityElement.Escape(id) +
                       "</companyID><creditLimit>" + company[1].Trim() + "</creditLimit><balance>" + company[2].Trim() +
                       "</balance></creditLimitCheckResponse>";
            }
            else
            {
                context.Response.StatusCode = 500;
                body = "<soapenv:Fault><faultcode>soapenv:Client</faultcode><faultstring>" +
                       (id == null ? "Invalid request" : "Unknown company") + "</faultstring></soapenv:Fault>";
            }
            var bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body>" +
                                               body + "</soapenv:Body></soapenv:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
