/*
 * Exposes ASMX web methods that take an XML request string and call the generated SOAP proxy
 * DPDPackageObjServicesService. They register packages and fetch label or protocol PDFs, write
 * each PDF to a folder named in the request, and return a small hand-built XML response string.
 * Initialize must run first on the same instance, because the label and protocol calls pass the
 * authData it builds and use its Fid. The instance fields packageId, parcelCount, parcelId2Print,
 * produkcja and etap are overwritten by each call and read later in that call. The status lookups
 * use their own credentials through UCSParcels and UCSEvents and do not touch that state.
 */
using System;
using System.Net;
using System.Xml;
using System.Web.Services;
using System.Web.Services.Protocols;
using dpd.pl.com.dpd.dpdservicesdemo;
using System.Security.Cryptography.X509Certificates;
using dpd.ws_dpd_ucsweb_event;
using dpd.ws_dpd_ucsweb_parcel;


namespace dpd
{
    /// <summary>
    /// Holds per-instance session state, so a caller that sends Initialize and a later request to
    /// different instances gets a null authData in the second.
    /// </summary>
    public class DPD : IDPD
    {
        /// <summary>
        /// Nonzero means an existing package is reused: GenerateSpedLabels then skips package
        /// generation and asks for labels by this id. The header's ref_5 overwrites it, and a
        /// failed parse gives 0.
        /// </summary>
        private Int64 packageId = 0;
        /// <summary>
        /// In GenerateSpedLabels this counts parcel elements, then returned parcels, and it bounds
        /// the response loop. In GenerateProtocol it starts as the header's ilosc and counts down
        /// as packageId elements are placed.
        /// </summary>
        private int parcelCount = 0;
        private int parcelId2Print = 0;
        /// <summary>
        /// When true, the proxy URL is replaced with a fixed address; otherwise the proxy's
        /// built-in URL is used. It is only reassigned when a header element is present, so
        /// otherwise it keeps the previous call's value.
        /// </summary>
        private bool produkcja = false;
        
        /// <summary>
        /// A label for the step in progress, copied into the error text by GenerateSpedLabels'
        /// catch. It is never reset, so a failure before the first assignment reports an earlier
        /// call's step.
        /// </summary>
        private string etap = "";

        public DPD()
        {
 
       }     
        
        private int masterFid;
        private int Fid;
        private string login;

        private string password;

        /// <summary>
        /// Stays null until Initialize runs; it is passed unchanged to every package-service call.
        /// </summary>
        private pl.com.dpd.dpdservicesdemo.authDataV1 authData;

        private Int64 sessionId;

        private Int64 parcelId;

        /// <summary>
        /// Distinct from the local waybill in GenerateSpedLabels: this field takes the first
        /// returned parcel's waybill and is used in the label file name. When generation is
        /// skipped, it keeps whatever an earlier call stored.
        /// </summary>
        private string waybill;

        /// <summary>
        /// Only sets the process-wide TLS protocols and builds a proxy that is then discarded, so a
        /// call exercises configuration without contacting the service.
        /// </summary>
        [WebMethod]

        public void test()
        {
            // ServicePointManager.SecurityProtocol is process-wide, so this affects every outgoing
            // connection in the application, not only this proxy. Each web method sets it again
            // before creating its proxy.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 |
                                                   SecurityProtocolType.Tls |
                                                   SecurityProtocolType.Tls11 |
                                                   SecurityProtocolType.Tls12;
            DPDPackageObjServicesService ws = new DPDPackageObjServicesService();
        }
        /// <summary>
        /// Stores the credentials and both FIDs and builds authData. masterFid goes into authData,
        /// while Fid is kept for the sender address and the protocol pickup address.
        /// </summary>
        [WebMethod]

        public void Initialize(string login, string password, int masterFid, int Fid)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 |
                                                   SecurityProtocolType.Tls |
                                                   SecurityProtocolType.Tls11 |
                                                   SecurityProtocolType.Tls12;
            this.login = login;
            this.password = password;
            this.masterFid = masterFid;
            this.Fid = Fid;
            
            authData = new dpd.pl.com.dpd.dpdservicesdemo.authDataV1();
            
