namespace KsefClientLib.KsefApi.Models.Token
{
    /// <summary>
    /// Token context kinds, numbered 0 to 2, distinct from the same-named enums elsewhere.
    /// </summary>
    public enum ContextIdentifierType
    {
        Nip = 0,
        Pesel = 1,
        Fingerprint = 2
    }
}
