// Web reference "planning": the SOAP proxy of the fleet-service Planning endpoint (document/literal, bare
// request/response wrappers), written from the calls Punch.Punch makes; no WSDL is in the repository.
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Punch.planning
{
    [WebServiceBinding(Name = "PlanningServiceSoapBinding", Namespace = PlanningService.Ns)]
    [DesignerCategory("code")]
    public partial class PlanningService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Namespace for the binding, each response wrapper and every type in this file.
        /// </summary>
        public const string Ns = "http://www.trimbletl.com/fleet-service/planning";

        /// <summary>
        /// Uses bare literal style: the createTasks object is the SOAP body element. The reply
        /// wrapper has no fields, so success means returning without an exception.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("createTasksResponse", Namespace = Ns)]
        public createTasksResponse createTasks([XmlElement(Namespace = Ns)] createTasks createTasks)
        {
            // Index 0 of the object array from Invoke is the reply wrapper; a SOAP fault throws
            // instead.
            return (createTasksResponse)Invoke("createTasks", new object[] { createTasks })[0];
        }

        /// <summary>
        /// The request pairs a TaskData array with a single terminal string, and the reply has no
        /// fields.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("updateTerminalResponse", Namespace = Ns)]
        public updateTerminalResponse updateTerminal([XmlElement(Namespace = Ns)] updateTerminal updateTerminal)
        {
            return (updateTerminalResponse)Invoke("updateTerminal", new object[] { updateTerminal })[0];
        }

        /// <summary>
        /// The request carries one terminal and a taskIds array; the reply is empty.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("assignTasksResponse", Namespace = Ns)]
        public assignTasksResponse assignTasks([XmlElement(Namespace = Ns)] assignTasks assignTasks)
        {
            return (assignTasksResponse)Invoke("assignTasks", new object[] { assignTasks })[0];
        }

        /// <summary>
        /// The request carries only customer and taskIds; the reply is empty.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("deployTasksResponse", Namespace = Ns)]
        public deployTasksResponse deployTasks([XmlElement(Namespace = Ns)] deployTasks deployTasks)
        {
            return (deployTasksResponse)Invoke("deployTasks", new object[] { deployTasks })[0];
        }

        /// <summary>
        /// The wire name is unAssignTasks with a capital A, and it must match the operation name
        /// the service expects.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("unAssignTasksResponse", Namespace = Ns)]
        public unAssignTasksResponse unAssignTasks([XmlElement(Namespace = Ns)] unAssignTasks unAssignTasks)
        {
            return (unAssignTasksResponse)Invoke("unAssignTasks", new object[] { unAssignTasks })[0];
        }

        /// <summary>
        /// Uses the same customer-plus-taskIds request shape as deployTasks and unAssignTasks.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("removeTasksResponse", Namespace = Ns)]
        public removeTasksResponse removeTasks([XmlElement(Namespace = Ns)] removeTasks removeTasks)
        {
            return (removeTasksResponse)Invoke("removeTasks", new object[] { removeTasks })[0];
        }

        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("findTaskResponse", Namespace = Ns)]
        public findTaskResponse findTask([XmlElement(Namespace = Ns)] findTask findTask)
        {
            return (findTaskResponse)Invoke("findTask", new object[] { findTask })[0];
        }

        /// <summary>
        /// The request holds a taskIds array and a terminal; the reply is empty.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("orderTasksResponse", Namespace = Ns)]
        public orderTasksResponse orderTasks([XmlElement(Namespace = Ns)] orderTasks orderTasks)
        {
            return (orderTasksResponse)Invoke("orderTasks", new object[] { orderTasks })[0];
        }

        /// <summary>
        /// Unlike the other operations here, the reply is an array. queryTerminalResponse holds
        /// repeated unqualified return elements, and each is read into one TaskStateData.
        /// </summary>
        [SoapDocumentMethod("", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlArray("queryTerminalResponse", Namespace = Ns)]
        [return: XmlArrayItem("return", Form = XmlSchemaForm.Unqualified)]
        public TaskStateData[] queryTerminal([XmlElement(Namespace = Ns)] queryTerminal queryTerminal)
        {
            // Index 0 of the object array from Invoke is that array; a SOAP fault throws instead.
            return (TaskStateData[])Invoke("queryTerminal", new object[] { queryTerminal })[0];
        }
    }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class TaskData
    {
        /// <summary>
        /// Child elements are unqualified, even though the type itself lives in Ns.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string id;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string description;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string address;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string terminal;
        /// <summary>
        /// Written as xs:int every time. An absent element in a reply leaves the field at 0.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int order;
    }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class TaskStateData
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string taskId;
        /// <summary>
        /// Free-text state; no set of values is declared here.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string state;
    }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class createTasks
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        /// <summary>
        /// Flat repeated taskData elements, so several tasks go out in one request.
        /// </summary>
        [XmlElement("taskData", Form = XmlSchemaForm.Unqualified)] public TaskData[] taskData;
    }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class createTasksResponse { }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class updateTerminal
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        /// <summary>
        /// The same flat repeated taskData list as in createTasks.
        /// </summary>
        [XmlElement("taskData", Form = XmlSchemaForm.Unqualified)] public TaskData[] taskData;
        /// <summary>
        /// A single terminal string, separate from the terminal field inside each TaskData. It is
        /// written after the task list because fields serialize in declaration order.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string terminal;
    }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class updateTerminalResponse { }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class assignTasks
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string terminal;
        /// <summary>
        /// Repeated taskIds elements without a wrapper element; terminal is written before them.
        /// </summary>
        [XmlElement("taskIds", Form = XmlSchemaForm.Unqualified)] public string[] taskIds;
    }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class assignTasksResponse { }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class deployTasks
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        /// <summary>
        /// The same flat id list as in assignTasks, with no terminal.
        /// </summary>
        [XmlElement("taskIds", Form = XmlSchemaForm.Unqualified)] public string[] taskIds;
    }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class deployTasksResponse { }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class unAssignTasks
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        /// <summary>
        /// The same flat id list as in deployTasks.
        /// </summary>
        [XmlElement("taskIds", Form = XmlSchemaForm.Unqualified)] public string[] taskIds;
    }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class unAssignTasksResponse { }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class removeTasks
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        /// <summary>
        /// The same flat id list as in deployTasks and unAssignTasks.
        /// </summary>
        [XmlElement("taskIds", Form = XmlSchemaForm.Unqualified)] public string[] taskIds;
    }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class removeTasksResponse { }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class findTask
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        /// <summary>
        /// A single id, not an array like the other task requests.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string taskId;
    }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class findTaskResponse
    {
        [XmlElement("return", Form = XmlSchemaForm.Unqualified)] public TaskData @return;
    }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class orderTasks
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        /// <summary>
        /// The array is written element by element in index order, so the order of the ids here is
        /// the order sent.
        /// </summary>
        [XmlElement("taskIds", Form = XmlSchemaForm.Unqualified)] public string[] taskIds;
        /// <summary>
        /// Written after taskIds, following declaration order.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string terminal;
    }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class orderTasksResponse { }

    [XmlType(Namespace = PlanningService.Ns)]
    public partial class queryTerminal
    {
        /// <summary>
        /// Carries only customer and terminal; no task ids are sent.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string customer;
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string terminal;
    }
}