            // In the XmlSerializer Specified pattern, masterFid is emitted only when this flag is
            // true.
            authData.masterFidSpecified = true;

            authData.masterFid = masterFid;

            authData.login = login;

            authData.password = password;
        }
        
        /// <summary>
        /// Returns the named attribute's value, or "" when the attribute is absent. Callers rely on
        /// "" by comparing with "1" or "", and TryParse turns "" into 0. xmlElem itself must not be
        /// null, or the indexer throws.
        /// </summary>
        private string PobierzWartosc(XmlElement xmlElem, string atribName)
        {
            XmlAttribute xmlAtrib = xmlElem.Attributes[atribName];

            if (xmlAtrib != null)
               
            {

                return xmlAtrib.Value.ToString();

            }


            else
              
            {

                return "";

            }


        }

      
       [WebMethod] 
        public string GenerateSpedLabels(string Dane)
       
       {
           bool inUmlFb = false;
          
           // These are instance fields, so they are reset here to keep values from an earlier
           // request out of the parcel matching and the response loop.
           parcelCount = 0;
           parcelId2Print = 0;
           bool domestic = true;
           ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 |
                                                   SecurityProtocolType.Tls |
                                                   SecurityProtocolType.Tls11 |
                                                   SecurityProtocolType.Tls12;

            try
            {


                packagesGenerationResponseV1 pgr = null;
                DPDPackageObjServicesService ws = new DPDPackageObjServicesService();
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, LoadXml fetches no external DTDs or entities named in the
                // request.
                xmlDoc.XmlResolver = null;
                XmlElement el = null;
                
                string do_pliku = "";
             
                string ref5 = "";
             
                string waybill = "";
          
               
                xmlDoc.LoadXml(Dane);

                // params/@path replaces this default; if params exists without a path attribute,
                // path becomes "". It is joined to the file name with no separator, so it must end
                // with one, as in "d:\".
                string path = "d:\\";
               
                el = xmlDoc.DocumentElement["params"];
                if (el != null)
                {
                   path = PobierzWartosc(el,"path");
                }

                el = xmlDoc.DocumentElement["header"];

                if (el != null)
                {
                    // A ref_5 that is missing or not numeric leaves packageId at 0, which selects
                    // the generation branch below.
                    Int64.TryParse(PobierzWartosc(el, "ref_5"), out packageId);
                    inUmlFb = packageId>0;
                    int int_helper = 0;
                    Int32.TryParse(PobierzWartosc(el, "produkcja"), out int_helper);

                    produkcja = (int_helper == 1);

                   
                }

                // A nonempty printparcel/@waybill makes the label request target that single
                // parcel. paczki_ref instead picks a parcel by reference during generation.
                el = xmlDoc.DocumentElement["printparcel"];
                if (el != null)
                {
                    waybill = PobierzWartosc(el, "waybill");
                    ref5 = PobierzWartosc(el, "paczki_ref");

                }
                if (produkcja)
                {
                    ws.Url = "https://dpdservices.dpd.com.pl/DPDPackageObjServicesService/DPDPackageObjServices";
                }

                
                el = xmlDoc.DocumentElement["addressReceiver"];
                // This lookup has no null check, so a request without addressReceiver throws here
                // and returns an error response. The comparison ignores case: "pl" counts as
                // domestic.
                domestic = (PobierzWartosc(el,"countryCode").ToUpper()=="PL");

                if (packageId == 0)
                {

                    etap = "tworzenie setpRequest1";
                    // Falls back to masterFid only as an initial value; TryParse always overwrites
                    // it, giving 0 when ilosc is missing or bad.
                    int iloscPaczek = authData.masterFid;

                    packageOpenUMLFeV1[] setpPkg1 = new packageOpenUMLFeV1[1];

                    packageOpenUMLFeV1 setpPkg2 = new packageOpenUMLFeV1();





                    el = xmlDoc.DocumentElement["header"];

                    if (el != null)
                    {
                        Int32.TryParse(PobierzWartosc(el, "ilosc"), out iloscPaczek);
                        // Sized by header/@ilosc, and each parcel element is stored at parcelCount
                        // - 1. For example, ilosc=2 with three parcel elements throws on the
                        // third, and without a header the array stays null. Either way the request
                        // ends in the catch below.
                        setpPkg2.parcels = new dpd.pl.com.dpd.dpdservicesdemo.parcelOpenUMLFeV1[iloscPaczek];
                    }

                    setpPkg2.payerType = dpd.pl.com.dpd.dpdservicesdemo.payerTypeEnumOpenUMLFeV1.SENDER;
                    setpPkg2.payerTypeSpecified = true;
                    setpPkg2.thirdPartyFIDSpecified = true;

                    el = xmlDoc.DocumentElement["addressSender"];

                    if (el != null)
                    {

                        packageAddressOpenUMLFeV1 sender1 = new packageAddressOpenUMLFeV1();

                        sender1.address = PobierzWartosc(el, "address");
                        sender1.city = PobierzWartosc(el, "city");
                        sender1.company = PobierzWartosc(el, "company");
                        sender1.countryCode = PobierzWartosc(el, "countryCode");
                        sender1.fidSpecified = true;
                        sender1.fid = Fid;
                        sender1.phone = PobierzWartosc(el, "phone");
                        sender1.postalCode = PobierzWartosc(el, "postalCode");
                        setpPkg2.sender = sender1;
                       
                    }
                    else
                    {
                        // Unlike the other exits, this returns plain text rather than a response
                        // element.
                        do_pliku = "addressSender null";
                        return do_pliku;
                    }

                    el = xmlDoc.DocumentElement["addressReceiver"];
                    if (el != null)
                    {

                        packageAddressOpenUMLFeV1 receiver1 = new packageAddressOpenUMLFeV1();

                        receiver1.address = PobierzWartosc(el, "address");
                        receiver1.city = PobierzWartosc(el, "city");
                        receiver1.company = PobierzWartosc(el, "company");
                        receiver1.countryCode = PobierzWartosc(el, "countryCode");
                        receiver1.fidSpecified = true;
                        receiver1.name = PobierzWartosc(el, "name");
                        // Strips commas, dots and hyphens: "601-234.567" becomes "601234567".
                        // Spaces and other characters stay.
                        receiver1.phone = PobierzWartosc(el, "phone").Replace(",", "").Replace(".","").Replace("-", "");
                        receiver1.postalCode = PobierzWartosc(el, "postalCode");
                        setpPkg2.receiver = receiver1;
                    }

                    el = xmlDoc.DocumentElement["header"];
                    if (el != null)
                    {
                        setpPkg2.ref1 = PobierzWartosc(el, "uwagi");
                        setpPkg2.ref2 = PobierzWartosc(el, "nr_przesylki");
                        // Both parts are always joined, so with neither attribute present ref3 is
                        // "; ".
                        setpPkg2.ref3 = PobierzWartosc(el, "ref_poi") + "; " + PobierzWartosc(el, "ref_1");
                    }

                    el = xmlDoc.DocumentElement["uslugi"];

                    if (el != null)
                    {
                        servicesOpenUMLFeV2 serv1 = new servicesOpenUMLFeV2();


                        //usługa pobrania
                        if (PobierzWartosc(el, "cod") == "1")
                        {
                            // COD is attached only for PLN, USD or EUR. Any other or missing
                            // currency drops the service without an error. cod_val is passed
                            // through as text.
                            string curr1 = PobierzWartosc(el, "cod_cur");
                            if (curr1 == "PLN" || curr1 == "USD" || curr1 == "EUR")
                            {
                                serviceCODOpenUMLFeV1 cod1 = new serviceCODOpenUMLFeV1();
                                cod1.amount = PobierzWartosc(el, "cod_val");
                                if (curr1 == "EUR")
                                    cod1.currency = serviceCurrencyEnum.EUR;
                                else if (curr1 == "USD")
                                    cod1.currency = serviceCurrencyEnum.USD;
                                else
                                    cod1.currency = serviceCurrencyEnum.PLN;
                                cod1.currencySpecified = true;
                                serv1.cod = cod1;
                            }
                        }

                        // The service object has a single guarantee slot, so a time guarantee
                        // below replaces SATURDAY. For example, dostawa_na_sobote=1 with
                        // dostawa_do_0930=1 sends TIME0930.
                        if (PobierzWartosc(el, "dostawa_na_sobote") == "1")
                        {
                            serviceGuaranteeOpenUMLFeV1 gaur1 = new serviceGuaranteeOpenUMLFeV1();
                            gaur1.type = serviceGuaranteeTypeEnumOpenUMLFeV1.SATURDAY;
                            gaur1.typeSpecified = true;
                            serv1.guarantee = gaur1;
                        }

                        // Priority among time guarantees is 09:30, then 12:00, then a fixed time.
                        // For a fixed time, any nonempty dostawa_terminowa is sent verbatim as the
                        // value.
                        if (PobierzWartosc(el, "dostawa_do_0930") == "1")
                        {
                            serviceGuaranteeOpenUMLFeV1 gaur1 = new serviceGuaranteeOpenUMLFeV1();
                            gaur1.type = serviceGuaranteeTypeEnumOpenUMLFeV1.TIME0930;
                            gaur1.typeSpecified = true;
                            serv1.guarantee = gaur1;
                        }
                        else if (PobierzWartosc(el, "dostawa_do_1200") == "1")
                        {
                            serviceGuaranteeOpenUMLFeV1 gaur1 = new serviceGuaranteeOpenUMLFeV1();
                            gaur1.type = serviceGuaranteeTypeEnumOpenUMLFeV1.TIME1200;
                            gaur1.typeSpecified = true;
                            serv1.guarantee = gaur1;
                        }

                        else if (PobierzWartosc(el, "dostawa_terminowa") != "")
                        {
                            serviceGuaranteeOpenUMLFeV1 gaur1 = new serviceGuaranteeOpenUMLFeV1();
                            gaur1.type = serviceGuaranteeTypeEnumOpenUMLFeV1.TIMEFIXED;
                            gaur1.typeSpecified = true;
                            gaur1.value = PobierzWartosc(el, "dostawa_terminowa");
                            serv1.guarantee = gaur1;
                        }

                        // For cud, paleta and rod, an empty service object is enough to request
                        // the service. No options are set on it.
                        if (PobierzWartosc(el, "cud") == "1")
                        {
                            serviceCUDOpenUMLeFV1 cud1 = new serviceCUDOpenUMLeFV1();
                            serv1.cud = cud1;
                        }

                        if (PobierzWartosc(el, "paleta") == "1")
                        {
                            servicePalletOpenUMLFeV1 ser1 = new servicePalletOpenUMLFeV1();

                            serv1.pallet = ser1;
                        }

                        if (PobierzWartosc(el, "rod") == "1")
                        {
                           serviceRODOpenUMLFeV1  ser1 = new serviceRODOpenUMLFeV1();

                            serv1.rod = ser1;
                        }

                        // The declared value follows the same currency rule as COD: other
                        // currencies drop it silently.
                        if (PobierzWartosc(el, "ubezp") == "1")
                        {
                            string curr1 = PobierzWartosc(el, "ubezp_cur");
                            if (curr1 == "PLN" || curr1 == "USD" || curr1 == "EUR")
                            {
                                serviceDeclaredValueOpenUMLFeV1 ubezp1 = new serviceDeclaredValueOpenUMLFeV1();
                                
                                ubezp1.amount = PobierzWartosc(el, "ubezp_val");
                                if (curr1 == "EUR")
                                    ubezp1.currency = serviceCurrencyEnum.EUR;
                                else if (curr1 == "USD")
                                    ubezp1.currency = serviceCurrencyEnum.USD;
                                else
                                    ubezp1.currency = serviceCurrencyEnum.PLN;
                                ubezp1.currencySpecified = true;
                                serv1.declaredValue = ubezp1;
                            }
                        }
                        // Services are attached only when an uslugi element exists; otherwise the
                        // package goes out with none.
                        setpPkg2.services = serv1;

                    }


                    // Only direct children of the root named "parcel" are read. Their document
                    // order fixes both the array slot and the 1-based position compared with
                    // parcelId2Print.
                    foreach (XmlElement el1 in xmlDoc.DocumentElement)
                    
                    {
                        if (el1.Name == "parcel")
                        {

                            this.parcelCount++;
                            parcelOpenUMLFeV1 parc1 = new parcelOpenUMLFeV1();

                            
                            parc1.sizeXSpecified = true;
                            parc1.sizeYSpecified = true;
                            parc1.sizeZSpecified = true;
                            parc1.weightSpecified = true;


                            parc1.content = PobierzWartosc(el1, "content");
                            parc1.customerData1 = PobierzWartosc(el1, "paczki_ref");

                            float int_var1;
                            // float.TryParse uses the server's current culture, so whether "1.5"
                            // or "1,5" parses depends on it. A failed parse sends weight 0.
                            float.TryParse(PobierzWartosc(el1, "weight"), out int_var1);
                            parc1.weight = int_var1;

                            // Picks the position to print, e.g. ref5 "B" and parcels with
                            // paczki_ref A, B, C gives parcelId2Print = 2. An empty ref5 never
                            // matches.
                            if (parc1.customerData1 == ref5 && ref5 != "") parcelId2Print = parcelCount;
                            setpPkg2.parcels[parcelCount - 1] = parc1;

                        }

                    }

                    setpPkg1[0] = setpPkg2;

                    #region setpd

                    etap = "wywołanie generatePackagesNumbersV1";
                    // With ALL_OR_NOTHING, one invalid parcel rejects the whole package, and the
                    // status check below reports it.
                    pgr = ws.generatePackagesNumbersV1(setpPkg1, pkgNumsGenerationPolicyV1.ALL_OR_NOTHING, true, this.authData);

                    // These are read before the status check, so the first package and its first
                    // parcel must be present in the response even when the status is not OK.
                    sessionId = pgr.sessionId;
                    packageId = pgr.packages[0].packageId;
                    parcelId = pgr.packages[0].parcels[0].parcelId;
                    this.waybill = pgr.packages[0].parcels[0].waybill;
                    string status1 = pgr.status.ToString();
                    // Non-OK returns the status plus only the first invalid field's info, if any,
                    // and no label is requested.
                    if (status1 != "OK")
                    {

                        string info1 = pgr.status.ToString();
                        if (pgr.packages[0].invalidFields != null)
                            info1 += System.Environment.NewLine + pgr.packages[0].invalidFields[0].info.ToString();
                        do_pliku = "<response><info status=\"" + status1 + "\" info=\"" + info1 + "\" /></response>";
                        return do_pliku;

                    }


                    Console.WriteLine("Status sesji: " + status1);

                    // Recounts parcels from the service's answer, so after the loop parcelCount
                    // matches the returned parcels of the last package. The response loop below
                    // reads that many entries.
                    foreach (packagePGRV1 pkgPGRV1 in pgr.packages)
                    {
                        Console.WriteLine("Status package: " + pkgPGRV1.status.ToString());

                        parcelCount = 0;

                        foreach (parcelPGRV1 pclPGRV1 in pkgPGRV1.parcels)
                        {
                            parcelCount++;
                            Console.WriteLine("Status parcel: " + pclPGRV1.status.ToString());


                            // Copies the waybill of the parcel chosen by paczki_ref into the local
                            // waybill, switching the label request to that single parcel.
                            if (parcelCount == parcelId2Print) waybill = pclPGRV1.waybill;
                        }
                    }
                    #endregion


                }


                sessionDSPV1 session1 = new sessionDSPV1();

                dpdServicesParamsV1 params1 = new dpdServicesParamsV1();
                params1.policy = policyDSPEnumV1.STOP_ON_FIRST_ERROR;

                params1.policySpecified = true;

                // A known waybill asks for one parcel's label, always as DOMESTIC. Otherwise the
                // whole package is requested by packageId as DOMESTIC or INTERNATIONAL from the
                // receiver country.
                if (waybill != "")
                {
                    packageDSPV1 pkgDSP2 = new packageDSPV1();
                    parcelDSPV1 parceDSPV2 = new parcelDSPV1();

                    parceDSPV2.waybill = waybill;
                    pkgDSP2.parcels = new parcelDSPV1[1];
                    pkgDSP2.parcels[0] = parceDSPV2;

                    session1.sessionType = sessionTypeDSPEnumV1.DOMESTIC;
                    session1.sessionTypeSpecified = true;
                    session1.packages = new packageDSPV1[1];
                    session1.packages[0] = pkgDSP2;

                    params1.session = session1;
                }
                else
                {

                    packageDSPV1 pkgDSP1 = new packageDSPV1();

                    pkgDSP1.packageId = packageId;
                    pkgDSP1.packageIdSpecified = true;

                    if (domestic) session1.sessionType = sessionTypeDSPEnumV1.DOMESTIC; else session1.sessionType = sessionTypeDSPEnumV1.INTERNATIONAL;
                    session1.sessionTypeSpecified = true;
                    session1.packages = new packageDSPV1[1];
                    session1.packages[0] = pkgDSP1;

                    params1.session = session1;


                }


                etap = "wywołanie generateSpedLabelsV1";
                // Requests a PDF laid out for a label printer, for the session built above.
                documentGenerationResponseV1 response1 = ws.generateSpedLabelsV1(params1,
                                                                                             outputDocFormatDSPEnumV1.PDF,
                                                                                             true,
                                                                                             outputDocPageFormatDSPEnumV1.LBL_PRINTER,
                                                                                             true, this.authData);

                byte[] lab1 = response1.documentData;


                // No document data is reported as an error. The response is built with
                // XmlDocument, which escapes attribute values.
                if (lab1 == null)
                {
                    XmlDocument doc1 = new XmlDocument();

                    XmlElement root1 = doc1.CreateElement("response");
                    doc1.AppendChild(root1);
                    XmlElement info1 = doc1.CreateElement("info");

                    XmlAttribute attrib1 = doc1.CreateAttribute("status");
                    attrib1.Value = "error";

                    info1.Attributes.Append(attrib1);

                    XmlAttribute attrib2 = doc1.CreateAttribute("info");
                    attrib2.Value = "Brak etykiety";

                    info1.Attributes.Append(attrib2);



                    doc1.DocumentElement.AppendChild(info1);
                    do_pliku = doc1.InnerXml;
                    return do_pliku;
                }

                // Ticks make each file name unique per call. For example, path "d:\" and field
                // waybill W give "d:\dpd_etyk4_W_<ticks>.pdf".
                string nazw_plik1 = path + "dpd_etyk4_" + this.waybill + "_" + DateTime.Now.Ticks.ToString() + ".pdf";


                System.IO.FileStream testfile1 = null;


                // A failure to create the file is swallowed here, leaving testfile1 null, so the
                // first WriteByte throws and the outer catch reports the error.
                try { testfile1 = new System.IO.FileStream(nazw_plik1, System.IO.FileMode.Create); }
                catch { }

                foreach (byte b1 in lab1)
                {


                    testfile1.WriteByte(b1);
                }

                testfile1.Close();

                string return1 = "<response><info status=\"OK\" filename=\"" + nazw_plik1 + "\" ";
                return1 += " />";
                // Emits one package element per parcel, reading pgr.packages[0]. When generation
                // was skipped, parcelCount is 0, so this loop never touches pgr, which is still
                // null then.
                for (int i = 0; i <= parcelCount - 1; i++)
                {


                    return1 += "<package ";
                    return1 += "lp=\"" + (i + 1).ToString() + "\" ";
                    return1 += "packageID=\"" + pgr.packages[0].packageId + "\" ";
                    return1 += "parcelId=\"" + pgr.packages[0].parcels[i].parcelId + "\" ";
                    return1 += "waybill=\"" + pgr.packages[0].parcels[i].waybill + "\" ";

                    return1 += " />";

                }



                return1 += " </response>";

                do_pliku = return1;
                
                return do_pliku;


            }
            catch (Exception e)
            {

                // Any exception above becomes a response with status "error" and the last etap
                // label before the message, e.g. "[E] etap = wywołanie generateSpedLabelsV1 =>
                // ...".
                XmlDocument doc1 = new XmlDocument();

                XmlElement root1 = doc1.CreateElement("response");
                doc1.AppendChild(root1);
                XmlElement info1 = doc1.CreateElement("info");

                XmlAttribute attrib1 = doc1.CreateAttribute("status");
                attrib1.Value = "error";

                info1.Attributes.Append(attrib1);

                XmlAttribute attrib2 = doc1.CreateAttribute("info");
                attrib2.Value = "[E] etap = " + etap + " => " + e.Message;

                info1.Attributes.Append(attrib2);



                doc1.DocumentElement.AppendChild(info1);
                return doc1.InnerXml;
            }

       }

