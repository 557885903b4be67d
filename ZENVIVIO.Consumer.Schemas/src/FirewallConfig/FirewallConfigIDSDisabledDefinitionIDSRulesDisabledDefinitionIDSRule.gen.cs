namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirewallConfigIDSDisabledDefinitionIDSRulesDisabledDefinitionIDSRule {

        private uint _id;

        [XmlAttributeAttribute()]
        public uint Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
    }
}
