namespace ZENVIVIO.Consumer.Schemas.Policy {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PolicySiteServiceSettings {
        
        private bool _archiveAgentEventFiles;
        
        private bool _notifyAgentsOfPendingWork;
        
        private uint _agentInactivityTimeoutInMinutes;
        
        private uint _deploymentTimeoutInSeconds;
        
        public PolicySiteServiceSettings() {
            this._archiveAgentEventFiles = true;
            this._notifyAgentsOfPendingWork = true;
            this._agentInactivityTimeoutInMinutes = 30;
            this._deploymentTimeoutInSeconds = 120;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ArchiveAgentEventFiles {
            get {
                return this._archiveAgentEventFiles;
            }
            set {
                this._archiveAgentEventFiles = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool NotifyAgentsOfPendingWork {
            get {
                return this._notifyAgentsOfPendingWork;
            }
            set {
                this._notifyAgentsOfPendingWork = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "30")]
        public uint AgentInactivityTimeoutInMinutes {
            get {
                return this._agentInactivityTimeoutInMinutes;
            }
            set {
                this._agentInactivityTimeoutInMinutes = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "120")]
        public uint DeploymentTimeoutInSeconds {
            get {
                return this._deploymentTimeoutInSeconds;
            }
            set {
                this._deploymentTimeoutInSeconds = value;
            }
        }
    }
}
