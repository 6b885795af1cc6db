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
    public class searchUserGroupAssociationsRequest
    {
        private string userGroupIdField;
        private string userIdField;
        private string adminSessionField;

        /// <remarks/>
        public string userGroupId
        {
            get
            {
                return this.userGroupIdField;
            }
            set
            {
                this.userGroupIdField = value;
            }
        }

        /// <remarks/>
        public string userId
        {
            get
            {
                return this.userIdField;
            }
            set
            {
                this.userIdField = value;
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
    public class searchUserGroupAssociationsResponse
    {
        private ConfigResult resultField;
        private UserGroupAssociation[] userGroupAssociationsField;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("userGroupAssociations", IsNullable = false)]
        public UserGroupAssociation[] userGroupAssociations
        {
            get
            {
                return this.userGroupAssociationsField;
            }
            set
            {
                this.userGroupAssociationsField = value;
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
