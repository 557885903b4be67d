// A gateway, by its MAC address, that the firewall treats as an exception.
namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GatewayAddress {

        private string _address;

        private string _name;

        private string _description;

        [XmlAttributeAttribute()]
        public string Address {
            get {
                return this._address;
            }
            set {
                this._address = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
    }
}
