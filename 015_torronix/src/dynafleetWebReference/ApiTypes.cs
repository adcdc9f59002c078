// The types of the fleet telematics API's generated SOAP client (torronix.dynafleetWebReference) that
// Reference.cs and DynafleetWebService.cs do not hold, in the form wsdl.exe gives them (document/literal, bare
// request and response elements, namespace http://wirelesscar.com/dynafleet/api/types), with only the members
// TorronixIntf uses. The WSDL is not in the repository: names and types follow the calls in TorronixIntf.cs.
namespace torronix.dynafleetWebReference
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.Xml.Serialization;


    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_Integer
    {
        private int? valueField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? value
        {
            get { return valueField; }
            set { valueField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_Long
    {
        private long? valueField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public long? value
        {
            get { return valueField; }
            set { valueField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_Double
    {
        private double? valueField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public double? value
        {
            get { return valueField; }
            set { valueField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_Boolean
    {
        private bool? valueField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public bool? value
        {
            get { return valueField; }
            set { valueField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_Date
    {
        private DateTime? valueField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public DateTime? value
        {
            get { return valueField; }
            set { valueField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_SessionId
    {
        private string idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string id
        {
            get { return idField; }
            set { idField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_VehicleId
    {
        private long? idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public long? id
        {
            get { return idField; }
            set { idField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_DriverId
    {
        private long? idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public long? id
        {
            get { return idField; }
            set { idField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_UserId
    {
        private long? idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public long? id
        {
            get { return idField; }
            set { idField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_FormId
    {
        private long? idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public long? id
        {
            get { return idField; }
            set { idField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_MessageId
    {
        private long? idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public long? id
        {
            get { return idField; }
            set { idField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_TransportCustomerId
    {
        private long? idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public long? id
        {
            get { return idField; }
            set { idField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_PositionTO
    {
        private Api_Long altitudeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long altitude
        {
            get { return altitudeField; }
            set { altitudeField = value; }
        }

        private Api_Long headingField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long heading
        {
            get { return headingField; }
            set { headingField = value; }
        }

        private Api_Double latitudeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Double latitude
        {
            get { return latitudeField; }
            set { latitudeField = value; }
        }

        private Api_Double longitudeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Double longitude
        {
            get { return longitudeField; }
            set { longitudeField = value; }
        }

        private Api_Date positionTimeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date positionTime
        {
            get { return positionTimeField; }
            set { positionTimeField = value; }
        }

        private Api_Date receivedTimeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date receivedTime
        {
            get { return receivedTimeField; }
            set { receivedTimeField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_VehicleDataEntryExtendedTO
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_LoginLoginTO
    {
        private Api_Integer gmtOffsetField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Integer gmtOffset
        {
            get { return gmtOffsetField; }
            set { gmtOffsetField = value; }
        }

        private string passwordField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string password
        {
            get { return passwordField; }
            set { passwordField = value; }
        }

        private string usernameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string username
        {
            get { return usernameField; }
            set { usernameField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class login
    {
        private Api_LoginLoginTO api_LoginLoginTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_LoginLoginTO Api_LoginLoginTO_1
        {
            get { return api_LoginLoginTO_1Field; }
            set { api_LoginLoginTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class loginResponse
    {
        private Api_SessionId resultField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class logout
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class logoutResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_FormFieldTO
    {
        private string dataTypeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string dataType
        {
            get { return dataTypeField; }
            set { dataTypeField = value; }
        }

        private string fieldDescriptionField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string fieldDescription
        {
            get { return fieldDescriptionField; }
            set { fieldDescriptionField = value; }
        }

        private Api_Long maxStringLengthField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long maxStringLength
        {
            get { return maxStringLengthField; }
            set { maxStringLengthField = value; }
        }

        private bool mobileManadatoryField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool mobileManadatory
        {
            get { return mobileManadatoryField; }
            set { mobileManadatoryField = value; }
        }

        private bool mobileReadOnlyField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool mobileReadOnly
        {
            get { return mobileReadOnlyField; }
            set { mobileReadOnlyField = value; }
        }

        private bool mobileWriteIfYouLikeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool mobileWriteIfYouLike
        {
            get { return mobileWriteIfYouLikeField; }
            set { mobileWriteIfYouLikeField = value; }
        }

        private bool officeManadatoryField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool officeManadatory
        {
            get { return officeManadatoryField; }
            set { officeManadatoryField = value; }
        }

        private bool officeReadOnlyField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool officeReadOnly
        {
            get { return officeReadOnlyField; }
            set { officeReadOnlyField = value; }
        }

        private bool officeWriteIfYouLikeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool officeWriteIfYouLike
        {
            get { return officeWriteIfYouLikeField; }
            set { officeWriteIfYouLikeField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_FormTO
    {
        private bool deletedField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool deleted
        {
            get { return deletedField; }
            set { deletedField = value; }
        }

        private string displayNameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string displayName
        {
            get { return displayNameField; }
            set { displayNameField = value; }
        }

        private Api_FormId formIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_FormId formId
        {
            get { return formIdField; }
            set { formIdField = value; }
        }

        private bool formIsUsedField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool formIsUsed
        {
            get { return formIsUsedField; }
            set { formIsUsedField = value; }
        }

        private bool messageFormField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool messageForm
        {
            get { return messageFormField; }
            set { messageFormField = value; }
        }

        private Api_FormFieldTO[] formFieldsField;

        [XmlElement("formFields", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_FormFieldTO[] formFields
        {
            get { return formFieldsField; }
            set { formFieldsField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_FormGetFormTO
    {
        private Api_FormId formIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_FormId formId
        {
            get { return formIdField; }
            set { formIdField = value; }
        }

        private Api_Boolean messageFormField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Boolean messageForm
        {
            get { return messageFormField; }
            set { messageFormField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getForm
    {
        private Api_FormGetFormTO api_FormGetFormTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_FormGetFormTO Api_FormGetFormTO_1
        {
            get { return api_FormGetFormTO_1Field; }
            set { api_FormGetFormTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getFormResponse
    {
        private Api_FormTO resultField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_FormTO result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getForms
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getFormsResponse
    {
        private Api_FormTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_FormTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_VehicleInfoTO
    {
        private string displayNameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string displayName
        {
            get { return displayNameField; }
            set { displayNameField = value; }
        }

        private Api_VehicleId vehicleIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_VehicleId vehicleId
        {
            get { return vehicleIdField; }
            set { vehicleIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getVehicles
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getVehiclesResponse
    {
        private Api_VehicleInfoTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_VehicleInfoTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_DriverInfoTO
    {
        private string displayNameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string displayName
        {
            get { return displayNameField; }
            set { displayNameField = value; }
        }

        private Api_DriverId driverIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_DriverId driverId
        {
            get { return driverIdField; }
            set { driverIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getDrivers
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getDriversResponse
    {
        private Api_DriverInfoTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_DriverInfoTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_UserTO
    {
        private Api_UserId idField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_UserId id
        {
            get { return idField; }
            set { idField = value; }
        }

        private string loginnameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string loginname
        {
            get { return loginnameField; }
            set { loginnameField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getUsers
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getUsersResponse
    {
        private Api_UserTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_UserTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_TransportCustomerTO
    {
        private string additionalInfoField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string additionalInfo
        {
            get { return additionalInfoField; }
            set { additionalInfoField = value; }
        }

        private string contactNameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string contactName
        {
            get { return contactNameField; }
            set { contactNameField = value; }
        }

        private Api_Date createTimeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date createTime
        {
            get { return createTimeField; }
            set { createTimeField = value; }
        }

        private Api_TransportCustomerId customerIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_TransportCustomerId customerId
        {
            get { return customerIdField; }
            set { customerIdField = value; }
        }

        private Api_Date deletedTimeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date deletedTime
        {
            get { return deletedTimeField; }
            set { deletedTimeField = value; }
        }

        private string emailField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string email
        {
            get { return emailField; }
            set { emailField = value; }
        }

        private string faxNumberField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string faxNumber
        {
            get { return faxNumberField; }
            set { faxNumberField = value; }
        }

        private Api_Date lastModifiedTimeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date lastModifiedTime
        {
            get { return lastModifiedTimeField; }
            set { lastModifiedTimeField = value; }
        }

        private string nameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        private string openHoursField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string openHours
        {
            get { return openHoursField; }
            set { openHoursField = value; }
        }

        private string phoneNumberField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string phoneNumber
        {
            get { return phoneNumberField; }
            set { phoneNumberField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_TransportCustomerCreateCustomerTO
    {
        private Api_TransportCustomerTO customerField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_TransportCustomerTO customer
        {
            get { return customerField; }
            set { customerField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class createCustomer
    {
        private Api_TransportCustomerCreateCustomerTO api_TransportCustomerCreateCustomerTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_TransportCustomerCreateCustomerTO Api_TransportCustomerCreateCustomerTO_1
        {
            get { return api_TransportCustomerCreateCustomerTO_1Field; }
            set { api_TransportCustomerCreateCustomerTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class createCustomerResponse
    {
        private Api_TransportCustomerId resultField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_TransportCustomerId result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getCustomers
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getCustomersResponse
    {
        private Api_TransportCustomerTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_TransportCustomerTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_TrackingRequestVehiclePositionTO
    {
        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

        private Api_VehicleId vehicleIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_VehicleId vehicleId
        {
            get { return vehicleIdField; }
            set { vehicleIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class requestVehiclePosition
    {
        private Api_TrackingRequestVehiclePositionTO api_TrackingRequestVehiclePositionTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_TrackingRequestVehiclePositionTO Api_TrackingRequestVehiclePositionTO_1
        {
            get { return api_TrackingRequestVehiclePositionTO_1Field; }
            set { api_TrackingRequestVehiclePositionTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class requestVehiclePositionResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_TrackingGetVehiclePositionTO
    {
        private Api_Long numberOfPositionsField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long numberOfPositions
        {
            get { return numberOfPositionsField; }
            set { numberOfPositionsField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

        private Api_VehicleId vehicleIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_VehicleId vehicleId
        {
            get { return vehicleIdField; }
            set { vehicleIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getVehiclePositions
    {
        private Api_TrackingGetVehiclePositionTO api_TrackingGetVehiclePositionTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_TrackingGetVehiclePositionTO Api_TrackingGetVehiclePositionTO_1
        {
            get { return api_TrackingGetVehiclePositionTO_1Field; }
            set { api_TrackingGetVehiclePositionTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getVehiclePositionsResponse
    {
        private Api_PositionTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PositionTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getNewTrackingDataResponse
    {
        private Api_TrackingDataTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_TrackingDataTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_MessageDeleteMessageTO
    {
        private Api_MessageId messageIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_MessageId messageId
        {
            get { return messageIdField; }
            set { messageIdField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class deleteMessage
    {
        private Api_MessageDeleteMessageTO api_MessageDeleteMessageTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_MessageDeleteMessageTO Api_MessageDeleteMessageTO_1
        {
            get { return api_MessageDeleteMessageTO_1Field; }
            set { api_MessageDeleteMessageTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class deleteMessageResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_MessageDeleteMessagesByTimestampTO
    {
        private Api_Date fromField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date from
        {
            get { return fromField; }
            set { fromField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

        private Api_Date toField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date to
        {
            get { return toField; }
            set { toField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class deleteMessagesByTimestamp
    {
        private Api_MessageDeleteMessagesByTimestampTO api_MessageDeleteMessagesByTimestampTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_MessageDeleteMessagesByTimestampTO Api_MessageDeleteMessagesByTimestampTO_1
        {
            get { return api_MessageDeleteMessagesByTimestampTO_1Field; }
            set { api_MessageDeleteMessagesByTimestampTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class deleteMessagesByTimestampResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_MessageSendMessageToUserTO
    {
        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

        private string textField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string text
        {
            get { return textField; }
            set { textField = value; }
        }

        private Api_UserId userIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_UserId userId
        {
            get { return userIdField; }
            set { userIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class sendMessageToUser
    {
        private Api_MessageSendMessageToUserTO api_MessageSendMessageToUserTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_MessageSendMessageToUserTO Api_MessageSendMessageToUserTO_1
        {
            get { return api_MessageSendMessageToUserTO_1Field; }
            set { api_MessageSendMessageToUserTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class sendMessageToUserResponse
    {
        private Api_MessageId resultField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_MessageId result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_MessageSendMessageToVehicleTO
    {
        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

        private string textField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string text
        {
            get { return textField; }
            set { textField = value; }
        }

        private Api_VehicleId vehicleIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_VehicleId vehicleId
        {
            get { return vehicleIdField; }
            set { vehicleIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class sendMessageToVehicle
    {
        private Api_MessageSendMessageToVehicleTO api_MessageSendMessageToVehicleTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_MessageSendMessageToVehicleTO Api_MessageSendMessageToVehicleTO_1
        {
            get { return api_MessageSendMessageToVehicleTO_1Field; }
            set { api_MessageSendMessageToVehicleTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class sendMessageToVehicleResponse
    {
        private Api_MessageId resultField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_MessageId result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_SendstatusTO
    {
        private Api_Date changedTimeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date changedTime
        {
            get { return changedTimeField; }
            set { changedTimeField = value; }
        }

        private Api_MessageId messageIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_MessageId messageId
        {
            get { return messageIdField; }
            set { messageIdField = value; }
        }

        private string sendstatusField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string sendstatus
        {
            get { return sendstatusField; }
            set { sendstatusField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getNewMessagesSendstatus
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getNewMessagesSendstatusResponse
    {
        private Api_SendstatusTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SendstatusTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_MessageTO
    {
        private Api_UserId fromUserIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_UserId fromUserId
        {
            get { return fromUserIdField; }
            set { fromUserIdField = value; }
        }

        private Api_VehicleId fromVehicleIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_VehicleId fromVehicleId
        {
            get { return fromVehicleIdField; }
            set { fromVehicleIdField = value; }
        }

        private Api_Boolean isReadField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Boolean isRead
        {
            get { return isReadField; }
            set { isReadField = value; }
        }

        private string messageDataField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string messageData
        {
            get { return messageDataField; }
            set { messageDataField = value; }
        }

        private Api_MessageId messageIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_MessageId messageId
        {
            get { return messageIdField; }
            set { messageIdField = value; }
        }

        private Api_Date timestampField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date timestamp
        {
            get { return timestampField; }
            set { timestampField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getNewMessages
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getNewMessagesResponse
    {
        private Api_MessageTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_MessageTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_MessageGetMessagesInInboxTO
    {
        private Api_Date fromField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date from
        {
            get { return fromField; }
            set { fromField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

        private Api_Date toField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date to
        {
            get { return toField; }
            set { toField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getMessagesInInbox
    {
        private Api_MessageGetMessagesInInboxTO api_MessageGetMessagesInInboxTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_MessageGetMessagesInInboxTO Api_MessageGetMessagesInInboxTO_1
        {
            get { return api_MessageGetMessagesInInboxTO_1Field; }
            set { api_MessageGetMessagesInInboxTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getMessagesInInboxResponse
    {
        private Api_MessageTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_MessageTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_FormMessageFieldTO
    {
        private string fieldDataField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string fieldData
        {
            get { return fieldDataField; }
            set { fieldDataField = value; }
        }

        private Api_Long formFieldIndexField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long formFieldIndex
        {
            get { return formFieldIndexField; }
            set { formFieldIndexField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_FormMessageTO
    {
        private Api_FormId formIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_FormId formId
        {
            get { return formIdField; }
            set { formIdField = value; }
        }

        private Api_Boolean isReadField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Boolean isRead
        {
            get { return isReadField; }
            set { isReadField = value; }
        }

        private Api_FormMessageFieldTO[] messageDataField;

        [XmlElement("messageData", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_FormMessageFieldTO[] messageData
        {
            get { return messageDataField; }
            set { messageDataField = value; }
        }

        private Api_MessageId messageIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_MessageId messageId
        {
            get { return messageIdField; }
            set { messageIdField = value; }
        }

        private string sendstatusField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string sendstatus
        {
            get { return sendstatusField; }
            set { sendstatusField = value; }
        }

        private Api_Date sendstatusLastChangeTimeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date sendstatusLastChangeTime
        {
            get { return sendstatusLastChangeTimeField; }
            set { sendstatusLastChangeTimeField = value; }
        }

        private Api_Date timestampField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date timestamp
        {
            get { return timestampField; }
            set { timestampField = value; }
        }

        private Api_UserId userIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_UserId userId
        {
            get { return userIdField; }
            set { userIdField = value; }
        }

        private Api_VehicleId vehicleIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_VehicleId vehicleId
        {
            get { return vehicleIdField; }
            set { vehicleIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_FormMessageSendFormMessageToVehicleTO
    {
        private Api_FormMessageTO messageField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_FormMessageTO message
        {
            get { return messageField; }
            set { messageField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class sendFormMessageToVehicle
    {
        private Api_FormMessageSendFormMessageToVehicleTO api_FormMessageSendFormMessageToVehicleTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_FormMessageSendFormMessageToVehicleTO Api_FormMessageSendFormMessageToVehicleTO_1
        {
            get { return api_FormMessageSendFormMessageToVehicleTO_1Field; }
            set { api_FormMessageSendFormMessageToVehicleTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class sendFormMessageToVehicleResponse
    {
        private Api_MessageId resultField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_MessageId result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getNewFormMessages
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getNewFormMessagesResponse
    {
        private Api_FormMessageTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_FormMessageTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_FormMessageGetFormMessagesInInboxTO
    {
        private Api_Date fromDateField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date fromDate
        {
            get { return fromDateField; }
            set { fromDateField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

        private Api_Date toDateField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date toDate
        {
            get { return toDateField; }
            set { toDateField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getFormMessagesInInbox
    {
        private Api_FormMessageGetFormMessagesInInboxTO api_FormMessageGetFormMessagesInInboxTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_FormMessageGetFormMessagesInInboxTO Api_FormMessageGetFormMessagesInInboxTO_1
        {
            get { return api_FormMessageGetFormMessagesInInboxTO_1Field; }
            set { api_FormMessageGetFormMessagesInInboxTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getFormMessagesInInboxResponse
    {
        private Api_FormMessageTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_FormMessageTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_AlarmTO
    {
        private long alarmIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public long alarmId
        {
            get { return alarmIdField; }
            set { alarmIdField = value; }
        }

        private string alarmStatusField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string alarmStatus
        {
            get { return alarmStatusField; }
            set { alarmStatusField = value; }
        }

        private string alarmTypeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string alarmType
        {
            get { return alarmTypeField; }
            set { alarmTypeField = value; }
        }

        private string driverLanguageCodeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string driverLanguageCode
        {
            get { return driverLanguageCodeField; }
            set { driverLanguageCodeField = value; }
        }

        private string driverNameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string driverName
        {
            get { return driverNameField; }
            set { driverNameField = value; }
        }

        private string driverPhoneNumberField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string driverPhoneNumber
        {
            get { return driverPhoneNumberField; }
            set { driverPhoneNumberField = value; }
        }

        private string messageDataField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string messageData
        {
            get { return messageDataField; }
            set { messageDataField = value; }
        }

        private Api_PositionTO positionField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PositionTO position
        {
            get { return positionField; }
            set { positionField = value; }
        }

        private string senderField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string sender
        {
            get { return senderField; }
            set { senderField = value; }
        }

        private string sendStatusField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string sendStatus
        {
            get { return sendStatusField; }
            set { sendStatusField = value; }
        }

        private Api_Date sendStatusChangedTimeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date sendStatusChangedTime
        {
            get { return sendStatusChangedTimeField; }
            set { sendStatusChangedTimeField = value; }
        }

        private Api_Date timestampField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date timestamp
        {
            get { return timestampField; }
            set { timestampField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_AlarmGetAlarmsTO
    {
        private Api_Date fromField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date from
        {
            get { return fromField; }
            set { fromField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

        private Api_Date toField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date to
        {
            get { return toField; }
            set { toField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getAlarms
    {
        private Api_AlarmGetAlarmsTO api_AlarmGetAlarmsTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_AlarmGetAlarmsTO Api_AlarmGetAlarmsTO_1
        {
            get { return api_AlarmGetAlarmsTO_1Field; }
            set { api_AlarmGetAlarmsTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getAlarmsResponse
    {
        private Api_AlarmTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_AlarmTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_DTMAlarmTO
    {
        private Api_Long dTMAlarmIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long DTMAlarmId
        {
            get { return dTMAlarmIdField; }
            set { dTMAlarmIdField = value; }
        }

        private string dTMAlarmTypeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string DTMAlarmType
        {
            get { return dTMAlarmTypeField; }
            set { dTMAlarmTypeField = value; }
        }

        private string driverActivityTypeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string driverActivityType
        {
            get { return driverActivityTypeField; }
            set { driverActivityTypeField = value; }
        }

        private Api_DriverId driverIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_DriverId driverId
        {
            get { return driverIdField; }
            set { driverIdField = value; }
        }

        private Api_Date estimatedTimeOfRuleBreakField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date estimatedTimeOfRuleBreak
        {
            get { return estimatedTimeOfRuleBreakField; }
            set { estimatedTimeOfRuleBreakField = value; }
        }

        private Api_Boolean isDeletedField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Boolean isDeleted
        {
            get { return isDeletedField; }
            set { isDeletedField = value; }
        }

        private Api_Date timestampField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date timestamp
        {
            get { return timestampField; }
            set { timestampField = value; }
        }

        private Api_VehicleId vehicleIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_VehicleId vehicleId
        {
            get { return vehicleIdField; }
            set { vehicleIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_DTMGetDTMAlarmsForVehicleTO
    {
        private Api_Date fromDateField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date fromDate
        {
            get { return fromDateField; }
            set { fromDateField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

        private Api_Date toDateField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date toDate
        {
            get { return toDateField; }
            set { toDateField = value; }
        }

        private Api_VehicleId vehicleIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_VehicleId vehicleId
        {
            get { return vehicleIdField; }
            set { vehicleIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getDTMAlarmsForVehicle
    {
        private Api_DTMGetDTMAlarmsForVehicleTO api_DTMGetDTMAlarmsForVehicleTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_DTMGetDTMAlarmsForVehicleTO Api_DTMGetDTMAlarmsForVehicleTO_1
        {
            get { return api_DTMGetDTMAlarmsForVehicleTO_1Field; }
            set { api_DTMGetDTMAlarmsForVehicleTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getDTMAlarmsForVehicleResponse
    {
        private Api_DTMAlarmTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_DTMAlarmTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getNewDTMAlarms
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getNewDTMAlarmsResponse
    {
        private Api_DTMAlarmTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_DTMAlarmTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_DriverDataEntryTO
    {
        private string driverActivityTypeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string driverActivityType
        {
            get { return driverActivityTypeField; }
            set { driverActivityTypeField = value; }
        }

        private Api_Date endTimeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date endTime
        {
            get { return endTimeField; }
            set { endTimeField = value; }
        }

        private string originTypeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string originType
        {
            get { return originTypeField; }
            set { originTypeField = value; }
        }

        private Api_Date startTimeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date startTime
        {
            get { return startTimeField; }
            set { startTimeField = value; }
        }

        private Api_VehicleId vehicleIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_VehicleId vehicleId
        {
            get { return vehicleIdField; }
            set { vehicleIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_DriverDataTO
    {
        private Api_DriverDataEntryTO[] dataEntriesField;

        [XmlElement("dataEntries", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_DriverDataEntryTO[] dataEntries
        {
            get { return dataEntriesField; }
            set { dataEntriesField = value; }
        }

        private Api_Long driverIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long driverId
        {
            get { return driverIdField; }
            set { driverIdField = value; }
        }

        private string firstNameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string firstName
        {
            get { return firstNameField; }
            set { firstNameField = value; }
        }

        private string lastNameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string lastName
        {
            get { return lastNameField; }
            set { lastNameField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getNewDriverReportData
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getNewDriverReportDataResponse
    {
        private Api_DriverDataTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_DriverDataTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_PoiTO
    {
        private Api_Long categoryField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long category
        {
            get { return categoryField; }
            set { categoryField = value; }
        }

        private string cityField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string city
        {
            get { return cityField; }
            set { cityField = value; }
        }

        private string countryField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string country
        {
            get { return countryField; }
            set { countryField = value; }
        }

        private Api_Date createTimeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date createTime
        {
            get { return createTimeField; }
            set { createTimeField = value; }
        }

        private Api_Date deletedTimeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date deletedTime
        {
            get { return deletedTimeField; }
            set { deletedTimeField = value; }
        }

        private string descriptionField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string description
        {
            get { return descriptionField; }
            set { descriptionField = value; }
        }

        private string displayNameField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string displayName
        {
            get { return displayNameField; }
            set { displayNameField = value; }
        }

        private Api_Date lastModifyTimeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date lastModifyTime
        {
            get { return lastModifyTimeField; }
            set { lastModifyTimeField = value; }
        }

        private Api_Double latitudeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Double latitude
        {
            get { return latitudeField; }
            set { latitudeField = value; }
        }

        private Api_Double longitudeField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Double longitude
        {
            get { return longitudeField; }
            set { longitudeField = value; }
        }

        private Api_PoiId poiIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PoiId poiId
        {
            get { return poiIdField; }
            set { poiIdField = value; }
        }

        private string streetField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string street
        {
            get { return streetField; }
            set { streetField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_PoiCreatePoiTO
    {
        private Api_PoiTO poiField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PoiTO poi
        {
            get { return poiField; }
            set { poiField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class createPoi
    {
        private Api_PoiCreatePoiTO api_PoiCreatePoiTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PoiCreatePoiTO Api_PoiCreatePoiTO_1
        {
            get { return api_PoiCreatePoiTO_1Field; }
            set { api_PoiCreatePoiTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class createPoiResponse
    {
        private Api_Long resultField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_PoiDeletePoiTO
    {
        private Api_PoiId poiIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PoiId poiId
        {
            get { return poiIdField; }
            set { poiIdField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class deletePoi
    {
        private Api_PoiDeletePoiTO api_PoiDeletePoiTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PoiDeletePoiTO Api_PoiDeletePoiTO_1
        {
            get { return api_PoiDeletePoiTO_1Field; }
            set { api_PoiDeletePoiTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class deletePoiResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_PoiModifyPoiTO
    {
        private Api_PoiTO poiField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PoiTO poi
        {
            get { return poiField; }
            set { poiField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class modifyPoi
    {
        private Api_PoiModifyPoiTO api_PoiModifyPoiTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PoiModifyPoiTO Api_PoiModifyPoiTO_1
        {
            get { return api_PoiModifyPoiTO_1Field; }
            set { api_PoiModifyPoiTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class modifyPoiResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_PoiGetPoiTO
    {
        private Api_PoiId poiIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PoiId poiId
        {
            get { return poiIdField; }
            set { poiIdField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getPoi
    {
        private Api_PoiGetPoiTO api_PoiGetPoiTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PoiGetPoiTO Api_PoiGetPoiTO_1
        {
            get { return api_PoiGetPoiTO_1Field; }
            set { api_PoiGetPoiTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getPoiResponse
    {
        private Api_PoiTO resultField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PoiTO result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getPois
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getPoisResponse
    {
        private Api_PoiTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_PoiTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_OrderAddOrderItemTO
    {
        private Api_OrderItemTO apiOrderItemField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderItemTO apiOrderItem
        {
            get { return apiOrderItemField; }
            set { apiOrderItemField = value; }
        }

        private string orderNumberField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderNumber
        {
            get { return orderNumberField; }
            set { orderNumberField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class addOrderItem
    {
        private Api_OrderAddOrderItemTO api_OrderAddOrderItemTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderAddOrderItemTO Api_OrderAddOrderItemTO_1
        {
            get { return api_OrderAddOrderItemTO_1Field; }
            set { api_OrderAddOrderItemTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class addOrderItemResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_OrderAssignOrderToVehicleTO
    {
        private string orderNumberField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderNumber
        {
            get { return orderNumberField; }
            set { orderNumberField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

        private Api_VehicleId vehicleIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_VehicleId vehicleId
        {
            get { return vehicleIdField; }
            set { vehicleIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class assignOrderToVehicle
    {
        private Api_OrderAssignOrderToVehicleTO api_OrderAssignOrderToVehicleTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderAssignOrderToVehicleTO Api_OrderAssignOrderToVehicleTO_1
        {
            get { return api_OrderAssignOrderToVehicleTO_1Field; }
            set { api_OrderAssignOrderToVehicleTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class assignOrderToVehicleResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_OrderAssignOrderToUserTO
    {
        private string orderNumberField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderNumber
        {
            get { return orderNumberField; }
            set { orderNumberField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

        private Api_UserId userIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_UserId userId
        {
            get { return userIdField; }
            set { userIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class assignOrderToUser
    {
        private Api_OrderAssignOrderToUserTO api_OrderAssignOrderToUserTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderAssignOrderToUserTO Api_OrderAssignOrderToUserTO_1
        {
            get { return api_OrderAssignOrderToUserTO_1Field; }
            set { api_OrderAssignOrderToUserTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class assignOrderToUserResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_OrderDeleteOrderItemTO
    {
        private Api_Long orderItemIndexField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long orderItemIndex
        {
            get { return orderItemIndexField; }
            set { orderItemIndexField = value; }
        }

        private string orderNumberField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderNumber
        {
            get { return orderNumberField; }
            set { orderNumberField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class deleteOrderItem
    {
        private Api_OrderDeleteOrderItemTO api_OrderDeleteOrderItemTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderDeleteOrderItemTO Api_OrderDeleteOrderItemTO_1
        {
            get { return api_OrderDeleteOrderItemTO_1Field; }
            set { api_OrderDeleteOrderItemTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class deleteOrderItemResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_OrderDeleteCompletedOrderTO
    {
        private string orderNumberField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderNumber
        {
            get { return orderNumberField; }
            set { orderNumberField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class deleteCompletedOrder
    {
        private Api_OrderDeleteCompletedOrderTO api_OrderDeleteCompletedOrderTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderDeleteCompletedOrderTO Api_OrderDeleteCompletedOrderTO_1
        {
            get { return api_OrderDeleteCompletedOrderTO_1Field; }
            set { api_OrderDeleteCompletedOrderTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class deleteCompletedOrderResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_OrderMarkOrderAsReadTO
    {
        private string orderNumberField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderNumber
        {
            get { return orderNumberField; }
            set { orderNumberField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class markOrderAsRead
    {
        private Api_OrderMarkOrderAsReadTO api_OrderMarkOrderAsReadTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderMarkOrderAsReadTO Api_OrderMarkOrderAsReadTO_1
        {
            get { return api_OrderMarkOrderAsReadTO_1Field; }
            set { api_OrderMarkOrderAsReadTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class markOrderAsReadResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_OrderMarkOrderAsCompletedTO
    {
        private string orderNumberField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderNumber
        {
            get { return orderNumberField; }
            set { orderNumberField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class markOrderAsCompleted
    {
        private Api_OrderMarkOrderAsCompletedTO api_OrderMarkOrderAsCompletedTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderMarkOrderAsCompletedTO Api_OrderMarkOrderAsCompletedTO_1
        {
            get { return api_OrderMarkOrderAsCompletedTO_1Field; }
            set { api_OrderMarkOrderAsCompletedTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class markOrderAsCompletedResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_OrderGetOrderTO
    {
        private string orderNumberField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderNumber
        {
            get { return orderNumberField; }
            set { orderNumberField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getOrder
    {
        private Api_OrderGetOrderTO api_OrderGetOrderTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderGetOrderTO Api_OrderGetOrderTO_1
        {
            get { return api_OrderGetOrderTO_1Field; }
            set { api_OrderGetOrderTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getOrderResponse
    {
        private Api_OrderTO resultField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderTO result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_OrderGetMinimumOrderTO
    {
        private string orderNumberField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderNumber
        {
            get { return orderNumberField; }
            set { orderNumberField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getMinimumOrder
    {
        private Api_OrderGetMinimumOrderTO api_OrderGetMinimumOrderTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderGetMinimumOrderTO Api_OrderGetMinimumOrderTO_1
        {
            get { return api_OrderGetMinimumOrderTO_1Field; }
            set { api_OrderGetMinimumOrderTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getMinimumOrderResponse
    {
        private Api_OrderTO resultField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderTO result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_OrderGetCoveredDistanceFromStatusTO
    {
        private Api_Long orderItemIndexField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long orderItemIndex
        {
            get { return orderItemIndexField; }
            set { orderItemIndexField = value; }
        }

        private string orderNumberField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderNumber
        {
            get { return orderNumberField; }
            set { orderNumberField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

        private string statusField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string status
        {
            get { return statusField; }
            set { statusField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getCoveredDistanceFromStatus
    {
        private Api_OrderGetCoveredDistanceFromStatusTO api_OrderGetCoveredDistanceFromStatusTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderGetCoveredDistanceFromStatusTO Api_OrderGetCoveredDistanceFromStatusTO_1
        {
            get { return api_OrderGetCoveredDistanceFromStatusTO_1Field; }
            set { api_OrderGetCoveredDistanceFromStatusTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getCoveredDistanceFromStatusResponse
    {
        private Api_Long resultField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Long result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getModifiedOrderItems
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getModifiedOrderItemsResponse
    {
        private Api_OrderItemTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderItemTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getCreatedOrders
    {
        private Api_SessionId api_SessionId_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId Api_SessionId_1
        {
            get { return api_SessionId_1Field; }
            set { api_SessionId_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_OrderGetCompletedOrdersTO
    {
        private Api_Date fromDateField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date fromDate
        {
            get { return fromDateField; }
            set { fromDateField = value; }
        }

        private Api_Boolean readField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Boolean read
        {
            get { return readField; }
            set { readField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

        private Api_Date toDateField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date toDate
        {
            get { return toDateField; }
            set { toDateField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getCompletedOrders
    {
        private Api_OrderGetCompletedOrdersTO api_OrderGetCompletedOrdersTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderGetCompletedOrdersTO Api_OrderGetCompletedOrdersTO_1
        {
            get { return api_OrderGetCompletedOrdersTO_1Field; }
            set { api_OrderGetCompletedOrdersTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getCompletedOrdersResponse
    {
        private Api_OrderTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_OrderGetCustomerOrderTO
    {
        private Api_TransportCustomerId customerIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_TransportCustomerId customerId
        {
            get { return customerIdField; }
            set { customerIdField = value; }
        }

        private string orderCustomerRefField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public string orderCustomerRef
        {
            get { return orderCustomerRefField; }
            set { orderCustomerRefField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getCustomerOrder
    {
        private Api_OrderGetCustomerOrderTO api_OrderGetCustomerOrderTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderGetCustomerOrderTO Api_OrderGetCustomerOrderTO_1
        {
            get { return api_OrderGetCustomerOrderTO_1Field; }
            set { api_OrderGetCustomerOrderTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getCustomerOrderResponse
    {
        private Api_OrderTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class Api_OrderGetCustomerOrdersTO
    {
        private Api_TransportCustomerId customerIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_TransportCustomerId customerId
        {
            get { return customerIdField; }
            set { customerIdField = value; }
        }

        private Api_Date fromDateField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date fromDate
        {
            get { return fromDateField; }
            set { fromDateField = value; }
        }

        private Api_SessionId sessionIdField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_SessionId sessionId
        {
            get { return sessionIdField; }
            set { sessionIdField = value; }
        }

        private Api_Date toDateField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_Date toDate
        {
            get { return toDateField; }
            set { toDateField = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getCustomerOrders
    {
        private Api_OrderGetCustomerOrdersTO api_OrderGetCustomerOrdersTO_1Field;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderGetCustomerOrdersTO Api_OrderGetCustomerOrdersTO_1
        {
            get { return api_OrderGetCustomerOrdersTO_1Field; }
            set { api_OrderGetCustomerOrdersTO_1Field = value; }
        }

    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34209")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://wirelesscar.com/dynafleet/api/types")]
    public partial class getCustomerOrdersResponse
    {
        private Api_OrderTO[] resultField;

        [XmlElement("result", Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Api_OrderTO[] result
        {
            get { return resultField; }
            set { resultField = value; }
        }

    }
}
