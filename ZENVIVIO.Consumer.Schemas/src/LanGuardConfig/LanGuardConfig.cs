namespace ZENVIVIO.Consumer.Schemas.LanGuardConfig
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LanGuardConfig {
        
        private LanGuardConfigProxySettings _proxySettings;

        private System.Collections.Generic.List<LanGuardConfigHiddenUpdate> _hiddenUpdates;

        private string _sSD;
        
        private string _schemaVersion;
        
        private bool _enabled;
        
        private bool _defaultConfig;
        
        private string _lastScanDateTime;
        
        private string _lastDefUpdateDateTime;
        
        private uint _scanInterval;
        
        private uint _defUpdateInterval;
        
        private bool _autoRemediate;
        
        private bool _updateBeforeScan;

        private string _nextScheduledScanDateTime;

        private string _nextScheduledRemediationDateTime;

        private uint _missedScanDelayIntervalMinutes;

        public LanGuardConfig() {
            _hiddenUpdates = new System.Collections.Generic.List<LanGuardConfigHiddenUpdate>();
            this._proxySettings = new LanGuardConfigProxySettings();
            this._schemaVersion = "4.0.0";
            this._enabled = true;
            this._defaultConfig = true;
            this._scanInterval = ((uint)(24));
            this._defUpdateInterval = ((uint)(0));
            this._autoRemediate = false;
            this._updateBeforeScan = false;
            this._nextScheduledScanDateTime = "false";
            this._nextScheduledRemediationDateTime = "false";
            this._missedScanDelayIntervalMinutes = ((uint)(0));
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LanGuardConfigProxySettings ProxySettings {
            get {
                return this._proxySettings;
            }
            set {
                this._proxySettings = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HiddenUpdate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<LanGuardConfigHiddenUpdate> HiddenUpdates {
            get {
                return this._hiddenUpdates;
            }
            set {
                this._hiddenUpdates = value;
            }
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
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool DefaultConfig {
            get {
                return this._defaultConfig;
            }
            set {
                this._defaultConfig = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastScanDateTime {
            get {
                return this._lastScanDateTime;
            }
            set {
                this._lastScanDateTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastDefUpdateDateTime {
            get {
                return this._lastDefUpdateDateTime;
            }
            set {
                this._lastDefUpdateDateTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "24")]
        public uint ScanInterval {
            get {
                return this._scanInterval;
            }
            set {
                this._scanInterval = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint DefUpdateInterval {
            get {
                return this._defUpdateInterval;
            }
            set {
                this._defUpdateInterval = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AutoRemediate {
            get {
                return this._autoRemediate;
            }
            set {
                this._autoRemediate = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UpdateBeforeScan {
            get {
                return this._updateBeforeScan;
            }
            set {
                this._updateBeforeScan = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("false")]
        public string NextScheduledScanDateTime {
            get {
                return this._nextScheduledScanDateTime;
            }
            set {
                this._nextScheduledScanDateTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("false")]
        public string NextScheduledRemediationDateTime {
            get {
                return this._nextScheduledRemediationDateTime;
            }
            set {
                this._nextScheduledRemediationDateTime = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint MissedScanDelayIntervalMinutes {
            get {
                return this._missedScanDelayIntervalMinutes;
            }
            set {
                this._missedScanDelayIntervalMinutes = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.0.0.285")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LanGuardConfigProxySettings {
        
        private bool _enabled;
        
        private string _address;
        
        private string _port;
        
        private string _userName;
        
        private string _password;
        
        public LanGuardConfigProxySettings() {
            this._enabled = false;
            this._address = "";
            this._port = "";
            this._userName = "";
            this._password = "";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Address {
            get {
                return this._address;
            }
            set {
                this._address = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Port {
            get {
                return this._port;
            }
            set {
                this._port = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string Password {
            get {
                return this._password;
            }
            set {
                this._password = value;
            }
        }
    }
}
