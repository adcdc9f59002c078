/*
 * Looks up an entity in the Polish GUS business register over SOAP and returns either an XML
 * record or a plain text status or error. GetCompanyInfo reads NIP, REGON and KRS attributes from
 * the caller's XML, logs in with the API key to get a session id, and runs a search with that id
 * sent as an HTTP header. The search record's Typ and SilosID select a full-report name. The full
 * report then either yields a deletion or closing date message, or supplies city, building and
 * premises numbers and, for type P, a register number that are written back into the search
 * record. Failures, including exceptions, come back as the returned string rather than being
 * thrown.
 */
using System;
using System.Xml;

namespace GusLib
{
    /// <summary>
    /// Główna klasa usługi GUS
    /// </summary>
    public static class Main
    {
        /// <summary>
        /// sourceData must be XML whose root element may carry NIP, REGON and KRS attributes. The
        /// result is one of three things: a message text, the unchanged search XML when no full
        /// report is fetched, or the search XML enriched with report fields.
        /// </summary>
        public static string GetCompanyInfo(string key, string url, string sourceData)
        {
            // This sets TLS 1.2 process-wide through ServicePointManager, so it affects other
            // HTTPS code in the same process, not just this client.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            string result = "";
            try
            {
                //Dane wejściowe
                XmlDocument xoDocument = new XmlDocument();
                // Malformed sourceData throws here, and the catch block below returns the parser's
                // message as the result.
                xoDocument.LoadXml(sourceData);

                //Binding
                System.ServiceModel.WSHttpBinding binding = new System.ServiceModel.WSHttpBinding(System.ServiceModel.SecurityMode.Transport);
                // Transport mode means HTTPS with no client certificate or HTTP credentials; the
                // caller is identified instead by the session id from Zaloguj.
                binding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;

                binding.MessageEncoding = System.ServiceModel.WSMessageEncoding.Mtom;

                //Endpoint
                System.ServiceModel.EndpointAddress endPoint = new System.ServiceModel.EndpointAddress(url);
                GusLib.GusService.UslugaBIRzewnPublClient client = new GusService.UslugaBIRzewnPublClient(binding, endPoint);

                //Dodajemy nagłówek
                client.Endpoint.Behaviors.Add(new InspectorBehavior());
                client.Endpoint.Contract.Namespace = "ServiceGUS";

                //Logowanie do systemu
                string sid = client.Zaloguj(key);
                // Zaloguj runs before the operation scope exists, so it is sent without the sid
                // header. A null or empty session id is treated as a rejected key, and the method
                // returns a message without calling Wyloguj.
                if (string.IsNullOrEmpty(sid))
                {
                    return "Podano nieprawidłowy klucz API - brak identyfikatora sesji";
                }

                //Wywołanie serwisu
                using (new System.ServiceModel.OperationContextScope((System.ServiceModel.IContextChannel)client.InnerChannel))
                {
                    //Ustawiamy nagłówek wysyłamy wszystkie parametry
                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingRequest.Headers.Add("sid", sid);
                    // Only attributes present on the root element are copied; an attribute that is
                    // present but empty is still set as an empty string.
                    GusService.ParametryWyszukiwania parametryWyszukiwania = new GusService.ParametryWyszukiwania();
                    if (xoDocument.DocumentElement.HasAttribute("NIP"))
                        parametryWyszukiwania.Nip = xoDocument.DocumentElement.Attributes["NIP"].Value;
                    if (xoDocument.DocumentElement.HasAttribute("REGON"))
                        parametryWyszukiwania.Regon = xoDocument.DocumentElement.Attributes["REGON"].Value;
                    if (xoDocument.DocumentElement.HasAttribute("KRS"))
                        parametryWyszukiwania.Krs = xoDocument.DocumentElement.Attributes["KRS"].Value;

                    // An empty reply from DaneSzukaj is treated as "not found"; otherwise the
                    // reply is XML with a /root/dane record.
                    result = client.DaneSzukaj(parametryWyszukiwania);
                    if (string.IsNullOrEmpty(result))
                    {
                        //Podany numer NIP, REGON nie istnieje w serwisie
                        string message = "Podano niepoprawny lub nieistniejący numer ";
                        // The message names only identifiers that were supplied and non-empty. For
                        // example, NIP="" with REGON="123456789" yields a text ending in "REGON ".
                        // Like the login failure, this early return skips Wyloguj.
                        if (xoDocument.DocumentElement.HasAttribute("NIP") && !string.IsNullOrEmpty(parametryWyszukiwania.Nip))
                            message += "NIP ";
                        if (xoDocument.DocumentElement.HasAttribute("REGON") && !string.IsNullOrEmpty(parametryWyszukiwania.Regon))
                            message += "REGON ";
                        if (xoDocument.DocumentElement.HasAttribute("KRS") && !string.IsNullOrEmpty(parametryWyszukiwania.Krs))
                            message += "KRS ";
                        return message;
                    }

                    //Odczytujemy podstawowe dane o firmie
                    XmlDocument xoGusFullReport = new XmlDocument();
                    xoGusFullReport.LoadXml(result);
                    // Ulica and Miejscowosc are kept as live node references into xoGusFullReport,
                    // so later assignments to their InnerText edit the document that may become
                    // the result.
                    XmlNode xnAddress = xoGusFullReport.DocumentElement.SelectSingleNode("/root/dane/Ulica");
                    XmlNode xnCity = xoGusFullReport.DocumentElement.SelectSingleNode("/root/dane/Miejscowosc");
                    // A search record without a Regon node throws a NullReferenceException here,
                    // which the catch block turns into the returned message.
                    string Regon = xoGusFullReport.DocumentElement.SelectSingleNode("/root/dane/Regon").InnerText;
                    // Nine-digit REGONs are padded with five zeros to fourteen digits before
                    // requesting reports; for example, "123456789" becomes "12345678900000". Other
                    // lengths pass through unchanged.
                    if (Regon.Length == 9) Regon += "00000";
                    string gusFullReport = "";

                    //Sprawdzamy rodzaj podmiotu
                    XmlNode xnType = xoGusFullReport.DocumentElement.SelectSingleNode("/root/dane/Typ");
                    // SilosID matters only for type F, where the values "1" to "4" each pick a
                    // different report.
                    XmlNode xnSilosID = xoGusFullReport.DocumentElement.SelectSingleNode("/root/dane/SilosID");

                    //P - osoba prawna
                    //LP
                    //F - Osoba fizyczna
                    //LF
                    //Logika wybierane po pełny raport w zależności od typu rekordu

                    if (xnType != null && !string.IsNullOrEmpty(xnType.InnerText) && xnType.InnerText == "P")
                        gusFullReport = client.DanePobierzPelnyRaport(Regon, "PublDaneRaportPrawna");

                    // P, LP and LF each map to one fixed report name, and F maps through SilosID.
                    // Any other Typ, or F with another SilosID, leaves gusFullReport empty.
                    if (xnType != null && !string.IsNullOrEmpty(xnType.InnerText) && xnType.InnerText == "LP")
                        gusFullReport = client.DanePobierzPelnyRaport(Regon, "PublDaneRaportLokalnaPrawne");

                    if (xnType != null && !string.IsNullOrEmpty(xnType.InnerText) && xnType.InnerText == "F")
                    {
                        if (xnSilosID != null && !string.IsNullOrEmpty(xnSilosID.InnerText) && xnSilosID.InnerText == "1")
                            gusFullReport = client.DanePobierzPelnyRaport(Regon, "PublDaneRaportDzialalnoscFizycznejCeidg");
                        if (xnSilosID != null && !string.IsNullOrEmpty(xnSilosID.InnerText) && xnSilosID.InnerText == "2")
                            gusFullReport = client.DanePobierzPelnyRaport(Regon, "PublDaneRaportDzialalnoscFizycznejRolnicza");
                        if (xnSilosID != null && !string.IsNullOrEmpty(xnSilosID.InnerText) && xnSilosID.InnerText == "3")
                            gusFullReport = client.DanePobierzPelnyRaport(Regon, "PublDaneRaportDzialalnoscFizycznejPozostala");
                        if (xnSilosID != null && !string.IsNullOrEmpty(xnSilosID.InnerText) && xnSilosID.InnerText == "4")
                            gusFullReport = client.DanePobierzPelnyRaport(Regon, "PublDaneRaportDzialalnoscFizycznejWKrupgn");
                    }
                    if (xnType != null && !string.IsNullOrEmpty(xnType.InnerText) && xnType.InnerText == "LF")
                        gusFullReport = client.DanePobierzPelnyRaport(Regon, "PublDaneRaportLokalnaFizycznej");

                    // When no report came back, enrichment is skipped and result stays as the
                    // unchanged search XML.
                    if (!string.IsNullOrEmpty(gusFullReport))
                    {
                        XmlDocument report = new XmlDocument();
                        report.LoadXml(gusFullReport);

                        //Adres
                        XmlNode xnCityName = null;
                        // City name, end date and deletion date are read only for types P and F,
                        // using praw_ or fiz_ field names. For LP and LF all three stay null, so
                        // those records get no status message and no city fill.
                        XmlNode xnEndDate = null; //Data zakonczenia
                        XmlNode xnDelDate = null; //Data skreślenia

                        if (xnType != null && !string.IsNullOrEmpty(xnType.InnerText) && xnType.InnerText == "P")
                            xnCityName = report.DocumentElement.SelectSingleNode("/root/dane/praw_adSiedzMiejscowoscPoczty_Nazwa");
                        if (xnType != null && !string.IsNullOrEmpty(xnType.InnerText) && xnType.InnerText == "F")
                            xnCityName = report.DocumentElement.SelectSingleNode("/root/dane/fiz_adSiedzMiejscowoscPoczty_Nazwa");

                        if (xnType != null && !string.IsNullOrEmpty(xnType.InnerText) && xnType.InnerText == "F")
                            xnEndDate = report.DocumentElement.SelectSingleNode("/root/dane/fiz_dataZakonczeniaDzialalnosci");
                        if (xnType != null && !string.IsNullOrEmpty(xnType.InnerText) && xnType.InnerText == "P")
                            xnEndDate = report.DocumentElement.SelectSingleNode("/root/dane/praw_dataZakonczeniaDzialalnosci");

                        if (xnType != null && !string.IsNullOrEmpty(xnType.InnerText) && xnType.InnerText == "F")
                            xnDelDate = report.DocumentElement.SelectSingleNode("/root/dane/fiz_dataSkresleniazRegon");
                        if (xnType != null && !string.IsNullOrEmpty(xnType.InnerText) && xnType.InnerText == "P")
                            xnDelDate = report.DocumentElement.SelectSingleNode("/root/dane/praw_dataSkresleniazRegon");

                        // A deletion date takes precedence over an end date: if both are set, only
                        // the deletion message is produced. Either message replaces result, and
                        // the final check below keeps it.
                        if (xnDelDate != null && !string.IsNullOrEmpty(xnDelDate.InnerText))
                            result = "Wpis wykreślony z bazy REGON z dniem " + xnDelDate.InnerText;
                        else if (xnEndDate != null && !string.IsNullOrEmpty(xnEndDate.InnerText))
                            result = "Dzialalność zakończona z dniem " + xnEndDate.InnerText;
                        else
                        {
                            // The report's seat city fills Miejscowosc only when the search record
                            // has that node and it is empty; a non-empty search city is left as it
                            // is.
                            if (xnCityName != null && !string.IsNullOrEmpty(xnCityName.InnerText) && xnCity != null && string.IsNullOrEmpty(xnCity.InnerText))
                                xnCity.InnerText = xnCityName.InnerText; //Dodajemy miasto siedziby do miasta
                        }

                        //Wzbogacamy adres o ulicę
                        if (xnAddress != null && string.IsNullOrEmpty(xnAddress.InnerText))
                            xnAddress.InnerText = xnCity.InnerText;
                        //Sprawdzamy czy dodany jest numer nieruchomości
                        XmlNode xnAdSiedzNumerNieruchomosci = null;
                        // An empty Ulica is first set to the city, then the building number is
                        // appended after a space and the premises number after " / ". For example,
                        // Ulica "", Miejscowosc "Wola", building "5" and premises "2" give "Wola 5
                        // / 2". Both numbers are read only from P or F reports.
                        XmlNode xnAdSiedzNumerLokalu = null;
                        XmlNode xnNumerWRejestrzeEwidencji = null;

                        if (xnType != null && !string.IsNullOrEmpty(xnType.InnerText) && xnType.InnerText == "P")
                            xnAdSiedzNumerNieruchomosci = report.DocumentElement.SelectSingleNode("/root/dane/praw_adSiedzNumerNieruchomosci");
                        if (xnType != null && !string.IsNullOrEmpty(xnType.InnerText) && xnType.InnerText == "F")
                            xnAdSiedzNumerNieruchomosci = report.DocumentElement.SelectSingleNode("/root/dane/fiz_adSiedzNumerNieruchomosci");

                        if (xnAdSiedzNumerNieruchomosci != null && !string.IsNullOrEmpty(xnAdSiedzNumerNieruchomosci.InnerText))
                            xnAddress.InnerText = xnAddress.InnerText + " " + xnAdSiedzNumerNieruchomosci.InnerText;

                        if (xnType != null && !string.IsNullOrEmpty(xnType.InnerText) && xnType.InnerText == "P")
                        {
                            // Only type P records have the register number read; below, it is
                            // copied into a new KRS element.
                            xnAdSiedzNumerLokalu = report.DocumentElement.SelectSingleNode("/root/dane/praw_adSiedzNumerLokalu");
                            xnNumerWRejestrzeEwidencji = report.DocumentElement.SelectSingleNode("/root/dane/praw_numerWrejestrzeEwidencji");
                        }
                        if (xnType != null && !string.IsNullOrEmpty(xnType.InnerText) && xnType.InnerText == "F")
                            xnAdSiedzNumerLokalu = report.DocumentElement.SelectSingleNode("/root/dane/fiz_adSiedzNumerLokalu");

                        if (xnAdSiedzNumerLokalu != null && !string.IsNullOrEmpty(xnAdSiedzNumerLokalu.InnerText))
                            xnAddress.InnerText = xnAddress.InnerText + " / " + xnAdSiedzNumerLokalu.InnerText;

                        //Domawiamy KRS
                        if (xnNumerWRejestrzeEwidencji != null)
                        {
                            XmlElement el = xoGusFullReport.CreateElement("KRS");
                            el.InnerText = xnNumerWRejestrzeEwidencji.InnerText;
                            // The KRS element goes under the root's first child in the search
                            // document. It is added even when the report field is empty, because
                            // only a missing node skips it.
                            xoGusFullReport.DocumentElement.FirstChild.AppendChild(el);
                        }

                        // The result is the search document enriched with report data, not the
                        // full report itself; a deletion or end date keeps its status text.
                        if ((xnDelDate == null || string.IsNullOrEmpty(xnDelDate.InnerText)) && (xnEndDate == null || string.IsNullOrEmpty(xnEndDate.InnerText)))
                            result = xoGusFullReport.InnerXml;
                    }
                }

                //Wylogowanie
                client.Wyloguj(sid);
            }
            catch (Exception ex)
            {
                // Any exception from parsing, service calls or missing nodes ends processing, and
                // its message becomes the result. Callers therefore get errors and data in the
                // same string, and Wyloguj is skipped on this path.
                result = ex.Message;
            }
            return result;
        }
    }
}