        /// <summary>
        /// Requests a PDF protocol (A4) for the package ids listed as packageId elements, saves it
        /// and returns its status, file name and documentId. Nothing here catches exceptions from
        /// parsing or the service call, so they propagate out of the web method.
        /// </summary>
        [WebMethod]
        public string GenerateProtocol(string Dane)
        {
            string status1 = "OK";
            string nazwaPliku = "";

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            XmlElement el = null;
            string path = "d:\\";
            bool trasa_krajowa = true;

            xmlDoc.LoadXml(Dane);

            el = xmlDoc.DocumentElement["params"];
            if (el != null)
            {
                path = PobierzWartosc(el, "path");
            }

            el = xmlDoc.DocumentElement["header"];
            if (el != null)
            {
                Int64.TryParse(PobierzWartosc(el, "ref_5"), out packageId);
                // ilosc sizes the packages array and must be at least the number of packageId
                // elements.
                Int32.TryParse(PobierzWartosc(el, "ilosc"), out parcelCount);
                int int_helper = 0;
                Int32.TryParse(PobierzWartosc(el, "produkcja"), out int_helper);
                produkcja = (int_helper == 1);


                try
                {
                    trasa_krajowa = PobierzWartosc(el, "trasa_krajowa") == "1";
                }
                catch
                {
                }
            }

            
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 |
                                                       SecurityProtocolType.Tls |
                                                       SecurityProtocolType.Tls11 |
                                                       SecurityProtocolType.Tls12;

                sessionDSPV1 session = new sessionDSPV1();

                dpdServicesParamsV1 params1 = new dpdServicesParamsV1();
                params1.policy = policyDSPEnumV1.STOP_ON_FIRST_ERROR;
                params1.policySpecified = true;


                DPDPackageObjServicesService ws = new DPDPackageObjServicesService();

                if (produkcja)
                {
                    ws.Url = "https://dpdservices.dpd.com.pl/DPDPackageObjServicesService/DPDPackageObjServices";
                }


                // Slots are filled from the end downward. For example, ilosc=3 with IDs 11, 12, 13
                // gives [13, 12, 11]. One element too many indexes -1 and throws, and too few
                // leave null slots at the front.
                session.packages = new packageDSPV1[parcelCount];

                foreach (XmlElement el1 in xmlDoc.DocumentElement)
                {
                    if (el1.Name == "packageId")
                    {
                        packageDSPV1 p1 = new packageDSPV1();

                        Int64 int64_helper;
                        // A missing or non-numeric ID attribute sends packageId 0.
                        Int64.TryParse(PobierzWartosc(el1, "ID"), out int64_helper);
                        p1.packageId = int64_helper;
                        p1.packageIdSpecified = true;

                        session.packages[parcelCount - 1] = p1;
                        parcelCount--;
                    }
                }


                // Without a header, or without trasa_krajowa="1", the session type depends on the
                // initial true value or the comparison. Only "1" keeps DOMESTIC when the header
                // exists.
                if (trasa_krajowa) session.sessionType = sessionTypeDSPEnumV1.DOMESTIC; else session.sessionType = sessionTypeDSPEnumV1.INTERNATIONAL;
                session.sessionTypeSpecified = true;

                pickupAddressDSPV1 pickupAddressDSPV1 = new pickupAddressDSPV1();

                // The pickup address is identified only by the Fid stored by Initialize.
                pickupAddressDSPV1.fid = Fid;
                pickupAddressDSPV1.fidSpecified = true;
                params1.pickupAddress = pickupAddressDSPV1;

                params1.session = session;

                documentGenerationResponseV1 response =
                    ws.generateProtocolV1(params1, outputDocFormatDSPEnumV1.PDF, true,
                                          outputDocPageFormatDSPEnumV1.A4, true, this.authData);

                // Only an "OK" status leads to the file being written and documentId being
                // returned.
                status1 = response.session.statusInfo.status.ToString();

                if (status1 == "OK")
                {
                    byte[] lab = response.documentData;


                    nazwaPliku = path + "dpd_prokotol_" + response.documentId.ToString() + "_" +
                                 DateTime.Now.Ticks.ToString() + ".pdf";


                    System.IO.FileStream testfile = null;
                    
                   
                        // On a create failure, status1 becomes the error text. That skips writing
                        // and leaves documentId out, while the attempted file name is still
                        // reported.
                        try
                        {
                            testfile = new System.IO.FileStream(nazwaPliku, System.IO.FileMode.Create);
                        }
                        catch
                        {
                            status1 = "* BŁĄD * Podczas zapisu do pliku " + nazwaPliku;
                        }
                    

                    if (testfile != null)
                    {
                        foreach (byte b in lab)
                        {
                            testfile.WriteByte(b);
                        }

                        testfile.Close();
                    }
                }

                // Assembled by concatenation, so status1 and the file name appear in the attribute
                // text exactly as they are.
                string return1 = "<response><info status=\"" + status1 + "\" filename=\"" + nazwaPliku + "\" ";
                if (status1 == "OK") return1 += "documentId=\"" + response.documentId.ToString() + "\" ";
                return1 += " />";
                return1 += " </response>";

                return return1;
            
               }











