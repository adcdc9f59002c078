namespace KsefClientLib.KsefApi.Models.Token
{
    /// <summary>
    /// Stała polityka egzekwowania zmiany IP klienta dla uwierzytelniania tokenem KSeF.
    /// </summary>
    public sealed class TokenIppPolicy
    {
        /// <summary>
        /// Zalecana wartość (discard = odrzucenie aktywności).
        /// </summary>
        public string OnClientIpChange { get; set; } 
    }
}
