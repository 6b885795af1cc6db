using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services;

namespace SYTENOR.AdministrationService
{
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://admin.belrarel.com/")]
    public class moveStationConfigRequest
    {
        private string fromStationIdField;
        private string toStationIdField;
        private bool moveZoneField;
        private bool moveZoneFieldSpecified;
        private bool moveLineNameField;
        private bool moveLineNameFieldSpecified;
        private bool moveCOSProfileField;
        private bool moveCOSProfileFieldSpecified;
        private bool movePickupGroupField;
        private bool movePickupGroupFieldSpecified;
        private bool moveAddressMapField;
        private bool moveAddressMapFieldSpecified;
        private bool retainUserRightsField;
        private bool retainUserRightsFieldSpecified;
        private string adminSessionField;

        /// <remarks/>
        public string fromStationId
        {
            get
            {
                return this.fromStationIdField;
            }
            set
            {
                this.fromStationIdField = value;
            }
        }

        /// <remarks/>
        public string toStationId
        {
            get
            {
                return this.toStationIdField;
            }
            set
            {
                this.toStationIdField = value;
            }
        }

        /// <remarks/>
        public bool moveZone
        {
            get
            {
                return this.moveZoneField;
            }
            set
            {
                this.moveZoneField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool moveZoneSpecified
        {
            get
            {
                return this.moveZoneFieldSpecified;
            }
            set
            {
                this.moveZoneFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool moveLineName
        {
            get
            {
                return this.moveLineNameField;
            }
            set
            {
                this.moveLineNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool moveLineNameSpecified
        {
            get
            {
                return this.moveLineNameFieldSpecified;
            }
            set
            {
                this.moveLineNameFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool moveCOSProfile
        {
            get
            {
                return this.moveCOSProfileField;
            }
            set
            {
                this.moveCOSProfileField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool moveCOSProfileSpecified
        {
            get
            {
                return this.moveCOSProfileFieldSpecified;
            }
            set
            {
                this.moveCOSProfileFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool movePickupGroup
        {
            get
            {
                return this.movePickupGroupField;
            }
            set
            {
                this.movePickupGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool movePickupGroupSpecified
        {
            get
            {
                return this.movePickupGroupFieldSpecified;
            }
            set
            {
                this.movePickupGroupFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool moveAddressMap
        {
            get
            {
                return this.moveAddressMapField;
            }
            set
            {
                this.moveAddressMapField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool moveAddressMapSpecified
        {
            get
            {
                return this.moveAddressMapFieldSpecified;
            }
            set
            {
                this.moveAddressMapFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool retainUserRights
        {
            get
            {
                return this.retainUserRightsField;
            }
            set
            {
                this.retainUserRightsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retainUserRightsSpecified
        {
            get
            {
                return this.retainUserRightsFieldSpecified;
            }
            set
            {
                this.retainUserRightsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string adminSession
        {
            get
            {
                return this.adminSessionField;
            }
            set
            {
                this.adminSessionField = value;
            }
        }
    }


    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://admin.belrarel.com/")]
    public class moveStationConfigResponse
    {
        private ConfigResult resultField;
        private string errorInfoField;

        /// <remarks/>
        public ConfigResult result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }

        /// <remarks/>
        public string errorInfo
        {
            get
            {
                return this.errorInfoField;
            }
            set
            {
                this.errorInfoField = value;
            }
        }
    }
}
