namespace SYTENOR.BradetecService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.belrarel.com/")]
    public partial class TimeSpecifier {
        
        private string timeField;
        
        private TimeFormat formatField;
        
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        public TimeFormat format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
    }
}
