using System.Xml.Serialization;
using System.Collections.Generic; 
using System.Diagnostics;
using System.Xml.Schema;
using System.ComponentModel; 


namespace ZENVIVIO.Consumer.Schemas.FWFilterHourlyStats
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class FWFilterHourlyStats
    {

        private List<FWFilterStats> _fWFilterStats;

        private string _sSD;

        private string _schemaVersion;

        private string _date;

        public FWFilterHourlyStats()
        {
            this._fWFilterStats = new List<FWFilterStats>();
            this._schemaVersion = "4.0.0";
        }

        [System.Xml.Serialization.XmlElementAttribute("FWFilterStats")]
        public List<FWFilterStats> FWFilterStats
        {
            get
            {
                return this._fWFilterStats;
            }
            set
            {
                this._fWFilterStats = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SSD
        {
            get
            {
                return this._sSD;
            }
            set
            {
                this._sSD = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute("4.0.0")]
        public string SchemaVersion
        {
            get
            {
                return this._schemaVersion;
            }
            set
            {
                this._schemaVersion = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Date
        {
            get
            {
                return this._date;
            }
            set
            {
                this._date = value;
            }
        }
    }
}
