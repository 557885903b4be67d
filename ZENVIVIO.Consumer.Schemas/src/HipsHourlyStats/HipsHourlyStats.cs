namespace ZENVIVIO.Consumer.Schemas.HipsHourlyStats {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class HipsHourlyStats {
        
        private System.Collections.Generic.List<HipsStats> _hipsStats;
        
        private string _sSD;
        
        private string _schemaVersion;
        
        private string _date;
        
        public HipsHourlyStats()
        {
            this._hipsStats = new System.Collections.Generic.List<HipsStats>();
            this._schemaVersion = "4.0.0";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HipsStats")]
        public System.Collections.Generic.List<HipsStats> HipsStats
        {
            get
            {
                return this._hipsStats;
            }
            set
            {
                this._hipsStats = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("4.0.0")]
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
        
        /// <remarks/>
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
