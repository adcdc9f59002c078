#pragma warning disable 1591

namespace GarnoVel.wsGarnoVel {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TCCClientSoap11", Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    public class TCCClientService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback TCCDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback TCCIdListOperationCompleted;
        
        private System.Threading.SendOrPostCallback TCCImportOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public TCCClientService() {
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event TCCDataCompletedEventHandler TCCDataCompleted;
        
        /// <remarks/>
        public event TCCIdListCompletedEventHandler TCCIdListCompleted;
        
        /// <remarks/>
        public event TCCImportCompletedEventHandler TCCImportCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("TCCDataResponse", Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
        public TCCDataResponse TCCData([System.Xml.Serialization.XmlElementAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")] TCCDataRequest TCCDataRequest) {
            object[] results = this.Invoke("TCCData", new object[] {
                        TCCDataRequest});
            return ((TCCDataResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TCCDataAsync(TCCDataRequest TCCDataRequest) {
            this.TCCDataAsync(TCCDataRequest, null);
        }
        
        /// <remarks/>
        public void TCCDataAsync(TCCDataRequest TCCDataRequest, object userState) {
            if ((this.TCCDataOperationCompleted == null)) {
                this.TCCDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTCCDataOperationCompleted);
            }
            this.InvokeAsync("TCCData", new object[] {
                        TCCDataRequest}, this.TCCDataOperationCompleted, userState);
        }
        
        private void OnTCCDataOperationCompleted(object arg) {
            if ((this.TCCDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TCCDataCompleted(this, new TCCDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("TCCIdListResponse", Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
        public TCCIdListResponse TCCIdList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")] TCCIdListRequest TCCIdListRequest) {
            object[] results = this.Invoke("TCCIdList", new object[] {
                        TCCIdListRequest});
            return ((TCCIdListResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TCCIdListAsync(TCCIdListRequest TCCIdListRequest) {
            this.TCCIdListAsync(TCCIdListRequest, null);
        }
        
        /// <remarks/>
        public void TCCIdListAsync(TCCIdListRequest TCCIdListRequest, object userState) {
            if ((this.TCCIdListOperationCompleted == null)) {
                this.TCCIdListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTCCIdListOperationCompleted);
            }
            this.InvokeAsync("TCCIdList", new object[] {
                        TCCIdListRequest}, this.TCCIdListOperationCompleted, userState);
        }
        
        private void OnTCCIdListOperationCompleted(object arg) {
            if ((this.TCCIdListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TCCIdListCompleted(this, new TCCIdListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("TCCImportResponse", Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
        public TCCImportResponse TCCImport([System.Xml.Serialization.XmlElementAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")] TCCImportRequest TCCImportRequest) {
            object[] results = this.Invoke("TCCImport", new object[] {
                        TCCImportRequest});
            return ((TCCImportResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TCCImportAsync(TCCImportRequest TCCImportRequest) {
            this.TCCImportAsync(TCCImportRequest, null);
        }
        
        /// <remarks/>
        public void TCCImportAsync(TCCImportRequest TCCImportRequest, object userState) {
            if ((this.TCCImportOperationCompleted == null)) {
                this.TCCImportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTCCImportOperationCompleted);
            }
            this.InvokeAsync("TCCImport", new object[] {
                        TCCImportRequest}, this.TCCImportOperationCompleted, userState);
        }
        
        private void OnTCCImportOperationCompleted(object arg) {
            if ((this.TCCImportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TCCImportCompleted(this, new TCCImportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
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

    #region Serializations
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TCCImportRequest {
        
        private string authenticationField;
        
        private NewDataSequenceType newDataField;
        
        private ModifiedDataSequenceType modifiedDataField;
        
        private DeletedDataSequenceType deletedDataField;
        
        /// <remarks/>
        public string Authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        /// <remarks/>
        public NewDataSequenceType NewData {
            get {
                return this.newDataField;
            }
            set {
                this.newDataField = value;
            }
        }
        
        /// <remarks/>
        public ModifiedDataSequenceType ModifiedData {
            get {
                return this.modifiedDataField;
            }
            set {
                this.modifiedDataField = value;
            }
        }
        
        /// <remarks/>
        public DeletedDataSequenceType DeletedData {
            get {
                return this.deletedDataField;
            }
            set {
                this.deletedDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CargoNewDatasetType : CargoBaseDatasetType {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CargoNewDatasetType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CargoBaseDatasetType {
        
        private string cargoIdField;
        
        private string creationTimeField;
        
        private string customerRefField;
        
        private TCCountryRefType loadCountryRefField;
        
        private bool loadCountryRefFieldSpecified;
        
        private TCCountryRefType destCountryRefField;
        
        private bool destCountryRefFieldSpecified;
        
        private string loadDateField;
        
        private string loadPostalField;
        
        private string destPostalField;
        
        private TCBodyRefType bodyRefField;
        
        private bool bodyRefFieldSpecified;
        
        private float lengthField;
        
        private bool lengthFieldSpecified;
        
        private float weightField;
        
        private bool weightFieldSpecified;
        
        private bool combiTruckField;
        
        private bool combiTruckFieldSpecified;
        
        private bool semiTruckField;
        
        private bool semiTruckFieldSpecified;
        
        private bool smallTruckField;
        
        private bool smallTruckFieldSpecified;
        
        private VehicleEquipmentType[] vehicleEquipmentListField;
        
        private AdditionalCargoInformationType[] additionalInformationListField;
        
        private string contactRefField;
        
        private string loadTownField;
        
        private string destTownField;
        
        private string priceField;
        
        private string goodsField;
        
        private int loadPlacesField;
        
        private bool loadPlacesFieldSpecified;
        
        private int destPlacesField;
        
        private bool destPlacesFieldSpecified;
        
        private bool otherBodyField;
        
        private bool otherBodyFieldSpecified;
        
        private string remarkField;
        
        private string truckRemarkField;
        
        private int cUGRefField;
        
        private bool cUGRefFieldSpecified;
        
        private string cUGLimitField;
        
        private bool resetCUGLimitField;
        
        private bool resetCUGLimitFieldSpecified;
        
        private bool cUGInternalOnlyField;
        
        private bool cUGInternalOnlyFieldSpecified;
        
        private string loadingTimeFromField;
        
        private string loadingTimeUntilField;
        
        private string unloadingDateField;
        
        private string unloadingTimeFromField;
        
        private string unloadingTimeUntilField;
        
        private string nextCUGLimitField;
        
        private string cUGRemarkField;
        
        private bool trackableField;
        
        private bool trackableFieldSpecified;
        
        private string noField;
        
        /// <remarks/>
        public string CargoId {
            get {
                return this.cargoIdField;
            }
            set {
                this.cargoIdField = value;
            }
        }
        
        /// <remarks/>
        public string CreationTime {
            get {
                return this.creationTimeField;
            }
            set {
                this.creationTimeField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerRef {
            get {
                return this.customerRefField;
            }
            set {
                this.customerRefField = value;
            }
        }
        
        /// <remarks/>
        public TCCountryRefType LoadCountryRef {
            get {
                return this.loadCountryRefField;
            }
            set {
                this.loadCountryRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoadCountryRefSpecified {
            get {
                return this.loadCountryRefFieldSpecified;
            }
            set {
                this.loadCountryRefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TCCountryRefType DestCountryRef {
            get {
                return this.destCountryRefField;
            }
            set {
                this.destCountryRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DestCountryRefSpecified {
            get {
                return this.destCountryRefFieldSpecified;
            }
            set {
                this.destCountryRefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string LoadDate {
            get {
                return this.loadDateField;
            }
            set {
                this.loadDateField = value;
            }
        }
        
        /// <remarks/>
        public string LoadPostal {
            get {
                return this.loadPostalField;
            }
            set {
                this.loadPostalField = value;
            }
        }
        
        /// <remarks/>
        public string DestPostal {
            get {
                return this.destPostalField;
            }
            set {
                this.destPostalField = value;
            }
        }
        
        /// <remarks/>
        public TCBodyRefType BodyRef {
            get {
                return this.bodyRefField;
            }
            set {
                this.bodyRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BodyRefSpecified {
            get {
                return this.bodyRefFieldSpecified;
            }
            set {
                this.bodyRefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool CombiTruck {
            get {
                return this.combiTruckField;
            }
            set {
                this.combiTruckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CombiTruckSpecified {
            get {
                return this.combiTruckFieldSpecified;
            }
            set {
                this.combiTruckFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool SemiTruck {
            get {
                return this.semiTruckField;
            }
            set {
                this.semiTruckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SemiTruckSpecified {
            get {
                return this.semiTruckFieldSpecified;
            }
            set {
                this.semiTruckFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool SmallTruck {
            get {
                return this.smallTruckField;
            }
            set {
                this.smallTruckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SmallTruckSpecified {
            get {
                return this.smallTruckFieldSpecified;
            }
            set {
                this.smallTruckFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("VehicleEquipment", IsNullable=false)]
        public VehicleEquipmentType[] VehicleEquipmentList {
            get {
                return this.vehicleEquipmentListField;
            }
            set {
                this.vehicleEquipmentListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalCargoInformation", IsNullable=false)]
        public AdditionalCargoInformationType[] AdditionalInformationList {
            get {
                return this.additionalInformationListField;
            }
            set {
                this.additionalInformationListField = value;
            }
        }
        
        /// <remarks/>
        public string ContactRef {
            get {
                return this.contactRefField;
            }
            set {
                this.contactRefField = value;
            }
        }
        
        /// <remarks/>
        public string LoadTown {
            get {
                return this.loadTownField;
            }
            set {
                this.loadTownField = value;
            }
        }
        
        /// <remarks/>
        public string DestTown {
            get {
                return this.destTownField;
            }
            set {
                this.destTownField = value;
            }
        }
        
        /// <remarks/>
        public string Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public string Goods {
            get {
                return this.goodsField;
            }
            set {
                this.goodsField = value;
            }
        }
        
        /// <remarks/>
        public int LoadPlaces {
            get {
                return this.loadPlacesField;
            }
            set {
                this.loadPlacesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoadPlacesSpecified {
            get {
                return this.loadPlacesFieldSpecified;
            }
            set {
                this.loadPlacesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int DestPlaces {
            get {
                return this.destPlacesField;
            }
            set {
                this.destPlacesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DestPlacesSpecified {
            get {
                return this.destPlacesFieldSpecified;
            }
            set {
                this.destPlacesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool OtherBody {
            get {
                return this.otherBodyField;
            }
            set {
                this.otherBodyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherBodySpecified {
            get {
                return this.otherBodyFieldSpecified;
            }
            set {
                this.otherBodyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        public string TruckRemark {
            get {
                return this.truckRemarkField;
            }
            set {
                this.truckRemarkField = value;
            }
        }
        
        /// <remarks/>
        public int CUGRef {
            get {
                return this.cUGRefField;
            }
            set {
                this.cUGRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CUGRefSpecified {
            get {
                return this.cUGRefFieldSpecified;
            }
            set {
                this.cUGRefFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CUGLimit {
            get {
                return this.cUGLimitField;
            }
            set {
                this.cUGLimitField = value;
            }
        }
        
        /// <remarks/>
        public bool ResetCUGLimit {
            get {
                return this.resetCUGLimitField;
            }
            set {
                this.resetCUGLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResetCUGLimitSpecified {
            get {
                return this.resetCUGLimitFieldSpecified;
            }
            set {
                this.resetCUGLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool CUGInternalOnly {
            get {
                return this.cUGInternalOnlyField;
            }
            set {
                this.cUGInternalOnlyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CUGInternalOnlySpecified {
            get {
                return this.cUGInternalOnlyFieldSpecified;
            }
            set {
                this.cUGInternalOnlyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string LoadingTimeFrom {
            get {
                return this.loadingTimeFromField;
            }
            set {
                this.loadingTimeFromField = value;
            }
        }
        
        /// <remarks/>
        public string LoadingTimeUntil {
            get {
                return this.loadingTimeUntilField;
            }
            set {
                this.loadingTimeUntilField = value;
            }
        }
        
        /// <remarks/>
        public string UnloadingDate {
            get {
                return this.unloadingDateField;
            }
            set {
                this.unloadingDateField = value;
            }
        }
        
        /// <remarks/>
        public string UnloadingTimeFrom {
            get {
                return this.unloadingTimeFromField;
            }
            set {
                this.unloadingTimeFromField = value;
            }
        }
        
        /// <remarks/>
        public string UnloadingTimeUntil {
            get {
                return this.unloadingTimeUntilField;
            }
            set {
                this.unloadingTimeUntilField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NextCUGLimit {
            get {
                return this.nextCUGLimitField;
            }
            set {
                this.nextCUGLimitField = value;
            }
        }
        
        /// <remarks/>
        public string CUGRemark {
            get {
                return this.cUGRemarkField;
            }
            set {
                this.cUGRemarkField = value;
            }
        }
        
        /// <remarks/>
        public bool Trackable {
            get {
                return this.trackableField;
            }
            set {
                this.trackableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrackableSpecified {
            get {
                return this.trackableFieldSpecified;
            }
            set {
                this.trackableFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContactNewDatasetType : ContactBaseDatasetType {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactNewDatasetType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContactBaseDatasetType {
        
        private string contactIdField;
        
        private string creationTimeField;
        
        private string customerRefField;
        
        private string nameField;
        
        private string firstNameField;
        
        private TCTitleType titleField;
        
        private bool titleFieldSpecified;
        
        private string levelField;
        
        private string phoneField;
        
        private string faxField;
        
        private string phonePrivateField;
        
        private string mobileField;
        
        private string faxPrivateField;
        
        private string eMailField;
        
        private string languagesField;
        
        private string noField;
        
        /// <remarks/>
        public string ContactId {
            get {
                return this.contactIdField;
            }
            set {
                this.contactIdField = value;
            }
        }
        
        /// <remarks/>
        public string CreationTime {
            get {
                return this.creationTimeField;
            }
            set {
                this.creationTimeField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerRef {
            get {
                return this.customerRefField;
            }
            set {
                this.customerRefField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public TCTitleType Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TitleSpecified {
            get {
                return this.titleFieldSpecified;
            }
            set {
                this.titleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        public string PhonePrivate {
            get {
                return this.phonePrivateField;
            }
            set {
                this.phonePrivateField = value;
            }
        }
        
        /// <remarks/>
        public string Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
            }
        }
        
        /// <remarks/>
        public string FaxPrivate {
            get {
                return this.faxPrivateField;
            }
            set {
                this.faxPrivateField = value;
            }
        }
        
        /// <remarks/>
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
        
        /// <remarks/>
        public string Languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string No {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NewDataSequenceType {
        
        private ContactNewDatasetType[] newContactField;
        
        private TruckNewDatasetType[] newTruckField;
        
        private CargoNewDatasetType[] newCargoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NewContact")]
        public ContactNewDatasetType[] NewContact {
            get {
                return this.newContactField;
            }
            set {
                this.newContactField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NewTruck")]
        public TruckNewDatasetType[] NewTruck {
            get {
                return this.newTruckField;
            }
            set {
                this.newTruckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NewCargo")]
        public CargoNewDatasetType[] NewCargo {
            get {
                return this.newCargoField;
            }
            set {
                this.newCargoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ModifiedDataSequenceType {
        
        private ContactBaseDatasetType[] modifiedContactField;
        
        private TruckBaseDatasetType[] modifiedTruckField;
        
        private CargoBaseDatasetType[] modifiedCargoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ModifiedContact")]
        public ContactBaseDatasetType[] ModifiedContact {
            get {
                return this.modifiedContactField;
            }
            set {
                this.modifiedContactField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ModifiedTruck")]
        public TruckBaseDatasetType[] ModifiedTruck {
            get {
                return this.modifiedTruckField;
            }
            set {
                this.modifiedTruckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ModifiedCargo")]
        public CargoBaseDatasetType[] ModifiedCargo {
            get {
                return this.modifiedCargoField;
            }
            set {
                this.modifiedCargoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeletedDataSequenceType {
        
        private TruckBaseDatasetType[] deletedTruckField;
        
        private CargoBaseDatasetType[] deletedCargoField;
        
        private ContactBaseDatasetType[] deletedContactField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeletedTruck")]
        public TruckBaseDatasetType[] DeletedTruck {
            get {
                return this.deletedTruckField;
            }
            set {
                this.deletedTruckField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeletedCargo")]
        public CargoBaseDatasetType[] DeletedCargo {
            get {
                return this.deletedCargoField;
            }
            set {
                this.deletedCargoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeletedContact")]
        public ContactBaseDatasetType[] DeletedContact {
            get {
                return this.deletedContactField;
            }
            set {
                this.deletedContactField = value;
            }
        }
    }
    #endregion
}

#pragma warning restore 1591
