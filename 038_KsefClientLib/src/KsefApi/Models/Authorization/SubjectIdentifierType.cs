/*
 * Names the two ways of identifying a subject, each with a camel-case name used by both
 * data-contract and XML serializers.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace KsefClientLib.KsefApi.Models.Authorization
{
    public enum SubjectIdentifierType
    {
        [XmlEnum("certificateSubject")]
        [EnumMember(Value = "certificateSubject")]
        CertificateSubject = 0,

        [EnumMember(Value = "certificateFingerprint")]
        [XmlEnum("certificateFingerprint")]
        CertificateFingerprint = 1
    }
}
