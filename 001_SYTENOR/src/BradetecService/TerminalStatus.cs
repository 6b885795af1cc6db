namespace SYTENOR.BradetecService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.belrarel.com/")]
    public partial class TerminalStatus {
        
        private Address addressField;
        
        private string displayNameField;
        
        private string typeField;
        
        private PresenceInfo presenceInfoField;
        
        private CallInfo[] callInfoField;
        
        public Address address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public PresenceInfo presenceInfo {
            get {
                return this.presenceInfoField;
            }
            set {
                this.presenceInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CallInfo[] callInfo {
            get {
                return this.callInfoField;
            }
            set {
                this.callInfoField = value;
            }
        }
    }
}
