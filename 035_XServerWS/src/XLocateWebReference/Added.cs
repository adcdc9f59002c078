// Written for the build: the members of the generated XLocate proxy (wsdl.exe output) that the
// first commit lacks, each with only what the proxy fragments and the XServerWS wrappers use.
namespace XServerWS.XLocateWebReference {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class AdditionalField {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class DatabaseFieldBase {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class DatabaseFieldBlob {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class DatabaseFieldFloat {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class DatabaseFieldInteger {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class DatabaseFieldString {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class GeometryCollection {
    }

    /// <summary>
    /// Enum in the service's type namespace. XmlSerializer reads and writes each member by its
    /// exact name, so these names must match the text the service sends. A status text outside
    /// these six makes deserialization throw.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public enum JobStatus {
        /// <summary>
        /// The members take the values 0 to 5 in this order, so a JobStatus field that is never
        /// assigned holds QUEUING. Reordering them changes that default but not the XML text, which
        /// always uses the member name.
        /// </summary>
        QUEUING, RUNNING, SUCCEEDED, FAILED, DELETED, UNKNOWN
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class KML {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class LineString {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class LinearRing {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class MultiLineString {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class MultiPoint {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class MultiPolygon {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class NamedSearchOption {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class ObjectResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class PlainGeometryCollection {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class PlainLineString {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class PlainLinearRing {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class PlainMultiLineString {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class PlainMultiPoint {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class PlainMultiPolygon {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class PlainPolygon {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class PoiAddress {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class PoiAddressResponse {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class PoiLocation {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class PoiResultAddress {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class PoiSearchOption {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class Polygon {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class RequestOptions {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class ResultObject {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class SortOption {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class Suggestion {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class SuggestionResponse {
    }

    /// <summary>
    /// Client proxy for three locate operations. The binding attribute and the included TransientVO
    /// type tell the SOAP serializer how to map requests and responses. Every call goes through the
    /// base class Invoke to whatever Url holds at call time.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="XLocateWSBinding", Namespace="http://jwsdp.xlocate.xserver.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransientVO))]
    public class XLocateWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Only the endpoint is set here; timeout, credentials and the other transport settings
        /// keep their SoapHttpClientProtocol defaults.
        /// </summary>
        public XLocateWSService() {
            // Default endpoint on the local machine. To reach another server, assign Url on the
            // instance before calling, because each Invoke posts to the current Url.
            this.Url = "http://localhost:50020/xlocate/ws/XLocate";
        }

        /// <summary>
        /// Document/literal wrapped call with an empty SOAPAction. The five arguments go inside one
        /// element named after the operation in the types namespace, and the answer is taken from
        /// the element named by the return attribute below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xlocate.xserver.ptvag.com", ResponseNamespace="http://types.xlocate.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public AddressResponse findAddress([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Address Address_1, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xlocate.xserver.ptvag.com")] SearchOptionBase[] ArrayOfSearchOptionBase_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xlocate.xserver.ptvag.com")] SortOption[] ArrayOfSortOption_3, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xlocate.xserver.ptvag.com")] ResultField[] ArrayOfResultField_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_5) {
            // Invoke finds this operation's serialization metadata by the name string, so the
            // string must equal the method name. The array must list the arguments in signature
            // order, or values land in the wrong elements.
            object[] results = this.Invoke("findAddress", new object[] { Address_1, ArrayOfSearchOptionBase_2, ArrayOfSortOption_3, ArrayOfResultField_4, CallerContext_5 });
            // Slot 0 of the result array holds the deserialized return element. The IsNullable
            // return attribute lets the service send result as nil, which arrives here as null, so
            // callers check before reading it.
            return ((AddressResponse)(results[0]));
        }

        /// <summary>
        /// Same call shape as findAddress, but the first argument is a Location instead of an
        /// Address; the answer reuses AddressResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xlocate.xserver.ptvag.com", ResponseNamespace="http://types.xlocate.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public AddressResponse findLocation([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Location Location_1, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xlocate.xserver.ptvag.com")] SearchOptionBase[] ArrayOfSearchOptionBase_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xlocate.xserver.ptvag.com")] SortOption[] ArrayOfSortOption_3, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xlocate.xserver.ptvag.com")] ResultField[] ArrayOfResultField_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_5) {
            // Order matches the signature: location, search options, sort options, result fields,
            // caller context.
            object[] results = this.Invoke("findLocation", new object[] { Location_1, ArrayOfSearchOptionBase_2, ArrayOfSortOption_3, ArrayOfResultField_4, CallerContext_5 });
            // Cast to AddressResponse; a nil result element yields null, as in findAddress.
            return ((AddressResponse)(results[0]));
        }

        /// <summary>
        /// Four-argument variant with no result-field array, so the caller context moves to
        /// position four, and the Invoke array below mirrors that.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xlocate.xserver.ptvag.com", ResponseNamespace="http://types.xlocate.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public CombinedTransportResponse findCombinedTransportByLocation([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Location Location_1, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xlocate.xserver.ptvag.com")] SearchOptionBase[] ArrayOfSearchOptionBase_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xlocate.xserver.ptvag.com")] SortOption[] ArrayOfSortOption_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            // Four elements in signature order; a parameter added to the signature must also be
            // added here.
            object[] results = this.Invoke("findCombinedTransportByLocation", new object[] { Location_1, ArrayOfSearchOptionBase_2, ArrayOfSortOption_3, CallerContext_4 });
            // Returns the deserialized CombinedTransportResponse, or null when the result element
            // is nil.
            return ((CombinedTransportResponse)(results[0]));
        }
    }

    /// <summary>
    /// Values a caller lists in the ArrayOfResultField arguments. They are written by member name,
    /// and COUNTRY is the value of an unassigned field.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public enum ResultField { COUNTRY, POSTCODE, CITY, STREET, HOUSENR }

    /// <summary>
    /// Keys for SearchOption.param. The service receives the member name as attribute text, and
    /// COUNTRY_CODETYPE is what an unassigned param sends.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public enum SearchParameter { COUNTRY_CODETYPE, CITY_RETURNALLCITY2, INTERSECTIONS_ENABLE, SEARCH_PHONETIC, MAX_RESULT, STREET_HNRPOSITION }

    /// <summary>
    /// Keys for ReverseSearchOption.param. ENGINE_TARGETSIZE is the zero value and so the default
    /// of an option whose param is never set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public enum ReverseSearchParameter { ENGINE_TARGETSIZE, ENGINE_FILTERMODE, ENGINE_SURROUNDING }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public abstract partial class SearchOptionBase : TransientVO {
        /// <summary>
        /// Shared option value, written as an attribute. Every setting travels as a string, so a
        /// numeric setting of 10 is passed as "10". A null value leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class SearchOption : SearchOptionBase {
        /// <summary>
        /// Chooses the setting that the inherited value applies to, so one SearchOption is exactly
        /// one key/value pair.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public SearchParameter param;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class ReverseSearchOption : SearchOptionBase {
        /// <summary>
        /// Same pairing as SearchOption, but keyed by the reverse-search enum. Both kinds derive
        /// from SearchOptionBase, so either can go in the option array arguments.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public ReverseSearchParameter param;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class Address : TransientVO {
        /// <summary>
        /// Each address part is an optional string attribute; a null part is left out of the XML
        /// rather than sent empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string country;
        /// <summary>
        /// Kept as text, so a postcode such as 01067 keeps its leading zero.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string postCode;
        /// <summary>
        /// City attribute; null leaves it out of the request.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string city;
        /// <summary>
        /// Second city field, set and sent independently of city.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string city2;
        /// <summary>
        /// State attribute, optional like the other parts.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string state;
        /// <summary>
        /// Street attribute; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string street;
        /// <summary>
        /// House number as text, so a value such as 12a stays intact.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string houseNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class ResultAddress : Address {
        /// <summary>
        /// Written as an element rather than an attribute because Point is a complex type. It sits
        /// in the common namespace; an element in any other namespace is skipped by the serializer
        /// and leaves this field null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://common.xserver.ptvag.com")] public Point coordinates;
        /// <summary>
        /// Integer score attribute; it stays 0 when the service omits it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public int totalScore;
        /// <summary>
        /// Text attribute returned with each result; null when absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string detailLevelDescription;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class AddressResponse : TransientVO {
        /// <summary>
        /// Result addresses inside one wrapper element. With IsNullable the wrapper may be nil,
        /// which leaves this field null, so an empty answer can arrive as null rather than as a
        /// zero-length array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] public ResultAddress[] wrappedResultList;
        /// <summary>
        /// Integer error code attribute; it reads 0 when the service leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public int errorCode;
        /// <summary>
        /// Text that goes with errorCode; null when the service sends none.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string errorDescription;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class Location : TransientVO {
        /// <summary>
        /// The only member is a Point element in the common namespace, so a Location whose
        /// coordinate is null carries no position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://common.xserver.ptvag.com")] public Point coordinate;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class CombinedTransportLocation : TransientVO {
        /// <summary>
        /// Country attribute of one end of a combined transport connection; null when absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string country;
        /// <summary>
        /// Name attribute of that end; null when absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string name;
        /// <summary>
        /// Position of this end as a Point element in the common namespace, shaped like
        /// Location.coordinate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://common.xserver.ptvag.com")] public Point coordinate;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class ResultCombinedTransport : TransientVO {
        /// <summary>
        /// Child element without a namespace override, so it is written in this type's own
        /// namespace.
        /// </summary>
        public CombinedTransportLocation start;
        /// <summary>
        /// Other end of the connection, serialized the same way as start.
        /// </summary>
        public CombinedTransportLocation destination;
        /// <summary>
        /// Identifier attribute of the connection, kept as text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()] public string id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xlocate.xserver.ptvag.com")]
    public partial class CombinedTransportResponse : TransientVO {
        /// <summary>
        /// Connections returned for the given location. As in AddressResponse, the wrapper element
        /// may be nil, which yields null here.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] public ResultCombinedTransport[] wrappedResultList;
    }

}
