namespace ZENVIVIO.Consumer.Schemas.Policy {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PolicyFirewallAdvancedFirewallSettings {
        
        private PolicyFirewallAdvancedFirewallSettingsNetworkTrafficProtectionSettings _networkTrafficProtectionSettings;
        
        private PolicyFirewallAdvancedFirewallSettingsProcessProtectionSettings _processProtectionSettings;
        
        private bool _networkTrafficProtectionEnabled;
        
        private bool _hIPSEnabled;
        
        private bool _bootTimeProtectionEnabled;
        
        public PolicyFirewallAdvancedFirewallSettings() {
            this._processProtectionSettings = new PolicyFirewallAdvancedFirewallSettingsProcessProtectionSettings();
            this._networkTrafficProtectionSettings = new PolicyFirewallAdvancedFirewallSettingsNetworkTrafficProtectionSettings();
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolicyFirewallAdvancedFirewallSettingsNetworkTrafficProtectionSettings NetworkTrafficProtectionSettings {
            get {
                return this._networkTrafficProtectionSettings;
            }
            set {
                this._networkTrafficProtectionSettings = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolicyFirewallAdvancedFirewallSettingsProcessProtectionSettings ProcessProtectionSettings {
            get {
                return this._processProtectionSettings;
            }
            set {
                this._processProtectionSettings = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NetworkTrafficProtectionEnabled {
            get {
                return this._networkTrafficProtectionEnabled;
            }
            set {
                this._networkTrafficProtectionEnabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HIPSEnabled {
            get {
                return this._hIPSEnabled;
            }
            set {
                this._hIPSEnabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BootTimeProtectionEnabled {
            get {
                return this._bootTimeProtectionEnabled;
            }
            set {
                this._bootTimeProtectionEnabled = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PolicyFirewallAdvancedFirewallSettingsNetworkTrafficProtectionSettings {
        
        private System.Collections.Generic.List<uint> _disabledIdsSnortRules;
        
        private System.Collections.Generic.List<PolicyFirewallAdvancedFirewallSettingsNetworkTrafficProtectionSettingsAdminDefinedSnortRules> _adminDefinedSnortRules;
        
        private uint _highPriorityIntrusionAction;
        
        private uint _mediumPriorityIntrusionAction;
        
        private uint _lowPriorityIntrusionAction;
        
        private bool _logPortScans;
        
        public PolicyFirewallAdvancedFirewallSettingsNetworkTrafficProtectionSettings() {
            this._adminDefinedSnortRules = new System.Collections.Generic.List<PolicyFirewallAdvancedFirewallSettingsNetworkTrafficProtectionSettingsAdminDefinedSnortRules>();
            this._disabledIdsSnortRules = new System.Collections.Generic.List<uint>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DisabledIdsSnortRules", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<uint> DisabledIdsSnortRules {
            get {
                return this._disabledIdsSnortRules;
            }
            set {
                this._disabledIdsSnortRules = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdminDefinedSnortRules", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<PolicyFirewallAdvancedFirewallSettingsNetworkTrafficProtectionSettingsAdminDefinedSnortRules> AdminDefinedSnortRules {
            get {
                return this._adminDefinedSnortRules;
            }
            set {
                this._adminDefinedSnortRules = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint HighPriorityIntrusionAction {
            get {
                return this._highPriorityIntrusionAction;
            }
            set {
                this._highPriorityIntrusionAction = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint MediumPriorityIntrusionAction {
            get {
                return this._mediumPriorityIntrusionAction;
            }
            set {
                this._mediumPriorityIntrusionAction = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint LowPriorityIntrusionAction {
            get {
                return this._lowPriorityIntrusionAction;
            }
            set {
                this._lowPriorityIntrusionAction = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LogPortScans {
            get {
                return this._logPortScans;
            }
            set {
                this._logPortScans = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PolicyFirewallAdvancedFirewallSettingsNetworkTrafficProtectionSettingsAdminDefinedSnortRules {
        
        private bool _enabled;
        
        private string _templateName;
        
        private string _category;
        
        private string _rule;
        
        private uint _priority;
        
        public PolicyFirewallAdvancedFirewallSettingsNetworkTrafficProtectionSettingsAdminDefinedSnortRules() {
            this._enabled = true;
            this._priority = 0;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TemplateName {
            get {
                return this._templateName;
            }
            set {
                this._templateName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category {
            get {
                return this._category;
            }
            set {
                this._category = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rule {
            get {
                return this._rule;
            }
            set {
                this._rule = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint Priority {
            get {
                return this._priority;
            }
            set {
                this._priority = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PolicyFirewallAdvancedFirewallSettingsProcessProtectionSettings {
        
        private System.Collections.Generic.List<PolicyFirewallAdvancedFirewallSettingsProcessProtectionSettingsAllowedInjector> _allowedInjectors;
        
        private bool _logCodeInjectionAttempts;
        
        private uint _unknownInjectorAction;
        
        public PolicyFirewallAdvancedFirewallSettingsProcessProtectionSettings() {
            this._allowedInjectors = new System.Collections.Generic.List<PolicyFirewallAdvancedFirewallSettingsProcessProtectionSettingsAllowedInjector>();
            this._unknownInjectorAction = 0;
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AllowedInjector", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<PolicyFirewallAdvancedFirewallSettingsProcessProtectionSettingsAllowedInjector> AllowedInjectors {
            get {
                return this._allowedInjectors;
            }
            set {
                this._allowedInjectors = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LogCodeInjectionAttempts {
            get {
                return this._logCodeInjectionAttempts;
            }
            set {
                this._logCodeInjectionAttempts = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint UnknownInjectorAction {
            get {
                return this._unknownInjectorAction;
            }
            set {
                this._unknownInjectorAction = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PolicyFirewallAdvancedFirewallSettingsProcessProtectionSettingsAllowedInjector {
        
        private string _templateName;
        
        private string _injectorName;
        
        private string _injectorFilePath;
        
        private string _injectorMD5;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TemplateName {
            get {
                return this._templateName;
            }
            set {
                this._templateName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InjectorName {
            get {
                return this._injectorName;
            }
            set {
                this._injectorName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InjectorFilePath {
            get {
                return this._injectorFilePath;
            }
            set {
                this._injectorFilePath = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InjectorMD5 {
            get {
                return this._injectorMD5;
            }
            set {
                this._injectorMD5 = value;
            }
        }
    }
}
