using System.Xml.Serialization;
using System.Collections.Generic;

namespace ZENVIVIO.Consumer.Schemas.LanGuardToolCfg_Updates
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ConfigurationToolsTool
    {
        private List<ConfigurationToolsToolOption> _options;
        private List<ConfigurationToolsToolPackage> _packages;
        private string _name;

        public ConfigurationToolsTool()
        {
            this._packages = new System.Collections.Generic.List<ConfigurationToolsToolPackage>();
            this._options = new System.Collections.Generic.List<ConfigurationToolsToolOption>();
        }

        [System.Xml.Serialization.XmlArrayItem("Option", IsNullable = false)]
        public System.Collections.Generic.List<ConfigurationToolsToolOption> Options
        {
            get
            {
                return this._options;
            }
            set
            {
                this._options = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItem("Package", IsNullable = false)]
        public System.Collections.Generic.List<ConfigurationToolsToolPackage> Packages
        {
            get
            {
                return this._packages;
            }
            set
            {
                this._packages = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ConfigurationToolsToolOption
    {

        private string _displayText;

        private ConfigurationToolsToolOptionRecurrence _recurrence;

        private List<string> _text;

        private string _name;

        public ConfigurationToolsToolOption()
        {
            this._text = new System.Collections.Generic.List<string>();
            this._recurrence = new ConfigurationToolsToolOptionRecurrence();
        }

        public string DisplayText
        {
            get
            {
                return this._displayText;
            }
            set
            {
                this._displayText = value;
            }
        }

        public ConfigurationToolsToolOptionRecurrence Recurrence
        {
            get
            {
                return this._recurrence;
            }
            set
            {
                this._recurrence = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public System.Collections.Generic.List<string> Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
    }
}
