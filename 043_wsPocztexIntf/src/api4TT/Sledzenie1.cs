/*
 * Extends the generated SOAP client so the last outgoing message and the last response body can be
 * read back after a call.
 */
namespace wsPocztexIntf.api4TT {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using Microsoft.Web.Services3;
    
    
    public partial class Sledzenie1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private Spy.HttpWebResponseSpy lastResponse;
        
        private Spy.XmlWriterSpy writer;
        
        /// <summary>
        /// Replaces the response with a spy built from the request; each call overwrites the
        /// previous one.
        /// </summary>
        protected override System.Net.WebResponse GetWebResponse(System.Net.WebRequest request) {
            lastResponse = new Spy.HttpWebResponseSpy(request);
            return lastResponse;
        }
        
        protected override System.Xml.XmlWriter GetWriterForMessage(System.Web.Services.Protocols.SoapClientMessage message, int bufferSize) {
            writer = new Spy.XmlWriterSpy(base.GetWriterForMessage(message, bufferSize));
            return writer;
        }

        /// <summary>
        /// Both are null until a request has been written or a response received.
        /// </summary>
        public string WriterXml => writer == null ? null : writer.Xml;

        public string ResponseXml => lastResponse == null ? null : lastResponse.Content;
    }
}
