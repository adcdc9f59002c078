// Data classes and enums of the Jalbero "FenmeDorWebService" SOAP contract (document/literal), in the
// form wsdl.exe gives them, with only the members the callers use. The WSDL itself is not in the
// repository; the names are the callers'. stubs/JalberoServer links this file for its data.
using System;
using System.Xml.Serialization;

namespace Jalbero.JalberoWebService
{
    /// <summary>The XML namespace of the service's operations and types.</summary>
    public static class Contract
    {
        /// <summary>
        /// Every type here and every operation's request and response use this namespace. Changing
        /// it changes the qualified name of every element on the wire.
        /// </summary>
        public const string Namespace = "http://webservice.jalbero/";
    }

    /// <summary>
    /// Enum members are written under their own names, so renaming a member changes the text sent
    /// and the text accepted on reading.
    /// </summary>
    [XmlType(Namespace = Contract.Namespace)]
    public enum status { ACTIVE, INACTIVE }

    /// <summary>
    /// The lower-case members match lower-case XML values. The enum is the type of attribute.type.
    /// </summary>
    [XmlType(Namespace = Contract.Namespace)]
    public enum type { cargo, compartment }

    [XmlType(Namespace = Contract.Namespace)]
    public enum taskStatus { ACTIVE, INACTIVE, DONE }

    [XmlType(Namespace = Contract.Namespace)]
    public enum taskType { LOADING, UNLOADING }

    /// <summary>
    /// Paired with response.statusSpecified: the default OK (0) is also what an absent status
    /// element leaves.
    /// </summary>
    [XmlType(Namespace = Contract.Namespace)]
    public enum responseStatus { OK, FAIL }

    [XmlType(Namespace = Contract.Namespace)]
    public enum messageType { FROMUSER }

    [XmlType(Namespace = Contract.Namespace)]
    public partial class response
    {
        public long id { get; set; }
        public responseStatus status { get; set; }
        /// <summary>
        /// The serializer writes status only when this is true, and sets it true on reading when
        /// the element was present. A response without status has status OK and statusSpecified
        /// false, so checking status alone would treat it as success.
        /// </summary>
        [XmlIgnore] public bool statusSpecified { get; set; }
        public string cause { get; set; }
    }

    [XmlType(Namespace = Contract.Namespace)]
    public partial class attributeItem
    {
        public long attributeId { get; set; }
        public string name { get; set; }
        public string value { get; set; }
    }

    [XmlType(Namespace = Contract.Namespace)]
    public partial class attachment
    {
        public long id { get; set; }
        public string type { get; set; }
        public string name { get; set; }
        public long size { get; set; }
        public long vehicleId { get; set; }
        public long driverId { get; set; }
        public string fenmeDorTaskId { get; set; }
        public long taskId { get; set; }
        public string url { get; set; }
        /// <summary>
        /// created and eventDate follow the same rule. With the flag false, the date stays
        /// DateTime.MinValue and nothing is written.
        /// </summary>
        public DateTime created { get; set; }
        [XmlIgnore] public bool createdSpecified { get; set; }
        public DateTime eventDate { get; set; }
        [XmlIgnore] public bool eventDateSpecified { get; set; }
    }

    [XmlType(Namespace = Contract.Namespace)]
    public partial class compartment
    {
        public string number { get; set; }
        /// <summary>
        /// XmlElement makes each item a repeated "fields" element directly under compartment, with
        /// no wrapping array element. A null array writes nothing.
        /// </summary>
        [XmlElement("fields")] public attributeItem[] fields { get; set; }
    }

    [XmlType(Namespace = Contract.Namespace)]
    public partial class task
    {
        public long id { get; set; }
        public string fenmeDorId { get; set; }
        /// <summary>
        /// typeSpecified false leaves type at LOADING (0) after reading, the same as a real
        /// LOADING. Only the flag tells the two apart.
        /// </summary>
        public taskType type { get; set; }
        [XmlIgnore] public bool typeSpecified { get; set; }
        public DateTime date { get; set; }
        [XmlIgnore] public bool dateSpecified { get; set; }
        public DateTime dtStart { get; set; }
        [XmlIgnore] public bool dtStartSpecified { get; set; }
        public DateTime dtEnd { get; set; }
        [XmlIgnore] public bool dtEndSpecified { get; set; }
        public DateTime dtStartReal { get; set; }
        [XmlIgnore] public bool dtStartRealSpecified { get; set; }
        public DateTime dtEndReal { get; set; }
        [XmlIgnore] public bool dtEndRealSpecified { get; set; }
        public DateTime updated { get; set; }
        [XmlIgnore] public bool updatedSpecified { get; set; }
        /// <summary>
        /// The id fields have no Specified flag, so they are always written, 0 included.
        /// </summary>
        public long vehicleId { get; set; }
        public long driverId { get; set; }
        public long driverId2 { get; set; }
        public taskStatus taskStatus { get; set; }
        [XmlIgnore] public bool taskStatusSpecified { get; set; }
        /// <summary>
        /// All five arrays below use the flat repeated-element form. fieldsReal and
        /// compartmentsReal are separate elements from fields and compartments.
        /// </summary>
        [XmlElement("fields")] public attributeItem[] fields { get; set; }
        [XmlElement("compartments")] public compartment[] compartments { get; set; }
        [XmlElement("attachments")] public attachment[] attachments { get; set; }
        [XmlElement("fieldsReal")] public attributeItem[] fieldsReal { get; set; }
        [XmlElement("compartmentsReal")] public compartment[] compartmentsReal { get; set; }
    }

