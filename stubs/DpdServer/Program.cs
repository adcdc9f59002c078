// Stand-in for DPD Polska's SOAP services that 036_dpd calls, on 127.0.0.1 only:
//   /DPDPackageObjServices  generatePackagesNumbersV1 (checks the account and the package data, numbers
//                           the packages and parcels), generateSpedLabelsV1 (a PDF label for the packages
//                           or waybills it numbered), generateProtocolV1 (a PDF courier protocol for them);
//   /UCSParcels             ParcelInfo (a parcel's tracking events), ParcelDailyInfo (parcels with events
//                           on a day);
//   /UCSEvents              EventDailyInfo (a client's events on a day).
// Accounts, the first numbers and the tracking events come from the data file.
// Usage: DpdServer.exe PORT DATAFILE
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

static class Program
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Dpd = "http://dpdservices.dpd.com.pl/";
    static readonly XNamespace Ucs = "http://tempuri.org/";
    static XElement data;
    static long nextPackage, nextParcel, nextWaybill, nextSession, nextDocument;
    // packageId → the waybills numbered for it
    static readonly Dictionary<long, List<string>> packages = new Dictionary<long, List<string>>();

    static int Main(string[] args)
    {
        if (args.Length < 2) { Console.Error.WriteLine("usage: DpdServer PORT DATAFILE"); return 1; }
        data = XElement.Load(args[1]);
        var n = data.Element("numbers");
        nextPackage = (long)n.Attribute("packageId"); nextParcel = (long)n.Attribute("parcelId");
        nextWaybill = (long)n.Attribute("waybill"); nextSession = (long)n.Attribute("sessionId");
        nextDocument = (long)n.Attribute("documentId");
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.Start();
        Console.WriteLine("DpdServer listening on http://127.0.0.1:" + args[0] + "/");
        while (true)
        {
            var ctx = listener.GetContext();
            XElement reply;
            int status = 200;
            try
            {
                XElement op;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    op = XElement.Parse(reader.ReadToEnd()).Element(Soap + "Body").Elements().First();
                Console.WriteLine(ctx.Request.Url.AbsolutePath + " " + op.Name.LocalName);
                reply = Handle(op);
            }
            catch (Exception ex)
            {
                status = 500;
                reply = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
            }
            var env = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", reply));
            byte[] bytes = Encoding.UTF8.GetBytes(env.ToString(SaveOptions.DisableFormatting));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }

    static string Val(XElement e, string name) => (string)e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
    static XElement El(XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
    static IEnumerable<XElement> Els(XElement e, string name) => e == null ? Enumerable.Empty<XElement>() : e.Elements().Where(x => x.Name.LocalName == name);

    static XElement Account(string login, string password, string masterFid = null)
    {
        var account = data.Elements("account").FirstOrDefault(a => (string)a.Attribute("login") == login && (string)a.Attribute("password") == password
            && (masterFid == null || (string)a.Attribute("masterFid") == masterFid));
        if (account == null) throw new Exception("DisabledAccountException: login, password or masterFid incorrect");
        return account;
    }

    static XElement Handle(XElement op)
    {
        string name = op.Name.LocalName;
        if (op.Name.Namespace == Ucs)
            return new XElement(Ucs + (name + "Response"), new XElement(Ucs + (name + "Result"), Tracking(name, op)));
        var auth = El(op, "authDataV1");
        var account = Account(Val(auth, "login"), Val(auth, "password"), Val(auth, "masterFid"));
        XElement result;
        switch (name)
        {
            case "generatePackagesNumbersV1": result = Numbers(op); break;
            case "generateSpedLabelsV1": result = Document(op, account, false); break;
            case "generateProtocolV1": result = Document(op, account, true); break;
            default: throw new Exception("Unknown operation " + name);
        }
        return new XElement(Dpd + (name + "Response"), new XAttribute(XNamespace.Xmlns + "ns2", Dpd), result);
    }

    // Each package needs a receiver with a postal code and country, and parcels of positive weight.
    static XElement Numbers(XElement op)
    {
        var result = new XElement("return");
        var checkedPackages = new List<(XElement pkg, List<XElement> invalid)>();
        foreach (var pkg in Els(El(op, "openUMLFeV1"), "packages"))
        {
            var invalid = new List<XElement>();
            var receiver = El(pkg, "receiver");
            if (string.IsNullOrEmpty(Val(receiver, "postalCode"))) invalid.Add(Invalid("receiver.postalCode", "Kod pocztowy odbiorcy jest wymagany"));
            if (string.IsNullOrEmpty(Val(receiver, "countryCode"))) invalid.Add(Invalid("receiver.countryCode", "Kraj odbiorcy jest wymagany"));
            var parcels = Els(pkg, "parcels").ToList();
            if (parcels.Count == 0) invalid.Add(Invalid("parcels", "Brak paczek"));
            foreach (var parcel in parcels)
                if (!(double.TryParse(Val(parcel, "weight"), NumberStyles.Float, CultureInfo.InvariantCulture, out double w) && w > 0))
                    invalid.Add(Invalid("parcel.weight", "Waga paczki musi być większa od zera"));
            checkedPackages.Add((pkg, invalid));
        }
        bool allValid = checkedPackages.All(p => p.invalid.Count == 0);
        result.Add(new XElement("sessionId", nextSession++));
        foreach (var (pkg, invalid) in checkedPackages)
        {
            var p = new XElement("packages");
            if (!allValid)
            {
                // Nothing is numbered: each parcel comes back with the package's status and no waybill.
                string pkgStatus = invalid.Count > 0 ? "INCORRECT_DATA" : "NOT_PROCESSED";
                p.Add(invalid);
                p.Add(new XElement("packageId", 0));
                foreach (var parcel in Els(pkg, "parcels"))
                    p.Add(new XElement("parcels", new XElement("parcelId", 0), new XElement("status", pkgStatus)));
                p.Add(new XElement("status", pkgStatus));
            }
            else
            {
                long id = nextPackage++;
                var waybills = new List<string>();
                p.Add(new XElement("packageId", id));
                foreach (var parcel in Els(pkg, "parcels"))
                {
                    string waybill = (nextWaybill++).ToString("D13");
                    waybills.Add(waybill);
                    p.Add(new XElement("parcels", new XElement("parcelId", nextParcel++), new XElement("status", "OK"), new XElement("waybill", waybill)));
                }
                p.Add(new XElement("status", "OK"));
                packages[id] = waybills;
            }
            result.Add(p);
        }
        result.Add(new XElement("status", allValid ? "OK" : "INCORRECT_DATA"));
        return result;
    }

    static XElement Invalid(string field, string info) => new XElement("invalidFields", new XElement("fieldName", field), new XElement("info", info));

    // The waybills a label or protocol is for: the packages' own, or those the request names.
    static XElement Document(XElement op, XElement account, bool protocol)
    {
        var prms = El(op, "dpdServicesParamsV1");
        var session = El(prms, "session");
        var lines = new List<string>();
        string status = "OK";
        foreach (var pkg in Els(session, "packages"))
        {
            string id = Val(pkg, "packageId");
            if (id != null)
            {
                if (packages.TryGetValue(long.Parse(id), out var waybills)) lines.AddRange(waybills);
                else status = "NOT_FOUND";
            }
            foreach (var parcel in Els(pkg, "parcels"))
            {
                string waybill = Val(parcel, "waybill");
                if (packages.Values.Any(w => w.Contains(waybill))) lines.Add(waybill);
                else status = "NOT_FOUND";
            }
        }
        if (lines.Count == 0) status = "NOT_FOUND";
        if (protocol && Val(El(prms, "pickupAddress"), "fid") != (string)account.Attribute("fid")) status = "INCORRECT_PICKUP_ADDRESS";
        var result = new XElement("return");
        if (status == "OK")
        {
            string title = protocol ? "DPD protokol przekazania " + nextDocument : "DPD etykieta " + Val(op, "outputDocPageFormatV1");
            result.Add(new XElement("documentData", Convert.ToBase64String(Pdf(title, lines))));
            if (protocol) result.Add(new XElement("documentId", nextDocument++));
        }
        result.Add(new XElement("session", new XElement("sessionId", nextSession++), new XElement("statusInfo", new XElement("status", status))));
        return result;
    }

    /// <summary>
    /// The label is one page of plain text lines, unlike a DPD label, which carries barcodes.
    /// </summary>
    static byte[] Pdf(string title, List<string> lines)
    {
        var text = new StringBuilder("BT /F1 12 Tf 40 800 Td (" + title + ") Tj");
        foreach (var l in lines) text.Append(" 0 -16 Td (" + l + ") Tj");
        text.Append(" ET");
        var objects = new[] {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
            "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (int i = 0; i < objects.Length; i++) { offsets.Add(pdf.Length); pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n"); }
        int xref = pdf.Length;
        pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
        foreach (int o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
        pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
        return Encoding.ASCII.GetBytes(pdf.ToString());
    }

    static XElement Tracking(string name, XElement op)
    {
        var parcels = data.Element("tracking").Elements("parcel");
        try { Account(Val(op, "login"), Val(op, "password")); }
        catch (Exception ex) { return new XElement(XNamespace.None + "Error", ex.Message); }
        switch (name)
        {
            case "ParcelInfo":
                var parcel = parcels.FirstOrDefault(p => (string)p.Attribute("waybill") == Val(op, "parcelNumber"));
                return parcel == null ? new XElement("Error", "Parcel not found") : new XElement(parcel);
            case "ParcelDailyInfo":
            case "EventDailyInfo":
                DateTime day = DateTime.Parse(Val(op, name == "ParcelDailyInfo" ? "parcelDate" : "eventDate"), CultureInfo.InvariantCulture).Date;
                string client = Val(op, "klientSymbol");
                var found = parcels.Where(p => client == null || (string)p.Attribute("klient") == client)
                    .Select(p => new XElement("parcel", p.Attributes(), p.Elements("event").Where(e => ((DateTime)e.Attribute("date")).Date == day)))
                    .Where(p => p.Elements("event").Any());
                return new XElement(name == "ParcelDailyInfo" ? "Parcels" : "Events", new XAttribute("date", day.ToString("yyyy-MM-dd")), found);
            default:
                throw new Exception("Unknown operation " + name);
        }
    }
}
