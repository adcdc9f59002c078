namespace XServerWS.XRouteWebReference {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="XRouteWSBinding", Namespace="http://jwsdp.xroute.xserver.ptvag.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransientVO))]
    public class XRouteWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback calculateAdvancedTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateBulkRouteInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateExtendedRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateIsochronesOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateMatrixInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateReachableObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateRouteInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback calculateTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchBulkRouteInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchMatrixInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchForReachableObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback startCalculateBulkRouteInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback startCalculateMatrixInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback watchJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteJobOperationCompleted;
        
        private System.Threading.SendOrPostCallback stopJobOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public XRouteWSService() {
            this.Url = global::XServerWS.Properties.Settings.Default.XServerWS_XRouteWebReference_XRouteWSService;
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
        public event calculateAdvancedTourCompletedEventHandler calculateAdvancedTourCompleted;
        
        /// <remarks/>
        public event calculateBulkRouteInfoCompletedEventHandler calculateBulkRouteInfoCompleted;
        
        /// <remarks/>
        public event calculateExtendedRouteCompletedEventHandler calculateExtendedRouteCompleted;
        
        /// <remarks/>
        public event calculateIsochronesCompletedEventHandler calculateIsochronesCompleted;
        
        /// <remarks/>
        public event calculateMatrixInfoCompletedEventHandler calculateMatrixInfoCompleted;
        
        /// <remarks/>
        public event calculateReachableObjectsCompletedEventHandler calculateReachableObjectsCompleted;
        
        /// <remarks/>
        public event calculateRouteCompletedEventHandler calculateRouteCompleted;
        
        /// <remarks/>
        public event calculateRouteInfoCompletedEventHandler calculateRouteInfoCompleted;
        
        /// <remarks/>
        public event calculateTourCompletedEventHandler calculateTourCompleted;
        
        /// <remarks/>
        public event fetchBulkRouteInfoCompletedEventHandler fetchBulkRouteInfoCompleted;
        
        /// <remarks/>
        public event fetchMatrixInfoCompletedEventHandler fetchMatrixInfoCompleted;
        
        /// <remarks/>
        public event searchForReachableObjectsCompletedEventHandler searchForReachableObjectsCompleted;
        
        /// <remarks/>
        public event startCalculateBulkRouteInfoCompletedEventHandler startCalculateBulkRouteInfoCompleted;
        
        /// <remarks/>
        public event startCalculateMatrixInfoCompletedEventHandler startCalculateMatrixInfoCompleted;
        
        /// <remarks/>
        public event watchJobCompletedEventHandler watchJobCompleted;
        
        /// <remarks/>
        public event deleteJobCompletedEventHandler deleteJobCompleted;
        
        /// <remarks/>
        public event stopJobCompletedEventHandler stopJobCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public AdvancedTour calculateAdvancedTour([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] WaypointDesc[] ArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TourOptions TourOptions_2, [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] RoutingOption[] ArrayOfRoutingOption_3, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] ExceptionPath[] ArrayOfExceptionPath_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ResultListOptions ResultListOptions_5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CountryInfoOptions CountryInfoOptions_6, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_7) {
            object[] results = this.Invoke("calculateAdvancedTour", new object[] {
                        ArrayOfWaypointDesc_1,
                        TourOptions_2,
                        ArrayOfRoutingOption_3,
                        ArrayOfExceptionPath_4,
                        ResultListOptions_5,
                        CountryInfoOptions_6,
                        CallerContext_7});
            return ((AdvancedTour)(results[0]));
        }
        
        /// <remarks/>
        public void calculateAdvancedTourAsync(WaypointDesc[] ArrayOfWaypointDesc_1, TourOptions TourOptions_2, RoutingOption[] ArrayOfRoutingOption_3, ExceptionPath[] ArrayOfExceptionPath_4, ResultListOptions ResultListOptions_5, CountryInfoOptions CountryInfoOptions_6, CallerContext CallerContext_7) {
            this.calculateAdvancedTourAsync(ArrayOfWaypointDesc_1, TourOptions_2, ArrayOfRoutingOption_3, ArrayOfExceptionPath_4, ResultListOptions_5, CountryInfoOptions_6, CallerContext_7, null);
        }
        
        /// <remarks/>
        public void calculateAdvancedTourAsync(WaypointDesc[] ArrayOfWaypointDesc_1, TourOptions TourOptions_2, RoutingOption[] ArrayOfRoutingOption_3, ExceptionPath[] ArrayOfExceptionPath_4, ResultListOptions ResultListOptions_5, CountryInfoOptions CountryInfoOptions_6, CallerContext CallerContext_7, object userState) {
            if ((this.calculateAdvancedTourOperationCompleted == null)) {
                this.calculateAdvancedTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateAdvancedTourOperationCompleted);
            }
            this.InvokeAsync("calculateAdvancedTour", new object[] {
                        ArrayOfWaypointDesc_1,
                        TourOptions_2,
                        ArrayOfRoutingOption_3,
                        ArrayOfExceptionPath_4,
                        ResultListOptions_5,
                        CountryInfoOptions_6,
                        CallerContext_7}, this.calculateAdvancedTourOperationCompleted, userState);
        }
        
        private void OncalculateAdvancedTourOperationCompleted(object arg) {
            if ((this.calculateAdvancedTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateAdvancedTourCompleted(this, new calculateAdvancedTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public BulkRouteInfo calculateBulkRouteInfo([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfWaypointDesc", Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com", NestingLevel=1)] WaypointDesc[][] ArrayOfArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RoutingOption[] ArrayOfRoutingOption_2, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] ExceptionPath[] ArrayOfExceptionPath_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("calculateBulkRouteInfo", new object[] {
                        ArrayOfArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4});
            return ((BulkRouteInfo)(results[0]));
        }
        
        /// <remarks/>
        public void calculateBulkRouteInfoAsync(WaypointDesc[][] ArrayOfArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4) {
            this.calculateBulkRouteInfoAsync(ArrayOfArrayOfWaypointDesc_1, ArrayOfRoutingOption_2, ArrayOfExceptionPath_3, CallerContext_4, null);
        }
        
        /// <remarks/>
        public void calculateBulkRouteInfoAsync(WaypointDesc[][] ArrayOfArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4, object userState) {
            if ((this.calculateBulkRouteInfoOperationCompleted == null)) {
                this.calculateBulkRouteInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateBulkRouteInfoOperationCompleted);
            }
            this.InvokeAsync("calculateBulkRouteInfo", new object[] {
                        ArrayOfArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4}, this.calculateBulkRouteInfoOperationCompleted, userState);
        }
        
        private void OncalculateBulkRouteInfoOperationCompleted(object arg) {
            if ((this.calculateBulkRouteInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateBulkRouteInfoCompleted(this, new calculateBulkRouteInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public ExtendedRoute calculateExtendedRoute([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] WaypointDesc[] ArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RoutingOption[] ArrayOfRoutingOption_2, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] ExceptionPath[] ArrayOfExceptionPath_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ResultListOptions ResultListOptions_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CountryInfoOptions CountryInfoOptions_5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_6) {
            object[] results = this.Invoke("calculateExtendedRoute", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CountryInfoOptions_5,
                        CallerContext_6});
            return ((ExtendedRoute)(results[0]));
        }
        
        /// <remarks/>
        public void calculateExtendedRouteAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CountryInfoOptions CountryInfoOptions_5, CallerContext CallerContext_6) {
            this.calculateExtendedRouteAsync(ArrayOfWaypointDesc_1, ArrayOfRoutingOption_2, ArrayOfExceptionPath_3, ResultListOptions_4, CountryInfoOptions_5, CallerContext_6, null);
        }
        
        /// <remarks/>
        public void calculateExtendedRouteAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CountryInfoOptions CountryInfoOptions_5, CallerContext CallerContext_6, object userState) {
            if ((this.calculateExtendedRouteOperationCompleted == null)) {
                this.calculateExtendedRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateExtendedRouteOperationCompleted);
            }
            this.InvokeAsync("calculateExtendedRoute", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CountryInfoOptions_5,
                        CallerContext_6}, this.calculateExtendedRouteOperationCompleted, userState);
        }
        
        private void OncalculateExtendedRouteOperationCompleted(object arg) {
            if ((this.calculateExtendedRouteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateExtendedRouteCompleted(this, new calculateExtendedRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Isochrone calculateIsochrones([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] WaypointDesc WaypointDesc_1, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RoutingOption[] ArrayOfRoutingOption_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] IsochroneOptions IsochroneOptions_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("calculateIsochrones", new object[] {
                        WaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        IsochroneOptions_3,
                        CallerContext_4});
            return ((Isochrone)(results[0]));
        }
        
        /// <remarks/>
        public void calculateIsochronesAsync(WaypointDesc WaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, IsochroneOptions IsochroneOptions_3, CallerContext CallerContext_4) {
            this.calculateIsochronesAsync(WaypointDesc_1, ArrayOfRoutingOption_2, IsochroneOptions_3, CallerContext_4, null);
        }
        
        /// <remarks/>
        public void calculateIsochronesAsync(WaypointDesc WaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, IsochroneOptions IsochroneOptions_3, CallerContext CallerContext_4, object userState) {
            if ((this.calculateIsochronesOperationCompleted == null)) {
                this.calculateIsochronesOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateIsochronesOperationCompleted);
            }
            this.InvokeAsync("calculateIsochrones", new object[] {
                        WaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        IsochroneOptions_3,
                        CallerContext_4}, this.calculateIsochronesOperationCompleted, userState);
        }
        
        private void OncalculateIsochronesOperationCompleted(object arg) {
            if ((this.calculateIsochronesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateIsochronesCompleted(this, new calculateIsochronesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public MatrixInfo calculateMatrixInfo([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] WaypointDesc[] ArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] WaypointDesc[] ArrayOfWaypointDesc_2, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RoutingOption[] ArrayOfRoutingOption_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MatrixOptions MatrixOptions_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_5) {
            object[] results = this.Invoke("calculateMatrixInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfWaypointDesc_2,
                        ArrayOfRoutingOption_3,
                        MatrixOptions_4,
                        CallerContext_5});
            return ((MatrixInfo)(results[0]));
        }
        
        /// <remarks/>
        public void calculateMatrixInfoAsync(WaypointDesc[] ArrayOfWaypointDesc_1, WaypointDesc[] ArrayOfWaypointDesc_2, RoutingOption[] ArrayOfRoutingOption_3, MatrixOptions MatrixOptions_4, CallerContext CallerContext_5) {
            this.calculateMatrixInfoAsync(ArrayOfWaypointDesc_1, ArrayOfWaypointDesc_2, ArrayOfRoutingOption_3, MatrixOptions_4, CallerContext_5, null);
        }
        
        /// <remarks/>
        public void calculateMatrixInfoAsync(WaypointDesc[] ArrayOfWaypointDesc_1, WaypointDesc[] ArrayOfWaypointDesc_2, RoutingOption[] ArrayOfRoutingOption_3, MatrixOptions MatrixOptions_4, CallerContext CallerContext_5, object userState) {
            if ((this.calculateMatrixInfoOperationCompleted == null)) {
                this.calculateMatrixInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateMatrixInfoOperationCompleted);
            }
            this.InvokeAsync("calculateMatrixInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfWaypointDesc_2,
                        ArrayOfRoutingOption_3,
                        MatrixOptions_4,
                        CallerContext_5}, this.calculateMatrixInfoOperationCompleted, userState);
        }
        
        private void OncalculateMatrixInfoOperationCompleted(object arg) {
            if ((this.calculateMatrixInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateMatrixInfoCompleted(this, new calculateMatrixInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Reach calculateReachableObjects([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] WaypointDesc WaypointDesc_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_2, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] WaypointDesc[] ArrayOfWaypointDesc_3, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RoutingOption[] ArrayOfRoutingOption_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ExpansionDescription ExpansionDescription_5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_6) {
            object[] results = this.Invoke("calculateReachableObjects", new object[] {
                        WaypointDesc_1,
                        String_2,
                        ArrayOfWaypointDesc_3,
                        ArrayOfRoutingOption_4,
                        ExpansionDescription_5,
                        CallerContext_6});
            return ((Reach)(results[0]));
        }
        
        /// <remarks/>
        public void calculateReachableObjectsAsync(WaypointDesc WaypointDesc_1, string String_2, WaypointDesc[] ArrayOfWaypointDesc_3, RoutingOption[] ArrayOfRoutingOption_4, ExpansionDescription ExpansionDescription_5, CallerContext CallerContext_6) {
            this.calculateReachableObjectsAsync(WaypointDesc_1, String_2, ArrayOfWaypointDesc_3, ArrayOfRoutingOption_4, ExpansionDescription_5, CallerContext_6, null);
        }
        
        /// <remarks/>
        public void calculateReachableObjectsAsync(WaypointDesc WaypointDesc_1, string String_2, WaypointDesc[] ArrayOfWaypointDesc_3, RoutingOption[] ArrayOfRoutingOption_4, ExpansionDescription ExpansionDescription_5, CallerContext CallerContext_6, object userState) {
            if ((this.calculateReachableObjectsOperationCompleted == null)) {
                this.calculateReachableObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateReachableObjectsOperationCompleted);
            }
            this.InvokeAsync("calculateReachableObjects", new object[] {
                        WaypointDesc_1,
                        String_2,
                        ArrayOfWaypointDesc_3,
                        ArrayOfRoutingOption_4,
                        ExpansionDescription_5,
                        CallerContext_6}, this.calculateReachableObjectsOperationCompleted, userState);
        }
        
        private void OncalculateReachableObjectsOperationCompleted(object arg) {
            if ((this.calculateReachableObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateReachableObjectsCompleted(this, new calculateReachableObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Route calculateRoute([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] WaypointDesc[] ArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RoutingOption[] ArrayOfRoutingOption_2, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] ExceptionPath[] ArrayOfExceptionPath_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ResultListOptions ResultListOptions_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_5) {
            object[] results = this.Invoke("calculateRoute", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CallerContext_5});
            return ((Route)(results[0]));
        }
        
        /// <remarks/>
        public void calculateRouteAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CallerContext CallerContext_5) {
            this.calculateRouteAsync(ArrayOfWaypointDesc_1, ArrayOfRoutingOption_2, ArrayOfExceptionPath_3, ResultListOptions_4, CallerContext_5, null);
        }
        
        /// <remarks/>
        public void calculateRouteAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CallerContext CallerContext_5, object userState) {
            if ((this.calculateRouteOperationCompleted == null)) {
                this.calculateRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateRouteOperationCompleted);
            }
            this.InvokeAsync("calculateRoute", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CallerContext_5}, this.calculateRouteOperationCompleted, userState);
        }
        
        private void OncalculateRouteOperationCompleted(object arg) {
            if ((this.calculateRouteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateRouteCompleted(this, new calculateRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public RouteInfo calculateRouteInfo([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] WaypointDesc[] ArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RoutingOption[] ArrayOfRoutingOption_2, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] ExceptionPath[] ArrayOfExceptionPath_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("calculateRouteInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4});
            return ((RouteInfo)(results[0]));
        }
        
        /// <remarks/>
        public void calculateRouteInfoAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4) {
            this.calculateRouteInfoAsync(ArrayOfWaypointDesc_1, ArrayOfRoutingOption_2, ArrayOfExceptionPath_3, CallerContext_4, null);
        }
        
        /// <remarks/>
        public void calculateRouteInfoAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4, object userState) {
            if ((this.calculateRouteInfoOperationCompleted == null)) {
                this.calculateRouteInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateRouteInfoOperationCompleted);
            }
            this.InvokeAsync("calculateRouteInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4}, this.calculateRouteInfoOperationCompleted, userState);
        }
        
        private void OncalculateRouteInfoOperationCompleted(object arg) {
            if ((this.calculateRouteInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateRouteInfoCompleted(this, new calculateRouteInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Tour calculateTour([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] WaypointDesc[] ArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RoutingOption[] ArrayOfRoutingOption_2, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] ExceptionPath[] ArrayOfExceptionPath_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ResultListOptions ResultListOptions_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CountryInfoOptions CountryInfoOptions_5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_6) {
            object[] results = this.Invoke("calculateTour", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CountryInfoOptions_5,
                        CallerContext_6});
            return ((Tour)(results[0]));
        }
        
        /// <remarks/>
        public void calculateTourAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CountryInfoOptions CountryInfoOptions_5, CallerContext CallerContext_6) {
            this.calculateTourAsync(ArrayOfWaypointDesc_1, ArrayOfRoutingOption_2, ArrayOfExceptionPath_3, ResultListOptions_4, CountryInfoOptions_5, CallerContext_6, null);
        }
        
        /// <remarks/>
        public void calculateTourAsync(WaypointDesc[] ArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, ResultListOptions ResultListOptions_4, CountryInfoOptions CountryInfoOptions_5, CallerContext CallerContext_6, object userState) {
            if ((this.calculateTourOperationCompleted == null)) {
                this.calculateTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalculateTourOperationCompleted);
            }
            this.InvokeAsync("calculateTour", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        ResultListOptions_4,
                        CountryInfoOptions_5,
                        CallerContext_6}, this.calculateTourOperationCompleted, userState);
        }
        
        private void OncalculateTourOperationCompleted(object arg) {
            if ((this.calculateTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calculateTourCompleted(this, new calculateTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public BulkRouteInfo fetchBulkRouteInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_2) {
            object[] results = this.Invoke("fetchBulkRouteInfo", new object[] {
                        String_1,
                        CallerContext_2});
            return ((BulkRouteInfo)(results[0]));
        }
        
        /// <remarks/>
        public void fetchBulkRouteInfoAsync(string String_1, CallerContext CallerContext_2) {
            this.fetchBulkRouteInfoAsync(String_1, CallerContext_2, null);
        }
        
        /// <remarks/>
        public void fetchBulkRouteInfoAsync(string String_1, CallerContext CallerContext_2, object userState) {
            if ((this.fetchBulkRouteInfoOperationCompleted == null)) {
                this.fetchBulkRouteInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchBulkRouteInfoOperationCompleted);
            }
            this.InvokeAsync("fetchBulkRouteInfo", new object[] {
                        String_1,
                        CallerContext_2}, this.fetchBulkRouteInfoOperationCompleted, userState);
        }
        
        private void OnfetchBulkRouteInfoOperationCompleted(object arg) {
            if ((this.fetchBulkRouteInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchBulkRouteInfoCompleted(this, new fetchBulkRouteInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public MatrixInfo fetchMatrixInfo([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_2) {
            object[] results = this.Invoke("fetchMatrixInfo", new object[] {
                        String_1,
                        CallerContext_2});
            return ((MatrixInfo)(results[0]));
        }
        
        /// <remarks/>
        public void fetchMatrixInfoAsync(string String_1, CallerContext CallerContext_2) {
            this.fetchMatrixInfoAsync(String_1, CallerContext_2, null);
        }
        
        /// <remarks/>
        public void fetchMatrixInfoAsync(string String_1, CallerContext CallerContext_2, object userState) {
            if ((this.fetchMatrixInfoOperationCompleted == null)) {
                this.fetchMatrixInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchMatrixInfoOperationCompleted);
            }
            this.InvokeAsync("fetchMatrixInfo", new object[] {
                        String_1,
                        CallerContext_2}, this.fetchMatrixInfoOperationCompleted, userState);
        }
        
        private void OnfetchMatrixInfoOperationCompleted(object arg) {
            if ((this.fetchMatrixInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchMatrixInfoCompleted(this, new fetchMatrixInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public ReachableObjects searchForReachableObjects([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] WaypointDesc WaypointDesc_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_2, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RoutingOption[] ArrayOfRoutingOption_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] ReachableObjectsOptions ReachableObjectsOptions_4, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] ExceptionPath[] ArrayOfExceptionPath_5, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_6) {
            object[] results = this.Invoke("searchForReachableObjects", new object[] {
                        WaypointDesc_1,
                        String_2,
                        ArrayOfRoutingOption_3,
                        ReachableObjectsOptions_4,
                        ArrayOfExceptionPath_5,
                        CallerContext_6});
            return ((ReachableObjects)(results[0]));
        }
        
        /// <remarks/>
        public void searchForReachableObjectsAsync(WaypointDesc WaypointDesc_1, string String_2, RoutingOption[] ArrayOfRoutingOption_3, ReachableObjectsOptions ReachableObjectsOptions_4, ExceptionPath[] ArrayOfExceptionPath_5, CallerContext CallerContext_6) {
            this.searchForReachableObjectsAsync(WaypointDesc_1, String_2, ArrayOfRoutingOption_3, ReachableObjectsOptions_4, ArrayOfExceptionPath_5, CallerContext_6, null);
        }
        
        /// <remarks/>
        public void searchForReachableObjectsAsync(WaypointDesc WaypointDesc_1, string String_2, RoutingOption[] ArrayOfRoutingOption_3, ReachableObjectsOptions ReachableObjectsOptions_4, ExceptionPath[] ArrayOfExceptionPath_5, CallerContext CallerContext_6, object userState) {
            if ((this.searchForReachableObjectsOperationCompleted == null)) {
                this.searchForReachableObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchForReachableObjectsOperationCompleted);
            }
            this.InvokeAsync("searchForReachableObjects", new object[] {
                        WaypointDesc_1,
                        String_2,
                        ArrayOfRoutingOption_3,
                        ReachableObjectsOptions_4,
                        ArrayOfExceptionPath_5,
                        CallerContext_6}, this.searchForReachableObjectsOperationCompleted, userState);
        }
        
        private void OnsearchForReachableObjectsOperationCompleted(object arg) {
            if ((this.searchForReachableObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchForReachableObjectsCompleted(this, new searchForReachableObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Job startCalculateBulkRouteInfo([System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfWaypointDesc", Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com", NestingLevel=1)] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] WaypointDesc[][] ArrayOfArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RoutingOption[] ArrayOfRoutingOption_2, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] ExceptionPath[] ArrayOfExceptionPath_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("startCalculateBulkRouteInfo", new object[] {
                        ArrayOfArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4});
            return ((Job)(results[0]));
        }
        
        /// <remarks/>
        public void startCalculateBulkRouteInfoAsync(WaypointDesc[][] ArrayOfArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4) {
            this.startCalculateBulkRouteInfoAsync(ArrayOfArrayOfWaypointDesc_1, ArrayOfRoutingOption_2, ArrayOfExceptionPath_3, CallerContext_4, null);
        }
        
        /// <remarks/>
        public void startCalculateBulkRouteInfoAsync(WaypointDesc[][] ArrayOfArrayOfWaypointDesc_1, RoutingOption[] ArrayOfRoutingOption_2, ExceptionPath[] ArrayOfExceptionPath_3, CallerContext CallerContext_4, object userState) {
            if ((this.startCalculateBulkRouteInfoOperationCompleted == null)) {
                this.startCalculateBulkRouteInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstartCalculateBulkRouteInfoOperationCompleted);
            }
            this.InvokeAsync("startCalculateBulkRouteInfo", new object[] {
                        ArrayOfArrayOfWaypointDesc_1,
                        ArrayOfRoutingOption_2,
                        ArrayOfExceptionPath_3,
                        CallerContext_4}, this.startCalculateBulkRouteInfoOperationCompleted, userState);
        }
        
        private void OnstartCalculateBulkRouteInfoOperationCompleted(object arg) {
            if ((this.startCalculateBulkRouteInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.startCalculateBulkRouteInfoCompleted(this, new startCalculateBulkRouteInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Job startCalculateMatrixInfo([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] WaypointDesc[] ArrayOfWaypointDesc_1, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] WaypointDesc[] ArrayOfWaypointDesc_2, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xroute.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] RoutingOption[] ArrayOfRoutingOption_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] MatrixOptions MatrixOptions_4, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_5) {
            object[] results = this.Invoke("startCalculateMatrixInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfWaypointDesc_2,
                        ArrayOfRoutingOption_3,
                        MatrixOptions_4,
                        CallerContext_5});
            return ((Job)(results[0]));
        }
        
        /// <remarks/>
        public void startCalculateMatrixInfoAsync(WaypointDesc[] ArrayOfWaypointDesc_1, WaypointDesc[] ArrayOfWaypointDesc_2, RoutingOption[] ArrayOfRoutingOption_3, MatrixOptions MatrixOptions_4, CallerContext CallerContext_5) {
            this.startCalculateMatrixInfoAsync(ArrayOfWaypointDesc_1, ArrayOfWaypointDesc_2, ArrayOfRoutingOption_3, MatrixOptions_4, CallerContext_5, null);
        }
        
        /// <remarks/>
        public void startCalculateMatrixInfoAsync(WaypointDesc[] ArrayOfWaypointDesc_1, WaypointDesc[] ArrayOfWaypointDesc_2, RoutingOption[] ArrayOfRoutingOption_3, MatrixOptions MatrixOptions_4, CallerContext CallerContext_5, object userState) {
            if ((this.startCalculateMatrixInfoOperationCompleted == null)) {
                this.startCalculateMatrixInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstartCalculateMatrixInfoOperationCompleted);
            }
            this.InvokeAsync("startCalculateMatrixInfo", new object[] {
                        ArrayOfWaypointDesc_1,
                        ArrayOfWaypointDesc_2,
                        ArrayOfRoutingOption_3,
                        MatrixOptions_4,
                        CallerContext_5}, this.startCalculateMatrixInfoOperationCompleted, userState);
        }
        
        private void OnstartCalculateMatrixInfoOperationCompleted(object arg) {
            if ((this.startCalculateMatrixInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.startCalculateMatrixInfoCompleted(this, new startCalculateMatrixInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Job watchJob([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] WatchOptions WatchOptions_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_3) {
            object[] results = this.Invoke("watchJob", new object[] {
                        String_1,
                        WatchOptions_2,
                        CallerContext_3});
            return ((Job)(results[0]));
        }
        
        /// <remarks/>
        public void watchJobAsync(string String_1, WatchOptions WatchOptions_2, CallerContext CallerContext_3) {
            this.watchJobAsync(String_1, WatchOptions_2, CallerContext_3, null);
        }
        
        /// <remarks/>
        public void watchJobAsync(string String_1, WatchOptions WatchOptions_2, CallerContext CallerContext_3, object userState) {
            if ((this.watchJobOperationCompleted == null)) {
                this.watchJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnwatchJobOperationCompleted);
            }
            this.InvokeAsync("watchJob", new object[] {
                        String_1,
                        WatchOptions_2,
                        CallerContext_3}, this.watchJobOperationCompleted, userState);
        }
        
        private void OnwatchJobOperationCompleted(object arg) {
            if ((this.watchJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.watchJobCompleted(this, new watchJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Job deleteJob([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_2) {
            object[] results = this.Invoke("deleteJob", new object[] {
                        String_1,
                        CallerContext_2});
            return ((Job)(results[0]));
        }
        
        /// <remarks/>
        public void deleteJobAsync(string String_1, CallerContext CallerContext_2) {
            this.deleteJobAsync(String_1, CallerContext_2, null);
        }
        
        /// <remarks/>
        public void deleteJobAsync(string String_1, CallerContext CallerContext_2, object userState) {
            if ((this.deleteJobOperationCompleted == null)) {
                this.deleteJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteJobOperationCompleted);
            }
            this.InvokeAsync("deleteJob", new object[] {
                        String_1,
                        CallerContext_2}, this.deleteJobOperationCompleted, userState);
        }
        
        private void OndeleteJobOperationCompleted(object arg) {
            if ((this.deleteJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteJobCompleted(this, new deleteJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xroute.xserver.ptvag.com", ResponseNamespace="http://types.xroute.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Job stopJob([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string String_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_2) {
            object[] results = this.Invoke("stopJob", new object[] {
                        String_1,
                        CallerContext_2});
            return ((Job)(results[0]));
        }
        
        /// <remarks/>
        public void stopJobAsync(string String_1, CallerContext CallerContext_2) {
            this.stopJobAsync(String_1, CallerContext_2, null);
        }
        
        /// <remarks/>
        public void stopJobAsync(string String_1, CallerContext CallerContext_2, object userState) {
            if ((this.stopJobOperationCompleted == null)) {
                this.stopJobOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstopJobOperationCompleted);
            }
            this.InvokeAsync("stopJob", new object[] {
                        String_1,
                        CallerContext_2}, this.stopJobOperationCompleted, userState);
        }
        
        private void OnstopJobOperationCompleted(object arg) {
            if ((this.stopJobCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.stopJobCompleted(this, new stopJobCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
}
