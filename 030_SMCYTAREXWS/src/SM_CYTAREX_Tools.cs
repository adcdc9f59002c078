using System;
using System.Collections.Generic;

using System.Diagnostics;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

using SM_CYTAREX_WS.cytarexSoap;

namespace SM_CYTAREX_WS
{
    static class SM_CYTAREX
    {
        static private void RejestrujDokument(Object Dane, out Object Wynik)
        {
            string LM = "";
            string adres_do_biblioteki = "";
            string kompilator_CYTAREX = "";
            bool praca_testowa = true;
            XmlDocument xd = new XmlDocument();
            XmlElement xNode = null;

            IdDokumentuCytarex idDokumentu = new IdDokumentuCytarex();
            RodzajDokumentu rodzajDokumentu = RodzajDokumentu.FakturaSprzedazy;
            string numerDokumentu = "";
            DateTime dataDokumentu = DateTime.Today;
            bool dataDokumentuSpecified = false;
            DateTime dataWplywu = DateTime.Today;
            bool dataWplywuSpecified = false;
            DateTime dataZakupuSprzedazy = DateTime.Today;
            bool dataZakupuSprzedazySpecified = false;
            DateTime terminPlatnosci = DateTime.Today;
            bool terminPlatnosciSpecified = false;
            string uwagi = "";
            decimal wartoscBrutto = 0;
            bool wartoscBruttoSpecified = false;
            string opis = "";
            IdKontrahentaZewnetrzne idKontrahenta = new IdKontrahentaZewnetrzne();
            DaneKontrahenta daneKontrahenta = new DaneKontrahenta();
            DodatkoweDane dodatkoweDane = new DodatkoweDane();
           
            xd.LoadXml(Dane.ToString());
            string PathToBinaryFile = "C:\\";
            xNode = xd.DocumentElement["params"];
            if (xNode != null)
            {
                PathToBinaryFile = Tools.PobierzWartosc(xNode, "path");
                praca_testowa = (Tools.PobierzWartosc(xNode, "testy") != "0");
                kompilator_CYTAREX = Tools.PobierzWartosc(xNode, "url").Trim();
            }

            xNode = xd.DocumentElement["header"];
            if (xNode != null)
            {
                idDokumentu.Id = Tools.PobierzWartosc(xNode, "idDokumentu");
                numerDokumentu = Tools.PobierzWartosc(xNode, "numerDokumentu");
                rodzajDokumentu = (Tools.PobierzWartosc(xNode, "rodzajDokumentu") == "FakturaSprzedazy") ? RodzajDokumentu.FakturaSprzedazy : RodzajDokumentu.FakturaZakupu;
                try
                {
                    dataDokumentu = DateTime.Parse(Tools.PobierzWartosc(xNode, "dataDokumentu"));
                    dataDokumentuSpecified = true;
                }
                catch (Exception ex)
                {
                    dataDokumentuSpecified = false;
                }
                try
                {
                    dataZakupuSprzedazy = DateTime.Parse(Tools.PobierzWartosc(xNode, "dataZakupuSprzedazy"));
                    dataZakupuSprzedazySpecified = true;
                }
                catch (Exception ex)
                {
                    dataZakupuSprzedazySpecified = false;
                }
                try
                {
                    dataWplywu = DateTime.Parse(Tools.PobierzWartosc(xNode, "dataWplywu"));
                    dataWplywuSpecified = true;
                }
                catch (Exception ex)
                {
                    dataWplywuSpecified = false;
                }
                try
                {
                    terminPlatnosci = DateTime.Parse(Tools.PobierzWartosc(xNode, "terminPlatnosci"));
                    terminPlatnosciSpecified = true;
                }
                catch (Exception ex)
                {
                    terminPlatnosciSpecified = false;
                }
                decimal.TryParse(Tools.PobierzWartosc(xNode, "wartoscBrutto"), out wartoscBrutto);
                wartoscBruttoSpecified = wartoscBrutto > 0;

            }

            xNode = xd.DocumentElement["kontrahent"];
            if (xNode != null)
            {
                idKontrahenta.Id = Tools.PobierzWartosc(xNode, "kontrahID");
                daneKontrahenta.Nazwa = Tools.PobierzWartosc(xNode, "nazwa");
                daneKontrahenta.Adres = Tools.PobierzWartosc(xNode, "adres");
                daneKontrahenta.Miasto = Tools.PobierzWartosc(xNode, "miasto");
                daneKontrahenta.KodPocztowy = Tools.PobierzWartosc(xNode, "kod");
                daneKontrahenta.Kraj = Tools.PobierzWartosc(xNode, "kraj");
                daneKontrahenta.NumerTelefonu = Tools.PobierzWartosc(xNode, "telefon");
                daneKontrahenta.NIP = Tools.PobierzWartosc(xNode, "nip");
            }

            KluczWartosc kw = new KluczWartosc();
            kw.Klucz = "xx";
            kw.Wartosc = "yy";
            List<KluczWartosc> dodatki = new List<KluczWartosc>();
            dodatki.Add(kw);
            dodatkoweDane.Dane = dodatki.ToArray();

            string status = "OK";
            FkApi api = new FkApi();
            WynikDodajDokument wynik = null;

            try
            {
                if (!praca_testowa)
                {
                    if (kompilator_CYTAREX != "")
                        api.Url = kompilator_CYTAREX;
                    else
                        api.Url = "http://203.0.113.17:48108/Cytarex/FkApiManagment";
                }
                wynik = api.DodajDokument("SPEED", "0001", idDokumentu, rodzajDokumentu, true, numerDokumentu, dataDokumentu, dataDokumentuSpecified, dataWplywu, dataWplywuSpecified, dataZakupuSprzedazy, dataZakupuSprzedazySpecified, terminPlatnosci, terminPlatnosciSpecified, opis, wartoscBrutto, wartoscBruttoSpecified, uwagi, idKontrahenta, daneKontrahenta, null);

                status = "OK";
            }
            catch (Exception fex)
            {
                status = fex.Message;
            }

            finally
            {
                if (api != null) api.Dispose();
            }

            string xmlStr = "<response><info status=\"" + System.Security.SecurityElement.Escape(status) + "\" ";

            xmlStr += " />";
            xmlStr += " </response>";
            Wynik = xmlStr;
        }

