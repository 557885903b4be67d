namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirewallConfigRulesAppRules {

        private System.Collections.Generic.List<AppRule> _appRule;

        private bool _isDirty;

        public FirewallConfigRulesAppRules() {
            this._appRule = new System.Collections.Generic.List<AppRule>();
            this._isDirty = false;
        }

        [XmlElementAttribute("AppRule", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<AppRule> AppRule {
            get {
                return this._appRule;
            }
            set {
                this._appRule = value;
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
