namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Address {

        private bool _addressEnabled;

        private uint _addressTypeEnum;

        private string _addressName;

        private string _iPStart;

        private string _iPEnd;

        private string _subnetMask;

        public Address() {
            this._addressEnabled = true;
            this._addressTypeEnum = ((uint)(0));
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(bool), "true")]
        public bool AddressEnabled {
            get {
                return this._addressEnabled;
            }
            set {
                this._addressEnabled = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint AddressTypeEnum {
            get {
                return this._addressTypeEnum;
            }
            set {
                this._addressTypeEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public string AddressName {
            get {
                return this._addressName;
            }
            set {
                this._addressName = value;
            }
        }

        [XmlAttributeAttribute()]
        public string IPStart {
            get {
                return this._iPStart;
            }
            set {
                this._iPStart = value;
            }
        }

        [XmlAttributeAttribute()]
        public string IPEnd {
            get {
                return this._iPEnd;
            }
            set {
                this._iPEnd = value;
            }
        }

        [XmlAttributeAttribute()]
        public string SubnetMask {
            get {
                return this._subnetMask;
            }
            set {
                this._subnetMask = value;
            }
        }
    }
}
