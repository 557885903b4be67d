using System.Xml.Serialization;
using System.Diagnostics;
using System.Xml.Schema;
using System.ComponentModel; 


namespace ZENVIVIO.Consumer.Schemas.FWFilterStats
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class FWFilterStats
    {

        private uint _hour;

        private uint _blockedByFilterRules;

        private uint _blockedByNetworkRules;

        private uint _blockedByApplicationRules;

        public FWFilterStats()
        {
            this._hour = 0;
            this._blockedByFilterRules = 0;
            this._blockedByNetworkRules = 0;
            this._blockedByApplicationRules = 0;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint Hour
        {
            get
            {
                return this._hour;
            }
            set
            {
                this._hour = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint BlockedByFilterRules
        {
            get
            {
                return this._blockedByFilterRules;
            }
            set
            {
                this._blockedByFilterRules = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint BlockedByNetworkRules
        {
            get
            {
                return this._blockedByNetworkRules;
            }
            set
            {
                this._blockedByNetworkRules = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(typeof(uint), "0")]
        public uint BlockedByApplicationRules
        {
            get
            {
                return this._blockedByApplicationRules;
            }
            set
            {
                this._blockedByApplicationRules = value;
            }
        }
    }
}
