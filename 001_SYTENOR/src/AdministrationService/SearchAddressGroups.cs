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
    public class searchAddressGroupsRequest
    {
        private string multicastGroupIdField;
        private string adminSessionField;

        /// <remarks/>
        public string multicastGroupId
        {
            get
            {
                return this.multicastGroupIdField;
            }
            set
            {
                this.multicastGroupIdField = value;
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
    public class searchAddressGroupsResponse
    {
        private ConfigResult resultField;
        private AddressGroup[] addressGroupsField;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("addressGroups", IsNullable = false)]
        public AddressGroup[] addressGroups
        {
            get
            {
                return this.addressGroupsField;
            }
            set
            {
                this.addressGroupsField = value;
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
