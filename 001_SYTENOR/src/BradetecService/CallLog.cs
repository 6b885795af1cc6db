namespace SYTENOR.BradetecService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.belrarel.com/")]
    public partial class CallLog {
        
        private CallParty originatorField;
        
        private CallParty receiverField;
        
        private CallParty intendedReceiverField;
        
        private CallOutcome outcomeField;
        
        private string outcomeTextField;
        
        private CallReason reasonField;
        
        private CallReason intendedReasonField;
        
        private bool intendedReasonFieldSpecified;
        
        private System.DateTime timeField;
        
        private uint durationSecsField;
        
        private System.DateTime startConnectTimeField;
        
        private bool startConnectTimeFieldSpecified;
        
        private string resource1Field;
        
        private string resource2Field;
        
        private string authorizerField;
        
        private string accountField;
        
        private string pSTNServiceField;
        
        public CallParty originator {
            get {
                return this.originatorField;
            }
            set {
                this.originatorField = value;
            }
        }
        
        public CallParty receiver {
            get {
                return this.receiverField;
            }
            set {
                this.receiverField = value;
            }
        }
        
        public CallParty intendedReceiver {
            get {
                return this.intendedReceiverField;
            }
            set {
                this.intendedReceiverField = value;
            }
        }
        
        public CallOutcome outcome {
            get {
                return this.outcomeField;
            }
            set {
                this.outcomeField = value;
            }
        }
        
        public string outcomeText {
            get {
                return this.outcomeTextField;
            }
            set {
                this.outcomeTextField = value;
            }
        }
        
        public CallReason reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        public CallReason intendedReason {
            get {
                return this.intendedReasonField;
            }
            set {
                this.intendedReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intendedReasonSpecified {
            get {
                return this.intendedReasonFieldSpecified;
            }
            set {
                this.intendedReasonFieldSpecified = value;
            }
        }
        
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        public uint durationSecs {
            get {
                return this.durationSecsField;
            }
            set {
                this.durationSecsField = value;
            }
        }
        
        public System.DateTime startConnectTime {
            get {
                return this.startConnectTimeField;
            }
            set {
                this.startConnectTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startConnectTimeSpecified {
            get {
                return this.startConnectTimeFieldSpecified;
            }
            set {
                this.startConnectTimeFieldSpecified = value;
            }
        }
        
        public string resource1 {
            get {
                return this.resource1Field;
            }
            set {
                this.resource1Field = value;
            }
        }
        
        public string resource2 {
            get {
                return this.resource2Field;
            }
            set {
                this.resource2Field = value;
            }
        }
        
        public string authorizer {
            get {
                return this.authorizerField;
            }
            set {
                this.authorizerField = value;
            }
        }
        
        public string account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        public string PSTNService {
            get {
                return this.pSTNServiceField;
            }
            set {
                this.pSTNServiceField = value;
            }
        }
    }
}
