namespace SYTENOR.BradetecService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.belrarel.com/")]
    public partial class BuddyStatus {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("buddyTerminal", typeof(BuddyTerminalStatus))]
        [System.Xml.Serialization.XmlElementAttribute("buddyUser", typeof(BuddyUserStatus))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
