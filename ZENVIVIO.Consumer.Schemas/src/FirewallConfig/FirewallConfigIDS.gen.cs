namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirewallConfigIDS {

        private FirewallConfigIDSIDSThreatActions _iDSThreatActions;

        private FirewallConfigIDSDisabledDefinitionIDSRules _disabledDefinitionIDSRules;

        private bool _enabled;

        private bool _iDSRulesUpdatesEnabled;

        public FirewallConfigIDS() {
            this._disabledDefinitionIDSRules = new FirewallConfigIDSDisabledDefinitionIDSRules();
            this._iDSThreatActions = new FirewallConfigIDSIDSThreatActions();
            this._enabled = false;
            this._iDSRulesUpdatesEnabled = true;
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FirewallConfigIDSIDSThreatActions IDSThreatActions {
            get {
                return this._iDSThreatActions;
            }
            set {
                this._iDSThreatActions = value;
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FirewallConfigIDSDisabledDefinitionIDSRules DisabledDefinitionIDSRules {
            get {
                return this._disabledDefinitionIDSRules;
            }
            set {
                this._disabledDefinitionIDSRules = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(bool), "false")]
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(bool), "true")]
        public bool IDSRulesUpdatesEnabled {
            get {
                return this._iDSRulesUpdatesEnabled;
            }
            set {
                this._iDSRulesUpdatesEnabled = value;
            }
        }
    }
}
