namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirewallConfigRulesFilterRules {

        private System.Collections.Generic.List<FilterRule> _filterRule;

        private bool _isDirty;

        public FirewallConfigRulesFilterRules() {
            this._filterRule = new System.Collections.Generic.List<FilterRule>();
            this._isDirty = false;
        }

        [XmlElementAttribute("FilterRule", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<FilterRule> FilterRule {
            get {
                return this._filterRule;
            }
            set {
                this._filterRule = value;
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
