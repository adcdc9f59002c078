/*
 * Maps invoice form codes to their serialized strings.
 */
using System.Runtime.Serialization;

namespace KsefClientLib.KsefApi.Models.Invoices
{
    public enum InvoiceFormCode
    {
        /// <summary>
        /// The serialized strings contain spaces and parentheses, which member names cannot hold,
        /// so EnumMember supplies them.
        /// </summary>
        [EnumMember(Value = "FA (2)")]
        FA2 = 0,                                // FA (2)
        [EnumMember(Value = "FA (3)")]
        FA3 = 1,                                // FA (3)
        [EnumMember(Value = "FA_PEF (3)")]
        FAPEF = 2,                              // FA_PEF (3)
        [EnumMember(Value = "FA_KOR_PEF (3)")]
        FAKORPEF = 3,                           // FA_KOR_PEF (3)
    }
}