    [XmlType(Namespace = Contract.Namespace)]
    public partial class attribute
    {
        public long id { get; set; }
        public int lp { get; set; }
        /// <summary>
        /// This property has the enum type named type (cargo or compartment) and is sent only with
        /// typeSpecified.
        /// </summary>
        public type type { get; set; }
        [XmlIgnore] public bool typeSpecified { get; set; }
        public string name { get; set; }
        public bool readOnly { get; set; }
        public bool required { get; set; }
        /// <summary>
        /// A plain string, not an enum, so any value passes through without checking.
        /// </summary>
        public string inputType { get; set; }
        public status status { get; set; }
        [XmlIgnore] public bool statusSpecified { get; set; }
    }

    [XmlType(Namespace = Contract.Namespace)]
    public partial class driver
    {
        public long id { get; set; }
        public string name { get; set; }
        public string phone { get; set; }
        public status status { get; set; }
        [XmlIgnore] public bool statusSpecified { get; set; }
        /// <summary>
        /// pin and password are short values, each sent only when its Specified flag is true.
        /// </summary>
        public short pin { get; set; }
        [XmlIgnore] public bool pinSpecified { get; set; }
        public short password { get; set; }
        [XmlIgnore] public bool passwordSpecified { get; set; }
        public DateTime updated { get; set; }
        [XmlIgnore] public bool updatedSpecified { get; set; }
    }

    [XmlType(Namespace = Contract.Namespace)]
    public partial class vehicle
    {
        public long id { get; set; }
        public string name { get; set; }
        public string phone { get; set; }
        public status status { get; set; }
        [XmlIgnore] public bool statusSpecified { get; set; }
        /// <summary>
        /// Always written, unlike status and updated, which need their flags.
        /// </summary>
        public bool assigned { get; set; }
        public DateTime updated { get; set; }
        [XmlIgnore] public bool updatedSpecified { get; set; }
    }

    [XmlType(Namespace = Contract.Namespace)]
    public partial class message
    {
        public long id { get; set; }
        public messageType type { get; set; }
        [XmlIgnore] public bool typeSpecified { get; set; }
        public long vehicleId { get; set; }
        public long driverId { get; set; }
        /// <summary>
        /// The member cannot share the class name message, so XmlElement gives it back the element
        /// name "message".
        /// </summary>
        [XmlElement("message")] public string message1 { get; set; }
        /// <summary>
        /// A plain string here, not the status enum used by driver and vehicle.
        /// </summary>
        public string status { get; set; }
        public DateTime statusDate { get; set; }
        [XmlIgnore] public bool statusDateSpecified { get; set; }
        public DateTime updated { get; set; }
        [XmlIgnore] public bool updatedSpecified { get; set; }
    }

    [XmlType(Namespace = Contract.Namespace)]
    public partial class taskHistory
    {
        public long id { get; set; }
        public long taskId { get; set; }
        public string fenmeDorTaskId { get; set; }
        public long vehicleId { get; set; }
        public long driverId { get; set; }
        public DateTime created { get; set; }
        [XmlIgnore] public bool createdSpecified { get; set; }
        public taskStatus status { get; set; }
        [XmlIgnore] public bool statusSpecified { get; set; }
        public DateTime eventDate { get; set; }
        [XmlIgnore] public bool eventDateSpecified { get; set; }
    }

    [XmlType(Namespace = Contract.Namespace)]
    public partial class eventType
    {
        /// <summary>
        /// Only the id of the event type is read.
        /// </summary>
        public long id { get; set; }
    }

    [XmlType(TypeName = "event", Namespace = Contract.Namespace)]
    public partial class @event
    {
        /// <summary>
        /// The XmlType TypeName "event" gives this class its schema name despite the @ in C#.
        /// </summary>
        public long id { get; set; }
        public long vehicleId { get; set; }
        public long driverId { get; set; }
        public long vmeter { get; set; }
        public DateTime eventDate { get; set; }
        [XmlIgnore] public bool eventDateSpecified { get; set; }
        public DateTime created { get; set; }
        [XmlIgnore] public bool createdSpecified { get; set; }
        /// <summary>
        /// A nested element; when it is absent it stays null.
        /// </summary>
        public eventType eventType { get; set; }
        public string notice { get; set; }
    }

    [XmlType(Namespace = Contract.Namespace)]
    public partial class dailyService
    {
        public long id { get; set; }
        public long vehicleId { get; set; }
        public long driverId { get; set; }
        public long driver2Id { get; set; }
        public long vmeter { get; set; }
        public DateTime eventDate { get; set; }
        [XmlIgnore] public bool eventDateSpecified { get; set; }
        public DateTime created { get; set; }
        [XmlIgnore] public bool createdSpecified { get; set; }
        /// <summary>
        /// failure is an int sent only when failureSpecified is true; an absent element leaves 0.
        /// </summary>
        public int failure { get; set; }
        [XmlIgnore] public bool failureSpecified { get; set; }
        public string description { get; set; }
    }
}
