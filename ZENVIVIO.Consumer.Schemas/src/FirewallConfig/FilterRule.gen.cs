// A filter (port) rule of the firewall configuration, with its protocols and local and remote ports.
namespace ZENVIVIO.Consumer.Schemas.FirewallConfig {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FilterRule {

        private System.Collections.Generic.List<FilterRuleProtocol> _protocols;

        private System.Collections.Generic.List<Port> _localPorts;

        private System.Collections.Generic.List<Port> _remotePorts;

        private uint _filterRuleId;

        private string _name;

        private string _description;

        private bool _enabled;

        private uint _ruleTypeEnum;

        private uint _directionEnum;

        private uint _actionEnum;

        private string _application;

        private uint _clientRuleData;

        public FilterRule() {
            this._remotePorts = new System.Collections.Generic.List<Port>();
            this._localPorts = new System.Collections.Generic.List<Port>();
            this._protocols = new System.Collections.Generic.List<FilterRuleProtocol>();
            this._filterRuleId = ((uint)(0));
            this._clientRuleData = ((uint)(0));
        }

        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("Protocol", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<FilterRuleProtocol> Protocols {
            get {
                return this._protocols;
            }
            set {
                this._protocols = value;
            }
        }

        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("Port", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<Port> LocalPorts {
            get {
                return this._localPorts;
            }
            set {
                this._localPorts = value;
            }
        }

        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("Port", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<Port> RemotePorts {
            get {
                return this._remotePorts;
            }
            set {
                this._remotePorts = value;
            }
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeof(uint), "0")]
        public uint FilterRuleId {
            get {
                return this._filterRuleId;
            }
            set {
                this._filterRuleId = value;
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
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint RuleTypeEnum {
            get {
                return this._ruleTypeEnum;
            }
            set {
                this._ruleTypeEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint DirectionEnum {
            get {
                return this._directionEnum;
            }
            set {
                this._directionEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint ActionEnum {
            get {
                return this._actionEnum;
            }
            set {
                this._actionEnum = value;
            }
        }

        [XmlAttributeAttribute()]
        public string Application {
            get {
                return this._application;
            }
            set {
                this._application = value;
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

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FilterRuleProtocol {

        private System.Collections.Generic.List<FilterRuleProtocolCode> _codes;

        private uint _valueEnum;

        public FilterRuleProtocol() {
            this._codes = new System.Collections.Generic.List<FilterRuleProtocolCode>();
        }

        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("Code", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.Collections.Generic.List<FilterRuleProtocolCode> Codes {
            get {
                return this._codes;
            }
            set {
                this._codes = value;
            }
        }

        [XmlAttributeAttribute()]
        public uint ValueEnum {
            get {
                return this._valueEnum;
            }
            set {
                this._valueEnum = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [GeneratedCodeAttribute("Xsd2Code", "4.2.0.31")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FilterRuleProtocolCode {

        private uint _valueEnum;

        [XmlAttributeAttribute()]
        public uint ValueEnum {
            get {
                return this._valueEnum;
            }
            set {
                this._valueEnum = value;
            }
        }
    }
}
