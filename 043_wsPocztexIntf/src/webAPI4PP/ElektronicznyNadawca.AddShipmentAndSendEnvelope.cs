#pragma warning disable 1591

namespace wsPocztexIntf.webAPI4PP {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public partial class ElektronicznyNadawca : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/addShipment", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("retval", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public addShipmentResponseItemType[] addShipment([System.Xml.Serialization.XmlElementAttribute("przesylki", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] przesylkaType[] przesylki, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool idBuforSpecified) {
            // The array order must match the method's parameter order, because Invoke maps entries
            // to parameters by position; idBuforSpecified is ignored by the serializer as an
            // element, and under XmlSerializer's Specified convention a false value leaves the
            // idBufor element out of the request even when idBufor holds a number.
            object[] results = this.Invoke("addShipment", new object[] {
                        przesylki,
                        idBufor,
                        idBuforSpecified});
            // With the wrapped style the single return value arrives as the first entry, so the
            // whole retval sequence is cast from results[0].
            return ((addShipmentResponseItemType[])(results[0]));
        }
        
        /// <remarks/>
        public void addShipmentAsync(przesylkaType[] przesylki, int idBufor, bool idBuforSpecified) {
            // Passing null as user state means completion handlers cannot tell concurrent calls
            // apart by their state.
            this.addShipmentAsync(przesylki, idBufor, idBuforSpecified, null);
        }
        
        /// <remarks/>
        public void addShipmentAsync(przesylkaType[] przesylki, int idBufor, bool idBuforSpecified, object userState) {
            // The callback delegate is built once and stored, so repeated async calls reuse the
            // same instance.
            if ((this.addShipmentOperationCompleted == null)) {
                this.addShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddShipmentOperationCompleted);
            }
            this.InvokeAsync("addShipment", new object[] {
                        przesylki,
                        idBufor,
                        idBuforSpecified}, this.addShipmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes; if nobody has subscribed to addShipmentCompleted, the
        /// outcome is dropped without notice.
        /// </summary>
        private void OnaddShipmentOperationCompleted(object arg) {
            if ((this.addShipmentCompleted != null)) {
                // Results, error, cancellation flag and user state are copied unchanged into the
                // typed event args, so handlers should check Error and Cancelled before reading
                // the result.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addShipmentCompleted(this, new addShipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://e-nadawca.poczta-polska.pl/sendEnvelope", RequestNamespace="http://e-nadawca.poczta-polska.pl", ResponseNamespace="http://e-nadawca.poczta-polska.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void sendEnvelope([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int urzadNadania, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool urzadNadaniaSpecified, [System.Xml.Serialization.XmlElementAttribute("pakiet", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] pakietType[] pakiet, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int idBufor, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool idBuforSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] profilType profil, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out int idEnvelope, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out bool idEnvelopeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out envelopeStatusType envelopeStatus, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out bool envelopeStatusSpecified, [System.Xml.Serialization.XmlElementAttribute("error", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out errorType[] error, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out string envelopeFilename) {
            // Only the six input values are sent; the out parameters are filled from the reply
            // afterwards.
            object[] results = this.Invoke("sendEnvelope", new object[] {
                        urzadNadania,
                        urzadNadaniaSpecified,
                        pakiet,
                        idBufor,
                        idBuforSpecified,
                        profil});
            // Reply entries follow the out parameters' declared order: with six outs, results[0]
            // is idEnvelope and results[5] is envelopeFilename, so reordering parameters without
            // reordering these indexes would mismatch values and casts.
            idEnvelope = ((int)(results[0]));
            // idEnvelopeSpecified tells whether idEnvelope was present in the reply; when false,
            // idEnvelope carries no value from the server.
            idEnvelopeSpecified = ((bool)(results[1]));
            envelopeStatus = ((envelopeStatusType)(results[2]));
            envelopeStatusSpecified = ((bool)(results[3]));
            error = ((errorType[])(results[4]));
            envelopeFilename = ((string)(results[5]));
        }
        
        /// <remarks/>
        public void sendEnvelopeAsync(int urzadNadania, bool urzadNadaniaSpecified, pakietType[] pakiet, int idBufor, bool idBuforSpecified, profilType profil) {
            // Forwards to the overload that takes a user state, passing null.
            this.sendEnvelopeAsync(urzadNadania, urzadNadaniaSpecified, pakiet, idBufor, idBuforSpecified, profil, null);
        }
    }
}

#pragma warning restore 1591
