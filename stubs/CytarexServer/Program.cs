// Stand-in for the Cytarex accounting system's FkApi SOAP service (BasicHttpBinding_IFkApi) that
// 030_SMCYTAREXWS calls, on 127.0.0.1 only (any path). Operations:
//   DodajDokument           registers an invoice for a known system: a new document id, a counterparty known
//                           by its external id or given in full (with NIP); the invoice becomes unsettled
//                           for its gross value. A repeated id or an unknown system is a SOAP fault.
//   NierozliczoneDokumenty  the counterparty's (by NIP or external id) unsettled documents dated in the range.
// Systems, counterparties and the documents already there come from the data file.
// Usage: CytarexServer.exe PORT DATAFILE
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

static class Program
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace T = "http://tempuri.org/";
    static readonly XNamespace Fk = "http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi";
    static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
    static XElement data;

    static int Main(string[] args)
    {
        if (args.Length < 2) { Console.Error.WriteLine("usage: CytarexServer PORT DATAFILE"); return 1; }
        data = XElement.Load(args[1]);
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.Start();
        Console.WriteLine("CytarexServer listening on http://127.0.0.1:" + args[0] + "/");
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
                Console.WriteLine(op.Name.LocalName);
                reply = Handle(op);
            }
            catch (Exception ex)
            {
                status = 500;
                reply = new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", ex.Message));
            }
            var env = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", reply));
            byte[] bytes = Encoding.UTF8.GetBytes(env.ToString(SaveOptions.DisableFormatting));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }

    static XElement Arg(XElement e, string name) => e?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
    static string Val(XElement e, string name) => (string)Arg(e, name);

    // A counterparty by the id the request gives: IdKontrahentaNip → nip, IdKontrahentaZewnetrzne → external id.
    static XElement Kontrahent(XElement id)
    {
        if (id == null || (bool?)id.Attribute(Xsi + "nil") == true) return null;
        string type = ((string)id.Attribute(Xsi + "type") ?? "").Split(':').Last();
        string value = Val(id, "Id");
        return data.Element("kontrahenci").Elements("kontrahent").FirstOrDefault(k =>
            type == "IdKontrahentaNip" ? (string)k.Attribute("nip") == value : (string)k.Attribute("id") == value);
    }

    static XElement Handle(XElement op)
    {
        string system = Val(op, "kodSystemu");
        if (!data.Elements("system").Any(s => (string)s.Attribute("kod") == system))
            throw new Exception("Nieznany kod systemu: " + system);
        var dokumenty = data.Element("dokumenty");
        switch (op.Name.LocalName)
        {
            case "DodajDokument":
            {
                string id = Val(Arg(op, "idDokumentu"), "Id");
                if (string.IsNullOrEmpty(id)) throw new Exception("Brak identyfikatora dokumentu");
                if (dokumenty.Elements("dokument").Any(d => (string)d.Attribute("id") == id))
                    throw new Exception("Dokument o identyfikatorze " + id + " już istnieje");
                var idKontrahenta = Arg(op, "idKontrahenta");
                var kontrahent = Kontrahent(idKontrahenta);
                if (kontrahent == null)
                {
                    var nowy = Arg(op, "nowyKontrahent");
                    if (string.IsNullOrEmpty(Val(nowy, "NIP"))) throw new Exception("Nieznany kontrahent " + Val(idKontrahenta, "Id") + " i brak danych nowego kontrahenta");
                    kontrahent = new XElement("kontrahent", new XAttribute("id", Val(idKontrahenta, "Id") ?? ""), new XAttribute("nip", Val(nowy, "NIP")), new XAttribute("nazwa", Val(nowy, "Nazwa") ?? ""));
                    data.Element("kontrahenci").Add(kontrahent);
                }
                decimal brutto = decimal.Parse(Val(op, "wartoscBrutto") ?? "0", CultureInfo.InvariantCulture);
                string rodzaj = Val(op, "rodzajDokumentu") ?? "FakturaSprzedazy";
                dokumenty.Add(new XElement("dokument", new XAttribute("id", id), new XAttribute("numer", Val(op, "numerDokumentu") ?? ""),
                    new XAttribute("rodzaj", rodzaj), new XAttribute("nip", (string)kontrahent.Attribute("nip")),
                    new XAttribute("data", (Val(op, "dataDokumentu") ?? DateTime.Today.ToString("s")).Substring(0, 10)),
                    // A purchase invoice is owed by us: it lowers what the counterparty owes.
                    new XAttribute("doZaplaty", (rodzaj == "FakturaZakupu" ? -brutto : brutto).ToString(CultureInfo.InvariantCulture))));
                return new XElement(T + "DodajDokumentResponse", new XElement(T + "DodajDokumentResult", new XAttribute(XNamespace.Xmlns + "a", Fk)));
            }
            case "NierozliczoneDokumenty":
            {
                var kontrahent = Kontrahent(Arg(op, "idKontrahenta"));
                DateTime od = DateTime.Parse(Val(op, "dataDokumentuOd") ?? "0001-01-01", CultureInfo.InvariantCulture).Date;
                DateTime doDnia = DateTime.Parse(Val(op, "dataDokumentuDo") ?? "9999-12-31", CultureInfo.InvariantCulture).Date;
                var found = kontrahent == null ? Enumerable.Empty<XElement>() : dokumenty.Elements("dokument").Where(d =>
                    (string)d.Attribute("nip") == (string)kontrahent.Attribute("nip") && (decimal)d.Attribute("doZaplaty") != 0
                    && (DateTime)d.Attribute("data") >= od && (DateTime)d.Attribute("data") <= doDnia);
                return new XElement(T + "NierozliczoneDokumentyResponse", new XElement(T + "NierozliczoneDokumentyResult",
                    new XAttribute(XNamespace.Xmlns + "a", Fk),
                    found.Select(d => new XElement(Fk + "NierozliczonyDokument",
                        new XElement(Fk + "DoZaplaty", (string)d.Attribute("doZaplaty"))))));
            }
            default:
                throw new Exception("Operacja " + op.Name.LocalName + " nie jest obsługiwana");
        }
    }
}
