/*
 * Gives each context identifier kind the same name for both data-contract and XML serialization,
 * numbered 0 to 3.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace KsefClientLib.KsefApi.Models.Authorization
{
    public enum ContextIdentifierType
    {
        [EnumMember(Value = "Nip")]
        [XmlEnum("Nip")]
        Nip = 0,

        /// <summary>
        /// The differing attribute order and Name= form do not change the result.
        /// </summary>
        [XmlEnum("InternalId")]
        [EnumMember(Value = "InternalId")]
        InternalId = 1,

        [XmlEnum(Name = "NipVatUe")]
        [EnumMember(Value = "NipVatUe")]
        NipVatUe = 2,

        [EnumMember(Value = "PeppolId")]
        [XmlEnum(Name = "PeppolId")]
        PeppolId = 3,
    }
}
