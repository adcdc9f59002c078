// Web reference "messaging": the SOAP proxy of the fleet-service Messaging endpoint (document/literal, bare
// request/response wrappers), written from the calls Punch.Punch makes; no WSDL is in the repository.
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Punch.messaging
{
    [WebServiceBinding(Name = "MessagingServiceSoapBinding", Namespace = MessagingService.Ns)]
    [DesignerCategory("code")]
    public partial class MessagingService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Namespace for the binding, each response wrapper and every type in this file.
        /// </summary>
        public const string Ns = "http://www.trimbletl.com/fleet-service/messaging";

        /// <summary>
        /// Uses bare literal style: the sendMessage object is the SOAP body element itself, named
        /// after the parameter and placed in Ns.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("sendMessageResponse", Namespace = Ns)]
        public sendMessageResponse sendMessage([XmlElement(Namespace = Ns)] sendMessage sendMessage)
        {
            // The reply wrapper class has no fields, so a call that returns without throwing is
            // the only sign of success.
            return (sendMessageResponse)Invoke("sendMessage", new object[] { sendMessage })[0];
        }

        /// <summary>
        /// Same pattern as sendMessage, with the structured request and an empty reply.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("sendStructuredMessageResponse", Namespace = Ns)]
        public sendStructuredMessageResponse sendStructuredMessage([XmlElement(Namespace = Ns)] sendStructuredMessage sendStructuredMessage)
        {
            return (sendStructuredMessageResponse)Invoke("sendStructuredMessage", new object[] { sendStructuredMessage })[0];
        }

        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("pollMessagesResponse", Namespace = Ns)]
        public pollMessagesResponse pollMessages([XmlElement(Namespace = Ns)] pollMessages pollMessages)
        {
            return (pollMessagesResponse)Invoke("pollMessages", new object[] { pollMessages })[0];
        }

        /// <summary>
        /// Structured counterpart of pollMessages; its reply carries StructuredMessageData items.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("pollStructuredMessagesResponse", Namespace = Ns)]
        public pollStructuredMessagesResponse pollStructuredMessages([XmlElement(Namespace = Ns)] pollStructuredMessages pollStructuredMessages)
        {
            return (pollStructuredMessagesResponse)Invoke("pollStructuredMessages", new object[] { pollStructuredMessages })[0];
        }

        /// <summary>
        /// Status poll. Its request has no markAsRead field, unlike the two message polls.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("pollMessageStatesResponse", Namespace = Ns)]
        public pollMessageStatesResponse pollMessageStates([XmlElement(Namespace = Ns)] pollMessageStates pollMessageStates)
        {
            return (pollMessageStatesResponse)Invoke("pollMessageStates", new object[] { pollMessageStates })[0];
        }
    }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class MessageData
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string id;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string terminalId;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string subject;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string body;
        /// <summary>
        /// XmlSerializer reads and writes this field as xs:dateTime. Because the field is not
        /// nullable, a value is always written.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime time;
        /// <summary>
        /// The field name is the element name on the wire, so renaming the field renames the
        /// element.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool needreply;
    }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class StructuredMessageData
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string id;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string terminalId;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string subject;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string body;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime time;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool needreply;
        /// <summary>
        /// This field is the only difference in shape between the structured type and MessageData.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string messagetype;
    }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class MessageStateData
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string id;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string terminalId;
        /// <summary>
        /// Delivered as free text; no set of states is declared here.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string state;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime time;
    }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class sendMessage
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        /// <summary>
        /// Written as repeated terminalIds elements without a wrapper, so one request can address
        /// several terminals.
        /// </summary>
        [XmlElement("terminalIds", Form = XmlSchemaForm.Unqualified)] public string[] terminalIds;
        /// <summary>
        /// Uses the element name message, while the structured request uses structuredmessage
        /// instead.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public MessageData message;
    }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class sendMessageResponse { }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class sendStructuredMessage
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        [XmlElement("terminalIds", Form = XmlSchemaForm.Unqualified)] public string[] terminalIds;
        /// <summary>
        /// The element name structuredmessage is all lower case and must match the service schema
        /// exactly.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public StructuredMessageData structuredmessage;
    }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class sendStructuredMessageResponse { }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class pollMessages
    {
        /// <summary>
        /// Declared first, so it is written before customer and mark, since XmlSerializer emits
        /// fields in declaration order. As a plain bool it is always serialized, including when
        /// false.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool markAsRead;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        /// <summary>
        /// A plain string, paired with the mark field of the poll result.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string mark;
    }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class messagePollResult
    {
        /// <summary>
        /// Flat repeated messages elements. If a reply carries none, the array is left null.
        /// </summary>
        [XmlElement("messages", Form = XmlSchemaForm.Unqualified)] public MessageData[] messages;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string mark;
        /// <summary>
        /// A bool read from the reply next to mark; it stays false if the element is absent.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool more;
    }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class pollMessagesResponse
    {
        [XmlElement("return", Form = XmlSchemaForm.Unqualified)] public messagePollResult @return;
    }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class pollStructuredMessages
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool markAsRead;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string mark;
    }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class structuredMessagePollResult
    {
        /// <summary>
        /// Uses the same element name, messages, as messagePollResult, but holds
        /// StructuredMessageData.
        /// </summary>
        [XmlElement("messages", Form = XmlSchemaForm.Unqualified)] public StructuredMessageData[] messages;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string mark;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool more;
    }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class pollStructuredMessagesResponse
    {
        [XmlElement("return", Form = XmlSchemaForm.Unqualified)] public structuredMessagePollResult @return;
    }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class pollMessageStates
    {
        /// <summary>
        /// Carries only customer and mark; there is no markAsRead to send.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string mark;
    }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class messageStatePollResult
    {
        /// <summary>
        /// The element is still named messages, even though its items are MessageStateData.
        /// </summary>
        [XmlElement("messages", Form = XmlSchemaForm.Unqualified)] public MessageStateData[] messages;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string mark;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool more;
    }

    [XmlType(Namespace = MessagingService.Ns)]
    public partial class pollMessageStatesResponse
    {
        /// <summary>
        /// Same return-wrapper pattern as the other two polls.
        /// </summary>
        [XmlElement("return", Form = XmlSchemaForm.Unqualified)] public messageStatePollResult @return;
    }
}
