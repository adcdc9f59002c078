using System.Runtime.Serialization;

namespace KsefClientLib.KsefApi.Models.QRCode
{
    /// <summary>
    /// Context kinds for QR codes. It has no PeppolId and uses implicit numbers 0 to 2.
    /// </summary>
    public enum ContextIdentifierType
    {
        [EnumMember(Value = "Nip")]
        Nip,
        [EnumMember(Value = "InternalId")]
        InternalId,
        [EnumMember(Value = "NipVatUe")]
        NipVatUe
    }
}
