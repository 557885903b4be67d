namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirewallConfigZonesZone {

        private Address _address;

        private bool _defaultZone;

        private string _adapterId;

        private bool _trusted;

        private string _description;

        private string _networkId;

        public FirewallConfigZonesZone() {
            this._address = new Address();
            this._defaultZone = true;
            this._adapterId = "0000000000000000000000000000000000000000";
            this._trusted = true;
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Address Address {
            get {
                return this._address;
            }
            set {
                this._address = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(bool), "true")]
        public bool DefaultZone {
            get {
                return this._defaultZone;
            }
            set {
                this._defaultZone = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("0000000000000000000000000000000000000000")]
        public string AdapterId {
            get {
                return this._adapterId;
            }
            set {
                this._adapterId = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(bool), "true")]
        public bool Trusted {
            get {
                return this._trusted;
            }
            set {
                this._trusted = value;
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

        [XmlAttributeAttribute()]
        public string NetworkId {
            get {
                return this._networkId;
            }
            set {
                this._networkId = value;
            }
        }
    }
}
