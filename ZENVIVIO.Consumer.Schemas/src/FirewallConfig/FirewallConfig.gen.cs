// The firewall's whole configuration: switches, IDS, rules, zones, gateways and adapters.
namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirewallConfig {

        private FirewallConfigIDS _iDS;

        private FirewallConfigRules _rules;

        private FirewallConfigZones _zones;

        private FirewallConfigGatewayAddresses _gatewayAddresses;

        private FirewallConfigAdapters _adapters;

        private bool _enabled;

        private bool _defaultConfig;

        private uint _defaultFirewallStateOnReset;

        private uint _bootSecurityEnum;

        private bool _bootLogging;

        private bool _logPortScans;

        private bool _logPacketsToUnopenedPorts;

        public FirewallConfig() {
            this._iDS = new FirewallConfigIDS();
            this._rules = new FirewallConfigRules();
            this._zones = new FirewallConfigZones();
            this._gatewayAddresses = new FirewallConfigGatewayAddresses();
            this._adapters = new FirewallConfigAdapters();
            this._defaultConfig = true;
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FirewallConfigIDS IDS {
            get {
                return this._iDS;
            }
            set {
                this._iDS = value;
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FirewallConfigRules Rules {
            get {
                return this._rules;
            }
            set {
                this._rules = value;
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FirewallConfigZones Zones {
            get {
                return this._zones;
            }
            set {
                this._zones = value;
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FirewallConfigGatewayAddresses GatewayAddresses {
            get {
                return this._gatewayAddresses;
            }
            set {
                this._gatewayAddresses = value;
            }
        }

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FirewallConfigAdapters Adapters {
            get {
                return this._adapters;
            }
            set {
                this._adapters = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool DefaultConfig {
            get {
                return this._defaultConfig;
            }
            set {
                this._defaultConfig = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint DefaultFirewallStateOnReset {
            get {
                return this._defaultFirewallStateOnReset;
            }
            set {
                this._defaultFirewallStateOnReset = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint BootSecurityEnum {
            get {
                return this._bootSecurityEnum;
            }
            set {
                this._bootSecurityEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool BootLogging {
            get {
                return this._bootLogging;
            }
            set {
                this._bootLogging = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool LogPortScans {
            get {
                return this._logPortScans;
            }
            set {
                this._logPortScans = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool LogPacketsToUnopenedPorts {
            get {
                return this._logPacketsToUnopenedPorts;
            }
            set {
                this._logPacketsToUnopenedPorts = value;
            }
        }
    }
}
