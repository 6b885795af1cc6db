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
    public class getDefaultLocalizationRequest
    {
        private string dummyField;
        private string adminSessionField;

        /// <remarks/>
        public string dummy
        {
            get
            {
                return this.dummyField;
            }
            set
            {
                this.dummyField = value;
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
    public class getDefaultLocalizationResponse
    {
        private ConfigResult resultField;
        private string errorInfoField;
        private LocalizationSetting localizationSettingField;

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

        /// <remarks/>
        public LocalizationSetting localizationSetting
        {
            get
            {
                return this.localizationSettingField;
            }
            set
            {
                this.localizationSettingField = value;
            }
        }
    }
}
