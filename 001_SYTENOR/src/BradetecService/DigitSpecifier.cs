namespace SYTENOR.BradetecService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.belrarel.com/")]
    public partial class DigitSpecifier {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("digitMap", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("maxDigits", typeof(uint))]
        [System.Xml.Serialization.XmlElementAttribute("systemDigitMap", typeof(bool))]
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
