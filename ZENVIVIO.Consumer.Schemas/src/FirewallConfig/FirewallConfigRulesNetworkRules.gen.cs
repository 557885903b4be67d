namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirewallConfigRulesNetworkRules {

        private System.Collections.Generic.List<NetworkRule> _networkRule;

        private bool _isDirty;

        public FirewallConfigRulesNetworkRules() {
            this._networkRule = new System.Collections.Generic.List<NetworkRule>();
            this._isDirty = false;
        }

        [XmlElementAttribute("NetworkRule", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<NetworkRule> NetworkRule {
            get {
                return this._networkRule;
            }
            set {
                this._networkRule = value;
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
