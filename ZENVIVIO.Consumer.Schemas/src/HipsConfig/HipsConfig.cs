namespace ZENVIVIO.Consumer.Schemas.HipsConfig {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class HipsConfig {
        
        private HipsConfigPrograms _programs;
        
        private string _sSD;
        
        private string _schemaVersion;
        
        private bool _defaultConfig;
        
        private bool _enabled;
        
        private uint _codeInjectionAction;
        
        public HipsConfig() {
            this._programs = new HipsConfigPrograms();
            this._schemaVersion = "4.0.0";
            this._defaultConfig = true;
            this._enabled = false;
            this._codeInjectionAction = ((uint)(0));
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HipsConfigPrograms Programs {
            get {
                return this._programs;
            }
            set {
                this._programs = value;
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
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool DefaultConfig {
            get {
                return this._defaultConfig;
            }
            set {
                this._defaultConfig = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint CodeInjectionAction {
            get {
                return this._codeInjectionAction;
            }
            set {
                this._codeInjectionAction = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class HipsConfigPrograms {
        
        private System.Collections.Generic.List<HipsConfigProgramsProgram> _program;
        
        private uint _nextRuleId;
        
        private System.Nullable<bool> _isDirty;
        
        public HipsConfigPrograms() {
            this._program = new System.Collections.Generic.List<HipsConfigProgramsProgram>();
            this._nextRuleId = ((uint)(0));
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Program", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<HipsConfigProgramsProgram> Program {
            get {
                return this._program;
            }
            set {
                this._program = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint NextRuleId {
            get {
                return this._nextRuleId;
            }
            set {
                this._nextRuleId = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsDirty {
            get {
                return this._isDirty.HasValue && (this._isDirty.Value == true);
            }
            set {
                this._isDirty = new System.Nullable<bool>(value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDirtySpecified {
            get {
                return this._isDirty.HasValue;
            }
            set {
                if ((value == false)) {
                    this._isDirty = new System.Nullable<bool>();
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class HipsConfigProgramsProgram {
        
        private uint _ruleID;
        
        private string _programName;
        
        private string _programSignature;
        
        private uint _authorityLevel;
        
        private System.Nullable<uint> _protectionLevel;
        
        public HipsConfigProgramsProgram() {
            this._ruleID = ((uint)(0));
            this._authorityLevel = ((uint)(0));
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint RuleID {
            get {
                return this._ruleID;
            }
            set {
                this._ruleID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProgramName {
            get {
                return this._programName;
            }
            set {
                this._programName = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProgramSignature {
            get {
                return this._programSignature;
            }
            set {
                this._programSignature = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint AuthorityLevel {
            get {
                return this._authorityLevel;
            }
            set {
                this._authorityLevel = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint ProtectionLevel {
            get {
                if ((this._protectionLevel.HasValue == true)) {
                    return this._protectionLevel.Value;
                }
                else {
                    return ((uint)(0));
                }
            }
            set {
                this._protectionLevel = new System.Nullable<uint>(value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProtectionLevelSpecified {
            get {
                return this._protectionLevel.HasValue;
            }
            set {
                if ((value == false)) {
                    this._protectionLevel = new System.Nullable<uint>();
                }
            }
        }
    }
}
