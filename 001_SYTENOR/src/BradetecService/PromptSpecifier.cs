namespace SYTENOR.BradetecService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.belrarel.com/")]
    public partial class PromptSpecifier {
        
        private object itemField;
        
        private ItemChoiceType itemElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("date", typeof(DateSpecifier))]
        [System.Xml.Serialization.XmlElementAttribute("dayOfWeek", typeof(DayOfWeek))]
        [System.Xml.Serialization.XmlElementAttribute("digits", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("digitsNADN", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("duration", typeof(uint))]
        [System.Xml.Serialization.XmlElementAttribute("file", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("money", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("month", typeof(Month))]
        [System.Xml.Serialization.XmlElementAttribute("number", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("ordinalNumber", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("recordingTag", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("silence", typeof(uint))]
        [System.Xml.Serialization.XmlElementAttribute("string", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("time", typeof(TimeSpecifier))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
}
