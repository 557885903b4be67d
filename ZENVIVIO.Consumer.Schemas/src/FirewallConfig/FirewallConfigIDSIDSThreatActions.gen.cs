namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FirewallConfigIDSIDSThreatActions {

        private bool _portScanAllow;

        private bool _portScanLog;

        private uint _highThreatAction;

        private uint _mediumThreatAction;

        private uint _lowThreatAction;

        public FirewallConfigIDSIDSThreatActions() {
            this._portScanAllow = false;
            this._portScanLog = true;
            this._highThreatAction = ((uint)(3));
            this._mediumThreatAction = ((uint)(3));
            this._lowThreatAction = ((uint)(3));
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(bool), "false")]
        public bool PortScanAllow {
            get {
                return this._portScanAllow;
            }
            set {
                this._portScanAllow = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(bool), "true")]
        public bool PortScanLog {
            get {
                return this._portScanLog;
            }
            set {
                this._portScanLog = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "3")]
        public uint HighThreatAction {
            get {
                return this._highThreatAction;
            }
            set {
                this._highThreatAction = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "3")]
        public uint MediumThreatAction {
            get {
                return this._mediumThreatAction;
            }
            set {
                this._mediumThreatAction = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "3")]
        public uint LowThreatAction {
            get {
                return this._lowThreatAction;
            }
            set {
                this._lowThreatAction = value;
            }
        }
    }
}
