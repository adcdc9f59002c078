/*
 * Maps author identifier kinds to lowercase serialized names.
 */
using System.Runtime.Serialization;

namespace KsefClientLib.KsefApi.Models.Authorization
{
    public enum AuthorIdentifierType
    {
        /// <summary>
        /// None has no EnumMember value, unlike the other four members.
        /// </summary>
        None = 0,

        [EnumMember(Value = "nip")]
        Nip = 1,

        [EnumMember(Value = "pesel")]
        Pesel = 2,

        [EnumMember(Value = "fingerprint")]
        Fingerprint = 3,

        [EnumMember(Value = "token")]
        Token = 4
    }
}
