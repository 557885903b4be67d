using System.Xml.Serialization;
using System.ComponentModel;

namespace ZENVIVIO.Consumer.Schemas.Policy
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class PolicyWebTrafficProtection
    {
        private bool _enabled;

        private bool _allowUsersToConfigure;

        public PolicyWebTrafficProtection()
        {
            this._enabled = true;
            this._allowUsersToConfigure = false;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool Enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                this._enabled = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AllowUsersToConfigure
        {
            get
            {
                return this._allowUsersToConfigure;
            }
            set
            {
                this._allowUsersToConfigure = value;
            }
        }
    }
}
