namespace ZENVIVIO.Consumer.Schemas.Policy {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PolicyDeployment {
        
        private PolicyDeploymentScopes _scopes;
        
        private bool _enabled;
        
        private bool _redeploy;
        
        private bool _pingableMachinesOnly;
        
        private bool _resolve;
        
        private bool _useCART;
        
        private bool _doCARTReboot;
        
        private int _cARTRebootDelay;
        
        private string _cARTRebootMessage;
        
        public PolicyDeployment() {
            this._scopes = new PolicyDeploymentScopes();
            this._cARTRebootDelay = 600;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolicyDeploymentScopes Scopes {
            get {
                return this._scopes;
            }
            set {
                this._scopes = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Redeploy {
            get {
                return this._redeploy;
            }
            set {
                this._redeploy = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PingableMachinesOnly {
            get {
                return this._pingableMachinesOnly;
            }
            set {
                this._pingableMachinesOnly = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Resolve {
            get {
                return this._resolve;
            }
            set {
                this._resolve = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UseCART {
            get {
                return this._useCART;
            }
            set {
                this._useCART = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DoCARTReboot {
            get {
                return this._doCARTReboot;
            }
            set {
                this._doCARTReboot = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(600)]
        public int CARTRebootDelay {
            get {
                return this._cARTRebootDelay;
            }
            set {
                this._cARTRebootDelay = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CARTRebootMessage {
            get {
                return this._cARTRebootMessage;
            }
            set {
                this._cARTRebootMessage = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PolicyDeploymentScopes {
        
        private PolicyDeploymentScopesIpRangeScopes _ipRangeScopes;
        
        private PolicyDeploymentScopesSubnetScopes _subnetScopes;
        
        private PolicyDeploymentScopesMachineListScopes _machineListScopes;
        
        private PolicyDeploymentScopesActiveDirectoryScopes _activeDirectoryScopes;
        
        private PolicyDeploymentScopesExclusionListScopes _exclusionListScopes;
        
        public PolicyDeploymentScopes() {
            this._exclusionListScopes = new PolicyDeploymentScopesExclusionListScopes();
            this._activeDirectoryScopes = new PolicyDeploymentScopesActiveDirectoryScopes();
            this._machineListScopes = new PolicyDeploymentScopesMachineListScopes();
            this._subnetScopes = new PolicyDeploymentScopesSubnetScopes();
            this._ipRangeScopes = new PolicyDeploymentScopesIpRangeScopes();
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolicyDeploymentScopesIpRangeScopes IpRangeScopes {
            get {
                return this._ipRangeScopes;
            }
            set {
                this._ipRangeScopes = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolicyDeploymentScopesSubnetScopes SubnetScopes {
            get {
                return this._subnetScopes;
            }
            set {
                this._subnetScopes = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolicyDeploymentScopesMachineListScopes MachineListScopes {
            get {
                return this._machineListScopes;
            }
            set {
                this._machineListScopes = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolicyDeploymentScopesActiveDirectoryScopes ActiveDirectoryScopes {
            get {
                return this._activeDirectoryScopes;
            }
            set {
                this._activeDirectoryScopes = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolicyDeploymentScopesExclusionListScopes ExclusionListScopes {
            get {
                return this._exclusionListScopes;
            }
            set {
                this._exclusionListScopes = value;
            }
        }
    }
}
