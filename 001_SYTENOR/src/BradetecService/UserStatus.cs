namespace SYTENOR.BradetecService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.belrarel.com/")]
    public partial class UserStatus {
        
        private string displayNameField;
        
        private string nt4UsernameField;
        
        private string upnUsernameField;
        
        private bool licensedField;
        
        private UserPresenceInfo presenceInfoField;
        
        private Address preferredAddressField;
        
        private TerminalStatus[] terminalsField;
        
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        public string nt4Username {
            get {
                return this.nt4UsernameField;
            }
            set {
                this.nt4UsernameField = value;
            }
        }
        
        public string upnUsername {
            get {
                return this.upnUsernameField;
            }
            set {
                this.upnUsernameField = value;
            }
        }
        
        public bool licensed {
            get {
                return this.licensedField;
            }
            set {
                this.licensedField = value;
            }
        }
        
        public UserPresenceInfo presenceInfo {
            get {
                return this.presenceInfoField;
            }
            set {
                this.presenceInfoField = value;
            }
        }
        
        public Address preferredAddress {
            get {
                return this.preferredAddressField;
            }
            set {
                this.preferredAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("terminalStatus", typeof(TerminalStatus), IsNullable=false)]
        public TerminalStatus[] terminals {
            get {
                return this.terminalsField;
            }
            set {
                this.terminalsField = value;
            }
        }
    }
}
