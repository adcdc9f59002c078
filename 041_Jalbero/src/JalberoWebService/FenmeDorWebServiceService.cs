// Client proxy of the Jalbero "FenmeDorWebService" SOAP service (document/literal, wrapped), in the
// form wsdl.exe gives it, with only the operations the callers use. The spy part at the bottom
// keeps the last response text (ResponseXml) and raises OnRequest / OnResponse for each call.
using System;
using System.Net;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace Jalbero.JalberoWebService
{
    [WebServiceBinding(Name = "FenmeDorWebServiceServiceSoapBinding", Namespace = Contract.Namespace)]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class FenmeDorWebServiceService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Callers can overwrite Url after construction to reach another endpoint.
        /// </summary>
        public FenmeDorWebServiceService()
        {
            this.Url = "https://telematics.example/FenmeDorWebService";
        }

        /// <summary>
        /// Each operation is wrapped document/literal with an empty SOAPAction. Invoke sends the
        /// arguments as children of an element named after the operation, and the first item of its
        /// result array is the "return" content, cast to the declared type. Repeated "return"
        /// elements become the array.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace = Contract.Namespace, ResponseNamespace = Contract.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public attribute[] getAttributes()
        {
            // An operation without parameters still needs an empty argument array, because Invoke
            // matches arguments to parameters by position.
            return (attribute[])this.Invoke("getAttributes", new object[0])[0];
        }

        [SoapDocumentMethod("", RequestNamespace = Contract.Namespace, ResponseNamespace = Contract.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public driver[] getDrivers()
        {
            return (driver[])this.Invoke("getDrivers", new object[0])[0];
        }

        [SoapDocumentMethod("", RequestNamespace = Contract.Namespace, ResponseNamespace = Contract.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public vehicle[] getVehicles(bool assigned)
        {
            // assigned has no Specified flag, so it is always sent, false included.
            return (vehicle[])this.Invoke("getVehicles", new object[] { assigned })[0];
        }

        /// <summary>
        /// sinceSpecified and stopSpecified follow the XmlSerializer "Specified" rule. When one is
        /// false, its since or stop element is left out of the request, so the time window can be
        /// open at either end. limit is always sent.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace = Contract.Namespace, ResponseNamespace = Contract.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public dailyService[] getDailyService(long vehicleId, DateTime since, [XmlIgnore] bool sinceSpecified, DateTime stop, [XmlIgnore] bool stopSpecified, int limit)
        {
            // The argument array must list the values in the same order as the method's
            // parameters, flags included. A swapped pair would send the wrong value under an
            // element name.
            return (dailyService[])this.Invoke("getDailyService", new object[] { vehicleId, since, sinceSpecified, stop, stopSpecified, limit })[0];
        }

        [SoapDocumentMethod("", RequestNamespace = Contract.Namespace, ResponseNamespace = Contract.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public @event[] getEvents(long vehicleId, DateTime since, [XmlIgnore] bool sinceSpecified, DateTime stop, [XmlIgnore] bool stopSpecified, int limit)
        {
            // The @ only lets the C# keyword serve as a type name; the XML uses "event".
            return (@event[])this.Invoke("getEvents", new object[] { vehicleId, since, sinceSpecified, stop, stopSpecified, limit })[0];
        }

        [SoapDocumentMethod("", RequestNamespace = Contract.Namespace, ResponseNamespace = Contract.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public attachment[] getAttachments(long vehicleId, DateTime since, [XmlIgnore] bool sinceSpecified, DateTime stop, [XmlIgnore] bool stopSpecified, int limit)
        {
            return (attachment[])this.Invoke("getAttachments", new object[] { vehicleId, since, sinceSpecified, stop, stopSpecified, limit })[0];
        }

        [SoapDocumentMethod("", RequestNamespace = Contract.Namespace, ResponseNamespace = Contract.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public message[] getMessages(long vehicleId, DateTime since, [XmlIgnore] bool sinceSpecified, DateTime stop, [XmlIgnore] bool stopSpecified, int limit)
        {
            return (message[])this.Invoke("getMessages", new object[] { vehicleId, since, sinceSpecified, stop, stopSpecified, limit })[0];
        }

        [SoapDocumentMethod("", RequestNamespace = Contract.Namespace, ResponseNamespace = Contract.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public taskHistory[] getTaskHistory(long vehicleId, DateTime since, [XmlIgnore] bool sinceSpecified, DateTime stop, [XmlIgnore] bool stopSpecified, int limit)
        {
            return (taskHistory[])this.Invoke("getTaskHistory", new object[] { vehicleId, since, sinceSpecified, stop, stopSpecified, limit })[0];
        }

        [SoapDocumentMethod("", RequestNamespace = Contract.Namespace, ResponseNamespace = Contract.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public task[] getTask(long vehicleId, DateTime since, [XmlIgnore] bool sinceSpecified, DateTime stop, [XmlIgnore] bool stopSpecified, int limit)
        {
            return (task[])this.Invoke("getTask", new object[] { vehicleId, since, sinceSpecified, stop, stopSpecified, limit })[0];
        }

        /// <summary>
        /// Each add operation sends one object and gets back a response. Its status and cause tell
        /// success from failure, and its id is the value the service assigned.
        /// </summary>
        [SoapDocumentMethod("", RequestNamespace = Contract.Namespace, ResponseNamespace = Contract.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public response addAttribute(attribute attribute)
        {
            return (response)this.Invoke("addAttribute", new object[] { attribute })[0];
        }

        [SoapDocumentMethod("", RequestNamespace = Contract.Namespace, ResponseNamespace = Contract.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public response addVehicle(vehicle vehicle)
        {
            return (response)this.Invoke("addVehicle", new object[] { vehicle })[0];
        }

        [SoapDocumentMethod("", RequestNamespace = Contract.Namespace, ResponseNamespace = Contract.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public response addDriver(driver driver)
        {
            return (response)this.Invoke("addDriver", new object[] { driver })[0];
        }

        [SoapDocumentMethod("", RequestNamespace = Contract.Namespace, ResponseNamespace = Contract.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public response addMessage(message message)
        {
            return (response)this.Invoke("addMessage", new object[] { message })[0];
        }

        [SoapDocumentMethod("", RequestNamespace = Contract.Namespace, ResponseNamespace = Contract.Namespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("return")]
        public response addTask(task task)
        {
            return (response)this.Invoke("addTask", new object[] { task })[0];
        }
    }

    /// <summary>
    /// The signature of OnRequest handlers.
    /// </summary>
    public delegate void JalberoClientRequestHandler(object sender, JalberoClientRequestEventArgs data);

    /// <summary>The SOAP message of a call about to be sent (its MethodInfo names the operation).</summary>
    public class JalberoClientRequestEventArgs : EventArgs
    {
        /// <summary>
        /// Raised before the request body is written, so handlers see the operation and its
        /// arguments but no XML yet.
        /// </summary>
        public SoapClientMessage Message { get; private set; }

        public JalberoClientRequestEventArgs(SoapClientMessage message)
        {
            this.Message = message;
        }
    }

    // Spy part: the request is announced when its message is written, the response is read whole
    // into a Spy.HttpWebResponseSpy, kept as ResponseXml and handed to OnResponse.
    public partial class FenmeDorWebServiceService
    {
        /// <summary>The text of the last response.</summary>
        public string ResponseXml { get; private set; }

        public event JalberoClientRequestHandler OnRequest;
        public event Spy.HttpWebResponseSpyHandler OnResponse;

        /// <summary>
        /// The framework calls this once per call, before writing the body. Resetting ResponseXml
        /// here means a call that fails before any response leaves it null instead of holding the
        /// previous call's text.
        /// </summary>
        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            this.ResponseXml = null;
            // OnRequest runs on the calling thread; an exception from a handler stops the call
            // before anything is sent.
            if (OnRequest != null) OnRequest(this, new JalberoClientRequestEventArgs(message));
            return base.GetWriterForMessage(message, bufferSize);
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            // The wrapper, not the base response, is returned, so the framework reads the SOAP
            // answer from the spy.
            Spy.HttpWebResponseSpy response = new Spy.HttpWebResponseSpy(base.GetWebResponse(request));
            // Set before OnResponse, so handlers can already read ResponseXml.
            this.ResponseXml = response.Content;
            // Handlers run before the response is deserialised; an exception from a handler fails
            // the call.
            if (OnResponse != null) OnResponse(this, new Spy.HttpWebResponseSpyEventArgs(response));
            return response;
        }
    }
}
