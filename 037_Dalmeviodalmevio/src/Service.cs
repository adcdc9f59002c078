#pragma warning disable 1591

namespace Dalmevio.dalmevio {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://dalmevio.com.pl")]
    public class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetCompanyObjIdsOperationCompleted;
        private System.Threading.SendOrPostCallback GetObjIdZoneEventsOperationCompleted;
        private System.Threading.SendOrPostCallback GetObjIdEventsOperationCompleted;
        private System.Threading.SendOrPostCallback GetObjIdNameOperationCompleted;
        private System.Threading.SendOrPostCallback GetGroupNamesOperationCompleted;
        private System.Threading.SendOrPostCallback GetObjIdLastValidRecOperationCompleted;
        private System.Threading.SendOrPostCallback GetObjIdZoneEventDefsOperationCompleted;
        private System.Threading.SendOrPostCallback GetObjIdEventDefsOperationCompleted;
        private System.Threading.SendOrPostCallback GetCompanyZonesDefsOperationCompleted;
        private System.Threading.SendOrPostCallback GetCompanyEventsDefsOperationCompleted;
        private System.Threading.SendOrPostCallback GetObjIdAlarmsOperationCompleted;
        private System.Threading.SendOrPostCallback RepObjOperationCompleted;
        private System.Threading.SendOrPostCallback GetCommandNumberOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
        
        public Service() {
            this.Url = "http://www.fleetserver.example/s2/comboserver2/Service.asmx";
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
        
        public event GetCompanyObjIdsCompletedEventHandler GetCompanyObjIdsCompleted;
        
        public event GetObjIdZoneEventsCompletedEventHandler GetObjIdZoneEventsCompleted;
        
        public event GetObjIdEventsCompletedEventHandler GetObjIdEventsCompleted;
        
        public event GetObjIdNameCompletedEventHandler GetObjIdNameCompleted;
        
        public event GetGroupNamesCompletedEventHandler GetGroupNamesCompleted;
        
        public event GetObjIdLastValidRecCompletedEventHandler GetObjIdLastValidRecCompleted;
        
        public event GetObjIdZoneEventDefsCompletedEventHandler GetObjIdZoneEventDefsCompleted;
        
        public event GetObjIdEventDefsCompletedEventHandler GetObjIdEventDefsCompleted;
        
        public event GetCompanyZonesDefsCompletedEventHandler GetCompanyZonesDefsCompleted;
        
        public event GetCompanyEventsDefsCompletedEventHandler GetCompanyEventsDefsCompleted;
        
        public event GetObjIdAlarmsCompletedEventHandler GetObjIdAlarmsCompleted;
        
        public event RepObjCompletedEventHandler RepObjCompleted;
        
        public event GetCommandNumberCompletedEventHandler GetCommandNumberCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dalmevio.com.pl/GetCompanyObjIds", RequestNamespace="http://dalmevio.com.pl", ResponseNamespace="http://dalmevio.com.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long[] GetCompanyObjIds(string company, string user, string password) {
            object[] results = this.Invoke("GetCompanyObjIds", new object[] {
                        company,
                        user,
                        password});
            return ((long[])(results[0]));
        }
        
        public void GetCompanyObjIdsAsync(string company, string user, string password) {
            this.GetCompanyObjIdsAsync(company, user, password, null);
        }
        
