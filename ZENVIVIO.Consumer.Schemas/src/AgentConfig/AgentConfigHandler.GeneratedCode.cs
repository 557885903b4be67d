namespace ZENVIVIO.Consumer.Schemas.AgentConfig {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class AgentConfigFileXmlData {
        
        private string _agentGUID;
        private string _magicNumber;
        private string _uUID;
        private string _policyServiceName;
        private string _reportingServiceName;
        private string _updateServiceName;
        private uint _policyServicePort;
        private uint _reportingServicePort;
        private uint _updateServicePort;
        private string _agentName;
        private string _agentIp;
        private uint _agentPort;
        private string _agentVersion;
        private string _threatVersion;
        
        public AgentConfigFileXmlData() {
            this._policyServicePort = ((uint)(0u));
            this._reportingServicePort = ((uint)(0u));
            this._updateServicePort = ((uint)(0u));
            this._agentPort = ((uint)(0u));
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AgentGUID {
            get {
                return this._agentGUID;
            }
            set {
                this._agentGUID = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MagicNumber {
            get {
                return this._magicNumber;
            }
            set {
                this._magicNumber = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UUID {
            get {
                return this._uUID;
            }
            set {
                this._uUID = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PolicyServiceName {
            get {
                return this._policyServiceName;
            }
            set {
                this._policyServiceName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReportingServiceName {
            get {
                return this._reportingServiceName;
            }
            set {
                this._reportingServiceName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UpdateServiceName {
            get {
                return this._updateServiceName;
            }
            set {
                this._updateServiceName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint PolicyServicePort {
            get {
                return this._policyServicePort;
            }
            set {
                this._policyServicePort = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ReportingServicePort {
            get {
                return this._reportingServicePort;
            }
            set {
                this._reportingServicePort = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint UpdateServicePort {
            get {
                return this._updateServicePort;
            }
            set {
                this._updateServicePort = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentName {
            get {
                return this._agentName;
            }
            set {
                this._agentName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentIp {
            get {
                return this._agentIp;
            }
            set {
                this._agentIp = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint AgentPort {
            get {
                return this._agentPort;
            }
            set {
                this._agentPort = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentVersion {
            get {
                return this._agentVersion;
            }
            set {
                this._agentVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ThreatVersion {
            get {
                return this._threatVersion;
            }
            set {
                this._threatVersion = value;
            }
        }
    }
}
