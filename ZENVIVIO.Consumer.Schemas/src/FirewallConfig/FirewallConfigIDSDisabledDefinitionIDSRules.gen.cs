namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirewallConfigIDSDisabledDefinitionIDSRules {

        private System.Collections.Generic.List<FirewallConfigIDSDisabledDefinitionIDSRulesDisabledDefinitionIDSRule> _disabledDefinitionIDSRule;

        private bool _isDirty;

        public FirewallConfigIDSDisabledDefinitionIDSRules() {
            this._disabledDefinitionIDSRule = new System.Collections.Generic.List<FirewallConfigIDSDisabledDefinitionIDSRulesDisabledDefinitionIDSRule>();
            this._isDirty = false;
        }

        [XmlElementAttribute("DisabledDefinitionIDSRule", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<FirewallConfigIDSDisabledDefinitionIDSRulesDisabledDefinitionIDSRule> DisabledDefinitionIDSRule {
            get {
                return this._disabledDefinitionIDSRule;
            }
            set {
                this._disabledDefinitionIDSRule = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(bool), "false")]
        public bool IsDirty {
            get {
                return this._isDirty;
            }
            set {
                this._isDirty = value;
            }
        }
    }
}
