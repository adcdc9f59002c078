// The service bindings of the fleet telematics API's generated SOAP client (torronix.dynafleetWebReference), in the
// form wsdl.exe gives them for document/literal services with bare request and response elements, with only the
// operations TorronixIntf calls. Each binding's address is fixed in its constructor, as wsdl.exe writes it for a
// static URL; a host reaches a stand-in through the process's HTTP proxy (http_proxy, WebRequest.DefaultWebProxy).
namespace torronix.dynafleetWebReference
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "LoginServiceBinding", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class LoginServiceBinding : SoapHttpClientProtocol
    {
        public LoginServiceBinding()
        {
            this.Url = "http://fleetapi.example/wsapi/LoginService";
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("loginResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public loginResponse login([XmlElement("login", Namespace = "http://wirelesscar.com/dynafleet/api/types")] login login1)
        {
            object[] results = this.Invoke("login", new object[] { login1 });
            return ((loginResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("logoutResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public logoutResponse logout([XmlElement("logout", Namespace = "http://wirelesscar.com/dynafleet/api/types")] logout logout1)
        {
            object[] results = this.Invoke("logout", new object[] { logout1 });
            return ((logoutResponse)(results[0]));
        }

    }

    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "NotificationServiceBinding", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class NotificationServiceBinding : SoapHttpClientProtocol
    {
        public NotificationServiceBinding()
        {
            this.Url = "http://fleetapi.example/wsapi/NotificationService";
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("checkNotificationFlagsResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public checkNotificationFlagsResponse checkNotificationFlags([XmlElement("checkNotificationFlags", Namespace = "http://wirelesscar.com/dynafleet/api/types")] checkNotificationFlags checkNotificationFlags1)
        {
            object[] results = this.Invoke("checkNotificationFlags", new object[] { checkNotificationFlags1 });
            return ((checkNotificationFlagsResponse)(results[0]));
        }

    }

    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "FormServiceBinding", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class FormServiceBinding : SoapHttpClientProtocol
    {
        public FormServiceBinding()
        {
            this.Url = "http://fleetapi.example/wsapi/FormService";
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getFormResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getFormResponse getForm([XmlElement("getForm", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getForm getForm1)
        {
            object[] results = this.Invoke("getForm", new object[] { getForm1 });
            return ((getFormResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getFormsResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getFormsResponse getForms([XmlElement("getForms", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getForms getForms1)
        {
            object[] results = this.Invoke("getForms", new object[] { getForms1 });
            return ((getFormsResponse)(results[0]));
        }

    }

    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "VehicleAndDriverAdminServiceBinding", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class VehicleAndDriverAdminServiceBinding : SoapHttpClientProtocol
    {
        public VehicleAndDriverAdminServiceBinding()
        {
            this.Url = "http://fleetapi.example/wsapi/VehicleAndDriverAdminService";
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getVehiclesResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getVehiclesResponse getVehicles([XmlElement("getVehicles", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getVehicles getVehicles1)
        {
            object[] results = this.Invoke("getVehicles", new object[] { getVehicles1 });
            return ((getVehiclesResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getDriversResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getDriversResponse getDrivers([XmlElement("getDrivers", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getDrivers getDrivers1)
        {
            object[] results = this.Invoke("getDrivers", new object[] { getDrivers1 });
            return ((getDriversResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getUsersResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getUsersResponse getUsers([XmlElement("getUsers", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getUsers getUsers1)
        {
            object[] results = this.Invoke("getUsers", new object[] { getUsers1 });
            return ((getUsersResponse)(results[0]));
        }

    }

    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "TransportCustomerServiceBinding", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class TransportCustomerServiceBinding : SoapHttpClientProtocol
    {
        public TransportCustomerServiceBinding()
        {
            this.Url = "http://fleetapi.example/wsapi/TransportCustomerService";
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("createCustomerResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public createCustomerResponse createCustomer([XmlElement("createCustomer", Namespace = "http://wirelesscar.com/dynafleet/api/types")] createCustomer createCustomer1)
        {
            object[] results = this.Invoke("createCustomer", new object[] { createCustomer1 });
            return ((createCustomerResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getCustomersResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getCustomersResponse getCustomers([XmlElement("getCustomers", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getCustomers getCustomers1)
        {
            object[] results = this.Invoke("getCustomers", new object[] { getCustomers1 });
            return ((getCustomersResponse)(results[0]));
        }

    }

    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "TrackingServiceBinding", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class TrackingServiceBinding : SoapHttpClientProtocol
    {
        public TrackingServiceBinding()
        {
            this.Url = "http://fleetapi.example/wsapi/TrackingService";
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("requestVehiclePositionResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public requestVehiclePositionResponse requestVehiclePosition([XmlElement("requestVehiclePosition", Namespace = "http://wirelesscar.com/dynafleet/api/types")] requestVehiclePosition requestVehiclePosition1)
        {
            object[] results = this.Invoke("requestVehiclePosition", new object[] { requestVehiclePosition1 });
            return ((requestVehiclePositionResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getVehiclePositionsResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getVehiclePositionsResponse getVehiclePositions([XmlElement("getVehiclePositions", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getVehiclePositions getVehiclePositions1)
        {
            object[] results = this.Invoke("getVehiclePositions", new object[] { getVehiclePositions1 });
            return ((getVehiclePositionsResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getNewTrackingDataResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getNewTrackingDataResponse getNewTrackingData([XmlElement("getNewTrackingData", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getNewTrackingData getNewTrackingData1)
        {
            object[] results = this.Invoke("getNewTrackingData", new object[] { getNewTrackingData1 });
            return ((getNewTrackingDataResponse)(results[0]));
        }

    }

    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "MessageServiceBinding", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class MessageServiceBinding : SoapHttpClientProtocol
    {
        public MessageServiceBinding()
        {
            this.Url = "http://fleetapi.example/wsapi/MessageService";
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("deleteMessageResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public deleteMessageResponse deleteMessage([XmlElement("deleteMessage", Namespace = "http://wirelesscar.com/dynafleet/api/types")] deleteMessage deleteMessage1)
        {
            object[] results = this.Invoke("deleteMessage", new object[] { deleteMessage1 });
            return ((deleteMessageResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("deleteMessagesByTimestampResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public deleteMessagesByTimestampResponse deleteMessagesByTimestamp([XmlElement("deleteMessagesByTimestamp", Namespace = "http://wirelesscar.com/dynafleet/api/types")] deleteMessagesByTimestamp deleteMessagesByTimestamp1)
        {
            object[] results = this.Invoke("deleteMessagesByTimestamp", new object[] { deleteMessagesByTimestamp1 });
            return ((deleteMessagesByTimestampResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("sendMessageToUserResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public sendMessageToUserResponse sendMessageToUser([XmlElement("sendMessageToUser", Namespace = "http://wirelesscar.com/dynafleet/api/types")] sendMessageToUser sendMessageToUser1)
        {
            object[] results = this.Invoke("sendMessageToUser", new object[] { sendMessageToUser1 });
            return ((sendMessageToUserResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("sendMessageToVehicleResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public sendMessageToVehicleResponse sendMessageToVehicle([XmlElement("sendMessageToVehicle", Namespace = "http://wirelesscar.com/dynafleet/api/types")] sendMessageToVehicle sendMessageToVehicle1)
        {
            object[] results = this.Invoke("sendMessageToVehicle", new object[] { sendMessageToVehicle1 });
            return ((sendMessageToVehicleResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getNewMessagesSendstatusResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getNewMessagesSendstatusResponse getNewMessagesSendstatus([XmlElement("getNewMessagesSendstatus", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getNewMessagesSendstatus getNewMessagesSendstatus1)
        {
            object[] results = this.Invoke("getNewMessagesSendstatus", new object[] { getNewMessagesSendstatus1 });
            return ((getNewMessagesSendstatusResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getNewMessagesResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getNewMessagesResponse getNewMessages([XmlElement("getNewMessages", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getNewMessages getNewMessages1)
        {
            object[] results = this.Invoke("getNewMessages", new object[] { getNewMessages1 });
            return ((getNewMessagesResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getMessagesInInboxResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getMessagesInInboxResponse getMessagesInInbox([XmlElement("getMessagesInInbox", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getMessagesInInbox getMessagesInInbox1)
        {
            object[] results = this.Invoke("getMessagesInInbox", new object[] { getMessagesInInbox1 });
            return ((getMessagesInInboxResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getAlarmsResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getAlarmsResponse getAlarms([XmlElement("getAlarms", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getAlarms getAlarms1)
        {
            object[] results = this.Invoke("getAlarms", new object[] { getAlarms1 });
            return ((getAlarmsResponse)(results[0]));
        }

    }

    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "FormMessageServiceBinding", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class FormMessageServiceBinding : SoapHttpClientProtocol
    {
        public FormMessageServiceBinding()
        {
            this.Url = "http://fleetapi.example/wsapi/FormMessageService";
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("sendFormMessageToVehicleResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public sendFormMessageToVehicleResponse sendFormMessageToVehicle([XmlElement("sendFormMessageToVehicle", Namespace = "http://wirelesscar.com/dynafleet/api/types")] sendFormMessageToVehicle sendFormMessageToVehicle1)
        {
            object[] results = this.Invoke("sendFormMessageToVehicle", new object[] { sendFormMessageToVehicle1 });
            return ((sendFormMessageToVehicleResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getNewFormMessagesResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getNewFormMessagesResponse getNewFormMessages([XmlElement("getNewFormMessages", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getNewFormMessages getNewFormMessages1)
        {
            object[] results = this.Invoke("getNewFormMessages", new object[] { getNewFormMessages1 });
            return ((getNewFormMessagesResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getFormMessagesInInboxResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getFormMessagesInInboxResponse getFormMessagesInInbox([XmlElement("getFormMessagesInInbox", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getFormMessagesInInbox getFormMessagesInInbox1)
        {
            object[] results = this.Invoke("getFormMessagesInInbox", new object[] { getFormMessagesInInbox1 });
            return ((getFormMessagesInInboxResponse)(results[0]));
        }

    }

    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "DTMServiceBinding", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class DTMServiceBinding : SoapHttpClientProtocol
    {
        public DTMServiceBinding()
        {
            this.Url = "http://fleetapi.example/wsapi/DTMService";
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getDTMAlarmsForVehicleResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getDTMAlarmsForVehicleResponse getDTMAlarmsForVehicle([XmlElement("getDTMAlarmsForVehicle", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getDTMAlarmsForVehicle getDTMAlarmsForVehicle1)
        {
            object[] results = this.Invoke("getDTMAlarmsForVehicle", new object[] { getDTMAlarmsForVehicle1 });
            return ((getDTMAlarmsForVehicleResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getNewDTMAlarmsResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getNewDTMAlarmsResponse getNewDTMAlarms([XmlElement("getNewDTMAlarms", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getNewDTMAlarms getNewDTMAlarms1)
        {
            object[] results = this.Invoke("getNewDTMAlarms", new object[] { getNewDTMAlarms1 });
            return ((getNewDTMAlarmsResponse)(results[0]));
        }

    }

    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ReportServiceBinding", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class ReportServiceBinding : SoapHttpClientProtocol
    {
        public ReportServiceBinding()
        {
            this.Url = "http://fleetapi.example/wsapi/ReportService";
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getNewDriverReportDataResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getNewDriverReportDataResponse getNewDriverReportData([XmlElement("getNewDriverReportData", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getNewDriverReportData getNewDriverReportData1)
        {
            object[] results = this.Invoke("getNewDriverReportData", new object[] { getNewDriverReportData1 });
            return ((getNewDriverReportDataResponse)(results[0]));
        }

    }

    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "PoiServiceBinding", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class PoiServiceBinding : SoapHttpClientProtocol
    {
        public PoiServiceBinding()
        {
            this.Url = "http://fleetapi.example/wsapi/PoiService";
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("createPoiResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public createPoiResponse createPoi([XmlElement("createPoi", Namespace = "http://wirelesscar.com/dynafleet/api/types")] createPoi createPoi1)
        {
            object[] results = this.Invoke("createPoi", new object[] { createPoi1 });
            return ((createPoiResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("deletePoiResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public deletePoiResponse deletePoi([XmlElement("deletePoi", Namespace = "http://wirelesscar.com/dynafleet/api/types")] deletePoi deletePoi1)
        {
            object[] results = this.Invoke("deletePoi", new object[] { deletePoi1 });
            return ((deletePoiResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("modifyPoiResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public modifyPoiResponse modifyPoi([XmlElement("modifyPoi", Namespace = "http://wirelesscar.com/dynafleet/api/types")] modifyPoi modifyPoi1)
        {
            object[] results = this.Invoke("modifyPoi", new object[] { modifyPoi1 });
            return ((modifyPoiResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getPoiResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getPoiResponse getPoi([XmlElement("getPoi", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getPoi getPoi1)
        {
            object[] results = this.Invoke("getPoi", new object[] { getPoi1 });
            return ((getPoiResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getPoisResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getPoisResponse getPois([XmlElement("getPois", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getPois getPois1)
        {
            object[] results = this.Invoke("getPois", new object[] { getPois1 });
            return ((getPoisResponse)(results[0]));
        }

    }

    [GeneratedCode("System.Web.Services", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "OrderServiceBinding", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class OrderServiceBinding : SoapHttpClientProtocol
    {
        public OrderServiceBinding()
        {
            this.Url = "http://fleetapi.example/wsapi/OrderService";
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("storeNewOrderResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public storeNewOrderResponse storeNewOrder([XmlElement("storeNewOrder", Namespace = "http://wirelesscar.com/dynafleet/api/types")] storeNewOrder storeNewOrder1)
        {
            object[] results = this.Invoke("storeNewOrder", new object[] { storeNewOrder1 });
            return ((storeNewOrderResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("addOrderItemResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public addOrderItemResponse addOrderItem([XmlElement("addOrderItem", Namespace = "http://wirelesscar.com/dynafleet/api/types")] addOrderItem addOrderItem1)
        {
            object[] results = this.Invoke("addOrderItem", new object[] { addOrderItem1 });
            return ((addOrderItemResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("assignOrderToVehicleResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public assignOrderToVehicleResponse assignOrderToVehicle([XmlElement("assignOrderToVehicle", Namespace = "http://wirelesscar.com/dynafleet/api/types")] assignOrderToVehicle assignOrderToVehicle1)
        {
            object[] results = this.Invoke("assignOrderToVehicle", new object[] { assignOrderToVehicle1 });
            return ((assignOrderToVehicleResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("assignOrderToUserResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public assignOrderToUserResponse assignOrderToUser([XmlElement("assignOrderToUser", Namespace = "http://wirelesscar.com/dynafleet/api/types")] assignOrderToUser assignOrderToUser1)
        {
            object[] results = this.Invoke("assignOrderToUser", new object[] { assignOrderToUser1 });
            return ((assignOrderToUserResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("sendOrderToVehicleResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public sendOrderToVehicleResponse sendOrderToVehicle([XmlElement("sendOrderToVehicle", Namespace = "http://wirelesscar.com/dynafleet/api/types")] sendOrderToVehicle sendOrderToVehicle1)
        {
            object[] results = this.Invoke("sendOrderToVehicle", new object[] { sendOrderToVehicle1 });
            return ((sendOrderToVehicleResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("sendOrderItemToVehicleResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public sendOrderItemToVehicleResponse sendOrderItemToVehicle([XmlElement("sendOrderItemToVehicle", Namespace = "http://wirelesscar.com/dynafleet/api/types")] sendOrderItemToVehicle sendOrderItemToVehicle1)
        {
            object[] results = this.Invoke("sendOrderItemToVehicle", new object[] { sendOrderItemToVehicle1 });
            return ((sendOrderItemToVehicleResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("deleteOrderItemResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public deleteOrderItemResponse deleteOrderItem([XmlElement("deleteOrderItem", Namespace = "http://wirelesscar.com/dynafleet/api/types")] deleteOrderItem deleteOrderItem1)
        {
            object[] results = this.Invoke("deleteOrderItem", new object[] { deleteOrderItem1 });
            return ((deleteOrderItemResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("deleteCompletedOrderResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public deleteCompletedOrderResponse deleteCompletedOrder([XmlElement("deleteCompletedOrder", Namespace = "http://wirelesscar.com/dynafleet/api/types")] deleteCompletedOrder deleteCompletedOrder1)
        {
            object[] results = this.Invoke("deleteCompletedOrder", new object[] { deleteCompletedOrder1 });
            return ((deleteCompletedOrderResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("markOrderAsReadResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public markOrderAsReadResponse markOrderAsRead([XmlElement("markOrderAsRead", Namespace = "http://wirelesscar.com/dynafleet/api/types")] markOrderAsRead markOrderAsRead1)
        {
            object[] results = this.Invoke("markOrderAsRead", new object[] { markOrderAsRead1 });
            return ((markOrderAsReadResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("markOrderAsCompletedResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public markOrderAsCompletedResponse markOrderAsCompleted([XmlElement("markOrderAsCompleted", Namespace = "http://wirelesscar.com/dynafleet/api/types")] markOrderAsCompleted markOrderAsCompleted1)
        {
            object[] results = this.Invoke("markOrderAsCompleted", new object[] { markOrderAsCompleted1 });
            return ((markOrderAsCompletedResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getOrderResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getOrderResponse getOrder([XmlElement("getOrder", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getOrder getOrder1)
        {
            object[] results = this.Invoke("getOrder", new object[] { getOrder1 });
            return ((getOrderResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getMinimumOrderResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getMinimumOrderResponse getMinimumOrder([XmlElement("getMinimumOrder", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getMinimumOrder getMinimumOrder1)
        {
            object[] results = this.Invoke("getMinimumOrder", new object[] { getMinimumOrder1 });
            return ((getMinimumOrderResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getCoveredDistanceFromStatusResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getCoveredDistanceFromStatusResponse getCoveredDistanceFromStatus([XmlElement("getCoveredDistanceFromStatus", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getCoveredDistanceFromStatus getCoveredDistanceFromStatus1)
        {
            object[] results = this.Invoke("getCoveredDistanceFromStatus", new object[] { getCoveredDistanceFromStatus1 });
            return ((getCoveredDistanceFromStatusResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getModifiedOrderItemsResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getModifiedOrderItemsResponse getModifiedOrderItems([XmlElement("getModifiedOrderItems", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getModifiedOrderItems getModifiedOrderItems1)
        {
            object[] results = this.Invoke("getModifiedOrderItems", new object[] { getModifiedOrderItems1 });
            return ((getModifiedOrderItemsResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlArray("getCreatedOrdersResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        [return: XmlArrayItem("result", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] getCreatedOrders([XmlElement("getCreatedOrders", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getCreatedOrders getCreatedOrders1)
        {
            object[] results = this.Invoke("getCreatedOrders", new object[] { getCreatedOrders1 });
            return ((string[])(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getCompletedOrdersResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getCompletedOrdersResponse getCompletedOrders([XmlElement("getCompletedOrders", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getCompletedOrders getCompletedOrders1)
        {
            object[] results = this.Invoke("getCompletedOrders", new object[] { getCompletedOrders1 });
            return ((getCompletedOrdersResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getCustomerOrderResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getCustomerOrderResponse getCustomerOrder([XmlElement("getCustomerOrder", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getCustomerOrder getCustomerOrder1)
        {
            object[] results = this.Invoke("getCustomerOrder", new object[] { getCustomerOrder1 });
            return ((getCustomerOrderResponse)(results[0]));
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("getCustomerOrdersResponse", Namespace = "http://wirelesscar.com/dynafleet/api/types")]
        public getCustomerOrdersResponse getCustomerOrders([XmlElement("getCustomerOrders", Namespace = "http://wirelesscar.com/dynafleet/api/types")] getCustomerOrders getCustomerOrders1)
        {
            object[] results = this.Invoke("getCustomerOrders", new object[] { getCustomerOrders1 });
            return ((getCustomerOrdersResponse)(results[0]));
        }

    }
}
