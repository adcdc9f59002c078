namespace SM_CYTAREX_WS.cytarexSoap {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IFkApi", Namespace="http://tempuri.org/")]
    public class FkApi : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback NierozliczoneDokumentyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DodajDokumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback RejestrujKpKwOperationCompleted;
        
        private System.Threading.SendOrPostCallback RejestrujZaplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback WartoscDokumentuOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontrahentDokumentuOperationCompleted;
        
        private System.Threading.SendOrPostCallback SzczegolyDokumentuOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZaplatyDokumentuOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZaplatyKontrahentaOperationCompleted;
        
        private System.Threading.SendOrPostCallback TypyOperacjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback WersjaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentyFkApiOperationCompleted;
        
        private System.Threading.SendOrPostCallback RejestryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZapiszDoRejestruVatOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZapiszDoRejestruProstegoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaldoKontaOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogowanieUzytkownikaCytarexOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public FkApi() {
            this.Url = global::SM_CYTAREX_WS.Properties.Settings.Default.SM_CYTAREX_WS_cytarexSoap_FkApi;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event NierozliczoneDokumentyCompletedEventHandler NierozliczoneDokumentyCompleted;
        
        public event DodajDokumentCompletedEventHandler DodajDokumentCompleted;
        
        public event RejestrujKpKwCompletedEventHandler RejestrujKpKwCompleted;
        
        public event RejestrujZaplateCompletedEventHandler RejestrujZaplateCompleted;
        
        public event WartoscDokumentuCompletedEventHandler WartoscDokumentuCompleted;
        
        public event KontrahentDokumentuCompletedEventHandler KontrahentDokumentuCompleted;
        
        public event SzczegolyDokumentuCompletedEventHandler SzczegolyDokumentuCompleted;
        
        public event ZaplatyDokumentuCompletedEventHandler ZaplatyDokumentuCompleted;
        
        public event ZaplatyKontrahentaCompletedEventHandler ZaplatyKontrahentaCompleted;
        
        public event TypyOperacjiCompletedEventHandler TypyOperacjiCompleted;
        
        public event WersjaCompletedEventHandler WersjaCompleted;
        
        public event DokumentyFkApiCompletedEventHandler DokumentyFkApiCompleted;
        
        public event RejestryCompletedEventHandler RejestryCompleted;
        
        public event ZapiszDoRejestruVatCompletedEventHandler ZapiszDoRejestruVatCompleted;
        
        public event ZapiszDoRejestruProstegoCompletedEventHandler ZapiszDoRejestruProstegoCompleted;
        
        public event SaldoKontaCompletedEventHandler SaldoKontaCompleted;
        
        public event LogowanieUzytkownikaCytarexCompletedEventHandler LogowanieUzytkownikaCytarexCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/NierozliczoneDokumenty", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public NierozliczonyDokument[] NierozliczoneDokumenty([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IdKontrahentaBase idKontrahenta, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataDokumentuOd, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool dataDokumentuOdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataDokumentuDo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataDokumentuDoSpecified) {
            object[] results = this.Invoke("NierozliczoneDokumenty", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idKontrahenta,
                        dataDokumentuOd,
                        dataDokumentuOdSpecified,
                        dataDokumentuDo,
                        dataDokumentuDoSpecified});
            return ((NierozliczonyDokument[])(results[0]));
        }
        
        public void NierozliczoneDokumentyAsync(string kodSystemu, string idUrzadzenia, IdKontrahentaBase idKontrahenta, System.Nullable<System.DateTime> dataDokumentuOd, bool dataDokumentuOdSpecified, System.Nullable<System.DateTime> dataDokumentuDo, bool dataDokumentuDoSpecified) {
            this.NierozliczoneDokumentyAsync(kodSystemu, idUrzadzenia, idKontrahenta, dataDokumentuOd, dataDokumentuOdSpecified, dataDokumentuDo, dataDokumentuDoSpecified, null);
        }
        
        public void NierozliczoneDokumentyAsync(string kodSystemu, string idUrzadzenia, IdKontrahentaBase idKontrahenta, System.Nullable<System.DateTime> dataDokumentuOd, bool dataDokumentuOdSpecified, System.Nullable<System.DateTime> dataDokumentuDo, bool dataDokumentuDoSpecified, object userState) {
            if ((this.NierozliczoneDokumentyOperationCompleted == null)) {
                this.NierozliczoneDokumentyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNierozliczoneDokumentyOperationCompleted);
            }
            this.InvokeAsync("NierozliczoneDokumenty", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idKontrahenta,
                        dataDokumentuOd,
                        dataDokumentuOdSpecified,
                        dataDokumentuDo,
                        dataDokumentuDoSpecified}, this.NierozliczoneDokumentyOperationCompleted, userState);
        }
        
        private void OnNierozliczoneDokumentyOperationCompleted(object arg) {
            if ((this.NierozliczoneDokumentyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NierozliczoneDokumentyCompleted(this, new NierozliczoneDokumentyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/DodajDokument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WynikDodajDokument DodajDokument([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IdDokumentuBase idDokumentu, RodzajDokumentu rodzajDokumentu, [System.Xml.Serialization.XmlIgnoreAttribute()] bool rodzajDokumentuSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numerDokumentu, System.DateTime dataDokumentu, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataDokumentuSpecified, System.DateTime dataWplywu, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataWplywuSpecified, System.DateTime dataZakupuSprzedazy, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataZakupuSprzedazySpecified, System.DateTime terminPlatnosci, [System.Xml.Serialization.XmlIgnoreAttribute()] bool terminPlatnosciSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string formaPlatnosci, decimal wartoscBrutto, [System.Xml.Serialization.XmlIgnoreAttribute()] bool wartoscBruttoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string tresc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IdKontrahentaBase idKontrahenta, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DaneKontrahenta nowyKontrahent, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DodatkoweDane powiazaneDane) {
            object[] results = this.Invoke("DodajDokument", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idDokumentu,
                        rodzajDokumentu,
                        rodzajDokumentuSpecified,
                        numerDokumentu,
                        dataDokumentu,
                        dataDokumentuSpecified,
                        dataWplywu,
                        dataWplywuSpecified,
                        dataZakupuSprzedazy,
                        dataZakupuSprzedazySpecified,
                        terminPlatnosci,
                        terminPlatnosciSpecified,
                        formaPlatnosci,
                        wartoscBrutto,
                        wartoscBruttoSpecified,
                        tresc,
                        idKontrahenta,
                        nowyKontrahent,
                        powiazaneDane});
            return ((WynikDodajDokument)(results[0]));
        }
        
        public void DodajDokumentAsync(string kodSystemu, string idUrzadzenia, IdDokumentuBase idDokumentu, RodzajDokumentu rodzajDokumentu, bool rodzajDokumentuSpecified, string numerDokumentu, System.DateTime dataDokumentu, bool dataDokumentuSpecified, System.DateTime dataWplywu, bool dataWplywuSpecified, System.DateTime dataZakupuSprzedazy, bool dataZakupuSprzedazySpecified, System.DateTime terminPlatnosci, bool terminPlatnosciSpecified, string formaPlatnosci, decimal wartoscBrutto, bool wartoscBruttoSpecified, string tresc, IdKontrahentaBase idKontrahenta, DaneKontrahenta nowyKontrahent, DodatkoweDane powiazaneDane) {
            this.DodajDokumentAsync(kodSystemu, idUrzadzenia, idDokumentu, rodzajDokumentu, rodzajDokumentuSpecified, numerDokumentu, dataDokumentu, dataDokumentuSpecified, dataWplywu, dataWplywuSpecified, dataZakupuSprzedazy, dataZakupuSprzedazySpecified, terminPlatnosci, terminPlatnosciSpecified, formaPlatnosci, wartoscBrutto, wartoscBruttoSpecified, tresc, idKontrahenta, nowyKontrahent, powiazaneDane, null);
        }
        
        public void DodajDokumentAsync(string kodSystemu, string idUrzadzenia, IdDokumentuBase idDokumentu, RodzajDokumentu rodzajDokumentu, bool rodzajDokumentuSpecified, string numerDokumentu, System.DateTime dataDokumentu, bool dataDokumentuSpecified, System.DateTime dataWplywu, bool dataWplywuSpecified, System.DateTime dataZakupuSprzedazy, bool dataZakupuSprzedazySpecified, System.DateTime terminPlatnosci, bool terminPlatnosciSpecified, string formaPlatnosci, decimal wartoscBrutto, bool wartoscBruttoSpecified, string tresc, IdKontrahentaBase idKontrahenta, DaneKontrahenta nowyKontrahent, DodatkoweDane powiazaneDane, object userState) {
            if ((this.DodajDokumentOperationCompleted == null)) {
                this.DodajDokumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDodajDokumentOperationCompleted);
            }
            this.InvokeAsync("DodajDokument", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idDokumentu,
                        rodzajDokumentu,
                        rodzajDokumentuSpecified,
                        numerDokumentu,
                        dataDokumentu,
                        dataDokumentuSpecified,
                        dataWplywu,
                        dataWplywuSpecified,
                        dataZakupuSprzedazy,
                        dataZakupuSprzedazySpecified,
                        terminPlatnosci,
                        terminPlatnosciSpecified,
                        formaPlatnosci,
                        wartoscBrutto,
                        wartoscBruttoSpecified,
                        tresc,
                        idKontrahenta,
                        nowyKontrahent,
                        powiazaneDane}, this.DodajDokumentOperationCompleted, userState);
        }
        
        private void OnDodajDokumentOperationCompleted(object arg) {
            if ((this.DodajDokumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DodajDokumentCompleted(this, new DodajDokumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/RejestrujKpKw", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RejestrujKpKw([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia, ushort kodOperatora, [System.Xml.Serialization.XmlIgnoreAttribute()] bool kodOperatoraSpecified, System.DateTime czasOperacji, [System.Xml.Serialization.XmlIgnoreAttribute()] bool czasOperacjiSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idKpKw, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IdDokumentuBase idDokumentu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string numerDokumentu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string typOperacji, decimal kwota, [System.Xml.Serialization.XmlIgnoreAttribute()] bool kwotaSpecified, decimal saldoPoOperacji, [System.Xml.Serialization.XmlIgnoreAttribute()] bool saldoPoOperacjiSpecified) {
            object[] results = this.Invoke("RejestrujKpKw", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        kodOperatora,
                        kodOperatoraSpecified,
                        czasOperacji,
                        czasOperacjiSpecified,
                        idKpKw,
                        idDokumentu,
                        numerDokumentu,
                        typOperacji,
                        kwota,
                        kwotaSpecified,
                        saldoPoOperacji,
                        saldoPoOperacjiSpecified});
            return ((string)(results[0]));
        }
        
        public void RejestrujKpKwAsync(string kodSystemu, string idUrzadzenia, ushort kodOperatora, bool kodOperatoraSpecified, System.DateTime czasOperacji, bool czasOperacjiSpecified, string idKpKw, IdDokumentuBase idDokumentu, string numerDokumentu, string typOperacji, decimal kwota, bool kwotaSpecified, decimal saldoPoOperacji, bool saldoPoOperacjiSpecified) {
            this.RejestrujKpKwAsync(kodSystemu, idUrzadzenia, kodOperatora, kodOperatoraSpecified, czasOperacji, czasOperacjiSpecified, idKpKw, idDokumentu, numerDokumentu, typOperacji, kwota, kwotaSpecified, saldoPoOperacji, saldoPoOperacjiSpecified, null);
        }
        
        public void RejestrujKpKwAsync(string kodSystemu, string idUrzadzenia, ushort kodOperatora, bool kodOperatoraSpecified, System.DateTime czasOperacji, bool czasOperacjiSpecified, string idKpKw, IdDokumentuBase idDokumentu, string numerDokumentu, string typOperacji, decimal kwota, bool kwotaSpecified, decimal saldoPoOperacji, bool saldoPoOperacjiSpecified, object userState) {
            if ((this.RejestrujKpKwOperationCompleted == null)) {
                this.RejestrujKpKwOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRejestrujKpKwOperationCompleted);
            }
            this.InvokeAsync("RejestrujKpKw", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        kodOperatora,
                        kodOperatoraSpecified,
                        czasOperacji,
                        czasOperacjiSpecified,
                        idKpKw,
                        idDokumentu,
                        numerDokumentu,
                        typOperacji,
                        kwota,
                        kwotaSpecified,
                        saldoPoOperacji,
                        saldoPoOperacjiSpecified}, this.RejestrujKpKwOperationCompleted, userState);
        }
        
        private void OnRejestrujKpKwOperationCompleted(object arg) {
            if ((this.RejestrujKpKwCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RejestrujKpKwCompleted(this, new RejestrujKpKwCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/RejestrujZaplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WynikRejestrujZaplate RejestrujZaplate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia, ushort kodOperatora, [System.Xml.Serialization.XmlIgnoreAttribute()] bool kodOperatoraSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IdDokumentuBase idDokumentu, decimal kwota, [System.Xml.Serialization.XmlIgnoreAttribute()] bool kwotaSpecified, System.DateTime dataRozliczenia, [System.Xml.Serialization.XmlIgnoreAttribute()] bool dataRozliczeniaSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DodatkoweDane powiazaneDane) {
            object[] results = this.Invoke("RejestrujZaplate", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        kodOperatora,
                        kodOperatoraSpecified,
                        idDokumentu,
                        kwota,
                        kwotaSpecified,
                        dataRozliczenia,
                        dataRozliczeniaSpecified,
                        powiazaneDane});
            return ((WynikRejestrujZaplate)(results[0]));
        }
        
        public void RejestrujZaplateAsync(string kodSystemu, string idUrzadzenia, ushort kodOperatora, bool kodOperatoraSpecified, IdDokumentuBase idDokumentu, decimal kwota, bool kwotaSpecified, System.DateTime dataRozliczenia, bool dataRozliczeniaSpecified, DodatkoweDane powiazaneDane) {
            this.RejestrujZaplateAsync(kodSystemu, idUrzadzenia, kodOperatora, kodOperatoraSpecified, idDokumentu, kwota, kwotaSpecified, dataRozliczenia, dataRozliczeniaSpecified, powiazaneDane, null);
        }
        
        public void RejestrujZaplateAsync(string kodSystemu, string idUrzadzenia, ushort kodOperatora, bool kodOperatoraSpecified, IdDokumentuBase idDokumentu, decimal kwota, bool kwotaSpecified, System.DateTime dataRozliczenia, bool dataRozliczeniaSpecified, DodatkoweDane powiazaneDane, object userState) {
            if ((this.RejestrujZaplateOperationCompleted == null)) {
                this.RejestrujZaplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRejestrujZaplateOperationCompleted);
            }
            this.InvokeAsync("RejestrujZaplate", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        kodOperatora,
                        kodOperatoraSpecified,
                        idDokumentu,
                        kwota,
                        kwotaSpecified,
                        dataRozliczenia,
                        dataRozliczeniaSpecified,
                        powiazaneDane}, this.RejestrujZaplateOperationCompleted, userState);
        }
        
        private void OnRejestrujZaplateOperationCompleted(object arg) {
            if ((this.RejestrujZaplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RejestrujZaplateCompleted(this, new RejestrujZaplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/WartoscDokumentu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void WartoscDokumentu([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IdDokumentuBase idDokumentu, out decimal WartoscDokumentuResult, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool WartoscDokumentuResultSpecified) {
            object[] results = this.Invoke("WartoscDokumentu", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idDokumentu});
            WartoscDokumentuResult = ((decimal)(results[0]));
            WartoscDokumentuResultSpecified = ((bool)(results[1]));
        }
        
        public void WartoscDokumentuAsync(string kodSystemu, string idUrzadzenia, IdDokumentuBase idDokumentu) {
            this.WartoscDokumentuAsync(kodSystemu, idUrzadzenia, idDokumentu, null);
        }
        
        public void WartoscDokumentuAsync(string kodSystemu, string idUrzadzenia, IdDokumentuBase idDokumentu, object userState) {
            if ((this.WartoscDokumentuOperationCompleted == null)) {
                this.WartoscDokumentuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWartoscDokumentuOperationCompleted);
            }
            this.InvokeAsync("WartoscDokumentu", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idDokumentu}, this.WartoscDokumentuOperationCompleted, userState);
        }
        
        private void OnWartoscDokumentuOperationCompleted(object arg) {
            if ((this.WartoscDokumentuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WartoscDokumentuCompleted(this, new WartoscDokumentuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/KontrahentDokumentu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public KontrahentFk KontrahentDokumentu([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IdDokumentuBase idDokumentu) {
            object[] results = this.Invoke("KontrahentDokumentu", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idDokumentu});
            return ((KontrahentFk)(results[0]));
        }
        
        public void KontrahentDokumentuAsync(string kodSystemu, string idUrzadzenia, IdDokumentuBase idDokumentu) {
            this.KontrahentDokumentuAsync(kodSystemu, idUrzadzenia, idDokumentu, null);
        }
        
        public void KontrahentDokumentuAsync(string kodSystemu, string idUrzadzenia, IdDokumentuBase idDokumentu, object userState) {
            if ((this.KontrahentDokumentuOperationCompleted == null)) {
                this.KontrahentDokumentuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKontrahentDokumentuOperationCompleted);
            }
            this.InvokeAsync("KontrahentDokumentu", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idDokumentu}, this.KontrahentDokumentuOperationCompleted, userState);
        }
        
        private void OnKontrahentDokumentuOperationCompleted(object arg) {
            if ((this.KontrahentDokumentuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KontrahentDokumentuCompleted(this, new KontrahentDokumentuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/SzczegolyDokumentu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DokumentFk SzczegolyDokumentu([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IdDokumentuBase idDokumentu) {
            object[] results = this.Invoke("SzczegolyDokumentu", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idDokumentu});
            return ((DokumentFk)(results[0]));
        }
        
        public void SzczegolyDokumentuAsync(string kodSystemu, string idUrzadzenia, IdDokumentuBase idDokumentu) {
            this.SzczegolyDokumentuAsync(kodSystemu, idUrzadzenia, idDokumentu, null);
        }
        
        public void SzczegolyDokumentuAsync(string kodSystemu, string idUrzadzenia, IdDokumentuBase idDokumentu, object userState) {
            if ((this.SzczegolyDokumentuOperationCompleted == null)) {
                this.SzczegolyDokumentuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSzczegolyDokumentuOperationCompleted);
            }
            this.InvokeAsync("SzczegolyDokumentu", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idDokumentu}, this.SzczegolyDokumentuOperationCompleted, userState);
        }
        
        private void OnSzczegolyDokumentuOperationCompleted(object arg) {
            if ((this.SzczegolyDokumentuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SzczegolyDokumentuCompleted(this, new SzczegolyDokumentuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/ZaplatyDokumentu", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ZaplataDokumentu[] ZaplatyDokumentu([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IdDokumentuBase idDokumentu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> zaplatyOd, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool zaplatyOdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> zaplatyDo, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool zaplatyDoSpecified) {
            object[] results = this.Invoke("ZaplatyDokumentu", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idDokumentu,
                        zaplatyOd,
                        zaplatyOdSpecified,
                        zaplatyDo,
                        zaplatyDoSpecified});
            return ((ZaplataDokumentu[])(results[0]));
        }
        
        public void ZaplatyDokumentuAsync(string kodSystemu, string idUrzadzenia, IdDokumentuBase idDokumentu, System.Nullable<System.DateTime> zaplatyOd, bool zaplatyOdSpecified, System.Nullable<System.DateTime> zaplatyDo, bool zaplatyDoSpecified) {
            this.ZaplatyDokumentuAsync(kodSystemu, idUrzadzenia, idDokumentu, zaplatyOd, zaplatyOdSpecified, zaplatyDo, zaplatyDoSpecified, null);
        }
        
        public void ZaplatyDokumentuAsync(string kodSystemu, string idUrzadzenia, IdDokumentuBase idDokumentu, System.Nullable<System.DateTime> zaplatyOd, bool zaplatyOdSpecified, System.Nullable<System.DateTime> zaplatyDo, bool zaplatyDoSpecified, object userState) {
            if ((this.ZaplatyDokumentuOperationCompleted == null)) {
                this.ZaplatyDokumentuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZaplatyDokumentuOperationCompleted);
            }
            this.InvokeAsync("ZaplatyDokumentu", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idDokumentu,
                        zaplatyOd,
                        zaplatyOdSpecified,
                        zaplatyDo,
                        zaplatyDoSpecified}, this.ZaplatyDokumentuOperationCompleted, userState);
        }
        
        private void OnZaplatyDokumentuOperationCompleted(object arg) {
            if ((this.ZaplatyDokumentuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZaplatyDokumentuCompleted(this, new ZaplatyDokumentuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/ZaplatyKontrahenta", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ZaplataDokumentu[] ZaplatyKontrahenta([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IdKontrahentaBase idKontrahenta, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> zaplatyOd, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool zaplatyOdSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> zaplatyDo, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool zaplatyDoSpecified) {
            object[] results = this.Invoke("ZaplatyKontrahenta", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idKontrahenta,
                        zaplatyOd,
                        zaplatyOdSpecified,
                        zaplatyDo,
                        zaplatyDoSpecified});
            return ((ZaplataDokumentu[])(results[0]));
        }
        
        public void ZaplatyKontrahentaAsync(string kodSystemu, string idUrzadzenia, IdKontrahentaBase idKontrahenta, System.Nullable<System.DateTime> zaplatyOd, bool zaplatyOdSpecified, System.Nullable<System.DateTime> zaplatyDo, bool zaplatyDoSpecified) {
            this.ZaplatyKontrahentaAsync(kodSystemu, idUrzadzenia, idKontrahenta, zaplatyOd, zaplatyOdSpecified, zaplatyDo, zaplatyDoSpecified, null);
        }
        
        public void ZaplatyKontrahentaAsync(string kodSystemu, string idUrzadzenia, IdKontrahentaBase idKontrahenta, System.Nullable<System.DateTime> zaplatyOd, bool zaplatyOdSpecified, System.Nullable<System.DateTime> zaplatyDo, bool zaplatyDoSpecified, object userState) {
            if ((this.ZaplatyKontrahentaOperationCompleted == null)) {
                this.ZaplatyKontrahentaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZaplatyKontrahentaOperationCompleted);
            }
            this.InvokeAsync("ZaplatyKontrahenta", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idKontrahenta,
                        zaplatyOd,
                        zaplatyOdSpecified,
                        zaplatyDo,
                        zaplatyDoSpecified}, this.ZaplatyKontrahentaOperationCompleted, userState);
        }
        
        private void OnZaplatyKontrahentaOperationCompleted(object arg) {
            if ((this.ZaplatyKontrahentaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZaplatyKontrahentaCompleted(this, new ZaplatyKontrahentaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/TypyOperacji", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] TypyOperacji([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu) {
            object[] results = this.Invoke("TypyOperacji", new object[] {
                        kodSystemu});
            return ((string[])(results[0]));
        }
        
        public void TypyOperacjiAsync(string kodSystemu) {
            this.TypyOperacjiAsync(kodSystemu, null);
        }
        
        public void TypyOperacjiAsync(string kodSystemu, object userState) {
            if ((this.TypyOperacjiOperationCompleted == null)) {
                this.TypyOperacjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTypyOperacjiOperationCompleted);
            }
            this.InvokeAsync("TypyOperacji", new object[] {
                        kodSystemu}, this.TypyOperacjiOperationCompleted, userState);
        }
        
        private void OnTypyOperacjiOperationCompleted(object arg) {
            if ((this.TypyOperacjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TypyOperacjiCompleted(this, new TypyOperacjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/Wersja", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WynikWersja Wersja() {
            object[] results = this.Invoke("Wersja", new object[0]);
            return ((WynikWersja)(results[0]));
        }
        
        public void WersjaAsync() {
            this.WersjaAsync(null);
        }
        
        public void WersjaAsync(object userState) {
            if ((this.WersjaOperationCompleted == null)) {
                this.WersjaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWersjaOperationCompleted);
            }
            this.InvokeAsync("Wersja", new object[0], this.WersjaOperationCompleted, userState);
        }
        
        private void OnWersjaOperationCompleted(object arg) {
            if ((this.WersjaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WersjaCompleted(this, new WersjaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/DokumentyFkApi", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public DokumentFk[] DokumentyFkApi([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia, System.DateTime zarejestrowaneOd, [System.Xml.Serialization.XmlIgnoreAttribute()] bool zarejestrowaneOdSpecified, System.DateTime zarejestrowaneDo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool zarejestrowaneDoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemuRejestrujacego, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzeniaRejestrujacego, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IdKontrahentaBase idKontrahenta, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string formaPlatnosci) {
            object[] results = this.Invoke("DokumentyFkApi", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        zarejestrowaneOd,
                        zarejestrowaneOdSpecified,
                        zarejestrowaneDo,
                        zarejestrowaneDoSpecified,
                        kodSystemuRejestrujacego,
                        idUrzadzeniaRejestrujacego,
                        idKontrahenta,
                        formaPlatnosci});
            return ((DokumentFk[])(results[0]));
        }
        
        public void DokumentyFkApiAsync(string kodSystemu, string idUrzadzenia, System.DateTime zarejestrowaneOd, bool zarejestrowaneOdSpecified, System.DateTime zarejestrowaneDo, bool zarejestrowaneDoSpecified, string kodSystemuRejestrujacego, string idUrzadzeniaRejestrujacego, IdKontrahentaBase idKontrahenta, string formaPlatnosci) {
            this.DokumentyFkApiAsync(kodSystemu, idUrzadzenia, zarejestrowaneOd, zarejestrowaneOdSpecified, zarejestrowaneDo, zarejestrowaneDoSpecified, kodSystemuRejestrujacego, idUrzadzeniaRejestrujacego, idKontrahenta, formaPlatnosci, null);
        }
        
        public void DokumentyFkApiAsync(string kodSystemu, string idUrzadzenia, System.DateTime zarejestrowaneOd, bool zarejestrowaneOdSpecified, System.DateTime zarejestrowaneDo, bool zarejestrowaneDoSpecified, string kodSystemuRejestrujacego, string idUrzadzeniaRejestrujacego, IdKontrahentaBase idKontrahenta, string formaPlatnosci, object userState) {
            if ((this.DokumentyFkApiOperationCompleted == null)) {
                this.DokumentyFkApiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentyFkApiOperationCompleted);
            }
            this.InvokeAsync("DokumentyFkApi", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        zarejestrowaneOd,
                        zarejestrowaneOdSpecified,
                        zarejestrowaneDo,
                        zarejestrowaneDoSpecified,
                        kodSystemuRejestrujacego,
                        idUrzadzeniaRejestrujacego,
                        idKontrahenta,
                        formaPlatnosci}, this.DokumentyFkApiOperationCompleted, userState);
        }
        
        private void OnDokumentyFkApiOperationCompleted(object arg) {
            if ((this.DokumentyFkApiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DokumentyFkApiCompleted(this, new DokumentyFkApiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/Rejestry", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")]
        [return: System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public RejestrFk[] Rejestry([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia) {
            object[] results = this.Invoke("Rejestry", new object[] {
                        kodSystemu,
                        idUrzadzenia});
            return ((RejestrFk[])(results[0]));
        }
        
        public void RejestryAsync(string kodSystemu, string idUrzadzenia) {
            this.RejestryAsync(kodSystemu, idUrzadzenia, null);
        }
        
        public void RejestryAsync(string kodSystemu, string idUrzadzenia, object userState) {
            if ((this.RejestryOperationCompleted == null)) {
                this.RejestryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRejestryOperationCompleted);
            }
            this.InvokeAsync("Rejestry", new object[] {
                        kodSystemu,
                        idUrzadzenia}, this.RejestryOperationCompleted, userState);
        }
        
        private void OnRejestryOperationCompleted(object arg) {
            if ((this.RejestryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RejestryCompleted(this, new RejestryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/ZapiszDoRejestruVat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WynikZapiszDoRejestruVat ZapiszDoRejestruVat([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] NaglowekRv naglowek, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.datacontract.org/2004/07/FkSoapApiLib.TypyFkApi")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] StawkaVat[] stawki, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DekretRv dekret, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DodatkoweDane powiazaneDane) {
            object[] results = this.Invoke("ZapiszDoRejestruVat", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        naglowek,
                        stawki,
                        dekret,
                        powiazaneDane});
            return ((WynikZapiszDoRejestruVat)(results[0]));
        }
        
        public void ZapiszDoRejestruVatAsync(string kodSystemu, string idUrzadzenia, NaglowekRv naglowek, StawkaVat[] stawki, DekretRv dekret, DodatkoweDane powiazaneDane) {
            this.ZapiszDoRejestruVatAsync(kodSystemu, idUrzadzenia, naglowek, stawki, dekret, powiazaneDane, null);
        }
        
        public void ZapiszDoRejestruVatAsync(string kodSystemu, string idUrzadzenia, NaglowekRv naglowek, StawkaVat[] stawki, DekretRv dekret, DodatkoweDane powiazaneDane, object userState) {
            if ((this.ZapiszDoRejestruVatOperationCompleted == null)) {
                this.ZapiszDoRejestruVatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZapiszDoRejestruVatOperationCompleted);
            }
            this.InvokeAsync("ZapiszDoRejestruVat", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        naglowek,
                        stawki,
                        dekret,
                        powiazaneDane}, this.ZapiszDoRejestruVatOperationCompleted, userState);
        }
        
        private void OnZapiszDoRejestruVatOperationCompleted(object arg) {
            if ((this.ZapiszDoRejestruVatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZapiszDoRejestruVatCompleted(this, new ZapiszDoRejestruVatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/ZapiszDoRejestruProstego", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WynikZapiszDoRejestruProstego ZapiszDoRejestruProstego([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] NaglowekRp naglowek, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DekretRp dekret, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] DodatkoweDane powiazaneDane) {
            object[] results = this.Invoke("ZapiszDoRejestruProstego", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        naglowek,
                        dekret,
                        powiazaneDane});
            return ((WynikZapiszDoRejestruProstego)(results[0]));
        }
        
        public void ZapiszDoRejestruProstegoAsync(string kodSystemu, string idUrzadzenia, NaglowekRp naglowek, DekretRp dekret, DodatkoweDane powiazaneDane) {
            this.ZapiszDoRejestruProstegoAsync(kodSystemu, idUrzadzenia, naglowek, dekret, powiazaneDane, null);
        }
        
        public void ZapiszDoRejestruProstegoAsync(string kodSystemu, string idUrzadzenia, NaglowekRp naglowek, DekretRp dekret, DodatkoweDane powiazaneDane, object userState) {
            if ((this.ZapiszDoRejestruProstegoOperationCompleted == null)) {
                this.ZapiszDoRejestruProstegoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZapiszDoRejestruProstegoOperationCompleted);
            }
            this.InvokeAsync("ZapiszDoRejestruProstego", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        naglowek,
                        dekret,
                        powiazaneDane}, this.ZapiszDoRejestruProstegoOperationCompleted, userState);
        }
        
        private void OnZapiszDoRejestruProstegoOperationCompleted(object arg) {
            if ((this.ZapiszDoRejestruProstegoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZapiszDoRejestruProstegoCompleted(this, new ZapiszDoRejestruProstegoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/SaldoKonta", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WynikSaldoKonta SaldoKonta([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IdKontrahentaBase idKontrahenta, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kontoSyntetyczneFk) {
            object[] results = this.Invoke("SaldoKonta", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idKontrahenta,
                        kontoSyntetyczneFk});
            return ((WynikSaldoKonta)(results[0]));
        }
        
        public void SaldoKontaAsync(string kodSystemu, string idUrzadzenia, IdKontrahentaBase idKontrahenta, string kontoSyntetyczneFk) {
            this.SaldoKontaAsync(kodSystemu, idUrzadzenia, idKontrahenta, kontoSyntetyczneFk, null);
        }
        
        public void SaldoKontaAsync(string kodSystemu, string idUrzadzenia, IdKontrahentaBase idKontrahenta, string kontoSyntetyczneFk, object userState) {
            if ((this.SaldoKontaOperationCompleted == null)) {
                this.SaldoKontaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaldoKontaOperationCompleted);
            }
            this.InvokeAsync("SaldoKonta", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        idKontrahenta,
                        kontoSyntetyczneFk}, this.SaldoKontaOperationCompleted, userState);
        }
        
        private void OnSaldoKontaOperationCompleted(object arg) {
            if ((this.SaldoKontaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaldoKontaCompleted(this, new SaldoKontaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IFkApi/LogowanieUzytkownikaCytarex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DaneUzytkownikaCytarex LogowanieUzytkownikaCytarex([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string kodSystemu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string idUrzadzenia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string login, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] salt, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", IsNullable=true)] byte[] hashHasla) {
            object[] results = this.Invoke("LogowanieUzytkownikaCytarex", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        login,
                        salt,
                        hashHasla});
            return ((DaneUzytkownikaCytarex)(results[0]));
        }
        
        public void LogowanieUzytkownikaCytarexAsync(string kodSystemu, string idUrzadzenia, string login, byte[] salt, byte[] hashHasla) {
            this.LogowanieUzytkownikaCytarexAsync(kodSystemu, idUrzadzenia, login, salt, hashHasla, null);
        }
        
        public void LogowanieUzytkownikaCytarexAsync(string kodSystemu, string idUrzadzenia, string login, byte[] salt, byte[] hashHasla, object userState) {
            if ((this.LogowanieUzytkownikaCytarexOperationCompleted == null)) {
                this.LogowanieUzytkownikaCytarexOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogowanieUzytkownikaCytarexOperationCompleted);
            }
            this.InvokeAsync("LogowanieUzytkownikaCytarex", new object[] {
                        kodSystemu,
                        idUrzadzenia,
                        login,
                        salt,
                        hashHasla}, this.LogowanieUzytkownikaCytarexOperationCompleted, userState);
        }
        
        private void OnLogowanieUzytkownikaCytarexOperationCompleted(object arg) {
            if ((this.LogowanieUzytkownikaCytarexCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogowanieUzytkownikaCytarexCompleted(this, new LogowanieUzytkownikaCytarexCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
