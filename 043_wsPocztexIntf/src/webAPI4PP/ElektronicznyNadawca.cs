namespace wsPocztexIntf.webAPI4PP {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ENBinding", Namespace="http://e-nadawca.poczta-polska.pl")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback addShipmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendEnvelopeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeBuforOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeBuforListOperationCompleted;
        
        private System.Threading.SendOrPostCallback createEnvelopeBuforOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEnvelopeBuforOperationCompleted;
        
        private System.Threading.SendOrPostCallback clearEnvelopeByGuidsOperationCompleted;
        
        private System.Threading.SendOrPostCallback clearEnvelopeOperationCompleted;
        
        private System.Threading.SendOrPostCallback moveShipmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAddressLabelOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAddresLabelCompactOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOutboxBookOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFirmowaPocztaBookOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeContentShortOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnvelopeContentFullOperationCompleted;
        
        private System.Threading.SendOrPostCallback getKartyOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAktywnaKartaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUrzedyNadaniaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUrzedyWydajaceEPrzesylkiOperationCompleted;
        
        private System.Threading.SendOrPostCallback uploadIWDContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback downloadIWDContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback changePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPasswordExpiredDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback helloOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAddresLabelByGuidOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAddresLabelByGuidCompactOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPlacowkiPocztoweOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGuidOperationCompleted;
        
        private System.Threading.SendOrPostCallback getKierunkiOperationCompleted;
        
        private System.Threading.SendOrPostCallback getKierunkiInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEPOStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback setEnvelopeBuforDataNadaniaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUbezpieczeniaInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback isMiejscowaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBlankietPobraniaByGuidsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAccountListOperationCompleted;
        
        private System.Threading.SendOrPostCallback createAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProfilListOperationCompleted;
        
        private System.Threading.SendOrPostCallback createProfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateProfilOperationCompleted;
        
        private System.Threading.SendOrPostCallback addReklamacjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback addZalacznikDoReklamacjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReklamacjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback addOdwolanieDoReklamacjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelReklamacjaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getListaPowodowReklamacjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback getZapowiedziFakturOperationCompleted;
        
        private System.Threading.SendOrPostCallback addRozbieznoscDoZapowiedziFakturOperationCompleted;
        
        private System.Threading.SendOrPostCallback zamowKurieraOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEZDOOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEZDOListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWplatyCKPOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateShopEZwrotyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getListaZgodEZwrotowOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStatusZgodyNaEZwrotOperationCompleted;
        
        private System.Threading.SendOrPostCallback wyslijLinkaOStatusieEZwrotuOperationCompleted;
        
        private System.Threading.SendOrPostCallback isObszarMiastoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaczkaKorzysciInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setJednostkaOrganizacyjnaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getJednostkaOrganizacyjnaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrintForParcelOperationCompleted;
        
        private System.Threading.SendOrPostCallback createShopEZwrotyOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteShopEZwrotyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShopEZwrotyListOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ElektronicznyNadawca() {
            this.Url = "https://e-nadawca.poczta-polska.pl/websrv/en.php";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event addShipmentCompletedEventHandler addShipmentCompleted;
        
        /// <remarks/>
        public event sendEnvelopeCompletedEventHandler sendEnvelopeCompleted;
        
        /// <remarks/>
        public event getEnvelopeBuforCompletedEventHandler getEnvelopeBuforCompleted;
        
        /// <remarks/>
        public event getEnvelopeBuforListCompletedEventHandler getEnvelopeBuforListCompleted;
        
        /// <remarks/>
        public event createEnvelopeBuforCompletedEventHandler createEnvelopeBuforCompleted;
        
        /// <remarks/>
        public event updateEnvelopeBuforCompletedEventHandler updateEnvelopeBuforCompleted;
        
        /// <remarks/>
        public event clearEnvelopeByGuidsCompletedEventHandler clearEnvelopeByGuidsCompleted;
        
        /// <remarks/>
        public event clearEnvelopeCompletedEventHandler clearEnvelopeCompleted;
        
        /// <remarks/>
        public event moveShipmentsCompletedEventHandler moveShipmentsCompleted;
        
        /// <remarks/>
        public event getAddressLabelCompletedEventHandler getAddressLabelCompleted;
        
        /// <remarks/>
        public event getAddresLabelCompactCompletedEventHandler getAddresLabelCompactCompleted;
        
        /// <remarks/>
        public event getOutboxBookCompletedEventHandler getOutboxBookCompleted;
        
        /// <remarks/>
        public event getFirmowaPocztaBookCompletedEventHandler getFirmowaPocztaBookCompleted;
        
        /// <remarks/>
        public event getEnvelopeStatusCompletedEventHandler getEnvelopeStatusCompleted;
        
        /// <remarks/>
        public event getEnvelopeListCompletedEventHandler getEnvelopeListCompleted;
        
        /// <remarks/>
        public event getEnvelopeContentShortCompletedEventHandler getEnvelopeContentShortCompleted;
        
        /// <remarks/>
        public event getEnvelopeContentFullCompletedEventHandler getEnvelopeContentFullCompleted;
        
        /// <remarks/>
        public event getKartyCompletedEventHandler getKartyCompleted;
        
        /// <remarks/>
        public event setAktywnaKartaCompletedEventHandler setAktywnaKartaCompleted;
        
        /// <remarks/>
        public event getUrzedyNadaniaCompletedEventHandler getUrzedyNadaniaCompleted;
        
        /// <remarks/>
        public event getUrzedyWydajaceEPrzesylkiCompletedEventHandler getUrzedyWydajaceEPrzesylkiCompleted;
        
        /// <remarks/>
        public event uploadIWDContentCompletedEventHandler uploadIWDContentCompleted;
        
        /// <remarks/>
        public event downloadIWDContentCompletedEventHandler downloadIWDContentCompleted;
        
        /// <remarks/>
        public event changePasswordCompletedEventHandler changePasswordCompleted;
        
        /// <remarks/>
        public event getPasswordExpiredDateCompletedEventHandler getPasswordExpiredDateCompleted;
        
        /// <remarks/>
        public event helloCompletedEventHandler helloCompleted;
        
        /// <remarks/>
        public event getAddresLabelByGuidCompletedEventHandler getAddresLabelByGuidCompleted;
        
        /// <remarks/>
        public event getAddresLabelByGuidCompactCompletedEventHandler getAddresLabelByGuidCompactCompleted;
        
        /// <remarks/>
        public event getPlacowkiPocztoweCompletedEventHandler getPlacowkiPocztoweCompleted;
        
        /// <remarks/>
        public event getGuidCompletedEventHandler getGuidCompleted;
        
        /// <remarks/>
        public event getKierunkiCompletedEventHandler getKierunkiCompleted;
        
        /// <remarks/>
        public event getKierunkiInfoCompletedEventHandler getKierunkiInfoCompleted;
        
        /// <remarks/>
        public event getEPOStatusCompletedEventHandler getEPOStatusCompleted;
        
        /// <remarks/>
        public event setEnvelopeBuforDataNadaniaCompletedEventHandler setEnvelopeBuforDataNadaniaCompleted;
        
        /// <remarks/>
        public event getUbezpieczeniaInfoCompletedEventHandler getUbezpieczeniaInfoCompleted;
        
        /// <remarks/>
        public event isMiejscowaCompletedEventHandler isMiejscowaCompleted;
        
        /// <remarks/>
        public event getBlankietPobraniaByGuidsCompletedEventHandler getBlankietPobraniaByGuidsCompleted;
        
        /// <remarks/>
        public event getAccountListCompletedEventHandler getAccountListCompleted;
        
        /// <remarks/>
        public event createAccountCompletedEventHandler createAccountCompleted;
        
        /// <remarks/>
        public event updateAccountCompletedEventHandler updateAccountCompleted;
        
        /// <remarks/>
        public event getProfilListCompletedEventHandler getProfilListCompleted;
        
        /// <remarks/>
        public event createProfilCompletedEventHandler createProfilCompleted;
        
        /// <remarks/>
        public event updateProfilCompletedEventHandler updateProfilCompleted;
        
        /// <remarks/>
        public event addReklamacjeCompletedEventHandler addReklamacjeCompleted;
        
        /// <remarks/>
        public event addZalacznikDoReklamacjiCompletedEventHandler addZalacznikDoReklamacjiCompleted;
        
        /// <remarks/>
        public event getReklamacjeCompletedEventHandler getReklamacjeCompleted;
        
        /// <remarks/>
        public event addOdwolanieDoReklamacjiCompletedEventHandler addOdwolanieDoReklamacjiCompleted;
        
        /// <remarks/>
        public event cancelReklamacjaCompletedEventHandler cancelReklamacjaCompleted;
        
        /// <remarks/>
        public event getListaPowodowReklamacjiCompletedEventHandler getListaPowodowReklamacjiCompleted;
        
        /// <remarks/>
        public event getZapowiedziFakturCompletedEventHandler getZapowiedziFakturCompleted;
        
        /// <remarks/>
        public event addRozbieznoscDoZapowiedziFakturCompletedEventHandler addRozbieznoscDoZapowiedziFakturCompleted;
        
        /// <remarks/>
        public event zamowKurieraCompletedEventHandler zamowKurieraCompleted;
        
        /// <remarks/>
        public event getEZDOCompletedEventHandler getEZDOCompleted;
        
        /// <remarks/>
        public event getEZDOListCompletedEventHandler getEZDOListCompleted;
        
        /// <remarks/>
        public event getWplatyCKPCompletedEventHandler getWplatyCKPCompleted;
        
        /// <remarks/>
        public event updateShopEZwrotyCompletedEventHandler updateShopEZwrotyCompleted;
        
        /// <remarks/>
        public event getListaZgodEZwrotowCompletedEventHandler getListaZgodEZwrotowCompleted;
        
        /// <remarks/>
        public event setStatusZgodyNaEZwrotCompletedEventHandler setStatusZgodyNaEZwrotCompleted;
        
        /// <remarks/>
        public event wyslijLinkaOStatusieEZwrotuCompletedEventHandler wyslijLinkaOStatusieEZwrotuCompleted;
        
        /// <remarks/>
        public event isObszarMiastoCompletedEventHandler isObszarMiastoCompleted;
        
        /// <remarks/>
        public event getPaczkaKorzysciInfoCompletedEventHandler getPaczkaKorzysciInfoCompleted;
        
        /// <remarks/>
        public event setJednostkaOrganizacyjnaCompletedEventHandler setJednostkaOrganizacyjnaCompleted;
        
        /// <remarks/>
        public event getJednostkaOrganizacyjnaCompletedEventHandler getJednostkaOrganizacyjnaCompleted;
        
        /// <remarks/>
        public event getPrintForParcelCompletedEventHandler getPrintForParcelCompleted;
        
        /// <remarks/>
        public event createShopEZwrotyCompletedEventHandler createShopEZwrotyCompleted;
        
        /// <remarks/>
        public event deleteShopEZwrotyCompletedEventHandler deleteShopEZwrotyCompleted;
        
        /// <remarks/>
        public event getShopEZwrotyListCompletedEventHandler getShopEZwrotyListCompleted;
    }
}
