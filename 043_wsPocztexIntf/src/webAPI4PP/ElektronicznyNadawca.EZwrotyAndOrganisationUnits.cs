namespace wsPocztexIntf.webAPI4PP {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/wyslijLinkaOStatusieEZwrotu", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] wyslijLinkaOStatusieEZwrotu([System.Xml.Serialization.XmlElementAttribute("guidZgodaEZwrot", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guidZgodaEZwrot) {
            object[] results = this.Invoke("wyslijLinkaOStatusieEZwrotu", new object[] {
                        guidZgodaEZwrot});
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void wyslijLinkaOStatusieEZwrotuAsync(string[] guidZgodaEZwrot) {
            this.wyslijLinkaOStatusieEZwrotuAsync(guidZgodaEZwrot, null);
        }
        
        /// <remarks/>
        public void wyslijLinkaOStatusieEZwrotuAsync(string[] guidZgodaEZwrot, object userState) {
            if ((this.wyslijLinkaOStatusieEZwrotuOperationCompleted == null)) {
                this.wyslijLinkaOStatusieEZwrotuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwyslijLinkaOStatusieEZwrotuOperationCompleted);
            }
            this.InvokeAsync("wyslijLinkaOStatusieEZwrotu", new object[] {
                        guidZgodaEZwrot}, this.wyslijLinkaOStatusieEZwrotuOperationCompleted, userState);
        }
        
        private void OnwyslijLinkaOStatusieEZwrotuOperationCompleted(object arg) {
            if ((this.wyslijLinkaOStatusieEZwrotuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wyslijLinkaOStatusieEZwrotuCompleted(this, new wyslijLinkaOStatusieEZwrotuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/isObszarMiasto", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("obszarAdresowy", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public obszarAdresowyResponseType[] isObszarMiasto([System.Xml.Serialization.XmlElementAttribute("adres", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] obszarAdresowyType[] adres) {
            object[] results = this.Invoke("isObszarMiasto", new object[] {
                        adres});
            return ((obszarAdresowyResponseType[])(results[0]));
        }
        
        /// <remarks/>
        public void isObszarMiastoAsync(obszarAdresowyType[] adres) {
            this.isObszarMiastoAsync(adres, null);
        }
        
        /// <remarks/>
        public void isObszarMiastoAsync(obszarAdresowyType[] adres, object userState) {
            if ((this.isObszarMiastoOperationCompleted == null)) {
                this.isObszarMiastoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisObszarMiastoOperationCompleted);
            }
            this.InvokeAsync("isObszarMiasto", new object[] {
                        adres}, this.isObszarMiastoOperationCompleted, userState);
        }
        
        private void OnisObszarMiastoOperationCompleted(object arg) {
            if ((this.isObszarMiastoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isObszarMiastoCompleted(this, new isObszarMiastoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getPaczkaKorzysciInfo", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("status", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public statusPaczkaKorzysciType getPaczkaKorzysciInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out int idKarta, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool idKartaSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out infoPaczkaKorzysciType info, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            object[] results = this.Invoke("getPaczkaKorzysciInfo", new object[0]);
            idKarta = ((int)(results[1]));
            idKartaSpecified = ((bool)(results[2]));
            info = ((infoPaczkaKorzysciType)(results[3]));
            error = ((errorType[])(results[4]));
            return ((statusPaczkaKorzysciType)(results[0]));
        }
        
        /// <remarks/>
        public void getPaczkaKorzysciInfoAsync() {
            this.getPaczkaKorzysciInfoAsync(null);
        }
        
        /// <remarks/>
        public void getPaczkaKorzysciInfoAsync(object userState) {
            if ((this.getPaczkaKorzysciInfoOperationCompleted == null)) {
                this.getPaczkaKorzysciInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPaczkaKorzysciInfoOperationCompleted);
            }
            this.InvokeAsync("getPaczkaKorzysciInfo", new object[0], this.getPaczkaKorzysciInfoOperationCompleted, userState);
        }
        
        private void OngetPaczkaKorzysciInfoOperationCompleted(object arg) {
            if ((this.getPaczkaKorzysciInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPaczkaKorzysciInfoCompleted(this, new getPaczkaKorzysciInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/setJednostkaOrganizacyjna", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] setJednostkaOrganizacyjna([System.Xml.Serialization.XmlElementAttribute("jednostkaOrganizacyjna", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref jednostkaOrganizacyjnaType[] jednostkaOrganizacyjna) {
            object[] results = this.Invoke("setJednostkaOrganizacyjna", new object[] {
                        jednostkaOrganizacyjna});
            jednostkaOrganizacyjna = ((jednostkaOrganizacyjnaType[])(results[1]));
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void setJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjnaType[] jednostkaOrganizacyjna) {
            this.setJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjna, null);
        }
        
        /// <remarks/>
        public void setJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjnaType[] jednostkaOrganizacyjna, object userState) {
            if ((this.setJednostkaOrganizacyjnaOperationCompleted == null)) {
                this.setJednostkaOrganizacyjnaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetJednostkaOrganizacyjnaOperationCompleted);
            }
            this.InvokeAsync("setJednostkaOrganizacyjna", new object[] {
                        jednostkaOrganizacyjna}, this.setJednostkaOrganizacyjnaOperationCompleted, userState);
        }
        
        private void OnsetJednostkaOrganizacyjnaOperationCompleted(object arg) {
            if ((this.setJednostkaOrganizacyjnaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setJednostkaOrganizacyjnaCompleted(this, new setJednostkaOrganizacyjnaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getJednostkaOrganizacyjna", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("jednostkaOrganizacyjna", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public jednostkaOrganizacyjnaType[] getJednostkaOrganizacyjna([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] jednostkaOrganizacyjnaType jednostka, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            object[] results = this.Invoke("getJednostkaOrganizacyjna", new object[] {
                        jednostka});
            error = ((errorType[])(results[1]));
            return ((jednostkaOrganizacyjnaType[])(results[0]));
        }
        
        /// <remarks/>
        public void getJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjnaType jednostka) {
            this.getJednostkaOrganizacyjnaAsync(jednostka, null);
        }
        
        /// <remarks/>
        public void getJednostkaOrganizacyjnaAsync(jednostkaOrganizacyjnaType jednostka, object userState) {
            if ((this.getJednostkaOrganizacyjnaOperationCompleted == null)) {
                this.getJednostkaOrganizacyjnaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetJednostkaOrganizacyjnaOperationCompleted);
            }
            this.InvokeAsync("getJednostkaOrganizacyjna", new object[] {
                        jednostka}, this.getJednostkaOrganizacyjnaOperationCompleted, userState);
        }
        
        private void OngetJednostkaOrganizacyjnaOperationCompleted(object arg) {
            if ((this.getJednostkaOrganizacyjnaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getJednostkaOrganizacyjnaCompleted(this, new getJednostkaOrganizacyjnaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getPrintForParcel", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("printResult", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrintResultType[] getPrintForParcel([System.Xml.Serialization.XmlElementAttribute("guid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string[] guid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] PrintType type, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            object[] results = this.Invoke("getPrintForParcel", new object[] {
                        guid,
                        type});
            error = ((errorType[])(results[1]));
            return ((PrintResultType[])(results[0]));
        }
        
        /// <remarks/>
        public void getPrintForParcelAsync(string[] guid, PrintType type) {
            this.getPrintForParcelAsync(guid, type, null);
        }
        
        /// <remarks/>
        public void getPrintForParcelAsync(string[] guid, PrintType type, object userState) {
            if ((this.getPrintForParcelOperationCompleted == null)) {
                this.getPrintForParcelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrintForParcelOperationCompleted);
            }
            this.InvokeAsync("getPrintForParcel", new object[] {
                        guid,
                        type}, this.getPrintForParcelOperationCompleted, userState);
        }
        
        private void OngetPrintForParcelOperationCompleted(object arg) {
            if ((this.getPrintForParcelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPrintForParcelCompleted(this, new getPrintForParcelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/createShopEZwroty", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void createShopEZwroty([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] shopEZwrotyType shop, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out int idShop, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool idShopSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error) {
            object[] results = this.Invoke("createShopEZwroty", new object[] {
                        shop});
            idShop = ((int)(results[0]));
            idShopSpecified = ((bool)(results[1]));
            error = ((errorType[])(results[2]));
        }
        
        /// <remarks/>
        public void createShopEZwrotyAsync(shopEZwrotyType shop) {
            this.createShopEZwrotyAsync(shop, null);
        }
        
        /// <remarks/>
        public void createShopEZwrotyAsync(shopEZwrotyType shop, object userState) {
            if ((this.createShopEZwrotyOperationCompleted == null)) {
                this.createShopEZwrotyOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateShopEZwrotyOperationCompleted);
            }
            this.InvokeAsync("createShopEZwroty", new object[] {
                        shop}, this.createShopEZwrotyOperationCompleted, userState);
        }
        
        private void OncreateShopEZwrotyOperationCompleted(object arg) {
            if ((this.createShopEZwrotyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createShopEZwrotyCompleted(this, new createShopEZwrotyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/deleteShopEZwroty", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] deleteShopEZwroty([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idShop) {
            object[] results = this.Invoke("deleteShopEZwroty", new object[] {
                        idShop});
            return ((errorType[])(results[0]));
        }
        
        /// <remarks/>
        public void deleteShopEZwrotyAsync(int idShop) {
            this.deleteShopEZwrotyAsync(idShop, null);
        }
        
        /// <remarks/>
        public void deleteShopEZwrotyAsync(int idShop, object userState) {
            if ((this.deleteShopEZwrotyOperationCompleted == null)) {
                this.deleteShopEZwrotyOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteShopEZwrotyOperationCompleted);
            }
            this.InvokeAsync("deleteShopEZwroty", new object[] {
                        idShop}, this.deleteShopEZwrotyOperationCompleted, userState);
        }
        
        private void OndeleteShopEZwrotyOperationCompleted(object arg) {
            if ((this.deleteShopEZwrotyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteShopEZwrotyCompleted(this, new deleteShopEZwrotyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/getShopEZwrotyList", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shops", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shopEZwrotyInfoType[] getShopEZwrotyList() {
            object[] results = this.Invoke("getShopEZwrotyList", new object[0]);
            return ((shopEZwrotyInfoType[])(results[0]));
        }
        
        /// <remarks/>
        public void getShopEZwrotyListAsync() {
            this.getShopEZwrotyListAsync(null);
        }
        
        /// <remarks/>
        public void getShopEZwrotyListAsync(object userState) {
            if ((this.getShopEZwrotyListOperationCompleted == null)) {
                this.getShopEZwrotyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShopEZwrotyListOperationCompleted);
            }
            this.InvokeAsync("getShopEZwrotyList", new object[0], this.getShopEZwrotyListOperationCompleted, userState);
        }
        
        private void OngetShopEZwrotyListOperationCompleted(object arg) {
            if ((this.getShopEZwrotyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getShopEZwrotyListCompleted(this, new getShopEZwrotyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ePrzesylkaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaListowaZadeklarowanaWartoscType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaPocztowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPoleconaKrajowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(subUslugaKurierskaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(uslugaKurierskaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(uslugaPaczkowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaNaWarunkachSzczegolnychType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPobraniowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaPocztowaPLUSType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPaletowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaHandlowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaNieRejestrowanaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EMSType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(listBiznesowyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(reklamowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(listZwyklyFirmowyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(listZwyklyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaZagranicznaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(subUslugaPaczkowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(subPrzesylkaPaletowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(subPrzesylkaBiznesowaPlusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(subPrzesylkaBiznesowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaRejestrowanaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(listWartosciowyKrajowyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaEZwrotPaczkaPlusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaEZwrotPaczkaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaEZwrotPocztexType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaNierejestrowanaKrajowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pocztexKrajowyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaFirmowaPoleconaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaZagranicznaPremiumType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaZagranicznaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaBiznesowaPlusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaBiznesowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaZadeklarowanaWartoscZagranicznaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(globalExpresType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPoleconaZagranicznaType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public abstract partial class przesylkaType {
        
        private oplacaOdbiorcaType oplacaOdbiorcaField;
        
        private string guidField;
        
        private string pakietGuidField;
        
        private string opakowanieGuidField;
        
        private string opisField;
        
        private System.DateTime planowanaDataNadaniaField;
        
        private bool planowanaDataNadaniaFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public oplacaOdbiorcaType oplacaOdbiorca {
            get {
                return this.oplacaOdbiorcaField;
            }
            set {
                this.oplacaOdbiorcaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pakietGuid {
            get {
                return this.pakietGuidField;
            }
            set {
                this.pakietGuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string opakowanieGuid {
            get {
                return this.opakowanieGuidField;
            }
            set {
                this.opakowanieGuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime planowanaDataNadania {
            get {
                return this.planowanaDataNadaniaField;
            }
            set {
                this.planowanaDataNadaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool planowanaDataNadaniaSpecified {
            get {
                return this.planowanaDataNadaniaFieldSpecified;
            }
            set {
                this.planowanaDataNadaniaFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public partial class addShipmentResponseItemType {
        
        private errorType[] errorField;
        
        private string numerNadaniaField;
        
        private string guidField;
        
        private string numerTransakcjiOdbioruField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public errorType[] error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerNadania {
            get {
                return this.numerNadaniaField;
            }
            set {
                this.numerNadaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numerTransakcjiOdbioru {
            get {
                return this.numerTransakcjiOdbioruField;
            }
            set {
                this.numerTransakcjiOdbioruField = value;
            }
        }
    }
}
