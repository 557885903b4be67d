namespace ZENVIVIO.Consumer.Schemas.AgentHello {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Hello {
        
        private System.Collections.Generic.List<FeatureType> _feature;
        
        private string _agentDomain;
        
        private string _agentName;
        
        private string _agentIp;
        
        private string _osVersion;
        
        private string _agentSoftwareVersion;
        
        private string _agentThreatDefVersion;
        
        private bool _needsReboot;
        
        private uint _scanPercent;
        
        private uint _status;
        
        private string _loggedInUser;
        
        private string _agentOSName;
        
        private string _languageCode;
        
        private string _agentSku;
        
        private bool _wUAStatus;
        
        private bool _gPOWUAMatch;
        
        private string _mACAddress;
        
        private string _nETVersion;
        
        private string _uUID;
        
        private string _policyGuid;
        
        private string _computerType;
        
        private string _installerGUID;
        
        private string _beetleThreatDefVersion;
        
        private string _siteGuid;
        
        public Hello() {
            this._feature = new System.Collections.Generic.List<FeatureType>();
            this._needsReboot = false;
            this._scanPercent = ((uint)(0u));
            this._status = ((uint)(0u));
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Feature", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<FeatureType> Feature {
            get {
                return this._feature;
            }
            set {
                this._feature = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentDomain {
            get {
                return this._agentDomain;
            }
            set {
                this._agentDomain = value;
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
        public string OsVersion {
            get {
                return this._osVersion;
            }
            set {
                this._osVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentSoftwareVersion {
            get {
                return this._agentSoftwareVersion;
            }
            set {
                this._agentSoftwareVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentThreatDefVersion {
            get {
                return this._agentThreatDefVersion;
            }
            set {
                this._agentThreatDefVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool NeedsReboot {
            get {
                return this._needsReboot;
            }
            set {
                this._needsReboot = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint ScanPercent {
            get {
                return this._scanPercent;
            }
            set {
                this._scanPercent = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint Status {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LoggedInUser {
            get {
                return this._loggedInUser;
            }
            set {
                this._loggedInUser = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentOSName {
            get {
                return this._agentOSName;
            }
            set {
                this._agentOSName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LanguageCode {
            get {
                return this._languageCode;
            }
            set {
                this._languageCode = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentSku {
            get {
                return this._agentSku;
            }
            set {
                this._agentSku = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool WUAStatus {
            get {
                return this._wUAStatus;
            }
            set {
                this._wUAStatus = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GPOWUAMatch {
            get {
                return this._gPOWUAMatch;
            }
            set {
                this._gPOWUAMatch = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MACAddress {
            get {
                return this._mACAddress;
            }
            set {
                this._mACAddress = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NETVersion {
            get {
                return this._nETVersion;
            }
            set {
                this._nETVersion = value;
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
        public string ComputerType {
            get {
                return this._computerType;
            }
            set {
                this._computerType = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InstallerGUID {
            get {
                return this._installerGUID;
            }
            set {
                this._installerGUID = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BeetleThreatDefVersion
        {
            get
            {
                return this._beetleThreatDefVersion;
            }
            set
            {
                this._beetleThreatDefVersion = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SiteGuid
        {
            get
            {
                return this._siteGuid;
            }
            set
            {
                this._siteGuid = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FeatureType {
        
        private int _type;
        
        private string _description;
        
        private int _state;
        
        public FeatureType() {
            this._state = 0;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int State {
            get {
                return this._state;
            }
            set {
                this._state = value;
            }
        }
    }
}
