namespace ZENVIVIO.Consumer.Schemas.FWWebFilterHourlyStats {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FWWebFilterStats {
        
        private uint _hour;
        
        private uint _kBU;
        
        public FWWebFilterStats() {
            this._hour = ((uint)(0));
            this._kBU = ((uint)(0));
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint Hour {
            get {
                return this._hour;
            }
            set {
                this._hour = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint KBU {
            get {
                return this._kBU;
            }
            set {
                this._kBU = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FWWebFilterHourlyStats {
        
        private System.Collections.Generic.List<FWWebFilterStats> _fWWebFilterStats;
        
        private string _sSD;
        
        private string _schemaVersion;
        
        private string _date;
        
        public FWWebFilterHourlyStats() {
            this._fWWebFilterStats = new System.Collections.Generic.List<FWWebFilterStats>();
            this._schemaVersion = "4.0.0";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FWWebFilterStats")]
        public System.Collections.Generic.List<FWWebFilterStats> FWWebFilterStats {
            get {
                return this._fWWebFilterStats;
            }
            set {
                this._fWWebFilterStats = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SSD {
            get {
                return this._sSD;
            }
            set {
                this._sSD = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("4.0.0")]
        public string SchemaVersion {
            get {
                return this._schemaVersion;
            }
            set {
                this._schemaVersion = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Date {
            get {
                return this._date;
            }
            set {
                this._date = value;
            }
        }
    }
}
