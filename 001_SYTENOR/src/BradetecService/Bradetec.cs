namespace SYTENOR.BradetecService {
    using System.Xml.Serialization;
    
    
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Bradetec", Namespace="http://ws.spherecom.com/")]
    public class Bradetec : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback addressEntriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback makeCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback hangupCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback transferCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback answerCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback holdCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback unholdCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback joinCallsOperationCompleted;
        
        private System.Threading.SendOrPostCallback recordCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendToVoicemailOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendDigitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback pickupCallOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDNDOperationCompleted;
        
        private System.Threading.SendOrPostCallback terminalConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback terminalStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback startMonitoringOperationCompleted;
        
        private System.Threading.SendOrPostCallback stopMonitoringOperationCompleted;
        
        private System.Threading.SendOrPostCallback currentMonitoringOperationCompleted;
        
        private System.Threading.SendOrPostCallback fetchEventsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPresenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendTextChatOperationCompleted;
        
        private System.Threading.SendOrPostCallback registerForTextChatOperationCompleted;
        
        private System.Threading.SendOrPostCallback unregisterForTextChatOperationCompleted;
        
        private System.Threading.SendOrPostCallback listForwardingProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback addForwardingProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback modifyForwardingProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteForwardingProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getForwardingProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback callHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback createTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback destroyTerminalOperationCompleted;
        
        private System.Threading.SendOrPostCallback createConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback useConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback startSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback endSessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBuddyListOperationCompleted;
        
        private System.Threading.SendOrPostCallback setBuddyListOperationCompleted;
        
        private System.Threading.SendOrPostCallback createBuddyListOperationCompleted;
        
        private System.Threading.SendOrPostCallback userStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback userConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback userPreferredAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback userHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback terminalMicrobrowserOperationCompleted;
        
        private System.Threading.SendOrPostCallback mediaControlConfigureOperationCompleted;
        
        private System.Threading.SendOrPostCallback mediaControlPlayOperationCompleted;
        
        private System.Threading.SendOrPostCallback mediaControlRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback mediaControlCollectOperationCompleted;
        
        private System.Threading.SendOrPostCallback mediaControlStopOperationCompleted;
        
        private System.Threading.SendOrPostCallback mediaControlSpeechOperationCompleted;
        
        private System.Threading.SendOrPostCallback proxyServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeBuddyListOperationCompleted;
        
        private System.Threading.SendOrPostCallback renameBuddyListOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBuddyListMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeBuddyListMembersOperationCompleted;
        
        /// <remarks/>
        public Bradetec() {
            this.Url = "https://ws.spherecom.com/BradetecService";
        }
        
        /// <remarks/>
        public event addressEntriesCompletedEventHandler addressEntriesCompleted;
        
        /// <remarks/>
        public event makeCallCompletedEventHandler makeCallCompleted;
        
        /// <remarks/>
        public event hangupCallCompletedEventHandler hangupCallCompleted;
        
        /// <remarks/>
        public event transferCallCompletedEventHandler transferCallCompleted;
        
        /// <remarks/>
        public event answerCallCompletedEventHandler answerCallCompleted;
        
        /// <remarks/>
        public event holdCallCompletedEventHandler holdCallCompleted;
        
        /// <remarks/>
        public event unholdCallCompletedEventHandler unholdCallCompleted;
        
        /// <remarks/>
        public event joinCallsCompletedEventHandler joinCallsCompleted;
        
        /// <remarks/>
        public event recordCallCompletedEventHandler recordCallCompleted;
        
        /// <remarks/>
        public event sendToVoicemailCompletedEventHandler sendToVoicemailCompleted;
        
        /// <remarks/>
        public event sendDigitsCompletedEventHandler sendDigitsCompleted;
        
        /// <remarks/>
        public event pickupCallCompletedEventHandler pickupCallCompleted;
        
        /// <remarks/>
        public event setDNDCompletedEventHandler setDNDCompleted;
        
        /// <remarks/>
        public event terminalConfigCompletedEventHandler terminalConfigCompleted;
        
        /// <remarks/>
        public event terminalStatusCompletedEventHandler terminalStatusCompleted;
        
        /// <remarks/>
        public event startMonitoringCompletedEventHandler startMonitoringCompleted;
        
        /// <remarks/>
        public event stopMonitoringCompletedEventHandler stopMonitoringCompleted;
        
        /// <remarks/>
        public event currentMonitoringCompletedEventHandler currentMonitoringCompleted;
        
        /// <remarks/>
        public event fetchEventsCompletedEventHandler fetchEventsCompleted;
        
        /// <remarks/>
        public event setPresenceCompletedEventHandler setPresenceCompleted;
        
        /// <remarks/>
        public event sendTextChatCompletedEventHandler sendTextChatCompleted;
        
        /// <remarks/>
        public event registerForTextChatCompletedEventHandler registerForTextChatCompleted;
        
        /// <remarks/>
        public event unregisterForTextChatCompletedEventHandler unregisterForTextChatCompleted;
        
        /// <remarks/>
        public event listForwardingProfilesCompletedEventHandler listForwardingProfilesCompleted;
        
        /// <remarks/>
        public event addForwardingProfileCompletedEventHandler addForwardingProfileCompleted;
        
        /// <remarks/>
        public event modifyForwardingProfileCompletedEventHandler modifyForwardingProfileCompleted;
        
        /// <remarks/>
        public event deleteForwardingProfileCompletedEventHandler deleteForwardingProfileCompleted;
        
        /// <remarks/>
        public event getForwardingProfileCompletedEventHandler getForwardingProfileCompleted;
        
        /// <remarks/>
        public event callHistoryCompletedEventHandler callHistoryCompleted;
        
        /// <remarks/>
        public event createTerminalCompletedEventHandler createTerminalCompleted;
        
        /// <remarks/>
        public event destroyTerminalCompletedEventHandler destroyTerminalCompleted;
        
        /// <remarks/>
        public event createConnectionCompletedEventHandler createConnectionCompleted;
        
        /// <remarks/>
        public event useConnectionCompletedEventHandler useConnectionCompleted;
        
        /// <remarks/>
        public event deleteConnectionCompletedEventHandler deleteConnectionCompleted;
        
        /// <remarks/>
        public event startSessionCompletedEventHandler startSessionCompleted;
        
        /// <remarks/>
        public event endSessionCompletedEventHandler endSessionCompleted;
        
        /// <remarks/>
        public event getBuddyListCompletedEventHandler getBuddyListCompleted;
        
        /// <remarks/>
        public event setBuddyListCompletedEventHandler setBuddyListCompleted;
        
        /// <remarks/>
        public event createBuddyListCompletedEventHandler createBuddyListCompleted;
        
        /// <remarks/>
        public event userStatusCompletedEventHandler userStatusCompleted;
        
        /// <remarks/>
        public event userConfigCompletedEventHandler userConfigCompleted;
        
        /// <remarks/>
        public event userPreferredAddressCompletedEventHandler userPreferredAddressCompleted;
        
        /// <remarks/>
        public event searchUsersCompletedEventHandler searchUsersCompleted;
        
        /// <remarks/>
        public event userHistoryCompletedEventHandler userHistoryCompleted;
        
        /// <remarks/>
        public event terminalMicrobrowserCompletedEventHandler terminalMicrobrowserCompleted;
        
        /// <remarks/>
        public event mediaControlConfigureCompletedEventHandler mediaControlConfigureCompleted;
        
        /// <remarks/>
        public event mediaControlPlayCompletedEventHandler mediaControlPlayCompleted;
        
        /// <remarks/>
        public event mediaControlRecordCompletedEventHandler mediaControlRecordCompleted;
        
        /// <remarks/>
        public event mediaControlCollectCompletedEventHandler mediaControlCollectCompleted;
        
        /// <remarks/>
        public event mediaControlStopCompletedEventHandler mediaControlStopCompleted;
        
        /// <remarks/>
        public event mediaControlSpeechCompletedEventHandler mediaControlSpeechCompleted;
        
        /// <remarks/>
        public event proxyServiceCompletedEventHandler proxyServiceCompleted;
        
        /// <remarks/>
        public event removeBuddyListCompletedEventHandler removeBuddyListCompleted;
        
        /// <remarks/>
        public event renameBuddyListCompletedEventHandler renameBuddyListCompleted;
        
        /// <remarks/>
        public event addBuddyListMembersCompletedEventHandler addBuddyListMembersCompleted;
        
        /// <remarks/>
        public event removeBuddyListMembersCompletedEventHandler removeBuddyListMembersCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/addressEntries", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("addressEntriesResponse", Namespace="http://ws.spherecom.com/")]
        public addressEntriesResponse addressEntries([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] addressEntriesRequest addressEntriesRequest) {
            object[] results = this.Invoke("addressEntries", new object[] {
                        addressEntriesRequest});
            return ((addressEntriesResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddressEntries(addressEntriesRequest addressEntriesRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addressEntries", new object[] {
                        addressEntriesRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public addressEntriesResponse EndaddressEntries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((addressEntriesResponse)(results[0]));
        }
        
        /// <remarks/>
        public void addressEntriesAsync(addressEntriesRequest addressEntriesRequest) {
            this.addressEntriesAsync(addressEntriesRequest, null);
        }
        
        /// <remarks/>
        public void addressEntriesAsync(addressEntriesRequest addressEntriesRequest, object userState) {
            if ((this.addressEntriesOperationCompleted == null)) {
                this.addressEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddressEntriesOperationCompleted);
            }
            this.InvokeAsync("addressEntries", new object[] {
                        addressEntriesRequest}, this.addressEntriesOperationCompleted, userState);
        }
        
        private void OnaddressEntriesOperationCompleted(object arg) {
            if ((this.addressEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addressEntriesCompleted(this, new addressEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/makeCall", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("makeCallResponse", Namespace="http://ws.spherecom.com/")]
        public makeCallResponse makeCall([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] makeCallRequest makeCallRequest) {
            object[] results = this.Invoke("makeCall", new object[] {
                        makeCallRequest});
            return ((makeCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmakeCall(makeCallRequest makeCallRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("makeCall", new object[] {
                        makeCallRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public makeCallResponse EndmakeCall(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((makeCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public void makeCallAsync(makeCallRequest makeCallRequest) {
            this.makeCallAsync(makeCallRequest, null);
        }
        
        /// <remarks/>
        public void makeCallAsync(makeCallRequest makeCallRequest, object userState) {
            if ((this.makeCallOperationCompleted == null)) {
                this.makeCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmakeCallOperationCompleted);
            }
            this.InvokeAsync("makeCall", new object[] {
                        makeCallRequest}, this.makeCallOperationCompleted, userState);
        }
        
        private void OnmakeCallOperationCompleted(object arg) {
            if ((this.makeCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.makeCallCompleted(this, new makeCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/hangupCall", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("hangupCallResponse", Namespace="http://ws.spherecom.com/")]
        public hangupCallResponse hangupCall([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] hangupCallRequest hangupCallRequest) {
            object[] results = this.Invoke("hangupCall", new object[] {
                        hangupCallRequest});
            return ((hangupCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginhangupCall(hangupCallRequest hangupCallRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("hangupCall", new object[] {
                        hangupCallRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public hangupCallResponse EndhangupCall(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((hangupCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public void hangupCallAsync(hangupCallRequest hangupCallRequest) {
            this.hangupCallAsync(hangupCallRequest, null);
        }
        
        /// <remarks/>
        public void hangupCallAsync(hangupCallRequest hangupCallRequest, object userState) {
            if ((this.hangupCallOperationCompleted == null)) {
                this.hangupCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnhangupCallOperationCompleted);
            }
            this.InvokeAsync("hangupCall", new object[] {
                        hangupCallRequest}, this.hangupCallOperationCompleted, userState);
        }
        
        private void OnhangupCallOperationCompleted(object arg) {
            if ((this.hangupCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hangupCallCompleted(this, new hangupCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/transferCall", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("transferCallResponse", Namespace="http://ws.spherecom.com/")]
        public transferCallResponse transferCall([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] transferCallRequest transferCallRequest) {
            object[] results = this.Invoke("transferCall", new object[] {
                        transferCallRequest});
            return ((transferCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegintransferCall(transferCallRequest transferCallRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("transferCall", new object[] {
                        transferCallRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public transferCallResponse EndtransferCall(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((transferCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public void transferCallAsync(transferCallRequest transferCallRequest) {
            this.transferCallAsync(transferCallRequest, null);
        }
        
        /// <remarks/>
        public void transferCallAsync(transferCallRequest transferCallRequest, object userState) {
            if ((this.transferCallOperationCompleted == null)) {
                this.transferCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OntransferCallOperationCompleted);
            }
            this.InvokeAsync("transferCall", new object[] {
                        transferCallRequest}, this.transferCallOperationCompleted, userState);
        }
        
        private void OntransferCallOperationCompleted(object arg) {
            if ((this.transferCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.transferCallCompleted(this, new transferCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/answerCall", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("answerCallResponse", Namespace="http://ws.spherecom.com/")]
        public answerCallResponse answerCall([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] answerCallRequest answerCallRequest) {
            object[] results = this.Invoke("answerCall", new object[] {
                        answerCallRequest});
            return ((answerCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginanswerCall(answerCallRequest answerCallRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("answerCall", new object[] {
                        answerCallRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public answerCallResponse EndanswerCall(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((answerCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public void answerCallAsync(answerCallRequest answerCallRequest) {
            this.answerCallAsync(answerCallRequest, null);
        }
        
        /// <remarks/>
        public void answerCallAsync(answerCallRequest answerCallRequest, object userState) {
            if ((this.answerCallOperationCompleted == null)) {
                this.answerCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnanswerCallOperationCompleted);
            }
            this.InvokeAsync("answerCall", new object[] {
                        answerCallRequest}, this.answerCallOperationCompleted, userState);
        }
        
        private void OnanswerCallOperationCompleted(object arg) {
            if ((this.answerCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.answerCallCompleted(this, new answerCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/holdCall", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("holdCallResponse", Namespace="http://ws.spherecom.com/")]
        public holdCallResponse holdCall([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] holdCallRequest holdCallRequest) {
            object[] results = this.Invoke("holdCall", new object[] {
                        holdCallRequest});
            return ((holdCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginholdCall(holdCallRequest holdCallRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("holdCall", new object[] {
                        holdCallRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public holdCallResponse EndholdCall(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((holdCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public void holdCallAsync(holdCallRequest holdCallRequest) {
            this.holdCallAsync(holdCallRequest, null);
        }
        
        /// <remarks/>
        public void holdCallAsync(holdCallRequest holdCallRequest, object userState) {
            if ((this.holdCallOperationCompleted == null)) {
                this.holdCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnholdCallOperationCompleted);
            }
            this.InvokeAsync("holdCall", new object[] {
                        holdCallRequest}, this.holdCallOperationCompleted, userState);
        }
        
        private void OnholdCallOperationCompleted(object arg) {
            if ((this.holdCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.holdCallCompleted(this, new holdCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/unholdCall", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("unholdCallResponse", Namespace="http://ws.spherecom.com/")]
        public unholdCallResponse unholdCall([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] unholdCallRequest unholdCallRequest) {
            object[] results = this.Invoke("unholdCall", new object[] {
                        unholdCallRequest});
            return ((unholdCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunholdCall(unholdCallRequest unholdCallRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unholdCall", new object[] {
                        unholdCallRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public unholdCallResponse EndunholdCall(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((unholdCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public void unholdCallAsync(unholdCallRequest unholdCallRequest) {
            this.unholdCallAsync(unholdCallRequest, null);
        }
        
        /// <remarks/>
        public void unholdCallAsync(unholdCallRequest unholdCallRequest, object userState) {
            if ((this.unholdCallOperationCompleted == null)) {
                this.unholdCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunholdCallOperationCompleted);
            }
            this.InvokeAsync("unholdCall", new object[] {
                        unholdCallRequest}, this.unholdCallOperationCompleted, userState);
        }
        
        private void OnunholdCallOperationCompleted(object arg) {
            if ((this.unholdCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unholdCallCompleted(this, new unholdCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/joinCalls", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("joinCallsResponse", Namespace="http://ws.spherecom.com/")]
        public joinCallsResponse joinCalls([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] joinCallsRequest joinCallsRequest) {
            object[] results = this.Invoke("joinCalls", new object[] {
                        joinCallsRequest});
            return ((joinCallsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginjoinCalls(joinCallsRequest joinCallsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("joinCalls", new object[] {
                        joinCallsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public joinCallsResponse EndjoinCalls(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((joinCallsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void joinCallsAsync(joinCallsRequest joinCallsRequest) {
            this.joinCallsAsync(joinCallsRequest, null);
        }
        
        /// <remarks/>
        public void joinCallsAsync(joinCallsRequest joinCallsRequest, object userState) {
            if ((this.joinCallsOperationCompleted == null)) {
                this.joinCallsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnjoinCallsOperationCompleted);
            }
            this.InvokeAsync("joinCalls", new object[] {
                        joinCallsRequest}, this.joinCallsOperationCompleted, userState);
        }
        
        private void OnjoinCallsOperationCompleted(object arg) {
            if ((this.joinCallsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.joinCallsCompleted(this, new joinCallsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/recordCall", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("recordCallResponse", Namespace="http://ws.spherecom.com/")]
        public recordCallResponse recordCall([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] recordCallRequest recordCallRequest) {
            object[] results = this.Invoke("recordCall", new object[] {
                        recordCallRequest});
            return ((recordCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginrecordCall(recordCallRequest recordCallRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("recordCall", new object[] {
                        recordCallRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public recordCallResponse EndrecordCall(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((recordCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public void recordCallAsync(recordCallRequest recordCallRequest) {
            this.recordCallAsync(recordCallRequest, null);
        }
        
        /// <remarks/>
        public void recordCallAsync(recordCallRequest recordCallRequest, object userState) {
            if ((this.recordCallOperationCompleted == null)) {
                this.recordCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrecordCallOperationCompleted);
            }
            this.InvokeAsync("recordCall", new object[] {
                        recordCallRequest}, this.recordCallOperationCompleted, userState);
        }
        
        private void OnrecordCallOperationCompleted(object arg) {
            if ((this.recordCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.recordCallCompleted(this, new recordCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/sendToVoicemail", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("sendToVoicemailResponse", Namespace="http://ws.spherecom.com/")]
        public sendToVoicemailResponse sendToVoicemail([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] sendToVoicemailRequest sendToVoicemailRequest) {
            object[] results = this.Invoke("sendToVoicemail", new object[] {
                        sendToVoicemailRequest});
            return ((sendToVoicemailResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsendToVoicemail(sendToVoicemailRequest sendToVoicemailRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendToVoicemail", new object[] {
                        sendToVoicemailRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public sendToVoicemailResponse EndsendToVoicemail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((sendToVoicemailResponse)(results[0]));
        }
        
        /// <remarks/>
        public void sendToVoicemailAsync(sendToVoicemailRequest sendToVoicemailRequest) {
            this.sendToVoicemailAsync(sendToVoicemailRequest, null);
        }
        
        /// <remarks/>
        public void sendToVoicemailAsync(sendToVoicemailRequest sendToVoicemailRequest, object userState) {
            if ((this.sendToVoicemailOperationCompleted == null)) {
                this.sendToVoicemailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendToVoicemailOperationCompleted);
            }
            this.InvokeAsync("sendToVoicemail", new object[] {
                        sendToVoicemailRequest}, this.sendToVoicemailOperationCompleted, userState);
        }
        
        private void OnsendToVoicemailOperationCompleted(object arg) {
            if ((this.sendToVoicemailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendToVoicemailCompleted(this, new sendToVoicemailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/sendDigits", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("sendDigitsResponse", Namespace="http://ws.spherecom.com/")]
        public sendDigitsResponse sendDigits([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] sendDigitsRequest sendDigitsRequest) {
            object[] results = this.Invoke("sendDigits", new object[] {
                        sendDigitsRequest});
            return ((sendDigitsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsendDigits(sendDigitsRequest sendDigitsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendDigits", new object[] {
                        sendDigitsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public sendDigitsResponse EndsendDigits(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((sendDigitsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void sendDigitsAsync(sendDigitsRequest sendDigitsRequest) {
            this.sendDigitsAsync(sendDigitsRequest, null);
        }
        
        /// <remarks/>
        public void sendDigitsAsync(sendDigitsRequest sendDigitsRequest, object userState) {
            if ((this.sendDigitsOperationCompleted == null)) {
                this.sendDigitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendDigitsOperationCompleted);
            }
            this.InvokeAsync("sendDigits", new object[] {
                        sendDigitsRequest}, this.sendDigitsOperationCompleted, userState);
        }
        
        private void OnsendDigitsOperationCompleted(object arg) {
            if ((this.sendDigitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendDigitsCompleted(this, new sendDigitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/pickupCall", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("pickupCallResponse", Namespace="http://ws.spherecom.com/")]
        public pickupCallResponse pickupCall([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] pickupCallRequest pickupCallRequest) {
            object[] results = this.Invoke("pickupCall", new object[] {
                        pickupCallRequest});
            return ((pickupCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginpickupCall(pickupCallRequest pickupCallRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("pickupCall", new object[] {
                        pickupCallRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public pickupCallResponse EndpickupCall(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((pickupCallResponse)(results[0]));
        }
        
        /// <remarks/>
        public void pickupCallAsync(pickupCallRequest pickupCallRequest) {
            this.pickupCallAsync(pickupCallRequest, null);
        }
        
        /// <remarks/>
        public void pickupCallAsync(pickupCallRequest pickupCallRequest, object userState) {
            if ((this.pickupCallOperationCompleted == null)) {
                this.pickupCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpickupCallOperationCompleted);
            }
            this.InvokeAsync("pickupCall", new object[] {
                        pickupCallRequest}, this.pickupCallOperationCompleted, userState);
        }
        
        private void OnpickupCallOperationCompleted(object arg) {
            if ((this.pickupCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pickupCallCompleted(this, new pickupCallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/setDND", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("setDNDResponse", Namespace="http://ws.spherecom.com/")]
        public setDNDResponse setDND([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] setDNDRequest setDNDRequest) {
            object[] results = this.Invoke("setDND", new object[] {
                        setDNDRequest});
            return ((setDNDResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetDND(setDNDRequest setDNDRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDND", new object[] {
                        setDNDRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public setDNDResponse EndsetDND(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((setDNDResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setDNDAsync(setDNDRequest setDNDRequest) {
            this.setDNDAsync(setDNDRequest, null);
        }
        
        /// <remarks/>
        public void setDNDAsync(setDNDRequest setDNDRequest, object userState) {
            if ((this.setDNDOperationCompleted == null)) {
                this.setDNDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDNDOperationCompleted);
            }
            this.InvokeAsync("setDND", new object[] {
                        setDNDRequest}, this.setDNDOperationCompleted, userState);
        }
        
        private void OnsetDNDOperationCompleted(object arg) {
            if ((this.setDNDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDNDCompleted(this, new setDNDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/terminalConfig", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("terminalConfigResponse", Namespace="http://ws.spherecom.com/")]
        public terminalConfigResponse terminalConfig([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] terminalConfigRequest terminalConfigRequest) {
            object[] results = this.Invoke("terminalConfig", new object[] {
                        terminalConfigRequest});
            return ((terminalConfigResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginterminalConfig(terminalConfigRequest terminalConfigRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("terminalConfig", new object[] {
                        terminalConfigRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public terminalConfigResponse EndterminalConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((terminalConfigResponse)(results[0]));
        }
        
        /// <remarks/>
        public void terminalConfigAsync(terminalConfigRequest terminalConfigRequest) {
            this.terminalConfigAsync(terminalConfigRequest, null);
        }
        
        /// <remarks/>
        public void terminalConfigAsync(terminalConfigRequest terminalConfigRequest, object userState) {
            if ((this.terminalConfigOperationCompleted == null)) {
                this.terminalConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnterminalConfigOperationCompleted);
            }
            this.InvokeAsync("terminalConfig", new object[] {
                        terminalConfigRequest}, this.terminalConfigOperationCompleted, userState);
        }
        
        private void OnterminalConfigOperationCompleted(object arg) {
            if ((this.terminalConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.terminalConfigCompleted(this, new terminalConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/terminalStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("terminalStatusResponse", Namespace="http://ws.spherecom.com/")]
        public terminalStatusResponse terminalStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] terminalStatusRequest terminalStatusRequest) {
            object[] results = this.Invoke("terminalStatus", new object[] {
                        terminalStatusRequest});
            return ((terminalStatusResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginterminalStatus(terminalStatusRequest terminalStatusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("terminalStatus", new object[] {
                        terminalStatusRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public terminalStatusResponse EndterminalStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((terminalStatusResponse)(results[0]));
        }
        
        /// <remarks/>
        public void terminalStatusAsync(terminalStatusRequest terminalStatusRequest) {
            this.terminalStatusAsync(terminalStatusRequest, null);
        }
        
        /// <remarks/>
        public void terminalStatusAsync(terminalStatusRequest terminalStatusRequest, object userState) {
            if ((this.terminalStatusOperationCompleted == null)) {
                this.terminalStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnterminalStatusOperationCompleted);
            }
            this.InvokeAsync("terminalStatus", new object[] {
                        terminalStatusRequest}, this.terminalStatusOperationCompleted, userState);
        }
        
        private void OnterminalStatusOperationCompleted(object arg) {
            if ((this.terminalStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.terminalStatusCompleted(this, new terminalStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/startMonitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("startMonitoringResponse", Namespace="http://ws.spherecom.com/")]
        public startMonitoringResponse startMonitoring([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] startMonitoringRequest startMonitoringRequest) {
            object[] results = this.Invoke("startMonitoring", new object[] {
                        startMonitoringRequest});
            return ((startMonitoringResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginstartMonitoring(startMonitoringRequest startMonitoringRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("startMonitoring", new object[] {
                        startMonitoringRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public startMonitoringResponse EndstartMonitoring(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((startMonitoringResponse)(results[0]));
        }
        
        /// <remarks/>
        public void startMonitoringAsync(startMonitoringRequest startMonitoringRequest) {
            this.startMonitoringAsync(startMonitoringRequest, null);
        }
        
        /// <remarks/>
        public void startMonitoringAsync(startMonitoringRequest startMonitoringRequest, object userState) {
            if ((this.startMonitoringOperationCompleted == null)) {
                this.startMonitoringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstartMonitoringOperationCompleted);
            }
            this.InvokeAsync("startMonitoring", new object[] {
                        startMonitoringRequest}, this.startMonitoringOperationCompleted, userState);
        }
        
        private void OnstartMonitoringOperationCompleted(object arg) {
            if ((this.startMonitoringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.startMonitoringCompleted(this, new startMonitoringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/stopMonitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("stopMonitoringResponse", Namespace="http://ws.spherecom.com/")]
        public stopMonitoringResponse stopMonitoring([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] stopMonitoringRequest stopMonitoringRequest) {
            object[] results = this.Invoke("stopMonitoring", new object[] {
                        stopMonitoringRequest});
            return ((stopMonitoringResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginstopMonitoring(stopMonitoringRequest stopMonitoringRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("stopMonitoring", new object[] {
                        stopMonitoringRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public stopMonitoringResponse EndstopMonitoring(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((stopMonitoringResponse)(results[0]));
        }
        
        /// <remarks/>
        public void stopMonitoringAsync(stopMonitoringRequest stopMonitoringRequest) {
            this.stopMonitoringAsync(stopMonitoringRequest, null);
        }
        
        /// <remarks/>
        public void stopMonitoringAsync(stopMonitoringRequest stopMonitoringRequest, object userState) {
            if ((this.stopMonitoringOperationCompleted == null)) {
                this.stopMonitoringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstopMonitoringOperationCompleted);
            }
            this.InvokeAsync("stopMonitoring", new object[] {
                        stopMonitoringRequest}, this.stopMonitoringOperationCompleted, userState);
        }
        
        private void OnstopMonitoringOperationCompleted(object arg) {
            if ((this.stopMonitoringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.stopMonitoringCompleted(this, new stopMonitoringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/currentMonitoring", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("currentMonitoringResponse", Namespace="http://ws.spherecom.com/")]
        public currentMonitoringResponse currentMonitoring([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] currentMonitoringRequest currentMonitoringRequest) {
            object[] results = this.Invoke("currentMonitoring", new object[] {
                        currentMonitoringRequest});
            return ((currentMonitoringResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincurrentMonitoring(currentMonitoringRequest currentMonitoringRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("currentMonitoring", new object[] {
                        currentMonitoringRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public currentMonitoringResponse EndcurrentMonitoring(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((currentMonitoringResponse)(results[0]));
        }
        
        /// <remarks/>
        public void currentMonitoringAsync(currentMonitoringRequest currentMonitoringRequest) {
            this.currentMonitoringAsync(currentMonitoringRequest, null);
        }
        
        /// <remarks/>
        public void currentMonitoringAsync(currentMonitoringRequest currentMonitoringRequest, object userState) {
            if ((this.currentMonitoringOperationCompleted == null)) {
                this.currentMonitoringOperationCompleted = new System.Threading.SendOrPostCallback(this.OncurrentMonitoringOperationCompleted);
            }
            this.InvokeAsync("currentMonitoring", new object[] {
                        currentMonitoringRequest}, this.currentMonitoringOperationCompleted, userState);
        }
        
        private void OncurrentMonitoringOperationCompleted(object arg) {
            if ((this.currentMonitoringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.currentMonitoringCompleted(this, new currentMonitoringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/fetchEvents", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("fetchEventsResponse", Namespace="http://ws.spherecom.com/")]
        public fetchEventsResponse fetchEvents([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] fetchEventsRequest fetchEventsRequest) {
            object[] results = this.Invoke("fetchEvents", new object[] {
                        fetchEventsRequest});
            return ((fetchEventsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfetchEvents(fetchEventsRequest fetchEventsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchEvents", new object[] {
                        fetchEventsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public fetchEventsResponse EndfetchEvents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((fetchEventsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void fetchEventsAsync(fetchEventsRequest fetchEventsRequest) {
            this.fetchEventsAsync(fetchEventsRequest, null);
        }
        
        /// <remarks/>
        public void fetchEventsAsync(fetchEventsRequest fetchEventsRequest, object userState) {
            if ((this.fetchEventsOperationCompleted == null)) {
                this.fetchEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchEventsOperationCompleted);
            }
            this.InvokeAsync("fetchEvents", new object[] {
                        fetchEventsRequest}, this.fetchEventsOperationCompleted, userState);
        }
        
        private void OnfetchEventsOperationCompleted(object arg) {
            if ((this.fetchEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchEventsCompleted(this, new fetchEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/setPresence", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("setPresenceResponse", Namespace="http://ws.spherecom.com/")]
        public setPresenceResponse setPresence([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] setPresenceRequest setPresenceRequest) {
            object[] results = this.Invoke("setPresence", new object[] {
                        setPresenceRequest});
            return ((setPresenceResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPresence(setPresenceRequest setPresenceRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setPresence", new object[] {
                        setPresenceRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public setPresenceResponse EndsetPresence(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((setPresenceResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setPresenceAsync(setPresenceRequest setPresenceRequest) {
            this.setPresenceAsync(setPresenceRequest, null);
        }
        
        /// <remarks/>
        public void setPresenceAsync(setPresenceRequest setPresenceRequest, object userState) {
            if ((this.setPresenceOperationCompleted == null)) {
                this.setPresenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPresenceOperationCompleted);
            }
            this.InvokeAsync("setPresence", new object[] {
                        setPresenceRequest}, this.setPresenceOperationCompleted, userState);
        }
        
        private void OnsetPresenceOperationCompleted(object arg) {
            if ((this.setPresenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPresenceCompleted(this, new setPresenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/sendTextChat", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("sendTextChatResponse", Namespace="http://ws.spherecom.com/")]
        public sendTextChatResponse sendTextChat([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] sendTextChatRequest sendTextChatRequest) {
            object[] results = this.Invoke("sendTextChat", new object[] {
                        sendTextChatRequest});
            return ((sendTextChatResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsendTextChat(sendTextChatRequest sendTextChatRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendTextChat", new object[] {
                        sendTextChatRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public sendTextChatResponse EndsendTextChat(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((sendTextChatResponse)(results[0]));
        }
        
        /// <remarks/>
        public void sendTextChatAsync(sendTextChatRequest sendTextChatRequest) {
            this.sendTextChatAsync(sendTextChatRequest, null);
        }
        
        /// <remarks/>
        public void sendTextChatAsync(sendTextChatRequest sendTextChatRequest, object userState) {
            if ((this.sendTextChatOperationCompleted == null)) {
                this.sendTextChatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendTextChatOperationCompleted);
            }
            this.InvokeAsync("sendTextChat", new object[] {
                        sendTextChatRequest}, this.sendTextChatOperationCompleted, userState);
        }
        
        private void OnsendTextChatOperationCompleted(object arg) {
            if ((this.sendTextChatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendTextChatCompleted(this, new sendTextChatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/registerForTextChat", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("registerForTextChatResponse", Namespace="http://ws.spherecom.com/")]
        public registerForTextChatResponse registerForTextChat([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] registerForTextChatRequest registerForTextChatRequest) {
            object[] results = this.Invoke("registerForTextChat", new object[] {
                        registerForTextChatRequest});
            return ((registerForTextChatResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginregisterForTextChat(registerForTextChatRequest registerForTextChatRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("registerForTextChat", new object[] {
                        registerForTextChatRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public registerForTextChatResponse EndregisterForTextChat(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((registerForTextChatResponse)(results[0]));
        }
        
        /// <remarks/>
        public void registerForTextChatAsync(registerForTextChatRequest registerForTextChatRequest) {
            this.registerForTextChatAsync(registerForTextChatRequest, null);
        }
        
        /// <remarks/>
        public void registerForTextChatAsync(registerForTextChatRequest registerForTextChatRequest, object userState) {
            if ((this.registerForTextChatOperationCompleted == null)) {
                this.registerForTextChatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregisterForTextChatOperationCompleted);
            }
            this.InvokeAsync("registerForTextChat", new object[] {
                        registerForTextChatRequest}, this.registerForTextChatOperationCompleted, userState);
        }
        
        private void OnregisterForTextChatOperationCompleted(object arg) {
            if ((this.registerForTextChatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.registerForTextChatCompleted(this, new registerForTextChatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/unregisterForTextChat", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("unregisterForTextChatResponse", Namespace="http://ws.spherecom.com/")]
        public unregisterForTextChatResponse unregisterForTextChat([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] unregisterForTextChatRequest unregisterForTextChatRequest) {
            object[] results = this.Invoke("unregisterForTextChat", new object[] {
                        unregisterForTextChatRequest});
            return ((unregisterForTextChatResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginunregisterForTextChat(unregisterForTextChatRequest unregisterForTextChatRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("unregisterForTextChat", new object[] {
                        unregisterForTextChatRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public unregisterForTextChatResponse EndunregisterForTextChat(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((unregisterForTextChatResponse)(results[0]));
        }
        
        /// <remarks/>
        public void unregisterForTextChatAsync(unregisterForTextChatRequest unregisterForTextChatRequest) {
            this.unregisterForTextChatAsync(unregisterForTextChatRequest, null);
        }
        
        /// <remarks/>
        public void unregisterForTextChatAsync(unregisterForTextChatRequest unregisterForTextChatRequest, object userState) {
            if ((this.unregisterForTextChatOperationCompleted == null)) {
                this.unregisterForTextChatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnunregisterForTextChatOperationCompleted);
            }
            this.InvokeAsync("unregisterForTextChat", new object[] {
                        unregisterForTextChatRequest}, this.unregisterForTextChatOperationCompleted, userState);
        }
        
        private void OnunregisterForTextChatOperationCompleted(object arg) {
            if ((this.unregisterForTextChatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.unregisterForTextChatCompleted(this, new unregisterForTextChatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/listForwardingProfiles", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("listForwardingProfilesResponse", Namespace="http://ws.spherecom.com/")]
        public listForwardingProfilesResponse listForwardingProfiles([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] listForwardingProfilesRequest listForwardingProfilesRequest) {
            object[] results = this.Invoke("listForwardingProfiles", new object[] {
                        listForwardingProfilesRequest});
            return ((listForwardingProfilesResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginlistForwardingProfiles(listForwardingProfilesRequest listForwardingProfilesRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listForwardingProfiles", new object[] {
                        listForwardingProfilesRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public listForwardingProfilesResponse EndlistForwardingProfiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((listForwardingProfilesResponse)(results[0]));
        }
        
        /// <remarks/>
        public void listForwardingProfilesAsync(listForwardingProfilesRequest listForwardingProfilesRequest) {
            this.listForwardingProfilesAsync(listForwardingProfilesRequest, null);
        }
        
        /// <remarks/>
        public void listForwardingProfilesAsync(listForwardingProfilesRequest listForwardingProfilesRequest, object userState) {
            if ((this.listForwardingProfilesOperationCompleted == null)) {
                this.listForwardingProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistForwardingProfilesOperationCompleted);
            }
            this.InvokeAsync("listForwardingProfiles", new object[] {
                        listForwardingProfilesRequest}, this.listForwardingProfilesOperationCompleted, userState);
        }
        
        private void OnlistForwardingProfilesOperationCompleted(object arg) {
            if ((this.listForwardingProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listForwardingProfilesCompleted(this, new listForwardingProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/addForwardingProfile", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("addForwardingProfileResponse", Namespace="http://ws.spherecom.com/")]
        public addForwardingProfileResponse addForwardingProfile([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] addForwardingProfileRequest addForwardingProfileRequest) {
            object[] results = this.Invoke("addForwardingProfile", new object[] {
                        addForwardingProfileRequest});
            return ((addForwardingProfileResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddForwardingProfile(addForwardingProfileRequest addForwardingProfileRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addForwardingProfile", new object[] {
                        addForwardingProfileRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public addForwardingProfileResponse EndaddForwardingProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((addForwardingProfileResponse)(results[0]));
        }
        
        /// <remarks/>
        public void addForwardingProfileAsync(addForwardingProfileRequest addForwardingProfileRequest) {
            this.addForwardingProfileAsync(addForwardingProfileRequest, null);
        }
        
        /// <remarks/>
        public void addForwardingProfileAsync(addForwardingProfileRequest addForwardingProfileRequest, object userState) {
            if ((this.addForwardingProfileOperationCompleted == null)) {
                this.addForwardingProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddForwardingProfileOperationCompleted);
            }
            this.InvokeAsync("addForwardingProfile", new object[] {
                        addForwardingProfileRequest}, this.addForwardingProfileOperationCompleted, userState);
        }
        
        private void OnaddForwardingProfileOperationCompleted(object arg) {
            if ((this.addForwardingProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addForwardingProfileCompleted(this, new addForwardingProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/modifyForwardingProfile", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("modifyForwardingProfileResponse", Namespace="http://ws.spherecom.com/")]
        public modifyForwardingProfileResponse modifyForwardingProfile([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] modifyForwardingProfileRequest modifyForwardingProfileRequest) {
            object[] results = this.Invoke("modifyForwardingProfile", new object[] {
                        modifyForwardingProfileRequest});
            return ((modifyForwardingProfileResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmodifyForwardingProfile(modifyForwardingProfileRequest modifyForwardingProfileRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("modifyForwardingProfile", new object[] {
                        modifyForwardingProfileRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public modifyForwardingProfileResponse EndmodifyForwardingProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((modifyForwardingProfileResponse)(results[0]));
        }
        
        /// <remarks/>
        public void modifyForwardingProfileAsync(modifyForwardingProfileRequest modifyForwardingProfileRequest) {
            this.modifyForwardingProfileAsync(modifyForwardingProfileRequest, null);
        }
        
        /// <remarks/>
        public void modifyForwardingProfileAsync(modifyForwardingProfileRequest modifyForwardingProfileRequest, object userState) {
            if ((this.modifyForwardingProfileOperationCompleted == null)) {
                this.modifyForwardingProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmodifyForwardingProfileOperationCompleted);
            }
            this.InvokeAsync("modifyForwardingProfile", new object[] {
                        modifyForwardingProfileRequest}, this.modifyForwardingProfileOperationCompleted, userState);
        }
        
        private void OnmodifyForwardingProfileOperationCompleted(object arg) {
            if ((this.modifyForwardingProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.modifyForwardingProfileCompleted(this, new modifyForwardingProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/deleteForwardingProfile", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("deleteForwardingProfileResponse", Namespace="http://ws.spherecom.com/")]
        public deleteForwardingProfileResponse deleteForwardingProfile([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] deleteForwardingProfileRequest deleteForwardingProfileRequest) {
            object[] results = this.Invoke("deleteForwardingProfile", new object[] {
                        deleteForwardingProfileRequest});
            return ((deleteForwardingProfileResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteForwardingProfile(deleteForwardingProfileRequest deleteForwardingProfileRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteForwardingProfile", new object[] {
                        deleteForwardingProfileRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public deleteForwardingProfileResponse EnddeleteForwardingProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((deleteForwardingProfileResponse)(results[0]));
        }
        
        /// <remarks/>
        public void deleteForwardingProfileAsync(deleteForwardingProfileRequest deleteForwardingProfileRequest) {
            this.deleteForwardingProfileAsync(deleteForwardingProfileRequest, null);
        }
        
        /// <remarks/>
        public void deleteForwardingProfileAsync(deleteForwardingProfileRequest deleteForwardingProfileRequest, object userState) {
            if ((this.deleteForwardingProfileOperationCompleted == null)) {
                this.deleteForwardingProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteForwardingProfileOperationCompleted);
            }
            this.InvokeAsync("deleteForwardingProfile", new object[] {
                        deleteForwardingProfileRequest}, this.deleteForwardingProfileOperationCompleted, userState);
        }
        
        private void OndeleteForwardingProfileOperationCompleted(object arg) {
            if ((this.deleteForwardingProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteForwardingProfileCompleted(this, new deleteForwardingProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/getForwardingProfile", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getForwardingProfileResponse", Namespace="http://ws.spherecom.com/")]
        public getForwardingProfileResponse getForwardingProfile([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] getForwardingProfileRequest getForwardingProfileRequest) {
            object[] results = this.Invoke("getForwardingProfile", new object[] {
                        getForwardingProfileRequest});
            return ((getForwardingProfileResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetForwardingProfile(getForwardingProfileRequest getForwardingProfileRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getForwardingProfile", new object[] {
                        getForwardingProfileRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public getForwardingProfileResponse EndgetForwardingProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getForwardingProfileResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getForwardingProfileAsync(getForwardingProfileRequest getForwardingProfileRequest) {
            this.getForwardingProfileAsync(getForwardingProfileRequest, null);
        }
        
        /// <remarks/>
        public void getForwardingProfileAsync(getForwardingProfileRequest getForwardingProfileRequest, object userState) {
            if ((this.getForwardingProfileOperationCompleted == null)) {
                this.getForwardingProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetForwardingProfileOperationCompleted);
            }
            this.InvokeAsync("getForwardingProfile", new object[] {
                        getForwardingProfileRequest}, this.getForwardingProfileOperationCompleted, userState);
        }
        
        private void OngetForwardingProfileOperationCompleted(object arg) {
            if ((this.getForwardingProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getForwardingProfileCompleted(this, new getForwardingProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/callHistory", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("callHistoryResponse", Namespace="http://ws.spherecom.com/")]
        public callHistoryResponse callHistory([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] callHistoryRequest callHistoryRequest) {
            object[] results = this.Invoke("callHistory", new object[] {
                        callHistoryRequest});
            return ((callHistoryResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincallHistory(callHistoryRequest callHistoryRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("callHistory", new object[] {
                        callHistoryRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public callHistoryResponse EndcallHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((callHistoryResponse)(results[0]));
        }
        
        /// <remarks/>
        public void callHistoryAsync(callHistoryRequest callHistoryRequest) {
            this.callHistoryAsync(callHistoryRequest, null);
        }
        
        /// <remarks/>
        public void callHistoryAsync(callHistoryRequest callHistoryRequest, object userState) {
            if ((this.callHistoryOperationCompleted == null)) {
                this.callHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OncallHistoryOperationCompleted);
            }
            this.InvokeAsync("callHistory", new object[] {
                        callHistoryRequest}, this.callHistoryOperationCompleted, userState);
        }
        
        private void OncallHistoryOperationCompleted(object arg) {
            if ((this.callHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.callHistoryCompleted(this, new callHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/createTerminal", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("createTerminalResponse", Namespace="http://ws.spherecom.com/")]
        public createTerminalResponse createTerminal([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] createTerminalRequest createTerminalRequest) {
            object[] results = this.Invoke("createTerminal", new object[] {
                        createTerminalRequest});
            return ((createTerminalResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateTerminal(createTerminalRequest createTerminalRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createTerminal", new object[] {
                        createTerminalRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public createTerminalResponse EndcreateTerminal(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((createTerminalResponse)(results[0]));
        }
        
        /// <remarks/>
        public void createTerminalAsync(createTerminalRequest createTerminalRequest) {
            this.createTerminalAsync(createTerminalRequest, null);
        }
        
        /// <remarks/>
        public void createTerminalAsync(createTerminalRequest createTerminalRequest, object userState) {
            if ((this.createTerminalOperationCompleted == null)) {
                this.createTerminalOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateTerminalOperationCompleted);
            }
            this.InvokeAsync("createTerminal", new object[] {
                        createTerminalRequest}, this.createTerminalOperationCompleted, userState);
        }
        
        private void OncreateTerminalOperationCompleted(object arg) {
            if ((this.createTerminalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createTerminalCompleted(this, new createTerminalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/destroyTerminal", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroyTerminalResponse", Namespace="http://ws.spherecom.com/")]
        public destroyTerminalResponse destroyTerminal([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] destroyTerminalRequest destroyTerminalRequest) {
            object[] results = this.Invoke("destroyTerminal", new object[] {
                        destroyTerminalRequest});
            return ((destroyTerminalResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindestroyTerminal(destroyTerminalRequest destroyTerminalRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("destroyTerminal", new object[] {
                        destroyTerminalRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public destroyTerminalResponse EnddestroyTerminal(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((destroyTerminalResponse)(results[0]));
        }
        
        /// <remarks/>
        public void destroyTerminalAsync(destroyTerminalRequest destroyTerminalRequest) {
            this.destroyTerminalAsync(destroyTerminalRequest, null);
        }
        
        /// <remarks/>
        public void destroyTerminalAsync(destroyTerminalRequest destroyTerminalRequest, object userState) {
            if ((this.destroyTerminalOperationCompleted == null)) {
                this.destroyTerminalOperationCompleted = new System.Threading.SendOrPostCallback(this.OndestroyTerminalOperationCompleted);
            }
            this.InvokeAsync("destroyTerminal", new object[] {
                        destroyTerminalRequest}, this.destroyTerminalOperationCompleted, userState);
        }
        
        private void OndestroyTerminalOperationCompleted(object arg) {
            if ((this.destroyTerminalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.destroyTerminalCompleted(this, new destroyTerminalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/createConnection", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("createConnectionResponse", Namespace="http://ws.spherecom.com/")]
        public createConnectionResponse createConnection([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] createConnectionResult createConnectionResult) {
            object[] results = this.Invoke("createConnection", new object[] {
                        createConnectionResult});
            return ((createConnectionResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateConnection(createConnectionResult createConnectionResult, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createConnection", new object[] {
                        createConnectionResult}, callback, asyncState);
        }
        
        /// <remarks/>
        public createConnectionResponse EndcreateConnection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((createConnectionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void createConnectionAsync(createConnectionResult createConnectionResult) {
            this.createConnectionAsync(createConnectionResult, null);
        }
        
        /// <remarks/>
        public void createConnectionAsync(createConnectionResult createConnectionResult, object userState) {
            if ((this.createConnectionOperationCompleted == null)) {
                this.createConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateConnectionOperationCompleted);
            }
            this.InvokeAsync("createConnection", new object[] {
                        createConnectionResult}, this.createConnectionOperationCompleted, userState);
        }
        
        private void OncreateConnectionOperationCompleted(object arg) {
            if ((this.createConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createConnectionCompleted(this, new createConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/useConnection", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("useConnectionResponse", Namespace="http://ws.spherecom.com/")]
        public useConnectionResponse useConnection([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] useConnectionResult useConnectionResult) {
            object[] results = this.Invoke("useConnection", new object[] {
                        useConnectionResult});
            return ((useConnectionResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginuseConnection(useConnectionResult useConnectionResult, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("useConnection", new object[] {
                        useConnectionResult}, callback, asyncState);
        }
        
        /// <remarks/>
        public useConnectionResponse EnduseConnection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((useConnectionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void useConnectionAsync(useConnectionResult useConnectionResult) {
            this.useConnectionAsync(useConnectionResult, null);
        }
        
        /// <remarks/>
        public void useConnectionAsync(useConnectionResult useConnectionResult, object userState) {
            if ((this.useConnectionOperationCompleted == null)) {
                this.useConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuseConnectionOperationCompleted);
            }
            this.InvokeAsync("useConnection", new object[] {
                        useConnectionResult}, this.useConnectionOperationCompleted, userState);
        }
        
        private void OnuseConnectionOperationCompleted(object arg) {
            if ((this.useConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.useConnectionCompleted(this, new useConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/deleteConnection", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("deleteConnectionResponse", Namespace="http://ws.spherecom.com/")]
        public deleteConnectionResponse deleteConnection([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] deleteConnectionResult deleteConnectionResult) {
            object[] results = this.Invoke("deleteConnection", new object[] {
                        deleteConnectionResult});
            return ((deleteConnectionResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteConnection(deleteConnectionResult deleteConnectionResult, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteConnection", new object[] {
                        deleteConnectionResult}, callback, asyncState);
        }
        
        /// <remarks/>
        public deleteConnectionResponse EnddeleteConnection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((deleteConnectionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void deleteConnectionAsync(deleteConnectionResult deleteConnectionResult) {
            this.deleteConnectionAsync(deleteConnectionResult, null);
        }
        
        /// <remarks/>
        public void deleteConnectionAsync(deleteConnectionResult deleteConnectionResult, object userState) {
            if ((this.deleteConnectionOperationCompleted == null)) {
                this.deleteConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteConnectionOperationCompleted);
            }
            this.InvokeAsync("deleteConnection", new object[] {
                        deleteConnectionResult}, this.deleteConnectionOperationCompleted, userState);
        }
        
        private void OndeleteConnectionOperationCompleted(object arg) {
            if ((this.deleteConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteConnectionCompleted(this, new deleteConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/startSession", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("startSessionResponse", Namespace="http://ws.spherecom.com/")]
        public startSessionResponse startSession([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] startSessionRequest startSessionRequest) {
            object[] results = this.Invoke("startSession", new object[] {
                        startSessionRequest});
            return ((startSessionResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginstartSession(startSessionRequest startSessionRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("startSession", new object[] {
                        startSessionRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public startSessionResponse EndstartSession(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((startSessionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void startSessionAsync(startSessionRequest startSessionRequest) {
            this.startSessionAsync(startSessionRequest, null);
        }
        
        /// <remarks/>
        public void startSessionAsync(startSessionRequest startSessionRequest, object userState) {
            if ((this.startSessionOperationCompleted == null)) {
                this.startSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstartSessionOperationCompleted);
            }
            this.InvokeAsync("startSession", new object[] {
                        startSessionRequest}, this.startSessionOperationCompleted, userState);
        }
        
        private void OnstartSessionOperationCompleted(object arg) {
            if ((this.startSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.startSessionCompleted(this, new startSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/endSession", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("endSessionResponse", Namespace="http://ws.spherecom.com/")]
        public endSessionResponse endSession([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] endSessionRequest endSessionRequest) {
            object[] results = this.Invoke("endSession", new object[] {
                        endSessionRequest});
            return ((endSessionResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginendSession(endSessionRequest endSessionRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("endSession", new object[] {
                        endSessionRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public endSessionResponse EndendSession(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((endSessionResponse)(results[0]));
        }
        
        /// <remarks/>
        public void endSessionAsync(endSessionRequest endSessionRequest) {
            this.endSessionAsync(endSessionRequest, null);
        }
        
        /// <remarks/>
        public void endSessionAsync(endSessionRequest endSessionRequest, object userState) {
            if ((this.endSessionOperationCompleted == null)) {
                this.endSessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnendSessionOperationCompleted);
            }
            this.InvokeAsync("endSession", new object[] {
                        endSessionRequest}, this.endSessionOperationCompleted, userState);
        }
        
        private void OnendSessionOperationCompleted(object arg) {
            if ((this.endSessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.endSessionCompleted(this, new endSessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/getBuddyList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getBuddyListResponse", Namespace="http://ws.spherecom.com/")]
        public getBuddyListResponse getBuddyList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] getBuddyListRequest getBuddyListRequest) {
            object[] results = this.Invoke("getBuddyList", new object[] {
                        getBuddyListRequest});
            return ((getBuddyListResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetBuddyList(getBuddyListRequest getBuddyListRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getBuddyList", new object[] {
                        getBuddyListRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public getBuddyListResponse EndgetBuddyList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((getBuddyListResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getBuddyListAsync(getBuddyListRequest getBuddyListRequest) {
            this.getBuddyListAsync(getBuddyListRequest, null);
        }
        
        /// <remarks/>
        public void getBuddyListAsync(getBuddyListRequest getBuddyListRequest, object userState) {
            if ((this.getBuddyListOperationCompleted == null)) {
                this.getBuddyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBuddyListOperationCompleted);
            }
            this.InvokeAsync("getBuddyList", new object[] {
                        getBuddyListRequest}, this.getBuddyListOperationCompleted, userState);
        }
        
        private void OngetBuddyListOperationCompleted(object arg) {
            if ((this.getBuddyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBuddyListCompleted(this, new getBuddyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/setBuddyList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("setBuddyListResponse", Namespace="http://ws.spherecom.com/")]
        public setBuddyListResponse setBuddyList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] setBuddyListRequest setBuddyListRequest) {
            object[] results = this.Invoke("setBuddyList", new object[] {
                        setBuddyListRequest});
            return ((setBuddyListResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetBuddyList(setBuddyListRequest setBuddyListRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setBuddyList", new object[] {
                        setBuddyListRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public setBuddyListResponse EndsetBuddyList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((setBuddyListResponse)(results[0]));
        }
        
        /// <remarks/>
        public void setBuddyListAsync(setBuddyListRequest setBuddyListRequest) {
            this.setBuddyListAsync(setBuddyListRequest, null);
        }
        
        /// <remarks/>
        public void setBuddyListAsync(setBuddyListRequest setBuddyListRequest, object userState) {
            if ((this.setBuddyListOperationCompleted == null)) {
                this.setBuddyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetBuddyListOperationCompleted);
            }
            this.InvokeAsync("setBuddyList", new object[] {
                        setBuddyListRequest}, this.setBuddyListOperationCompleted, userState);
        }
        
        private void OnsetBuddyListOperationCompleted(object arg) {
            if ((this.setBuddyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setBuddyListCompleted(this, new setBuddyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/createBuddyList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("createBuddyListResponse", Namespace="http://ws.spherecom.com/")]
        public createBuddyListResponse createBuddyList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] createBuddyListRequest createBuddyListRequest) {
            object[] results = this.Invoke("createBuddyList", new object[] {
                        createBuddyListRequest});
            return ((createBuddyListResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateBuddyList(createBuddyListRequest createBuddyListRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createBuddyList", new object[] {
                        createBuddyListRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public createBuddyListResponse EndcreateBuddyList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((createBuddyListResponse)(results[0]));
        }
        
        /// <remarks/>
        public void createBuddyListAsync(createBuddyListRequest createBuddyListRequest) {
            this.createBuddyListAsync(createBuddyListRequest, null);
        }
        
        /// <remarks/>
        public void createBuddyListAsync(createBuddyListRequest createBuddyListRequest, object userState) {
            if ((this.createBuddyListOperationCompleted == null)) {
                this.createBuddyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateBuddyListOperationCompleted);
            }
            this.InvokeAsync("createBuddyList", new object[] {
                        createBuddyListRequest}, this.createBuddyListOperationCompleted, userState);
        }
        
        private void OncreateBuddyListOperationCompleted(object arg) {
            if ((this.createBuddyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createBuddyListCompleted(this, new createBuddyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/userStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("userStatusResponse", Namespace="http://ws.spherecom.com/")]
        public userStatusResponse userStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] userStatusRequest userStatusRequest) {
            object[] results = this.Invoke("userStatus", new object[] {
                        userStatusRequest});
            return ((userStatusResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginuserStatus(userStatusRequest userStatusRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("userStatus", new object[] {
                        userStatusRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public userStatusResponse EnduserStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((userStatusResponse)(results[0]));
        }
        
        /// <remarks/>
        public void userStatusAsync(userStatusRequest userStatusRequest) {
            this.userStatusAsync(userStatusRequest, null);
        }
        
        /// <remarks/>
        public void userStatusAsync(userStatusRequest userStatusRequest, object userState) {
            if ((this.userStatusOperationCompleted == null)) {
                this.userStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuserStatusOperationCompleted);
            }
            this.InvokeAsync("userStatus", new object[] {
                        userStatusRequest}, this.userStatusOperationCompleted, userState);
        }
        
        private void OnuserStatusOperationCompleted(object arg) {
            if ((this.userStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userStatusCompleted(this, new userStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/userConfig", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("userConfigResponse", Namespace="http://ws.spherecom.com/")]
        public userConfigResponse userConfig([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] userConfigRequest userConfigRequest) {
            object[] results = this.Invoke("userConfig", new object[] {
                        userConfigRequest});
            return ((userConfigResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginuserConfig(userConfigRequest userConfigRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("userConfig", new object[] {
                        userConfigRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public userConfigResponse EnduserConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((userConfigResponse)(results[0]));
        }
        
        /// <remarks/>
        public void userConfigAsync(userConfigRequest userConfigRequest) {
            this.userConfigAsync(userConfigRequest, null);
        }
        
        /// <remarks/>
        public void userConfigAsync(userConfigRequest userConfigRequest, object userState) {
            if ((this.userConfigOperationCompleted == null)) {
                this.userConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuserConfigOperationCompleted);
            }
            this.InvokeAsync("userConfig", new object[] {
                        userConfigRequest}, this.userConfigOperationCompleted, userState);
        }
        
        private void OnuserConfigOperationCompleted(object arg) {
            if ((this.userConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userConfigCompleted(this, new userConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/userPreferredAddress", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("userPreferredAddressResponse", Namespace="http://ws.spherecom.com/")]
        public userPreferredAddressResponse userPreferredAddress([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] userPreferredAddressRequest userPreferredAddressRequest) {
            object[] results = this.Invoke("userPreferredAddress", new object[] {
                        userPreferredAddressRequest});
            return ((userPreferredAddressResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginuserPreferredAddress(userPreferredAddressRequest userPreferredAddressRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("userPreferredAddress", new object[] {
                        userPreferredAddressRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public userPreferredAddressResponse EnduserPreferredAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((userPreferredAddressResponse)(results[0]));
        }
        
        /// <remarks/>
        public void userPreferredAddressAsync(userPreferredAddressRequest userPreferredAddressRequest) {
            this.userPreferredAddressAsync(userPreferredAddressRequest, null);
        }
        
        /// <remarks/>
        public void userPreferredAddressAsync(userPreferredAddressRequest userPreferredAddressRequest, object userState) {
            if ((this.userPreferredAddressOperationCompleted == null)) {
                this.userPreferredAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuserPreferredAddressOperationCompleted);
            }
            this.InvokeAsync("userPreferredAddress", new object[] {
                        userPreferredAddressRequest}, this.userPreferredAddressOperationCompleted, userState);
        }
        
        private void OnuserPreferredAddressOperationCompleted(object arg) {
            if ((this.userPreferredAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userPreferredAddressCompleted(this, new userPreferredAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/searchUsers", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("searchUsersResponse", Namespace="http://ws.spherecom.com/")]
        public searchUsersResponse searchUsers([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] searchUsersRequest searchUsersRequest) {
            object[] results = this.Invoke("searchUsers", new object[] {
                        searchUsersRequest});
            return ((searchUsersResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsearchUsers(searchUsersRequest searchUsersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("searchUsers", new object[] {
                        searchUsersRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public searchUsersResponse EndsearchUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((searchUsersResponse)(results[0]));
        }
        
        /// <remarks/>
        public void searchUsersAsync(searchUsersRequest searchUsersRequest) {
            this.searchUsersAsync(searchUsersRequest, null);
        }
        
        /// <remarks/>
        public void searchUsersAsync(searchUsersRequest searchUsersRequest, object userState) {
            if ((this.searchUsersOperationCompleted == null)) {
                this.searchUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchUsersOperationCompleted);
            }
            this.InvokeAsync("searchUsers", new object[] {
                        searchUsersRequest}, this.searchUsersOperationCompleted, userState);
        }
        
        private void OnsearchUsersOperationCompleted(object arg) {
            if ((this.searchUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchUsersCompleted(this, new searchUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/userHistory", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("userHistoryResponse", Namespace="http://ws.spherecom.com/")]
        public userHistoryResponse userHistory([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] userHistoryRequest userHistoryRequest) {
            object[] results = this.Invoke("userHistory", new object[] {
                        userHistoryRequest});
            return ((userHistoryResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginuserHistory(userHistoryRequest userHistoryRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("userHistory", new object[] {
                        userHistoryRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public userHistoryResponse EnduserHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((userHistoryResponse)(results[0]));
        }
        
        /// <remarks/>
        public void userHistoryAsync(userHistoryRequest userHistoryRequest) {
            this.userHistoryAsync(userHistoryRequest, null);
        }
        
        /// <remarks/>
        public void userHistoryAsync(userHistoryRequest userHistoryRequest, object userState) {
            if ((this.userHistoryOperationCompleted == null)) {
                this.userHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuserHistoryOperationCompleted);
            }
            this.InvokeAsync("userHistory", new object[] {
                        userHistoryRequest}, this.userHistoryOperationCompleted, userState);
        }
        
        private void OnuserHistoryOperationCompleted(object arg) {
            if ((this.userHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userHistoryCompleted(this, new userHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/terminalMicrobrowser", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("terminalMicrobrowserResponse", Namespace="http://ws.spherecom.com/")]
        public terminalMicrobrowserResponse terminalMicrobrowser([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] terminalMicrobrowserRequest terminalMicrobrowserRequest) {
            object[] results = this.Invoke("terminalMicrobrowser", new object[] {
                        terminalMicrobrowserRequest});
            return ((terminalMicrobrowserResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginterminalMicrobrowser(terminalMicrobrowserRequest terminalMicrobrowserRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("terminalMicrobrowser", new object[] {
                        terminalMicrobrowserRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public terminalMicrobrowserResponse EndterminalMicrobrowser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((terminalMicrobrowserResponse)(results[0]));
        }
        
        /// <remarks/>
        public void terminalMicrobrowserAsync(terminalMicrobrowserRequest terminalMicrobrowserRequest) {
            this.terminalMicrobrowserAsync(terminalMicrobrowserRequest, null);
        }
        
        /// <remarks/>
        public void terminalMicrobrowserAsync(terminalMicrobrowserRequest terminalMicrobrowserRequest, object userState) {
            if ((this.terminalMicrobrowserOperationCompleted == null)) {
                this.terminalMicrobrowserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnterminalMicrobrowserOperationCompleted);
            }
            this.InvokeAsync("terminalMicrobrowser", new object[] {
                        terminalMicrobrowserRequest}, this.terminalMicrobrowserOperationCompleted, userState);
        }
        
        private void OnterminalMicrobrowserOperationCompleted(object arg) {
            if ((this.terminalMicrobrowserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.terminalMicrobrowserCompleted(this, new terminalMicrobrowserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/mediaControlConfigure", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("mediaControlConfigureResponse", Namespace="http://ws.spherecom.com/")]
        public mediaControlConfigureResponse mediaControlConfigure([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] mediaControlConfigureRequest mediaControlConfigureRequest) {
            object[] results = this.Invoke("mediaControlConfigure", new object[] {
                        mediaControlConfigureRequest});
            return ((mediaControlConfigureResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmediaControlConfigure(mediaControlConfigureRequest mediaControlConfigureRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("mediaControlConfigure", new object[] {
                        mediaControlConfigureRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public mediaControlConfigureResponse EndmediaControlConfigure(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((mediaControlConfigureResponse)(results[0]));
        }
        
        /// <remarks/>
        public void mediaControlConfigureAsync(mediaControlConfigureRequest mediaControlConfigureRequest) {
            this.mediaControlConfigureAsync(mediaControlConfigureRequest, null);
        }
        
        /// <remarks/>
        public void mediaControlConfigureAsync(mediaControlConfigureRequest mediaControlConfigureRequest, object userState) {
            if ((this.mediaControlConfigureOperationCompleted == null)) {
                this.mediaControlConfigureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmediaControlConfigureOperationCompleted);
            }
            this.InvokeAsync("mediaControlConfigure", new object[] {
                        mediaControlConfigureRequest}, this.mediaControlConfigureOperationCompleted, userState);
        }
        
        private void OnmediaControlConfigureOperationCompleted(object arg) {
            if ((this.mediaControlConfigureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mediaControlConfigureCompleted(this, new mediaControlConfigureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/mediaControlPlay", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("mediaControlPlayResponse", Namespace="http://ws.spherecom.com/")]
        public mediaControlPlayResponse mediaControlPlay([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] mediaControlPlayRequest mediaControlPlayRequest) {
            object[] results = this.Invoke("mediaControlPlay", new object[] {
                        mediaControlPlayRequest});
            return ((mediaControlPlayResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmediaControlPlay(mediaControlPlayRequest mediaControlPlayRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("mediaControlPlay", new object[] {
                        mediaControlPlayRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public mediaControlPlayResponse EndmediaControlPlay(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((mediaControlPlayResponse)(results[0]));
        }
        
        /// <remarks/>
        public void mediaControlPlayAsync(mediaControlPlayRequest mediaControlPlayRequest) {
            this.mediaControlPlayAsync(mediaControlPlayRequest, null);
        }
        
        /// <remarks/>
        public void mediaControlPlayAsync(mediaControlPlayRequest mediaControlPlayRequest, object userState) {
            if ((this.mediaControlPlayOperationCompleted == null)) {
                this.mediaControlPlayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmediaControlPlayOperationCompleted);
            }
            this.InvokeAsync("mediaControlPlay", new object[] {
                        mediaControlPlayRequest}, this.mediaControlPlayOperationCompleted, userState);
        }
        
        private void OnmediaControlPlayOperationCompleted(object arg) {
            if ((this.mediaControlPlayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mediaControlPlayCompleted(this, new mediaControlPlayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/mediaControlRecord", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("mediaControlRecordResponse", Namespace="http://ws.spherecom.com/")]
        public mediaControlRecordResponse mediaControlRecord([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] mediaControlRecordRequest mediaControlRecordRequest) {
            object[] results = this.Invoke("mediaControlRecord", new object[] {
                        mediaControlRecordRequest});
            return ((mediaControlRecordResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmediaControlRecord(mediaControlRecordRequest mediaControlRecordRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("mediaControlRecord", new object[] {
                        mediaControlRecordRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public mediaControlRecordResponse EndmediaControlRecord(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((mediaControlRecordResponse)(results[0]));
        }
        
        /// <remarks/>
        public void mediaControlRecordAsync(mediaControlRecordRequest mediaControlRecordRequest) {
            this.mediaControlRecordAsync(mediaControlRecordRequest, null);
        }
        
        /// <remarks/>
        public void mediaControlRecordAsync(mediaControlRecordRequest mediaControlRecordRequest, object userState) {
            if ((this.mediaControlRecordOperationCompleted == null)) {
                this.mediaControlRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmediaControlRecordOperationCompleted);
            }
            this.InvokeAsync("mediaControlRecord", new object[] {
                        mediaControlRecordRequest}, this.mediaControlRecordOperationCompleted, userState);
        }
        
        private void OnmediaControlRecordOperationCompleted(object arg) {
            if ((this.mediaControlRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mediaControlRecordCompleted(this, new mediaControlRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/mediaControlCollect", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("mediaControlCollectResponse", Namespace="http://ws.spherecom.com/")]
        public mediaControlCollectResponse mediaControlCollect([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] mediaControlCollectRequest mediaControlCollectRequest) {
            object[] results = this.Invoke("mediaControlCollect", new object[] {
                        mediaControlCollectRequest});
            return ((mediaControlCollectResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmediaControlCollect(mediaControlCollectRequest mediaControlCollectRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("mediaControlCollect", new object[] {
                        mediaControlCollectRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public mediaControlCollectResponse EndmediaControlCollect(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((mediaControlCollectResponse)(results[0]));
        }
        
        /// <remarks/>
        public void mediaControlCollectAsync(mediaControlCollectRequest mediaControlCollectRequest) {
            this.mediaControlCollectAsync(mediaControlCollectRequest, null);
        }
        
        /// <remarks/>
        public void mediaControlCollectAsync(mediaControlCollectRequest mediaControlCollectRequest, object userState) {
            if ((this.mediaControlCollectOperationCompleted == null)) {
                this.mediaControlCollectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmediaControlCollectOperationCompleted);
            }
            this.InvokeAsync("mediaControlCollect", new object[] {
                        mediaControlCollectRequest}, this.mediaControlCollectOperationCompleted, userState);
        }
        
        private void OnmediaControlCollectOperationCompleted(object arg) {
            if ((this.mediaControlCollectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mediaControlCollectCompleted(this, new mediaControlCollectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/mediaControlStop", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("mediaControlStopResponse", Namespace="http://ws.spherecom.com/")]
        public mediaControlStopResponse mediaControlStop([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] mediaControlStopRequest mediaControlStopRequest) {
            object[] results = this.Invoke("mediaControlStop", new object[] {
                        mediaControlStopRequest});
            return ((mediaControlStopResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmediaControlStop(mediaControlStopRequest mediaControlStopRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("mediaControlStop", new object[] {
                        mediaControlStopRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public mediaControlStopResponse EndmediaControlStop(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((mediaControlStopResponse)(results[0]));
        }
        
        /// <remarks/>
        public void mediaControlStopAsync(mediaControlStopRequest mediaControlStopRequest) {
            this.mediaControlStopAsync(mediaControlStopRequest, null);
        }
        
        /// <remarks/>
        public void mediaControlStopAsync(mediaControlStopRequest mediaControlStopRequest, object userState) {
            if ((this.mediaControlStopOperationCompleted == null)) {
                this.mediaControlStopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmediaControlStopOperationCompleted);
            }
            this.InvokeAsync("mediaControlStop", new object[] {
                        mediaControlStopRequest}, this.mediaControlStopOperationCompleted, userState);
        }
        
        private void OnmediaControlStopOperationCompleted(object arg) {
            if ((this.mediaControlStopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mediaControlStopCompleted(this, new mediaControlStopCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/mediaControlSpeech", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("mediaControlSpeechResponse", Namespace="http://ws.spherecom.com/")]
        public mediaControlSpeechResponse mediaControlSpeech([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] mediaControlSpeechRequest mediaControlSpeechRequest) {
            object[] results = this.Invoke("mediaControlSpeech", new object[] {
                        mediaControlSpeechRequest});
            return ((mediaControlSpeechResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmediaControlSpeech(mediaControlSpeechRequest mediaControlSpeechRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("mediaControlSpeech", new object[] {
                        mediaControlSpeechRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public mediaControlSpeechResponse EndmediaControlSpeech(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((mediaControlSpeechResponse)(results[0]));
        }
        
        /// <remarks/>
        public void mediaControlSpeechAsync(mediaControlSpeechRequest mediaControlSpeechRequest) {
            this.mediaControlSpeechAsync(mediaControlSpeechRequest, null);
        }
        
        /// <remarks/>
        public void mediaControlSpeechAsync(mediaControlSpeechRequest mediaControlSpeechRequest, object userState) {
            if ((this.mediaControlSpeechOperationCompleted == null)) {
                this.mediaControlSpeechOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmediaControlSpeechOperationCompleted);
            }
            this.InvokeAsync("mediaControlSpeech", new object[] {
                        mediaControlSpeechRequest}, this.mediaControlSpeechOperationCompleted, userState);
        }
        
        private void OnmediaControlSpeechOperationCompleted(object arg) {
            if ((this.mediaControlSpeechCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mediaControlSpeechCompleted(this, new mediaControlSpeechCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/proxyService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("proxyServiceResponse", Namespace="http://ws.spherecom.com/")]
        public proxyServiceResponse proxyService([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] proxyServiceRequest proxyServiceRequest) {
            object[] results = this.Invoke("proxyService", new object[] {
                        proxyServiceRequest});
            return ((proxyServiceResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginproxyService(proxyServiceRequest proxyServiceRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("proxyService", new object[] {
                        proxyServiceRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public proxyServiceResponse EndproxyService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((proxyServiceResponse)(results[0]));
        }
        
        /// <remarks/>
        public void proxyServiceAsync(proxyServiceRequest proxyServiceRequest) {
            this.proxyServiceAsync(proxyServiceRequest, null);
        }
        
        /// <remarks/>
        public void proxyServiceAsync(proxyServiceRequest proxyServiceRequest, object userState) {
            if ((this.proxyServiceOperationCompleted == null)) {
                this.proxyServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnproxyServiceOperationCompleted);
            }
            this.InvokeAsync("proxyService", new object[] {
                        proxyServiceRequest}, this.proxyServiceOperationCompleted, userState);
        }
        
        private void OnproxyServiceOperationCompleted(object arg) {
            if ((this.proxyServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.proxyServiceCompleted(this, new proxyServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/removeBuddyList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("removeBuddyListResponse", Namespace="http://ws.spherecom.com/")]
        public removeBuddyListResponse removeBuddyList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] removeBuddyListRequest removeBuddyListRequest) {
            object[] results = this.Invoke("removeBuddyList", new object[] {
                        removeBuddyListRequest});
            return ((removeBuddyListResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveBuddyList(removeBuddyListRequest removeBuddyListRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeBuddyList", new object[] {
                        removeBuddyListRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public removeBuddyListResponse EndremoveBuddyList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((removeBuddyListResponse)(results[0]));
        }
        
        /// <remarks/>
        public void removeBuddyListAsync(removeBuddyListRequest removeBuddyListRequest) {
            this.removeBuddyListAsync(removeBuddyListRequest, null);
        }
        
        /// <remarks/>
        public void removeBuddyListAsync(removeBuddyListRequest removeBuddyListRequest, object userState) {
            if ((this.removeBuddyListOperationCompleted == null)) {
                this.removeBuddyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveBuddyListOperationCompleted);
            }
            this.InvokeAsync("removeBuddyList", new object[] {
                        removeBuddyListRequest}, this.removeBuddyListOperationCompleted, userState);
        }
        
        private void OnremoveBuddyListOperationCompleted(object arg) {
            if ((this.removeBuddyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeBuddyListCompleted(this, new removeBuddyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/renameBuddyList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("renameBuddyListResponse", Namespace="http://ws.spherecom.com/")]
        public renameBuddyListResponse renameBuddyList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] renameBuddyListRequest renameBuddyListRequest) {
            object[] results = this.Invoke("renameBuddyList", new object[] {
                        renameBuddyListRequest});
            return ((renameBuddyListResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginrenameBuddyList(renameBuddyListRequest renameBuddyListRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("renameBuddyList", new object[] {
                        renameBuddyListRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public renameBuddyListResponse EndrenameBuddyList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((renameBuddyListResponse)(results[0]));
        }
        
        /// <remarks/>
        public void renameBuddyListAsync(renameBuddyListRequest renameBuddyListRequest) {
            this.renameBuddyListAsync(renameBuddyListRequest, null);
        }
        
        /// <remarks/>
        public void renameBuddyListAsync(renameBuddyListRequest renameBuddyListRequest, object userState) {
            if ((this.renameBuddyListOperationCompleted == null)) {
                this.renameBuddyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrenameBuddyListOperationCompleted);
            }
            this.InvokeAsync("renameBuddyList", new object[] {
                        renameBuddyListRequest}, this.renameBuddyListOperationCompleted, userState);
        }
        
        private void OnrenameBuddyListOperationCompleted(object arg) {
            if ((this.renameBuddyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.renameBuddyListCompleted(this, new renameBuddyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/addBuddyListMembers", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("addBuddyListMembersResponse", Namespace="http://ws.spherecom.com/")]
        public addBuddyListMembersResponse addBuddyListMembers([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] addBuddyListMembersRequest addBuddyListMembersRequest) {
            object[] results = this.Invoke("addBuddyListMembers", new object[] {
                        addBuddyListMembersRequest});
            return ((addBuddyListMembersResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginaddBuddyListMembers(addBuddyListMembersRequest addBuddyListMembersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addBuddyListMembers", new object[] {
                        addBuddyListMembersRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public addBuddyListMembersResponse EndaddBuddyListMembers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((addBuddyListMembersResponse)(results[0]));
        }
        
        /// <remarks/>
        public void addBuddyListMembersAsync(addBuddyListMembersRequest addBuddyListMembersRequest) {
            this.addBuddyListMembersAsync(addBuddyListMembersRequest, null);
        }
        
        /// <remarks/>
        public void addBuddyListMembersAsync(addBuddyListMembersRequest addBuddyListMembersRequest, object userState) {
            if ((this.addBuddyListMembersOperationCompleted == null)) {
                this.addBuddyListMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddBuddyListMembersOperationCompleted);
            }
            this.InvokeAsync("addBuddyListMembers", new object[] {
                        addBuddyListMembersRequest}, this.addBuddyListMembersOperationCompleted, userState);
        }
        
        private void OnaddBuddyListMembersOperationCompleted(object arg) {
            if ((this.addBuddyListMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.addBuddyListMembersCompleted(this, new addBuddyListMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.spherecom.com/removeBuddyListMembers", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("removeBuddyListMembersResponse", Namespace="http://ws.spherecom.com/")]
        public removeBuddyListMembersResponse removeBuddyListMembers([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.spherecom.com/")] removeBuddyListMembersRequest removeBuddyListMembersRequest) {
            object[] results = this.Invoke("removeBuddyListMembers", new object[] {
                        removeBuddyListMembersRequest});
            return ((removeBuddyListMembersResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginremoveBuddyListMembers(removeBuddyListMembersRequest removeBuddyListMembersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeBuddyListMembers", new object[] {
                        removeBuddyListMembersRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public removeBuddyListMembersResponse EndremoveBuddyListMembers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((removeBuddyListMembersResponse)(results[0]));
        }
        
        /// <remarks/>
        public void removeBuddyListMembersAsync(removeBuddyListMembersRequest removeBuddyListMembersRequest) {
            this.removeBuddyListMembersAsync(removeBuddyListMembersRequest, null);
        }
        
        /// <remarks/>
        public void removeBuddyListMembersAsync(removeBuddyListMembersRequest removeBuddyListMembersRequest, object userState) {
            if ((this.removeBuddyListMembersOperationCompleted == null)) {
                this.removeBuddyListMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveBuddyListMembersOperationCompleted);
            }
            this.InvokeAsync("removeBuddyListMembers", new object[] {
                        removeBuddyListMembersRequest}, this.removeBuddyListMembersOperationCompleted, userState);
        }
        
        private void OnremoveBuddyListMembersOperationCompleted(object arg) {
            if ((this.removeBuddyListMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.removeBuddyListMembersCompleted(this, new removeBuddyListMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
