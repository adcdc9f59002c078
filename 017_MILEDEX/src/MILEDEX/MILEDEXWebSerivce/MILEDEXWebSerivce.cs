namespace MILEDEX.MILEDEXWebSerivce {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(clsBaseResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(struRouteCardActivity[]))]
    public partial class ExternalInterfaceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/CommitRentedRouteJobs", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCommitResult CommitRentedRouteJobs(long lngSessionId, long[] arrIdRouteCardTasks) {
            object[] results = this.Invoke("CommitRentedRouteJobs", new object[] {
                        lngSessionId,
                        arrIdRouteCardTasks});
            return ((clsCommitResult)(results[0]));
        }
        
        public void CommitRentedRouteJobsAsync(long lngSessionId, long[] arrIdRouteCardTasks) {
            this.CommitRentedRouteJobsAsync(lngSessionId, arrIdRouteCardTasks, null);
        }
        
        public void CommitRentedRouteJobsAsync(long lngSessionId, long[] arrIdRouteCardTasks, object userState) {
            if ((this.CommitRentedRouteJobsOperationCompleted == null)) {
                this.CommitRentedRouteJobsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommitRentedRouteJobsOperationCompleted);
            }
            this.InvokeAsync("CommitRentedRouteJobs", new object[] {
                        lngSessionId,
                        arrIdRouteCardTasks}, this.CommitRentedRouteJobsOperationCompleted, userState);
        }
        
        private void OnCommitRentedRouteJobsOperationCompleted(object arg) {
            if ((this.CommitRentedRouteJobsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CommitRentedRouteJobsCompleted(this, new CommitRentedRouteJobsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetRentLocationByDate", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsLocationExportAddInfoResult GetRentLocationByDate(long lngSessionId, int intIdDevice, System.DateTime dtaStartLocationDate, System.DateTime dtaRentEndDate) {
            object[] results = this.Invoke("GetRentLocationByDate", new object[] {
                        lngSessionId,
                        intIdDevice,
                        dtaStartLocationDate,
                        dtaRentEndDate});
            return ((clsLocationExportAddInfoResult)(results[0]));
        }
        
        public void GetRentLocationByDateAsync(long lngSessionId, int intIdDevice, System.DateTime dtaStartLocationDate, System.DateTime dtaRentEndDate) {
            this.GetRentLocationByDateAsync(lngSessionId, intIdDevice, dtaStartLocationDate, dtaRentEndDate, null);
        }
        
        public void GetRentLocationByDateAsync(long lngSessionId, int intIdDevice, System.DateTime dtaStartLocationDate, System.DateTime dtaRentEndDate, object userState) {
            if ((this.GetRentLocationByDateOperationCompleted == null)) {
                this.GetRentLocationByDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRentLocationByDateOperationCompleted);
            }
            this.InvokeAsync("GetRentLocationByDate", new object[] {
                        lngSessionId,
                        intIdDevice,
                        dtaStartLocationDate,
                        dtaRentEndDate}, this.GetRentLocationByDateOperationCompleted, userState);
        }
        
        private void OnGetRentLocationByDateOperationCompleted(object arg) {
            if ((this.GetRentLocationByDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRentLocationByDateCompleted(this, new GetRentLocationByDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.miledex.com.pl/GetLocationsExNC", RequestNamespace="http://www.miledex.com.pl/", ResponseNamespace="http://www.miledex.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsLocationExportNCResult GetLocationsExNC(long lngSessionId, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, bool boolEngineOnOnly, bool boolRevgeocode) {
            object[] results = this.Invoke("GetLocationsExNC", new object[] {
                        lngSessionId,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices,
                        boolEngineOnOnly,
                        boolRevgeocode});
            return ((clsLocationExportNCResult)(results[0]));
        }
        
        public void GetLocationsExNCAsync(long lngSessionId, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, bool boolEngineOnOnly, bool boolRevgeocode) {
            this.GetLocationsExNCAsync(lngSessionId, dtaDateFrom, dtaDateTo, arrSelectedDevices, boolEngineOnOnly, boolRevgeocode, null);
        }
        
        public void GetLocationsExNCAsync(long lngSessionId, System.DateTime dtaDateFrom, System.DateTime dtaDateTo, int[] arrSelectedDevices, bool boolEngineOnOnly, bool boolRevgeocode, object userState) {
            if ((this.GetLocationsExNCOperationCompleted == null)) {
                this.GetLocationsExNCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocationsExNCOperationCompleted);
            }
            this.InvokeAsync("GetLocationsExNC", new object[] {
                        lngSessionId,
                        dtaDateFrom,
                        dtaDateTo,
                        arrSelectedDevices,
                        boolEngineOnOnly,
                        boolRevgeocode}, this.GetLocationsExNCOperationCompleted, userState);
        }
        
        private void OnGetLocationsExNCOperationCompleted(object arg) {
            if ((this.GetLocationsExNCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocationsExNCCompleted(this, new GetLocationsExNCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        new public void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class clsObjectsExportResult : clsBaseResult {
        
        private struObject[] arrObjectField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struObject[] arrObject {
            get {
                return this.arrObjectField;
            }
            set {
                this.arrObjectField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struObject {
        
        private int intIdDeviceField;
        
        private string objectNameField;

        private string clientNameField;

        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }

        public string ObjectName {
            get {
                return this.objectNameField;
            }
            set {
                this.objectNameField = value;
            }
        }

        public string ClientName {
            get {
                return this.clientNameField;
            }
            set {
                this.clientNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struRouteCardActivitySimplified {
        
        private int intIdExportField;
        
        private int intIdDeviceField;
        
        private string strDeviceNameField;
        
        private int intJobTypeIdField;
        
        private System.DateTime dtaActivityChangeDateField;
        
        private System.DateTime dtaRentStartDateField;
        
        private System.DateTime dtaRentEndDateField;
        
        private int intOdometerStartField;
        
        private int intOdometerEndField;
        
        private string strAttributeField;
        
        public int intIdExport {
            get {
                return this.intIdExportField;
            }
            set {
                this.intIdExportField = value;
            }
        }
        
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        public string strDeviceName {
            get {
                return this.strDeviceNameField;
            }
            set {
                this.strDeviceNameField = value;
            }
        }
        
        public int intJobTypeId {
            get {
                return this.intJobTypeIdField;
            }
            set {
                this.intJobTypeIdField = value;
            }
        }
        
        public System.DateTime dtaActivityChangeDate {
            get {
                return this.dtaActivityChangeDateField;
            }
            set {
                this.dtaActivityChangeDateField = value;
            }
        }
        
        public System.DateTime dtaRentStartDate {
            get {
                return this.dtaRentStartDateField;
            }
            set {
                this.dtaRentStartDateField = value;
            }
        }
        
        public System.DateTime dtaRentEndDate {
            get {
                return this.dtaRentEndDateField;
            }
            set {
                this.dtaRentEndDateField = value;
            }
        }
        
        public int intOdometerStart {
            get {
                return this.intOdometerStartField;
            }
            set {
                this.intOdometerStartField = value;
            }
        }
        
        public int intOdometerEnd {
            get {
                return this.intOdometerEndField;
            }
            set {
                this.intOdometerEndField = value;
            }
        }
        
        public string strAttribute {
            get {
                return this.strAttributeField;
            }
            set {
                this.strAttributeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struTachoFile {
        
        private int intIdDeviceField;
        
        private byte[] arrTachoFileContentField;
        
        private enuTachoFileType enuTachoFileTypeField;
        
        private System.DateTime receiveDateField;
        
        private string cardNumberField;
        
        private string vRNField;
        
        private string vINField;
        
        private long lngIdTachoFileExportField;
        
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] arrTachoFileContent {
            get {
                return this.arrTachoFileContentField;
            }
            set {
                this.arrTachoFileContentField = value;
            }
        }
        
        public enuTachoFileType enuTachoFileType {
            get {
                return this.enuTachoFileTypeField;
            }
            set {
                this.enuTachoFileTypeField = value;
            }
        }
        
        public System.DateTime ReceiveDate {
            get {
                return this.receiveDateField;
            }
            set {
                this.receiveDateField = value;
            }
        }
        
        public string CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
            }
        }
        
        public string VRN {
            get {
                return this.vRNField;
            }
            set {
                this.vRNField = value;
            }
        }
        
        public string VIN {
            get {
                return this.vINField;
            }
            set {
                this.vINField = value;
            }
        }
        
        public long lngIdTachoFileExport {
            get {
                return this.lngIdTachoFileExportField;
            }
            set {
                this.lngIdTachoFileExportField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struDocument {
        
        private int intIdDeviceField;
        
        private int intIdDocumentField;
        
        private bool boolIdIncomingDirectionField;
        
        private int intMessageIdField;
        
        private bool boolMessageIncomingDirectionIdField;
        
        private int intOrderIdField;
        
        private bool boolOrderIncomingDirectionIdField;
        
        private int intJobIdField;
        
        private bool boolJobIncomingDirectionIdField;
        
        private byte[] arrDocumentContentField;
        
        private string strContentTypeField;
        
        private enuAutomonitoringDocument enuDocumentTypeField;
        
        private long lngIdDocumentExportField;
        
        private string strFileNameField;
        
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        public int intIdDocument {
            get {
                return this.intIdDocumentField;
            }
            set {
                this.intIdDocumentField = value;
            }
        }
        
        public bool boolIdIncomingDirection {
            get {
                return this.boolIdIncomingDirectionField;
            }
            set {
                this.boolIdIncomingDirectionField = value;
            }
        }
        
        public int intMessageId {
            get {
                return this.intMessageIdField;
            }
            set {
                this.intMessageIdField = value;
            }
        }
        
        public bool boolMessageIncomingDirectionId {
            get {
                return this.boolMessageIncomingDirectionIdField;
            }
            set {
                this.boolMessageIncomingDirectionIdField = value;
            }
        }
        
        public int intOrderId {
            get {
                return this.intOrderIdField;
            }
            set {
                this.intOrderIdField = value;
            }
        }
        
        public bool boolOrderIncomingDirectionId {
            get {
                return this.boolOrderIncomingDirectionIdField;
            }
            set {
                this.boolOrderIncomingDirectionIdField = value;
            }
        }
        
        public int intJobId {
            get {
                return this.intJobIdField;
            }
            set {
                this.intJobIdField = value;
            }
        }
        
        public bool boolJobIncomingDirectionId {
            get {
                return this.boolJobIncomingDirectionIdField;
            }
            set {
                this.boolJobIncomingDirectionIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] arrDocumentContent {
            get {
                return this.arrDocumentContentField;
            }
            set {
                this.arrDocumentContentField = value;
            }
        }
        
        public string strContentType {
            get {
                return this.strContentTypeField;
            }
            set {
                this.strContentTypeField = value;
            }
        }
        
        public enuAutomonitoringDocument enuDocumentType {
            get {
                return this.enuDocumentTypeField;
            }
            set {
                this.enuDocumentTypeField = value;
            }
        }
        
        public long lngIdDocumentExport {
            get {
                return this.lngIdDocumentExportField;
            }
            set {
                this.lngIdDocumentExportField = value;
            }
        }
        
        public string strFileName {
            get {
                return this.strFileNameField;
            }
            set {
                this.strFileNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struOrderIds {
        
        private int intIdField;
        
        private string strExternalIdField;
        
        public int intId {
            get {
                return this.intIdField;
            }
            set {
                this.intIdField = value;
            }
        }
        
        public string strExternalId {
            get {
                return this.strExternalIdField;
            }
            set {
                this.strExternalIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struUserPointIds {

        private int intIdField;

        private string strExternalIdField;

        public int intId {
            get {
                return this.intIdField;
            }
            set {
                this.intIdField = value;
            }
        }
    
        public string strExternalId {
            get {
                return this.strExternalIdField;
            }
            set {
                this.strExternalIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struAddress {
        
        private string strCountryField;
        
        private string strProvinceField;
        
        private string strDistrictField;
        
        private string strCommunityField;
        
        private string strCityField;
        
        private string strQuarterField;
        
        private string strPCodeField;
        
        private string strStreetField;
        
        private string strHouseField;
        
        public string strCountry {
            get {
                return this.strCountryField;
            }
            set {
                this.strCountryField = value;
            }
        }
        
        public string strProvince {
            get {
                return this.strProvinceField;
            }
            set {
                this.strProvinceField = value;
            }
        }
        
        public string strDistrict {
            get {
                return this.strDistrictField;
            }
            set {
                this.strDistrictField = value;
            }
        }
        
        public string strCommunity {
            get {
                return this.strCommunityField;
            }
            set {
                this.strCommunityField = value;
            }
        }
        
        public string strCity {
            get {
                return this.strCityField;
            }
            set {
                this.strCityField = value;
            }
        }
        
        public string strQuarter {
            get {
                return this.strQuarterField;
            }
            set {
                this.strQuarterField = value;
            }
        }
        
        public string strPCode {
            get {
                return this.strPCodeField;
            }
            set {
                this.strPCodeField = value;
            }
        }
        
        public string strStreet {
            get {
                return this.strStreetField;
            }
            set {
                this.strStreetField = value;
            }
        }
        
        public string strHouse {
            get {
                return this.strHouseField;
            }
            set {
                this.strHouseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struUserPoint {
        
        private System.Nullable<int> intIdField;

        private string strExternalIdField;

        private string strNameField;

        private string strDescriptionField;

        private int intRadiusField;

        private System.Nullable<double> dblXField;

        private System.Nullable<double> dblYField;

        private struAddress struAddressField;

        private string strTypeField;

        private System.Nullable<int> intBranchIdField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> intId {
            get {
                return this.intIdField;
            }
            set {
                this.intIdField = value;
            }
        }
        
        public string strExternalId {
            get {
                return this.strExternalIdField;
            }
            set {
                this.strExternalIdField = value;
            }
        }
        
        public string strName {
            get {
                return this.strNameField;
            }
            set {
                this.strNameField = value;
            }
        }
        
        public string strDescription {
            get {
                return this.strDescriptionField;
            }
            set {
                this.strDescriptionField = value;
            }
        }
        
        public int intRadius {
            get {
                return this.intRadiusField;
            }
            set {
                this.intRadiusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> dblX {
            get {
                return this.dblXField;
            }
            set {
                this.dblXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> dblY {
            get {
                return this.dblYField;
            }
            set {
                this.dblYField = value;
            }
        }
        
        public struAddress struAddress {
            get {
                return this.struAddressField;
            }
            set {
                this.struAddressField = value;
            }
        }
        
        public string strType {
            get {
                return this.strTypeField;
            }
            set {
                this.strTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> intBranchId {
            get {
                return this.intBranchIdField;
            }
            set {
                this.intBranchIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struDriverEx {
        
        private int intAutomonitoringIdField;
        
        private string strFirstNameField;
        
        private string strLastNameField;
        
        private string strTermLoginField;
        
        private bool boolActiveField;
        
        public int intAutomonitoringId {
            get {
                return this.intAutomonitoringIdField;
            }
            set {
                this.intAutomonitoringIdField = value;
            }
        }
        
        public string strFirstName {
            get {
                return this.strFirstNameField;
            }
            set {
                this.strFirstNameField = value;
            }
        }
        
        public string strLastName {
            get {
                return this.strLastNameField;
            }
            set {
                this.strLastNameField = value;
            }
        }
        
        public string strTermLogin {
            get {
                return this.strTermLoginField;
            }
            set {
                this.strTermLoginField = value;
            }
        }
        
        public bool boolActive {
            get {
                return this.boolActiveField;
            }
            set {
                this.boolActiveField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struDriver {
        
        private string strFirstNameField;

        private string strLastNameField;

        private string strCellPhoneNoField;

        private string strTermUserLoginField;

        private string strTermUserPasswordField;

        private bool boolTermUserLoginEnabledField;

        private string strExternalUniqueIdField;

        public string strFirstName {
            get {
                return this.strFirstNameField;
            }
            set {
                this.strFirstNameField = value;
            }
        }

        public string strLastName {
            get {
                return this.strLastNameField;
            }
            set {
                this.strLastNameField = value;
            }
        }
        
        public string strCellPhoneNo {
            get {
                return this.strCellPhoneNoField;
            }
            set {
                this.strCellPhoneNoField = value;
            }
        }
        
        public string strTermUserLogin {
            get {
                return this.strTermUserLoginField;
            }
            set {
                this.strTermUserLoginField = value;
            }
        }
        
        public string strTermUserPassword {
            get {
                return this.strTermUserPasswordField;
            }
            set {
                this.strTermUserPasswordField = value;
            }
        }
        
        public bool boolTermUserLoginEnabled {
            get {
                return this.boolTermUserLoginEnabledField;
            }
            set {
                this.boolTermUserLoginEnabledField = value;
            }
        }
        
        public string strExternalUniqueId {
            get {
                return this.strExternalUniqueIdField;
            }
            set {
                this.strExternalUniqueIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struDeviceDate {
        
        private int intIdDeviceField;
        
        private System.DateTime dtaSearchDateField;
        
        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        public System.DateTime dtaSearchDate {
            get {
                return this.dtaSearchDateField;
            }
            set {
                this.dtaSearchDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struRouteCardActivity {
        
        private int intIdDeviceField;
        
        private int intDriverIdField;
        
        private System.DateTime dtaBeginField;
        
        private System.DateTime dtaEndField;
        
        private struRouteCardTaskAttribute[] arrAnswersField;
        
        private struRouteCardTask structActivityField;

        private object intSecondaryDriverIdField;

        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }

        public int intDriverId {
            get {
                return this.intDriverIdField;
            }
            set {
                this.intDriverIdField = value;
            }
        }
        
        public System.DateTime dtaBegin {
            get {
                return this.dtaBeginField;
            }
            set {
                this.dtaBeginField = value;
            }
        }
        
        public System.DateTime dtaEnd {
            get {
                return this.dtaEndField;
            }
            set {
                this.dtaEndField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public struRouteCardTaskAttribute[] arrAnswers {
            get {
                return this.arrAnswersField;
            }
            set {
                this.arrAnswersField = value;
            }
        }
        
        public struRouteCardTask structActivity {
            get {
                return this.structActivityField;
            }
            set {
                this.structActivityField = value;
            }
        }

        public object intSecondaryDriverId {
            get {
                return this.intSecondaryDriverIdField;
            }
            set {
                this.intSecondaryDriverIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struRouteCardTaskAttribute {
        
        private int intIdDeviceField;
        
        private int intIdRouteCardTaskField;
        
        private int intIdRouteCardTaskAttributeField;
        
        private string strRouteCardTaskAttributeValueField;

        private long lngIdRouteCardTaskAttributeExportField;

        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        public int intIdRouteCardTask {
            get {
                return this.intIdRouteCardTaskField;
            }
            set {
                this.intIdRouteCardTaskField = value;
            }
        }
        
        public int intIdRouteCardTaskAttribute {
            get {
                return this.intIdRouteCardTaskAttributeField;
            }
            set {
                this.intIdRouteCardTaskAttributeField = value;
            }
        }
        
        public string strRouteCardTaskAttributeValue {
            get {
                return this.strRouteCardTaskAttributeValueField;
            }
            set {
                this.strRouteCardTaskAttributeValueField = value;
            }
        }
        
        public long lngIdRouteCardTaskAttributeExport {
            get {
                return this.lngIdRouteCardTaskAttributeExportField;
            }
            set {
                this.lngIdRouteCardTaskAttributeExportField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struRouteCardTask {
        
        private int intIdDeviceField;
        
        private int intIdRouteCardTaskField;
        
        private int intRouteCardIdField;
        
        private bool boolRouteCardIncomingDirectionIdField;
        
        private int intRouteCardTaskTypeIdField;

        private long lngIdRouteCardTaskExportField;

        public int intIdDevice {
            get {
                return this.intIdDeviceField;
            }
            set {
                this.intIdDeviceField = value;
            }
        }
        
        public int intIdRouteCardTask {
            get {
                return this.intIdRouteCardTaskField;
            }
            set {
                this.intIdRouteCardTaskField = value;
            }
        }
        
        public int intRouteCardId {
            get {
                return this.intRouteCardIdField;
            }
            set {
                this.intRouteCardIdField = value;
            }
        }
        
        public bool boolRouteCardIncomingDirectionId {
            get {
                return this.boolRouteCardIncomingDirectionIdField;
            }
            set {
                this.boolRouteCardIncomingDirectionIdField = value;
            }
        }
        
        public int intRouteCardTaskTypeId {
            get {
                return this.intRouteCardTaskTypeIdField;
            }
            set {
                this.intRouteCardTaskTypeIdField = value;
            }
        }
        
        public long lngIdRouteCardTaskExport {
            get {
                return this.lngIdRouteCardTaskExportField;
            }
            set {
                this.lngIdRouteCardTaskExportField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struAnswer {
        
        private string strAnswerIdField;
        
        private string strValueTypeField;
        
        private string strTextField;
        
        private bool boolHideField;
        
        private int intNextQuestionIdField;
        
        public string strAnswerId {
            get {
                return this.strAnswerIdField;
            }
            set {
                this.strAnswerIdField = value;
            }
        }
        
        public string strValueType {
            get {
                return this.strValueTypeField;
            }
            set {
                this.strValueTypeField = value;
            }
        }
        
        public string strText {
            get {
                return this.strTextField;
            }
            set {
                this.strTextField = value;
            }
        }
        
        public bool boolHide {
            get {
                return this.boolHideField;
            }
            set {
                this.boolHideField = value;
            }
        }
        
        public int intNextQuestionId {
            get {
                return this.intNextQuestionIdField;
            }
            set {
                this.intNextQuestionIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.miledex.com.pl/")]
    public partial class struQuestion {
        
        private int intQuestionIdField;
        
        private string strTextField;
        
        private bool boolHideField;
        
        private bool boolFromDictionaryField;
        
        private int intNextQuestionIdField;
        
        private struAnswer[] arrAnswersField;
        
        public int intQuestionId {
            get {
                return this.intQuestionIdField;
            }
            set {
                this.intQuestionIdField = value;
            }
        }
        
        public string strText {
            get {
                return this.strTextField;
            }
            set {
                this.strTextField = value;
            }
        }
        
        public bool boolHide {
            get {
                return this.boolHideField;
            }
            set {
                this.boolHideField = value;
            }
        }
        
        public bool boolFromDictionary {
            get {
                return this.boolFromDictionaryField;
            }
            set {
                this.boolFromDictionaryField = value;
            }
        }
        
        public int intNextQuestionId {
            get {
                return this.intNextQuestionIdField;
            }
            set {
                this.intNextQuestionIdField = value;
            }
        }
        
        public struAnswer[] arrAnswers {
            get {
                return this.arrAnswersField;
            }
            set {
                this.arrAnswersField = value;
            }
        }
    }
}