        public void GetCompanyObjIdsAsync(string company, string user, string password, object userState) {
            if ((this.GetCompanyObjIdsOperationCompleted == null)) {
                this.GetCompanyObjIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyObjIdsOperationCompleted);
            }
            this.InvokeAsync("GetCompanyObjIds", new object[] {
                        company,
                        user,
                        password}, this.GetCompanyObjIdsOperationCompleted, userState);
        }
        
        private void OnGetCompanyObjIdsOperationCompleted(object arg) {
            if ((this.GetCompanyObjIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyObjIdsCompleted(this, new GetCompanyObjIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dalmevio.com.pl/GetObjIdZoneEvents", RequestNamespace="http://dalmevio.com.pl", ResponseNamespace="http://dalmevio.com.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ComboEventData[] GetObjIdZoneEvents(string company, string user, string password, long objid, long recid) {
            object[] results = this.Invoke("GetObjIdZoneEvents", new object[] {
                        company,
                        user,
                        password,
                        objid,
                        recid});
            return ((ComboEventData[])(results[0]));
        }
        
        public void GetObjIdZoneEventsAsync(string company, string user, string password, long objid, long recid) {
            this.GetObjIdZoneEventsAsync(company, user, password, objid, recid, null);
        }
        
        public void GetObjIdZoneEventsAsync(string company, string user, string password, long objid, long recid, object userState) {
            if ((this.GetObjIdZoneEventsOperationCompleted == null)) {
                this.GetObjIdZoneEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjIdZoneEventsOperationCompleted);
            }
            this.InvokeAsync("GetObjIdZoneEvents", new object[] {
                        company,
                        user,
                        password,
                        objid,
                        recid}, this.GetObjIdZoneEventsOperationCompleted, userState);
        }
        
        private void OnGetObjIdZoneEventsOperationCompleted(object arg) {
            if ((this.GetObjIdZoneEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjIdZoneEventsCompleted(this, new GetObjIdZoneEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dalmevio.com.pl/GetObjIdEvents", RequestNamespace="http://dalmevio.com.pl", ResponseNamespace="http://dalmevio.com.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ComboEventData[] GetObjIdEvents(string company, string user, string password, long objid, long recid) {
            object[] results = this.Invoke("GetObjIdEvents", new object[] {
                        company,
                        user,
                        password,
                        objid,
                        recid});
            return ((ComboEventData[])(results[0]));
        }
        
        public void GetObjIdEventsAsync(string company, string user, string password, long objid, long recid) {
            this.GetObjIdEventsAsync(company, user, password, objid, recid, null);
        }
        
        public void GetObjIdEventsAsync(string company, string user, string password, long objid, long recid, object userState) {
            if ((this.GetObjIdEventsOperationCompleted == null)) {
                this.GetObjIdEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjIdEventsOperationCompleted);
            }
            this.InvokeAsync("GetObjIdEvents", new object[] {
                        company,
                        user,
                        password,
                        objid,
                        recid}, this.GetObjIdEventsOperationCompleted, userState);
        }
        
        private void OnGetObjIdEventsOperationCompleted(object arg) {
            if ((this.GetObjIdEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjIdEventsCompleted(this, new GetObjIdEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dalmevio.com.pl/GetObjIdName", RequestNamespace="http://dalmevio.com.pl", ResponseNamespace="http://dalmevio.com.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ComboObjData GetObjIdName(string company, string user, string password, long objid) {
            object[] results = this.Invoke("GetObjIdName", new object[] {
                        company,
                        user,
                        password,
                        objid});
            return ((ComboObjData)(results[0]));
        }
        
        public void GetObjIdNameAsync(string company, string user, string password, long objid) {
            this.GetObjIdNameAsync(company, user, password, objid, null);
        }
        
        public void GetObjIdNameAsync(string company, string user, string password, long objid, object userState) {
            if ((this.GetObjIdNameOperationCompleted == null)) {
                this.GetObjIdNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjIdNameOperationCompleted);
            }
            this.InvokeAsync("GetObjIdName", new object[] {
                        company,
                        user,
                        password,
                        objid}, this.GetObjIdNameOperationCompleted, userState);
        }
        
        private void OnGetObjIdNameOperationCompleted(object arg) {
            if ((this.GetObjIdNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjIdNameCompleted(this, new GetObjIdNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dalmevio.com.pl/GetGroupNames", RequestNamespace="http://dalmevio.com.pl", ResponseNamespace="http://dalmevio.com.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetGroupNames(string company, string user, string password) {
            object[] results = this.Invoke("GetGroupNames", new object[] {
                        company,
                        user,
                        password});
            return ((string[])(results[0]));
        }
        
        public void GetGroupNamesAsync(string company, string user, string password) {
            this.GetGroupNamesAsync(company, user, password, null);
        }
        
        public void GetGroupNamesAsync(string company, string user, string password, object userState) {
            if ((this.GetGroupNamesOperationCompleted == null)) {
                this.GetGroupNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupNamesOperationCompleted);
            }
            this.InvokeAsync("GetGroupNames", new object[] {
                        company,
                        user,
                        password}, this.GetGroupNamesOperationCompleted, userState);
        }
        
        private void OnGetGroupNamesOperationCompleted(object arg) {
            if ((this.GetGroupNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupNamesCompleted(this, new GetGroupNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dalmevio.com.pl/GetObjIdLastValidRec", RequestNamespace="http://dalmevio.com.pl", ResponseNamespace="http://dalmevio.com.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ComboGpsPosData GetObjIdLastValidRec(string company, string user, string password, long objid) {
            object[] results = this.Invoke("GetObjIdLastValidRec", new object[] {
                        company,
                        user,
                        password,
                        objid});
            return ((ComboGpsPosData)(results[0]));
        }
        
        public void GetObjIdLastValidRecAsync(string company, string user, string password, long objid) {
            this.GetObjIdLastValidRecAsync(company, user, password, objid, null);
        }
        
        public void GetObjIdLastValidRecAsync(string company, string user, string password, long objid, object userState) {
            if ((this.GetObjIdLastValidRecOperationCompleted == null)) {
                this.GetObjIdLastValidRecOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjIdLastValidRecOperationCompleted);
            }
            this.InvokeAsync("GetObjIdLastValidRec", new object[] {
                        company,
                        user,
                        password,
                        objid}, this.GetObjIdLastValidRecOperationCompleted, userState);
        }
        
        private void OnGetObjIdLastValidRecOperationCompleted(object arg) {
            if ((this.GetObjIdLastValidRecCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjIdLastValidRecCompleted(this, new GetObjIdLastValidRecCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dalmevio.com.pl/GetObjIdZoneEventDefs", RequestNamespace="http://dalmevio.com.pl", ResponseNamespace="http://dalmevio.com.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ComboEventDefData[] GetObjIdZoneEventDefs(string company, string user, string password, long objid) {
            object[] results = this.Invoke("GetObjIdZoneEventDefs", new object[] {
                        company,
                        user,
                        password,
                        objid});
            return ((ComboEventDefData[])(results[0]));
        }
        
        public void GetObjIdZoneEventDefsAsync(string company, string user, string password, long objid) {
            this.GetObjIdZoneEventDefsAsync(company, user, password, objid, null);
        }
        
        public void GetObjIdZoneEventDefsAsync(string company, string user, string password, long objid, object userState) {
            if ((this.GetObjIdZoneEventDefsOperationCompleted == null)) {
                this.GetObjIdZoneEventDefsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjIdZoneEventDefsOperationCompleted);
            }
            this.InvokeAsync("GetObjIdZoneEventDefs", new object[] {
                        company,
                        user,
                        password,
                        objid}, this.GetObjIdZoneEventDefsOperationCompleted, userState);
        }
        
        private void OnGetObjIdZoneEventDefsOperationCompleted(object arg) {
            if ((this.GetObjIdZoneEventDefsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjIdZoneEventDefsCompleted(this, new GetObjIdZoneEventDefsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dalmevio.com.pl/GetObjIdEventDefs", RequestNamespace="http://dalmevio.com.pl", ResponseNamespace="http://dalmevio.com.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ComboEventDefData[] GetObjIdEventDefs(string company, string user, string password, long objid) {
            object[] results = this.Invoke("GetObjIdEventDefs", new object[] {
                        company,
                        user,
                        password,
                        objid});
            return ((ComboEventDefData[])(results[0]));
        }
        
        public void GetObjIdEventDefsAsync(string company, string user, string password, long objid) {
            this.GetObjIdEventDefsAsync(company, user, password, objid, null);
        }
        
        public void GetObjIdEventDefsAsync(string company, string user, string password, long objid, object userState) {
            if ((this.GetObjIdEventDefsOperationCompleted == null)) {
                this.GetObjIdEventDefsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjIdEventDefsOperationCompleted);
            }
            this.InvokeAsync("GetObjIdEventDefs", new object[] {
                        company,
                        user,
                        password,
                        objid}, this.GetObjIdEventDefsOperationCompleted, userState);
        }
        
        private void OnGetObjIdEventDefsOperationCompleted(object arg) {
            if ((this.GetObjIdEventDefsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjIdEventDefsCompleted(this, new GetObjIdEventDefsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dalmevio.com.pl/GetCompanyZonesDefs", RequestNamespace="http://dalmevio.com.pl", ResponseNamespace="http://dalmevio.com.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ComboEventDefData[] GetCompanyZonesDefs(string company, string user, string password) {
            object[] results = this.Invoke("GetCompanyZonesDefs", new object[] {
                        company,
                        user,
                        password});
            return ((ComboEventDefData[])(results[0]));
        }
        
        public void GetCompanyZonesDefsAsync(string company, string user, string password) {
            this.GetCompanyZonesDefsAsync(company, user, password, null);
        }
        
        public void GetCompanyZonesDefsAsync(string company, string user, string password, object userState) {
            if ((this.GetCompanyZonesDefsOperationCompleted == null)) {
                this.GetCompanyZonesDefsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyZonesDefsOperationCompleted);
            }
            this.InvokeAsync("GetCompanyZonesDefs", new object[] {
                        company,
                        user,
                        password}, this.GetCompanyZonesDefsOperationCompleted, userState);
        }
        
        private void OnGetCompanyZonesDefsOperationCompleted(object arg) {
            if ((this.GetCompanyZonesDefsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyZonesDefsCompleted(this, new GetCompanyZonesDefsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dalmevio.com.pl/GetCompanyEventsDefs", RequestNamespace="http://dalmevio.com.pl", ResponseNamespace="http://dalmevio.com.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ComboEventDefData[] GetCompanyEventsDefs(string company, string user, string password) {
            object[] results = this.Invoke("GetCompanyEventsDefs", new object[] {
                        company,
                        user,
                        password});
            return ((ComboEventDefData[])(results[0]));
        }
        
        public void GetCompanyEventsDefsAsync(string company, string user, string password) {
            this.GetCompanyEventsDefsAsync(company, user, password, null);
        }
        
        public void GetCompanyEventsDefsAsync(string company, string user, string password, object userState) {
            if ((this.GetCompanyEventsDefsOperationCompleted == null)) {
                this.GetCompanyEventsDefsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyEventsDefsOperationCompleted);
            }
            this.InvokeAsync("GetCompanyEventsDefs", new object[] {
                        company,
                        user,
                        password}, this.GetCompanyEventsDefsOperationCompleted, userState);
        }
        
        private void OnGetCompanyEventsDefsOperationCompleted(object arg) {
            if ((this.GetCompanyEventsDefsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyEventsDefsCompleted(this, new GetCompanyEventsDefsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dalmevio.com.pl/GetObjIdAlarms", RequestNamespace="http://dalmevio.com.pl", ResponseNamespace="http://dalmevio.com.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ComboGpsPosData[] GetObjIdAlarms(string company, string user, string password, long objid, long recid) {
            object[] results = this.Invoke("GetObjIdAlarms", new object[] {
                        company,
                        user,
                        password,
                        objid,
                        recid});
            return ((ComboGpsPosData[])(results[0]));
        }
        
        public void GetObjIdAlarmsAsync(string company, string user, string password, long objid, long recid) {
            this.GetObjIdAlarmsAsync(company, user, password, objid, recid, null);
        }
        
        public void GetObjIdAlarmsAsync(string company, string user, string password, long objid, long recid, object userState) {
            if ((this.GetObjIdAlarmsOperationCompleted == null)) {
                this.GetObjIdAlarmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjIdAlarmsOperationCompleted);
            }
            this.InvokeAsync("GetObjIdAlarms", new object[] {
                        company,
                        user,
                        password,
                        objid,
                        recid}, this.GetObjIdAlarmsOperationCompleted, userState);
        }
        
        private void OnGetObjIdAlarmsOperationCompleted(object arg) {
            if ((this.GetObjIdAlarmsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjIdAlarmsCompleted(this, new GetObjIdAlarmsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dalmevio.com.pl/RepObj", RequestNamespace="http://dalmevio.com.pl", ResponseNamespace="http://dalmevio.com.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet RepObj(string company, string user, string password) {
            object[] results = this.Invoke("RepObj", new object[] {
                        company,
                        user,
                        password});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void RepObjAsync(string company, string user, string password) {
            this.RepObjAsync(company, user, password, null);
        }
        
        public void RepObjAsync(string company, string user, string password, object userState) {
            if ((this.RepObjOperationCompleted == null)) {
                this.RepObjOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRepObjOperationCompleted);
            }
            this.InvokeAsync("RepObj", new object[] {
                        company,
                        user,
                        password}, this.RepObjOperationCompleted, userState);
        }
        
        private void OnRepObjOperationCompleted(object arg) {
            if ((this.RepObjCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RepObjCompleted(this, new RepObjCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://dalmevio.com.pl/GetCommandNumber", RequestNamespace="http://dalmevio.com.pl", ResponseNamespace="http://dalmevio.com.pl", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCommandNumber() {
            object[] results = this.Invoke("GetCommandNumber", new object[0]);
            return ((int)(results[0]));
        }
        
        public void GetCommandNumberAsync() {
            this.GetCommandNumberAsync(null);
        }
        
        public void GetCommandNumberAsync(object userState) {
            if ((this.GetCommandNumberOperationCompleted == null)) {
                this.GetCommandNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCommandNumberOperationCompleted);
            }
            this.InvokeAsync("GetCommandNumber", new object[0], this.GetCommandNumberOperationCompleted, userState);
        }
        
        private void OnGetCommandNumberOperationCompleted(object arg) {
            if ((this.GetCommandNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCommandNumberCompleted(this, new GetCommandNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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

#pragma warning restore 1591
