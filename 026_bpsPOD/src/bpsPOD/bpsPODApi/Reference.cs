// Web reference "bpsPODApi": the SOAP proxies of the BPS "CustomLanritraDataProviderWS" service (WCF basicHttpBinding,
// SOAP 1.1 document/literal, service namespace http://tempuri.org/), written from the calls bpsPOD.getPODDocument makes;
// the reference's WSDL is not in the repository. The service has nine ports of one port type; only the first is called.
namespace bpsPOD.bpsPODApi {
    using System.ComponentModel;
    using System.Net;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBinding(Name = "BasicHttpBinding_ICustomLanritraDataProviderWS", Namespace = "http://tempuri.org/")]
    [XmlInclude(typeof(KLPIdentity))]
    [DesignerCategory("code")]
    public partial class BasicHttpBinding_ICustomLanritraDataProviderWSPortType : SoapHttpClientProtocol {

        /// <summary>
        /// Only this port class declares an operation, and all nine port classes read the same
        /// address setting.
        /// </summary>
        public BasicHttpBinding_ICustomLanritraDataProviderWSPortType() {
            this.Url = global::bpsPOD.Properties.Settings.Default.bpsPOD_bpsPODApi_CustomLanritraDataProviderWS;
        }

        /// <summary>The reply goes through the spy, which keeps its copy and takes the POD's PDF out of it.</summary>
        protected override WebResponse GetWebResponse(WebRequest request) {
            // GetWebResponse is where SoapHttpClientProtocol obtains the reply for every Invoke of
            // this proxy, so getPODDocuments parses whatever stream the spy hands back. The other
            // eight port classes do not override it and use the framework's response.
            return new Spy.HttpWebResponseSpy(request);
        }

        /// <summary>
        /// A wrapped literal call in the service namespace. The XmlArrayItem attributes put the
        /// array items in the data-contract namespace of Types.Ns, while the array wrapper stays in
        /// the service namespace.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ICustomLanritraDataProviderWS/getPODDocuments", RequestNamespace = "http://tempuri.org/",
            ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray(IsNullable = true)]
        [return: XmlArrayItem(Namespace = Types.Ns)]
        public Document[] getPODDocuments([XmlArray(IsNullable = true)] [XmlArrayItem(Namespace = Types.Ns)] DocumentIdentity[] documentIds, bool withContents, bool withMetadata) {
            // Arguments are passed in signature order. A KLPIdentity in documentIds is written
            // with an xsi:type naming the derived type, which the XmlInclude attributes make known
            // to the serializer.
            object[] results = this.Invoke("getPODDocuments", new object[] { documentIds, withContents, withMetadata });
            // results[0] is the parsed Document array, or null when the reply's return element is
            // nil.
            return ((Document[])(results[0]));
        }
    }

    [WebServiceBinding(Name = "BasicHttpBinding_ICustomLanritraDataProviderWS1", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public partial class BasicHttpBinding_ICustomLanritraDataProviderWSPortType1 : SoapHttpClientProtocol {
        /// <summary>
        /// The binding names differ only in their numeric suffix. Each of these constructors sets
        /// the shared address and declares nothing else.
        /// </summary>
        public BasicHttpBinding_ICustomLanritraDataProviderWSPortType1() { this.Url = global::bpsPOD.Properties.Settings.Default.bpsPOD_bpsPODApi_CustomLanritraDataProviderWS; }
    }

    [WebServiceBinding(Name = "BasicHttpBinding_ICustomLanritraDataProviderWS2", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public partial class BasicHttpBinding_ICustomLanritraDataProviderWSPortType2 : SoapHttpClientProtocol {
        /// <summary>
        /// Same as the class above, with suffix 2.
        /// </summary>
        public BasicHttpBinding_ICustomLanritraDataProviderWSPortType2() { this.Url = global::bpsPOD.Properties.Settings.Default.bpsPOD_bpsPODApi_CustomLanritraDataProviderWS; }
    }

    [WebServiceBinding(Name = "BasicHttpBinding_ICustomLanritraDataProviderWS3", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public partial class BasicHttpBinding_ICustomLanritraDataProviderWSPortType3 : SoapHttpClientProtocol {
        public BasicHttpBinding_ICustomLanritraDataProviderWSPortType3() { this.Url = global::bpsPOD.Properties.Settings.Default.bpsPOD_bpsPODApi_CustomLanritraDataProviderWS; }
    }

    [WebServiceBinding(Name = "BasicHttpBinding_ICustomLanritraDataProviderWS4", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public partial class BasicHttpBinding_ICustomLanritraDataProviderWSPortType4 : SoapHttpClientProtocol {
        public BasicHttpBinding_ICustomLanritraDataProviderWSPortType4() { this.Url = global::bpsPOD.Properties.Settings.Default.bpsPOD_bpsPODApi_CustomLanritraDataProviderWS; }
    }

    [WebServiceBinding(Name = "BasicHttpBinding_ICustomLanritraDataProviderWS5", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public partial class BasicHttpBinding_ICustomLanritraDataProviderWSPortType5 : SoapHttpClientProtocol {
        public BasicHttpBinding_ICustomLanritraDataProviderWSPortType5() { this.Url = global::bpsPOD.Properties.Settings.Default.bpsPOD_bpsPODApi_CustomLanritraDataProviderWS; }
    }

    [WebServiceBinding(Name = "BasicHttpBinding_ICustomLanritraDataProviderWS6", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public partial class BasicHttpBinding_ICustomLanritraDataProviderWSPortType6 : SoapHttpClientProtocol {
        public BasicHttpBinding_ICustomLanritraDataProviderWSPortType6() { this.Url = global::bpsPOD.Properties.Settings.Default.bpsPOD_bpsPODApi_CustomLanritraDataProviderWS; }
    }

    [WebServiceBinding(Name = "BasicHttpBinding_ICustomLanritraDataProviderWS7", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public partial class BasicHttpBinding_ICustomLanritraDataProviderWSPortType7 : SoapHttpClientProtocol {
        public BasicHttpBinding_ICustomLanritraDataProviderWSPortType7() { this.Url = global::bpsPOD.Properties.Settings.Default.bpsPOD_bpsPODApi_CustomLanritraDataProviderWS; }
    }

    [WebServiceBinding(Name = "BasicHttpBinding_ICustomLanritraDataProviderWS8", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public partial class BasicHttpBinding_ICustomLanritraDataProviderWSPortType8 : SoapHttpClientProtocol {
        /// <summary>
        /// The last of the numbered ports; like the others, it has no operation to call.
        /// </summary>
        public BasicHttpBinding_ICustomLanritraDataProviderWSPortType8() { this.Url = global::bpsPOD.Properties.Settings.Default.bpsPOD_bpsPODApi_CustomLanritraDataProviderWS; }
    }

    /// <summary>
    /// Holds the data-contract namespace as a const, so the attributes of getPODDocuments and of
    /// every data class below can name it.
    /// </summary>
    internal static class Types {
        public const string Ns = "http://schemas.datacontract.org/2004/07/CustomLanritraDataProvider";
    }

    /// <summary>Names a document to fetch; the kinds of identity derive from it.</summary>
    [XmlType(Namespace = Types.Ns)]
    [XmlInclude(typeof(KLPIdentity))]
    public partial class DocumentIdentity {
    }

    /// <summary>A proof of delivery, named by its POD id.</summary>
    [XmlType(Namespace = Types.Ns)]
    public partial class KLPIdentity : DocumentIdentity {
        /// <summary>
        /// Written as xsi:nil when null, because of IsNullable. DocumentIdentity itself adds no
        /// elements, so this is the only content of the identity.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string podId;
    }

    [XmlType(Namespace = Types.Ns)]
    public partial class Document {
        /// <summary>
        /// Null both when the reply marks it nil and when the element is absent.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public string name;
        /// <summary>
        /// An array wrapper named contents whose items, having no XmlArrayItem, are read as
        /// elements named DocumentContent. A nil wrapper gives null rather than an empty array.
        /// </summary>
        [XmlArray(IsNullable = true)]
        public DocumentContent[] contents;
    }

    [XmlType(Namespace = Types.Ns)]
    public partial class DocumentContent {
        /// <summary>
        /// The serializer decodes the base64 text into raw bytes.
        /// </summary>
        [XmlElement(DataType = "base64Binary", IsNullable = true)]
        public byte[] binaryData;
    }
}
