namespace wsPocztexIntf.webAPI4PP {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
   
    
    /// <remarks/>
    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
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
    }
}
