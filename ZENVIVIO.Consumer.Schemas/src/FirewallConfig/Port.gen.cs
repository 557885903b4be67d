// A single port or a port range of a filter rule.
namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Port {

        private uint _portType;

        private string _portStart;

        private string _portEnd;

        public Port() {
            this._portType = ((uint)(1));
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "1")]
        public uint PortType {
            get {
                return this._portType;
            }
            set {
                this._portType = value;
            }
        }

        [XmlAttributeAttribute()]
        public string PortStart {
            get {
                return this._portStart;
            }
            set {
                this._portStart = value;
            }
        }

        [XmlAttributeAttribute()]
        public string PortEnd {
            get {
                return this._portEnd;
            }
            set {
                this._portEnd = value;
            }
        }
    }
}