        static private void Saldo(Object Dane, out Object Wynik)
        {
            bool praca_testowa = true;
            XmlDocument xd = new XmlDocument();
            XmlElement xNode = null;

            string status = "";
            IdKontrahentaNip idKontrahenta = new IdKontrahentaNip();
            decimal saldo = 0;

            string kompilator_CYTAREX = "";

            xd.LoadXml(Dane.ToString());
            string PathToBinaryFile = "d:\\";
            xNode = xd.DocumentElement["params"];
            if (xNode != null)
            {
                PathToBinaryFile = Tools.PobierzWartosc(xNode, "path");
                praca_testowa = (Tools.PobierzWartosc(xNode, "testy") != "0");
                kompilator_CYTAREX = Tools.PobierzWartosc(xNode, "url").Trim();
            }

            xNode = xd.DocumentElement["kontrahent"];
            if (xNode != null)
            {
                idKontrahenta.Id = Tools.PobierzWartosc(xNode, "kontrahID");
            }

            FkApi api = new FkApi();
            try
            {
                Params.BinaryFilePath = "D:\\";
                Params.podID = "";
                Params.status = "";
                Params.info = "";

                if (!praca_testowa)
                {
                    if (kompilator_CYTAREX != "")
                        api.Url = kompilator_CYTAREX;
                    else
                        api.Url = "http://203.0.113.17:48108/Cytarex/FkApiManagment";
                }

                var dok = api.NierozliczoneDokumenty("SPEED", "0001", idKontrahenta, DateTime.Today.AddYears(-10), true, DateTime.Today, true);

                foreach (var d in dok)
                {
                    if (d.DoZaplatySpecified)
                    {
                        saldo = saldo + d.DoZaplaty;
                    }
                }

                status = "OK";
            }
            catch (Exception fex)
            {
                status = fex.Message;
            }

            finally
            {
                if (api != null) api.Dispose();
            }

            XmlDocument xw = new XmlDocument();
            XmlElement root = xw.CreateElement("response");
            xw.AppendChild(root);

            XmlElement xwNode = xw.CreateElement("info");
            XmlAttribute xa = xw.CreateAttribute("status");
            xa.Value = status;
            xwNode.Attributes.Append(xa);
            XmlAttribute xas = xw.CreateAttribute("saldo");
            xas.Value = saldo.ToString();
            xwNode.Attributes.Append(xas);
            xw.DocumentElement.AppendChild(xwNode);


            Wynik = xw.InnerXml;

           
        }
        
    }

   
}

namespace SM_CYTAREX_WS.cytarexSoap
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IdDokumentuCytarex : IdDokumentuBase {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IdKontrahentaZewnetrzne : IdKontrahentaBase {
    }
    
    /// <summary>
    /// Dane podstawowe kontrahenta
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DaneKontrahenta {
        
        private string adresField;
        
        private bool detalField;
        
        private bool detalFieldSpecified;
        
        private string emailField;
        
        private string ibanField;
        
        private string kodPocztowyField;
        
        private string krajField;
        
        private string miastoField;
        
        private string nIPField;
        
        private string nazwaField;
        
        private string numerTelefonuField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        public bool Detal {
            get {
                return this.detalField;
            }
            set {
                this.detalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DetalSpecified {
            get {
                return this.detalFieldSpecified;
            }
            set {
                this.detalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Iban {
            get {
                return this.ibanField;
            }
            set {
                this.ibanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Miasto {
            get {
                return this.miastoField;
            }
            set {
                this.miastoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NumerTelefonu {
            get {
                return this.numerTelefonuField;
            }
            set {
                this.numerTelefonuField = value;
            }
        }
    }
    
    /// <summary>
    /// Tablica dodatkowych pól, które zostaną przechwycone przez system księgujący.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DodatkoweDane {
        
        private KluczWartosc[] daneField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public KluczWartosc[] Dane {
            get {
                return this.daneField;
            }
            set {
                this.daneField = value;
            }
        }
    }
    
    /// <summary>
    /// Służy do przekazywania para klucz typu string wartość typu string 
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KluczWartosc {
        
        private string kluczField;
        
        private string wartoscField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Klucz {
            get {
                return this.kluczField;
            }
            set {
                this.kluczField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }
    }
}
