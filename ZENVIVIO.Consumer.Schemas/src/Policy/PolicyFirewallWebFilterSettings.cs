namespace ZENVIVIO.Consumer.Schemas.Policy {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PolicyFirewallWebFilterSettings {
        
        private System.Collections.Generic.List<PolicyFirewallWebFilterSettingsAdvertisementFilter> _adminDefinedAdvertisementFilters;
        
        private System.Collections.Generic.List<uint> _disabledAdvertisement;
        
        private System.Collections.Generic.List<PolicyFirewallWebFilterSettingsSiteException> _siteException;
        
        private System.Collections.Generic.List<uint> _monitoredPorts;
        
        private URLContentFiltering _uRLContentFiltering;
        
        private bool _webFilterEnabled;
        
        private bool _blockAdvertisements;
        
        private bool _blockJavaScripts;
        
        private bool _blockVBScripts;
        
        private bool _blockActiveX;
        
        private bool _filterPersistentCookies;
        
        private bool _filterSessionCookies;
        
        private bool _filterForeignCookies;
        
        private bool _filterTraceLocation;
        
        private bool _logBlockedConnection;
        
        private bool _enableBadURLBlocking;
        
        private bool _allowUsersToConfigure;
        
        public PolicyFirewallWebFilterSettings() {
            this._uRLContentFiltering = new URLContentFiltering();
            this._monitoredPorts = new System.Collections.Generic.List<uint>();
            this._siteException = new System.Collections.Generic.List<PolicyFirewallWebFilterSettingsSiteException>();
            this._disabledAdvertisement = new System.Collections.Generic.List<uint>();
            this._adminDefinedAdvertisementFilters = new System.Collections.Generic.List<PolicyFirewallWebFilterSettingsAdvertisementFilter>();
            this._webFilterEnabled = true;
            this._blockAdvertisements = true;
            this._blockJavaScripts = true;
            this._blockVBScripts = true;
            this._blockActiveX = true;
            this._filterPersistentCookies = true;
            this._filterSessionCookies = true;
            this._filterForeignCookies = true;
            this._filterTraceLocation = false;
            this._logBlockedConnection = true;
            this._enableBadURLBlocking = false;
            this._allowUsersToConfigure = false;
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AdvertisementFilter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<PolicyFirewallWebFilterSettingsAdvertisementFilter> AdminDefinedAdvertisementFilters {
            get {
                return this._adminDefinedAdvertisementFilters;
            }
            set {
                this._adminDefinedAdvertisementFilters = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DisabledAdvertisement", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<uint> DisabledAdvertisement {
            get {
                return this._disabledAdvertisement;
            }
            set {
                this._disabledAdvertisement = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SiteException", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<PolicyFirewallWebFilterSettingsSiteException> SiteException {
            get {
                return this._siteException;
            }
            set {
                this._siteException = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MonitoredPorts", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<uint> MonitoredPorts {
            get {
                return this._monitoredPorts;
            }
            set {
                this._monitoredPorts = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public URLContentFiltering URLContentFiltering {
            get {
                return this._uRLContentFiltering;
            }
            set {
                this._uRLContentFiltering = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool WebFilterEnabled {
            get {
                return this._webFilterEnabled;
            }
            set {
                this._webFilterEnabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool BlockAdvertisements {
            get {
                return this._blockAdvertisements;
            }
            set {
                this._blockAdvertisements = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool BlockJavaScripts {
            get {
                return this._blockJavaScripts;
            }
            set {
                this._blockJavaScripts = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool BlockVBScripts {
            get {
                return this._blockVBScripts;
            }
            set {
                this._blockVBScripts = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool BlockActiveX {
            get {
                return this._blockActiveX;
            }
            set {
                this._blockActiveX = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool FilterPersistentCookies {
            get {
                return this._filterPersistentCookies;
            }
            set {
                this._filterPersistentCookies = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool FilterSessionCookies {
            get {
                return this._filterSessionCookies;
            }
            set {
                this._filterSessionCookies = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool FilterForeignCookies {
            get {
                return this._filterForeignCookies;
            }
            set {
                this._filterForeignCookies = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool FilterTraceLocation {
            get {
                return this._filterTraceLocation;
            }
            set {
                this._filterTraceLocation = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool LogBlockedConnection {
            get {
                return this._logBlockedConnection;
            }
            set {
                this._logBlockedConnection = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool EnableBadURLBlocking {
            get {
                return this._enableBadURLBlocking;
            }
            set {
                this._enableBadURLBlocking = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AllowUsersToConfigure {
            get {
                return this._allowUsersToConfigure;
            }
            set {
                this._allowUsersToConfigure = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PolicyFirewallWebFilterSettingsAdvertisementFilter {
        
        private bool _adRuleEnabled;
        
        private string _uRL;
        
        private bool _useRegex;
        
        public PolicyFirewallWebFilterSettingsAdvertisementFilter() {
            this._adRuleEnabled = true;
            this._useRegex = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AdRuleEnabled {
            get {
                return this._adRuleEnabled;
            }
            set {
                this._adRuleEnabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string URL {
            get {
                return this._uRL;
            }
            set {
                this._uRL = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseRegex {
            get {
                return this._useRegex;
            }
            set {
                this._useRegex = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PolicyFirewallWebFilterSettingsSiteException {
        
        private string _templateName;
        
        private string _uRL;
        
        private bool _useRegex;
        
        private bool _blockJavaScripts;
        
        private bool _blockVBScripts;
        
        private bool _blockActiveX;
        
        private bool _filterPersistentCookies;
        
        private bool _filterSessionCookies;
        
        private bool _filterForeignCookies;
        
        private bool _filterTraceLocation;
        
        public PolicyFirewallWebFilterSettingsSiteException() {
            this._useRegex = false;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TemplateName {
            get {
                return this._templateName;
            }
            set {
                this._templateName = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string URL {
            get {
                return this._uRL;
            }
            set {
                this._uRL = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool UseRegex {
            get {
                return this._useRegex;
            }
            set {
                this._useRegex = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BlockJavaScripts {
            get {
                return this._blockJavaScripts;
            }
            set {
                this._blockJavaScripts = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BlockVBScripts {
            get {
                return this._blockVBScripts;
            }
            set {
                this._blockVBScripts = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BlockActiveX {
            get {
                return this._blockActiveX;
            }
            set {
                this._blockActiveX = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FilterPersistentCookies {
            get {
                return this._filterPersistentCookies;
            }
            set {
                this._filterPersistentCookies = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FilterSessionCookies {
            get {
                return this._filterSessionCookies;
            }
            set {
                this._filterSessionCookies = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FilterForeignCookies {
            get {
                return this._filterForeignCookies;
            }
            set {
                this._filterForeignCookies = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FilterTraceLocation {
            get {
                return this._filterTraceLocation;
            }
            set {
                this._filterTraceLocation = value;
            }
        }
    }
}
