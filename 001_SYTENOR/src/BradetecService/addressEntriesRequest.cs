namespace SYTENOR.BradetecService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.belrarel.com/")]
    public partial class addressEntriesRequest {
        
        private string sessionField;
        
        private Address terminalField;
        
        private AddressCategory categoryField;
        
        private bool categoryFieldSpecified;
        
        private bool primaryOnlyField;
        
        private bool primaryOnlyFieldSpecified;
        
        private bool monitorOnlyField;
        
        private bool monitorOnlyFieldSpecified;
        
        private string typeField;
        
        private string matchField;
        
        private Sort sortField;
        
        private bool sortFieldSpecified;
        
        private AddressVisibilityType visibilityTypeField;
        
        private bool visibilityTypeFieldSpecified;
        
        public string session {
            get {
                return this.sessionField;
            }
            set {
                this.sessionField = value;
            }
        }
        
        public Address terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }
        
        public AddressCategory category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categorySpecified {
            get {
                return this.categoryFieldSpecified;
            }
            set {
                this.categoryFieldSpecified = value;
            }
        }
        
        public bool primaryOnly {
            get {
                return this.primaryOnlyField;
            }
            set {
                this.primaryOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primaryOnlySpecified {
            get {
                return this.primaryOnlyFieldSpecified;
            }
            set {
                this.primaryOnlyFieldSpecified = value;
            }
        }
        
        public bool monitorOnly {
            get {
                return this.monitorOnlyField;
            }
            set {
                this.monitorOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool monitorOnlySpecified {
            get {
                return this.monitorOnlyFieldSpecified;
            }
            set {
                this.monitorOnlyFieldSpecified = value;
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
        
        public string match {
            get {
                return this.matchField;
            }
            set {
                this.matchField = value;
            }
        }
        
        public Sort sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortSpecified {
            get {
                return this.sortFieldSpecified;
            }
            set {
                this.sortFieldSpecified = value;
            }
        }
        
        public AddressVisibilityType visibilityType {
            get {
                return this.visibilityTypeField;
            }
            set {
                this.visibilityTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool visibilityTypeSpecified {
            get {
                return this.visibilityTypeFieldSpecified;
            }
            set {
                this.visibilityTypeFieldSpecified = value;
            }
        }
    }
}
