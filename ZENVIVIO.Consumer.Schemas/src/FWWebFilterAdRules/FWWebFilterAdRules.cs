namespace ZENVIVIO.Consumer.Schemas.FWWebFilterAdRules {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FWWebFilterAdRule {
        
        private System.Nullable<ulong> _ruleID;
        
        private System.Nullable<bool> _isDefsRule;
        
        private System.Nullable<uint> _matchMode;
        
        private string _pattern;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong RuleID {
            get {
                if ((this._ruleID.HasValue == true)) {
                    return this._ruleID.Value;
                }
                else {
                    return ((ulong)(0));
                }
            }
            set {
                this._ruleID = new System.Nullable<ulong>(value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RuleIDSpecified {
            get {
                return this._ruleID.HasValue;
            }
            set {
                if ((value == false)) {
                    this._ruleID = new System.Nullable<ulong>();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsDefsRule {
            get {
                return this._isDefsRule.HasValue && (this._isDefsRule.Value == true);
            }
            set {
                this._isDefsRule = new System.Nullable<bool>(value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDefsRuleSpecified {
            get {
                return this._isDefsRule.HasValue;
            }
            set {
                if ((value == false)) {
                    this._isDefsRule = new System.Nullable<bool>();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MatchMode {
            get {
                if ((this._matchMode.HasValue == true)) {
                    return this._matchMode.Value;
                }
                else {
                    return ((uint)(0));
                }
            }
            set {
                this._matchMode = new System.Nullable<uint>(value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MatchModeSpecified {
            get {
                return this._matchMode.HasValue;
            }
            set {
                if ((value == false)) {
                    this._matchMode = new System.Nullable<uint>();
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Pattern {
            get {
                return this._pattern;
            }
            set {
                this._pattern = value;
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
    public partial class FWWebFilterAdRules {
        
        private System.Collections.Generic.List<FWWebFilterAdRule> _fWWebFilterAdRule;
        
        private string _schemaVersion;
        
        public FWWebFilterAdRules() {
            this._fWWebFilterAdRule = new System.Collections.Generic.List<FWWebFilterAdRule>();
            this._schemaVersion = "4.0.0";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FWWebFilterAdRule")]
        public System.Collections.Generic.List<FWWebFilterAdRule> FWWebFilterAdRule {
            get {
                return this._fWWebFilterAdRule;
            }
            set {
                this._fWWebFilterAdRule = value;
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
    }
}