        private void ParcelInfoCompletedEventHandler(object sender, dpd.ws_dpd_ucsweb_parcel.ParcelInfoCompletedEventArgs e)
        {
       
       }

                
       /// <summary>
       /// Uses the credentials passed to this call, not those from Initialize. It returns the
       /// service's XML node as text, and a non-XmlNode result or a service failure throws to the
       /// caller.
       /// </summary>
       [WebMethod]
        public string GetStatusByParcelNumber(string login, string password, string ParcelNumber)
        {


            UCSParcels serwIle1 = new UCSParcels();

            XmlNode parcelInfo1 =
                (XmlNode) serwIle1.ParcelInfo
                                     (
                                         login
                                         , password, ParcelNumber);

            return parcelInfo1.OuterXml.ToString();

       
       }



        /// <summary>
        /// Same as the parcel-number lookup, but for all parcels on a date. Nothing here catches
        /// failures.
        /// </summary>
        [WebMethod]
        public string GetStatusByParcelDate(string login, string password, DateTime ParcelDate)
        {


            UCSParcels serwIle1 = new UCSParcels();

            XmlNode parcelInfo1 =
                (XmlNode)serwIle1.ParcelDailyInfo
                                     (
                                         login
                                         , password, ParcelDate);

            return parcelInfo1.OuterXml.ToString();


        }

        












        private void EventDailyInfoCompletedEventHandler(object sender, dpd.ws_dpd_ucsweb_event.EventDailyInfoCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Asks for the day's events for the given KlientSymbol and returns the node's XML. Any
        /// exception is turned into an error response string.
        /// </summary>
        [WebMethod]
        public string GetStatusByEventDate(string login, string password, DateTime EventDate, string KlientSymbol)
        {


            try
            {
                UCSEvents serwIlee = new UCSEvents();
                // The timeout is in milliseconds: 600000 ms is 10 minutes, allowing for large
                // daily event lists.
                serwIlee.Timeout = 600000;


                XmlNode eventInfo =
                    (XmlNode) serwIlee.EventDailyInfo
                                         (
                                             login
                                             , password, EventDate, KlientSymbol);
               
                
                return eventInfo.OuterXml.ToString();
            }

            catch (Exception e)
            {
                return "<response><info status=\"error\" info=\"" + e.Message + "\" /></response>";
               
            }
        }


    }
}
