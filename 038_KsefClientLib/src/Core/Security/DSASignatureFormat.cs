namespace KsefClientLib.Core.Security
{
    /// <summary>
    /// Layout of an ECDSA signature: R and S joined at fixed width, or a DER sequence.
    /// </summary>
    public enum DSASignatureFormat
    {
        /// <summary>
        /// (P1363): Wynik to konkatenacja R || S.
        /// </summary>
        IeeeP1363FixedFieldConcatenation,
        /// <summary>
        /// (DER)
        /// </summary>
        Rfc3279DerSequence
    }
}
