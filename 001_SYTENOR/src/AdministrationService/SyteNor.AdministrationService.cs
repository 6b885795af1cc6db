#pragma warning disable 1591

namespace SYTENOR.AdministrationService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Administration", Namespace="http://admin.belrarel.com/")]
    public class Administration : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback startAdminSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback endAdminSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback listConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback addConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback modifyConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchAddressesOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchStationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchTrunksOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchAddressGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchAddressGroupAssociationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchUserGroupAssociationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchRecordAddressRightsOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchRecordAddressGroupRightsOperationCompleted;
        
        private System.Threading.SendOrPostCallback createSoftphoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback assignUserStationOperationCompleted;
        
        private System.Threading.SendOrPostCallback moveStationConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback backupConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDefaultTelephonyAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDefaultLocalizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDefaultMGSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSystemInitializationSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserAgentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDefaultZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDefaultProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConfigIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLicenseInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeOSUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLocalizationSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDomainUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEmergencyGroupListForStationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCodecOverrideListOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchGroupPagingAssociationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkAdminSessionAliveOperationCompleted;
        
        private System.Threading.SendOrPostCallback resetForcedPresenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTrunkStatisticsOperationCompleted;
        
        public Administration() {
            this.Url = "https://admin.belrarel.com/AdministrationService";
        }
        
        public event startAdminSessionCompletedEventHandler startAdminSessionCompleted;
        
        public event endAdminSessionCompletedEventHandler endAdminSessionCompleted;
        
        public event getConfigCompletedEventHandler getConfigCompleted;
        
        public event listConfigCompletedEventHandler listConfigCompleted;
        
        public event addConfigCompletedEventHandler addConfigCompleted;
        
        public event modifyConfigCompletedEventHandler modifyConfigCompleted;
        
        public event removeConfigCompletedEventHandler removeConfigCompleted;
        
        public event searchAddressesCompletedEventHandler searchAddressesCompleted;
        
        public event searchStationsCompletedEventHandler searchStationsCompleted;
        
        public event searchTrunksCompletedEventHandler searchTrunksCompleted;
        
        public event searchAddressGroupsCompletedEventHandler searchAddressGroupsCompleted;
        
        public event searchAddressGroupAssociationsCompletedEventHandler searchAddressGroupAssociationsCompleted;
        
        public event searchUserGroupAssociationsCompletedEventHandler searchUserGroupAssociationsCompleted;
        
        public event searchRecordAddressRightsCompletedEventHandler searchRecordAddressRightsCompleted;
        
        public event searchRecordAddressGroupRightsCompletedEventHandler searchRecordAddressGroupRightsCompleted;
        
        public event createSoftphoneCompletedEventHandler createSoftphoneCompleted;
        
        public event assignUserStationCompletedEventHandler assignUserStationCompleted;
        
        public event moveStationConfigCompletedEventHandler moveStationConfigCompleted;
        
        public event backupConfigurationCompletedEventHandler backupConfigurationCompleted;
        
        public event getDefaultTelephonyAreaCompletedEventHandler getDefaultTelephonyAreaCompleted;
        
        public event getDefaultLocalizationCompletedEventHandler getDefaultLocalizationCompleted;
        
        public event getDefaultMGSettingsCompletedEventHandler getDefaultMGSettingsCompleted;
        
        public event getSystemInitializationSettingsCompletedEventHandler getSystemInitializationSettingsCompleted;
        
        public event getUserAgentsCompletedEventHandler getUserAgentsCompleted;
        
        public event getDefaultZoneCompletedEventHandler getDefaultZoneCompleted;
        
        public event getDefaultProfileCompletedEventHandler getDefaultProfileCompleted;
        
        public event getConfigIdsCompletedEventHandler getConfigIdsCompleted;
        
        public event getLicenseInformationCompletedEventHandler getLicenseInformationCompleted;
        
        public event removeOSUserCompletedEventHandler removeOSUserCompleted;
        
        public event getLocalizationSettingCompletedEventHandler getLocalizationSettingCompleted;
        
        public event getDomainUsersCompletedEventHandler getDomainUsersCompleted;
        
        public event getEmergencyGroupListForStationCompletedEventHandler getEmergencyGroupListForStationCompleted;
        
        public event getCodecOverrideListCompletedEventHandler getCodecOverrideListCompleted;
        
        public event searchGroupPagingAssociationsCompletedEventHandler searchGroupPagingAssociationsCompleted;
        
        public event checkAdminSessionAliveCompletedEventHandler checkAdminSessionAliveCompleted;
        
        public event resetForcedPresenceCompletedEventHandler resetForcedPresenceCompleted;
        
        public event getTrunkStatisticsCompletedEventHandler getTrunkStatisticsCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/startAdminSession", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("startAdminSessionResponse", Namespace="http://admin.belrarel.com/")]
        public startAdminSessionResponse startAdminSession([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] startAdminSessionRequest startAdminSessionRequest) {
            object[] results = this.Invoke("startAdminSession", new object[] {
                        startAdminSessionRequest});
            return ((startAdminSessionResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginstartAdminSession(startAdminSessionRequest startAdminSessionRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("startAdminSession", new object[] {
                        startAdminSessionRequest}, callback, asyncState);
        }
        
        public startAdminSessionResponse EndstartAdminSession(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((startAdminSessionResponse)(results[0]));
        }
        
        public void startAdminSessionAsync(startAdminSessionRequest startAdminSessionRequest) {
            this.startAdminSessionAsync(startAdminSessionRequest, null);
        }
        
        public void startAdminSessionAsync(startAdminSessionRequest startAdminSessionRequest, object userState) {
            if ((this.startAdminSessionOperationCompleted == null)) {
                this.startAdminSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstartAdminSessionOperationCompleted);
            }
            this.InvokeAsync("startAdminSession", new object[] {
                        startAdminSessionRequest}, this.startAdminSessionOperationCompleted, userState);
        }
        
        private void OnstartAdminSessionOperationCompleted(object arg) {
            if ((this.startAdminSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.startAdminSessionCompleted(this, new startAdminSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/endAdminSession", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("endAdminSessionResponse", Namespace="http://admin.belrarel.com/")]
        public endAdminSessionResponse endAdminSession([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] endAdminSessionRequest endAdminSessionRequest) {
            object[] results = this.Invoke("endAdminSession", new object[] {
                        endAdminSessionRequest});
            return ((endAdminSessionResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginendAdminSession(endAdminSessionRequest endAdminSessionRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("endAdminSession", new object[] {
                        endAdminSessionRequest}, callback, asyncState);
        }
        
        public endAdminSessionResponse EndendAdminSession(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((endAdminSessionResponse)(results[0]));
        }
        
        public void endAdminSessionAsync(endAdminSessionRequest endAdminSessionRequest) {
            this.endAdminSessionAsync(endAdminSessionRequest, null);
        }
        
        public void endAdminSessionAsync(endAdminSessionRequest endAdminSessionRequest, object userState) {
            if ((this.endAdminSessionOperationCompleted == null)) {
                this.endAdminSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnendAdminSessionOperationCompleted);
            }
            this.InvokeAsync("endAdminSession", new object[] {
                        endAdminSessionRequest}, this.endAdminSessionOperationCompleted, userState);
        }
        
        private void OnendAdminSessionOperationCompleted(object arg) {
            if ((this.endAdminSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.endAdminSessionCompleted(this, new endAdminSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getConfig", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getConfigResponse", Namespace="http://admin.belrarel.com/")]
        public getConfigResponse getConfig([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getConfigRequest getConfigRequest) {
            object[] results = this.Invoke("getConfig", new object[] {
                        getConfigRequest});
            return ((getConfigResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetConfig(getConfigRequest getConfigRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getConfig", new object[] {
                        getConfigRequest}, callback, asyncState);
        }
        
        public getConfigResponse EndgetConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getConfigResponse)(results[0]));
        }
        
        public void getConfigAsync(getConfigRequest getConfigRequest) {
            this.getConfigAsync(getConfigRequest, null);
        }
        
        public void getConfigAsync(getConfigRequest getConfigRequest, object userState) {
            if ((this.getConfigOperationCompleted == null)) {
                this.getConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConfigOperationCompleted);
            }
            this.InvokeAsync("getConfig", new object[] {
                        getConfigRequest}, this.getConfigOperationCompleted, userState);
        }
        
        private void OngetConfigOperationCompleted(object arg) {
            if ((this.getConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConfigCompleted(this, new getConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/listConfig", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("listConfigResponse", Namespace="http://admin.belrarel.com/")]
        public listConfigResponse listConfig([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] listConfigRequest listConfigRequest) {
            object[] results = this.Invoke("listConfig", new object[] {
                        listConfigRequest});
            return ((listConfigResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginlistConfig(listConfigRequest listConfigRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listConfig", new object[] {
                        listConfigRequest}, callback, asyncState);
        }
        
        public listConfigResponse EndlistConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((listConfigResponse)(results[0]));
        }
        
        public void listConfigAsync(listConfigRequest listConfigRequest) {
            this.listConfigAsync(listConfigRequest, null);
        }
        
        public void listConfigAsync(listConfigRequest listConfigRequest, object userState) {
            if ((this.listConfigOperationCompleted == null)) {
                this.listConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistConfigOperationCompleted);
            }
            this.InvokeAsync("listConfig", new object[] {
                        listConfigRequest}, this.listConfigOperationCompleted, userState);
        }
        
        private void OnlistConfigOperationCompleted(object arg) {
            if ((this.listConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listConfigCompleted(this, new listConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/addConfig", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("addConfigResponse", Namespace="http://admin.belrarel.com/")]
        public addConfigResponse addConfig([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] addConfigRequest addConfigRequest) {
            object[] results = this.Invoke("addConfig", new object[] {
                        addConfigRequest});
            return ((addConfigResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginaddConfig(addConfigRequest addConfigRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addConfig", new object[] {
                        addConfigRequest}, callback, asyncState);
        }
        
        public addConfigResponse EndaddConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((addConfigResponse)(results[0]));
        }
        
        public void addConfigAsync(addConfigRequest addConfigRequest) {
            this.addConfigAsync(addConfigRequest, null);
        }
        
        public void addConfigAsync(addConfigRequest addConfigRequest, object userState) {
            if ((this.addConfigOperationCompleted == null)) {
                this.addConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddConfigOperationCompleted);
            }
            this.InvokeAsync("addConfig", new object[] {
                        addConfigRequest}, this.addConfigOperationCompleted, userState);
        }
        
        private void OnaddConfigOperationCompleted(object arg) {
            if ((this.addConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addConfigCompleted(this, new addConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/modifyConfig", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("modifyConfigResponse", Namespace="http://admin.belrarel.com/")]
        public modifyConfigResponse modifyConfig([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] modifyConfigRequest modifyConfigRequest) {
            object[] results = this.Invoke("modifyConfig", new object[] {
                        modifyConfigRequest});
            return ((modifyConfigResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginmodifyConfig(modifyConfigRequest modifyConfigRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyConfig", new object[] {
                        modifyConfigRequest}, callback, asyncState);
        }
        
        public modifyConfigResponse EndmodifyConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((modifyConfigResponse)(results[0]));
        }
        
        public void modifyConfigAsync(modifyConfigRequest modifyConfigRequest) {
            this.modifyConfigAsync(modifyConfigRequest, null);
        }
        
        public void modifyConfigAsync(modifyConfigRequest modifyConfigRequest, object userState) {
            if ((this.modifyConfigOperationCompleted == null)) {
                this.modifyConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifyConfigOperationCompleted);
            }
            this.InvokeAsync("modifyConfig", new object[] {
                        modifyConfigRequest}, this.modifyConfigOperationCompleted, userState);
        }
        
        private void OnmodifyConfigOperationCompleted(object arg) {
            if ((this.modifyConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modifyConfigCompleted(this, new modifyConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/removeConfig", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("removeConfigResponse", Namespace="http://admin.belrarel.com/")]
        public removeConfigResponse removeConfig([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] removeConfigRequest removeConfigRequest) {
            object[] results = this.Invoke("removeConfig", new object[] {
                        removeConfigRequest});
            return ((removeConfigResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveConfig(removeConfigRequest removeConfigRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeConfig", new object[] {
                        removeConfigRequest}, callback, asyncState);
        }
        
        public removeConfigResponse EndremoveConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((removeConfigResponse)(results[0]));
        }
        
        public void removeConfigAsync(removeConfigRequest removeConfigRequest) {
            this.removeConfigAsync(removeConfigRequest, null);
        }
        
        public void removeConfigAsync(removeConfigRequest removeConfigRequest, object userState) {
            if ((this.removeConfigOperationCompleted == null)) {
                this.removeConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveConfigOperationCompleted);
            }
            this.InvokeAsync("removeConfig", new object[] {
                        removeConfigRequest}, this.removeConfigOperationCompleted, userState);
        }
        
        private void OnremoveConfigOperationCompleted(object arg) {
            if ((this.removeConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeConfigCompleted(this, new removeConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/searchAddresses", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("searchAddressesResponse", Namespace="http://admin.belrarel.com/")]
        public searchAddressesResponse searchAddresses([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] searchAddressesRequest searchAddressesRequest) {
            object[] results = this.Invoke("searchAddresses", new object[] {
                        searchAddressesRequest});
            return ((searchAddressesResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginsearchAddresses(searchAddressesRequest searchAddressesRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchAddresses", new object[] {
                        searchAddressesRequest}, callback, asyncState);
        }
        
        public searchAddressesResponse EndsearchAddresses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((searchAddressesResponse)(results[0]));
        }
        
        public void searchAddressesAsync(searchAddressesRequest searchAddressesRequest) {
            this.searchAddressesAsync(searchAddressesRequest, null);
        }
        
        public void searchAddressesAsync(searchAddressesRequest searchAddressesRequest, object userState) {
            if ((this.searchAddressesOperationCompleted == null)) {
                this.searchAddressesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchAddressesOperationCompleted);
            }
            this.InvokeAsync("searchAddresses", new object[] {
                        searchAddressesRequest}, this.searchAddressesOperationCompleted, userState);
        }
        
        private void OnsearchAddressesOperationCompleted(object arg) {
            if ((this.searchAddressesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchAddressesCompleted(this, new searchAddressesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/searchStations", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("searchStationsResponse", Namespace="http://admin.belrarel.com/")]
        public searchStationsResponse searchStations([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] searchStationsRequest searchStationsRequest) {
            object[] results = this.Invoke("searchStations", new object[] {
                        searchStationsRequest});
            return ((searchStationsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginsearchStations(searchStationsRequest searchStationsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchStations", new object[] {
                        searchStationsRequest}, callback, asyncState);
        }
        
        public searchStationsResponse EndsearchStations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((searchStationsResponse)(results[0]));
        }
        
        public void searchStationsAsync(searchStationsRequest searchStationsRequest) {
            this.searchStationsAsync(searchStationsRequest, null);
        }
        
        public void searchStationsAsync(searchStationsRequest searchStationsRequest, object userState) {
            if ((this.searchStationsOperationCompleted == null)) {
                this.searchStationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchStationsOperationCompleted);
            }
            this.InvokeAsync("searchStations", new object[] {
                        searchStationsRequest}, this.searchStationsOperationCompleted, userState);
        }
        
        private void OnsearchStationsOperationCompleted(object arg) {
            if ((this.searchStationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchStationsCompleted(this, new searchStationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/searchTrunks", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("searchTrunksResponse", Namespace="http://admin.belrarel.com/")]
        public searchTrunksResponse searchTrunks([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] searchTrunksRequest searchTrunksRequest) {
            object[] results = this.Invoke("searchTrunks", new object[] {
                        searchTrunksRequest});
            return ((searchTrunksResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginsearchTrunks(searchTrunksRequest searchTrunksRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchTrunks", new object[] {
                        searchTrunksRequest}, callback, asyncState);
        }
        
        public searchTrunksResponse EndsearchTrunks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((searchTrunksResponse)(results[0]));
        }
        
        public void searchTrunksAsync(searchTrunksRequest searchTrunksRequest) {
            this.searchTrunksAsync(searchTrunksRequest, null);
        }
        
        public void searchTrunksAsync(searchTrunksRequest searchTrunksRequest, object userState) {
            if ((this.searchTrunksOperationCompleted == null)) {
                this.searchTrunksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchTrunksOperationCompleted);
            }
            this.InvokeAsync("searchTrunks", new object[] {
                        searchTrunksRequest}, this.searchTrunksOperationCompleted, userState);
        }
        
        private void OnsearchTrunksOperationCompleted(object arg) {
            if ((this.searchTrunksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchTrunksCompleted(this, new searchTrunksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/searchAddressGroups", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("searchAddressGroupsResponse", Namespace="http://admin.belrarel.com/")]
        public searchAddressGroupsResponse searchAddressGroups([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] searchAddressGroupsRequest searchAddressGroupsRequest) {
            object[] results = this.Invoke("searchAddressGroups", new object[] {
                        searchAddressGroupsRequest});
            return ((searchAddressGroupsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginsearchAddressGroups(searchAddressGroupsRequest searchAddressGroupsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchAddressGroups", new object[] {
                        searchAddressGroupsRequest}, callback, asyncState);
        }
        
        public searchAddressGroupsResponse EndsearchAddressGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((searchAddressGroupsResponse)(results[0]));
        }
        
        public void searchAddressGroupsAsync(searchAddressGroupsRequest searchAddressGroupsRequest) {
            this.searchAddressGroupsAsync(searchAddressGroupsRequest, null);
        }
        
        public void searchAddressGroupsAsync(searchAddressGroupsRequest searchAddressGroupsRequest, object userState) {
            if ((this.searchAddressGroupsOperationCompleted == null)) {
                this.searchAddressGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchAddressGroupsOperationCompleted);
            }
            this.InvokeAsync("searchAddressGroups", new object[] {
                        searchAddressGroupsRequest}, this.searchAddressGroupsOperationCompleted, userState);
        }
        
        private void OnsearchAddressGroupsOperationCompleted(object arg) {
            if ((this.searchAddressGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchAddressGroupsCompleted(this, new searchAddressGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/searchAddressGroupAssociations", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("searchAddressGroupAssociationsResponse", Namespace="http://admin.belrarel.com/")]
        public searchAddressGroupAssociationsResponse searchAddressGroupAssociations([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] searchAddressGroupAssociationsRequest searchAddressGroupAssociationsRequest) {
            object[] results = this.Invoke("searchAddressGroupAssociations", new object[] {
                        searchAddressGroupAssociationsRequest});
            return ((searchAddressGroupAssociationsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginsearchAddressGroupAssociations(searchAddressGroupAssociationsRequest searchAddressGroupAssociationsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchAddressGroupAssociations", new object[] {
                        searchAddressGroupAssociationsRequest}, callback, asyncState);
        }
        
        public searchAddressGroupAssociationsResponse EndsearchAddressGroupAssociations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((searchAddressGroupAssociationsResponse)(results[0]));
        }
        
        public void searchAddressGroupAssociationsAsync(searchAddressGroupAssociationsRequest searchAddressGroupAssociationsRequest) {
            this.searchAddressGroupAssociationsAsync(searchAddressGroupAssociationsRequest, null);
        }
        
        public void searchAddressGroupAssociationsAsync(searchAddressGroupAssociationsRequest searchAddressGroupAssociationsRequest, object userState) {
            if ((this.searchAddressGroupAssociationsOperationCompleted == null)) {
                this.searchAddressGroupAssociationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchAddressGroupAssociationsOperationCompleted);
            }
            this.InvokeAsync("searchAddressGroupAssociations", new object[] {
                        searchAddressGroupAssociationsRequest}, this.searchAddressGroupAssociationsOperationCompleted, userState);
        }
        
        private void OnsearchAddressGroupAssociationsOperationCompleted(object arg) {
            if ((this.searchAddressGroupAssociationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchAddressGroupAssociationsCompleted(this, new searchAddressGroupAssociationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/searchUserGroupAssociations", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("searchUserGroupAssociationsResponse", Namespace="http://admin.belrarel.com/")]
        public searchUserGroupAssociationsResponse searchUserGroupAssociations([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] searchUserGroupAssociationsRequest searchUserGroupAssociationsRequest) {
            object[] results = this.Invoke("searchUserGroupAssociations", new object[] {
                        searchUserGroupAssociationsRequest});
            return ((searchUserGroupAssociationsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginsearchUserGroupAssociations(searchUserGroupAssociationsRequest searchUserGroupAssociationsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchUserGroupAssociations", new object[] {
                        searchUserGroupAssociationsRequest}, callback, asyncState);
        }
        
        public searchUserGroupAssociationsResponse EndsearchUserGroupAssociations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((searchUserGroupAssociationsResponse)(results[0]));
        }
        
        public void searchUserGroupAssociationsAsync(searchUserGroupAssociationsRequest searchUserGroupAssociationsRequest) {
            this.searchUserGroupAssociationsAsync(searchUserGroupAssociationsRequest, null);
        }
        
        public void searchUserGroupAssociationsAsync(searchUserGroupAssociationsRequest searchUserGroupAssociationsRequest, object userState) {
            if ((this.searchUserGroupAssociationsOperationCompleted == null)) {
                this.searchUserGroupAssociationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchUserGroupAssociationsOperationCompleted);
            }
            this.InvokeAsync("searchUserGroupAssociations", new object[] {
                        searchUserGroupAssociationsRequest}, this.searchUserGroupAssociationsOperationCompleted, userState);
        }
        
        private void OnsearchUserGroupAssociationsOperationCompleted(object arg) {
            if ((this.searchUserGroupAssociationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchUserGroupAssociationsCompleted(this, new searchUserGroupAssociationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/searchRecordAddressRights", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("searchRecordAddressRightsResponse", Namespace="http://admin.belrarel.com/")]
        public searchRecordAddressRightsResponse searchRecordAddressRights([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] searchRecordAddressRightsRequest searchRecordAddressRightsRequest) {
            object[] results = this.Invoke("searchRecordAddressRights", new object[] {
                        searchRecordAddressRightsRequest});
            return ((searchRecordAddressRightsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginsearchRecordAddressRights(searchRecordAddressRightsRequest searchRecordAddressRightsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchRecordAddressRights", new object[] {
                        searchRecordAddressRightsRequest}, callback, asyncState);
        }
        
        public searchRecordAddressRightsResponse EndsearchRecordAddressRights(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((searchRecordAddressRightsResponse)(results[0]));
        }
        
        public void searchRecordAddressRightsAsync(searchRecordAddressRightsRequest searchRecordAddressRightsRequest) {
            this.searchRecordAddressRightsAsync(searchRecordAddressRightsRequest, null);
        }
        
        public void searchRecordAddressRightsAsync(searchRecordAddressRightsRequest searchRecordAddressRightsRequest, object userState) {
            if ((this.searchRecordAddressRightsOperationCompleted == null)) {
                this.searchRecordAddressRightsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchRecordAddressRightsOperationCompleted);
            }
            this.InvokeAsync("searchRecordAddressRights", new object[] {
                        searchRecordAddressRightsRequest}, this.searchRecordAddressRightsOperationCompleted, userState);
        }
        
        private void OnsearchRecordAddressRightsOperationCompleted(object arg) {
            if ((this.searchRecordAddressRightsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchRecordAddressRightsCompleted(this, new searchRecordAddressRightsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/searchRecordAddressGroupRights", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("searchRecordAddressGroupRightsResponse", Namespace="http://admin.belrarel.com/")]
        public searchRecordAddressGroupRightsResponse searchRecordAddressGroupRights([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] searchRecordAddressGroupRightsRequest searchRecordAddressGroupRightsRequest) {
            object[] results = this.Invoke("searchRecordAddressGroupRights", new object[] {
                        searchRecordAddressGroupRightsRequest});
            return ((searchRecordAddressGroupRightsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginsearchRecordAddressGroupRights(searchRecordAddressGroupRightsRequest searchRecordAddressGroupRightsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchRecordAddressGroupRights", new object[] {
                        searchRecordAddressGroupRightsRequest}, callback, asyncState);
        }
        
        public searchRecordAddressGroupRightsResponse EndsearchRecordAddressGroupRights(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((searchRecordAddressGroupRightsResponse)(results[0]));
        }
        
        public void searchRecordAddressGroupRightsAsync(searchRecordAddressGroupRightsRequest searchRecordAddressGroupRightsRequest) {
            this.searchRecordAddressGroupRightsAsync(searchRecordAddressGroupRightsRequest, null);
        }
        
        public void searchRecordAddressGroupRightsAsync(searchRecordAddressGroupRightsRequest searchRecordAddressGroupRightsRequest, object userState) {
            if ((this.searchRecordAddressGroupRightsOperationCompleted == null)) {
                this.searchRecordAddressGroupRightsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchRecordAddressGroupRightsOperationCompleted);
            }
            this.InvokeAsync("searchRecordAddressGroupRights", new object[] {
                        searchRecordAddressGroupRightsRequest}, this.searchRecordAddressGroupRightsOperationCompleted, userState);
        }
        
        private void OnsearchRecordAddressGroupRightsOperationCompleted(object arg) {
            if ((this.searchRecordAddressGroupRightsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchRecordAddressGroupRightsCompleted(this, new searchRecordAddressGroupRightsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/createSoftphone", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("createSoftphoneResponse", Namespace="http://admin.belrarel.com/")]
        public createSoftphoneResponse createSoftphone([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] createSoftphoneRequest createSoftphoneRequest) {
            object[] results = this.Invoke("createSoftphone", new object[] {
                        createSoftphoneRequest});
            return ((createSoftphoneResponse)(results[0]));
        }
        
        public System.IAsyncResult BegincreateSoftphone(createSoftphoneRequest createSoftphoneRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createSoftphone", new object[] {
                        createSoftphoneRequest}, callback, asyncState);
        }
        
        public createSoftphoneResponse EndcreateSoftphone(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((createSoftphoneResponse)(results[0]));
        }
        
        public void createSoftphoneAsync(createSoftphoneRequest createSoftphoneRequest) {
            this.createSoftphoneAsync(createSoftphoneRequest, null);
        }
        
        public void createSoftphoneAsync(createSoftphoneRequest createSoftphoneRequest, object userState) {
            if ((this.createSoftphoneOperationCompleted == null)) {
                this.createSoftphoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateSoftphoneOperationCompleted);
            }
            this.InvokeAsync("createSoftphone", new object[] {
                        createSoftphoneRequest}, this.createSoftphoneOperationCompleted, userState);
        }
        
        private void OncreateSoftphoneOperationCompleted(object arg) {
            if ((this.createSoftphoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createSoftphoneCompleted(this, new createSoftphoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/assignUserStation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("assignUserStationResponse", Namespace="http://admin.belrarel.com/")]
        public assignUserStationResponse assignUserStation([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] assignUserStationRequest assignUserStationRequest) {
            object[] results = this.Invoke("assignUserStation", new object[] {
                        assignUserStationRequest});
            return ((assignUserStationResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginassignUserStation(assignUserStationRequest assignUserStationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("assignUserStation", new object[] {
                        assignUserStationRequest}, callback, asyncState);
        }
        
        public assignUserStationResponse EndassignUserStation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((assignUserStationResponse)(results[0]));
        }
        
        public void assignUserStationAsync(assignUserStationRequest assignUserStationRequest) {
            this.assignUserStationAsync(assignUserStationRequest, null);
        }
        
        public void assignUserStationAsync(assignUserStationRequest assignUserStationRequest, object userState) {
            if ((this.assignUserStationOperationCompleted == null)) {
                this.assignUserStationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnassignUserStationOperationCompleted);
            }
            this.InvokeAsync("assignUserStation", new object[] {
                        assignUserStationRequest}, this.assignUserStationOperationCompleted, userState);
        }
        
        private void OnassignUserStationOperationCompleted(object arg) {
            if ((this.assignUserStationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.assignUserStationCompleted(this, new assignUserStationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/moveStationConfig", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("moveStationConfigResponse", Namespace="http://admin.belrarel.com/")]
        public moveStationConfigResponse moveStationConfig([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] moveStationConfigRequest moveStationConfigRequest) {
            object[] results = this.Invoke("moveStationConfig", new object[] {
                        moveStationConfigRequest});
            return ((moveStationConfigResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginmoveStationConfig(moveStationConfigRequest moveStationConfigRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("moveStationConfig", new object[] {
                        moveStationConfigRequest}, callback, asyncState);
        }
        
        public moveStationConfigResponse EndmoveStationConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((moveStationConfigResponse)(results[0]));
        }
        
        public void moveStationConfigAsync(moveStationConfigRequest moveStationConfigRequest) {
            this.moveStationConfigAsync(moveStationConfigRequest, null);
        }
        
        public void moveStationConfigAsync(moveStationConfigRequest moveStationConfigRequest, object userState) {
            if ((this.moveStationConfigOperationCompleted == null)) {
                this.moveStationConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmoveStationConfigOperationCompleted);
            }
            this.InvokeAsync("moveStationConfig", new object[] {
                        moveStationConfigRequest}, this.moveStationConfigOperationCompleted, userState);
        }
        
        private void OnmoveStationConfigOperationCompleted(object arg) {
            if ((this.moveStationConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.moveStationConfigCompleted(this, new moveStationConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/backupConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("backupConfigurationResponse", Namespace="http://admin.belrarel.com/")]
        public backupConfigurationResponse backupConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] backupConfigurationRequest backupConfigurationRequest) {
            object[] results = this.Invoke("backupConfiguration", new object[] {
                        backupConfigurationRequest});
            return ((backupConfigurationResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginbackupConfiguration(backupConfigurationRequest backupConfigurationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("backupConfiguration", new object[] {
                        backupConfigurationRequest}, callback, asyncState);
        }
        
        public backupConfigurationResponse EndbackupConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((backupConfigurationResponse)(results[0]));
        }
        
        public void backupConfigurationAsync(backupConfigurationRequest backupConfigurationRequest) {
            this.backupConfigurationAsync(backupConfigurationRequest, null);
        }
        
        public void backupConfigurationAsync(backupConfigurationRequest backupConfigurationRequest, object userState) {
            if ((this.backupConfigurationOperationCompleted == null)) {
                this.backupConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbackupConfigurationOperationCompleted);
            }
            this.InvokeAsync("backupConfiguration", new object[] {
                        backupConfigurationRequest}, this.backupConfigurationOperationCompleted, userState);
        }
        
        private void OnbackupConfigurationOperationCompleted(object arg) {
            if ((this.backupConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.backupConfigurationCompleted(this, new backupConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getDefaultTelephonyArea", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getDefaultTelephonyAreaResponse", Namespace="http://admin.belrarel.com/")]
        public getDefaultTelephonyAreaResponse getDefaultTelephonyArea([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getDefaultTelephonyAreaRequest getDefaultTelephonyAreaRequest) {
            object[] results = this.Invoke("getDefaultTelephonyArea", new object[] {
                        getDefaultTelephonyAreaRequest});
            return ((getDefaultTelephonyAreaResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetDefaultTelephonyArea(getDefaultTelephonyAreaRequest getDefaultTelephonyAreaRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDefaultTelephonyArea", new object[] {
                        getDefaultTelephonyAreaRequest}, callback, asyncState);
        }
        
        public getDefaultTelephonyAreaResponse EndgetDefaultTelephonyArea(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getDefaultTelephonyAreaResponse)(results[0]));
        }
        
        public void getDefaultTelephonyAreaAsync(getDefaultTelephonyAreaRequest getDefaultTelephonyAreaRequest) {
            this.getDefaultTelephonyAreaAsync(getDefaultTelephonyAreaRequest, null);
        }
        
        public void getDefaultTelephonyAreaAsync(getDefaultTelephonyAreaRequest getDefaultTelephonyAreaRequest, object userState) {
            if ((this.getDefaultTelephonyAreaOperationCompleted == null)) {
                this.getDefaultTelephonyAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDefaultTelephonyAreaOperationCompleted);
            }
            this.InvokeAsync("getDefaultTelephonyArea", new object[] {
                        getDefaultTelephonyAreaRequest}, this.getDefaultTelephonyAreaOperationCompleted, userState);
        }
        
        private void OngetDefaultTelephonyAreaOperationCompleted(object arg) {
            if ((this.getDefaultTelephonyAreaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDefaultTelephonyAreaCompleted(this, new getDefaultTelephonyAreaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getDefaultLocalization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getDefaultLocalizationResponse", Namespace="http://admin.belrarel.com/")]
        public getDefaultLocalizationResponse getDefaultLocalization([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getDefaultLocalizationRequest getDefaultLocalizationRequest) {
            object[] results = this.Invoke("getDefaultLocalization", new object[] {
                        getDefaultLocalizationRequest});
            return ((getDefaultLocalizationResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetDefaultLocalization(getDefaultLocalizationRequest getDefaultLocalizationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDefaultLocalization", new object[] {
                        getDefaultLocalizationRequest}, callback, asyncState);
        }
        
        public getDefaultLocalizationResponse EndgetDefaultLocalization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getDefaultLocalizationResponse)(results[0]));
        }
        
        public void getDefaultLocalizationAsync(getDefaultLocalizationRequest getDefaultLocalizationRequest) {
            this.getDefaultLocalizationAsync(getDefaultLocalizationRequest, null);
        }
        
        public void getDefaultLocalizationAsync(getDefaultLocalizationRequest getDefaultLocalizationRequest, object userState) {
            if ((this.getDefaultLocalizationOperationCompleted == null)) {
                this.getDefaultLocalizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDefaultLocalizationOperationCompleted);
            }
            this.InvokeAsync("getDefaultLocalization", new object[] {
                        getDefaultLocalizationRequest}, this.getDefaultLocalizationOperationCompleted, userState);
        }
        
        private void OngetDefaultLocalizationOperationCompleted(object arg) {
            if ((this.getDefaultLocalizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDefaultLocalizationCompleted(this, new getDefaultLocalizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getDefaultMGSettings", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getDefaultMGSettingsResponse", Namespace="http://admin.belrarel.com/")]
        public getDefaultMGSettingsResponse getDefaultMGSettings([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getDefaultMGSettingsRequest getDefaultMGSettingsRequest) {
            object[] results = this.Invoke("getDefaultMGSettings", new object[] {
                        getDefaultMGSettingsRequest});
            return ((getDefaultMGSettingsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetDefaultMGSettings(getDefaultMGSettingsRequest getDefaultMGSettingsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDefaultMGSettings", new object[] {
                        getDefaultMGSettingsRequest}, callback, asyncState);
        }
        
        public getDefaultMGSettingsResponse EndgetDefaultMGSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getDefaultMGSettingsResponse)(results[0]));
        }
        
        public void getDefaultMGSettingsAsync(getDefaultMGSettingsRequest getDefaultMGSettingsRequest) {
            this.getDefaultMGSettingsAsync(getDefaultMGSettingsRequest, null);
        }
        
        public void getDefaultMGSettingsAsync(getDefaultMGSettingsRequest getDefaultMGSettingsRequest, object userState) {
            if ((this.getDefaultMGSettingsOperationCompleted == null)) {
                this.getDefaultMGSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDefaultMGSettingsOperationCompleted);
            }
            this.InvokeAsync("getDefaultMGSettings", new object[] {
                        getDefaultMGSettingsRequest}, this.getDefaultMGSettingsOperationCompleted, userState);
        }
        
        private void OngetDefaultMGSettingsOperationCompleted(object arg) {
            if ((this.getDefaultMGSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDefaultMGSettingsCompleted(this, new getDefaultMGSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getSystemInitializationSettings", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getSystemInitializationSettingsResponse", Namespace="http://admin.belrarel.com/")]
        public getSystemInitializationSettingsResponse getSystemInitializationSettings([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getSystemInitializationSettingsRequest getSystemInitializationSettingsRequest) {
            object[] results = this.Invoke("getSystemInitializationSettings", new object[] {
                        getSystemInitializationSettingsRequest});
            return ((getSystemInitializationSettingsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetSystemInitializationSettings(getSystemInitializationSettingsRequest getSystemInitializationSettingsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSystemInitializationSettings", new object[] {
                        getSystemInitializationSettingsRequest}, callback, asyncState);
        }
        
        public getSystemInitializationSettingsResponse EndgetSystemInitializationSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getSystemInitializationSettingsResponse)(results[0]));
        }
        
        public void getSystemInitializationSettingsAsync(getSystemInitializationSettingsRequest getSystemInitializationSettingsRequest) {
            this.getSystemInitializationSettingsAsync(getSystemInitializationSettingsRequest, null);
        }
        
        public void getSystemInitializationSettingsAsync(getSystemInitializationSettingsRequest getSystemInitializationSettingsRequest, object userState) {
            if ((this.getSystemInitializationSettingsOperationCompleted == null)) {
                this.getSystemInitializationSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSystemInitializationSettingsOperationCompleted);
            }
            this.InvokeAsync("getSystemInitializationSettings", new object[] {
                        getSystemInitializationSettingsRequest}, this.getSystemInitializationSettingsOperationCompleted, userState);
        }
        
        private void OngetSystemInitializationSettingsOperationCompleted(object arg) {
            if ((this.getSystemInitializationSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSystemInitializationSettingsCompleted(this, new getSystemInitializationSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getUserAgents", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getUserAgentsResponse", Namespace="http://admin.belrarel.com/")]
        public getUserAgentsResponse getUserAgents([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getUserAgentsRequest getUserAgentsRequest) {
            object[] results = this.Invoke("getUserAgents", new object[] {
                        getUserAgentsRequest});
            return ((getUserAgentsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetUserAgents(getUserAgentsRequest getUserAgentsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserAgents", new object[] {
                        getUserAgentsRequest}, callback, asyncState);
        }
        
        public getUserAgentsResponse EndgetUserAgents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getUserAgentsResponse)(results[0]));
        }
        
        public void getUserAgentsAsync(getUserAgentsRequest getUserAgentsRequest) {
            this.getUserAgentsAsync(getUserAgentsRequest, null);
        }
        
        public void getUserAgentsAsync(getUserAgentsRequest getUserAgentsRequest, object userState) {
            if ((this.getUserAgentsOperationCompleted == null)) {
                this.getUserAgentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserAgentsOperationCompleted);
            }
            this.InvokeAsync("getUserAgents", new object[] {
                        getUserAgentsRequest}, this.getUserAgentsOperationCompleted, userState);
        }
        
        private void OngetUserAgentsOperationCompleted(object arg) {
            if ((this.getUserAgentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserAgentsCompleted(this, new getUserAgentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getDefaultZone", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getDefaultZoneResponse", Namespace="http://admin.belrarel.com/")]
        public getDefaultZoneResponse getDefaultZone([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getDefaultZoneRequest getDefaultZoneRequest) {
            object[] results = this.Invoke("getDefaultZone", new object[] {
                        getDefaultZoneRequest});
            return ((getDefaultZoneResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetDefaultZone(getDefaultZoneRequest getDefaultZoneRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDefaultZone", new object[] {
                        getDefaultZoneRequest}, callback, asyncState);
        }
        
        public getDefaultZoneResponse EndgetDefaultZone(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getDefaultZoneResponse)(results[0]));
        }
        
        public void getDefaultZoneAsync(getDefaultZoneRequest getDefaultZoneRequest) {
            this.getDefaultZoneAsync(getDefaultZoneRequest, null);
        }
        
        public void getDefaultZoneAsync(getDefaultZoneRequest getDefaultZoneRequest, object userState) {
            if ((this.getDefaultZoneOperationCompleted == null)) {
                this.getDefaultZoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDefaultZoneOperationCompleted);
            }
            this.InvokeAsync("getDefaultZone", new object[] {
                        getDefaultZoneRequest}, this.getDefaultZoneOperationCompleted, userState);
        }
        
        private void OngetDefaultZoneOperationCompleted(object arg) {
            if ((this.getDefaultZoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDefaultZoneCompleted(this, new getDefaultZoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getDefaultProfile", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getDefaultProfileResponse", Namespace="http://admin.belrarel.com/")]
        public getDefaultProfileResponse getDefaultProfile([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getDefaultProfileRequest getDefaultProfileRequest) {
            object[] results = this.Invoke("getDefaultProfile", new object[] {
                        getDefaultProfileRequest});
            return ((getDefaultProfileResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetDefaultProfile(getDefaultProfileRequest getDefaultProfileRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDefaultProfile", new object[] {
                        getDefaultProfileRequest}, callback, asyncState);
        }
        
        public getDefaultProfileResponse EndgetDefaultProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getDefaultProfileResponse)(results[0]));
        }
        
        public void getDefaultProfileAsync(getDefaultProfileRequest getDefaultProfileRequest) {
            this.getDefaultProfileAsync(getDefaultProfileRequest, null);
        }
        
        public void getDefaultProfileAsync(getDefaultProfileRequest getDefaultProfileRequest, object userState) {
            if ((this.getDefaultProfileOperationCompleted == null)) {
                this.getDefaultProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDefaultProfileOperationCompleted);
            }
            this.InvokeAsync("getDefaultProfile", new object[] {
                        getDefaultProfileRequest}, this.getDefaultProfileOperationCompleted, userState);
        }
        
        private void OngetDefaultProfileOperationCompleted(object arg) {
            if ((this.getDefaultProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDefaultProfileCompleted(this, new getDefaultProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getConfigIds", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getConfigIdsResponse", Namespace="http://admin.belrarel.com/")]
        public getConfigIdsResponse getConfigIds([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getConfigIdsRequest getConfigIdsRequest) {
            object[] results = this.Invoke("getConfigIds", new object[] {
                        getConfigIdsRequest});
            return ((getConfigIdsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetConfigIds(getConfigIdsRequest getConfigIdsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getConfigIds", new object[] {
                        getConfigIdsRequest}, callback, asyncState);
        }
        
        public getConfigIdsResponse EndgetConfigIds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getConfigIdsResponse)(results[0]));
        }
        
        public void getConfigIdsAsync(getConfigIdsRequest getConfigIdsRequest) {
            this.getConfigIdsAsync(getConfigIdsRequest, null);
        }
        
        public void getConfigIdsAsync(getConfigIdsRequest getConfigIdsRequest, object userState) {
            if ((this.getConfigIdsOperationCompleted == null)) {
                this.getConfigIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetConfigIdsOperationCompleted);
            }
            this.InvokeAsync("getConfigIds", new object[] {
                        getConfigIdsRequest}, this.getConfigIdsOperationCompleted, userState);
        }
        
        private void OngetConfigIdsOperationCompleted(object arg) {
            if ((this.getConfigIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getConfigIdsCompleted(this, new getConfigIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getLicenseInformation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getLicenseInformationResponse", Namespace="http://admin.belrarel.com/")]
        public getLicenseInformationResponse getLicenseInformation([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getLicenseInformationRequest getLicenseInformationRequest) {
            object[] results = this.Invoke("getLicenseInformation", new object[] {
                        getLicenseInformationRequest});
            return ((getLicenseInformationResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetLicenseInformation(getLicenseInformationRequest getLicenseInformationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLicenseInformation", new object[] {
                        getLicenseInformationRequest}, callback, asyncState);
        }
        
        public getLicenseInformationResponse EndgetLicenseInformation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getLicenseInformationResponse)(results[0]));
        }
        
        public void getLicenseInformationAsync(getLicenseInformationRequest getLicenseInformationRequest) {
            this.getLicenseInformationAsync(getLicenseInformationRequest, null);
        }
        
        public void getLicenseInformationAsync(getLicenseInformationRequest getLicenseInformationRequest, object userState) {
            if ((this.getLicenseInformationOperationCompleted == null)) {
                this.getLicenseInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLicenseInformationOperationCompleted);
            }
            this.InvokeAsync("getLicenseInformation", new object[] {
                        getLicenseInformationRequest}, this.getLicenseInformationOperationCompleted, userState);
        }
        
        private void OngetLicenseInformationOperationCompleted(object arg) {
            if ((this.getLicenseInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLicenseInformationCompleted(this, new getLicenseInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/removeOSUser", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("removeOSUserResponse", Namespace="http://admin.belrarel.com/")]
        public removeOSUserResponse removeOSUser([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] removeOSUserRequest removeOSUserRequest) {
            object[] results = this.Invoke("removeOSUser", new object[] {
                        removeOSUserRequest});
            return ((removeOSUserResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveOSUser(removeOSUserRequest removeOSUserRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeOSUser", new object[] {
                        removeOSUserRequest}, callback, asyncState);
        }
        
        public removeOSUserResponse EndremoveOSUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((removeOSUserResponse)(results[0]));
        }
        
        public void removeOSUserAsync(removeOSUserRequest removeOSUserRequest) {
            this.removeOSUserAsync(removeOSUserRequest, null);
        }
        
        public void removeOSUserAsync(removeOSUserRequest removeOSUserRequest, object userState) {
            if ((this.removeOSUserOperationCompleted == null)) {
                this.removeOSUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveOSUserOperationCompleted);
            }
            this.InvokeAsync("removeOSUser", new object[] {
                        removeOSUserRequest}, this.removeOSUserOperationCompleted, userState);
        }
        
        private void OnremoveOSUserOperationCompleted(object arg) {
            if ((this.removeOSUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeOSUserCompleted(this, new removeOSUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getLocalizationSetting", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getLocalizationSettingResponse", Namespace="http://admin.belrarel.com/")]
        public getLocalizationSettingResponse getLocalizationSetting([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getLocalizationSettingRequest getLocalizationSettingRequest) {
            object[] results = this.Invoke("getLocalizationSetting", new object[] {
                        getLocalizationSettingRequest});
            return ((getLocalizationSettingResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetLocalizationSetting(getLocalizationSettingRequest getLocalizationSettingRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLocalizationSetting", new object[] {
                        getLocalizationSettingRequest}, callback, asyncState);
        }
        
        public getLocalizationSettingResponse EndgetLocalizationSetting(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getLocalizationSettingResponse)(results[0]));
        }
        
        public void getLocalizationSettingAsync(getLocalizationSettingRequest getLocalizationSettingRequest) {
            this.getLocalizationSettingAsync(getLocalizationSettingRequest, null);
        }
        
        public void getLocalizationSettingAsync(getLocalizationSettingRequest getLocalizationSettingRequest, object userState) {
            if ((this.getLocalizationSettingOperationCompleted == null)) {
                this.getLocalizationSettingOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLocalizationSettingOperationCompleted);
            }
            this.InvokeAsync("getLocalizationSetting", new object[] {
                        getLocalizationSettingRequest}, this.getLocalizationSettingOperationCompleted, userState);
        }
        
        private void OngetLocalizationSettingOperationCompleted(object arg) {
            if ((this.getLocalizationSettingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLocalizationSettingCompleted(this, new getLocalizationSettingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getDomainUsers", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getDomainUsersResponse", Namespace="http://admin.belrarel.com/")]
        public getDomainUsersResponse getDomainUsers([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getDomainUsersRequest getDomainUsersRequest) {
            object[] results = this.Invoke("getDomainUsers", new object[] {
                        getDomainUsersRequest});
            return ((getDomainUsersResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetDomainUsers(getDomainUsersRequest getDomainUsersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDomainUsers", new object[] {
                        getDomainUsersRequest}, callback, asyncState);
        }
        
        public getDomainUsersResponse EndgetDomainUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getDomainUsersResponse)(results[0]));
        }
        
        public void getDomainUsersAsync(getDomainUsersRequest getDomainUsersRequest) {
            this.getDomainUsersAsync(getDomainUsersRequest, null);
        }
        
        public void getDomainUsersAsync(getDomainUsersRequest getDomainUsersRequest, object userState) {
            if ((this.getDomainUsersOperationCompleted == null)) {
                this.getDomainUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDomainUsersOperationCompleted);
            }
            this.InvokeAsync("getDomainUsers", new object[] {
                        getDomainUsersRequest}, this.getDomainUsersOperationCompleted, userState);
        }
        
        private void OngetDomainUsersOperationCompleted(object arg) {
            if ((this.getDomainUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDomainUsersCompleted(this, new getDomainUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getEmergencyGroupListForStation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getEmergencyGroupListForStationResponse", Namespace="http://admin.belrarel.com/")]
        public getEmergencyGroupListForStationResponse getEmergencyGroupListForStation([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getEmergencyGroupListForStationRequest getEmergencyGroupListForStationRequest) {
            object[] results = this.Invoke("getEmergencyGroupListForStation", new object[] {
                        getEmergencyGroupListForStationRequest});
            return ((getEmergencyGroupListForStationResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetEmergencyGroupListForStation(getEmergencyGroupListForStationRequest getEmergencyGroupListForStationRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEmergencyGroupListForStation", new object[] {
                        getEmergencyGroupListForStationRequest}, callback, asyncState);
        }
        
        public getEmergencyGroupListForStationResponse EndgetEmergencyGroupListForStation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getEmergencyGroupListForStationResponse)(results[0]));
        }
        
        public void getEmergencyGroupListForStationAsync(getEmergencyGroupListForStationRequest getEmergencyGroupListForStationRequest) {
            this.getEmergencyGroupListForStationAsync(getEmergencyGroupListForStationRequest, null);
        }
        
        public void getEmergencyGroupListForStationAsync(getEmergencyGroupListForStationRequest getEmergencyGroupListForStationRequest, object userState) {
            if ((this.getEmergencyGroupListForStationOperationCompleted == null)) {
                this.getEmergencyGroupListForStationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEmergencyGroupListForStationOperationCompleted);
            }
            this.InvokeAsync("getEmergencyGroupListForStation", new object[] {
                        getEmergencyGroupListForStationRequest}, this.getEmergencyGroupListForStationOperationCompleted, userState);
        }
        
        private void OngetEmergencyGroupListForStationOperationCompleted(object arg) {
            if ((this.getEmergencyGroupListForStationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEmergencyGroupListForStationCompleted(this, new getEmergencyGroupListForStationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getCodecOverrideList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getCodecOverrideListResponse", Namespace="http://admin.belrarel.com/")]
        public getCodecOverrideListResponse getCodecOverrideList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getCodecOverrideListRequest getCodecOverrideListRequest) {
            object[] results = this.Invoke("getCodecOverrideList", new object[] {
                        getCodecOverrideListRequest});
            return ((getCodecOverrideListResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetCodecOverrideList(getCodecOverrideListRequest getCodecOverrideListRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCodecOverrideList", new object[] {
                        getCodecOverrideListRequest}, callback, asyncState);
        }
        
        public getCodecOverrideListResponse EndgetCodecOverrideList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getCodecOverrideListResponse)(results[0]));
        }
        
        public void getCodecOverrideListAsync(getCodecOverrideListRequest getCodecOverrideListRequest) {
            this.getCodecOverrideListAsync(getCodecOverrideListRequest, null);
        }
        
        public void getCodecOverrideListAsync(getCodecOverrideListRequest getCodecOverrideListRequest, object userState) {
            if ((this.getCodecOverrideListOperationCompleted == null)) {
                this.getCodecOverrideListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCodecOverrideListOperationCompleted);
            }
            this.InvokeAsync("getCodecOverrideList", new object[] {
                        getCodecOverrideListRequest}, this.getCodecOverrideListOperationCompleted, userState);
        }
        
        private void OngetCodecOverrideListOperationCompleted(object arg) {
            if ((this.getCodecOverrideListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCodecOverrideListCompleted(this, new getCodecOverrideListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/searchGroupPagingAssociations", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("searchGroupPagingAssociationsResponse", Namespace="http://admin.belrarel.com/")]
        public searchGroupPagingAssociationsResponse searchGroupPagingAssociations([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] searchGroupPagingAssociationsRequest searchGroupPagingAssociationsRequest) {
            object[] results = this.Invoke("searchGroupPagingAssociations", new object[] {
                        searchGroupPagingAssociationsRequest});
            return ((searchGroupPagingAssociationsResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginsearchGroupPagingAssociations(searchGroupPagingAssociationsRequest searchGroupPagingAssociationsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchGroupPagingAssociations", new object[] {
                        searchGroupPagingAssociationsRequest}, callback, asyncState);
        }
        
        public searchGroupPagingAssociationsResponse EndsearchGroupPagingAssociations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((searchGroupPagingAssociationsResponse)(results[0]));
        }
        
        public void searchGroupPagingAssociationsAsync(searchGroupPagingAssociationsRequest searchGroupPagingAssociationsRequest) {
            this.searchGroupPagingAssociationsAsync(searchGroupPagingAssociationsRequest, null);
        }
        
        public void searchGroupPagingAssociationsAsync(searchGroupPagingAssociationsRequest searchGroupPagingAssociationsRequest, object userState) {
            if ((this.searchGroupPagingAssociationsOperationCompleted == null)) {
                this.searchGroupPagingAssociationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchGroupPagingAssociationsOperationCompleted);
            }
            this.InvokeAsync("searchGroupPagingAssociations", new object[] {
                        searchGroupPagingAssociationsRequest}, this.searchGroupPagingAssociationsOperationCompleted, userState);
        }
        
        private void OnsearchGroupPagingAssociationsOperationCompleted(object arg) {
            if ((this.searchGroupPagingAssociationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchGroupPagingAssociationsCompleted(this, new searchGroupPagingAssociationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/checkAdminSessionAlive", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("checkAdminSessionAliveResponse", Namespace="http://admin.belrarel.com/")]
        public checkAdminSessionAliveResponse checkAdminSessionAlive([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] checkAdminSessionAliveRequest checkAdminSessionAliveRequest) {
            object[] results = this.Invoke("checkAdminSessionAlive", new object[] {
                        checkAdminSessionAliveRequest});
            return ((checkAdminSessionAliveResponse)(results[0]));
        }
        
        public System.IAsyncResult BegincheckAdminSessionAlive(checkAdminSessionAliveRequest checkAdminSessionAliveRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("checkAdminSessionAlive", new object[] {
                        checkAdminSessionAliveRequest}, callback, asyncState);
        }
        
        public checkAdminSessionAliveResponse EndcheckAdminSessionAlive(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((checkAdminSessionAliveResponse)(results[0]));
        }
        
        public void checkAdminSessionAliveAsync(checkAdminSessionAliveRequest checkAdminSessionAliveRequest) {
            this.checkAdminSessionAliveAsync(checkAdminSessionAliveRequest, null);
        }
        
        public void checkAdminSessionAliveAsync(checkAdminSessionAliveRequest checkAdminSessionAliveRequest, object userState) {
            if ((this.checkAdminSessionAliveOperationCompleted == null)) {
                this.checkAdminSessionAliveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckAdminSessionAliveOperationCompleted);
            }
            this.InvokeAsync("checkAdminSessionAlive", new object[] {
                        checkAdminSessionAliveRequest}, this.checkAdminSessionAliveOperationCompleted, userState);
        }
        
        private void OncheckAdminSessionAliveOperationCompleted(object arg) {
            if ((this.checkAdminSessionAliveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkAdminSessionAliveCompleted(this, new checkAdminSessionAliveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/resetForcedPresence", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("resetForcedPresenceResponse", Namespace="http://admin.belrarel.com/")]
        public resetForcedPresenceResponse resetForcedPresence([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] resetForcedPresenceRequest resetForcedPresenceRequest) {
            object[] results = this.Invoke("resetForcedPresence", new object[] {
                        resetForcedPresenceRequest});
            return ((resetForcedPresenceResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginresetForcedPresence(resetForcedPresenceRequest resetForcedPresenceRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("resetForcedPresence", new object[] {
                        resetForcedPresenceRequest}, callback, asyncState);
        }
        
        public resetForcedPresenceResponse EndresetForcedPresence(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((resetForcedPresenceResponse)(results[0]));
        }
        
        public void resetForcedPresenceAsync(resetForcedPresenceRequest resetForcedPresenceRequest) {
            this.resetForcedPresenceAsync(resetForcedPresenceRequest, null);
        }
        
        public void resetForcedPresenceAsync(resetForcedPresenceRequest resetForcedPresenceRequest, object userState) {
            if ((this.resetForcedPresenceOperationCompleted == null)) {
                this.resetForcedPresenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnresetForcedPresenceOperationCompleted);
            }
            this.InvokeAsync("resetForcedPresence", new object[] {
                        resetForcedPresenceRequest}, this.resetForcedPresenceOperationCompleted, userState);
        }
        
        private void OnresetForcedPresenceOperationCompleted(object arg) {
            if ((this.resetForcedPresenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.resetForcedPresenceCompleted(this, new resetForcedPresenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://admin.belrarel.com/getTrunkStatistics", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getTrunkStatisticsResponse", Namespace="http://admin.belrarel.com/")]
        public getTrunkStatisticsResponse getTrunkStatistics([System.Xml.Serialization.XmlElementAttribute(Namespace="http://admin.belrarel.com/")] getTrunkStatisticsRequest getTrunkStatisticsRequest) {
            object[] results = this.Invoke("getTrunkStatistics", new object[] {
                        getTrunkStatisticsRequest});
            return ((getTrunkStatisticsResponse)(results[0]));
        }
        
        public System.IAsyncResult BegingetTrunkStatistics(getTrunkStatisticsRequest getTrunkStatisticsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTrunkStatistics", new object[] {
                        getTrunkStatisticsRequest}, callback, asyncState);
        }
        
        public getTrunkStatisticsResponse EndgetTrunkStatistics(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getTrunkStatisticsResponse)(results[0]));
        }
        
        public void getTrunkStatisticsAsync(getTrunkStatisticsRequest getTrunkStatisticsRequest) {
            this.getTrunkStatisticsAsync(getTrunkStatisticsRequest, null);
        }
        
        public void getTrunkStatisticsAsync(getTrunkStatisticsRequest getTrunkStatisticsRequest, object userState) {
            if ((this.getTrunkStatisticsOperationCompleted == null)) {
                this.getTrunkStatisticsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTrunkStatisticsOperationCompleted);
            }
            this.InvokeAsync("getTrunkStatistics", new object[] {
                        getTrunkStatisticsRequest}, this.getTrunkStatisticsOperationCompleted, userState);
        }
        
        private void OngetTrunkStatisticsOperationCompleted(object arg) {
            if ((this.getTrunkStatisticsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTrunkStatisticsCompleted(this, new getTrunkStatisticsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
