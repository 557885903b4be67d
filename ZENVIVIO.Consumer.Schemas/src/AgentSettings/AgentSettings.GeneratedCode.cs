namespace ZENVIVIO.Consumer.Schemas.AgentSettings {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class AgentSettings {
        
        private string _sSD;

        private string _schemaVersion;

        private string _agentGuid;

        private string _agentMagicNumber;
        
        private string _agentPort;
        
        private string _policyGuid;

        private string _siteSpecificMagicNumber;
        
        private string _policyServiceFirstAuthenticationFailureTime;
        
        private string _policyServiceLastContactTime;
        
        private string _lastKnownGoodPolicyServiceMachineName;
        
        private string _lastKnownGoodPolicyServicePort;
        
        private bool _isLicenseValid;
        
        private uint _lastPercentageScanComplete;
        
        private string _lastDateFirewallStatsSent;
        
        private string _lastAppliedPolicyGuid;
        
        private string _uUID;
        
        public AgentSettings() {
            this._schemaVersion = "4.0.0";
            this._agentPort = "18086";
            this._policyServiceFirstAuthenticationFailureTime = "NotSet";
            this._isLicenseValid = false;
            this._lastPercentageScanComplete = ((uint)(0u));
            this._lastDateFirewallStatsSent = "NotSet";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SSD {
            get {
                return this._sSD;
            }
            set {
                this._sSD = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("4.0.0")]
        public string SchemaVersion {
            get {
                return this._schemaVersion;
            }
            set {
                this._schemaVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentGuid {
            get {
                return this._agentGuid;
            }
            set {
                this._agentGuid = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentMagicNumber {
            get {
                return this._agentMagicNumber;
            }
            set {
                this._agentMagicNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("18086")]
        public string AgentPort {
            get {
                return this._agentPort;
            }
            set {
                this._agentPort = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PolicyGuid {
            get {
                return this._policyGuid;
            }
            set {
                this._policyGuid = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SiteSpecificMagicNumber {
            get {
                return this._siteSpecificMagicNumber;
            }
            set {
                this._siteSpecificMagicNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("NotSet")]
        public string PolicyServiceFirstAuthenticationFailureTime {
            get {
                return this._policyServiceFirstAuthenticationFailureTime;
            }
            set {
                this._policyServiceFirstAuthenticationFailureTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PolicyServiceLastContactTime {
            get {
                return this._policyServiceLastContactTime;
            }
            set {
                this._policyServiceLastContactTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastKnownGoodPolicyServiceMachineName {
            get {
                return this._lastKnownGoodPolicyServiceMachineName;
            }
            set {
                this._lastKnownGoodPolicyServiceMachineName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastKnownGoodPolicyServicePort {
            get {
                return this._lastKnownGoodPolicyServicePort;
            }
            set {
                this._lastKnownGoodPolicyServicePort = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsLicenseValid {
            get {
                return this._isLicenseValid;
            }
            set {
                this._isLicenseValid = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint LastPercentageScanComplete {
            get {
                return this._lastPercentageScanComplete;
            }
            set {
                this._lastPercentageScanComplete = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("NotSet")]
        public string LastDateFirewallStatsSent {
            get {
                return this._lastDateFirewallStatsSent;
            }
            set {
                this._lastDateFirewallStatsSent = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastAppliedPolicyGuid {
            get {
                return this._lastAppliedPolicyGuid;
            }
            set {
                this._lastAppliedPolicyGuid = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UUID {
            get {
                return this._uUID;
            }
            set {
                this._uUID = value;
            }
        }
    }
}
