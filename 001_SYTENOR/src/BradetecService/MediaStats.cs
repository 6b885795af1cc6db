namespace SYTENOR.BradetecService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.belrarel.com/")]
    public partial class MediaStats {
        
        private uint rcvPacketsField;
        
        private bool rcvPacketsFieldSpecified;
        
        private uint sndPacketsField;
        
        private bool sndPacketsFieldSpecified;
        
        private uint rcvBytesField;
        
        private bool rcvBytesFieldSpecified;
        
        private uint sndBytesField;
        
        private bool sndBytesFieldSpecified;
        
        private uint lostField;
        
        private bool lostFieldSpecified;
        
        private uint slipsField;
        
        private bool slipsFieldSpecified;
        
        private uint overflowsField;
        
        private bool overflowsFieldSpecified;
        
        private uint sequenceErrorsField;
        
        private bool sequenceErrorsFieldSpecified;
        
        private uint jitterMsField;
        
        private bool jitterMsFieldSpecified;
        
        public uint rcvPackets {
            get {
                return this.rcvPacketsField;
            }
            set {
                this.rcvPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rcvPacketsSpecified {
            get {
                return this.rcvPacketsFieldSpecified;
            }
            set {
                this.rcvPacketsFieldSpecified = value;
            }
        }
        
        public uint sndPackets {
            get {
                return this.sndPacketsField;
            }
            set {
                this.sndPacketsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sndPacketsSpecified {
            get {
                return this.sndPacketsFieldSpecified;
            }
            set {
                this.sndPacketsFieldSpecified = value;
            }
        }
        
        public uint rcvBytes {
            get {
                return this.rcvBytesField;
            }
            set {
                this.rcvBytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rcvBytesSpecified {
            get {
                return this.rcvBytesFieldSpecified;
            }
            set {
                this.rcvBytesFieldSpecified = value;
            }
        }
        
        public uint sndBytes {
            get {
                return this.sndBytesField;
            }
            set {
                this.sndBytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sndBytesSpecified {
            get {
                return this.sndBytesFieldSpecified;
            }
            set {
                this.sndBytesFieldSpecified = value;
            }
        }
        
        public uint lost {
            get {
                return this.lostField;
            }
            set {
                this.lostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lostSpecified {
            get {
                return this.lostFieldSpecified;
            }
            set {
                this.lostFieldSpecified = value;
            }
        }
        
        public uint slips {
            get {
                return this.slipsField;
            }
            set {
                this.slipsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool slipsSpecified {
            get {
                return this.slipsFieldSpecified;
            }
            set {
                this.slipsFieldSpecified = value;
            }
        }
        
        public uint overflows {
            get {
                return this.overflowsField;
            }
            set {
                this.overflowsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overflowsSpecified {
            get {
                return this.overflowsFieldSpecified;
            }
            set {
                this.overflowsFieldSpecified = value;
            }
        }
        
        public uint sequenceErrors {
            get {
                return this.sequenceErrorsField;
            }
            set {
                this.sequenceErrorsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sequenceErrorsSpecified {
            get {
                return this.sequenceErrorsFieldSpecified;
            }
            set {
                this.sequenceErrorsFieldSpecified = value;
            }
        }
        
        public uint jitterMs {
            get {
                return this.jitterMsField;
            }
            set {
                this.jitterMsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jitterMsSpecified {
            get {
                return this.jitterMsFieldSpecified;
            }
            set {
                this.jitterMsFieldSpecified = value;
            }
        }
    }
}
