// Web reference "files": the SOAP proxy of the fleet-service Files endpoint (document/literal, bare
// request/response wrappers), written from the calls Punch.Punch makes; no WSDL is in the repository.
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Punch.files
{
    [WebServiceBinding(Name = "FilesServiceSoapBinding", Namespace = FilesService.Ns)]
    [DesignerCategory("code")]
    public partial class FilesService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Namespace for the binding, the two response wrappers and every type in this file.
        /// </summary>
        public const string Ns = "http://www.trimbletl.com/fleet-service/files";

        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("pollFilesResponse", Namespace = Ns)]
        public pollFilesResponse pollFiles([XmlElement(Namespace = Ns)] pollFiles pollFiles)
        {
            return (pollFilesResponse)Invoke("pollFiles", new object[] { pollFiles })[0];
        }

        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("downloadFileResponse", Namespace = Ns)]
        public downloadFileResponse downloadFile([XmlElement(Namespace = Ns)] downloadFile downloadFile)
        {
            // Index 0 of the object array from Invoke is the response wrapper; a SOAP fault throws
            // instead of returning.
            return (downloadFileResponse)Invoke("downloadFile", new object[] { downloadFile })[0];
        }
    }

    [XmlType(Namespace = FilesService.Ns)]
    public partial class FileData
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string name;
        /// <summary>
        /// Serialized as an xs:int. No meaning for its values is declared here.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int type;
    }

    [XmlType(Namespace = FilesService.Ns)]
    public partial class pollFiles
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        /// <summary>
        /// Request-side string, paired with the mark string returned in filePollResult.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string mark;
    }

    [XmlType(Namespace = FilesService.Ns)]
    public partial class filePollResult
    {
        /// <summary>
        /// Written as flat repeated files elements with no wrapper element. When none arrive, the
        /// array stays null rather than empty.
        /// </summary>
        [XmlElement("files", Form = XmlSchemaForm.Unqualified)] public FileData[] files;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string mark;
        /// <summary>
        /// A plain bool read from the reply alongside mark; it defaults to false if the element is
        /// absent.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool more;
    }

    [XmlType(Namespace = FilesService.Ns)]
    public partial class pollFilesResponse
    {
        [XmlElement("return", Form = XmlSchemaForm.Unqualified)] public filePollResult @return;
    }

    [XmlType(Namespace = FilesService.Ns)]
    public partial class downloadFile
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string fileName;
    }

    [XmlType(Namespace = FilesService.Ns)]
    public partial class downloadFileResponse
    {
        /// <summary>
        /// The element text is base64Binary, which the serializer decodes into raw bytes.
        /// </summary>
        [XmlElement("return", Form = XmlSchemaForm.Unqualified, DataType = "base64Binary")] public byte[] @return;
    }
}
