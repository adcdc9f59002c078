using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using wsPocztexIntf.api4TT;
using wsPocztexIntf.webAPI4PP;

namespace wsPocztexIntf
{
    /// <summary>
    /// The work behind the DLL's exports: each takes Dane, an XML element
    /// &lt;Dane uzytkownik=".." haslo=".." idBufor=".." …&gt; whose attributes carry the e-Nadawca login and
    /// the call's values and whose child (where a shipment is saved) is the shipment as the e-Nadawca
    /// schema writes it (listZwyklyType, przesylkaPoleconaKrajowaType, przesylkaBiznesowaType), and returns
    /// the service's answer as text: XML of the result, or "ERROR: …" with the service's errors or the
    /// exception's message. The services' addresses are the part's settings (Properties.Settings).
    /// </summary>
    public class PocztexIntf
    {
        private XmlElement dane;

        private void Wczytaj(string Dane)
        {
            var doc = new XmlDocument();
            doc.LoadXml(Dane);
            dane = doc.DocumentElement;
            if (dane.HasAttribute("uzytkownik")) Params.userName = dane.GetAttribute("uzytkownik");
            if (dane.HasAttribute("haslo")) Params.password = dane.GetAttribute("haslo");
            if (dane.HasAttribute("katalog")) Params.outputPath = dane.GetAttribute("katalog");
        }

        private int Liczba(string name)
        {
            return int.Parse(dane.GetAttribute(name));
        }

        private ElektronicznyNadawca Nadawca()
        {
            var en = new ElektronicznyNadawca();
            en.Url = Properties.Settings.Default.wsPocztexIntf_webAPI4PP_ElektronicznyNadawca;
            en.Credentials = new NetworkCredential(Params.userName, Params.password);
            en.PreAuthenticate = true;
            return en;
        }

        private static string Xml(object o)
        {
            var sb = new StringBuilder();
            using (var w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
                new XmlSerializer(o.GetType()).Serialize(w, o);
            return sb.ToString();
        }

        private static string Bledy(errorType[] error)
        {
            return "ERROR: " + string.Join("; ", error.Select(e => e.errorNumber + " " + e.errorDesc));
        }

        private static string Wykonaj(Func<string> call)
        {
            try
            {
                return call();
            }
            catch (Exception e)
            {
                return "ERROR: " + e.Message;
            }
        }

        /// <summary>Tracks the parcel numbered by the numer attribute; returns the Przesylka XML.</summary>
        public string sprawdzPrzesylke(string Dane)
        {
            return Wykonaj(() =>
            {
                Wczytaj(Dane);
                var sledzenie = new Sledzenie1();
                Przesylka p = sledzenie.sprawdzPrzesylke(dane.GetAttribute("numer"));
                return Xml(p);
            });
        }

        /// <summary>Saves the labels of the sent envelope idEnvelope as one PDF in katalog; returns its path.</summary>
        public string wydrukujEtykiete(string Dane)
        {
            return Wykonaj(() =>
            {
                Wczytaj(Dane);
                errorType[] error;
                byte[] pdf = Nadawca().getAddresLabelCompact(Liczba("idEnvelope"), out error);
                if (error != null && error.Length > 0)
                    return Bledy(error);
                Params.fileName = Path.Combine(Params.outputPath, "etykiety_" + Liczba("idEnvelope") + ".pdf");
                File.WriteAllBytes(Params.fileName, pdf);
                return Params.fileName;
            });
        }

        public string zapiszList(string Dane)
        {
            return Zapisz<listZwyklyType>(Dane);
        }

        public string zapiszListKurier48(string Dane)
        {
            return Zapisz<przesylkaBiznesowaType>(Dane);
        }

        public string zapiszListPolecony(string Dane)
        {
            return Zapisz<przesylkaPoleconaKrajowaType>(Dane);
        }

        /// <summary>
        /// Adds the shipment in Dane to the buffer idBufor (the account's default buffer when absent); a
        /// shipment without a guid gets a new one. Returns the addShipment answer (guid, numerNadania,
        /// errors) as XML.
        /// </summary>
        private string Zapisz<T>(string Dane) where T : przesylkaType
        {
            return Wykonaj(() =>
            {
                Wczytaj(Dane);
                var element = dane.ChildNodes.OfType<XmlElement>().First();
                var przesylka = (T)new XmlSerializer(typeof(T)).Deserialize(new XmlNodeReader(element));
                if (string.IsNullOrEmpty(przesylka.guid))
                    przesylka.guid = Guid.NewGuid().ToString("N").ToUpperInvariant();
                bool bufor = dane.HasAttribute("idBufor");
                addShipmentResponseItemType[] wynik = Nadawca().addShipment(new przesylkaType[] { przesylka }, bufor ? Liczba("idBufor") : 0, bufor);
                return Xml(wynik);
            });
        }

        /// <summary>Empties the buffer idBufor; returns "True" or the service's errors.</summary>
        public string clearEnvelope(string Dane)
        {
            return Wykonaj(() =>
            {
                Wczytaj(Dane);
                errorType[] error;
                bool bufor = dane.HasAttribute("idBufor");
                bool ok = Nadawca().clearEnvelope(bufor ? Liczba("idBufor") : 0, bufor, out error);
                if (error != null && error.Length > 0)
                    return Bledy(error);
                return ok.ToString();
            });
        }

        /// <summary>
        /// Sends the buffer idBufor to the post office urzadNadania; returns
        /// &lt;envelope idEnvelope=".." envelopeStatus=".." envelopeFilename=".."/&gt; or the service's errors.
        /// </summary>
        public string sendEnvelope(string Dane)
        {
            return Wykonaj(() =>
            {
                Wczytaj(Dane);
                int idEnvelope;
                bool idEnvelopeSpecified, envelopeStatusSpecified;
                envelopeStatusType envelopeStatus;
                errorType[] error;
                string envelopeFilename;
                bool bufor = dane.HasAttribute("idBufor");
                Nadawca().sendEnvelope(Liczba("urzadNadania"), true, null, bufor ? Liczba("idBufor") : 0, bufor, null,
                    out idEnvelope, out idEnvelopeSpecified, out envelopeStatus, out envelopeStatusSpecified, out error, out envelopeFilename);
                if (error != null && error.Length > 0)
                    return Bledy(error);
                Params.envelope = idEnvelope.ToString();
                Params.status = envelopeStatus.ToString();
                var doc = new XmlDocument();
                var e = doc.CreateElement("envelope");
                e.SetAttribute("idEnvelope", Params.envelope);
                e.SetAttribute("envelopeStatus", Params.status);
                e.SetAttribute("envelopeFilename", envelopeFilename ?? "");
                return e.OuterXml;
            });
        }
    }
}
