namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AppRule {

        private uint _appRuleId;

        private string _name;

        private uint _trustedInboundAction;

        private uint _trustedOutboundAction;

        private uint _notTrustedInboundAction;

        private uint _notTrustedOutboundAction;

        private bool _canDelete;

        private bool _isDefaultRule;

        private uint _clientRuleData;

        private string _appPackageId;

        private string _serviceName;

        private string _serviceDescription;

        public AppRule() {
            this._appRuleId = ((uint)(0));
            this._trustedInboundAction = ((uint)(1));
            this._trustedOutboundAction = ((uint)(1));
            this._notTrustedInboundAction = ((uint)(1));
            this._notTrustedOutboundAction = ((uint)(1));
            this._canDelete = true;
            this._isDefaultRule = false;
            this._clientRuleData = ((uint)(0));
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint AppRuleId {
            get {
                return this._appRuleId;
            }
            set {
                this._appRuleId = value;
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
        [System.ComponentModel.DefaultValueAttribute(typeof(bool), "true")]
        public bool CanDelete {
            get {
                return this._canDelete;
            }
            set {
                this._canDelete = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsDefaultRule {
            get {
                return this._isDefaultRule;
            }
            set {
                this._isDefaultRule = value;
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

        [XmlAttributeAttribute()]
        public string AppPackageId {
            get {
                return this._appPackageId;
            }
            set {
                this._appPackageId = value;
            }
        }

        [XmlAttributeAttribute()]
        public string ServiceName {
            get {
                return this._serviceName;
            }
            set {
                this._serviceName = value;
            }
        }

        [XmlAttributeAttribute()]
        public string ServiceDescription {
            get {
                return this._serviceDescription;
            }
            set {
                this._serviceDescription = value;
            }
        }
    }
}
