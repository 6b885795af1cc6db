namespace SYTENOR.BradetecService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.belrarel.com/")]
    public partial class BuddyTerminalStatus {
        
        private TerminalStatus terminalStatusField;
        
        public TerminalStatus terminalStatus {
            get {
                return this.terminalStatusField;
            }
            set {
                this.terminalStatusField = value;
            }
        }
    }
}
