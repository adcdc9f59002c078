namespace XServerWS.XSequenceWebReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransientVO))]
    [System.Web.Services.WebServiceBindingAttribute(Name="XSequenceWSBinding", Namespace="http://jwsdp.xsequence.xserver.ptvag.com")]
    public class XSequenceWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback calcFieldServiceTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback calcTimewindowTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback calcTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback calcTransportTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback planFieldServiceTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback planOrienteeringTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback planTimewindowTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback planTourOperationCompleted;
        
        private System.Threading.SendOrPostCallback planTransportTourOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public XSequenceWSService() {
            this.Url = global::XServerWS.Properties.Settings.Default.XServerWS_XSequenceWebReference_XSequenceWSService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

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
        public event calcFieldServiceTourCompletedEventHandler calcFieldServiceTourCompleted;

        /// <remarks/>
        public event calcTimewindowTourCompletedEventHandler calcTimewindowTourCompleted;

        /// <remarks/>
        public event calcTourCompletedEventHandler calcTourCompleted;

        /// <remarks/>
        public event calcTransportTourCompletedEventHandler calcTransportTourCompleted;

        /// <remarks/>
        public event planFieldServiceTourCompletedEventHandler planFieldServiceTourCompleted;

        /// <remarks/>
        public event planOrienteeringTourCompletedEventHandler planOrienteeringTourCompleted;

        /// <remarks/>
        public event planTimewindowTourCompletedEventHandler planTimewindowTourCompleted;

        /// <remarks/>
        public event planTourCompletedEventHandler planTourCompleted;

        /// <remarks/>
        public event planTransportTourCompletedEventHandler planTransportTourCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xsequence.xserver.ptvag.com", ResponseNamespace="http://types.xsequence.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Plan calcFieldServiceTour([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xsequence.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] FieldServiceStop[] ArrayOfFieldServiceStop_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] FieldServicePlanningParams FieldServicePlanningParams_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InputTour InputTour_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("calcFieldServiceTour", new object[] {
                        ArrayOfFieldServiceStop_1,
                        FieldServicePlanningParams_2,
                        InputTour_3,
                        CallerContext_4});
            return ((Plan)(results[0]));
        }

        /// <remarks/>
        public void calcFieldServiceTourAsync(FieldServiceStop[] ArrayOfFieldServiceStop_1, FieldServicePlanningParams FieldServicePlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4) {
            this.calcFieldServiceTourAsync(ArrayOfFieldServiceStop_1, FieldServicePlanningParams_2, InputTour_3, CallerContext_4, null);
        }

        /// <remarks/>
        public void calcFieldServiceTourAsync(FieldServiceStop[] ArrayOfFieldServiceStop_1, FieldServicePlanningParams FieldServicePlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4, object userState) {
            if ((this.calcFieldServiceTourOperationCompleted == null)) {
                this.calcFieldServiceTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalcFieldServiceTourOperationCompleted);
            }
            this.InvokeAsync("calcFieldServiceTour", new object[] {
                        ArrayOfFieldServiceStop_1,
                        FieldServicePlanningParams_2,
                        InputTour_3,
                        CallerContext_4}, this.calcFieldServiceTourOperationCompleted, userState);
        }

        private void OncalcFieldServiceTourOperationCompleted(object arg) {
            if ((this.calcFieldServiceTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calcFieldServiceTourCompleted(this, new calcFieldServiceTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xsequence.xserver.ptvag.com", ResponseNamespace="http://types.xsequence.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Plan calcTimewindowTour([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xsequence.xserver.ptvag.com")] TimewindowStop[] ArrayOfTimewindowStop_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TimewindowPlanningParams TimewindowPlanningParams_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InputTour InputTour_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("calcTimewindowTour", new object[] {
                        ArrayOfTimewindowStop_1,
                        TimewindowPlanningParams_2,
                        InputTour_3,
                        CallerContext_4});
            return ((Plan)(results[0]));
        }

        /// <remarks/>
        public void calcTimewindowTourAsync(TimewindowStop[] ArrayOfTimewindowStop_1, TimewindowPlanningParams TimewindowPlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4) {
            this.calcTimewindowTourAsync(ArrayOfTimewindowStop_1, TimewindowPlanningParams_2, InputTour_3, CallerContext_4, null);
        }

        /// <remarks/>
        public void calcTimewindowTourAsync(TimewindowStop[] ArrayOfTimewindowStop_1, TimewindowPlanningParams TimewindowPlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4, object userState) {
            if ((this.calcTimewindowTourOperationCompleted == null)) {
                this.calcTimewindowTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalcTimewindowTourOperationCompleted);
            }
            this.InvokeAsync("calcTimewindowTour", new object[] {
                        ArrayOfTimewindowStop_1,
                        TimewindowPlanningParams_2,
                        InputTour_3,
                        CallerContext_4}, this.calcTimewindowTourOperationCompleted, userState);
        }

        private void OncalcTimewindowTourOperationCompleted(object arg) {
            if ((this.calcTimewindowTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calcTimewindowTourCompleted(this, new calcTimewindowTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xsequence.xserver.ptvag.com", ResponseNamespace="http://types.xsequence.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Plan calcTour([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xsequence.xserver.ptvag.com")] Stop[] ArrayOfStop_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PlanningParams PlanningParams_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InputTour InputTour_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("calcTour", new object[] {
                        ArrayOfStop_1,
                        PlanningParams_2,
                        InputTour_3,
                        CallerContext_4});
            return ((Plan)(results[0]));
        }

        /// <remarks/>
        public void calcTourAsync(Stop[] ArrayOfStop_1, PlanningParams PlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4) {
            this.calcTourAsync(ArrayOfStop_1, PlanningParams_2, InputTour_3, CallerContext_4, null);
        }

        /// <remarks/>
        public void calcTourAsync(Stop[] ArrayOfStop_1, PlanningParams PlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4, object userState) {
            if ((this.calcTourOperationCompleted == null)) {
                this.calcTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalcTourOperationCompleted);
            }
            this.InvokeAsync("calcTour", new object[] {
                        ArrayOfStop_1,
                        PlanningParams_2,
                        InputTour_3,
                        CallerContext_4}, this.calcTourOperationCompleted, userState);
        }

        private void OncalcTourOperationCompleted(object arg) {
            if ((this.calcTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calcTourCompleted(this, new calcTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xsequence.xserver.ptvag.com", ResponseNamespace="http://types.xsequence.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Plan calcTransportTour([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xsequence.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] TransportStop[] ArrayOfTransportStop_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TransportPlanningParams TransportPlanningParams_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InputTour InputTour_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("calcTransportTour", new object[] {
                        ArrayOfTransportStop_1,
                        TransportPlanningParams_2,
                        InputTour_3,
                        CallerContext_4});
            return ((Plan)(results[0]));
        }

        /// <remarks/>
        public void calcTransportTourAsync(TransportStop[] ArrayOfTransportStop_1, TransportPlanningParams TransportPlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4) {
            this.calcTransportTourAsync(ArrayOfTransportStop_1, TransportPlanningParams_2, InputTour_3, CallerContext_4, null);
        }

        /// <remarks/>
        public void calcTransportTourAsync(TransportStop[] ArrayOfTransportStop_1, TransportPlanningParams TransportPlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4, object userState) {
            if ((this.calcTransportTourOperationCompleted == null)) {
                this.calcTransportTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OncalcTransportTourOperationCompleted);
            }
            this.InvokeAsync("calcTransportTour", new object[] {
                        ArrayOfTransportStop_1,
                        TransportPlanningParams_2,
                        InputTour_3,
                        CallerContext_4}, this.calcTransportTourOperationCompleted, userState);
        }

        private void OncalcTransportTourOperationCompleted(object arg) {
            if ((this.calcTransportTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.calcTransportTourCompleted(this, new calcTransportTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xsequence.xserver.ptvag.com", ResponseNamespace="http://types.xsequence.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Plan planFieldServiceTour([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xsequence.xserver.ptvag.com")] FieldServiceStop[] ArrayOfFieldServiceStop_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] FieldServicePlanningParams FieldServicePlanningParams_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InputTour InputTour_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("planFieldServiceTour", new object[] {
                        ArrayOfFieldServiceStop_1,
                        FieldServicePlanningParams_2,
                        InputTour_3,
                        CallerContext_4});
            return ((Plan)(results[0]));
        }

        /// <remarks/>
        public void planFieldServiceTourAsync(FieldServiceStop[] ArrayOfFieldServiceStop_1, FieldServicePlanningParams FieldServicePlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4) {
            this.planFieldServiceTourAsync(ArrayOfFieldServiceStop_1, FieldServicePlanningParams_2, InputTour_3, CallerContext_4, null);
        }

        /// <remarks/>
        public void planFieldServiceTourAsync(FieldServiceStop[] ArrayOfFieldServiceStop_1, FieldServicePlanningParams FieldServicePlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4, object userState) {
            if ((this.planFieldServiceTourOperationCompleted == null)) {
                this.planFieldServiceTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OnplanFieldServiceTourOperationCompleted);
            }
            this.InvokeAsync("planFieldServiceTour", new object[] {
                        ArrayOfFieldServiceStop_1,
                        FieldServicePlanningParams_2,
                        InputTour_3,
                        CallerContext_4}, this.planFieldServiceTourOperationCompleted, userState);
        }

        private void OnplanFieldServiceTourOperationCompleted(object arg) {
            if ((this.planFieldServiceTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.planFieldServiceTourCompleted(this, new planFieldServiceTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xsequence.xserver.ptvag.com", ResponseNamespace="http://types.xsequence.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Plan planOrienteeringTour([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xsequence.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] OrienteeringStop[] ArrayOfOrienteeringStop_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] OrienteeringParams OrienteeringParams_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InputTour InputTour_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("planOrienteeringTour", new object[] {
                        ArrayOfOrienteeringStop_1,
                        OrienteeringParams_2,
                        InputTour_3,
                        CallerContext_4});
            return ((Plan)(results[0]));
        }

        /// <remarks/>
        public void planOrienteeringTourAsync(OrienteeringStop[] ArrayOfOrienteeringStop_1, OrienteeringParams OrienteeringParams_2, InputTour InputTour_3, CallerContext CallerContext_4) {
            this.planOrienteeringTourAsync(ArrayOfOrienteeringStop_1, OrienteeringParams_2, InputTour_3, CallerContext_4, null);
        }

        /// <remarks/>
        public void planOrienteeringTourAsync(OrienteeringStop[] ArrayOfOrienteeringStop_1, OrienteeringParams OrienteeringParams_2, InputTour InputTour_3, CallerContext CallerContext_4, object userState) {
            if ((this.planOrienteeringTourOperationCompleted == null)) {
                this.planOrienteeringTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OnplanOrienteeringTourOperationCompleted);
            }
            this.InvokeAsync("planOrienteeringTour", new object[] {
                        ArrayOfOrienteeringStop_1,
                        OrienteeringParams_2,
                        InputTour_3,
                        CallerContext_4}, this.planOrienteeringTourOperationCompleted, userState);
        }

        private void OnplanOrienteeringTourOperationCompleted(object arg) {
            if ((this.planOrienteeringTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.planOrienteeringTourCompleted(this, new planOrienteeringTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xsequence.xserver.ptvag.com", ResponseNamespace="http://types.xsequence.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Plan planTimewindowTour([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xsequence.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] TimewindowStop[] ArrayOfTimewindowStop_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TimewindowPlanningParams TimewindowPlanningParams_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InputTour InputTour_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("planTimewindowTour", new object[] {
                        ArrayOfTimewindowStop_1,
                        TimewindowPlanningParams_2,
                        InputTour_3,
                        CallerContext_4});
            return ((Plan)(results[0]));
        }

        /// <remarks/>
        public void planTimewindowTourAsync(TimewindowStop[] ArrayOfTimewindowStop_1, TimewindowPlanningParams TimewindowPlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4) {
            this.planTimewindowTourAsync(ArrayOfTimewindowStop_1, TimewindowPlanningParams_2, InputTour_3, CallerContext_4, null);
        }

        /// <remarks/>
        public void planTimewindowTourAsync(TimewindowStop[] ArrayOfTimewindowStop_1, TimewindowPlanningParams TimewindowPlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4, object userState) {
            if ((this.planTimewindowTourOperationCompleted == null)) {
                this.planTimewindowTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OnplanTimewindowTourOperationCompleted);
            }
            this.InvokeAsync("planTimewindowTour", new object[] {
                        ArrayOfTimewindowStop_1,
                        TimewindowPlanningParams_2,
                        InputTour_3,
                        CallerContext_4}, this.planTimewindowTourOperationCompleted, userState);
        }

        private void OnplanTimewindowTourOperationCompleted(object arg) {
            if ((this.planTimewindowTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.planTimewindowTourCompleted(this, new planTimewindowTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xsequence.xserver.ptvag.com", ResponseNamespace="http://types.xsequence.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Plan planTour([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xsequence.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] Stop[] ArrayOfStop_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] PlanningParams PlanningParams_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InputTour InputTour_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("planTour", new object[] {
                        ArrayOfStop_1,
                        PlanningParams_2,
                        InputTour_3,
                        CallerContext_4});
            return ((Plan)(results[0]));
        }

        /// <remarks/>
        public void planTourAsync(Stop[] ArrayOfStop_1, PlanningParams PlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4) {
            this.planTourAsync(ArrayOfStop_1, PlanningParams_2, InputTour_3, CallerContext_4, null);
        }

        /// <remarks/>
        public void planTourAsync(Stop[] ArrayOfStop_1, PlanningParams PlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4, object userState) {
            if ((this.planTourOperationCompleted == null)) {
                this.planTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OnplanTourOperationCompleted);
            }
            this.InvokeAsync("planTour", new object[] {
                        ArrayOfStop_1,
                        PlanningParams_2,
                        InputTour_3,
                        CallerContext_4}, this.planTourOperationCompleted, userState);
        }

        private void OnplanTourOperationCompleted(object arg) {
            if ((this.planTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.planTourCompleted(this, new planTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://types.xsequence.xserver.ptvag.com", ResponseNamespace="http://types.xsequence.xserver.ptvag.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("result", IsNullable=true)]
        public Plan planTransportTour([System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://xsequence.xserver.ptvag.com")] [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] TransportStop[] ArrayOfTransportStop_1, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] TransportPlanningParams TransportPlanningParams_2, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] InputTour InputTour_3, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] CallerContext CallerContext_4) {
            object[] results = this.Invoke("planTransportTour", new object[] {
                        ArrayOfTransportStop_1,
                        TransportPlanningParams_2,
                        InputTour_3,
                        CallerContext_4});
            return ((Plan)(results[0]));
        }

        /// <remarks/>
        public void planTransportTourAsync(TransportStop[] ArrayOfTransportStop_1, TransportPlanningParams TransportPlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4) {
            this.planTransportTourAsync(ArrayOfTransportStop_1, TransportPlanningParams_2, InputTour_3, CallerContext_4, null);
        }

        /// <remarks/>
        public void planTransportTourAsync(TransportStop[] ArrayOfTransportStop_1, TransportPlanningParams TransportPlanningParams_2, InputTour InputTour_3, CallerContext CallerContext_4, object userState) {
            if ((this.planTransportTourOperationCompleted == null)) {
                this.planTransportTourOperationCompleted = new System.Threading.SendOrPostCallback(this.OnplanTransportTourOperationCompleted);
            }
            this.InvokeAsync("planTransportTour", new object[] {
                        ArrayOfTransportStop_1,
                        TransportPlanningParams_2,
                        InputTour_3,
                        CallerContext_4}, this.planTransportTourOperationCompleted, userState);
        }

        private void OnplanTransportTourOperationCompleted(object arg) {
            if ((this.planTransportTourCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.planTransportTourCompleted(this, new planTransportTourCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
