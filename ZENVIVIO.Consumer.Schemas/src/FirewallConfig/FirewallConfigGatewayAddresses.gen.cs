namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirewallConfigGatewayAddresses {

        private System.Collections.Generic.List<GatewayAddress> _gatewayAddress;

        private bool _isDirty;

        public FirewallConfigGatewayAddresses() {
            this._gatewayAddress = new System.Collections.Generic.List<GatewayAddress>();
        }

        [XmlElementAttribute("GatewayAddress", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<GatewayAddress> GatewayAddress {
            get {
                return this._gatewayAddress;
            }
            set {
                this._gatewayAddress = value;
            }
        }

        [XmlAttributeAttribute()]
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
