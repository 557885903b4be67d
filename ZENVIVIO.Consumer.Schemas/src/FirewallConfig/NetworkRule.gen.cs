namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NetworkRule {

        private uint _networkRuleId;

        private string _name;

        private string _description;

        private uint _trustedInboundAction;

        private uint _trustedOutboundAction;

        private uint _notTrustedInboundAction;

        private uint _notTrustedOutboundAction;

        private string _trustedInboundCondition;

        private string _trustedOutboundCondition;

        private string _notTrustedInboundCondition;

        private string _notTrustedOutboundCondition;

        private bool _canDelete;

        private uint _clientRuleData;

        public NetworkRule() {
            this._networkRuleId = ((uint)(0));
            this._trustedInboundAction = ((uint)(1));
            this._trustedOutboundAction = ((uint)(1));
            this._notTrustedInboundAction = ((uint)(1));
            this._notTrustedOutboundAction = ((uint)(1));
            this._canDelete = false;
            this._clientRuleData = ((uint)(0));
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint NetworkRuleId {
            get {
                return this._networkRuleId;
            }
            set {
                this._networkRuleId = value;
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

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "1")]
        public uint TrustedInboundAction {
            get {
                return this._trustedInboundAction;
            }
            set {
                this._trustedInboundAction = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "1")]
        public uint TrustedOutboundAction {
            get {
                return this._trustedOutboundAction;
            }
            set {
                this._trustedOutboundAction = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "1")]
        public uint NotTrustedInboundAction {
            get {
                return this._notTrustedInboundAction;
            }
            set {
                this._notTrustedInboundAction = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "1")]
        public uint NotTrustedOutboundAction {
            get {
                return this._notTrustedOutboundAction;
            }
            set {
                this._notTrustedOutboundAction = value;
            }
        }

        [XmlAttributeAttribute()]
        public string TrustedInboundCondition {
            get {
                return this._trustedInboundCondition;
            }
            set {
                this._trustedInboundCondition = value;
            }
        }

        [XmlAttributeAttribute()]
        public string TrustedOutboundCondition {
            get {
                return this._trustedOutboundCondition;
            }
            set {
                this._trustedOutboundCondition = value;
            }
        }

        [XmlAttributeAttribute()]
        public string NotTrustedInboundCondition {
            get {
                return this._notTrustedInboundCondition;
            }
            set {
                this._notTrustedInboundCondition = value;
            }
        }

        [XmlAttributeAttribute()]
        public string NotTrustedOutboundCondition {
            get {
                return this._notTrustedOutboundCondition;
            }
            set {
                this._notTrustedOutboundCondition = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(bool), "false")]
        public bool CanDelete {
            get {
                return this._canDelete;
            }
            set {
                this._canDelete = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ClientRuleData {
            get {
                return this._clientRuleData;
            }
            set {
                this._clientRuleData = value;
            }
        }
    }
}
