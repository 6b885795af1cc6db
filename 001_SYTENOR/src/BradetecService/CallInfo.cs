namespace SYTENOR.BradetecService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.belrarel.com/")]
    public partial class CallInfo {
        
        private int callField;
        
        private int previousCallField;
        
        private bool incomingField;
        
        private CallState stateField;
        
        private string stateTextField;
        
        private CallParty callerField;
        
        private CallParty calledField;
        
        private CallParty[] connectedField;
        
        private CallReason reasonField;
        
        private string reasonTextField;
        
        private CallStateTransitionReason transitionReasonField;
        
        private bool transitionReasonFieldSpecified;
        
        private CallStateActionSource actionSourceField;
        
        private bool actionSourceFieldSpecified;
        
        private CallParty forwardedToField;
        
        private CallParty forwardedFromField;
        
        private CallParty transferredToField;
        
        private CallParty transferredFromField;
        
        public int call {
            get {
                return this.callField;
            }
            set {
                this.callField = value;
            }
        }
        
        public int previousCall {
            get {
                return this.previousCallField;
            }
            set {
                this.previousCallField = value;
            }
        }
        
        public bool incoming {
            get {
                return this.incomingField;
            }
            set {
                this.incomingField = value;
            }
        }
        
        public CallState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string stateText {
            get {
                return this.stateTextField;
            }
            set {
                this.stateTextField = value;
            }
        }
        
        public CallParty caller {
            get {
                return this.callerField;
            }
            set {
                this.callerField = value;
            }
        }
        
        public CallParty called {
            get {
                return this.calledField;
            }
            set {
                this.calledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CallParty[] connected {
            get {
                return this.connectedField;
            }
            set {
                this.connectedField = value;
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
        
        public string reasonText {
            get {
                return this.reasonTextField;
            }
            set {
                this.reasonTextField = value;
            }
        }
        
        public CallStateTransitionReason transitionReason {
            get {
                return this.transitionReasonField;
            }
            set {
                this.transitionReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transitionReasonSpecified {
            get {
                return this.transitionReasonFieldSpecified;
            }
            set {
                this.transitionReasonFieldSpecified = value;
            }
        }
        
        public CallStateActionSource actionSource {
            get {
                return this.actionSourceField;
            }
            set {
                this.actionSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool actionSourceSpecified {
            get {
                return this.actionSourceFieldSpecified;
            }
            set {
                this.actionSourceFieldSpecified = value;
            }
        }
        
        public CallParty forwardedTo {
            get {
                return this.forwardedToField;
            }
            set {
                this.forwardedToField = value;
            }
        }
        
        public CallParty forwardedFrom {
            get {
                return this.forwardedFromField;
            }
            set {
                this.forwardedFromField = value;
            }
        }
        
        public CallParty transferredTo {
            get {
                return this.transferredToField;
            }
            set {
                this.transferredToField = value;
            }
        }
        
        public CallParty transferredFrom {
            get {
                return this.transferredFromField;
            }
            set {
                this.transferredFromField = value;
            }
        }
    }
}
