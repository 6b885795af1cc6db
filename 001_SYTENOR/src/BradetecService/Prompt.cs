namespace SYTENOR.BradetecService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.belrarel.com/")]
    public partial class Prompt {
        
        private PromptElement[] promptElementsField;
        
        private bool stopOnErrorField;
        
        private bool stopOnErrorFieldSpecified;
        
        private uint delayField;
        
        private bool delayFieldSpecified;
        
        private uint durationField;
        
        private bool durationFieldSpecified;
        
        private RepeatSpecifier repeatField;
        
        private bool enablePlaybackControlsField;
        
        private bool enablePlaybackControlsFieldSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PromptElement[] promptElements {
            get {
                return this.promptElementsField;
            }
            set {
                this.promptElementsField = value;
            }
        }
        
        public bool stopOnError {
            get {
                return this.stopOnErrorField;
            }
            set {
                this.stopOnErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stopOnErrorSpecified {
            get {
                return this.stopOnErrorFieldSpecified;
            }
            set {
                this.stopOnErrorFieldSpecified = value;
            }
        }
        
        public uint delay {
            get {
                return this.delayField;
            }
            set {
                this.delayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool delaySpecified {
            get {
                return this.delayFieldSpecified;
            }
            set {
                this.delayFieldSpecified = value;
            }
        }
        
        public uint duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool durationSpecified {
            get {
                return this.durationFieldSpecified;
            }
            set {
                this.durationFieldSpecified = value;
            }
        }
        
        public RepeatSpecifier repeat {
            get {
                return this.repeatField;
            }
            set {
                this.repeatField = value;
            }
        }
        
        public bool enablePlaybackControls {
            get {
                return this.enablePlaybackControlsField;
            }
            set {
                this.enablePlaybackControlsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enablePlaybackControlsSpecified {
            get {
                return this.enablePlaybackControlsFieldSpecified;
            }
            set {
                this.enablePlaybackControlsFieldSpecified = value;
            }
        }
    }
}
