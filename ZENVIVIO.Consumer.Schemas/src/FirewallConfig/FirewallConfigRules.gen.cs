namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirewallConfigRules {

        private FirewallConfigRulesNetworkRules _networkRules;

        private FirewallConfigRulesAppRules _appRules;

        private FirewallConfigRulesFilterRules _filterRules;

        private bool _enableNetworkRules;

        private bool _enableAppRules;

        private bool _enableFilterRules;

        private uint _nextRuleId;

        public FirewallConfigRules() {
            this._filterRules = new FirewallConfigRulesFilterRules();
            this._appRules = new FirewallConfigRulesAppRules();
            this._networkRules = new FirewallConfigRulesNetworkRules();
            this._enableNetworkRules = true;
            this._enableAppRules = true;
            this._enableFilterRules = true;
            this._nextRuleId = ((uint)(0));
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FirewallConfigRulesNetworkRules NetworkRules {
            get {
                return this._networkRules;
            }
            set {
                this._networkRules = value;
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FirewallConfigRulesAppRules AppRules {
            get {
                return this._appRules;
            }
            set {
                this._appRules = value;
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FirewallConfigRulesFilterRules FilterRules {
            get {
                return this._filterRules;
            }
            set {
                this._filterRules = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(bool), "true")]
        public bool EnableNetworkRules {
            get {
                return this._enableNetworkRules;
            }
            set {
                this._enableNetworkRules = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(bool), "true")]
        public bool EnableAppRules {
            get {
                return this._enableAppRules;
            }
            set {
                this._enableAppRules = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(bool), "true")]
        public bool EnableFilterRules {
            get {
                return this._enableFilterRules;
            }
            set {
                this._enableFilterRules = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint NextRuleId {
            get {
                return this._nextRuleId;
            }
            set {
                this._nextRuleId = value;
            }
        }
    }
}
